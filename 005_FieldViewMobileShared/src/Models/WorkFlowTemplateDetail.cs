/*
 * A workflow template step with integer flags for state and restrictions, each exposed as a
 * boolean.
 */
namespace FieldViewMobile.Shared.Models
{
	public class WorkFlowTemplateDetail
	{
		public long WorkFlowTemplateDetailID { get; set; }

		public long WorkFlowTemplateID { get; set; }

		public string Description { get; set; }

		public string Colour { get; set; }

		public int Closed { get; set; }

		public int Complete { get; set; }

		public int Final { get; set; }

		public int ReadOnly { get; set; }

		public int ReadOnlyAttachments { get; set; }

		public int SignatureRequired { get; set; }

		/// <summary>
		/// Each flag counts as set when positive; 0 or a negative value reads as false.
		/// </summary>
		public bool IsSignatureRequired => SignatureRequired > 0;

		public bool IsClosed => Closed > 0;

		public bool IsComplete => Complete > 0;

		/// <summary>
		/// True when either flag is set, e.g. Complete 1 and Closed 0 gives true.
		/// </summary>
		public bool IsCompleteOrClosed => IsComplete || IsClosed;

		public bool IsFinal => Final > 0;

		public bool IsReadOnly => ReadOnly > 0;

		public bool HasReadOnlyAttachments => ReadOnlyAttachments > 0;
	}
}
