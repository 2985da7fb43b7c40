/*
 * Each value equals the QuestionType member of the same name.
 */
namespace FieldViewMobile.Shared.PDF.Database.Enums
{
    public enum PdfQuestionType
    {
        Date = 2,
        Photo = 4,
        Signature = 5,
        Sketch = 6,
        Time = 10,
        DateAndTime = 21,
    }
}
