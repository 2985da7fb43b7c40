/*
 * Defines tbl_SNC_SyncLog as an upload table kept in SyncLog.sdf, whose server copy is overwritten
 * by timestamp. LogDateTime is reported as the device last-modified column. Delta building and
 * change-detection reset are both overridden to do no work.
 */
using FieldViewSync.Client;
using FieldViewSync.Client.Core.Utils;
using FieldViewSync.Client.DAL.Entities;
using BRANELOR.Data;
using BRANELOR.Framework;

namespace BRANELOR.Sync
{
	public class TableDefinition_tbl_SNC_SyncLog_v1 : TableDefinitionDeviceObretia
	{
		public override string GetTableName()
		{
			return "tbl_SNC_SyncLog";
		}

		public override SyncOptions GetSyncOptions()
		{
			// Combines two flags: the table is uploaded, and the server copy is overwritten by
			// timestamp.
			return SyncOptions.Upload | SyncOptions.OverwriteServerByTimestamp;
		}

		protected override void CreateColumnObjects()
		{
			// The key is a string of up to 50 characters, not an int.
			AddColumn("SyncLogID", "nvarchar(50)", ColumnNull.NotNull, ColumnPKDefinition.PrimaryKey);
			AddColumn("DeviceName", "nvarchar(50)", ColumnNull.NotNull);
			AddColumn("LogEntryTypeID", "int", ColumnNull.NotNull);
			AddColumn("LogDateTime", "datetime", ColumnNull.NotNull);
			AddColumn("SeverityID", "int", ColumnNull.NotNull);
			AddColumn("SyncSessionID", "nvarchar(50)");
			AddColumn("SyncTable", "nvarchar(250)");
			AddColumn("SyncPrimaryKey", "nvarchar(50)");
			AddColumn("Message", "nvarchar(250)");
			AddColumn("AdditionalInfo", "nvarchar(3500)");
			AddColumn("DeviceFreeMBRam", "decimal(18,2)");
			AddColumn("SyncStateID", "int");
		}

		public override string GetUploadTableName()
		{
			// Uploads go to a table with the same name as the device table.
			return GetTableName();
		}

		public override string GetDeviceLastModifedColumnName()
		{
			// The log time stands in for a modification timestamp in this table.
			return "LogDateTime";
		}

		public override string GetDatabaseFileName()
		{
			return "SyncLog.sdf";
		}

		public override bool BuildUploadDeltaTable(DBConnection sourceConnection, DBEngine destinationEngine, Definitions.ProgressPercentDelegate SetProgress)
		{
			// nothing to do - we upload the whole table as it's generally quite small
			return true;
		}

		public override void ResetChangeDetection(DBConnection connection)
		{
			// do nothing - we upload everything each time and overwrite on the server
		}
	}
}
