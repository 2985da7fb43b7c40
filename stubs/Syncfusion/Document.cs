// Stand-in for Syncfusion.Pdf's document model (not served): pages with margins, a header and
// footer template repeated on every page, and saving, which writes the recorded drawings as a real
// PDF through PdfSharpCore.
using PdfSharpCore.Drawing;
using Syncfusion.Drawing;
using Syncfusion.Pdf.Graphics;

namespace Syncfusion.Pdf;

public class PdfDocument
{
    public PdfDocument()
    {
        Pages = new PdfPageCollection(this);
    }

    public PdfPageSettings PageSettings { get; } = new();
    public PdfPageCollection Pages { get; }
    public PdfDocumentTemplate Template { get; } = new();

    public void Save(Stream stream)
    {
        using var document = new PdfSharpCore.Pdf.PdfDocument();
        PdfPageSettings settings = PageSettings;
        float topHeight = Template.Top?.Height ?? 0;
        for (int i = 0; i < Pages.Count; i++)
        {
            PdfSharpCore.Pdf.PdfPage page = document.AddPage();
            page.Width = XUnit.FromPoint(settings.Width);
            page.Height = XUnit.FromPoint(settings.Height);
            using XGraphics g = XGraphics.FromPdfPage(page);
            var context = new RenderContext(i + 1, Pages.Count);
            Template.Top?.Graphics.Render(g, context, settings.Left, settings.Top);
            Pages[i].Graphics.Render(g, context, settings.Left, settings.Top + topHeight);
            Template.Bottom?.Graphics.Render(g, context, settings.Left,
                settings.Height - settings.Bottom - Template.Bottom.Height);
        }
        document.Save(stream, false);
    }

    public void Close(bool completely)
    {
        Pages.Clear();
    }

    /// <summary>Client area of a page: inside the margins, between the header and the footer.</summary>
    internal SizeF ClientSize => new(
        PageSettings.Width - PageSettings.Left - PageSettings.Right,
        PageSettings.Height - PageSettings.Top - PageSettings.Bottom - (Template.Top?.Height ?? 0) - (Template.Bottom?.Height ?? 0));
}

/// <summary>A4 portrait in points, 40-point margins until set.</summary>
public class PdfPageSettings
{
    public float Width { get; set; } = 595;
    public float Height { get; set; } = 842;
    internal float Left { get; private set; } = 40;
    internal float Right { get; private set; } = 40;
    internal float Top { get; private set; } = 40;
    internal float Bottom { get; private set; } = 40;

    public void SetMargins(float leftRight, float topBottom)
    {
        Left = Right = leftRight;
        Top = Bottom = topBottom;
    }
}

public class PdfPageCollection
{
    private readonly PdfDocument _document;
    private readonly List<PdfPage> _pages = new();

    internal PdfPageCollection(PdfDocument document) => _document = document;

    public int Count => _pages.Count;
    public PdfPage this[int index] => _pages[index];

    public PdfPage Add()
    {
        var page = new PdfPage(_document);
        _pages.Add(page);
        return page;
    }

    /// <summary>The page after the given one, added when it is the last.</summary>
    internal PdfPage Next(PdfPage page)
    {
        int index = _pages.IndexOf(page) + 1;
        return index < _pages.Count ? _pages[index] : Add();
    }

    internal void Clear() => _pages.Clear();
}

public class PdfPage
{
    internal PdfPage(PdfDocument document)
    {
        Document = document;
        Graphics = new PdfGraphics(() => document.ClientSize);
    }

    internal PdfDocument Document { get; }
    public PdfGraphics Graphics { get; }
}

public class PdfDocumentTemplate
{
    public PdfPageTemplateElement Top { get; set; }
    public PdfPageTemplateElement Bottom { get; set; }
}

/// <summary>A band drawn on every page; as Top or Bottom it is docked to that edge of the client area.</summary>
public class PdfPageTemplateElement
{
    public PdfPageTemplateElement(RectangleF bounds)
    {
        Width = bounds.Width;
        Height = bounds.Height;
        Graphics = new PdfGraphics(() => new SizeF(Width, Height));
    }

    public float Width { get; }
    public float Height { get; }
    public PdfGraphics Graphics { get; }
}
