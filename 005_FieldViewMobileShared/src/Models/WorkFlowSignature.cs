/*
 * A signature recorded against a workflow, linking a person, media item and signatory name.
 */
namespace FieldViewMobile.Shared.Models
{
    using SQLite;

	public class WorkFlowSignature
	{
		public const string TABLE_NAME = "tbl_WKF_WorkFlowSignature";
		
		public string WorkFlowSignatureID { get; set; }

		public string PersonID { get; set; }

		public string WorkFlowID { get; set; }

		public string MediaID { get; set; }

		public string SignatoryName { get; set; }

		public string Comments { get; set; }
	}
}
