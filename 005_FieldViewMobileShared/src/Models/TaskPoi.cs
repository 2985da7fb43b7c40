using SQLite;

namespace FieldViewMobile.Shared.Models
{
	public class TaskPoi : PointOfInterest
	{
		/// <summary>
		/// Static readonly rather than const, unlike the TABLE_NAME constants on the other models.
		/// </summary>
		public static readonly string TABLE_NAME = "tbl_TSK_Task";
	}
}
