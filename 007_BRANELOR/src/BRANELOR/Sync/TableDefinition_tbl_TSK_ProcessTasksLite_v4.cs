/*
 * Defines version 4 of the process task table. It is stored locally as tbl_TSK_ProcessTasks, syncs
 * both ways with dirty-flag change tracking and a UTC time reference, and merges into tbl_TSK_Task
 * on the server. Compared with the task lite columns, it adds FormRequired, FormTemplateLinkID,
 * TradeID and TopLevelProcessID and stores notes as DetailedDescription. The ElementID and
 * CurrentWorkFlowID indexes are flagged Both; the other five are SQL CE only.
 */
using System;
using System.Collections.Generic;

namespace BRANELOR.Sync
{
    public class TableDefinition_tbl_TSK_ProcessTasksLite_v4 : TableDefinition_tbl_TSK_ProcessTasks
    {
        /// <summary>
        /// The local name differs from the server destination returned by
        /// GetServerMergeDestinationTableName, so rows kept here go to another table when merged.
        /// </summary>
        public override String GetTableName()
        {
            return "tbl_TSK_ProcessTasks";
        }

        public override SyncOptions GetSyncOptions()
        {
            // This is the same option combination as the library task and task lite definitions.
            return SyncOptions.Download | SyncOptions.Upload | SyncOptions.ChangesByDirtyFlag | SyncOptions.OverwriteServerByTimestamp | SyncOptions.TimeReferenceUTC;
        }
        
        protected override void CreateColumnObjects()
        {
            // TaskID is required text of up to 20 characters. TaskDate and UserID are the only
            // other NotNull columns.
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
            // Uses the six-argument overload: the local column is nvarchar(2000), and the last
            // argument names Notes. Notes is the nvarchar(2000) column that the library task and
            // task lite definitions send to the same server table.
            AddColumn("DetailedDescription", "nvarchar(2000)", true, false, true, "Notes");
            AddColumn("FormRequired", "bit");
            AddColumn("FormTemplateID", "int");
            AddColumn("FormTemplateLinkID", "int");
            AddColumn("ActualStartDate", "datetime");
            AddColumn("ActualFinishDate", "datetime");
            AddColumn("SortOrder", "int");
            AddColumn("PriorityID", "int");
            AddColumn("CauseID", "int");
            AddColumn("CausedbyOrganisationID", "int");
            AddColumn("CausedbyPersonID", "int");
            AddColumn("Resolution", "nvarchar(1000)");
            AddColumn("TradeID", "int");
            AddColumn("Cost", "float");
            AddColumn("TaskParentID", "nvarchar(20)");
            AddColumn("ParentTypeID", "int");
            AddColumn("UserID", "int", ColumnNull.NotNull);
            AddColumn("RemainingDuration", "float");
            AddColumn("HasImage", "bit");
            AddColumn("HasComment", "bit");
            // Right is added through the overload with three boolean flags rather than a
            // ColumnNull value, as it is, also as int, in the task lite definition.
            AddColumn("Right", "int", true, false, false);
            AddColumn("TopLevelProcessID", "int", ColumnNull.AllowNull);

            // The dirty flag column and then the sync UTC column close the list, in the same order
            // as the other two-way task definitions.
            AddDirtyFlagColumn();
            AddSyncUTCColumn();
        }

        public override System.Collections.Generic.List<TableDefinition.IndexDefinition> GetIndexDefinitions()
        {
            List<IndexDefinition> idxDefs = new List<IndexDefinition>();

            // This index and the next are flagged Both; the five after them are requested for SQL
            // CE only.
            idxDefs.Add(new IndexDefinition("Ixtbl_GEO_Element_tbl_TSK_ProcessTasks_FK1", "ElementID", DbEngineType.Both));
            idxDefs.Add(new IndexDefinition("Ixtbl_TSK_ProcessTasks_CurrentWorkFlow", "CurrentWorkFlowID", DbEngineType.Both));

            idxDefs.Add(new IndexDefinition("Ixtbl_ORG_Organisation_tbl_TSK_ProcessTask_FK1", "IssuedByOrganisationID", DbEngineType.SQLCe));
            idxDefs.Add(new IndexDefinition("Ixtbl_ORG_Organisation_tbl_TSK_ProcessTask_FK2", "IssuedToOrganisationID", DbEngineType.SQLCe));
            idxDefs.Add(new IndexDefinition("Ixtbl_ORG_Package_tbl_TSK_ProcessTask_FK1", "PackageID", DbEngineType.SQLCe));
            idxDefs.Add(new IndexDefinition("Ixtbl_TSK_Process_tbl_TSK_ProcessTasks_FK1", "ProcessID", DbEngineType.SQLCe));
            idxDefs.Add(new IndexDefinition("Ixtbl_TSK_ProcessTasks_SortOrder", "SortOrder", DbEngineType.SQLCe));

            return idxDefs;
        }
        /// <summary>
        /// Reports the key type as varchar(20), though TaskID is declared nvarchar(20) above.
        /// </summary>
        public override String GetDRCPrimaryKeyDataType()
        {
            return "varchar(20)";
        }
        /// <summary>
        /// This is the same server destination the task lite definition uses, and that definition
        /// also stores its rows locally as tbl_TSK_Task.
        /// </summary>
        public override String GetServerMergeDestinationTableName()
        {
            return "tbl_TSK_Task"; // Very important to target the Server side DB table
        }
    }
}
