/*
 * Builds the cells of PDF tables from form questions. A Cell holds either text, with colour, bold
 * and spanning flags, or a nested image table; ImageCell also carries image bytes.
 * CellFactory.CreateAsync first picks a cell by question type (date, time, photo, signature) and
 * then, for every other type, by template node type. Date and time answers are re-printed in the
 * current culture's short patterns through GetDateTimeFormatted, which returns the raw text when
 * parsing fails.
 */
using FieldViewMobile.Shared.PDF.Database.Enums;
using FieldViewMobile.Shared.PDF.Database.Models;
using FieldViewMobile.Shared.PDF.Interfaces;
using System.Globalization;
using System.Net;
using System.Text.RegularExpressions;

namespace FieldViewMobile.Shared.PDF.Implementations;

public class Cell : ICell
{
    public string Text { get; }
    public string ColorHex { get; set; }
    public bool IsBold { get; set; }
    public bool SpansAllColumns { get; set; }

    /// <summary>
    /// Only the ImageCell constructor sets this, so a plain Cell always has null bytes.
    /// </summary>
    public byte[] ImageBytes { get; protected set; }
    public ITable ImageTable { get; }
    /// <summary>
    /// RowFactory sets this when an image table was built from more than one question.
    /// </summary>
    public bool DoubleLength { get; set; }

	public Cell(string text) {
		Text = text;
	}
	/// <summary>
	/// A cell made this way has null Text; its content is the nested table.
	/// </summary>
	public Cell(ITable imageTable) {
		ImageTable = imageTable;
	}
}

public class ImageCell : Cell
{
	public ImageCell(byte[] imageBytes, string text) : base(text) {
		ImageBytes = imageBytes;
	}
}

public class CellFactory
{
	internal Cell Create(string cellText, bool isBold = false) {
		return new Cell(cellText) {
			IsBold = isBold
		};
	}
	internal Cell Create(ITable imageTable) {
		return new Cell(imageTable);
	}

	/// <summary>
	/// String for gold hex to signify a long question response
	/// </summary>
	public static string Gold = "#FBF0C0";
	/// <summary>
	/// Returns null only for a null question; every other path returns a new cell.
	/// </summary>
	internal async Task<Cell> CreateAsync(PdfQuestion question) {
		if (question == null) {
			return null;
		}
		// Resolved for every question, though only signatures use it.
		var generatePdf = SharedContainer.Container.Resolve<IGeneratePdf>();

		// This formatted answer date becomes the caption of photo and signature cells.
		string questionAnsweredFormatted = question.Date.GetFormattedDate();
		byte[] imageBytes = question.ImageBytes;

		switch ((PdfQuestionType)question.QuestionTypeID) {
			case PdfQuestionType.Date:
				return new Cell(GetDateQuestionDateString(question.AnswerText));
			case PdfQuestionType.Time:
				return new Cell(GetTimeQuestionTimeString(question.AnswerText));
			case PdfQuestionType.DateAndTime:
				return new Cell(GetDateTimeQuestionDateTimeString(question.AnswerText));

			case PdfQuestionType.Photo:
				// A photo without bytes still gets an ImageCell, with null bytes and empty text,
				// which CreateImageTableAsync counts as blank.
				string imageText = question.ImageBytes != null ? questionAnsweredFormatted : string.Empty;
				return new ImageCell(imageBytes, imageText);
			case PdfQuestionType.Signature:
				// Because imageBytes starts as question.ImageBytes, a failed conversion leaves the
				// unconverted bytes in the cell.
				try {
					imageBytes = await generatePdf.ConvertToJpeg(question.ImageBytes);
				}
				catch (Exception) {
					// Move forward without a converted image
				}

				string eSignatureText = string.Empty;
				// Example: answer "Signer" with an image gives "Signer\n(date)" under the image;
				// without an image it gives "Signed on web:\nSigner\n(date)" in a plain text cell.
				if (!string.IsNullOrEmpty(question.AnswerText)) {
					eSignatureText = $"{question.AnswerText}" +
						$"\n({questionAnsweredFormatted})";
					// If we don't have image, we need to put the answer text in the image cell location
					if (question.ImageBytes == null) {
						eSignatureText = "Signed on web:\n" + eSignatureText;
						return new Cell(eSignatureText);
					}
				}
				// With no answer text the signature cell has empty text.
				return new ImageCell(imageBytes, eSignatureText);

			default:
				// Only types not handled above reach this node-type switch.
				switch((PdfFormTemplateNodeType)question.FormTemplateNodeTypeID) {
					case PdfFormTemplateNodeType.StaticText: {
							if (question.LongQuestion != null) {
								// Tags are stripped before entities are decoded: "<b>A &amp;
								// B</b>" becomes "A & B", while encoded "&lt;x&gt;" survives as
								// "<x>" instead of being stripped as a tag.
								return new Cell(WebUtility.HtmlDecode(Regex.Replace(question.LongQuestion, "<[^>]*>", string.Empty))) {
									SpansAllColumns = true,
									ColorHex = Gold
								};
							}
							// A null LongQuestion still yields a spanning gold cell, with null
							// text.
							return new Cell(question.LongQuestion) {
								SpansAllColumns = true,
								ColorHex = Gold
							};
						}
					case PdfFormTemplateNodeType.Group:
					case PdfFormTemplateNodeType.TableGroup:
						// Group headers span every column but keep the default colour.
						return new Cell(question.ShortQuestion) { 
							SpansAllColumns = true };

					case PdfFormTemplateNodeType.StaticColumn: {
							return new Cell(question.ShortQuestion);
						}
					default: {
							string cellText = question.AnswerText;
							// Other Answer Logic
							if (!string.IsNullOrEmpty(question.OtherAnswer)) {
								// Contains check is to support the 
								// multi-select questions which already append the other answer to
								// the answer text
								cellText = question.AnswerText?.Contains(question.OtherAnswer) == true ?
										question.AnswerText.Replace(question.OtherAnswer, $"Other Answer: {question.OtherAnswer}") :
										$"{question.AnswerText}: {question.OtherAnswer}";
							}

							return new Cell(cellText) {
								ColorHex = question.Colour
							};
						}
				}
		}
	}

	public string GetDateTimeQuestionDateTimeString(string answerText) {
		string shortDatePattern = CultureInfo.CurrentCulture.DateTimeFormat.ShortDatePattern;
		string shortTimePattern = CultureInfo.CurrentCulture.DateTimeFormat.ShortTimePattern;
		// For en-US this gives "M/d/yyyy h:mm tt".
		var patternToDateFormat = $"{shortDatePattern} {shortTimePattern}"; //full date and time with space

		return GetDateTimeFormatted(answerText, patternToDateFormat);
	}
	public string GetTimeQuestionTimeString(string answerText) {
		string shortTimePattern = CultureInfo.CurrentCulture.DateTimeFormat.ShortTimePattern;
		return GetDateTimeFormatted(answerText, shortTimePattern);
	}
	public string GetDateQuestionDateString(string answerText) {
		string shortDatePattern = CultureInfo.CurrentCulture.DateTimeFormat.ShortDatePattern;
		return GetDateTimeFormatted(answerText, shortDatePattern);
	}

	public string GetDateTimeFormatted(string answerText, string format) {
		// TryParse uses the current culture; null or unparseable text comes back unchanged.
		if (!DateTime.TryParse(answerText, out var dateTime)) {
			return answerText;
		}

		return dateTime.ToString(format);
	}
}
