/*
 * Describes one form template node: its question text, parent link, sort order, answer rules,
 * workflow and attachment counts. Most answer rules are stored as short or int columns and exposed
 * as bool properties that test for a value above zero. IsReadOnly is the exception and needs
 * AnswerReadOnly to be exactly 1. As an ITextItem, the template shows ShortQuestion as its text
 * and is never highlighted.
 */
using FieldViewMobile.Shared.Interfaces;

namespace FieldViewMobile.Shared.Models;

public class FormTemplate : ITextItem
{
    public const string TABLE_NAME = "tbl_FRM_FormTemplate";
    /// <summary>
    /// Both this constant and FORM_TEMPLATE_ID_COL_NAME evaluate to "FormTemplateID".
    /// </summary>
    public const string FORM_TEMPLATE_ID = nameof(FormTemplateID);
    public const string FORM_TEMPLATE_ID_COL_NAME = nameof(FormTemplateID);

    public long     FormTemplateID              { get; set; }
    public long     FormTypeID                  { get; set; }
    public string   ShortQuestion               { get; set; }
    public string   LongQuestion                { get; set; }
    public long     ParentID                    { get; set; }
    public int      SortOrder                   { get; set; }
    public short    AnswerRequired              { get; set; }
    public short    MultiAnswer                 { get; set; }
    public long     OrganisationID              { get; set; }
    public short    Multiselect                 { get; set; }
    public short    QuestionTypeID              { get; set; }
    public short    FormTemplateNodeTypeID      { get; set; }
    public int      ActionTaskTypeID            { get; set; }
    public string   StartDate                   { get; set; }
    public string   FinishDate                  { get; set; }
    public int      PredefinedAnswer            { get; set; }
    public int      PredefinedAnswerGroupID     { get; set; }
    public string   DefaultAnswer               { get; set; }
    public string   GoodAnswer                  { get; set; }
    public int      Searchable                  { get; set; }
    public long     FormTemplateLinkID          { get; set; }
    public int      QuestionCount               { get; set; }
    public long     WorkFlowTemplateID          { get; set; }
    public short    AllowOther                  { get; set; }
    public short    AllowMarkGood               { get; set; }
    public int      TasksClosedBeforeFormClosed { get; set; }
    public int      RequiredQuestionCount       { get; set; }
    public short    FormTitle                   { get; set; }
    public short    PredefinedAnswerCount       { get; set; }
    public string   BarcodePrefix               { get; set; }
    public short    Hierarchical                { get; set; }
    public short    AnswerReadOnly              { get; set; }
    public string   CalculationExpression       { get; set; }
    public long     QuestionLogicFormTemplateId { get; set; }
    public string   QuestionLogicAnswer         { get; set; }
    public short    Level                       { get; set; }
    public int      CommentCount                { get; set; }
    public int      PhotoCount                  { get; set; }
    public int      TaskCount                   { get; set; }
    public int      FormCount                   { get; set; }
    public int      DocumentCount               { get; set; }
    public bool     IsStaticTable               { get; set; }

    /// <summary>
    /// An exact test, so an AnswerReadOnly of 2 is not read-only, whereas the flags below accept
    /// any positive value.
    /// </summary>
    public bool IsReadOnly                      => AnswerReadOnly == 1;
    public bool IsAnswerRequired                => AnswerRequired > 0;
    public bool IsFormTitleQuestion             => FormTitle > 0;
    /// <summary>
    /// True when any one of the three is set; for example, Multiselect 0, Hierarchical 0 and
    /// AllowOther 1 gives true.
    /// </summary>
    public bool IsMultiOtherHierarchical        => IsMultiSelect || IsHierarchical || ShouldAllowOther;
    public bool IsMultiSelect                   => Multiselect > 0;
    public bool IsMultiAnswer                   => MultiAnswer > 0;
    public bool IsHierarchical                  => Hierarchical > 0;
    public bool ShouldAllowOther                => AllowOther > 0;
    public bool ShouldAllowMarkGood             => AllowMarkGood > 0;
    /// <summary>
    /// Only the short question is shown as the item text; LongQuestion is not used.
    /// </summary>
    public string ItemText                      => ShortQuestion;
    public bool IsHighlighted                   => false;

    /// <summary>
    /// A separate settable value that is not derived from WorkFlowTemplateID here.
    /// </summary>
    public string FirstWorkFlowTemplateDetailColour { get; set; }
}
