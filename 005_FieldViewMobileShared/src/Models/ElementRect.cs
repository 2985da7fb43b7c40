/*
 * Gives an element image's integer bounds and derives its size from them.
 */
namespace FieldViewMobile.Shared.Models;

public class ElementRect
{
    public long   ElementID         { get; set; }
    public long   ElementImageID    { get; set; }
    public int    CalibrationCount  { get; set; }
    public int    MinX              { get; set; }
    public int    MinY              { get; set; }
    public int    MaxX              { get; set; }
    public int    MaxY              { get; set; }
    /// <summary>
    /// Width and Height are plain differences, so MinX 10 and MaxX 110 give 100; swapped bounds
    /// give a negative size.
    /// </summary>
    public int    Width             => MaxX - MinX;
    public int    Height            => MaxY - MinY;
}
