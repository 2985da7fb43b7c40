/*
 * Describes the download-only shortcut table. It is keyed by a text ShortcutID of up to 20
 * characters, with type, description, link, user and organisation columns.
 */
using System;

namespace BRANELOR.Sync
{
    public class TableDefinition_tbl_SHC_Shortcut_v1 : TableDefinition_tbl_SHC_Shortcut
    {
        public override String GetTableName()
        {
            // The returned name spells ShortCut with a capital C, unlike the class name.
            return "tbl_SHC_ShortCut";
        }

        public override SyncOptions GetSyncOptions()
        {
            return SyncOptions.Download;
        }

        protected override void CreateColumnObjects()
        {
            AddColumn("ShortcutID", "nvarchar(20)", ColumnNull.NotNull, ColumnPKDefinition.PrimaryKey);
            AddColumn("ShortcutTypeID", "int");
            AddColumn("Description", "nvarchar(100)");
            AddColumn("ShortcutLinkID", "nvarchar(20)");
            AddColumn("UserID", "int");
            AddColumn("OrganisationID", "int");
        }

        /// <summary>
        /// Reports varchar(20) as the key type, while ShortcutID itself is declared nvarchar(20)
        /// directly in CreateColumnObjects.
        /// </summary>
        public override String GetDRCPrimaryKeyDataType()
        {
            return "varchar(20)";
        }
    }
}
