/*
 * PDF table cell: text, colour, bold, full-row span, and an optional image or nested table.
 */
namespace FieldViewMobile.Shared.PDF.Interfaces
{
    public interface ICell
    {
        string Text { get; }
        string ColorHex { get; }
        bool IsBold { get; }
        bool SpansAllColumns { get; }
		
        byte[] ImageBytes { get; }
        ITable ImageTable { get; }
    }
}
