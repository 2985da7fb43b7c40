/*
 * Maps the distribution row to SQLite, linking a parent record of some type to an organisation or
 * person. It also defines organisation and person view models that implement IDistributable for
 * selection. The column-name constants let query text name columns: most come from nameof, so
 * renaming the property renames the constant, while the literals name columns that have no
 * property on these classes.
 */
using FieldViewMobile.Shared.Interfaces;
using SQLite;

namespace FieldViewMobile.Shared.Models
{
    [Table(TABLE_NAME)]
    public class Distribution
    {
        public const string TABLE_NAME = "tbl_RPT_Distribution";
        /// <summary>
        /// Each nameof constant yields exactly the property name, for example "ParentID".
        /// </summary>
        public const string DISTRIBTUION_ID_COL_NAME = nameof(DistributionID);
        public const string PARENT_ID_COL_NAME = nameof(ParentID);
        public const string PARENT_TYPE_ID_COL_NAME = nameof(ParentTypeID);
        public const string ORGANISATION_ID_COL_NAME = nameof(OrganisationID);
        public const string PERSON_ID_COL_NAME = nameof(PersonID);
        public const string ISSUED_BY_USER_ID_COL_NAME = nameof(IssuedbyUserID);
        /// <summary>
        /// These three are literals because no property here carries those names. Keep them in step
        /// with the table's actual columns by hand.
        /// </summary>
        public const string EXTERNAL_EMAIL_COL_NAME = "ExternalEmail";
        public const string DIRTYFLAG_COL_NAME = "DirtyFlag";
        public const string SYNCUTC_COL_NAME = "SyncUTC";

        public string DistributionID { get; set; }
        public string ParentID { get; set; }
        public int ParentTypeID { get; set; }
        public long OrganisationID { get; set; }
        public string PersonID { get; set; }
        public long IssuedbyUserID { get; set; }

    }

    /// <summary>
    /// Organisation entry for distribution lists. It adds selection and enabled state on top of
    /// Organisation.
    /// </summary>
    public class DistributionOrganisation : Organisation, IDistributable
    {
        public const string ORGANISATION_ID_COL_NAME = nameof(OrganisationID);
        public const string ORGANISATION_NAME_COL_NAME = nameof(Name);
        public const string PROJECT_ORG_ID_COL_NAME = nameof(ProjectOrganisationTreeID);
        public const string EMAIL_COL_NAME = nameof(Email);
        public const string IS_SELECTED_COL_NAME = nameof(IsSelected);
        /// <summary>
        /// "Active" is a literal, not tied to a property declared here.
        /// </summary>
        public const string IS_ACTIVE_COL_NAME = "Active";

        public bool IsSelected { get; set; }
        /// <summary>
        /// Always null for organisations. Any display of this value has to handle null.
        /// </summary>
        public string OrganisationName => null;
        public bool IsEnabled { get; set; }
    }

	/// <summary>
	/// Person counterpart. Here OrganisationName is settable, and its constant follows the
	/// property.
	/// </summary>
	public class DistributionPerson : Person, IDistributable
	{
		public const string PERSON_ID_COL_NAME = nameof(PersonID);
		public const string NAME_COL_NAME = nameof(Name);
		public const string IS_SELECTED_COL_NAME = nameof(IsSelected);
		public const string ORGANISATION_NAME_COL_NAME = nameof(OrganisationName);
		public const string IS_ACTIVE_COL_NAME = "Active";

		public bool IsSelected { get; set; }
        public string OrganisationName { get; set; }
		public bool IsEnabled { get; set; }
	}
}
