/*
 * SQLite row for a clipboard entry that points at a task by string ID, plus a subclass that adds
 * task display fields.
 */
using SQLite;

namespace FieldViewMobile.Shared.Models
{
    [Table(TABLE_NAME)]
    public class ClipboardItem
    {
        public const string TABLE_NAME = "tbl_DVC_Clipboard";

        public int ClipboardID { get; set; }
        public string TaskID { get; set; }
    }

    /// <summary>
    /// Adds description, issuing organisation name and task type to the ID pair, with no logic.
    /// </summary>
    public class ClipboardItemWithData: ClipboardItem
    {
        public string Description { get; set; }
        public string IssuedToOrganisationName { get; set; }
        public long TaskTypeID { get; set; }
    }
}
