using System;

namespace BRANELOR.Sync
{
    /// <summary>
    /// Error log written on the device and pushed up; rows are removed locally once uploaded, so
    /// the device never keeps a history.
    /// </summary>
    public class TableDefinition_tbl_LOG_ExceptionLog_v1 : TableDefinition_tbl_LOG_ExceptionLog
    {
        public override SyncOptions GetSyncOptions()
        {
            // Changes are found by the dirty flag, and a server row is only overwritten when the
            // device timestamp is newer.
            return SyncOptions.Upload | SyncOptions.ChangesByDirtyFlag | SyncOptions.OverwriteServerByTimestamp | SyncOptions.DeleteAfterUpload;
        }

        protected override void CreateColumnObjects()
        {
            // Define the table columns:

            // ID Column:
            base.AddColumn("ExceptionLogID", "nvarchar(20)", ColumnNull.NotNull, ColumnPKDefinition.PrimaryKey);
            base.AddColumn("Errorlevel", "int");
            base.AddColumn("DateRecorded", "datetime", ColumnNull.NotNull);
            base.AddColumn("Workstation", "nvarchar(50)");
            base.AddColumn("Version", "nvarchar(50)");
            base.AddColumn("ErrorNo", "nvarchar(50)");
            base.AddColumn("Message1", "nvarchar(4000)");
            base.AddColumn("Message2", "nvarchar(4000)");

            // Fixed columns that are part of any FieldViewSync synchronisation (per device_localdb_change - dirty flag and global unique identifier)
            base.AddDirtyFlagColumn();
        }

        /// <summary>
        /// Server table name differs from the device table, so uploads must be redirected here.
        /// </summary>
        public override String GetServerMergeDestinationTableName()
        {
            return "tbl_LOG_ExceptiontLog"; // Very important to target the Server side DB table
        }

        /// <summary>
        /// DateRecorded doubles as the timestamp for the overwrite-by-timestamp comparison, so it
        /// is NOT NULL.
        /// </summary>
        public override String GetDeviceLastModifedColumnName()
        {
            return "DateRecorded";
        }
    }
}
