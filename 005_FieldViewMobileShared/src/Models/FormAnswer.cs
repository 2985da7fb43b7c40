/*
 * Maps a form answer row to the table named by TABLE_NAME and holds the answer text, the answer
 * value, the other-answer text, and the template question and user the answer belongs to.
 * FormAnswerLink carries the same link id and link date fields as an answer, together with counts
 * of the comments, photos, documents, tasks and forms tied to that link.
 */
using SQLite;

namespace FieldViewMobile.Shared.Models;

[Table(TABLE_NAME)]
public class FormAnswer
{
    public const string TABLE_NAME = "tbl_FRM_FormAnswer";
    public const string FORM_ANSWER_ID_COL_NAME = nameof(FormAnswerID);
    public const string FORM_TEMPLATE_ID = nameof(FormTemplateID);
    /// <summary>
    /// A literal rather than nameof, but it has the same spelling as the Deleted property below.
    /// </summary>
    public const string DELETED_COL_NAME = "Deleted";

    public static class DatabaseColumns
    {
        public const string FormAnswerLinkID = nameof(FormAnswer.FormAnswerLinkID);
        public const string FormAnswerLinkDate = nameof(FormAnswer.FormAnswerLinkDate);
        public const string FormTemplateStaticColumnID = nameof(FormAnswer.FormTemplateStaticColumnID);
    }

    public string FormAnswerID           { get; set; }
    public string FormID                 { get; set; }
    public string AnswerText             { get; set; }
    public string AnswerValue            { get; set; }
    public string OtherAnswer            { get; set; }
    public long   UserID                 { get; set; }
    public int    AnswerMediaID          { get; set; }
    public long   FormTemplateID         { get; set; }
    public string FormAnswerLinkID       { get; set; }
    public string FormAnswerLinkDate     { get; set; }
    public long   FormTemplateStaticColumnID  { get; set; }
    public long   ParentFormTemplateID   { get; set; }
    public short  HasAction              { get; set; }
    public string Date                   { get; set; }
    public short  Deleted                { get; set; }
    public int    ActionType             { get; set; }
}

/// <summary>
/// FormAnswerLink is not mapped to a table here and has no column constants.
/// </summary>
public class FormAnswerLink
{
    public string FormAnswerLinkID          { get; set; }
    public string FormAnswerLinkDate        { get; set; }
    public int    CommentCount              { get; set; }
    public int    PhotoCount                { get; set; }
    public int    DocumentCount             { get; set; }
    public int    TaskCount                 { get; set; }
    public int    FormCount                 { get; set; }
}
