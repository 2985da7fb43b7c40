/*
 * Defines the main task table for two-way sync: its name, five sync flags, the ordered column list
 * ending with the dirty-flag and sync-UTC columns, sixteen indexes, the DRC key type and
 * tbl_TSK_Task as the server merge target. The upload table name, the device last-modified column
 * name and the change-detect query template are overridden only to return the base values. The
 * library-task and process-task definitions share this merge target, and the library-task
 * definition repeats this column list up to PersonID.
 */
using System.Collections.Generic;
using BRANELOR.Sync;
using BRANELOR.Framework;


namespace BRANELOR.Sync
{
	public class TableDefinition_tbl_TSK_Task_v4 : TableDefinition_tbl_TSK_Task
	{
        #region "mobile/server settings"
        public override string GetTableName()
        {
            return "tbl_TSK_Task";
        }

        /// <summary>
        /// Five flags are OR-ed into one value, the same set as the library-task and process-task
        /// definitions.
        /// </summary>
        public override TableDefinition.SyncOptions GetSyncOptions()
        {
            return TableDefinition.SyncOptions.Download | TableDefinition.SyncOptions.Upload | TableDefinition.SyncOptions.ChangesByDirtyFlag | TableDefinition.SyncOptions.OverwriteServerByTimestamp | TableDefinition.SyncOptions.TimeReferenceUTC;
        }
        public override string GetUploadTableName()
        {
            // This passes the base result straight through, so uploads use whatever table name the
            // base class gives.
            return base.GetUploadTableName();

        }
        protected override void CreateColumnObjects()
        {
            // TaskID is the sole primary key; TaskID, UserID and TaskDate are the NotNull columns.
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
            // The columns from ElementImageID onward do not appear in the library-task definition;
            // all of them except Right pass ColumnNull.AllowNull explicitly.
            AddColumn("ElementImageID", "int",ColumnNull.AllowNull);
            AddColumn("Right", "int", true, false, false);
            AddColumn("GPSAccuracy", "float", ColumnNull.AllowNull);
            // decimal(9, 6) holds three digits before the point and six after, which covers
            // latitudes up to ±90 and longitudes up to ±180.
            AddColumn("GPSLatitude", "decimal(9, 6)", ColumnNull.AllowNull);
            AddColumn("GPSLongitude", "decimal(9, 6)", ColumnNull.AllowNull);
            AddColumn("IssuedToUserPersonID", "nvarchar(20)", ColumnNull.AllowNull);

            // The sync columns come after every data column.
            AddDirtyFlagColumn();
            AddSyncUTCColumn();
        }
        public override List<IndexDefinition> GetIndexDefinitions()
        {
            // The list is built anew on each call. Three indexes are tagged Both, ten SQLCe and
            // three SQLite, and columns are given as bare names.
            var lst = new List<IndexDefinition>();

            lst.Add(new IndexDefinition("Ixtbl_GEO_Element_tbl_TSK_Task_FK1", "ElementID", DbEngineType.Both));
            lst.Add(new IndexDefinition("Ixtbl_TSK_Task_CurrentWorkFlow", "CurrentWorkFlowID", DbEngineType.Both));
            lst.Add(new IndexDefinition("Ixtbl_TSK_Task_Date", "TaskDate", DbEngineType.Both));
            lst.Add(new IndexDefinition("Ixtbl_ORG_Organisation_tbl_TSK_Task_FK1", "IssuedByOrganisationID", DbEngineType.SQLCe));
            lst.Add(new IndexDefinition("Ixtbl_ORG_Organisation_tbl_TSK_Task_FK2", "IssuedToOrganisationID", DbEngineType.SQLCe));
            lst.Add(new IndexDefinition("Ixtbl_TSK_Cause_tbl_TSK_Task_FK1", "CauseID", DbEngineType.SQLCe));
            lst.Add(new IndexDefinition("Ixtbl_TSK_ParentType_tbl_TSK_Task_FK1", "ParentTypeID", DbEngineType.SQLCe));
            lst.Add(new IndexDefinition("Ixtbl_TSK_Priority_tbl_TSK_Task_FK1", "PriorityID", DbEngineType.SQLCe));
            lst.Add(new IndexDefinition("Ixtbl_TSK_Score_tbl_TSK_Task_FK1", "ScoreID", DbEngineType.SQLCe));
            lst.Add(new IndexDefinition("Ixtbl_TSK_Task_tbl_ORG_Package_FK1", "PackageID", DbEngineType.SQLCe));
            lst.Add(new IndexDefinition("Ixtbl_TSK_Task_tbl_SEC_User_FK1", "UserID", DbEngineType.SQLCe));
            lst.Add(new IndexDefinition("Ixtbl_TSK_TaskType_tbl_TSK_Task_FK1", "TaskTypeID", DbEngineType.SQLCe));
            lst.Add(new IndexDefinition("Ixtbl_TSK_Task_Library", "Library", DbEngineType.SQLCe));
            // The plan-location and target-date indexes are tagged SQLite only.
            lst.Add(new IndexDefinition("idx_tbl_TSK_TASK_PlanlocationY", "PlanLocationY", DbEngineType.SQLite));
            lst.Add(new IndexDefinition("idx_tbl_TSK_TASK_PlanlocationX", "PlanLocationX", DbEngineType.SQLite));

            lst.Add(new IndexDefinition("idx_tbl_TSK_Task_TargetDate", "TargetDate", DbEngineType.SQLite));

            return lst;
        }
        #endregion

        #region "device/mobile settings"

        public override string GetDRCPrimaryKeyDataType()
        {
            // The DRC key type is varchar(20), while TaskID is declared nvarchar(20).
            return "varchar(20)";
        }
        public override string GetServerMergeDestinationTableName()
        {
            // The server merge target equals this table's own name, and library-task and
            // process-task rows are merged into it too.
            return "tbl_TSK_Task";
        }
        public override string GetDeviceLastModifedColumnName()
        {
            // Returns the base value unchanged; unlike the workflow definition, no column of its
            // own is named here.
            return base.GetDeviceLastModifedColumnName();
        }
        protected override string GetChangeDetectSourceQueryTemplate()
        {
            // Returns the base template unchanged.
            return base.GetChangeDetectSourceQueryTemplate();
        }

        private readonly HashSet<string> actions = new HashSet<string>();

        public TableDefinition_tbl_TSK_Task_v4()
        {
        }
        #endregion

    }
}
