/*
 * Defines version 3 of the task table as kept on the device. It is stored locally as tbl_TSK_Task,
 * merged back into tbl_TSK_Task on the server, and synced both ways, with local edits tracked
 * through a dirty flag column. CreateColumnObjects lists the task fields plus element image, Right
 * and GPS columns, then appends the dirty flag and sync UTC columns. GetIndexDefinitions returns
 * sixteen indexes: three flagged Both, ten for SQL CE and three for SQLite. Several overrides only
 * defer to the base class.
 */
using System;
using System.Collections.Generic;

namespace BRANELOR.Sync
{
    public class TableDefinition_tbl_TSK_TaskLite_v3 : TableDefinition_tbl_TSK_Task
    {

        /// <summary>
        /// The local name is the same as the server merge destination, unlike the process task
        /// definition, which stores its rows under its own name.
        /// </summary>
        public override String GetTableName()
        {
            return "tbl_TSK_Task";
        }

        public override SyncOptions GetSyncOptions()
        {
            // This is the same option set as the library task and process task definitions.
            return SyncOptions.Download | SyncOptions.Upload | SyncOptions.ChangesByDirtyFlag | SyncOptions.OverwriteServerByTimestamp | SyncOptions.TimeReferenceUTC;
        }

        /// <summary>
        /// Defers to the base implementation, so the upload table name is whatever the base class
        /// chain supplies.
        /// </summary>
        public override String GetUploadTableName()
        {        
            return base.GetUploadTableName();
        }

        protected override void CreateColumnObjects()
        {

            // The first 36 columns match the library task definition in name, type and order.
            // ElementImageID, Right and the GPS columns follow them.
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
            AddColumn("FormTemplateID", "int");
            AddColumn("ProcessID", "int");
            AddColumn("CurrentWorkFlowID", "nvarchar(20)");
            AddColumn("Cost", "float");
            AddColumn("Library", "bit");
            AddColumn("SortOrder", "int");
            AddColumn("ActualStartDate", "datetime");
            AddColumn("ActualFinishDate", "datetime");
            AddColumn("CausedbyPersonID", "int");
            AddColumn("RemainingDuration", "float");
            AddColumn("HasImage", "bit");
            AddColumn("HasComment", "bit");
            AddColumn("PersonID", "nvarchar(20)");
            AddColumn("ElementImageID", "int", ColumnNull.AllowNull);
            // Right is int and is added through the overload with three boolean flags, as in the
            // process task definition.
            AddColumn("Right", "int", true, false, false);
            AddColumn("GPSAccuracy", "float", ColumnNull.AllowNull);
            // decimal(9, 6) keeps six digits after the point and three before it, so values from
            // -180.000000 to 180.000000 fit.
            AddColumn("GPSLatitude", "decimal(9, 6)", ColumnNull.AllowNull);
            AddColumn("GPSLongitude", "decimal(9, 6)", ColumnNull.AllowNull);

            // The dirty flag and sync UTC columns come after every data column, as in the other
            // two-way task tables.
            AddDirtyFlagColumn();
            AddSyncUTCColumn();
        }

        public override System.Collections.Generic.List<TableDefinition.IndexDefinition> GetIndexDefinitions()
        {
            List<IndexDefinition> idxDefs = new List<IndexDefinition>();

            // Referenced
            idxDefs.Add(new IndexDefinition("Ixtbl_GEO_Element_tbl_TSK_Task_FK1", "ElementID", DbEngineType.Both));
            // Together with the ElementID index above, this and the TaskDate index are the three
            // flagged Both, so they are requested for every engine type.
            idxDefs.Add(new IndexDefinition("Ixtbl_TSK_Task_CurrentWorkFlow", "CurrentWorkFlowID", DbEngineType.Both));
            idxDefs.Add(new IndexDefinition("Ixtbl_TSK_Task_Date", "TaskDate", DbEngineType.Both));

            // These nine indexes, and the Library index below, are requested only for SQL CE.
            idxDefs.Add(new IndexDefinition("Ixtbl_ORG_Organisation_tbl_TSK_Task_FK1", "IssuedByOrganisationID", DbEngineType.SQLCe));
            idxDefs.Add(new IndexDefinition("Ixtbl_ORG_Organisation_tbl_TSK_Task_FK2", "IssuedToOrganisationID", DbEngineType.SQLCe));
            idxDefs.Add(new IndexDefinition("Ixtbl_TSK_Cause_tbl_TSK_Task_FK1", "CauseID", DbEngineType.SQLCe));
            idxDefs.Add(new IndexDefinition("Ixtbl_TSK_ParentType_tbl_TSK_Task_FK1", "ParentTypeID", DbEngineType.SQLCe));
            idxDefs.Add(new IndexDefinition("Ixtbl_TSK_Priority_tbl_TSK_Task_FK1", "PriorityID", DbEngineType.SQLCe));
            idxDefs.Add(new IndexDefinition("Ixtbl_TSK_Score_tbl_TSK_Task_FK1", "ScoreID", DbEngineType.SQLCe));
            idxDefs.Add(new IndexDefinition("Ixtbl_TSK_Task_tbl_ORG_Package_FK1", "PackageID", DbEngineType.SQLCe));
            idxDefs.Add(new IndexDefinition("Ixtbl_TSK_Task_tbl_SEC_User_FK1", "UserID", DbEngineType.SQLCe));
            idxDefs.Add(new IndexDefinition("Ixtbl_TSK_TaskType_tbl_TSK_Task_FK1", "TaskTypeID", DbEngineType.SQLCe));

            idxDefs.Add(new IndexDefinition("Ixtbl_TSK_Task_Library", "Library", DbEngineType.SQLCe));

            // The plan location and target date indexes are requested only for SQLite, so a SQL CE
            // database gets none of these three.
            idxDefs.Add(new IndexDefinition("idx_tbl_TSK_TASK_PlanlocationY", "PlanLocationY", DbEngineType.SQLite));
            idxDefs.Add(new IndexDefinition("idx_tbl_TSK_TASK_PlanlocationX", "PlanLocationX", DbEngineType.SQLite));
            idxDefs.Add(new IndexDefinition("idx_tbl_TSK_Task_TargetDate", "TargetDate", DbEngineType.SQLite));

            return idxDefs;
        }

        /// <summary>
        /// Reports the key type as varchar(20) while TaskID is declared nvarchar(20), as in the
        /// process task and library task definitions.
        /// </summary>
        public override String GetDRCPrimaryKeyDataType()
        {
            return "varchar(20)";
        }

        public override String GetServerMergeDestinationTableName()
        {
            return "tbl_TSK_Task"; // Very important to target the Server side DB table
        }

        /// <summary>
        /// Returns the base column name unchanged; CreateColumnObjects here makes no
        /// AddLastModifiedColumn call.
        /// </summary>
        public override String GetDeviceLastModifedColumnName()
        {
            return base.GetDeviceLastModifedColumnName();
        }

        readonly HashSet<String> actions = new HashSet<String>();

        /// <summary>
        /// Returns the base query template unchanged.
        /// </summary>
        protected override string GetChangeDetectSourceQueryTemplate()
        {
            return base.GetChangeDetectSourceQueryTemplate();
        }
    }
}
