/*
 * Holds answer and action counts per form and template for the table named by TABLE_NAME, with
 * DatabaseColumns giving the column names through nameof.
 */
using SQLite;

namespace FieldViewMobile.Shared.Models;

public class FormGroupCount
{
    /// <summary>
    /// Declared static readonly rather than const, so it cannot be used as an attribute argument;
    /// this class carries no Table attribute.
    /// </summary>
    public static readonly string TABLE_NAME = "tbl_FRM_FormGroupCount";

    public static class DatabaseColumns
    {
        public const string ID = nameof(FormGroupCount.FormGroupCountID);
        public const string FormID = nameof(FormGroupCount.FormID);
        public const string FormTemplateID = nameof(FormGroupCount.FormTemplateID);
        public const string AnswerCount = nameof(FormGroupCount.AnswerCount);
        public const string ActionCount = nameof(FormGroupCount.ActionCount);
    }

    public string FormGroupCountID { get; set; }
    public string FormID { get; set; }
    public long FormTemplateID { get; set; }
    public int AnswerCount { get; set; }
    public int ActionCount { get; set; }
}
