/*
 * A row from the task-usage table shown as a list item, with Description as its text and
 * PackageDescription as its subtitle.
 */
namespace FieldViewMobile.Shared.Models
{
	using FieldViewMobile.Shared.Interfaces;
	
	public class RecentTask : ISubTitleTextItem
	{
		/// <summary>
		/// Same table as TaskUsage, read here through a narrower set of columns.
		/// </summary>
		public const string TABLE_NAME = "tbl_TSK_TaskUsage";
		
		public string TaskUsageID { get; set; }
		
		public string Description { get; set; }

		public string ItemText => Description;

		public long UserID { get; set; }

		public long PackageID { get; set; }

		public string PackageDescription { get; set; }

		public string ItemSubTitle => PackageDescription;

		public long TaskTypeID { get; set; }

		public long ProjectID { get; set; }

		public string LastUsedDate { get; set; }

		/// <summary>
		/// Recent tasks are never shown highlighted.
		/// </summary>
		public bool IsHighlighted => false;
	}
}
