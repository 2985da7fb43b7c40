/*
 * Exception type with no message or data of its own beyond the base Exception.
 */
namespace FieldViewMobile.Shared.Utils
{
	public class ClockInconsistencyException : Exception
	{
		public ClockInconsistencyException()
		{
		}
	}
}
