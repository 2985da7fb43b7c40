/*
 * A task row from the process-task table, adding form-link details to the task fields it inherits.
 */
namespace FieldViewMobile.Shared.Models
{
	using FieldViewMobile.Shared.Interfaces;

	public class ProcessTask : TaskPoi, IProcessTaskListItem
	{
		public const string TABLE_NAME = "tbl_TSK_ProcessTasks";
		
		/// <summary>
		/// Exposes the inherited ProcessID under the name the list-item interface uses.
		/// </summary>
		public long ParentProcessID => ProcessID;
		
		public long FormTemplateLinkID { get; set; }
		
		public int FormRequired { get; set; }
		
		public string FormID { get; set; }
		
		public string DetailedDescription { get; set; }

		public bool IsFormRequired => FormRequired > 0;

		public bool CanHaveChildForm => FormTemplateLinkID > 0;

		/// <summary>
		/// Null and empty FormID both count as having no child form.
		/// </summary>
		public bool HasChildForm => !string.IsNullOrEmpty(FormID);
	}
}
