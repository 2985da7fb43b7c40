// Stand-in for Syncfusion.Pdf.Graphics (not served): colours, brushes, pens, fonts, images, string
// formats and a page graphics that records what is drawn; PdfDocument.Save replays it through
// PdfSharpCore, once the page count is known.
using PdfSharpCore.Drawing;
using PdfSharpCore.Pdf;
using Syncfusion.Drawing;

namespace Syncfusion.Pdf.Graphics;

public struct PdfColor
{
    public PdfColor(byte red, byte green, byte blue) : this(255, red, green, blue) { }
    private PdfColor(byte alpha, byte red, byte green, byte blue) { A = alpha; R = red; G = green; B = blue; }
    public byte A { get; }
    public byte R { get; }
    public byte G { get; }
    public byte B { get; }
    public static implicit operator PdfColor(Syncfusion.Drawing.Color color) => new(color.A, color.R, color.G, color.B);
    internal XColor ToXColor() => XColor.FromArgb(A, R, G, B);
}

public abstract class PdfBrush
{
    internal abstract PdfColor BrushColor { get; }
    internal bool IsVisible => BrushColor.A > 0;
    internal XBrush ToXBrush() => new XSolidBrush(BrushColor.ToXColor());
}

public class PdfSolidBrush : PdfBrush
{
    public PdfSolidBrush(PdfColor color) => Color = color;
    public PdfColor Color { get; set; }
    internal override PdfColor BrushColor => Color;
}

public class PdfPen
{
    public PdfPen(PdfBrush brush, float width) { Brush = brush; Width = width; }
    public PdfBrush Brush { get; set; }
    public float Width { get; set; }
    internal bool IsVisible => Brush != null && Brush.IsVisible && Width > 0;
    internal XPen ToXPen() => new(Brush.BrushColor.ToXColor(), Width);
}

/// <summary>
/// Syncfusion's PdfFontFamily also has Courier, TimesRoman, Symbol and ZapfDingbats, but this stub
/// offers only Helvetica.
/// </summary>
public enum PdfFontFamily
{
    Helvetica,
}

/// <summary>
/// Syncfusion's PdfFontStyle also has Italic, Underline and Strikeout, but this stub has only
/// Regular and Bold, and only Bold changes the font.
/// </summary>
[Flags]
public enum PdfFontStyle
{
    Regular = 0,
    Bold = 1,
}

public abstract class PdfFont
{
    internal abstract XFont XFont { get; }
    internal float LineHeight => (float)XFont.GetHeight();
}

public class PdfStandardFont : PdfFont
{
    // The standard PDF fonts are not embedded by PdfSharpCore: each family maps to an installed
    // font of the same kind, embedded with Unicode encoding so any text can be read back.
    private static readonly Lazy<string> SansFamily = new(() =>
    {
        var resolver = new PdfSharpCore.Utils.FontResolver { NullIfFontNotFound = true };
        return new[] { "Helvetica", "Arial", "Liberation Sans", "DejaVu Sans" }
            .FirstOrDefault(name => resolver.ResolveTypeface(name, false, false) != null) ?? "Helvetica";
    });

    private readonly Lazy<XFont> _xFont;

    public PdfStandardFont(PdfFontFamily fontFamily, float size) : this(fontFamily, size, PdfFontStyle.Regular) { }

    public PdfStandardFont(PdfFontFamily fontFamily, float size, PdfFontStyle style)
    {
        _xFont = new(() => new XFont(SansFamily.Value, size,
            style.HasFlag(PdfFontStyle.Bold) ? XFontStyle.Bold : XFontStyle.Regular,
            new XPdfFontOptions(PdfFontEncoding.Unicode)));
    }

    internal override XFont XFont => _xFont.Value;
}

public abstract class PdfImage
{
    /// <summary>Width in pixels.</summary>
    public abstract float Width { get; }
    /// <summary>Height in pixels.</summary>
    public abstract float Height { get; }
    internal abstract XImage XImage { get; }
}

public class PdfBitmap : PdfImage
{
    private readonly byte[] _bytes;
    private readonly int _width;
    private readonly int _height;
    private XImage _xImage;

    /// <summary>Throws when the stream holds no image that can be decoded.</summary>
    public PdfBitmap(Stream stream)
    {
        using var copy = new MemoryStream();
        stream.CopyTo(copy);
        _bytes = copy.ToArray();
        var info = SixLabors.ImageSharp.Image.Identify(_bytes) ?? throw new ArgumentException("The stream holds no supported image.", nameof(stream));
        _width = info.Width;
        _height = info.Height;
    }

    public override float Width => _width;
    public override float Height => _height;
    internal override XImage XImage => _xImage ??= XImage.FromStream(() => new MemoryStream(_bytes));
}

/// <summary>
/// Syncfusion's PdfTextAlignment also has Justify, but this stub has no justified text.
/// </summary>
public enum PdfTextAlignment
{
    Left,
    Center,
    Right,
}

/// <summary>
/// Syncfusion's PdfVerticalAlignment also has Top as its first member, and a new Syncfusion
/// PdfStringFormat starts text at the top of its layout rectangle. This stub has no Top, so Middle
/// is the default value. A PdfStringFormat whose LineAlignment is never set therefore centres its
/// lines vertically in the rectangle.
/// </summary>
public enum PdfVerticalAlignment
{
    Middle,
    Bottom,
}

public class PdfStringFormat
{
    public PdfTextAlignment Alignment { get; set; }
    public PdfVerticalAlignment LineAlignment { get; set; }
}

public class PdfPaddings
{
    public PdfPaddings(float left, float right, float top, float bottom) { Left = left; Right = right; Top = top; Bottom = bottom; }
    public float Left { get; set; }
    public float Right { get; set; }
    public float Top { get; set; }
    public float Bottom { get; set; }
}

public class PdfLayoutResult
{
    internal PdfLayoutResult(PdfPage page, RectangleF bounds) { Page = page; Bounds = bounds; }
    /// <summary>The page the layout ended on.</summary>
    public PdfPage Page { get; }
    /// <summary>What was drawn on that last page.</summary>
    public RectangleF Bounds { get; }
}

/// <summary>What a drawing needs to know only when the document is written.</summary>
internal readonly record struct RenderContext(int PageNumber, int PageCount);

public class PdfGraphics
{
    private static readonly XGraphics Measure =
        XGraphics.CreateMeasureContext(new XSize(10000, 10000), XGraphicsUnit.Point, XPageDirection.Downwards);

    private readonly Func<SizeF> _size;
    private readonly List<Action<XGraphics, RenderContext>> _operations = new();

    internal PdfGraphics(Func<SizeF> size) => _size = size;

    /// <summary>The drawable area: a page's client area or a template's bounds.</summary>
    public SizeF Size => _size();

    public void DrawString(string s, PdfFont font, PdfBrush brush, PointF point) =>
        DrawText(_ => s, font, brush, point.X, point.Y, null, null);

    public void DrawString(string s, PdfFont font, PdfBrush brush, RectangleF layoutRectangle, PdfStringFormat format) =>
        DrawText(_ => s, font, brush, layoutRectangle.X, layoutRectangle.Y, layoutRectangle, format);

    public void DrawLine(PdfPen pen, float x1, float y1, float x2, float y2)
    {
        if (pen.IsVisible)
        {
            _operations.Add((g, _) => g.DrawLine(pen.ToXPen(), x1, y1, x2, y2));
        }
    }

    public void DrawImage(PdfImage image, PointF point, SizeF size) =>
        DrawImage(image, new RectangleF(point, size));

    public void DrawImage(PdfImage image, RectangleF rectangle) =>
        _operations.Add((g, _) => g.DrawImage(image.XImage, rectangle.X, rectangle.Y, rectangle.Width, rectangle.Height));

    internal void FillRectangle(PdfBrush brush, RectangleF r)
    {
        if (brush != null && brush.IsVisible)
        {
            _operations.Add((g, _) => g.DrawRectangle(brush.ToXBrush(), r.X, r.Y, r.Width, r.Height));
        }
    }

    /// <summary>Text whose value is known only when the page is written (page number and count).</summary>
    internal void DrawText(Func<RenderContext, string> text, PdfFont font, PdfBrush brush, float x, float y,
        RectangleF? bounds, PdfStringFormat format)
    {
        if (brush != null && !brush.IsVisible)
        {
            return;
        }

        _operations.Add((g, context) =>
        {
            string s = text(context);
            if (string.IsNullOrEmpty(s))
            {
                return;
            }

            XBrush xBrush = brush?.ToXBrush() ?? XBrushes.Black;
            List<string> lines = bounds.HasValue ? WrapLines(s, font, bounds.Value.Width) : SplitLines(s);
            float lineHeight = font.LineHeight;
            float top = y;
            if (bounds.HasValue && format != null)
            {
                float free = bounds.Value.Height - lines.Count * lineHeight;
                top += format.LineAlignment switch
                {
                    PdfVerticalAlignment.Middle => free / 2,
                    PdfVerticalAlignment.Bottom => free,
                    _ => 0,
                };
            }

            foreach (string line in lines)
            {
                float left = x;
                if (bounds.HasValue && format != null && format.Alignment is PdfTextAlignment.Center or PdfTextAlignment.Right)
                {
                    float free = bounds.Value.Width - MeasureWidth(line, font);
                    left += format.Alignment == PdfTextAlignment.Center ? free / 2 : free;
                }

                g.DrawString(line, font.XFont, xBrush, new XRect(left, top, Math.Max(1, MeasureWidth(line, font)), lineHeight),
                    XStringFormats.TopLeft);
                top += lineHeight;
            }
        });
    }

    internal void Render(XGraphics g, RenderContext context, float x, float y)
    {
        XGraphicsState state = g.Save();
        g.TranslateTransform(x, y);
        foreach (var operation in _operations)
        {
            operation(g, context);
        }
        g.Restore(state);
    }

    internal static float MeasureWidth(string s, PdfFont font) =>
        string.IsNullOrEmpty(s) ? 0 : (float)Measure.MeasureString(s, font.XFont).Width;

    /// <summary>Height of a text wrapped to the given width.</summary>
    internal static float MeasureHeight(string s, PdfFont font, float width) =>
        string.IsNullOrEmpty(s) ? 0 : WrapLines(s, font, width).Count * font.LineHeight;

    private static List<string> SplitLines(string s) => s.Replace("\r\n", "\n").Split('\n').ToList();

    /// <summary>Breaks each line of the text at spaces (or inside a word too long for the width).</summary>
    internal static List<string> WrapLines(string s, PdfFont font, float width)
    {
        var lines = new List<string>();
        foreach (string paragraph in SplitLines(s))
        {
            string line = string.Empty;
            foreach (string word in paragraph.Split(' '))
            {
                string candidate = line.Length == 0 ? word : line + " " + word;
                if (MeasureWidth(candidate, font) <= width || candidate.Length <= 1)
                {
                    line = candidate;
                    continue;
                }

                if (line.Length > 0)
                {
                    lines.Add(line);
                }

                line = word;
                while (line.Length > 1 && MeasureWidth(line, font) > width)
                {
                    int fit = 1;
                    while (fit < line.Length && MeasureWidth(line.Substring(0, fit + 1), font) <= width)
                    {
                        fit++;
                    }
                    lines.Add(line.Substring(0, fit));
                    line = line.Substring(fit);
                }
            }
            lines.Add(line);
        }
        return lines;
    }
}

/// <summary>A value drawn per page when the document is written.</summary>
public abstract class PdfAutomaticField
{
    protected PdfAutomaticField(PdfFont font, PdfBrush brush) { Font = font; Brush = brush; }
    public PdfFont Font { get; set; }
    public PdfBrush Brush { get; set; }
    internal abstract string GetValue(RenderContext context);

    public void Draw(PdfGraphics graphics, PointF location) =>
        graphics.DrawText(GetValue, Font, Brush, location.X, location.Y, null, null);
}

public class PdfPageNumberField : PdfAutomaticField
{
    public PdfPageNumberField(PdfFont font, PdfBrush brush) : base(font, brush) { }
    internal override string GetValue(RenderContext context) => context.PageNumber.ToString();
}

public class PdfPageCountField : PdfAutomaticField
{
    public PdfPageCountField(PdfFont font, PdfBrush brush) : base(font, brush) { }
    internal override string GetValue(RenderContext context) => context.PageCount.ToString();
}

/// <summary>A format string whose {0}, {1}, ... are the given fields' values.</summary>
public class PdfCompositeField : PdfAutomaticField
{
    private readonly string _text;
    private readonly PdfAutomaticField[] _fields;

    public PdfCompositeField(PdfFont font, PdfBrush brush, string text, params PdfAutomaticField[] list) : base(font, brush)
    {
        _text = text;
        _fields = list;
    }

    internal override string GetValue(RenderContext context) =>
        string.Format(_text, _fields.Select(f => (object)f.GetValue(context)).ToArray());
}
