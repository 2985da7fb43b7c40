/*
 * Row type for the task-usage table, the same table RecentTask reads, with the task-type
 * description as well.
 */
namespace FieldViewMobile.Shared.Models
{
    using SQLite;

    [Table(TABLE_NAME)]
	public class TaskUsage
	{
		public const string TABLE_NAME = "tbl_TSK_TaskUsage";

		public string TaskUsageID { get; set; }

		public string Description { get; set; }

		public long UserID { get; set; }

		public long PackageID { get; set; }

		public string PackageDescription { get; set; }

		public long TaskTypeID { get; set; }

		public string TaskTypeDescription { get; set; }

		public long ProjectID { get; set; }

		public string LastUsedDate { get; set; }
	}
}
