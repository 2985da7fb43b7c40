/*
 * SQLite-mapped document metadata row whose column-name constants come from nameof, plus a
 * DocumentCache shape holding a GUID, document type and document ID as strings.
 */
using System;
using SQLite;

namespace FieldViewMobile.Shared.Models
{
    [Table(TABLE_NAME)]
    public class Document
    {
        public const string TABLE_NAME = "tbl_DOC_Document";
        public const string DOCUMENT_ID = nameof(DocumentID);
        public const string DOCUMENT_NAME = nameof(DocumentName);
        public const string DOCUMENT_TYPE = nameof(DocumentType);
        /// <summary>
        /// Through nameof this resolves to the text "MIMEType".
        /// </summary>
        public const string MIMl_TYPE = nameof(MIMEType);
        public const string USER_ID = nameof(UserID);
        public const string DATE = nameof(Date);
        public const string NOTES = nameof(Notes);
        public const string PARENT_ID = nameof(ParentID);
        public const string PARENT_TYPE_ID = nameof(ParentTypeID);
        public const string CREATED_BY_USER_COL_NAME = nameof(CreatedByUser);
        public const string CREATED_BY_ORG_COL_NAME = nameof(CreatedByOrganisation);

        /// <summary>
        /// DocumentID and UserID are ints here, while the other models in this group use long IDs.
        /// </summary>
        public int DocumentID { get; set; }
        public string DocumentName { get; set; }
        public string DocumentType { get; set; }
        public string MIMEType { get; set; }
        public int Version { get; set; }
        public int UserID { get; set; }
        public string CreatedByUser { get; set; }
        public string CreatedByOrganisation { get; set; }
        public string Date { get; set; }
        public string Notes { get; set; }
        public string ParentID { get; set; }
        public int ParentTypeID { get; set; }
        /// <summary>
        /// Version, LastModified and QuestionName have no column-name constant.
        /// </summary>
        public string LastModified { get; set; }
        public string QuestionName { get; set; }
    }

    /// <summary>
    /// Its TABLE_NAME constant is for callers; the class itself has no Table attribute.
    /// </summary>
    public class DocumentCache
    {
        public const string TABLE_NAME = "tbl_DVC_DocumentCache";

        public string Guid { get; set; }
        public string DocumentType { get; set; }
        public string DocumentId { get; set; }
    }
}
