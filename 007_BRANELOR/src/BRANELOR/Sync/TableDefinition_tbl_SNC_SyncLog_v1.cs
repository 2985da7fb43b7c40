/*
 * Describes the device sync log table. It is upload-only, the server copy is overwritten by
 * timestamp, and it is stored in its own database file. LogDateTime acts as the device
 * last-modified column. Building the upload delta and resetting change detection are overridden to
 * do nothing.
 */
using BRANELOR.Data;
using System.Data.Common;
namespace BRANELOR.Sync
{
  public class TableDefinition_tbl_SNC_SyncLog_v1 : TableDefinitionDeviceObretia
  {
    public override string GetTableName()
    {
      return "tbl_SNC_SyncLog";
    }

    public override TableDefinition.SyncOptions GetSyncOptions()
    {
      return TableDefinition.SyncOptions.Upload | TableDefinition.SyncOptions.OverwriteServerByTimestamp;
    }

    protected override void CreateColumnObjects()
    {
      AddColumn("SyncLogID", "nvarchar(50)", ColumnNull.NotNull, ColumnPKDefinition.PrimaryKey);
      AddColumn("DeviceName", "nvarchar(50)", ColumnNull.NotNull);
      AddColumn("LogEntryTypeID", "int", ColumnNull.NotNull);
      AddColumn("LogDateTime", "datetime", ColumnNull.NotNull);
      AddColumn("SeverityID", "int", ColumnNull.NotNull);
      // The type strings on these four lines are passed to AddColumn as is.
      AddColumn("SyncSessionID", "nvarchar(50)");
      AddColumn("SyncTable", "nvarchar(250)");
      AddColumn("SyncPrimaryKey", "nvarchar(50)");
      AddColumn("Message", "nvarchar(250)");
      AddColumn("AdditionalInfo", "nvarchar(3500)");
      // Stores free RAM with two decimal places, for example 123.45.
      AddColumn("DeviceFreeMBRam", "decimal(18,2)");
      AddColumn("SyncStateID", "int");
    }

    public override string GetUploadTableName()
    {
      // Uploads go to a server table with the same name as the local table.
      return GetTableName();
    }

    public override string GetDeviceLastModifedColumnName()
    {
      return "LogDateTime";
    }

    public override string GetDatabaseFileName()
    {
      return "SyncLog.sdf";
    }

    public override bool BuildUploadDeltaTable(DBConnection sourceConnection, DBEngine destinationEngine, Definitions.ProgressPercentDelegate SetProgress)
    {
      // Reports success without touching either connection or engine, and SetProgress is never
      // invoked.
      return true;
    }

    /// <summary>
    /// Empty, so change detection state is left as is after a sync.
    /// </summary>
    public override void ResetChangeDetection(DBConnection connection)
    {
    }
  }
}
