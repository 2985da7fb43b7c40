/*
 * One form node as read for PDF building. FormTemplateNodeTypeID picks how FormDataConverter lays
 * it out, and FormTemplateID groups questions and keys the table lookups. ImageBytes carries raw
 * image data.
 */
namespace FieldViewMobile.Shared.PDF.Database.Models
{
    public class PdfQuestion
    {
        public int FormTemplateStaticColumnID { get; set; }
        public string ShortQuestion { get; set; }
        public string LongQuestion { get; set; }
        public string AnswerText { get; set; }
        public string OtherAnswer { get; set; }
        public string Colour { get; set; }
        public string Date { get; set; }
        public int QuestionTypeID { get; set; }
        public int FormTemplateNodeTypeID { get; set; }
        public int FormTemplateID { get; set; }
        public int ParentID { get; set; }
        public byte[] ImageBytes { get; set; }
    }
}
