/*
 * Declares asynchronous reads over the Element hierarchy, addressed by element, element image or
 * barcode. It also declares a few writes and helpers: a workflow update, a maximum sort order
 * lookup for a parent, and tree building. Most reads return Element models or lists of them.
 */
namespace FieldViewMobile.Shared.Services.Interfaces;

public interface IElementService
{
    Task<Models.Element> GetElement(long elementId, bool locationsOnly = false);
    Task<Models.Element> GetElementWithFilteredCounts(long elementId, Models.Filter filter);
    Task<Models.Element> GetElementFromElementImageId(long elementImageId);
    Task<List<Models.Element>> GetPathToElement(long elementId);
    /// <summary>
    /// locationsOnly defaults to true here but to false in GetElement, so callers that omit it get
    /// different scopes from the two calls.
    /// </summary>
    Task<List<Models.Element>> GetChildren(long parentElementId, bool includeHasPlanField = false, bool locationsOnly = true);
    Task<List<Models.Element>> GetChildrenWithFilteredCounts(long parentElementId, Models.Filter filter);
    Task<Models.LocationDeepZoom> GetDeepZoomUri(long elementId);
    /// <summary>
    /// x and y are integer coordinates within the element image identified by elementImageId.
    /// </summary>
    Task<List<Models.Element>> GetLocationsWhichContainPoint(long elementImageId, int x, int y);
    Task<Models.Element> GetElementFromBarcode(string barcode);
    Task<Models.Element> GetRootElement();
    Task<bool> UpdateWorkFlow(long elementId, string workFlowId);
    Task<int> GetMaxSortOrderForParent(long parentId);
    Task<bool> BuildElementTree(long elementId);
}
