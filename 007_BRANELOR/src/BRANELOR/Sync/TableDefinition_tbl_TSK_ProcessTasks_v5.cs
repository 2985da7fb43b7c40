/*
 * Defines the process-task table for two-way sync with the server. It returns the table name, five
 * sync flags, the ordered column list ending with the dirty-flag and sync-UTC columns, seven
 * indexes, the DRC key type and tbl_TSK_Task as the server merge target. Process tasks therefore
 * land in the same server table as ordinary and library tasks. The class holds no state, and each
 * method returns either a fixed value or a newly built list.
 */
using System.Collections.Generic;
using BRANELOR.Sync;

namespace BRANELOR.Sync
{
    public class TableDefinition_tbl_TSK_ProcessTasks_v5 : TableDefinition_tbl_TSK_ProcessTasks
    {
        public override string GetTableName()
        {
            return "tbl_TSK_ProcessTasks";
        }
        public override SyncOptions GetSyncOptions()
        {
            // Five flags are OR-ed together, the same set as the task definition, so this table
            // syncs in both directions under the same rules.
            return SyncOptions.Download | SyncOptions.Upload | SyncOptions.ChangesByDirtyFlag | SyncOptions.OverwriteServerByTimestamp | SyncOptions.TimeReferenceUTC;
        }
        protected override void CreateColumnObjects()
        {
            // Column order follows these calls; TaskID, TaskDate and UserID are the NotNull
            // columns, and TaskID is the sole primary key.
            AddColumn("TaskID", "nvarchar(20)", ColumnNull.NotNull, ColumnPKDefinition.PrimaryKey);
            AddColumn("ProjectID", "int");
            AddColumn("ElementID", "int");
            AddColumn("TaskDate", "datetime", ColumnNull.NotNull);
            AddColumn("TaskTypeID", "int");
            AddColumn("Description", "nvarchar(1000)");
            AddColumn("TargetDate", "datetime");
            AddColumn("IssuedByOrganisationID", "int");
            AddColumn("IssuedToOrganisationID", "int");
            AddColumn("PercentageComplete", "int");
            AddColumn("PlannedStartDate", "datetime");
            AddColumn("ScoreID", "int");
            AddColumn("PackageID", "int");
            AddColumn("ProcessID", "int");
            AddColumn("CurrentWorkFlowID", "nvarchar(20)");
            // This call uses the overload with three boolean flags and an extra name argument,
            // "Notes". The task table has a Notes column of the same nvarchar(2000) type, while
            // this table's own column is DetailedDescription.
            AddColumn("DetailedDescription", "nvarchar(2000)",true,false,true,"Notes");
            AddColumn("FormRequired", "bit");
            AddColumn("FormTemplateLinkID", "int");
            AddColumn("ActualStartDate", "datetime");
            AddColumn("ActualFinishDate", "datetime");
            AddColumn("SortOrder", "int");
            AddColumn("PriorityID", "int");
            AddColumn("CauseID", "int");
            AddColumn("CausedbyOrganisationID", "int");
            AddColumn("Resolution", "nvarchar(1000)");
            AddColumn("TradeID", "int");
            AddColumn("Cost", "float");
            AddColumn("TaskParentID", "nvarchar(20)");
            AddColumn("ParentTypeID", "int");
            AddColumn("UserID", "int", ColumnNull.NotNull);
            AddColumn("RemainingDuration", "float");
            AddColumn("HasImage", "bit");
            AddColumn("HasComment", "bit");

            // Right is added through the three-boolean overload with true, false, false, the same
            // call the task definition makes for its Right column.
            AddColumn("Right", "int", true, false, false);
            // The last four data columns pass ColumnNull.AllowNull explicitly; TopLevelProcessID
            // and ProcessTemplateTaskID also appear in the process-template definition.
            AddColumn("TopLevelProcessID", "int",ColumnNull.AllowNull);
            AddColumn("IssuedToUserPersonID", "nvarchar(20)", ColumnNull.AllowNull);
            AddColumn("ProcessTemplateTaskID", "nvarchar(20)", ColumnNull.AllowNull);
            // The sync columns are appended after every data column.
            AddDirtyFlagColumn();
            AddSyncUTCColumn();
        }

        public override List<IndexDefinition> GetIndexDefinitions()
        {
            // The list is built fresh on each call. The ElementID and CurrentWorkFlowID indexes
            // are tagged Both, and the other five SQLCe only; columns are given as bare names,
            // without the "[col] ASC" form used in some other definitions.
            var lst = new List<IndexDefinition>();
            lst.Add(new IndexDefinition("Ixtbl_GEO_Element_tbl_TSK_ProcessTasks_FK1", "ElementID",DbEngineType.Both));
            lst.Add(new IndexDefinition("Ixtbl_TSK_ProcessTasks_CurrentWorkFlow", "CurrentWorkFlowID",DbEngineType.Both));
            lst.Add(new IndexDefinition("Ixtbl_ORG_Organisation_tbl_TSK_ProcessTask_FK1", "IssuedByOrganisationID", DbEngineType.SQLCe));
            lst.Add(new IndexDefinition("Ixtbl_ORG_Organisation_tbl_TSK_ProcessTask_FK2", "IssuedToOrganisationID", DbEngineType.SQLCe));
            lst.Add(new IndexDefinition("Ixtbl_ORG_Package_tbl_TSK_ProcessTask_FK1", "PackageID", DbEngineType.SQLCe));
            lst.Add(new IndexDefinition("Ixtbl_TSK_Process_tbl_TSK_ProcessTasks_FK1", "ProcessID", DbEngineType.SQLCe));
            lst.Add(new IndexDefinition("Ixtbl_TSK_ProcessTasks_SortOrder", "SortOrder", DbEngineType.SQLCe));
            return lst;
        }

        public override string GetDRCPrimaryKeyDataType()
        {
            // The DRC key type is varchar(20), the same as in the task and library-task
            // definitions.
            return "varchar(20)";
        }
        public override string GetServerMergeDestinationTableName()
        {
            // Rows merge into tbl_TSK_Task on the server, not into a table named after this one.
            return "tbl_TSK_Task";
        }
    }
}
