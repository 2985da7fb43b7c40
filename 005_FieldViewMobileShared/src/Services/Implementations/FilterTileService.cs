/*
 * Stores and reads a user's saved filter tiles and their filter details in the local database, and
 * counts the items a tile's filter matches. Saving a tile fills in its ID, project and sort order,
 * writes the tile row, and writes the detail rows in a second batch only if the tile row succeeds.
 * Deletion only sets the Deleted flag. The list and detail reads skip flagged rows. Sort order
 * lives in the SortOrder column: it is set from the user's current maximum on save and rewritten
 * from list position by UpdateSortOrder.
 */
using FieldViewMobile.Shared.Models;
using FieldViewMobile.Shared.Services.Interfaces;
using FieldViewMobile.Shared.Utils.Database;

namespace FieldViewMobile.Shared.Services.Implementations
{
    public class FilterTileService : BaseService, IFilterTileService
    {
        private const string TABLE_FILTERTILE = "tbl_TIL_FilterTile";
        private const string TABLE_FILTERTILE_DETAIL = "tbl_TIL_FilterTileDetail";

        /// <summary>
        /// The tile object is changed in place: its FilterTileID, ProjectID and SortOrder are
        /// overwritten before any row is written, so callers see the new values even when the
        /// method returns false.
        /// </summary>
        public async Task<bool> SaveFilterTile(FilterTile filterTile, List<FilterTileDetail> filterDetails)
        {
            filterTile.FilterTileID = await GetNextRecordId(TABLE_FILTERTILE).ConfigureAwait(false);
            filterTile.ProjectID = await GetProjectId().ConfigureAwait(false);
            // The new tile takes the highest SortOrder already stored for this user, including
            // deleted tiles, because FilterTileMaxSortOrder does not filter on Deleted; e.g.
            // existing orders 0, 1, 2 give the new tile 2.
            filterTile.SortOrder = await FilterTileMaxSortOrder(filterTile.UserID).ConfigureAwait(false);
            List<BindableSqlStatement> statements = new List<BindableSqlStatement>();

            ContentValues valuesFilterTile = new ContentValues();
            valuesFilterTile.Put("FilterTileID", filterTile.FilterTileID);
            valuesFilterTile.Put("Name", filterTile.Name);
            valuesFilterTile.Put("ProjectID", filterTile.ProjectID);
            valuesFilterTile.Put("UserID", filterTile.UserID);
            valuesFilterTile.Put("ItemType", filterTile.ItemType);
            valuesFilterTile.Put("SortOrder", filterTile.SortOrder);
            valuesFilterTile.Put("Deleted", 0);
            BindableSqlStatement insertFilterTile =
                BindableSqlStatement.BuildInsertStatement(TABLE_FILTERTILE, valuesFilterTile, true);
            statements.Add(insertFilterTile);

            // The tile row is written in its own call before the detail statements are built, so
            // if the detail batch then fails the method returns false while the tile row stays in
            // the table.
            OperationResult<int[]> result = await ExecuteMultipleStatementsInTransaction(statements);
            if (result.Success)
            {
                List<BindableSqlStatement> filterDetailStatements = new List<BindableSqlStatement>();
                // An empty detail list still runs the second call with no statements, and the
                // method returns that call's Success.
                foreach (var detail in filterDetails)
                {
                    // Each detail draws its ID from the tile table's sequence, not the detail
                    // table's. That value goes into FilterTileDetailID.
                    var filterTileDetailId = await GetNextRecordId(TABLE_FILTERTILE).ConfigureAwait(false);
                    ContentValues valuesFilterTileDetail = new ContentValues();
                    valuesFilterTileDetail.Put("FilterTileDetailID", filterTileDetailId);
                    valuesFilterTileDetail.Put("FilterTileID", filterTile.FilterTileID);
                    valuesFilterTileDetail.Put("FilterName", detail.FilterName);
                    valuesFilterTileDetail.Put("FilterValue", detail.FilterValue);
                    valuesFilterTileDetail.Put("FilterValueText", detail.FilterValueText);
                    // Each detail keeps the caller's Deleted value, while the tile itself is
                    // always written with Deleted 0.
                    valuesFilterTileDetail.Put("Deleted", detail.Deleted);
                    BindableSqlStatement insertFilterTileDetail =
                        BindableSqlStatement.BuildInsertStatement(TABLE_FILTERTILE_DETAIL, valuesFilterTileDetail, true);
                    filterDetailStatements.Add(insertFilterTileDetail);
                }

                OperationResult<int[]> resultDetail =
                    await ExecuteMultipleStatementsInTransaction(filterDetailStatements);

                return resultDetail.Success;
            }

            return false;
        }

        public Task<FilterTile> GetFilterTile(string filterTileId)
        {
            // Unlike the other reads, this query does not filter on Deleted, so a soft-deleted
            // tile is still returned.
            string sql = @"SELECT * 
                FROM tbl_TIL_FilterTile
                WHERE FilterTileId = ?";
            return GetItemAsync<FilterTile>(sql, filterTileId);
        }

        public Task<List<FilterTile>> GetFilterTilesForUser(long userId)
        {
            string sql = @"SELECT FilterTileID, Name, ProjectID, UserID, ItemType, SortOrder, Deleted 
                FROM tbl_TIL_FilterTile  
                WHERE UserID = ? 
                AND Deleted = 0 
                ORDER BY SortOrder ASC";
            return QueryAsync<FilterTile>(sql, userId);
        }
        public Task<List<FilterTileDetail>> GetFilterTileDetails(string filterTileId)
        {
            string sql = @"SELECT * 
                FROM tbl_TIL_FilterTileDetail 
                WHERE FilterTileId = ? 
                AND Deleted = 0";
            return QueryAsync<FilterTileDetail>(sql, filterTileId);
        }

        /// <summary>
        /// The count comes from the element service's filtered counts for the root element. The
        /// first enabled flag, checked in the order tasks, forms, processes, assets, picks the
        /// count, so a filter with both forms and assets enabled returns FormCount. With no flag
        /// enabled the result is 0.
        /// </summary>
        public async Task<int> GetFilterTileCount(long rootElementId, Filter filter)
        {
            var elementService = SharedContainer.Container.Resolve<IElementService>();
            Element element = await elementService.GetElementWithFilteredCounts(rootElementId, filter);
            int countValue = 0;

            if (filter.IsTasksEnabled)
            {
                countValue = element.TaskCount;
            }
            else if (filter.IsFormsEnabled)
            {
                countValue = element.FormCount;
            }
            else if (filter.IsProcessesEnabled)
            {
                countValue = element.ProcessCount;
            }
            else if (filter.IsAssetsEnabled)
            {
                countValue = element.AssetCount;
            }

            return countValue;
        }

        /// <summary>
        /// Each tile's SortOrder becomes its index in the list, e.g. tiles [A, B, C] get 0, 1, 2,
        /// all sent as one batch of updates; tiles not in the list keep their old values.
        /// </summary>
        public async Task<bool> UpdateSortOrder(List<FilterTile> filterTiles)
        {
            List<BindableSqlStatement> statements = new List<BindableSqlStatement>();
            for (int i = 0; i < filterTiles.Count; i++)
            {
                var vals = new ContentValues().Put("SortOrder", i);
                var statement = BindableSqlStatement.BuildUpdateStatement(TABLE_FILTERTILE, vals, "FilterTileID = ?",
                    new string[] { filterTiles[i].FilterTileID }, true);
                statements.Add(statement);
            }
            OperationResult<int[]> result = await ExecuteMultipleStatementsInTransaction(statements);

            return result.Success;
        }

        public async Task<bool> UpdateFilterName(string filterTileId, string filterTileNewName)
        {
            var vals = new ContentValues().Put("Name", filterTileNewName);
            return await Update(TABLE_FILTERTILE, vals, "FilterTileID = ?", filterTileId, true);
        }

        /// <summary>
        /// Soft delete: the row stays, and GetFilterTilesForUser stops returning it because it
        /// reads only Deleted = 0 rows.
        /// </summary>
        public async Task<bool> DeleteFilterTile(string filterTileId)
        {
            var vals = new ContentValues().Put("Deleted", 1);
            return await Update(TABLE_FILTERTILE, vals, "FilterTileID = ?", filterTileId, true);
        }

        public Task<int> FilterTileMaxSortOrder(long userId)
        {
            string sql = @"SELECT MAX(SortOrder) 
                FROM tbl_TIL_FilterTile 
                WHERE UserID = ?";
            return ExecuteScalarAsync<int>(sql, userId);
        }
    }
}
