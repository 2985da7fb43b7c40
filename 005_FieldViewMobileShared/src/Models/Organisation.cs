/*
 * Describes an organisation row for the table named by TABLE_NAME, with links to its parent and to
 * its project organisation tree entry.
 */
namespace FieldViewMobile.Shared.Models;

public class Organisation
{
    public const string TABLE_NAME = "tbl_ORG_Organisation";
    /// <summary>
    /// Both column constants come from the property names through nameof.
    /// </summary>
    public const string NAME_COL_NAME = nameof(Name);
    public const string PROJECTORG_ID_COL_NAME = nameof(ProjectOrganisationTreeID);

    public long     OrganisationID                  { get; set; }
    public string   Name                            { get; set; }
    public string   PackageName                     { get; set; }
    public string   Email                           { get; set; }
    public long     ProjectOrganisationTreeID       { get; set; }
    public long     ParentID                        { get; set; }
    public string   OrganisationGuid                { get; set; }
    public string   SalesForceID                    { get; set; }
}
