/*
 * Carries an element's calibration: the element id, its workflow colour and a list of numbered
 * points, each an integer X and Y position tied to its element and its own calibration id.
 */
using System.Collections.Generic;

namespace FieldViewMobile.Shared.Models;

public class ElementCalibration
{
    public long                           ElementID         { get; set; }
    public string                         WorkFlowColour    { get; set; }

    /// <summary>
    /// Null until assigned; the class does not create the list.
    /// </summary>
    public List<ElementCalibrationPoint>  Points            { get; set; }
}

public class ElementCalibrationPoint
{
    public long                           ElementCalibrationID { get; set; }
    public long                           ElementID            { get; set; }
    public string                         WorkFlowColour       { get; set; }
    public int                            PointNumber          { get; set; }
    public int                            PositionX            { get; set; }
    public int                            PositionY            { get; set; }
}
