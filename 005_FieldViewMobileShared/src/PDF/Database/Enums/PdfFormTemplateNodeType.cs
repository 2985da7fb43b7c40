/*
 * Each value equals the FormTemplateNodeType member of the same name.
 */
namespace FieldViewMobile.Shared.PDF.Database.Enums
{
    public enum PdfFormTemplateNodeType
    {
        Group = 3,
        Question = 4,
        TableGroup = 6,
        StaticColumn = 7,
        StaticText = 8,
    }
}
