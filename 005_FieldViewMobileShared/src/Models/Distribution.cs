using FieldViewMobile.Shared.Interfaces;
using SQLite;

namespace FieldViewMobile.Shared.Models
{
    /// <summary>
    /// Records one organisation or person who receives an item identified by ParentID and
    /// ParentTypeID.
    /// </summary>
    [Table(TABLE_NAME)]
    public class Distribution
    {
        public const string TABLE_NAME = "tbl_RPT_Distribution";

        public string DistributionID { get; set; }
        public string ParentID { get; set; }
        public int ParentTypeID { get; set; }
        public long OrganisationID { get; set; }
        public string PersonID { get; set; }
        public long IssuedbyUserID { get; set; }

    }

    public class DistributionOrganisation : Organisation, IDistributable
    {
        public bool IsSelected { get; set; }
        /// <summary>
        /// Always null for an organisation, since it has no parent organisation to show.
        /// </summary>
        public string OrganisationName => null;
        public bool IsEnabled { get; set; }
    }

	public class DistributionPerson : Person, IDistributable
	{
		public bool IsSelected { get; set; }
        public string OrganisationName { get; set; }
		public bool IsEnabled { get; set; }
	}
}
