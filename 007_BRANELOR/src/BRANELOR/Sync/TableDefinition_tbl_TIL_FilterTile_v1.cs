/*
 * Describes tbl_TIL_FilterTile, a named, sorted, per-project and per-user tile. It syncs both ways
 * with dirty-flag change detection and timestamp-based server overwrite in UTC, and every data
 * column is NotNull.
 */
using BRANELOR.Data;

namespace BRANELOR.Sync
{
    public class TableDefinition_tbl_TIL_FilterTile_v1 : TableDefinition_tbl_TIL_FilterTile
    {
        public override SyncOptions GetSyncOptions()
        {
            return SyncOptions.Download | SyncOptions.Upload | SyncOptions.ChangesByDirtyFlag | SyncOptions.OverwriteServerByTimestamp | SyncOptions.TimeReferenceUTC;
        }
    
        protected override void CreateColumnObjects()
        {            
            // The nvarchar(20) key type matches the FilterTileID column in
            // tbl_TIL_FilterTileDetail.
            base.AddColumn("FilterTileID", "nvarchar(20)", ColumnNull.NotNull, ColumnPKDefinition.PrimaryKey);

            base.AddColumn("Name", "nvarchar(1000)", ColumnNull.NotNull);
            base.AddColumn("ProjectID", "int", ColumnNull.NotNull);
            base.AddColumn("UserID", "int", ColumnNull.NotNull);
            base.AddColumn("ItemType", "int", ColumnNull.NotNull);
            base.AddColumn("SortOrder", "int", ColumnNull.NotNull);
            base.AddColumn("Deleted", "bit", ColumnNull.NotNull);
            
            // Adds the dirty flag that ChangesByDirtyFlag pairs with, then the sync UTC column for
            // TimeReferenceUTC.
            base.AddDirtyFlagColumn();
            base.AddSyncUTCColumn();
        }

        /// <summary>
        /// Reports varchar(20) even though the key column above is declared nvarchar(20).
        /// </summary>
        public override string GetDRCPrimaryKeyDataType()
        {
            return "varchar(20)";
        }
    }
}
