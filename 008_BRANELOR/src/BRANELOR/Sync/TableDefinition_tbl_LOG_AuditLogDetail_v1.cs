using BRANELOR.Data;
using System.Data.Common;
using System.Runtime.CompilerServices;

namespace BRANELOR.Sync
{
    /*Server definition of this table
CREATE TABLE [dbo].[tbl_LOG_AuditLogDetail](
	[AuditLogDetailID] [int] IDENTITY(1,1) NOT NULL,
	[AuditLogID] [int]  NULL,
	[FieldName] [nvarchar](50) NULL,
	[NewData] [nvarchar](500) NULL,
	[OldData] [nvarchar](500) NULL
*/

    public class TableDefinition_tbl_LOG_AuditLogDetail_v1 : TableDefinition_tbl_LOG_AuditLogDetail
    {
        /// <summary>
        /// Local table definition for audit log detail rows, which are uploaded and then deleted
        /// from the device.
        /// </summary>
        public override string GetTableName()
        {
            return "tbl_LOG_AuditLogDetail";
        }

        public override SyncOptions GetSyncOptions()
        {
            // Unlike the header table, detail rows always overwrite the server copy, with no
            // timestamp check.
            return SyncOptions.Upload | SyncOptions.ChangesByDirtyFlag | SyncOptions.OverwriteServerAlways | SyncOptions.DeleteAfterUpload;
        }

        protected override void CreateColumnObjects()
        {
            AddColumn("AuditLogDetailID", "nvarchar(20)", ColumnNull.NotNull, ColumnPKDefinition.PrimaryKey);
            // Held as nvarchar(20) to match the device key type of tbl_LOG_AuditLog.AuditLogID,
            // not the server int.
            AddColumn("AuditLogID", "nvarchar(20)");
            AddColumn("FieldName", "nvarchar(50)");
            AddColumn("NewData", "nvarchar(500)");
            AddColumn("OldData", "nvarchar(500)");
            AddDirtyFlagColumn();
        }

    }
}
