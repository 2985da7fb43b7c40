/*
 * Numeric node kinds in a form template; no member has the value 5.
 */
namespace FieldViewMobile.Shared.Enums
{
    public enum FormTemplateNodeType
    {
        Template = 1,
        Type = 2,
        Group = 3,
        Question = 4,
        TableGroup = 6,
        StaticColumn = 7,
        StaticText = 8,
        PageBreak = 9,
        Hyperlink = 10,
        EmbeddedImage = 11,
        EmbeddedDocuments = 12,
    }
}
