/*
 * Row type for a workflow step record, linking a template detail to a parent item with date, user
 * and comments.
 */
namespace FieldViewMobile.Shared.Models
{
    using SQLite;

    [Table(TABLE_NAME)]
	public class WorkFlow
	{
		public const string TABLE_NAME = "tbl_WKF_WorkFlow";

		/// <summary>
		/// The Table attribute maps only TABLE_NAME; this second name is a constant for the
		/// process-task workflow table, for callers that write queries against that table.
		/// </summary>
		public const string PROCESS_TASK_TABLE_NAME = "tbl_TSK_ProcessWorkFlow";
		
		public string WorkFlowID { get; set; }

		public long WorkflowTemplateDetailID { get; set; }

		public string ParentID { get; set; }

		public int ParentTypeID { get; set; }

		public string Date { get; set; }

		public long UserID { get; set; }

		public string Comments { get; set; }

		public int ImmediateDistribution { get; set; }

		public long ProjectID { get; set; }
	}
}
