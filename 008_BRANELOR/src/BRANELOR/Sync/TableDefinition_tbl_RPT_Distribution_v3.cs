using BRANELOR.Data;
using System.Data.Common;
using System.Runtime.CompilerServices;

namespace BRANELOR.Sync
{
    /*Server definition of this table
CREATE TABLE [dbo].[tbl_RPT_Distribution](
	[DistributionID] [int] IDENTITY(1,1) NOT NULL,
	[ParentID] [int]  NULL,
	[ParentTypeID] [int]  NULL,
	[OrganisationID] [int]  NULL,
	[PersonID] [int]  NULL,
	[IssuedByUserID] [int]  NULL,
	[ExternalEmail] [nvarchar](255) NULL
*/

    public class TableDefinition_tbl_RPT_Distribution_v3 : TableDefinition_tbl_RPT_Distribution
    {
        /// <summary>
        /// Distribution rows are uploaded and then deleted locally; OverwriteServerNever means an
        /// upload never replaces an existing server row.
        /// </summary>
        public override SyncOptions GetSyncOptions()
        {
            return SyncOptions.Upload | SyncOptions.ChangesByDirtyFlag | SyncOptions.OverwriteServerNever | SyncOptions.DeleteAfterUpload;
        }

        protected override void CreateColumnObjects()
        {
            // Keys are held as nvarchar(20) so rows created offline carry their own ids.
            AddColumn("DistributionID", "nvarchar(20)", ColumnNull.NotNull, ColumnPKDefinition.PrimaryKey);
            AddColumn("ParentID", "nvarchar(20)");
            AddColumn("ParentTypeID", "int");
            AddColumn("OrganisationID", "int");
            // PersonID is nvarchar(20) to match device-created keys in tbl_ORG_Person.
            AddColumn("PersonID", "nvarchar(20)");
            AddColumn("IssuedByUserID", "int");
            AddColumn("ExternalEmail", "nvarchar(255)", ColumnNull.AllowNull);

            AddDirtyFlagColumn();
        }
    }
}
