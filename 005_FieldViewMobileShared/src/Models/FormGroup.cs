/*
 * Describes a question group with optional conditional logic and optional edit security, plus
 * flags for its disabled state.
 */
namespace FieldViewMobile.Shared.Models;

public class FormGroup
{
    public long FormTemplateID                      { get; set; }
    public long ParentID                            { get; set; }
    public string ShortQuestion                     { get; set; }
    public long ConditionalLogicQuestionFormTemplateID { get; set; }
    public bool ConditionalLogicQuestionIsAnswered  { get; set; }
    /// <summary>
    /// Any positive question template id turns conditional logic on; 0 means there is none.
    /// </summary>
    public bool HasConditionalLogic                 => ConditionalLogicQuestionFormTemplateID > 0;
    public bool IsDisabled                          { get; set; }
    public bool IsDisabledForSecured                { get; set; }
    public int  EditSecuredQuestionRightID          { get; set; }
    /// <summary>
    /// The group is secured when a right id above zero is set; 0 leaves it unsecured.
    /// </summary>
    public bool IsSecured                           => EditSecuredQuestionRightID > 0;
}
