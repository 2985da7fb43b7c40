/*
 * Describes tbl_TIL_FilterTileDetail, the name/value rows that belong to a filter tile. It syncs
 * both ways, with dirty-flag change detection and timestamp-based server overwrite in UTC.
 */
using BRANELOR.Data;

namespace BRANELOR.Sync
{
    public class TableDefinition_tbl_TIL_FilterTileDetail_v1 : TableDefinition_tbl_TIL_FilterTileDetail
    {
        public override SyncOptions GetSyncOptions()
        {
            return SyncOptions.Download | SyncOptions.Upload | SyncOptions.ChangesByDirtyFlag | SyncOptions.OverwriteServerByTimestamp | SyncOptions.TimeReferenceUTC;
        }
    
        protected override void CreateColumnObjects()
        {            
            // The key is nvarchar(20) here, but GetDRCPrimaryKeyDataType reports varchar(20).
            base.AddColumn("FilterTileDetailID", "nvarchar(20)", ColumnNull.NotNull, ColumnPKDefinition.PrimaryKey);

            // Holds a FilterTileID of the same nvarchar(20) type as the tbl_TIL_FilterTile key,
            // which links each detail row to its tile.
            base.AddColumn("FilterTileID", "nvarchar(20)", ColumnNull.NotNull);
            base.AddColumn("FilterName", "nvarchar(100)", ColumnNull.NotNull);
            base.AddColumn("FilterValue", "nvarchar(100)", ColumnNull.NotNull);
            base.AddColumn("FilterValueText", "nvarchar(500)", ColumnNull.NotNull);
            base.AddColumn("Deleted", "bit", ColumnNull.NotNull);
            
            // Dirty flag comes before the sync UTC column here, the reverse of the order used in
            // tbl_SYS_MessageRead.
            base.AddDirtyFlagColumn();
            base.AddSyncUTCColumn();
        }

        public override string GetDRCPrimaryKeyDataType()
        {
            return "varchar(20)";
        }
    }
}
