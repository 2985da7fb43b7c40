/*
 * Describes tbl_SEC_UserRole as a download-only table linking roles to users.
 */
using BRANELOR.Data;

namespace BRANELOR.Sync
{
    public class TableDefinition_tbl_SEC_UserRole_v1 : TableDefinition_tbl_SEC_UserRole
    {
        public override string GetTableName()
        {
            return "tbl_SEC_UserRole";
        }
            
        public override SyncOptions GetSyncOptions()
        {
            return SyncOptions.Download;
        }
    
        protected override void CreateColumnObjects()
        {            
            base.AddColumn("RoleID", "int", ColumnNull.NotNull, ColumnPKDefinition.PrimaryKey);
            // Both RoleID and UserID are marked PrimaryKey, so the key is the composite pair and
            // the same user may appear once under each role.
            base.AddColumn("UserID", "int", ColumnNull.NotNull, ColumnPKDefinition.PrimaryKey);
        }

        /// <summary>
        /// Returns char(21), but none of the columns above is built from this value.
        /// </summary>
        public override string GetDRCPrimaryKeyDataType()
        {
            return "char(21)";
        }

    }
}
