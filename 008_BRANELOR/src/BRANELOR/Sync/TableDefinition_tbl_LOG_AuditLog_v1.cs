using BRANELOR.Data;
using System.Data.Common;
using System.Runtime.CompilerServices;

namespace BRANELOR.Sync
{
    /*Server definition of this table

CREATE TABLE [dbo].[tbl_LOG_AuditLog](
	[AuditLogID] [int] IDENTITY(1,1) NOT NULL,
	[OwnerID] [int]  NULL,
	[OwnerTypeID] [int]  NULL,
	[UserID] [int] NOT NULL,
	[DateChanged] [datetime]  NULL,
	[ActionDesc] [nvarchar](50) NULL,
	[DeviceID] [int]  NULL
*/

    public class TableDefinition_tbl_LOG_AuditLog_v1 : TableDefinition_tbl_LOG_AuditLog
    {
        /// <summary>
        /// Local table definition for audit log headers. Rows are only uploaded, never downloaded,
        /// and are removed from the device once uploaded.
        /// </summary>
        public override string GetTableName()
        {
            return "tbl_LOG_AuditLog";
        }

        public override SyncOptions GetSyncOptions()
        {
            // Only rows with the dirty flag set are sent; on conflict the newer timestamp wins,
            // and uploaded rows are deleted locally.
            return SyncOptions.Upload | SyncOptions.ChangesByDirtyFlag | SyncOptions.OverwriteServerByTimestamp | SyncOptions.DeleteAfterUpload;
        }

        protected override void CreateColumnObjects()
        {
            // The server key is an int identity, but the device stores it as nvarchar(20) so rows
            // created offline can carry their own key.
            AddColumn("AuditLogID", "nvarchar(20)", ColumnNull.NotNull, ColumnPKDefinition.PrimaryKey);
            AddColumn("OwnerID", "nvarchar(20)");
            AddColumn("OwnerTypeID", "int");
            AddColumn("UserID", "int");
            AddColumn("DateChanged", "datetime");
            AddColumn("ActionDesc", "nvarchar(50)");
            AddColumn("DeviceID", "int");
            AddDirtyFlagColumn();
        }

        /// <summary>
        /// The timestamp compare for OverwriteServerByTimestamp reads this column, so DateChanged
        /// must be set whenever a row is changed.
        /// </summary>
        public override string GetDeviceLastModifedColumnName()
        {
            return "DateChanged";
        }

    }
}
