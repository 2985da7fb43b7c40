/*
 * A grouping row in a process task list, sharing the list-item interface with ProcessTask.
 */
namespace FieldViewMobile.Shared.Models
{
	using FieldViewMobile.Shared.Interfaces;

	public class ProcessTaskGroup : IProcessTaskListItem
	{
		public long ProcessID { get; set; }
		
		public string Description { get; set; }

		public long ParentID { get; set; }
		/// <summary>
		/// For a group the parent process is ParentID, not ProcessID.
		/// </summary>
		public long ParentProcessID => ParentID;

		public long OrganisationID { get; set; }

		public int SortOrder { get; set; }

		public int Level { get; set; }
	}
}
