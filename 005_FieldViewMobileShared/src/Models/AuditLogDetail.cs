/*
 * SQLite row that records one field's old and new values for an audit log entry, joined to it by
 * AuditLogID.
 */
using SQLite;

namespace FieldViewMobile.Shared.Models
{
    [Table(TABLE_NAME)]
    public class AuditLogDetail
    {
        public const string TABLE_NAME = "tbl_LOG_AuditLogDetail";

        public string AuditLogDetailID { get; set; }
        public string AuditLogID { get; set; }
        public string FieldName { get; set; }
        public string NewData { get; set; }
        public string OldData { get; set; }

        /// <summary>
        /// Stores the value's ToString text. A null argument leaves NewData null, not empty.
        /// </summary>
        public void SetNewData(object newData)
        {
            NewData = newData?.ToString();
        }

        /// <summary>
        /// Same conversion as SetNewData: null stays null.
        /// </summary>
        public void SetOldData(object oldData)
        {
            OldData = oldData?.ToString();
        }
    }
}
