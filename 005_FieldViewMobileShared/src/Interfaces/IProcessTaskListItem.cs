/*
 * List item with read-only description and parent id and a settable sort order.
 */
namespace FieldViewMobile.Shared.Interfaces
{
    public interface IProcessTaskListItem
    {
        string Description { get; }
        long ParentProcessID { get; }

        int SortOrder { get; set; }
    }
}
