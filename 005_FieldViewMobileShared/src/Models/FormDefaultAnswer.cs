/*
 * Describes the default answer for one form template question, along with the question's parent
 * group type and the answer link keys; FormDefaultAnswerTableGroupRow gives the link id and date
 * for one row of a table group.
 */
using System;

namespace FieldViewMobile.Shared.Models;

public class FormDefaultAnswer
{
    private const string CurrentDateTimePlaceholder = "now";

    /// <summary>
    /// Numbering starts at 1, so DynamicTableGroup is 2 and StaticTableGroup is 3; 0 has no named
    /// value.
    /// </summary>
    public enum ParentType
    {
        NonTableGroup = 1,
        DynamicTableGroup,
        StaticTableGroup
    }

    public long   FormTemplateID                    { get; set; }
    public long   ParentFormTemplateID              { get; set; }
    public string DefaultAnswer                     { get; set; }
    public string AnswerText                        { get; set; }
    public int    QuestionTypeID                    { get; set; }
    public int    ParentFormTemplateNodeTypeID      { get; set; }
    public int    StaticColumnFormTemplateID        { get; set; }
    public bool   ParentIsStaticTableGroup          { get; set; }
    public bool   QuestionIsAnswered                { get; set; }
    public string FormAnswerLinkID                  { get; set; }
    public string FormAnswerLinkDate                { get; set; }
    public bool   AnswerRequired                    { get; set; }
    public bool   ActionRequired                    { get; set; }

    /// <summary>
    /// Compares with "now" ignoring case, so "NOW" and "Now" also match; a null DefaultAnswer gives
    /// false, because string.Equals returns false for a null argument.
    /// </summary>
    public bool ShouldUseCurrentDateAsDefault()
    {
        return CurrentDateTimePlaceholder.Equals(DefaultAnswer, StringComparison.OrdinalIgnoreCase);
    }
}

public class FormDefaultAnswerTableGroupRow
{
    public long   TableGroupFormTemplateID { get; set; }
    public long   StaticColumnFormTemplateID { get; set; }
    public string FormAnswerLinkID { get; set; }
    public string FormAnswerLinkDate { get; set; }
}
