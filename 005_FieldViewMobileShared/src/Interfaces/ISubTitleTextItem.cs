/*
 * Extends ITextItem with a read-only subtitle.
 */
namespace FieldViewMobile.Shared.Interfaces
{
    public interface ISubTitleTextItem : ITextItem
    {
        string ItemSubTitle { get; }
    }
}
