/*
 * Combines a form template question with its current answer. It remembers the first other-answer
 * value it receives, so later edits can be compared with it, and it can copy itself as a snapshot.
 */
namespace FieldViewMobile.Shared.Models;

public class FormTemplateWithAnswer : FormTemplate
{
    private string _otherAnswer;
    /// <summary>
    /// Records whether OriginalOtherAnswer has already been captured.
    /// </summary>
    private bool _otherAnswerSet;

    public string FormAnswerID                      { get; set; }
    public string FormID                            { get; set; }
    public string AnswerText                        { get; set; }
    public string AnswerValue                       { get; set; }

    public string OtherAnswer
    {
        get => _otherAnswer;
        // The first assignment, even of null, is copied to OriginalOtherAnswer, and later
        // assignments change only the current value; setting "a" then "b" leaves OtherAnswer "b"
        // and OriginalOtherAnswer "a".
        set
        {
            _otherAnswer = value;
            if (!_otherAnswerSet)
            {
                OriginalOtherAnswer = value;
                _otherAnswerSet = true;
            }
        }
    }

    public string OriginalOtherAnswer               { get; set; }
    public long UserID                              { get; set; }
    public long AnswerMediaId                       { get; set; }
    public string FormAnswerLinkID                  { get; set; }
    public string FormAnswerLinkDate                { get; set; }
    public long FormTemplateStaticColumnID          { get; set; }
    public short HasAction                          { get; set; }
    public string Date                              { get; set; }
    public short Deleted                            { get; set; }
    public int ActionType                           { get; set; }
    public short DirtyFlag                          { get; set; }
    public string SyncUtc                           { get; set; }

    /// <summary>
    /// MemberwiseClone makes a shallow copy that includes _otherAnswerSet, so the copy keeps the
    /// same original value and later sets on it will not recapture it.
    /// </summary>
    public FormTemplateWithAnswer GetMomento() => (FormTemplateWithAnswer) MemberwiseClone();
}
