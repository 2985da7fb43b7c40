/*
 * Describes a download-only two-column table that maps each text TaskID, the primary key, to an
 * integer TaskIndex.
 */
using System;

namespace BRANELOR.Sync
{
    public class TableDefinition_tbl_TSK_LibraryTaskIndex_v1 : TableDefinition_tbl_TSK_LibraryTaskIndex
    {
        public override String GetTableName()
        {
            return "tbl_TSK_LibraryTaskIndex";
        }

        public override SyncOptions GetSyncOptions()
        {
            return SyncOptions.Download;
        }

        protected override void CreateColumnObjects()
        {
            AddColumn("TaskID", "nvarchar(20)", ColumnNull.NotNull, ColumnPKDefinition.PrimaryKey);
            AddColumn("TaskIndex", "int");
        }

        /// <summary>
        /// Reports the key type as varchar(20), whereas the TaskID column above is declared
        /// nvarchar(20).
        /// </summary>
        public override String GetDRCPrimaryKeyDataType()
        {
            return "varchar(20)";
        }
    }
}
