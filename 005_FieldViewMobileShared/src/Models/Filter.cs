/*
 * Holds the criteria for filtering tasks, forms, processes and assets: one enable flag per kind,
 * plus fields for each kind's workflow, type, issuer, assignee, overdue or expiry state and issue
 * date. The two factories switch on all four kinds and fill in only the task and process assignee
 * fields, one from a user's person id and the other from an organisation id. The form and asset
 * assignee fields stay unset in both. IsFilterApplied depends only on the four enable flags, so a
 * filter whose fields are all set but has no kind enabled still counts as not applied.
 */
namespace FieldViewMobile.Shared.Models;

public class Filter
{
    /// <summary>
    /// A null user is accepted: the null-conditional leaves both person id fields null while every
    /// kind is still enabled.
    /// </summary>
    public static Filter ForAssignedToUser(User user)
    {
        return new()
               {
                   IsTasksEnabled              = true,
                   TaskIssuedToUserPersonId    = user?.PersonID,
                   IsFormsEnabled              = true,
                   IsProcessesEnabled          = true,
                   ProcessIssuedToUserPersonId = user?.PersonID,
                   IsAssetsEnabled             = true,
               };
    }

    /// <summary>
    /// Unlike ForAssignedToUser, org is read directly, so a null org throws a
    /// NullReferenceException.
    /// </summary>
    public static Filter ForAssignedToOrg(Organisation org)
    {
        return new()
               {
                   IsTasksEnabled                = true,
                   TaskIssuedToOrganisationId    = org.OrganisationID,
                   IsFormsEnabled                = true,
                   IsProcessesEnabled            = true,
                   ProcessIssuedToOrganisationId = org.OrganisationID,
                   IsAssetsEnabled               = true,
               };
    }

    /// <summary>
    /// IsCountsEnabled and HasFilterBeenApplied have no effect on this value.
    /// </summary>
    public bool  IsFilterApplied               => IsTasksEnabled || IsFormsEnabled || IsAssetsEnabled || IsProcessesEnabled;
    public bool  IsTasksEnabled                { get; set; }
    public bool  IsFormsEnabled                { get; set; }
    public bool  IsProcessesEnabled            { get; set; }
    public bool  IsAssetsEnabled               { get; set; }
    public bool  IsCountsEnabled               { get; set; }
    public bool  HasFilterBeenApplied          { get; set; }

    /// <summary>
    /// Numeric ids left unset stay 0, and string and DateFilter fields stay null.
    /// </summary>
    public long   TaskWorkflowGroupId          { get; set; }
    public string TaskWorkflowDescription      { get; set; }
    public long   TaskTypeLinkId               { get; set; }
    public long   TaskIssuedToOrganisationId   { get; set; }
    public string TaskIssuedToUserPersonId     { get; set; }
    public long   TaskIssuedByOrganisationId   { get; set; }
    public long   TaskIssuedByUserId           { get; set; }
    public bool   IsTaskOverdue                { get; set; }
    public string TaskPackageDescription       { get; set; }
    public string TaskPriorityDescription      { get; set; }
    public DateFilter TaskIssuedDate           { get; set; }

    public long      FormWorkflowGroupId       { get; set; }
    public string    FormWorkflowDescription   { get; set; }
    public long      FormTypeId                { get; set; }
    public long      FormTemplateLinkId        { get; set; }
    public string    FormTitle                 { get; set; }
    public long      FormIssuedToOrganisationId{ get; set; }
    public long      FormIssuedByOrganisationId{ get; set; }
    public long      FormIssuedByUserId        { get; set; }
    public bool      FormExpired               { get; set; }
    public DateFilter FormIssuedDate           { get; set; }

    public long   ProcessId                    { get; set; }
    public long   ProcessIssuedToOrganisationId{ get; set; }
    public long   ProcessIssuedByOrganisationId{ get; set; }
    public string ProcessIssuedToUserPersonId  { get; set; }
    public string ProcessPackageDescription    { get; set; }

    public long AssetWorkflowGroupId           { get; set; }
    public string AssetWorkflowDescription     { get; set; }
    public long AssetIssuedToOrganisationId    { get; set; }
    public long AssetIssuedByOrganisationId    { get; set; }
    public long AssetClassificationId          { get; set; }
    public bool IsAssetOverdue                 { get; set; }
}
