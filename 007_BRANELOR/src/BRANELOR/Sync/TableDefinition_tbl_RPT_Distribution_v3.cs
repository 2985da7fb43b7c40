/*
 * Describes the device-side table tbl_RPT_Distribution: its key, columns and sync flags. The flags
 * combine Upload, ChangesByDirtyFlag, OverwriteServerNever and DeleteAfterUpload.
 * CreateColumnObjects ends with the dirty-flag column that the ChangesByDirtyFlag setting pairs
 * with.
 */
using BRANELOR.Data;

namespace BRANELOR.Sync
{
    public class TableDefinition_tbl_RPT_Distribution_v3 : TableDefinition_tbl_RPT_Distribution
    {
        public override SyncOptions GetSyncOptions()
        {
            return SyncOptions.Upload | SyncOptions.ChangesByDirtyFlag | SyncOptions.OverwriteServerNever | SyncOptions.DeleteAfterUpload;
        }
    
        protected override void CreateColumnObjects()
        {
            base.AddColumn("DistributionID", "nvarchar(20)", ColumnNull.NotNull, ColumnPKDefinition.PrimaryKey);

            base.AddColumn("ParentID", "nvarchar(20)");
            base.AddColumn("ParentTypeID", "int");
            base.AddColumn("OrganisationID", "int");
            base.AddColumn("PersonID", "nvarchar(20)");
            base.AddColumn("IssuedByUserID", "int");
            // ExternalEmail is the only column given AllowNull explicitly; the other non-key
            // columns use the two-argument AddColumn overload and take its default nullability.
            base.AddColumn("ExternalEmail", "nvarchar(255)", ColumnNull.AllowNull);


            base.AddDirtyFlagColumn();
        }
    }
}
