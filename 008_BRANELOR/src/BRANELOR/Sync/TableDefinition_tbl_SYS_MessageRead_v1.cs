using BRANELOR.Data;
using System.Data.Common;
using System.Runtime.CompilerServices;

namespace BRANELOR.Sync
{
    /*Server definition of this table
CREATE TABLE [dbo].[tbl_SYS_MessageRead](
	[MessageReadID] [int] NOT NULL,
	[MessageID] [int] NOT NULL,
	[UserID] [int] NOT NULL,
	[Date] [datetime] NOT NULL,
	[SyncUTC] [datetime] NULL, 
*/

    public class TableDefinition_tbl_SYS_MessageRead_v1 : TableDefinition_tbl_SYS_MessageRead
    {
        /// <summary>
        /// Read receipts sync both ways; conflicts are settled by timestamp using UTC.
        /// </summary>
        public override SyncOptions GetSyncOptions()
        {
            return SyncOptions.Download | SyncOptions.Upload | SyncOptions.ChangesByDirtyFlag | SyncOptions.OverwriteServerByTimestamp | SyncOptions.TimeReferenceUTC;
        }

        protected override void CreateColumnObjects()
        {
            // The key is held as nvarchar(20) so receipts created offline carry their own ids.
            AddColumn("MessageReadID", "nvarchar(20)", ColumnNull.NotNull, ColumnPKDefinition.PrimaryKey);
            AddColumn("MessageID", "int", ColumnNull.NotNull);
            AddColumn("UserID", "int", ColumnNull.NotNull);
            AddColumn("Date", "datetime", ColumnNull.NotNull);
            AddSyncUTCColumn();
            AddDirtyFlagColumn();
        }

        /// <summary>
        /// This key type differs from the local nvarchar(20) key and is used for the DRC primary
        /// key.
        /// </summary>
        public override string GetDRCPrimaryKeyDataType()
        {
            return "varchar(20)";
        }

        /// <summary>
        /// update any offline changes to delta table
        /// </summary>
        /// <param name="sourceConnection">source device database connection</param>
        /// <param name="destinationEngine">destination engine</param>
        /// <param name="SetProgress">progress callback</param>
        /// <returns></returns>
        public override bool BuildUploadDeltaTable(DBConnection sourceConnection, DBEngine destinationEngine, Definitions.ProgressPercentDelegate SetProgress)
        {
            //sql express datetime data type 1753 will not upload as this type is not valid yet on the server
            //fix the date here before we proceed with the upload
            sourceConnection.ExecuteCommand(@"UPDATE tbl_SYS_MessageRead SET  [Date] = replace([Date], '/','-') WHERE [Date] LIKE '____/__/%'");

            // The date fix must run before the base delta build so that the corrected values are
            // the ones copied. For example, a stored value of 2023/05/01 becomes 2023-05-01, while
            // values already using dashes are left unchanged.
            return base.BuildUploadDeltaTable(sourceConnection, destinationEngine, SetProgress);
        }
    }
}
