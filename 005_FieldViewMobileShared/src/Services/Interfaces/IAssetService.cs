/*
 * Async asset operations: lookups by element id, child listing with a filter, and classifications.
 * It also saves with an update flag, checks for duplicate descriptions under a parent and
 * duplicate barcodes, allocates new element ids and finds an asset's parent location.
 */
using System.Collections.Generic;
using System.Threading.Tasks;
using FieldViewMobile.Shared.Models;

namespace FieldViewMobile.Shared.Services.Interfaces
{
    public interface IAssetService
    {
        Task<Asset> GetAssetAsync(long elementId);
        Task<List<Asset>> GetChildAssetsAsync(long parentElementId, Filter filter);
        Task<List<ElementClassification>> GetElementClassificationsAsync();
        Task<OperationResult<Asset>> SaveAssetAsync(Asset asset, bool isUpdate);
        Task<bool> DoesDuplicateAssetDescriptionExistAsync(long elementId, long parentElementId, string description);
        Task<bool> DoesDuplicateAssetBarcodeExistAsync(long elementId, string barcode);
        Task<long> GetNewAssetElementIdAsync();
        Task<Element> GetParentLocationOfAsset(long assetElementId);
    }
}
