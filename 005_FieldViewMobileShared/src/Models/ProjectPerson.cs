/*
 * Row type for the project-person table, linking a person to a project and a project organisation
 * tree node.
 */
namespace FieldViewMobile.Shared.Models
{
    using SQLite;

    [Table(TABLE_NAME)]
	public class ProjectPerson
	{
		public const string TABLE_NAME = "tbl_PRJ_ProjectPerson";
		/// <summary>
		/// nameof keeps these column-name constants equal to the property names, so renaming a
		/// property renames the column used in queries.
		/// </summary>
		public const string PERSON_ID = nameof(PersonID);
		public const string PROJECTORG_ID = nameof(ProjectOrganisationTreeID);

		public string DeviceProjectPersonID { get; set; }

		public string PersonID { get; set; }

		public long ProjectID { get; set; }

		public long ProjectOrganisationTreeID { get; set; }
	}
}
