/*
 * Holds maximum field lengths as integer constants, with instance properties that return the same
 * numbers for callers that read them through an object. Only some constants have a matching
 * property. Const values are compiled into the code that uses them, so changing one takes effect
 * only when that code is rebuilt.
 */
namespace FieldViewMobile.Shared.Utils
{
    public class FieldLengths
    {
        public const int TaskText = 1000;
        public const int TaskNumeric = 12;
        public const int CommentText = 4000;
        public const int FormDescription = 100;
        public const int FormAnswerText = 1000;
        public const int FormMemoAnswerText = 4000;
        public const int FormAnswerValue = 500;
        public const int FormAnswerOther = 500;
        public const int AddPersonText = 50;
        public const int RelativeDateField = 4;
        public const int ElementDescription = 100;
        public const int ElementModel = 100;
        public const int ElementDrawingNumber = 50;
        public const int ElementBarcode = 1000;

        public int TaskTextProperty => TaskText;
        public int TaskNumericProperty => TaskNumeric;
        public int CommentTextProperty => CommentText;
        public int FormDescriptionProperty => FormDescription;
        public int FormAnswerTextProperty => FormAnswerText;
        public int FormAnswerValueProperty => FormAnswerValue;
        public int FormAnswerOtherProperty => FormAnswerOther;
        public int RelativeDateFieldProperty => RelativeDateField;
    }
}
