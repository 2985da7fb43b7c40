/*
 * Describes the download-only distribution list table. It has the integer key DistributionListID,
 * a name of up to 100 characters, an organisation and an Active flag, and declares no indexes.
 */
using System;

namespace BRANELOR.Sync
{
    public class TableDefinition_tbl_WKF_DistributionList_v1 : TableDefinition_tbl_WKF_DistributionList
    {
        public override String GetTableName()
        {
            return "tbl_WKF_DistributionList";
        }

        public override SyncOptions GetSyncOptions()
        {
            return SyncOptions.Download;
        }

        protected override void CreateColumnObjects()
        {
            base.AddColumn("DistributionListID", "int", ColumnNull.NotNull, ColumnPKDefinition.PrimaryKey);
            base.AddColumn("Name", "nvarchar(100)");
            base.AddColumn("OrganisationID", "int");
            // Active is bit here, unlike the int Active column of the user table.
            base.AddColumn("Active", "bit");
        }
    }
}
