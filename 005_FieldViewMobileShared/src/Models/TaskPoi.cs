/*
 * The task-table form of a point of interest, naming the table and the columns used when reading
 * or updating tasks.
 */
using SQLite;

namespace FieldViewMobile.Shared.Models
{
	public class TaskPoi : PointOfInterest
	{
		public static readonly string TABLE_NAME = "tbl_TSK_Task";

		/// <summary>
		/// Each constant is the nameof a property, so the column names stay equal to the property
		/// names; the task key column is TaskID.
		/// </summary>
		public static class DatabaseColumns
		{
			public const string ID = nameof(TaskPoi.TaskID);
			public const string Description = nameof(TaskPoi.Description);
			public const string ElementImageID = nameof(TaskPoi.ElementImageID);
			public const string PlanLocationX = nameof(TaskPoi.PlanLocationX);
			public const string PlanLocationY = nameof(TaskPoi.PlanLocationY);
			public const string GpsLatitude = nameof(TaskPoi.GPSLatitude);
			public const string GpsLongitude = nameof(TaskPoi.GPSLongitude);
			public const string GpsAccuracy = nameof(TaskPoi.GPSAccuracy);
		}
	}
}
