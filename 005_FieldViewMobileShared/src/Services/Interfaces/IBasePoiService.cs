/*
 * Location summary for an element, with optional POI type filtering, and POIs for given task ids.
 */
using FieldViewMobile.Shared.Enums;
using FieldViewMobile.Shared.Models;
using System.Collections.Generic;
using System.Threading.Tasks;

namespace FieldViewMobile.Shared.Services.Interfaces
{
    public interface IBasePoiService
    {
        Task<LocationSummary> GetLocationSummary(long elementId, Filter filter, PoiType? poiType = null);
        Task<List<PointOfInterest>> GetPoiList(string[] taskIds);
    }
}
