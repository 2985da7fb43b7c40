/*
 * Common shape of a task or form row shown as a point of interest, carrying task, workflow,
 * organisation, plan-position and GPS fields, and deriving whether it is a task, a form or a
 * process task.
 */
namespace FieldViewMobile.Shared.Models
{
	using FieldViewMobile.Shared.Interfaces;
	
	public class PointOfInterest : IWorkFlowable
	{
		public enum Type {
			TASK,
			FORM
		}

		public string TaskID { get; set; }
        public long ProjectID { get; set; }
        public long ElementID { get; set; }
        public string Description { get; set; }
        public string WorkFlowID { get; set; }
		public long WorkFlowTemplateID { get; set; }
		public long WorkFlowTemplateDetailID { get; set; }
        public string WorkFlowDescription { get; set; }
        public string WorkFlowColour { get; set; }
        public long TaskTypeID { get; set; }
        public long UserID { get; set; }
        public string TaskDate { get; set; }
        public string TargetDate { get; set; }
        public long PriorityID { get; set; }
        public long ScoreID { get; set; }
        public int? PercentageComplete { get; set; }
        public string PlannedStartDate { get; set; }
        public long PackageID { get; set; }
        public long IssuedByOrganisationID { get; set; }
		public long IssuedToOrganisationID { get; set; }
        public string IssuedToUserPersonID { get; set; }
		public long CausedbyOrganisationID { get; set; }
        public string Resolution { get; set; }
        public string Notes { get; set; }
        public string TaskParentID { get; set; }
        public long ParentTypeID { get; set; }
        public int Library { get; set; }
        public int SortOrder { get; set; }
        public string ActualStartDate { get; set; }
        public string ActualFinishDate { get; set; }
        public long CauseID { get; set; }
        public double? RemainingDuration { get; set; }
        public int HasImage { get; set; }
        public int HasComment { get; set; }
        public string PersonID { get; set; }
        public int Right { get; set; }
        public long ElementImageID { get; set; }
        public int DirtyFlag { get; set; }
        public string SyncUtc { get; set; }
        public int PlanLocationX { get; set; }
        public int PlanLocationY { get; set; }
        public string TaskTypeDescription { get; set; }
        public string IssuedToOrganisationName { get; set; }
        public string FormTemplateName { get; set; }
        public string PackageDescription { get; set; }
		public long ProcessID { get; set; }
		public double? Cost { get; set; }
		public double GPSLatitude { get; set; }
		public double GPSLongitude { get; set; }
		public float GPSAccuracy { get; set; }

        /// <summary>
        /// Any ProcessID above zero counts; 0 or a negative id means the item is not a process
        /// task.
        /// </summary>
        public bool IsProcessTask => ProcessID > 0;
		
		/// <summary>
		/// Maps the TaskID prefix to a ParentType value: TaskID "T12" gives ParentType.Task, "F3"
		/// gives ParentType.Form, and null or "X1" gives ParentType.None.
		/// </summary>
		public int WorkFlowType => 
		IsTask ? ParentType.Task :
			IsForm? ParentType.Form :
				ParentType.None;

		/// <summary>
		/// The prefix test is case-sensitive, so an id such as "t5" is neither a task nor a form.
		/// </summary>
		public bool IsTask => TaskID != null && TaskID.StartsWith("T");

		public bool IsForm => TaskID != null && TaskID.StartsWith("F");
	}
}
