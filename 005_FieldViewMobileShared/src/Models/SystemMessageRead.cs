/*
 * Row type recording that a user has read a system message, with sync bookkeeping fields.
 */
namespace FieldViewMobile.Shared.Models
{
    using SQLite;

    [Table(TABLE_NAME)]
	public class SystemMessageRead
	{
		public const string TABLE_NAME = "tbl_SYS_MessageRead";
		
		public string MessageReadID { get; set; }

		public long UserID { get; set; }

		public long MessageID { get; set; }

		public string Date { get; set; }

		public int DirtyFlag { get; set; }

		public string SyncUTC { get; set; }
	}
}
