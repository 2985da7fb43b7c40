/*
 * Describes tbl_SYS_Tally as a download-only table with a single int primary key column N.
 */
using BRANELOR.Data;

namespace BRANELOR.Sync
{
    public class TableDefinition_tbl_SYS_Tally_v1 : TableDefinition_tbl_SYS_Tally
    {
        public override SyncOptions GetSyncOptions()
        {
            return SyncOptions.Download;
        }
    
        protected override void CreateColumnObjects()
        {            
            base.AddColumn("N", "int", ColumnNull.NotNull, ColumnPKDefinition.PrimaryKey);
        }
    }
}
