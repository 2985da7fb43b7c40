/*
 * Read-only display text plus a highlight flag.
 */
namespace FieldViewMobile.Shared.Interfaces
{
    public interface ITextItem
    {
        string ItemText { get; }
        bool IsHighlighted { get; }
    }
}
