namespace FieldViewMobile.Shared.Models;

/// <summary>
/// Organisation within a project's organisation tree.
/// </summary>
public class Organisation
{
    public long     OrganisationID                  { get; set; }
    public string   Name                            { get; set; }
    public string   PackageName                     { get; set; }
    public string   Email                           { get; set; }
    /// <summary>
    /// ProjectOrganisationTreeID and ParentID give its place in the tree.
    /// </summary>
    public long     ProjectOrganisationTreeID       { get; set; }
    public long     ParentID                        { get; set; }
    public string   OrganisationGuid                { get; set; }
    public string   SalesForceID                    { get; set; }
}
