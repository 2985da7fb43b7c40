/*
 * Describes the download-only process task type table, keyed by the integer TaskTypeID. It has a
 * required WorkFlowTemplateDetailID and optional description, workflow template, percentage and
 * colour columns. No indexes or key type are overridden.
 */
using System;

namespace BRANELOR.Sync
{
    public class TableDefinition_tbl_TSK_ProcessTaskTypeInfo_v1 : TableDefinition_tbl_TSK_ProcessTaskTypeInfo
    {
        public override String GetTableName()
        {
            return "tbl_TSK_ProcessTaskTypeInfo";
        }

        public override SyncOptions GetSyncOptions()
        {
            return SyncOptions.Download;
        }

        protected override void CreateColumnObjects()
        {
            // Define the table columns:
            // ID Column:
            base.AddColumn("TaskTypeID", "int", ColumnNull.NotNull, ColumnPKDefinition.PrimaryKey);
            // This is the only required column besides the key; the rest take the default
            // nullability of the shorter overload.
            base.AddColumn("WorkFlowTemplateDetailID", "int", ColumnNull.NotNull);
            base.AddColumn("Description", "nvarchar(100)");
            base.AddColumn("WorkFlowTemplateID", "int");
            base.AddColumn("Percentage", "int");
            base.AddColumn("Colour", "nvarchar(50)");
        }
    }
}
