/*
 * A process with its counts of total and closed tasks.
 */
namespace FieldViewMobile.Shared.Models
{
	public class Process
	{
		public long ProcessID { get; set; }
		
		public string Description { get; set; }
		
		public int TotalTasks { get; set; }

		public int ClosedTasks { get; set; }
	}
}
