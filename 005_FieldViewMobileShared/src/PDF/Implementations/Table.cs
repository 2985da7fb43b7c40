/*
 * Holds read-only table content for PDF layout: column headers, row headers, rows of cells, a
 * style and the indexes of large columns. One constructor stores the given ICell lists as they
 * are. The other copies Cell[] lists into new ICell lists. Both make LargeColumnIndexes an empty
 * list when none is given.
 */
using FieldViewMobile.Shared.PDF.Implementations;
using FieldViewMobile.Shared.PDF.Interfaces;

namespace FieldViewMobile.Shared.PDF.Implementations;

public class Table : ITable
{
    public List<ICell[]> ColumnHeaders { get; }
    public List<ICell[]> RowHeaders { get; }
    public List<ICell[]> Cells { get; }
    public List<int> LargeColumnIndexes { get; }
    public PdfTableStyle TableStyle { get; }

    public Table(List<ICell[]> columnHeaders, List<ICell[]> rowHeaders, List<ICell[]> cells, PdfTableStyle tableStyle, List<int> largeColumns = null)
    {
        ColumnHeaders = columnHeaders;
        RowHeaders = rowHeaders;
        Cells = cells;
        TableStyle = tableStyle;
        LargeColumnIndexes = largeColumns ?? new List<int>();
    }

    public Table(List<Cell[]> columnHeaders, List<Cell[]> rowHeaders, List<Cell[]> cells, PdfTableStyle tableStyle, List<int> largeColumns = null)
    {
        // A null argument leaves its property null; non-null lists are copied, so later changes to
        // the caller's list do not reach this table.
        if (columnHeaders != null)
            ColumnHeaders = new List<ICell[]>(columnHeaders);

        if (rowHeaders != null)
            RowHeaders = new List<ICell[]>(rowHeaders);
        
        if (cells != null)
            Cells = new List<ICell[]>(cells);

        TableStyle = tableStyle;
        LargeColumnIndexes = largeColumns ?? new List<int>();
    }
}
