/*
 * Maps the audit log row to SQLite, with nested constant sets for owner type codes, owner labels
 * and action descriptions that go into its fields.
 */
using SQLite;

namespace FieldViewMobile.Shared.Models
{
    /// <summary>
    /// The sqlite-net Table attribute maps the class to the name in TABLE_NAME instead of the class
    /// name.
    /// </summary>
    [Table(TABLE_NAME)]
    public class AuditLog
    {
        public const string TABLE_NAME = "tbl_LOG_AuditLog";

        public string AuditLogID { get; set; }
        public string OwnerID { get; set; }
        public long OwnerTypeID { get; set; }
        public long UserID { get; set; }
        public string DateChanged { get; set; }
        public string ActionDesc { get; set; }
        public long DeviceID { get; set; }

        /// <summary>
        /// These are the numbers written to OwnerTypeID. They are not contiguous (ELEMENT is 22),
        /// so never derive them by position.
        /// </summary>
        public class OwnerType
        {
            public const int TASK = 1;
            public const int FORM = 2;
            public const int FORM_ANSWER = 3;
            public const int ELEMENT = 22;
        }

        public class OwnerDescription
        {
            public const string TASK = "Task";
            public const string FORM = "Form";
            public const string ELEMENT = "Element";
        }

        /// <summary>
        /// CREATE and EDIT are short lowercase tokens, while the form answer actions are spaced
        /// phrases. Compare stored text against these constants, not retyped strings.
        /// </summary>
        public class ActionDescription
        {
            public const string CREATE = "create";
            public const string EDIT = "edit";
            public const string CREATE_FORM_ANSWER = "Add Form Answer";
            public const string EDIT_FORM_ANSWER = "Edit Form Answer";
        }
    }
}
