using System.Collections.Generic;

namespace FieldViewMobile.Shared.PDF.Interfaces
{
    public enum PdfTableStyle
    {
        TableGroup,
        Default,
        // Table groups are the data tables that are split to fit the page width.
        Data = TableGroup,
    }

    /// <summary>
    /// Each list entry is one row of cells. LargeColumnIndexes are zero-based column positions.
    /// </summary>
    public interface ITable
    {
        // Header row of the Table.
        // We're using a list of cells, instead of a single set, so we can handle multiple headers.
        List<ICell[]> ColumnHeaders { get; }
        // Rows below the Header.
        List<ICell[]> RowHeaders { get; }
        // All cells in the table.
        List<ICell[]> Cells { get; }

        PdfTableStyle TableStyle { get; }

        // Tell the application which columns are large.
        List<int> LargeColumnIndexes { get; }
    }
}
