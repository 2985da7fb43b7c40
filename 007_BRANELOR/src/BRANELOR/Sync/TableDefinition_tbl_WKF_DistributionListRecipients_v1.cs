/*
 * Describes the download-only distribution list recipient table, keyed by the integer
 * DistributionListRecipientID. It holds list, person and organisation references plus name and
 * email text for other recipients.
 */
using System;

namespace BRANELOR.Sync
{
    public class TableDefinition_tbl_WKF_DistributionListRecipients_v1 : TableDefinition_tbl_WKF_DistributionListRecipients
    {
        public override String GetTableName()
        {
            return "tbl_WKF_DistributionListRecipients";
        }

        public override SyncOptions GetSyncOptions()
        {
            return SyncOptions.Download;
        }

        protected override void CreateColumnObjects()
        {
            base.AddColumn("DistributionListRecipientID", "int", ColumnNull.NotNull, ColumnPKDefinition.PrimaryKey);
            base.AddColumn("DistributionListID", "int");
            // PersonID is text, nvarchar(20), while OrganisationID is an int.
            base.AddColumn("PersonID", "nvarchar(20)");
            base.AddColumn("OrganisationID", "int");
            base.AddColumn("OtherRecipientName", "nvarchar(50)");
            // The email column allows up to 500 characters, ten times the length of the name
            // column above.
            base.AddColumn("OtherRecipientEmail", "nvarchar(500)");
        }

    }
}
