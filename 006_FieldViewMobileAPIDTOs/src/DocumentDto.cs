using System;

namespace FieldViewMobileAPI.DTOs
{
    /// <summary>
    /// A document the mobile API saved against a form, answer or task (the reply to a document upload).
    /// </summary>
    public class DocumentDto
    {
        public long DocumentId { get; set; }

        public string DocumentName { get; set; }

        public string DocumentType { get; set; }

        public string MimeType { get; set; }

        public long UserId { get; set; }

        public DateTimeOffset Date { get; set; }

        public string Notes { get; set; }

        public string ParentId { get; set; }

        public long ParentTypeId { get; set; }
    }
}
