/*
 * Defines the library task table that syncs in both directions, with the ChangesByDirtyFlag option
 * set and a dirty flag column added. GetTableName is not overridden, so the local name is
 * inherited. GetServerMergeDestinationTableName points uploads at the server task table. Two SQL
 * CE indexes are declared, and the key type is reported as varchar(20).
 */
using System;
using System.Collections.Generic;

namespace BRANELOR.Sync
{
    public class TableDefinition_tbl_TSK_LibraryTask_v1 : TableDefinition_tbl_TSK_LibraryTask
    {
        public override SyncOptions GetSyncOptions()
        {
            // The flags are OR-ed into one SyncOptions value: Download and Upload,
            // ChangesByDirtyFlag, OverwriteServerByTimestamp and TimeReferenceUTC. The process
            // task and task lite definitions return the same combination.
            return SyncOptions.Download | SyncOptions.Upload | SyncOptions.ChangesByDirtyFlag | SyncOptions.OverwriteServerByTimestamp | SyncOptions.TimeReferenceUTC;
        }

        protected override void CreateColumnObjects()
        {
            // The 36 data columns that follow match the first 36 of the task lite definition in
            // name, type and order. TaskID is text of up to 20 characters, not an integer.
            base.AddColumn("TaskID", "nvarchar(20)", ColumnNull.NotNull, ColumnPKDefinition.PrimaryKey);
            base.AddColumn("ProjectID", "int");
            base.AddColumn("ElementID", "int");
            base.AddColumn("TaskParentID", "nvarchar(20)");
            base.AddColumn("TaskTypeID", "int");
            base.AddColumn("UserID", "int", ColumnNull.NotNull);
            base.AddColumn("TaskDate", "datetime", ColumnNull.NotNull);
            base.AddColumn("Description", "nvarchar(1000)");
            base.AddColumn("TargetDate", "datetime");
            base.AddColumn("PriorityID", "int");
            base.AddColumn("PlanLocationX", "int");
            base.AddColumn("PlanLocationY", "int");
            base.AddColumn("PercentageComplete", "int");
            base.AddColumn("ScoreID", "int");
            base.AddColumn("PlannedStartDate", "datetime");
            base.AddColumn("PackageID", "int");
            base.AddColumn("IssuedByOrganisationID", "int");
            base.AddColumn("IssuedToOrganisationID", "int");
            base.AddColumn("CauseID", "int");
            base.AddColumn("CausedbyOrganisationID", "int");
            base.AddColumn("Resolution", "nvarchar(1000)");
            base.AddColumn("Notes", "nvarchar(2000)");
            base.AddColumn("ParentTypeID", "int");
            base.AddColumn("FormTemplateID", "int");
            base.AddColumn("ProcessID", "int");
            base.AddColumn("CurrentWorkFlowID", "nvarchar(20)");
            base.AddColumn("Cost", "float");
            // Library is a bit column. The task lite definition indexes it on SQL CE, but this
            // table declares no index for it.
            base.AddColumn("Library", "bit");
            base.AddColumn("SortOrder", "int");
            base.AddColumn("ActualStartDate", "datetime");
            base.AddColumn("ActualFinishDate", "datetime");
            base.AddColumn("CausedbyPersonID", "int");
            base.AddColumn("RemainingDuration", "float");
            base.AddColumn("HasImage", "bit");
            base.AddColumn("HasComment", "bit");
            base.AddColumn("PersonID", "nvarchar(20)");

            // Fixed columns that are part of any FieldViewSync synchronisation (per device_localdb_change - dirty flag and global unique identifier)
            base.AddDirtyFlagColumn();
            // The dirty flag and sync UTC columns are appended after every data column. This is
            // the same pair the other two-way task tables add, alongside the TimeReferenceUTC
            // option.
            base.AddSyncUTCColumn();
        }

        public override System.Collections.Generic.List<TableDefinition.IndexDefinition> GetIndexDefinitions()
        {
            List<IndexDefinition> idxDefs = new List<IndexDefinition>();

            // Both index expressions are written as a bracketed column with ASC, unlike the bare
            // names used by the other definitions. Both indexes are requested for SQL CE only.
            idxDefs.Add(new IndexDefinition("idx_tbl_TSK_LibraryTask_PackageID", "[PackageID] ASC", DbEngineType.SQLCe));
            idxDefs.Add(new IndexDefinition("idx_tbl_TSK_LibraryTask_TaskTypeID", "[TaskTypeID] ASC", DbEngineType.SQLCe));

            return idxDefs;
        }

        public override String GetDRCPrimaryKeyDataType()
        {
            return "varchar(20)";
        }

        /// <summary>
        /// The process task, process template and task lite definitions return this same
        /// destination, so all four merge into one server table.
        /// </summary>
        public override String GetServerMergeDestinationTableName()
        {
            return "tbl_TSK_Task"; // Very important to target the Server side DB table
        }
    }
}
