/*
 * Describes a saved filter tile for a project and user, with a string id, an item type, a sort
 * order and an integer deleted marker.
 */
namespace FieldViewMobile.Shared.Models;

public class FilterTile
{
    public string FilterTileID { get; set; }
    public string Name         { get; set; }
    public long   ProjectID    { get; set; }
    public long   UserID       { get; set; }
    public int    ItemType     { get; set; }
    public int    SortOrder    { get; set; }
    public int    Deleted      { get; set; }
}
