/*
 * Describes tbl_SYS_MessageRead, which records a user's read of a message and syncs both ways.
 * Changes are found by dirty flag and server conflicts are settled by timestamp in UTC.
 * BuildUploadDeltaTable normalises stored dates before handing off to the base upload logic.
 */
using BRANELOR.Data;

namespace BRANELOR.Sync
{
    public class TableDefinition_tbl_SYS_MessageRead_v1 : TableDefinition_tbl_SYS_MessageRead
    {
        public override SyncOptions GetSyncOptions()
        {
            return SyncOptions.Download | SyncOptions.Upload | SyncOptions.ChangesByDirtyFlag | SyncOptions.OverwriteServerByTimestamp | SyncOptions.TimeReferenceUTC;
        }
    
        protected override void CreateColumnObjects()
        {            
            // The key is nvarchar(20) in the column list, while GetDRCPrimaryKeyDataType below
            // reports varchar(20).
            base.AddColumn("MessageReadID", "nvarchar(20)", ColumnNull.NotNull, ColumnPKDefinition.PrimaryKey);

            base.AddColumn("MessageID", "int", ColumnNull.NotNull);
            base.AddColumn("UserID", "int", ColumnNull.NotNull);
            base.AddColumn("Date", "datetime", ColumnNull.NotNull);
            
            base.AddSyncUTCColumn();
            base.AddDirtyFlagColumn();
        }

        public override string GetDRCPrimaryKeyDataType()
        {
            return "varchar(20)";
        }


        /// <summary>
        /// Rewrites slashes to hyphens in any Date value whose first ten characters match four
        /// characters, slash, two characters, slash. A value in yyyy/MM/dd form becomes yyyy-MM-dd.
        /// replace swaps every slash in the value, not only those two.
        /// </summary>
        public override bool BuildUploadDeltaTable(DBConnection sourceConnection, DBEngine destinationEngine, Definitions.ProgressPercentDelegate SetProgress)
        {
            // This is handling fixing up any bad legacy data.
            sourceConnection.ExecuteCommand("UPDATE tbl_SYS_MessageRead SET " +
                " [Date] = replace([Date], '/','-')" +
                " WHERE [Date] LIKE '____/__/%'");

            // Runs only after the UPDATE above, so the delta is built from the rewritten dates.
            // The base result is returned unchanged.
            return base.BuildUploadDeltaTable(sourceConnection, destinationEngine, SetProgress);
        }

    }
}
