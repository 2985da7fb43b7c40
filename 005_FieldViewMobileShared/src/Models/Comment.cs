/*
 * SQLite-mapped comment row with a string CommentID, tied to its owner through OwnerID.
 */
using SQLite;

namespace FieldViewMobile.Shared.Models
{
    [Table(TABLE_NAME)]
    public class Comment
    {
        public const string TABLE_NAME = "tbl_CMT_Comment";

        public string CommentID { get; set; }
        public string OwnerID { get; set; }
        public string Comments { get; set; }
        /// <summary>
        /// A short, not a bool, so the flag is stored and compared as a number.
        /// </summary>
        public short Private { get; set; }
        public long CommentTypeID { get; set; }
        public long ProjectID { get; set; }
        public long UserID { get; set; }
        public long OrganisationID { get; set; }
        public string Date { get; set; }
        public string UserFullName { get; set; }
        /// <summary>
        /// Nothing in the class sets DirtyFlag or SyncUTC. Callers maintain both.
        /// </summary>
        public int DirtyFlag { get; set; }

        public string SyncUTC { get; set; }
    }
}
