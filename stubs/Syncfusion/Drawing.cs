// Stand-in for Syncfusion.Drawing (not served): the points, sizes, rectangles and colours the PDF
// layout passes around. HTML colours are parsed by the framework's System.Drawing.ColorTranslator.
namespace Syncfusion.Drawing;

public struct PointF
{
    public PointF(float x, float y) { X = x; Y = y; }
    public float X { get; set; }
    public float Y { get; set; }
}

public struct SizeF
{
    public SizeF(float width, float height) { Width = width; Height = height; }
    public float Width { get; set; }
    public float Height { get; set; }
}

public struct RectangleF
{
    public RectangleF(float x, float y, float width, float height) { X = x; Y = y; Width = width; Height = height; }
    public RectangleF(PointF location, SizeF size) : this(location.X, location.Y, size.Width, size.Height) { }
    public float X { get; set; }
    public float Y { get; set; }
    public float Width { get; set; }
    public float Height { get; set; }
    public float Bottom => Y + Height;
}

public struct Color
{
    private Color(byte a, byte r, byte g, byte b) { A = a; R = r; G = g; B = b; }
    public byte A { get; }
    public byte R { get; }
    public byte G { get; }
    public byte B { get; }
    public static Color White => new(255, 255, 255, 255);
    public static Color Transparent => new(0, 255, 255, 255);
    internal static Color FromArgb(byte a, byte r, byte g, byte b) => new(a, r, g, b);
}

public static class ColorTranslator
{
    /// <summary>"#RRGGBB", "#RGB" or a colour name; null or empty gives a fully transparent colour.</summary>
    public static Color FromHtml(string htmlColor)
    {
        System.Drawing.Color c = System.Drawing.ColorTranslator.FromHtml(htmlColor);
        return Color.FromArgb(c.A, c.R, c.G, c.B);
    }
}
