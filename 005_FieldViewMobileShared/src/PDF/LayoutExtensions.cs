/*
 * Lays out a form as a Syncfusion PDF: page margins, a header band with text, a footer band with
 * logo, timestamp, text and page counter, then a metadata grid at the top of the first page,
 * followed by the form's data tables drawn one below another. LayoutAsync drives the whole flow:
 * SplitTables cuts wide Data tables into column chunks, BuildNewGrid and its Populate helpers turn
 * each table into a PdfGrid, and DrawGrid places it. The static _nextDrawY and _currentPage carry
 * the drawing position and page from one grid to the next, and LayoutAsync sets both before any
 * grid is drawn. Cell images are attached as background images and then redrawn unstretched by
 * OnBeginCellLayout.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Threading.Tasks;
using Syncfusion.Drawing;
using Syncfusion.Pdf;
using Syncfusion.Pdf.Graphics;
using Syncfusion.Pdf.Grid;

namespace FieldViewMobile.Shared.PDF
{
    internal static class LayoutExtensions
    {
        /// <summary>
        /// Longest array in the list, or 0 for a null or empty list. For cell rows this is a column
        /// count; for RowHeaders, whose arrays run down the rows, it is a row count.
        /// </summary>
        private static int GetMaxLengthOrDefault(List<FieldViewMobile.Shared.PDF.Interfaces.ICell[]> list) =>
            list == null || !list.Any() ? 0 : list.Max(c => c.Length);

        /// <summary>
        /// Split the front end data table if it is too long since we have limited space
        /// </summary>
        private static List<FieldViewMobile.Shared.PDF.Interfaces.ITable> SplitTables(List<FieldViewMobile.Shared.PDF.Interfaces.ITable> tables)
        {
            // Each Data table becomes one or more TableGroup subtables, each holding a run of
            // consecutive data columns that fits a fixed slot budget.
            List<FieldViewMobile.Shared.PDF.Interfaces.ITable> splittedTables = new List<FieldViewMobile.Shared.PDF.Interfaces.ITable>();
            foreach (var table in tables)
            {
                if (table.TableStyle == FieldViewMobile.Shared.PDF.Interfaces.PdfTableStyle.Data)
                {
                    // Row-header columns are repeated in every chunk, so they use up slots from
                    // the budget of 6.
                    int numberOfRowHeaders = table.RowHeaders?.Count ?? 0;

                    // Slots available for data columns per chunk: with one row header a chunk
                    // holds up to 5 normal columns, and a large column costs 2 slots.
                    int numberOfRecords = 6 - numberOfRowHeaders;
                    int numberOfCells = GetMaxLengthOrDefault(table.Cells);
                    int numberOfColumnHeaders = GetMaxLengthOrDefault(table.ColumnHeaders);

                    // Count of data columns, taken from the widest cell row or from the widest
                    // header row minus its leading row-header cells. Example: 7 cells against a
                    // 9-cell header row with 1 row header gives max(7, 8) = 8.
                    int numberOfRows = Math.Max(numberOfCells, numberOfColumnHeaders - numberOfRowHeaders);
                    int currentStartingIndex = 0;
                    while (currentStartingIndex < numberOfRows)
                    {
                        List<int> cellIndexes = new List<int>();
                        List<int> largeColumnIndexes = new List<int>();
                        int narrowColumnspace = numberOfRecords;
                        int currentRowStartingIndex = currentStartingIndex;
                        // Example with 1 row header (5 slots) and large column at grid index 3
                        // (data column 2): columns 0, 1, 2 (counted twice) and 3 fill the slots,
                        // and the next chunk starts at column 4.
                        for (;  currentStartingIndex < numberOfRows && narrowColumnspace > 0;  currentStartingIndex++, narrowColumnspace--)
                        {
                            int actualIndex = currentStartingIndex + numberOfRowHeaders;
                            if (table.LargeColumnIndexes.Contains(actualIndex))
                            {
                                // A large column that does not fit leaves the loop without the
                                // increment, so it becomes the first column of the next chunk.
                                if (narrowColumnspace <= 1)
                                {
                                    break;
                                }
                                narrowColumnspace--;
                                // Stored as a grid column index in the subtable, keeping the
                                // row-header offset, which is what the width pass in LayoutAsync
                                // compares against.
                                largeColumnIndexes.Add(actualIndex - currentRowStartingIndex);
                            }
                            cellIndexes.Add(currentStartingIndex);
                        }

                        // Each data row keeps only this chunk's columns. cellIndexes are
                        // ascending, so stopping at the first index past a short row's end drops
                        // only the missing tail.
                        List<FieldViewMobile.Shared.PDF.Interfaces.ICell[]> cells = table.Cells.Select(x =>
                            {
                                List<FieldViewMobile.Shared.PDF.Interfaces.ICell> rowCells = new List<FieldViewMobile.Shared.PDF.Interfaces.ICell>();
                                foreach (int i in cellIndexes)
                                {
                                    if (i >= x.Length)
                                    {
                                        break;
                                    }
                                    rowCells.Add(x[i]);
                                }

                                return rowCells.ToArray();
                            })
                            .ToList();

                        Implementations.Table subTable = new(
                            table.ColumnHeaders
                                .Select(x =>
                                {
                                    // Header rows whose first cell spans all columns are kept only
                                    // in the first chunk; the other chunks get null here, which
                                    // the Where below removes.
                                    if (x[0].SpansAllColumns)
                                    {
                                        return currentRowStartingIndex == 0 ? x : null;
                                    }
                                    
                                    List<FieldViewMobile.Shared.PDF.Interfaces.ICell> cellList = new List<FieldViewMobile.Shared.PDF.Interfaces.ICell>();
                                    // Copies the leading row-header cells of this header row so
                                    // the chunk's column headers line up with the row-header
                                    // columns of the subtable.
                                    for (int i = 0; i < numberOfRowHeaders; i++)
                                    {
                                        cellList.Add(x[i]);
                                    }
                                    
                                    foreach (int i in cellIndexes)
                                    {
                                        if (i + numberOfRowHeaders >= x.Length)
                                        {
                                            break;
                                        }
                                        cellList.Add(x[i + numberOfRowHeaders]);
                                    }

                                    return cellList.ToArray();
                                })
                                .Where(x => x != null)
                                .ToList()
                            ,
                            table.RowHeaders,
                            cells,
                            FieldViewMobile.Shared.PDF.Interfaces.PdfTableStyle.TableGroup,
                            largeColumnIndexes);

                        // Subtables are styled as TableGroup, which is Data, so each gets the
                        // Data column-width pass in LayoutAsync.
                        splittedTables.Add(subTable);
                    }
                }
                else
                {
                    // Tables of any other style go through unchanged and keep their order in the
                    // output.
                    splittedTables.Add(table);
                }
            }

            return splittedTables;
        }

        /// <summary>
        /// Vertical position on _currentPage where the next grid starts. Being static, this and
        /// _currentPage hold the state of one layout at a time.
        /// </summary>
        private static float _nextDrawY;
        private static PdfPage _currentPage;

        internal static async Task LayoutAsync(this PdfDocument pdf, FieldViewMobile.Shared.PDF.Interfaces.IFormData formData)
        {
            pdf.PageSettings.SetMargins(40, 20); //borders & margins
            // The first page; DrawGrid later moves _currentPage forward when a grid runs onto
            // further pages.
            _currentPage = pdf.Pages.Add();
            pdf.AddHeader(formData.HeaderText);
            pdf.AddFooter(formData.FooterText, formData.Logo);
            // Metadata goes at the top of the first page, and the Y it returns is where the first
            // data table begins.
            _nextDrawY = await AddMetaDataAsync(formData.MetaData);

            List<FieldViewMobile.Shared.PDF.Interfaces.ITable> splittedTables = SplitTables(formData.Data);

            foreach (FieldViewMobile.Shared.PDF.Interfaces.ITable table in splittedTables)
            {
                PdfGrid grid = await BuildNewGrid(table);

                // Grid column 0 gets 35 points, large columns 190, all others 95. With one row
                // header and five normal columns this gives 35 + 5 × 95 = 510; a large column
                // takes exactly two normal widths, matching the two slots it costs in SplitTables.
                if (table.TableStyle == FieldViewMobile.Shared.PDF.Interfaces.PdfTableStyle.Data)
                {
                    int index = 0;
                    foreach (PdfGridColumn col in grid.Columns)
                    {
                        if (index == 0)
                        {
                            col.Width = 35;
                        } else if (table.LargeColumnIndexes.Contains(index))
                        {
                            col.Width = 190;
                        }
                        else
                        {
                            col.Width = 95;
                        }

                        index++;
                    }
                }

                // Runs after population, so every cell of the top-level grid ends up with gray
                // borders whatever the populate steps set.
                grid.SetAllCellBorders();

                //make a bit of spacing between data and images
                if (table.ColumnHeaders != null && table.ColumnHeaders.Any() &&
                    table.ColumnHeaders.First().FirstOrDefault() != null)
                    _nextDrawY += 20;

                grid.DrawGrid(); //Now that our grid has been formatted, draw it
            }
        }

        private static void AddHeader(this PdfDocument pdf, string headerText)
        {
            // A band 50 points high across the page width. Set as Template.Top, so it is repeated
            // on every page.
            PdfPageTemplateElement header =
                new PdfPageTemplateElement(new RectangleF(0, 0, pdf.PageSettings.Width, 50));

            header.Graphics.DrawString(
                headerText,
                Fonts.HeaderFont,
                SolidBrush.BodyTextBrush,
                new PointF(0, 0));

            pdf.Template.Top = header;
        }

        private static void AddFooter(this PdfDocument pdfDocument, string footerText, byte[] footerLogo)
        {
            // A band 56 points high at the bottom of the page, holding the logo at top left, the
            // timestamp at bottom left, the footer text centered at the bottom, and the page
            // counter.
            var templateElement = new PdfPageTemplateElement(new RectangleF(new PointF(0, pdfDocument.PageSettings.Height - 56),
                new SizeF(pdfDocument.PageSettings.Width, 56)));

            // footerLogo must not be null, because MemoryStream throws ArgumentNullException for a
            // null buffer.
            var footerBitmapImage = new PdfBitmap(new MemoryStream(footerLogo));
            // The logo is fitted inside 100 × 56 with its aspect ratio kept; see
            // GetScaledImageSize.
            var imageSize = GetScaledImageSize(footerBitmapImage, 100, 56);
            var imageLocation = new PointF(0, 0);
            templateElement.Graphics.DrawImage(footerBitmapImage, imageLocation, imageSize);

            // Taken once when the footer is built, so every page shows the same time.
            var timeStampString = GetDateString(DateTime.Now);
            var timeStampStringFormat = new PdfStringFormat();
            timeStampStringFormat.Alignment = PdfTextAlignment.Left;
            timeStampStringFormat.LineAlignment = PdfVerticalAlignment.Bottom;
            var timeStampLocation = new PointF(0, 0);
            var timeStampSize = new SizeF(templateElement.Width, templateElement.Height);
            templateElement.Graphics.DrawString(timeStampString, Fonts.FooterFont,
                SolidBrush.BodyTextBrush,
                new RectangleF(timeStampLocation, timeStampSize), timeStampStringFormat);

            var footerTextStringFormat = new PdfStringFormat();
            footerTextStringFormat.Alignment = PdfTextAlignment.Center;
            footerTextStringFormat.LineAlignment = PdfVerticalAlignment.Bottom;
            var footerTextLocation = new PointF(0, 0);
            var footerTextSize = new SizeF(templateElement.Width, templateElement.Height);
            templateElement.Graphics.DrawString(footerText, Fonts.FooterFont,
                SolidBrush.BodyTextBrush,
                new RectangleF(footerTextLocation, footerTextSize), footerTextStringFormat);

            var pageNumber = new PdfPageNumberField(Fonts.FooterFont, SolidBrush.BodyTextBrush);
            var pageCount = new PdfPageCountField(Fonts.FooterFont, SolidBrush.BodyTextBrush);
            // The page number and page count fields are filled in per page when the document is
            // rendered.
            PdfCompositeField compositeField = new PdfCompositeField(Fonts.FooterFont, SolidBrush.BodyTextBrush,
                "Page {0} of {1}", pageNumber, pageCount);
            // Fixed offset inside the footer band, placing the counter toward the right side of
            // the page.
            PointF location = new PointF(450, 38);
            compositeField.Draw(templateElement.Graphics, location);

            pdfDocument.Template.Bottom = templateElement;
        }

        private static SizeF GetScaledImageSize(PdfImage image, float maxWidth, float maxHeight)
        {
            if (image != null)
            {
                // Fits the image inside the box with its aspect ratio kept. Example: a 200 × 100
                // image in 100 × 56 gives scale min(0.5, 0.56) = 0.5, so 100 × 50.
                float scale = Math.Min(maxWidth / image.Width, maxHeight / image.Height);
                return new SizeF(image.Width * scale, image.Height * scale);
            }
            else
            {
                // With no image, a square of a tenth of the smaller side is returned: 100 × 56
                // gives 5.6 × 5.6.
                float defaultSize = Math.Min(maxWidth / 10, maxHeight / 10);
                return new SizeF(defaultSize, defaultSize);
            }
            
        }

        private static async Task<float> AddMetaDataAsync(FieldViewMobile.Shared.PDF.Interfaces.ITable metaData)
        {
            // The first column holds the metadata labels and is fixed at 100 points; only bottom
            // borders are drawn, giving an underlined list.
            PdfGrid metaDataGrid = await BuildNewGrid(metaData);
            metaDataGrid.Columns[0].Width = 100;
            metaDataGrid.SetBottomCellBorders();


            // Drawn directly on _currentPage 20 points below the top of the page area.
            PointF layoutLocation = new PointF(0, 20);
            PdfGridLayoutResult result =
                metaDataGrid.Draw(_currentPage, layoutLocation);
            
            var pageRightMostPoint = _currentPage.Graphics.Size.Width;
            // The grid starts at Y = 20, so its bottom edge is its height plus 20, and the rule is
            // drawn there across the full page width.
            var metaDataGridBottomMostPoint = result.Bounds.Height + 20;

            _currentPage.Graphics.DrawLine(Pen.MetaDataHrPen, 0, metaDataGridBottomMostPoint, pageRightMostPoint,
                metaDataGridBottomMostPoint);

            // Example: a grid 80 high puts the rule at 100 and returns 20 + 100 + 2 = 122, so data
            // tables start 22 points below the rule.
            return layoutLocation.Y + metaDataGridBottomMostPoint + 2f;
        }

        private static async Task<PdfGrid> BuildNewGrid(FieldViewMobile.Shared.PDF.Interfaces.ITable source)
        {
            var grid = CreateStyledGrid(source.TableStyle);
            
            // Every grid, nested ones included, gets this handler, so cell background images are
            // drawn at their own scale.
            grid.BeginCellLayout += OnBeginCellLayout;

            // Column headers become grid header rows. RowHeaders is a list of header columns, each
            // array running down the rows, so its count is a column count and its longest array is
            // a row count.
            int columnHeadersCount = source.ColumnHeaders?.Count ?? 0;
            int rowHeadersCount = source.RowHeaders?.Count ?? 0;
            int rowCount = source.Cells?.Count ?? 0;
            int maxColumnSize = GetMaxLengthOrDefault(source.Cells);
            int maxViewColumnSize = GetMaxLengthOrDefault(source.ColumnHeaders);
            int maxRowSize = GetMaxLengthOrDefault(source.RowHeaders);

            int rows = Math.Max(rowCount, maxRowSize);
            // Example: 1 row-header column, cell rows up to 4 long and a 5-cell header row give
            // max(4 + 1, 5) = 5 columns.
            int columns = Math.Max(maxColumnSize + rowHeadersCount, maxViewColumnSize);
            
            // A grid with no data rows is kept from spreading past the page width.
            if (rowCount == 0) grid.Style.AllowHorizontalOverflow = false;
            
            grid.Columns.Add(columns);
            // Adds columnHeadersCount header rows above the body rows.
            grid.Headers.Add(columnHeadersCount);

            for (int r = 0; r < rows; r++)
            {
                grid.Rows.Add();
            }

            //Populate header cells, row headers, and data cells
            grid.PopulationColumnHeaders(source.ColumnHeaders, columnHeadersCount);
            // Row headers fill the leading columns; the data cells are then written after them,
            // shifted by rowHeadersCount.
            grid.PopulateRowHeaders(source.RowHeaders, rowHeadersCount);
            await grid.PopulateGridCellsAsync(source.Cells, rowHeadersCount);

            return grid;
        }

        /// <summary>
        /// Runs just before each cell is drawn. A cell without a background image is left to the
        /// default drawing.
        /// </summary>
        private static void OnBeginCellLayout(object sender, PdfGridBeginCellLayoutEventArgs args)
        {
            if (args.Style.BackgroundImage == null)
            {
                return;
            }

            //We need to remove the background image and draw it ourselves so it doesn't get stretched
            PdfImage image = args.Style.BackgroundImage;
            // Cleared first so Syncfusion does not stretch the image across the whole cell.
            args.Style.BackgroundImage = null;
            RectangleF bounds = args.Bounds;
            // The image is fitted into the cell minus 5 points of width and 15 of height, anchored
            // at top left. The 15 matches the extra row height that SetCellBackgroundImageAsync
            // adds, leaving room for the bottom-aligned caption. Example: a 95 × 265 cell gives a
            // 90 × 250 box.
            float width = bounds.Width - 5f;
            float height = bounds.Height - 15f;
            SizeF imageSize = GetScaledImageSize(image, width, height);
            args.Graphics.DrawImage(image,
                new RectangleF(bounds.X, bounds.Y, imageSize.Width, imageSize.Height));
        }

        private static void PopulationColumnHeaders(this PdfGrid grid,
            List<FieldViewMobile.Shared.PDF.Interfaces.ICell[]> headers,
            int columnHeadersCount)
        {
            // headers must hold at least columnHeadersCount arrays, and each array must fit in the
            // grid's column count.
            for (int rowCount = 0; rowCount < columnHeadersCount; rowCount++)
            {
                FieldViewMobile.Shared.PDF.Interfaces.ICell[] row = headers[rowCount];

                for (int cellCount = 0; cellCount < row.Length; cellCount++)
                {
                    FieldViewMobile.Shared.PDF.Interfaces.ICell sourceCell = headers[rowCount][cellCount];
                    PdfGridCell gridCell = grid.Headers[rowCount].Cells[cellCount];

                    // A cell that spans all columns is styled as a group header across the full
                    // grid width.
                    int columnSpan = sourceCell.SpansAllColumns ? grid.Columns.Count : 1;
                    PdfGridCellStyle cellStyle =
                        sourceCell.SpansAllColumns ? Style.GroupHeaderStyle : Style.PdfGridStaticCellStyle;
                    gridCell.Value = sourceCell.Text;
                    gridCell.ColumnSpan = columnSpan;
                    gridCell.Style = cellStyle;
                }
            }
        }

        private static void PopulateRowHeaders(this PdfGrid grid, List<FieldViewMobile.Shared.PDF.Interfaces.ICell[]> headers, int rowHeadersCount)
        {
            for (int rowCount = 0; rowCount < rowHeadersCount; rowCount++)
            {
                FieldViewMobile.Shared.PDF.Interfaces.ICell[] row = headers[rowCount];

                for (int cellCount = 0; cellCount < row.Length; cellCount++)
                {
                    FieldViewMobile.Shared.PDF.Interfaces.ICell sourceCell = headers[rowCount][cellCount];
                    // Transposed: header array k fills grid column k, with its entries going down
                    // the rows.
                    PdfGridCell gridCell = grid.Rows[cellCount].Cells[rowCount];
                    gridCell.Value = sourceCell.Text;
                    gridCell.Style = Style.PdfGridStaticCellStyle;
                }
            }
        }

        private static async Task PopulateGridCellsAsync(this PdfGrid grid,
            List<FieldViewMobile.Shared.PDF.Interfaces.ICell[]> rows,
            int rowHeadersCount)
        {
            if (rows == null)
            {
                return;
            }

            for (int rowCount = 0; rowCount < rows.Count; rowCount++)
            {
                FieldViewMobile.Shared.PDF.Interfaces.ICell[] row = rows[rowCount];
                // Called before the cells are filled, so an image cell later in the row can still
                // override this height.
                AdjustRowHeightIfNeeded(grid, rowCount, row);

                for (int cellCount = 0; cellCount < row.Length; cellCount++)
                {
                    // Data cells sit to the right of the row-header columns.
                    int actualCellCount = cellCount + rowHeadersCount;
                    FieldViewMobile.Shared.PDF.Interfaces.ICell sourceCell = row[cellCount];
                    PdfGridCell gridCell = grid.Rows[rowCount].Cells[actualCellCount];
                    //If image table is provided, we need to create another grid to pass in here
                    if (sourceCell.ImageTable != null)
                    {
                        // A cell holding an image table receives a nested grid with hidden
                        // borders. The second populate call writes the image table's cells again,
                        // starting at column 0.
                        PdfGrid embeddedGrid = await BuildNewGrid(sourceCell.ImageTable);
                        await embeddedGrid.PopulateGridCellsAsync(sourceCell.ImageTable.Cells, 0);
                        embeddedGrid.HideAllCellBorders();
                        gridCell.Value = embeddedGrid;
                    }
                    else
                    {
                        gridCell.Value = sourceCell.Text;
                    }

                    //need to handle if they provided us an image
                    if (sourceCell.ImageBytes != null)
                    {
                        // Image cells take their height and alignment from the image and skip the
                        // color, font and span settings below.
                        await grid.SetCellBackgroundImageAsync(rowCount, sourceCell, gridCell);
                    }
                    else
                    {
                        // ColorHex is parsed as an HTML color string, and the cell spans the full
                        // grid width when flagged to do so.
                        Syncfusion.Drawing.Color color = Syncfusion.Drawing.ColorTranslator.FromHtml(sourceCell.ColorHex);
                        int columnSpan = sourceCell.SpansAllColumns ? grid.Columns.Count : 1;
                        gridCell.Style.BackgroundBrush = new PdfSolidBrush(color);
                        gridCell.Style.Font = sourceCell.IsBold ? Fonts.BoldBodyFont : Fonts.BodyFont;
                        gridCell.ColumnSpan = columnSpan;
                    }
                }
            }
        }

        private static void AdjustRowHeightIfNeeded(this PdfGrid grid, int rowIndex, FieldViewMobile.Shared.PDF.Interfaces.ICell[] row)
        {
            // A row of empty texts with no image tables is kept 25 points high so it does not
            // collapse. An empty array also matches, because All is true for no elements.
            if (row.All(c => string.IsNullOrEmpty(c.Text) && c.ImageTable == null))
            {
                grid.Rows[rowIndex].Height = 25;
            }
        }

        private static async Task SetCellBackgroundImageAsync(this PdfGrid grid, int r,
            FieldViewMobile.Shared.PDF.Interfaces.ICell sourceCell, PdfGridCell gridCell)
        {
            PdfBitmap cellImage = null;
            // The bytes are first loaded as they are; if that throws, they are converted to JPEG
            // through the registered IGeneratePdf and loaded again.
            try
            {
                MemoryStream inputStream = new MemoryStream(sourceCell.ImageBytes);
                cellImage = new PdfBitmap(inputStream);
            }
            //We want to first try to load the bytes directly. If it throws, we need to convert to jpeg and try again
            catch (Exception)
            {
                try
                {
                    MemoryStream inputStream = new MemoryStream(
                        await SharedContainer.Container.Resolve<FieldViewMobile.Shared.PDF.Interfaces.IGeneratePdf>()
                            .ConvertToJpeg(sourceCell.ImageBytes));
                    cellImage = new PdfBitmap(inputStream);
                }
                catch (Exception)
                {
                    //For some reason still threw exception
                    object value = gridCell.Value;
                    // If both loads fail, the cell text is prefixed with an error note and
                    // cellImage stays null.
                    gridCell.Value = $"Error Loading Image \n {value}";
                }
            }

            // Null when loading failed; GetScaledImageSize then returns its small square, so the
            // row still gets a height.
            gridCell.Style.BackgroundImage = cellImage;
            gridCell.StringFormat.LineAlignment = PdfVerticalAlignment.Bottom;
            gridCell.StringFormat.Alignment = PdfTextAlignment.Left;

            float maxHeight = 250f;
            // Uses the cell's width at the moment of this call.
            float maxWidth = gridCell.Width;
            SizeF imageSize = GetScaledImageSize(cellImage, maxWidth, maxHeight);
            // Images are capped at 250 points high. Example: a 400 × 300 image in a 95-wide cell
            // scales to 95 × 71.25, so the row is 86.25 high, with 15 points left below for the
            // caption.
            grid.Rows[r].Height = imageSize.Height + 15;
        }

        private static PdfGrid CreateStyledGrid(FieldViewMobile.Shared.PDF.Interfaces.PdfTableStyle tableStyle)
        {
            // All grids share overlapping borders, the body text brush and the default padding.
            var gridStyle = new PdfGridStyle
            {
                BorderOverlapStyle = PdfBorderOverlapStyle.Overlap,
                TextBrush = SolidBrush.BodyTextBrush,
                CellPadding = LayoutConstants.DefaultCellPadding,
            };
          
           // Rows are not split across pages, so a row that does not fit moves to the next page
           // whole.
           var grid = new PdfGrid
            {
                Style = gridStyle,
                AllowRowBreakAcrossPages = false,
            };

            return grid;
        }

        /// <summary>
        /// Only the bottom edge is gray, drawing a line under each metadata row.
        /// </summary>
        private static void SetBottomCellBorders(this PdfGrid grid)
        {
            foreach (PdfGridRow row in grid.Rows)
            {
                for (int cell = 0; cell < row.Cells.Count; cell++)
                {
                    row.Cells[cell].Style.Borders.Top = Pen.TransparentCellBorderPen;
                    row.Cells[cell].Style.Borders.Right = Pen.TransparentCellBorderPen;
                    row.Cells[cell].Style.Borders.Bottom = Pen.GrayCellBorderPen;
                    row.Cells[cell].Style.Borders.Left = Pen.TransparentCellBorderPen;
                }
            }
        }

        /// <summary>
        /// Used for nested image grids, so they show no borders inside their host cell.
        /// </summary>
        private static void HideAllCellBorders(this PdfGrid grid)
        {
            foreach (PdfGridRow row in grid.Rows)
            {
                for (int cell = 0; cell < row.Cells.Count; cell++)
                {
                    row.Cells[cell].Style.Borders.All = Pen.TransparentCellBorderPen;
                }
            }
        }
        
        /// <summary>
        /// Applies a gray border to every side of every body-row cell.
        /// </summary>
        private static void SetAllCellBorders(this PdfGrid grid)
        {
            foreach (PdfGridRow row in grid.Rows)
            {
                for (int cell = 0; cell < row.Cells.Count; cell++)
                {
                    row.Cells[cell].Style.Borders.All = Pen.GrayCellBorderPen;
                }
            }
        }

        /// <summary>
        /// Syncfusion may carry the grid onto further pages; the returned Bounds and Page describe
        /// where it ended, and that point becomes the start of the next grid.
        /// </summary>
        private static PdfLayoutResult DrawGrid(this PdfGrid grid)
        {
            // Draw the grid on the current page at the specified location
            PointF layoutLocation = new PointF(0, _nextDrawY);
            PdfGridLayoutResult layoutResult =
                grid.Draw(_currentPage, layoutLocation);

            // Update the next drawing position for the next grid
            _nextDrawY = layoutResult.Bounds.Bottom;

            // Update the current page to the page where the grid was drawn
            _currentPage =
                layoutResult.Page;
            return layoutResult;
        }

        /// <summary>
        /// A parseable string is treated as UTC, whatever kind parsing gave it, then converted to
        /// local time and formatted with GetDateString. A string that does not parse is returned
        /// unchanged.
        /// </summary>
        public static string GetFormattedDate(this string dateTimeString) =>
            DateTime.TryParse(dateTimeString, out DateTime parsedDateTime)
                ? GetDateString(DateTime.SpecifyKind(parsedDateTime, DateTimeKind.Utc).ToLocalTime())
                : dateTimeString;

        private static string GetDateString(DateTime dateTime)
        {
            // Combines the current culture's short date and short time patterns, such as "M/d/yyyy
            // h:mm tt" under en-US.
            string datePattern = CultureInfo.CurrentCulture.DateTimeFormat.ShortDatePattern;
            string timePattern = CultureInfo.CurrentCulture.DateTimeFormat.ShortTimePattern;
            string dateTimePattern = $"{datePattern} {timePattern}";

            return dateTime.ToString(dateTimePattern);
        }
    }
}
