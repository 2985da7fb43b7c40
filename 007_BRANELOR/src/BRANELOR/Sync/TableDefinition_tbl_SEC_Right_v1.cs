/*
 * Describes tbl_SEC_Right as a download-only table keyed by an int RightID. It carries a name of
 * up to 75 characters and an OrganisationID, and both use the default nullability.
 */
using BRANELOR.Data;

namespace BRANELOR.Sync
{
    public class TableDefinition_tbl_SEC_Right_v1 : TableDefinition_tbl_SEC_Right
    {
        public override string GetTableName()
        {
            return "tbl_SEC_Right";
        }
            
        public override SyncOptions GetSyncOptions()
        {
            return SyncOptions.Download;
        }
    
        protected override void CreateColumnObjects()
        {            
            base.AddColumn("RightID", "int", ColumnNull.NotNull, ColumnPKDefinition.PrimaryKey);

            base.AddColumn("Name", "nvarchar(75)");
            base.AddColumn("OrganisationID", "int");
        }
    }
}
