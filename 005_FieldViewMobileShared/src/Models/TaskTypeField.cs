/*
 * Describes whether a field is required for a given task type.
 */
namespace FieldViewMobile.Shared.Models
{
	public class TaskTypeField
	{
		public long TaskTypeID { get; set; }

		public string FieldName { get; set; }

		public int FieldNameID { get; set; }

		public int Required { get; set; }

		/// <summary>
		/// Any positive Required value counts as required.
		/// </summary>
		public bool IsRequired => Required > 0;

		/// <summary>
		/// Values are FieldNameID codes, not an ordered sequence; casting FieldNameID to Id gives
		/// the field it names, e.g. 33 gives ActualStart.
		/// </summary>
		public enum Id
		{
			Description = 8, // ParentSubject
			TargetStart = 16,  // ParentTargetStart
			TargetFinish = 9,   // ParentTargetFinish
			
			ActualStart = 33,
			ActualFinish = 34,
			RemainingDuration = 35,
			PercentageComplete = 14,

			Package = 17,
			
			IssuedToOrganisation = 28,
			
			Cause = 18,
			CausedByOrganisation = 19,
			
			Priority = 10,
			Score = 15,
			
			Resolution = 20,
			Cost = 32,
			Photo    = 30,
			Gps      = 36,
			IssuedToUser = 37
		}
	}
}
