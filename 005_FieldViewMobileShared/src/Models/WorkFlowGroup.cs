/*
 * Fixed group codes for filtering by workflow state: All is 0 and the others are negative.
 */
namespace FieldViewMobile.Shared.Models
{
	public class WorkflowGroup
	{
		public const int All = 0;
		public const int Open = -105;
		public const int Closed = -104;
		public const int Complete = -103;
		public const int NonComplete = -102;
	}
}
