/*
 * A task type shown as a list item, with Description as its text.
 */
namespace FieldViewMobile.Shared.Models
{
	using FieldViewMobile.Shared.Interfaces;

	public class TaskType : ITextItem
	{
		/// <summary>
		/// Fixed ids compared against TaskTypeID; they are static readonly, not const, so they
		/// cannot be used as switch case labels.
		/// </summary>
		public static readonly int FORM_TASK_TYPE_ID = 750;
		public static readonly int UNDEFINED_TASK_TYPE_ID = -1;

		public int TaskTypeID { get; set; }

		public int WorkFlowTemplateID { get; set; }

		public int TaskTypeLinkID { get; set; }

		public string Description { get; set; }
		
		public string ItemText => Description;

		public string FirstWorkFlowTemplateDetailColour { get; set; }
		
		/// <summary>
		/// Settable, unlike RecentTask, so a caller can mark one type in a list.
		/// </summary>
		public bool IsHighlighted { get; set; }
	}
}
