/*
 * One dynamic table row link. Its FormAnswerLinkID is used to fetch that row's answers.
 */
namespace FieldViewMobile.Shared.PDF.Database.Models
{
    public class TableAnswerLink
    {
        public int FormTemplateID { get; set; }
        public string FormAnswerLinkID { get; set; }
        public string FormAnswerLinkDate { get; set; }
    }
}
