/*
 * Maps a form row to the table named by TABLE_NAME through the SQLite Table attribute, and adds
 * form fields to those inherited from PointOfInterest. The constants and the nested
 * DatabaseColumns give column names for query text, most of them built with nameof so they follow
 * property renames. IsReadOnly and HasReadOnlyAttachments turn integer columns into flags by
 * testing for a value above zero.
 */
using SQLite;

namespace FieldViewMobile.Shared.Models;

[Table(TABLE_NAME)]
public class Form : PointOfInterest
{
    public const string TABLE_NAME = "tbl_FRM_Form";
    public const string FORM_ID = nameof(FormID);
    public const string FORM_TEMPLATE_ID = nameof(FormTemplateID);
    public const string ORGANISATION_ID_COL_NAME = nameof(OrganisationID);
    public const string ISSUED_TO_ORGANISAITON_ID_COL_NAME = nameof(IssuedToOrganisationID);

    public static class DatabaseColumns
    {
        public const string FormID = nameof(Form.FormID);
        public const string Title = nameof(Form.Title);
        /// <summary>
        /// A literal is used here because the property below is spelled CurrentWorkflowID with a
        /// lower-case f, and nameof would produce that spelling.
        /// </summary>
        public const string CurrentWorkFlowID = "CurrentWorkFlowID";
        public const string FormExpiry = nameof(Form.FormExpiry);
        public const string HasImage = nameof(Form.HasImage);
        public const string HasComment = nameof(Form.HasComment);
        /// <summary>
        /// HasImage, HasComment, IssuedToOrganisationID, ElementID and ParentTypeID are not
        /// declared in this class, so these nameof expressions refer to PointOfInterest members.
        /// </summary>
        public const string IssuedToOrganisationID = nameof(Form.IssuedToOrganisationID);
        public const string ElementID = nameof(Form.ElementID);
        public const string FormParentID = nameof(Form.FormParentID);
        public const string ParentTypeID = nameof(Form.ParentTypeID);
    }

    public string   FormID                      { get; set; }
    public long     FormTemplateID              { get; set; }
    public long     OrganisationID              { get; set; }
    public string   FormParentID                { get; set; }
    public short    ParentTypeId                { get; set; }
    public string   Date                        { get; set; }
    public string   CurrentWorkflowID           { get; set; }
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
    /// Any positive ReadOnly counts as read-only; 0 or a negative value means editable.
    /// </summary>
    public bool     IsReadOnly                  => ReadOnly > 0;
    public bool     HasReadOnlyAttachments      => ReadOnlyAttachments > 0;
}
