using SQLite;

namespace FieldViewMobile.Shared.Models;

/// <summary>
/// Form row held in the local table named by TABLE_NAME.
/// </summary>
[Table(TABLE_NAME)]
public class Form : PointOfInterest
{
    public const string TABLE_NAME = "tbl_FRM_Form";

    public string   FormID                      { get; set; }
    public long     FormTemplateID              { get; set; }
    public long     OrganisationID              { get; set; }
    public string   FormParentID                { get; set; }
    public short    ParentTypeId                { get; set; }
    /// <summary>
    /// Dates are kept as strings, not DateTime.
    /// </summary>
    public string   Date                        { get; set; }
    public string   CurrentWorkflowID           { get; set; }
    /// <summary>
    /// The question counts let completion be measured without loading the answers.
    /// </summary>
    public int      TotalQuestionCount          { get; set; }
    public int      RequiredQuestionCount       { get; set; }
    public int      RequiredQuestionsAnsweredCount { get; set; }
    public string   Title                       { get; set; }
    public short    Deleted                     { get; set; }
    public string   FormExpiry                  { get; set; }
    public int      StampedOpenActionCount      { get; set; }
    public int      ReadOnly                    { get; set; }
    public int      ReadOnlyAttachments         { get; set; }
    /// <summary>
    /// Any positive value counts as read-only, not only 1.
    /// </summary>
    public bool     IsReadOnly                  => ReadOnly > 0;
    public bool     HasReadOnlyAttachments      => ReadOnlyAttachments > 0;
}
