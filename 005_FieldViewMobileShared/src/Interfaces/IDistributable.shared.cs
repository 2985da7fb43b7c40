/*
 * Selectable, enablable item with name and email; OrganisationName is read-only.
 */
namespace FieldViewMobile.Shared.Interfaces
{
    public interface IDistributable
    {
        string Name { get; set; }
        string OrganisationName { get; }
        string Email { get; set; }
        bool IsSelected { get; set; }
        bool IsEnabled { get; set; }
    }
}
