/*
 * Declares asynchronous plan reads: markers on an element image narrowed by a Filter, plus
 * calibration points and bounding rectangles.
 */
namespace FieldViewMobile.Shared.Services.Interfaces;

public interface IPlanService
{
    Task<List<Models.Marker>> GetMarkers(long elementImageId, Models.Filter filter);
    /// <summary>
    /// The bounds are passed in the order left, top, bottom, right, not left, top, right, bottom.
    /// </summary>
    Task<List<Models.Marker>> GetMarkers(long elementImageId, int left, int top, int bottom, int right, Models.Filter filter);
    Task<Models.ElementCalibration> GetLocationCalibration(long elementId);
    Task<List<Models.ElementCalibration>> GetCalibrationPointsOfChildren(long parentId);
    Task<Models.ElementRect> GetBoundingRectangle(long elementId);
}
