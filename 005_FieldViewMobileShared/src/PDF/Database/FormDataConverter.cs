/*
 * Reads one form and its questions through IDatabaseService and turns them into an IFormData for
 * PDF output. The result has a header, a footer, a metadata table, an embedded logo and an ordered
 * list of tables. Questions are consumed from a working list front to back, and each node type
 * picks a table shape: a single spanning row, a run of grouped question rows, or a table group
 * with headers and static or dynamic answer rows. RowFactory builds every cell row, while this
 * class decides layout and order. Disposing the converter disposes the service it was given.
 */
using FieldViewMobile.Shared.PDF.Database.Models;
using FieldViewMobile.Shared.PDF.Implementations;
using FieldViewMobile.Shared.PDF.Interfaces;
using System.IO;
using System.Reflection;

namespace FieldViewMobile.Shared.PDF.Database
{
    public class FormDataConverter : IDisposable
    {
        /// <summary>
        /// Owned by the converter: Dispose disposes it, so don't use the service after disposing
        /// the converter.
        /// </summary>
        private readonly IDatabaseService _databaseService;
        private readonly RowFactory _rowFactory;

        public FormDataConverter(IDatabaseService dataBaseService)
        {
            _rowFactory = new RowFactory();
            _databaseService = dataBaseService;
        }

        /// <summary>
        /// The form is fetched before the questions. Footer example: FormId 12, description "Audit"
        /// and Version "3" give "12: Audit (Version 3)". The description also becomes the header.
        /// </summary>
        public async Task<IFormData> GetFormDataAsync()
        {
            var form = await _databaseService.GetFormAsync();
            var pdfTables = await ConvertQuestionsToPdfTables();

            var footerText = $"{_databaseService.FormId}: {form.Description} (Version {form.Version})";
            var logoBytes = GetLogoImageBytes();
            var formData = new FormData
            {
                HeaderText = form.Description,
                FooterText = footerText,
                MetaData = BuildMetaDataTable(form),
                Data = pdfTables,
                Logo = logoBytes
            };

            return formData;
        }

        /// <summary>
        /// Loads the embedded resource "&lt;assembly name&gt;.PDF.PdfLogo.jpg", where the assembly
        /// name is the FullName text before the first comma. A missing resource gives a null
        /// stream, so CopyTo throws.
        /// </summary>
        private byte[] GetLogoImageBytes()
        {
            Assembly assembly = GetType().GetTypeInfo().Assembly;
            string assemblyName = assembly.FullName.Split(',').First();
            string resourcePath = $"{assemblyName}.PDF.PdfLogo.jpg";
            Stream stream = assembly.GetManifestResourceStream(resourcePath);
            byte[] bytes;
            using (MemoryStream ms = new MemoryStream())
            {
                stream.CopyTo(ms);
                bytes = ms.ToArray();
            }

            return bytes;
        }

        /// <summary>
        /// Questions come back from the database in an order, and the tables follow that order.
        /// </summary>
        private async Task<List<ITable>> ConvertQuestionsToPdfTables()
        {
            var questions = await _databaseService.GetFormQuestionsAsync();

            var tables = new List<ITable>();
            // Every branch removes at least the current first question, so the list shrinks on
            // each pass. Type 4 depends on the helper doing that removal.
            while (questions.Any())
            {
                var question = questions.First();
                switch (question.FormTemplateNodeTypeID)
                {
                // Type 3 becomes a one-row table with a single spanning row.
                case 3:
                    var tableRows = new List<Cell[]>
                    {
                        await _rowFactory.CreateSpanningRowAsync(question)
                    };
                    var data_table = new Table(null, null, tableRows, PdfTableStyle.Default);
                    tables.Add(data_table);
                    questions.Remove(question);
                    break;

                // The question is not removed here. CreateTableOfSuccessiveQuestions removes every
                // question it turns into rows, and that always includes this first one.
                case 4:
                    var quest_table = await CreateTableOfSuccessiveQuestions(questions);
                    tables.Add(quest_table);
                    break;

                // Only the group question is removed. Its columns and answers are fetched from the
                // database by its FormTemplateID.
                case 6:
                    var tableGroupPdfTable = await GetTableForTableGroup(question);
                    tables.Add(tableGroupPdfTable);
                    questions.Remove(question);
                    break;

                case 8:
                    var spanningCells = await _rowFactory.CreateSpanningRowAsync(question);
                    // Same spanning row as type 3.
                    var table_cap = new Table(null, null, new List<Cell[]>() { spanningCells }, PdfTableStyle.Default);
                    tables.Add(table_cap);
                    questions.Remove(question);
                    break;

                // Any other node type produces no table and is dropped.
                default:
                    questions.Remove(question);
                    break;
                }
            }

            return tables;
        }

        /// <summary>
        /// Builds text cells "1" to count. For example, 3 gives "1", "2", "3", and 0 gives an empty
        /// array.
        /// </summary>
        private Cell[] GenerateRowNumberColumn(int count)
        {
            var rowNumbers = new List<Cell>();
            for (var i = 0; i < count; i++)
            {
                rowNumbers.Add(new Cell($"{i + 1}"));
            }

            return rowNumbers.ToArray();
        }

        /// <summary>
        /// Column headers are a spanning title row plus a header row with a leading "#" column.
        /// Body rows come from static row headers or dynamic answer links. The indexes of
        /// double-length cells are passed to the Table.
        /// </summary>
        private async Task<ITable> GetTableForTableGroup(PdfQuestion tableGroupQuestion)
        {
            var tableHeaderRow = await _rowFactory.CreateSpanningRowAsync(tableGroupQuestion);
            var columnHeaderData = await _databaseService.GetTableColumnHeadersAsync(tableGroupQuestion.FormTemplateID);
            // Inserting "#" at index 0 (node type 7) shifts every real column one to the right.
            columnHeaderData.Insert(0, new PdfQuestion() { ShortQuestion = "#", FormTemplateNodeTypeID = 7 });
            var isStaticTable = await _databaseService.GetIsTableGroupStaticAsync(tableGroupQuestion.FormTemplateID);
            if (isStaticTable)
            {
                // Index 1 is the first real column after "#", and its answer text is cleared. This
                // needs at least one real column header, or the index is out of range.
                columnHeaderData[1].AnswerText = string.Empty;
            }

            var columnHeaderRow = await _rowFactory.CreateTableHeaderRow(columnHeaderData);
            var columnHeaders = new List<Cell[]>
            {
                tableHeaderRow,
                columnHeaderRow
            };

            List<Cell[]> rowHeaders;
            Cell[] rowHeaderRow = null;
            if (isStaticTable)
            {
                var rowHeaderData = await _databaseService.GetStaticColumnDataAsync(tableGroupQuestion.FormTemplateID);
                rowHeaderRow = await _rowFactory.CreateTableHeaderRow(rowHeaderData);
                rowHeaders = await GetCellsForStaticTable(tableGroupQuestion, rowHeaderData);
            }
            else
            {
                // The count leaves out the inserted "#", so 4 real headers plus "#" gives 4 empty
                // cells per default row.
                rowHeaders = await GetCellsForDynamicTable(tableGroupQuestion, columnHeaderData.Count - 1);
            }

            // The row-number column comes first, then for static tables the row header cells.
            // Table receives these apart from the body rows.
            var cells = new List<Cell[]>
            {
                GenerateRowNumberColumn(rowHeaders.Count)
            };
            if (rowHeaderRow != null)
            {
                cells.Add(rowHeaderRow);
            }

            var double_cells_list = new List<int>();

            foreach (var row in rowHeaders)
            {
                int i = 0;
                foreach (Cell cell in row)
                {
                    if (cell.DoubleLength)
                    {
                        // The index is cells.Count plus the cell's position in its row. With 2
                        // entries in cells, a double-length cell at position 1 records 3. The same
                        // index is added once for each row that has it.
                        double_cells_list.Add(cells.Count() + i);
                    }
                    i += 1;
                }
            }

            return new Table(columnHeaders, cells, rowHeaders, PdfTableStyle.TableGroup, double_cells_list);
        }

        /// <summary>
        /// Returns an empty list for null or empty headers. Otherwise it returns one row per
        /// header, in header order, built from that header's static answers.
        /// </summary>
        private async Task<List<Cell[]>> GetCellsForStaticTable(PdfQuestion staticTableQuestion, List<PdfQuestion> rowHeaders)
        {
            var cellRows = new List<Cell[]>();

            if (rowHeaders == null || !rowHeaders.Any())
            {
                return cellRows;
            }

            foreach (var rowHeader in rowHeaders)
            {
                var rowData = await _databaseService.GetStaticAnswerRowsAsync(rowHeader.FormTemplateID, staticTableQuestion.FormTemplateID);
                var cellRow = await _rowFactory.CreateTableGroupRowAsync(rowData);

                cellRows.Add(cellRow);
            }

            return cellRows;
        }

        /// <summary>
        /// Builds one row per answer link, in the order returned. With no links it produces a
        /// single row of columnCount empty strings, so the table still shows one blank row.
        /// </summary>
        private async Task<List<Cell[]>> GetCellsForDynamicTable(PdfQuestion dynamicTableQuestion, int columnCount)
        {
            var tableAnswerLinks = await _databaseService.GetDynamicTableAnswerLinksAsync(dynamicTableQuestion.FormTemplateID);

            var cellRows = new List<Cell[]>();
            if (tableAnswerLinks.Any())
            {
                foreach (var answerLink in tableAnswerLinks)
                {
                    var rowData = await _databaseService.GetDynamicAnswerRowsAsync(answerLink.FormAnswerLinkID, dynamicTableQuestion.FormTemplateID);
                    var cellRow = await _rowFactory.CreateTableGroupRowAsync(rowData);

                    cellRows.Add(cellRow);
                }
            }
            else
            {
                var defaultRow = Enumerable.Repeat(string.Empty, columnCount);
                var cellRow = _rowFactory.CreateTextRow(defaultRow);
                cellRows.Add(cellRow);
            }

            return cellRows;
        }

        /// <summary>
        /// Groups the whole remaining list by FormTemplateID in order of first appearance, so
        /// same-ID questions join even when not adjacent. Groups become rows until one starts with
        /// a non-type-4 question. GroupBy buffers the list when enumeration starts, so RemoveAll
        /// inside the loop does not disturb it.
        /// </summary>
        private async Task<ITable> CreateTableOfSuccessiveQuestions(List<PdfQuestion> questions)
        {
            var cellRows = new List<Cell[]>();
            var groups = questions.GroupBy(q => q.FormTemplateID);
            foreach (var group in groups)
            {
                var question = group.FirstOrDefault();
                if (question == null || question.FormTemplateNodeTypeID != 4)
                {
                    // Stops at the first non-type-4 group and leaves it and the rest for the
                    // caller's loop.
                    break;
                }

                var questionRows = await _rowFactory.CreateQuestionRowsAsync(group.ToList());
                cellRows.AddRange(questionRows);
                questions.RemoveAll(q => group.Contains(q));
            }

            return new Table(null, null, cellRows, PdfTableStyle.Default);
        }

        /// <summary>
        /// Owner text is "Not Available On Device" when owner and organisation are both null.
        /// Otherwise it is the owner followed by the organisation in parentheses: owner "A" with
        /// organisation "B" gives "A (B)", and an empty organisation gives "A".
        /// </summary>
        private ITable BuildMetaDataTable(PdfForm form)
        {
            var name = "Not Available On Device";
            if (form.Owner != null || form.Organisation != null)
            {
                var ownerString = form.Owner ?? string.Empty;
                var organisationString = string.Empty;
                if (!string.IsNullOrEmpty(form.Organisation))
                {
                    organisationString = $" ({form.Organisation})";
                }
                name = $"{ownerString}{organisationString}";
            }

            // GetFormattedDate is called on the form's string date.
            var dateIssuedString = form.Date.GetFormattedDate();

            var metaDataRows = new List<Cell[]>
            {
                _rowFactory.CreateTextRow(new[] { "Owned By", name }),
                _rowFactory.CreateTextRow(new[] { "Date Created", dateIssuedString }),
                _rowFactory.CreateTextRow(new[] { "Location", form.Location }),
                _rowFactory.CreateTextRow(new[] { "Status", form.WorkFlowDescription }),
            };

            return new Table(null, null, metaDataRows, PdfTableStyle.Default);
        }

        /// <summary>
        /// Ends the injected service's lifetime together with the converter's.
        /// </summary>
        public void Dispose()
        {
            _databaseService.Dispose();
        }
    }
}
