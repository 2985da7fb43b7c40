/*
 * Stores one named criterion of a saved filter tile as a name, a value and its display text,
 * together with the tile's id and the deleted and dirty flags. The constants give the fixed
 * criterion names, grouped by the item kind they apply to. The four prefixes match the first word
 * of each group's names. The three-argument constructor fills only the name, value and text, so
 * FilterTileID, Deleted and DirtyFlag keep their defaults until they are set.
 */
namespace FieldViewMobile.Shared.Models;

public class FilterTileDetail
{
    /// <summary>
    /// Each prefix is the first word of its group's names, so a name can be matched to its kind by
    /// prefix; for example, "Task Overdue" starts with "Task".
    /// </summary>
    public const    string TaskFilterPrefix                  = "Task";
    public const    string FormFilterPrefix                  = "Form";
    public const    string ProcessFilterPrefix               = "Process";
    public const    string AssetFilterPrefix                 = "Asset";

    /// <summary>
    /// TaskStatus is itself the start of TaskStatusDescription, and the same holds for the form and
    /// asset status pairs. A prefix match therefore catches both names, and only a whole-string
    /// comparison tells them apart.
    /// </summary>
    public const    string TaskStatus                        = "Task Status";
    public const    string TaskStatusDescription             = "Task Status Description";
    public const    string TaskTypeId                        = "Task Type";
    public const    string TaskPackageDescription            = "Task Package";
    public const    string TaskPriorityDescription           = "Task Priority";
    public const    string TaskIssuedToOrganisationId        = "Task Issued To Org";
    public const    string TaskIssuedToUserPersonId          = "Task Issued To User";
    public const    string TaskIssuedByOrganisationId        = "Task Issued By Org";
    public const    string TaskIssuedByUserId                = "Task Issued By User";
    public const    string TaskOverdue                       = "Task Overdue";
    /// <summary>
    /// Tasks and forms each have a date-range name and a relative-period name for the issue date;
    /// processes and assets have neither.
    /// </summary>
    public const    string TaskIssuedDateRange               = "Task Issued Between";
    public const    string TaskIssuedDateRelative            = "Task Issued In The Last";

    public const    string FormStatus                        = "Form Status";
    public const    string FormStatusDescription             = "Form Status Description";
    public const    string FormTypeId                        = "Form Type";
    public const    string FormTemplateId                    = "Form Template";
    public const    string FormTitle                         = "Form Title";
    public const    string FormIssuedToOrganisationId        = "Form Issued To Org";
    public const    string FormIssuedByOrganisationId        = "Form Issued By Org";
    public const    string FormIssuedByUserId                = "Form Issued By User";
    public const    string FormExpired                       = "Form Expired";
    public const    string FormIssuedDateRange               = "Form Issued Between";
    public const    string FormIssuedDateRelative            = "Form Issued In The Last";

    /// <summary>
    /// This name is exactly the same string as ProcessFilterPrefix.
    /// </summary>
    public const    string ProcessId                         = "Process";
    public const    string ProcessIssuedToOrganisationId     = "Process Issued To Org";
    public const    string ProcessIssuedToUserPersonId       = "Process Issued To User";
    public const    string ProcessIssuedByOrganisationId     = "Process Issued By Org";
    public const    string ProcessPackageDescription         = "Process Package";

    public const    string AssetStatus                       = "Asset Status";
    public const    string AssetStatusDescription            = "Asset Status Description";
    public const    string AssetIssuedToOrganisationId       = "Asset Issued To Org";
    public const    string AssetIssuedByOrganisationId       = "Asset Issued By Org";
    public const    string AssetClassificationId             = "Asset Classification";
    public const    string AssetOverdue                      = "Asset Overdue";

    public string FilterTileID      { get; set; }
    public string FilterName        { get; set; }
    public string FilterValue       { get; set; }
    public string FilterValueText   { get; set; }
    public bool   Deleted           { get; set; }
    public bool   DirtyFlag         { get; set; }

    public FilterTileDetail(string filterName, string filterValue, string filterValueText)
    {
        FilterName      = filterName;
        FilterValue     = filterValue;
        FilterValueText = filterValueText;
    }

    /// <summary>
    /// Leaves every property null or false, for callers that set the properties afterwards.
    /// </summary>
    public FilterTileDetail()
    {
    }
}
