using BRANELOR.Data;
using System.Data.Common;
using System.Runtime.CompilerServices;

namespace BRANELOR.Sync
{
    /*Server definition of this table

CREATE TABLE [dbo].[tbl_LOG_Logins](
	[LoginsID] [int] IDENTITY(1,1) NOT NULL,
	[UserID] [int]  NULL,
	[Successfull] [bit] NULL,
	[DeviceID] [int]  NULL,
	[ProjectID] [int]  NULL,
	[StartTime] [datetime]  NULL,
	[FinishTime] [datetime]  NULL
*/

    public class TableDefinition_tbl_LOG_Logins_v2 : TableDefinition_tbl_LOG_Logins
    {
        /// <summary>
        /// Local table definition for login records, which are uploaded and then pruned on the
        /// device.
        /// </summary>
        public override string GetTableName()
        {
            return "tbl_LOG_Logins";
        }

        public override SyncOptions GetSyncOptions()
        {
            return SyncOptions.Upload | SyncOptions.ChangesByDirtyFlag | SyncOptions.OverwriteServerAlways | SyncOptions.DeleteAfterUpload;
        }

        protected override void CreateColumnObjects()
        {
            // ImpersonatedByName and ImpersonatedByUsername exist only on the device table, not in
            // the server definition above.
            AddColumn("LoginsID", "nvarchar(20)", ColumnNull.NotNull, ColumnPKDefinition.PrimaryKey);
            AddColumn("UserID", "int");
            AddColumn("Successfull", "bit");
            AddColumn("DeviceID", "int");
            AddColumn("ProjectID", "int");
            AddColumn("StartTime", "datetime");
            AddColumn("FinishTime", "datetime");
            AddColumn("ImpersonatedByName", "nvarchar(250)");
            AddColumn("ImpersonatedByUsername", "nvarchar(250)");
            AddDirtyFlagColumn();
        }

        /// <summary>
        /// The prune runs before the dirty flags are cleared, so the last login kept for each user
        /// is also marked clean.
        /// </summary>
        public override void ResetChangeDetection(DBConnection connection)
        {
            //these logins records can be removed after upload
            RemoveLoginsKeepingLastLoginForMruList(connection);
            ClearDirtyFlagsForResetChangeDetection(connection);
        }

        /// <summary>
        /// A login is kept when no other row for the same user has a later StartTime. Rows with a
        /// null UserID or StartTime never match the join, so each of them counts as latest and is
        /// kept.
        /// </summary>
        private static void RemoveLoginsKeepingLastLoginForMruList(DBConnection connection)
        {
            //delete all logins records except the most recent login for each user (this is kept to allow pressing cancel on login user screen)
            string sql =
@"
                    DELETE FROM tbl_LOG_Logins WHERE LoginsID NOT IN
                    (--Last login record, by user
                      SELECT L1.LoginsID FROM tbl_LOG_Logins L1
                      LEFT JOIN tbl_LOG_Logins L2 ON L1.UserID = L2.UserID and L2.StartTime > L1.StartTime
                      WHERE L2.LoginsID IS NULL
                    )";
            connection.ExecuteCommand(sql);
        }
    }
}
