// Stand-in for Syncfusion.Pdf.Grid (not served): a table of header rows and rows whose cells hold
// text or a nested grid, with spans, fonts, brushes, borders, padding, background images and a
// BeginCellLayout event, laid out down the page and onto new pages as rows run out of room.
using System.Collections;
using Syncfusion.Drawing;
using Syncfusion.Pdf.Graphics;

namespace Syncfusion.Pdf.Grid;

public enum PdfBorderOverlapStyle
{
    /// <summary>
    /// Syncfusion's PdfBorderOverlapStyle also has an Inside member, which this stub does not
    /// define.
    /// </summary>
    Overlap,
}

public class PdfBorders
{
    public PdfPen Left { get; set; }
    public PdfPen Right { get; set; }
    public PdfPen Top { get; set; }
    public PdfPen Bottom { get; set; }

    public PdfPen All
    {
        set => Left = Right = Top = Bottom = value;
    }
}

public class PdfGridStyle
{
    /// <summary>
    /// Stored but never read by the layout below, so cell borders are drawn the same whatever it
    /// holds; in Syncfusion this setting decides how the borders of neighbouring cells meet.
    /// </summary>
    public PdfBorderOverlapStyle BorderOverlapStyle { get; set; }
    public PdfBrush TextBrush { get; set; }
    public PdfPaddings CellPadding { get; set; }
    public bool AllowHorizontalOverflow { get; set; }
}

public class PdfGridCellStyle
{
    public PdfBrush BackgroundBrush { get; set; }
    public PdfBrush TextBrush { get; set; }
    public PdfFont Font { get; set; }
    public PdfImage BackgroundImage { get; set; }
    public PdfBorders Borders { get; set; } = new();
}

public class PdfGridBeginCellLayoutEventArgs : EventArgs
{
    internal PdfGridBeginCellLayoutEventArgs(PdfGraphics graphics, RectangleF bounds, PdfGridCellStyle style)
    {
        Graphics = graphics;
        Bounds = bounds;
        Style = style;
    }

    public PdfGraphics Graphics { get; }
    public RectangleF Bounds { get; }
    public PdfGridCellStyle Style { get; }
}

public class PdfGridLayoutResult : PdfLayoutResult
{
    internal PdfGridLayoutResult(PdfPage page, RectangleF bounds) : base(page, bounds) { }
}

public class PdfGridColumn
{
    /// <summary>0 until set: the column then shares the width the set columns leave.</summary>
    public float Width { get; set; }
}

public class PdfGridColumnCollection : IEnumerable<PdfGridColumn>
{
    private readonly List<PdfGridColumn> _columns = new();

    public int Count => _columns.Count;
    public PdfGridColumn this[int index] => _columns[index];

    public void Add(int count)
    {
        for (int i = 0; i < count; i++)
        {
            _columns.Add(new PdfGridColumn());
        }
    }

    public IEnumerator<PdfGridColumn> GetEnumerator() => _columns.GetEnumerator();
    IEnumerator IEnumerable.GetEnumerator() => GetEnumerator();
}

public abstract class PdfGridRowList : IEnumerable<PdfGridRow>
{
    private protected readonly PdfGrid Grid;
    private protected readonly List<PdfGridRow> Rows = new();

    private protected PdfGridRowList(PdfGrid grid) => Grid = grid;
    public PdfGridRow this[int index] => Rows[index];
    public IEnumerator<PdfGridRow> GetEnumerator() => Rows.GetEnumerator();
    IEnumerator IEnumerable.GetEnumerator() => GetEnumerator();
}

public class PdfGridRowCollection : PdfGridRowList
{
    internal PdfGridRowCollection(PdfGrid grid) : base(grid) { }

    public PdfGridRow Add()
    {
        var row = new PdfGridRow(Grid);
        Rows.Add(row);
        return row;
    }
}

public class PdfGridHeaderCollection : PdfGridRowList
{
    internal PdfGridHeaderCollection(PdfGrid grid) : base(grid) { }

    public void Add(int count)
    {
        for (int i = 0; i < count; i++)
        {
            Rows.Add(new PdfGridRow(Grid));
        }
    }
}

public class PdfGridRow
{
    internal PdfGridRow(PdfGrid grid) => Cells = new PdfGridCellCollection(grid);

    public PdfGridCellCollection Cells { get; }

    /// <summary>Least height of the row; a taller content makes it taller.</summary>
    public float Height { get; set; }
}

/// <summary>One cell per column of the grid.</summary>
public class PdfGridCellCollection : IEnumerable<PdfGridCell>
{
    private readonly PdfGrid _grid;
    private readonly List<PdfGridCell> _cells = new();

    internal PdfGridCellCollection(PdfGrid grid) => _grid = grid;

    public int Count => _grid.Columns.Count;

    public PdfGridCell this[int index]
    {
        get
        {
            while (_cells.Count < Count)
            {
                _cells.Add(new PdfGridCell(_grid, _cells.Count));
            }
            return _cells[index];
        }
    }

    public IEnumerator<PdfGridCell> GetEnumerator()
    {
        for (int i = 0; i < Count; i++)
        {
            yield return this[i];
        }
    }

    IEnumerator IEnumerable.GetEnumerator() => GetEnumerator();
}

public class PdfGridCell
{
    private readonly PdfGrid _grid;
    private readonly int _columnIndex;

    internal PdfGridCell(PdfGrid grid, int columnIndex)
    {
        _grid = grid;
        _columnIndex = columnIndex;
    }

    /// <summary>A string, or a PdfGrid drawn inside the cell.</summary>
    public object Value { get; set; }
    public int ColumnSpan { get; set; } = 1;
    public PdfGridCellStyle Style { get; set; } = new();
    public PdfStringFormat StringFormat { get; set; } = new();

    /// <summary>Width of the columns the cell spans, as the grid would be laid out on a default page.</summary>
    public float Width => _grid.SpanWidth(_grid.GetColumnWidths(PdfGrid.DefaultLayoutWidth), _columnIndex, ColumnSpan);
}

public class PdfGrid
{
    /// <summary>The client width of a default page (A4 with 40-point margins), for sizes asked before layout.</summary>
    internal const float DefaultLayoutWidth = 515;

    private static readonly PdfFont DefaultFont = new PdfStandardFont(PdfFontFamily.Helvetica, 8);
    private static readonly PdfPaddings DefaultPadding = new(2, 2, 2, 2);

    public PdfGrid()
    {
        Headers = new PdfGridHeaderCollection(this);
        Rows = new PdfGridRowCollection(this);
    }

    public PdfGridStyle Style { get; set; } = new();
    /// <summary>
    /// Never read in this stub. Draw always moves a row that does not fit whole onto the next page,
    /// and draws a row taller than a page past the page's bottom. Syncfusion, where this defaults
    /// to true as here, splits such a row across pages.
    /// </summary>
    public bool AllowRowBreakAcrossPages { get; set; } = true;
    public PdfGridColumnCollection Columns { get; } = new();
    public PdfGridHeaderCollection Headers { get; }
    public PdfGridRowCollection Rows { get; }

    public event EventHandler<PdfGridBeginCellLayoutEventArgs> BeginCellLayout;

    /// <summary>
    /// Draws the header rows, then the rows, from the location down. A row that does not fit below
    /// goes whole onto the next page (added when needed).
    /// </summary>
    public PdfGridLayoutResult Draw(PdfPage page, PointF location)
    {
        float[] widths = GetColumnWidths(page.Graphics.Size.Width - location.X);
        float y = location.Y;
        float top = location.Y;
        foreach (PdfGridRow row in Headers.Concat(Rows))
        {
            float height = GetRowHeight(row, widths);
            if (y + height > page.Graphics.Size.Height && y > 0)
            {
                page = page.Document.Pages.Next(page);
                y = 0;
                top = 0;
            }
            DrawRow(page.Graphics, row, widths, location.X, y, height);
            y += height;
        }
        return new PdfGridLayoutResult(page, new RectangleF(location.X, top, widths.Sum(), y - top));
    }

    internal float[] GetColumnWidths(float available)
    {
        float[] widths = Columns.Select(c => c.Width).ToArray();
        int shared = widths.Count(w => w <= 0);
        float set = widths.Where(w => w > 0).Sum();
        if (shared > 0)
        {
            float share = Math.Max(0, available - set) / shared;
            for (int i = 0; i < widths.Length; i++)
            {
                widths[i] = widths[i] > 0 ? widths[i] : share;
            }
        }
        else if (set > available && !Style.AllowHorizontalOverflow && available > 0)
        {
            widths = widths.Select(w => w * available / set).ToArray();
        }
        return widths;
    }

    internal float SpanWidth(float[] widths, int column, int span) =>
        widths.Skip(column).Take(Math.Max(1, span)).Sum();

    private float GetHeight(float width)
    {
        float[] widths = GetColumnWidths(width);
        return Headers.Concat(Rows).Sum(row => GetRowHeight(row, widths));
    }

    private void DrawInside(PdfGraphics graphics, float x, float y, float width)
    {
        float[] widths = GetColumnWidths(width);
        foreach (PdfGridRow row in Headers.Concat(Rows))
        {
            float height = GetRowHeight(row, widths);
            DrawRow(graphics, row, widths, x, y, height);
            y += height;
        }
    }

    /// <summary>The cells of a row with the column each starts at and its width; a span hides the cells it covers.</summary>
    private IEnumerable<(PdfGridCell Cell, float Offset, float Width)> LayoutCells(PdfGridRow row, float[] widths)
    {
        float offset = 0;
        for (int column = 0; column < widths.Length;)
        {
            PdfGridCell cell = row.Cells[column];
            int span = Math.Clamp(cell.ColumnSpan, 1, widths.Length - column);
            float width = SpanWidth(widths, column, span);
            yield return (cell, offset, width);
            offset += width;
            column += span;
        }
    }

    private float GetRowHeight(PdfGridRow row, float[] widths)
    {
        PdfPaddings padding = Style.CellPadding ?? DefaultPadding;
        float content = 0;
        foreach (var (cell, _, width) in LayoutCells(row, widths))
        {
            float inner = width - padding.Left - padding.Right;
            PdfFont font = cell.Style.Font ?? DefaultFont;
            float height = cell.Value is PdfGrid nested
                ? nested.GetHeight(inner)
                : Math.Max(font.LineHeight, PdfGraphics.MeasureHeight(cell.Value?.ToString(), font, inner));
            content = Math.Max(content, height + padding.Top + padding.Bottom);
        }
        return Math.Max(row.Height, content);
    }

    private void DrawRow(PdfGraphics graphics, PdfGridRow row, float[] widths, float x, float y, float height)
    {
        PdfPaddings padding = Style.CellPadding ?? DefaultPadding;
        foreach (var (cell, offset, width) in LayoutCells(row, widths))
        {
            var bounds = new RectangleF(x + offset, y, width, height);
            PdfGridCellStyle style = cell.Style;
            BeginCellLayout?.Invoke(this, new PdfGridBeginCellLayoutEventArgs(graphics, bounds, style));

            graphics.FillRectangle(style.BackgroundBrush, bounds);
            if (style.BackgroundImage != null)
            {
                graphics.DrawImage(style.BackgroundImage, bounds);
            }

            var inner = new RectangleF(bounds.X + padding.Left, bounds.Y + padding.Top,
                width - padding.Left - padding.Right, height - padding.Top - padding.Bottom);
            if (cell.Value is PdfGrid nested)
            {
                nested.DrawInside(graphics, inner.X, inner.Y, inner.Width);
            }
            else if (cell.Value != null)
            {
                graphics.DrawString(cell.Value.ToString(), style.Font ?? DefaultFont, style.TextBrush ?? Style.TextBrush,
                    inner, cell.StringFormat);
            }

            PdfBorders borders = style.Borders;
            if (borders.Top != null) graphics.DrawLine(borders.Top, bounds.X, bounds.Y, bounds.X + width, bounds.Y);
            if (borders.Bottom != null) graphics.DrawLine(borders.Bottom, bounds.X, bounds.Bottom, bounds.X + width, bounds.Bottom);
            if (borders.Left != null) graphics.DrawLine(borders.Left, bounds.X, bounds.Y, bounds.X, bounds.Bottom);
            if (borders.Right != null) graphics.DrawLine(borders.Right, bounds.X + width, bounds.Y, bounds.X + width, bounds.Bottom);
        }
    }
}
