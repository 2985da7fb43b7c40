/*
 * Lists question-type ids that are not supported.
 */
namespace FieldViewMobile.Shared.Models
{
	public static class UnsupportedQuestionTypes
	{
		public static readonly int[] Ids = {
			6
		};
	}
}
