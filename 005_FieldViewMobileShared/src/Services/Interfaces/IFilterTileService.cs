/*
 * Declares asynchronous storage of filter tiles, identified by string, together with their detail
 * entries. It covers reading tiles per user, counting matches for a Filter under a root element,
 * reordering, renaming, deleting, and saving a tile with its details in one call.
 */
namespace FieldViewMobile.Shared.Services.Interfaces;

public interface IFilterTileService
{
    Task<Models.FilterTile> GetFilterTile(string filterTileId);
    Task<List<Models.FilterTile>> GetFilterTilesForUser(long userId);
    Task<List<Models.FilterTileDetail>> GetFilterTileDetails(string filterTileId);
    Task<int> GetFilterTileCount(long rootElementId, Models.Filter filter);
    Task<bool> UpdateSortOrder(List<Models.FilterTile> filterTiles);
    Task<bool> UpdateFilterName(string filterTileId, string filterTileNewName);
    Task<bool> DeleteFilterTile(string filterTileId);
    Task<bool> SaveFilterTile(Models.FilterTile filterTile, List<Models.FilterTileDetail> filterDetails);
}
