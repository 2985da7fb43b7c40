/*
 * Form header data read for PDF output. Every field, including Date and Version, is a string, so
 * formatting is left to consumers.
 */
namespace FieldViewMobile.Shared.PDF.Database.Models
{
    public class PdfForm
    {
        public string Description { get; set; }
        public string Date { get; set; }
        public string WorkFlowDescription { get; set; }
        public string Organisation { get; set; }
        public string Owner { get; set; }
        public string Location { get; set; }
        public string Version { get; set; }
    }
}
