/*
 * Describes the library-task table for sync: its sync flags, its ordered columns, two indexes, the
 * DRC key type and the server table that merged rows go to. The class overrides hooks of
 * TableDefinition_tbl_TSK_LibraryTask and keeps no state, and its table name is inherited rather
 * than set here. Its columns match the task definition's columns, in the same order, up to
 * PersonID. Its rows merge into tbl_TSK_Task on the server, alongside ordinary and process tasks.
 */
using System.Collections.Generic;
using BRANELOR.Sync;
using BRANELOR.Framework;

namespace BRANELOR.Sync
{
    public class TableDefinition_tbl_TSK_LibraryTask_v2 : TableDefinition_tbl_TSK_LibraryTask
    {
        public override TableDefinition.SyncOptions GetSyncOptions()
        {
            // Five flags are OR-ed into one value, the same set the task and process-task
            // definitions return, so library tasks follow the same two-way, dirty-flag, timestamp
            // and UTC rules.
            return TableDefinition.SyncOptions.Download | TableDefinition.SyncOptions.Upload | TableDefinition.SyncOptions.ChangesByDirtyFlag | TableDefinition.SyncOptions.OverwriteServerByTimestamp| TableDefinition.SyncOptions.TimeReferenceUTC;
        }
        protected override void CreateColumnObjects()
        {
            // Columns are added in this order; TaskID is the sole primary key, and only TaskID,
            // UserID and TaskDate are declared NotNull.
            AddColumn("TaskID", "nvarchar(20)", ColumnNull.NotNull, ColumnPKDefinition.PrimaryKey);
            AddColumn("ProjectID", "int");
            AddColumn("ElementID", "int");
            AddColumn("TaskParentID", "nvarchar(20)");
            AddColumn("TaskTypeID", "int");
            AddColumn("UserID", "int", ColumnNull.NotNull);
            AddColumn("TaskDate", "datetime", ColumnNull.NotNull);
            AddColumn("Description", "nvarchar(1000)");
            AddColumn("TargetDate", "datetime");
            AddColumn("PriorityID", "int");
            AddColumn("PlanLocationX", "int");
            AddColumn("PlanLocationY", "int");
            AddColumn("PercentageComplete", "int");
            AddColumn("ScoreID", "int");
            AddColumn("PlannedStartDate", "datetime");
            AddColumn("PackageID", "int");
            AddColumn("IssuedByOrganisationID", "int");
            AddColumn("IssuedToOrganisationID", "int");
            AddColumn("CauseID", "int");
            AddColumn("CausedbyOrganisationID", "int");
            AddColumn("Resolution", "nvarchar(1000)");
            AddColumn("Notes", "nvarchar(2000)");
            AddColumn("ParentTypeID", "int");
            AddColumn("ProcessID", "int");
            AddColumn("CurrentWorkFlowID", "nvarchar(20)");
            AddColumn("Cost", "float");
            AddColumn("Library", "bit");
            AddColumn("SortOrder", "int");
            AddColumn("ActualStartDate", "datetime");
            AddColumn("ActualFinishDate", "datetime");
            AddColumn("RemainingDuration", "float");
            AddColumn("HasImage", "bit");
            AddColumn("HasComment", "bit");
            AddColumn("PersonID", "nvarchar(20)");
            // Unlike the columns above it, this one passes ColumnNull.AllowNull explicitly.
            AddColumn("IssuedToUserPersonID", "nvarchar(20)", ColumnNull.AllowNull);
            // The dirty-flag and sync-UTC columns are appended after every data column.
            AddDirtyFlagColumn();
            AddSyncUTCColumn();
        }
        public override List<IndexDefinition> GetIndexDefinitions()
        {
            // A new list is built on each call, so a caller that changes it does not affect the
            // next call; both indexes are tagged SQLCe only.
            var lst = new List<IndexDefinition>();

            lst.Add(new IndexDefinition("idx_tbl_TSK_LibraryTask_PackageID", "[PackageID] ASC", DbEngineType.SQLCe));
            lst.Add(new IndexDefinition("idx_tbl_TSK_LibraryTask_TaskTypeID", "[TaskTypeID] ASC", DbEngineType.SQLCe));
            
            return lst;
        }
        public override string GetDRCPrimaryKeyDataType()
        {
            // The DRC key type is varchar(20), while the TaskID column itself is declared
            // nvarchar(20).
            return "varchar(20)";
        }
        public override string GetServerMergeDestinationTableName()
        {
            // Merged rows go to tbl_TSK_Task rather than to a table named after this one.
            return "tbl_TSK_Task";
        }
    }
}
