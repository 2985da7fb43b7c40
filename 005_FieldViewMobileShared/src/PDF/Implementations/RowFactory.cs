/*
 * Turns lists of form questions into rows of cells for the PDF tables, using a single CellFactory
 * for every cell. Photo and signature questions are put into a nested image table, two per row,
 * that sits in one cell. Other questions become a label and answer pair, or a single cell when the
 * answer spans all columns. Most methods return null for null or empty input; CreateTableHeaderRow
 * returns an empty array instead.
 */
using FieldViewMobile.Shared.PDF.Database.Enums;
using FieldViewMobile.Shared.PDF.Database.Models;
using FieldViewMobile.Shared.PDF.Interfaces;
using System.Linq;

namespace FieldViewMobile.Shared.PDF.Implementations;

public class RowFactory
{
    private readonly CellFactory _cellFactory;

    public RowFactory()
    {
        _cellFactory = new CellFactory();
    }

    internal Cell[]
    CreateTextRow(IEnumerable<string> cellText)
    {
        // The indexed Select overload makes cells at even positions bold, so ["Name", "Ann",
        // "Date", "Today"] bolds "Name" and "Date".
        var row = cellText
            .Select(Create)
            .ToArray();
        return row;
    }

    private Cell Create(string text, int i)
    {
        bool isBold = i % 2 == 0;
        return _cellFactory.Create(text, isBold);
    }

    internal async Task<Cell[]> CreateSpanningRowAsync(PdfQuestion question) {
        var cell = await _cellFactory.CreateAsync(question);
        var row = new[] { cell };
        return row;
    }

    internal async Task<Cell[]> CreateTableHeaderRow(List<PdfQuestion> headers) {
        if (headers == null || headers.Any() == false) {
            return new Cell[0];
        }
        // Cells are built concurrently, but Task.WhenAll keeps them in input order, so the header
        // columns line up.
        var cells = await Task.WhenAll(
            headers.Select(async q => await _cellFactory.CreateAsync(q))
        );
        return cells;
    }

    internal async Task<Cell[]> CreateTableGroupRowAsync(List<PdfQuestion> questions) {
        if (questions == null || questions.Any() == false) {
            return null;
        }

        // Create list of Column headers per Form Template ID. Table Question's FormTemplateID's should be per-row.
        var allGrouping = questions.GroupBy(q => q.FormTemplateID);
        // One cell per FormTemplateID, in the order each ID first appears.
        var row = new List<Cell>();
        foreach (var group in allGrouping) {
            Cell answerCell = null;

            if (group.Any()) {
                // Handle Image Answers/Answered Date logic
                if ((PdfQuestionType)group.First().QuestionTypeID == PdfQuestionType.Photo ||
                    (PdfQuestionType)group.First().QuestionTypeID == PdfQuestionType.Signature) {
					// The whole group goes into one nested table, so a group with several images
					// still takes a single column.
					ITable imageTable = await CreateImageTableAsync(group.ToList());

                    answerCell = _cellFactory.Create(imageTable);
                    answerCell.DoubleLength = group.Count() > 1;
                }
                else {
					// Each question's cell replaces the one before, so the column holds the cell
					// for the group's last question.
					foreach (var question in group) {
						answerCell = await _cellFactory.CreateAsync(question);
					}
				}
			}
            row.Add(answerCell);
		}
        return row.ToArray();
    }

    internal async Task<List<Cell[]>> CreateQuestionRowsAsync(List<PdfQuestion> questions) {
        if (questions == null || !questions.Any())
            return null;

        // Only the first question's type is checked; when it is an image type, the whole list
        // becomes one image row.
        if ((PdfQuestionType)questions.First().QuestionTypeID == PdfQuestionType.Photo ||
            (PdfQuestionType)questions.First().QuestionTypeID == PdfQuestionType.Signature) {
            var row = await CreateImageRowAsync(questions);
            return new List<Cell[]>() { row };
        }

        var rows = await CreateRowsAsync(questions);
        return rows;
    }

    private async Task<List<Cell[]>> CreateRowsAsync(List<PdfQuestion> questions)
    {
        if (questions == null || !questions.Any())
            return null;

        var rows = new List<Cell[]>();
        for (int i = 0; i < questions.Count; i++)
        {
            var question = questions[i];
            Cell[] row;
            var answerCell = await _cellFactory.CreateAsync(question);

            // Spanning cells, such as static text and group headers, fill their row alone.
            if(answerCell.SpansAllColumns) {
                row = new[] { answerCell };
            } else {
				// Only the first row shows the question text; later rows get an empty bold label,
				// so three questions give labels "Q", "", "".
				var questionCell = i == 0 ? question.ShortQuestion : string.Empty;
				var cell = _cellFactory.Create(questionCell, isBold: true);
                row = new[] { cell, answerCell };
			}
            rows.Add(row);
        }
        return rows;
    }

    private async Task<Cell[]> CreateImageRowAsync(List<PdfQuestion> questions)
    {
        if (questions == null || !questions.Any())
            return null;

        var question = questions[0];
        var questionCell = _cellFactory.Create(question.ShortQuestion, isBold: true);
        Cell imageCell = null;
        var imageTable = await CreateImageTableAsync(questions);

        // A null image table still yields a cell, with no table inside.
        imageCell = _cellFactory.Create(imageTable);

		var row = new[] { questionCell, imageCell };
        return row;
    }

	private async Task<ITable> CreateImageTableAsync(List<PdfQuestion> imageQuestions) {
		if (imageQuestions == null || imageQuestions.Any() == false) {
			return null;
		}
        var imageCells = (await Task.WhenAll(
            imageQuestions.Select(
                async q => await _cellFactory.CreateAsync(q))
        )).ToList();

        // True only when no cell has either an image or text.
        bool invalidTable = imageCells.All(imageCell => imageCell.ImageBytes == null && string.IsNullOrEmpty(imageCell.Text));
        // If every image & text is null then return early with no table
        if (invalidTable) {
			return null;
        }

        var cellTable = new List<Cell[]>();
        while (imageCells.Any()) {
            // If there's an image missing from the table we want to make sure
            // that this last image cell takes up the full width, so we break
            // it up into rows that are taking the full doc width and have
            // placeholders for potential additional images
            int quantityOfItems = imageCells.Count == 1 ? 1 : 2;
            var row = imageCells.Take(quantityOfItems).ToArray();
            // Taking consumed cells off the front of the list is what ends the loop.
            imageCells.RemoveRange(0, quantityOfItems);
            cellTable.Add(row);
        }

		// This calls the Cell[] overload, which copies the rows into ICell lists.
		var table = new Table(
			columnHeaders: null,
			rowHeaders: null,
			cells: cellTable,
			tableStyle: PdfTableStyle.Default,
			largeColumns: null
		);

		return table;
	}
}
