/*
 * Reads and writes field tasks, process tasks, recent-task usage records and task lookup lists in
 * the local SQLite database. It builds SQL text and column-value sets and hands them to the
 * Insert, Update, QueryAsync, GetItemAsync and ExecuteScalarAsync helpers inherited through
 * BasePoiService. Inserts and updates turn a task into a ContentValues set through one of two
 * builder methods: one for tbl_TSK_Task, and a smaller one for tbl_TSK_ProcessTasks. The
 * child-task reads share one joined query and differ only in their WHERE text. Several queries
 * tell task rows apart by whether the TaskID starts with "T" or "F", which ties the ID format
 * chosen on insert to the list and lookup queries.
 */
using FieldViewMobile.Shared.Models;
using FieldViewMobile.Shared.Utils.Database;
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using FieldViewMobile.Shared.Utils;
using FieldViewMobile.Shared.Services.Interfaces;

namespace FieldViewMobile.Shared.Services.Implementations
{
    public class TaskService : BasePoiService, ITaskService
    {
        /// <summary>
        /// Fills in a TaskID only when the caller left it empty, putting a "T" before the table's
        /// next record number, so 42 becomes "T42". The prefix matters because
        /// GetChildTasksForElement returns only IDs matching 'T%', and GetListViewList handles IDs
        /// starting with 'F' separately. The result wraps the same task object, now holding its ID,
        /// together with the insert's success flag.
        /// </summary>
        public async Task<OperationResult<TaskPoi>> InsertTask(TaskPoi task)
        {
            if(string.IsNullOrEmpty(task.TaskID))
            {
                var nextTaskId = await GetNextRecordId(TaskPoi.TABLE_NAME);
                task.TaskID = "T" + nextTaskId;
            }

            var contentValues = PopulateTaskContentValues(task, false);
            var success = await Insert(TaskPoi.TABLE_NAME, contentValues, true).ConfigureAwait(false);

            return new OperationResult<TaskPoi>(task, success);
        }

        /// <summary>
        /// Writes the task's columns back to tbl_TSK_Task, matching the row on TaskID, with the
        /// builder created in update mode.
        /// </summary>
        public async Task<OperationResult<TaskPoi>> UpdateTask(TaskPoi task)
        {
            var contentValues = PopulateTaskContentValues(task, true);
            var success = await Update(TaskPoi.TABLE_NAME, contentValues, "TaskID = ?", task.TaskID, true).ConfigureAwait(false);

            return new OperationResult<TaskPoi>(task, success);
        }

        /// <summary>
        /// Targets tbl_TSK_ProcessTasks rather than the task table and writes only the workflow,
        /// scheduling, cause, progress and cost columns that PopulateProcessTaskContentValues sets.
        /// Columns such as ProjectID and ElementID are left untouched.
        /// </summary>
        public async Task<OperationResult<TaskPoi>> UpdateProcessTask(TaskPoi task)
        {
            var contentValues = PopulateProcessTaskContentValues(task);
            var success = await Update("tbl_TSK_ProcessTasks", contentValues, "TaskID = ?", task.TaskID, true).ConfigureAwait(false);

            return new OperationResult<TaskPoi>(task, success);
        }

        /// <summary>
        /// Maps a task onto tbl_TSK_Task column names, mostly through AddValueIfNotEmpty. Columns
        /// added with AddValue give an explicit fallback instead: null for the foreign-key,
        /// duration, percentage and cost columns, and an empty string for Resolution. Some model
        /// names differ from their columns; WorkFlowID is stored as CurrentWorkFlowID and SyncUtc
        /// as SyncUTC.
        /// </summary>
        private static ContentValues PopulateTaskContentValues(PointOfInterest task, bool isUpdate)
        {
            var contentValues = new ContentValuesBuilder(isUpdate)
                .AddValueIfNotEmpty("TaskID", task.TaskID)
                .AddValueIfNotEmpty("ProjectID", task.ProjectID)
                .AddValueIfNotEmpty("ElementID", task.ElementID)
                .AddValueIfNotEmpty("ElementImageID", task.ElementImageID)
                .AddValueIfNotEmpty("TaskTypeID", task.TaskTypeID)
                .AddValueIfNotEmpty("UserID", task.UserID)
                .AddValueIfNotEmpty("TaskDate", task.TaskDate)
                .AddValueIfNotEmpty("Description", task.Description)
                .AddValueIfNotEmpty("TargetDate", task.TargetDate)
                .AddValueIfNotEmpty("PriorityID", task.PriorityID)
                .AddValueIfNotEmpty("ScoreID", task.ScoreID)
                .AddValueIfNotEmpty("PlannedStartDate", task.PlannedStartDate)
                .AddValueIfNotEmpty("PackageID", task.PackageID)
                .AddValueIfNotEmpty("IssuedByOrganisationID", task.IssuedByOrganisationID)
                .AddValueIfNotEmpty("IssuedToOrganisationID", task.IssuedToOrganisationID)
                .AddValue("IssuedToUserPersonID", task.IssuedToUserPersonID, null) // must be null not 0 for foreign key references
                .AddValueIfNotEmpty("CauseID", task.CauseID)
                .AddValueIfNotEmpty("CausedByOrganisationID", task.CausedbyOrganisationID)
                .AddValueIfNotEmpty("Notes", task.Notes)
                .AddValueIfNotEmpty("TaskParentID", task.TaskParentID)
                .AddValueIfNotEmpty("ParentTypeID", task.ParentTypeID)
                .AddValueIfNotEmpty("CurrentWorkFlowID", task.WorkFlowID)
                .AddValueIfNotEmpty("Library", task.Library, -1)
                .AddValueIfNotEmpty("SortOrder", task.SortOrder)
                .AddValueIfNotEmpty("ActualStartDate", task.ActualStartDate)
                .AddValueIfNotEmpty("ActualFinishDate", task.ActualFinishDate)
                .AddValueIfNotEmpty("HasImage", task.HasImage, -1)
                .AddValueIfNotEmpty("HasComment", task.HasComment, -1)
                .AddValueIfNotEmpty("PersonID", task.PersonID)
                .AddValueIfNotEmpty("RIGHT", task.Right)
                .AddValueIfNotEmpty("DirtyFlag", task.DirtyFlag, -1)
                .AddValueIfNotEmpty("SyncUTC", task.SyncUtc)
                .AddValueIfNotEmpty("PlanLocationX", task.PlanLocationX, -1)
                .AddValueIfNotEmpty("PlanLocationY", task.PlanLocationY, -1)
                .AddValueIfNotEmpty("GPSLatitude", task.GPSLatitude)
                .AddValueIfNotEmpty("GPSLongitude", task.GPSLongitude)
                .AddValueIfNotEmpty("GPSAccuracy", task.GPSAccuracy)
                .AddValue("RemainingDuration", task.RemainingDuration, null)
                .AddValue("PercentageComplete", task.PercentageComplete, null)
                .AddValue("Cost", task.Cost, null)
                .AddValue("Resolution", task.Resolution, "")  // for some reason, Resolution cannot be null
                .Values;

            return contentValues;
        }

        /// <summary>
        /// Serves only the process-task update, so the builder is always in update mode. It adds no
        /// TaskID, because UpdateProcessTask passes that as the WHERE argument.
        /// </summary>
        private static ContentValues PopulateProcessTaskContentValues(TaskPoi task)
        {
            var contentValues = new ContentValuesBuilder(true)
                .AddValueIfNotEmpty("CurrentWorkFlowID", task.WorkFlowID)
                .AddValueIfNotEmpty("TargetDate", task.TargetDate)
                .AddValueIfNotEmpty("PriorityID", task.PriorityID)
                .AddValueIfNotEmpty("ScoreID", task.ScoreID)
                .AddValueIfNotEmpty("PlannedStartDate", task.PlannedStartDate)
                .AddValueIfNotEmpty("CauseID", task.CauseID)
                .AddValueIfNotEmpty("CausedByOrganisationID", task.CausedbyOrganisationID)
                .AddValue("IssuedToUserPersonID", task.IssuedToUserPersonID, null) // must be null not 0 for foreign key references
                .AddValueIfNotEmpty("ActualStartDate", task.ActualStartDate)
                .AddValueIfNotEmpty("ActualFinishDate", task.ActualFinishDate)
                .AddValueIfNotEmpty("HasImage", task.HasImage, -1)
                .AddValueIfNotEmpty("HasComment", task.HasComment, -1)
                .AddValue("RemainingDuration", task.RemainingDuration, null)
                .AddValue("PercentageComplete", task.PercentageComplete, null)
                .AddValue("Cost", task.Cost, null)
                .AddValue("Resolution", task.Resolution, "")  // for some reason, Resolution cannot be null
                .Values;

            return contentValues;
        }

        /// <summary>
        /// Always takes a fresh TaskUsageID from the next record number of tbl_TSK_TaskUsage and
        /// writes it onto the object, replacing any earlier value, so UpdateLastUsageDate can later
        /// use it as the key. ProjectID and LastUsedDate are stored as the caller set them.
        /// TaskUsageService.SaveTaskUsage writes to the same table but looks up ProjectID itself
        /// and also stores TaskTypeDescription.
        /// </summary>
        public async Task<OperationResult<RecentTask>> InsertRecentTask(RecentTask recentTask)
        {
            var nextRecordId = await GetNextRecordId("tbl_TSK_TaskUsage");
            recentTask.TaskUsageID = nextRecordId;

            var contentValues = new ContentValues()
                .Put("TaskUsageID", recentTask.TaskUsageID)
                .Put("Description", recentTask.Description)
                .Put("UserID", recentTask.UserID)
                .Put("PackageID", recentTask.PackageID)
                .Put("PackageDescription", recentTask.PackageDescription)
                .Put("TaskTypeID", recentTask.TaskTypeID)
                .Put("ProjectID", recentTask.ProjectID)
                .Put("LastUsedDate", recentTask.LastUsedDate);

            var success = await Insert("tbl_TSK_TaskUsage", contentValues, true).ConfigureAwait(false);

            return new OperationResult<RecentTask>(recentTask, success);
        }

        /// <summary>
        /// Stamps LastUsedDate with the current UTC time as text, matching on TaskUsageID, so the
        /// record sorts higher in GetRecentTasks, which orders newest first. An object returned by
        /// FindExistingRecentTask carries the TaskUsageID this needs.
        /// </summary>
        public async Task<OperationResult<RecentTask>> UpdateLastUsageDate(RecentTask recentTask)
        {
            var contentValues = new ContentValues()
                .Put("LastUsedDate", DateUtil.GetCurrentUtcDateTimeString());

            var success = await Update("tbl_TSK_TaskUsage", contentValues, "TaskUsageID = ?", recentTask.TaskUsageID, true);

            return new OperationResult<RecentTask>(recentTask, success);       
        }

        /// <summary>
        /// Direct children only: tasks whose TaskParentID equals the given ID.
        /// </summary>
        public Task<List<TaskPoi>> GetChildTasks(string parentId)
        {
            var whereClause = "tbl_TSK_Task.TaskParentID = ?";
            var whereArgs = new object[] { parentId };

            return GetChildTasksWhere(whereClause, whereArgs);
        }

        /// <summary>
        /// Tasks on one element, restricted to IDs starting with "T". Rows with other prefixes,
        /// such as the 'F' rows that GetListViewList matches against tbl_FRM_Form, are left out.
        /// </summary>
        public Task<List<TaskPoi>> GetChildTasksForElement(long elementId)
        {
            var whereClause = "tbl_TSK_Task.ElementID = ? AND tbl_TSK_Task.TaskID LIKE 'T%'";
            var whereArgs = new object[] { elementId };

            return GetChildTasksWhere(whereClause, whereArgs);
        }

        /// <summary>
        /// The subquery collects the FormAnswerID values whose FormAnswerLinkID equals the given
        /// ID, and a task is returned when its TaskParentID is one of them.
        /// </summary>
        public Task<List<TaskPoi>> GetChildTasksForTableGroupRow(string parentId)
        {
            var whereClause = @"tbl_TSK_Task.TaskParentID IN 
                (
                    SELECT FormAnswerID
                    FROM tbl_FRM_FormAnswer
                    WHERE FormAnswerLinkID = ?
                )";
            var whereArgs = new object[] { parentId };

            return GetChildTasksWhere(whereClause, whereArgs);
        }

        /// <summary>
        /// The column list comes from GetPoiProjection, and the caller's WHERE text is appended
        /// after the joins, with its values bound through placeholders. The inner joins drop any
        /// task whose CurrentWorkFlowID lacks a matching workflow and template detail. The left
        /// join keeps tasks that have no issued-to organisation.
        /// </summary>
        private Task<List<TaskPoi>> GetChildTasksWhere(string whereClause, params object[] whereArgs)
        {
            var poiProjection = GetPoiProjection();

            var query = "SELECT " + poiProjection + @"
                FROM tbl_TSK_Task
                LEFT JOIN tbl_ORG_Organisation ON tbl_TSK_Task.IssuedToOrganisationID = tbl_ORG_Organisation.OrganisationID 
                INNER JOIN tbl_WKF_WorkFlow tbl_WKF_WorkFlow ON tbl_TSK_Task.CurrentWorkFlowID = tbl_WKF_WorkFlow.WorkFlowID 
                INNER JOIN tbl_WKF_WorkFlowTemplateDetail ON tbl_WKF_WorkFlowTemplateDetail.WorkFlowTemplateDetailID = tbl_WKF_WorkFlow.WorkFlowTemplateDetailID 
                WHERE " + whereClause;

            return QueryAsync<TaskPoi>(query, whereArgs);
        }

        public Task<List<TaskPoi>> GetTaskList(long elementId, Filter filter)
        {
            return GetPoiList<TaskPoi>(elementId, filter, PointOfInterest.Type.TASK);
        }

        public Task<TaskPoi> GetTask(string taskId)
        {
            return GetTask<TaskPoi>(taskId, false);
        }

        public Task<ProcessTask> GetProcessTask(string taskId)
        {
            return GetTask<ProcessTask>(taskId, true);
        }

        /// <summary>
        /// Process tasks come from tbl_TSK_ProcessTasks joined to tbl_TSK_ProcessWorkFlow, and
        /// other tasks from tbl_TSK_Task joined to tbl_WKF_WorkFlow. The type constraint lets
        /// ProcessTask be read through the same path as TaskPoi.
        /// </summary>
        private Task<T> GetTask<T>(string taskId, bool isProcessTask) where T : TaskPoi, new()
        {
            var table = isProcessTask ? "tbl_TSK_ProcessTasks" : "tbl_TSK_Task";
            var workFlowTable = isProcessTask ? "tbl_TSK_ProcessWorkFlow" : "tbl_WKF_WorkFlow";

            // This shared column list ends with a comma after PackageDescription. Each branch
            // below must therefore add columns, and its last column must have no trailing comma
            // before FROM.
            var query = @"SELECT 
                    t.TaskID, 
                    t.TaskTypeID, 
                    t.ProjectID, 
                    t.ElementID, 
                    t.TaskTypeID, 
                    t.UserID,
                    t.TaskDate, 
                    t.Description, 
                    t.TargetDate, 
                    t.PriorityID, 
                    t.PercentageComplete,  
                    t.ScoreID, 
                    t.PlannedStartDate, 
                    t.PackageID, 
                    t.IssuedByOrganisationID,                      
                    t.IssuedToOrganisationID, 
                    t.IssuedToUserPersonID,
                    t.CauseID, 
                    t.CausedByOrganisationID, 
                    t.Resolution,  
                    t.ProcessID,                    
                    t.SortOrder,                      
                    t.ActualStartDate, 
                    t.ActualFinishDate, 
                    t.RemainingDuration,                     
                    t.HasImage, 
                    t.HasComment, 
                    t.TaskParentID, 
                    t.ParentTypeID, 
                    t.Cost,
                    t.CurrentWorkFlowID as WorkFlowID,              
                    wftd.WorkFlowTemplateDetailID, 
                    wftd.WorkFlowTemplateID,
                    wftd.Description AS WorkFlowDescription, 
                    wftd.Colour AS WorkFlowColour,
                    tt.Description as TaskTypeDescription, 
                    p.Description as PackageDescription, ";

            if (isProcessTask)
            {
                // Here Right is taken from the process template row that has the same ProcessID
                // and Description. FormID is one form whose FormParentID is this task, or null
                // when there is none.
                query += @"
                    t.FormRequired,
                    t.FormTemplateLinkID,
                    (
                        SELECT FormID 
                        FROM tbl_FRM_Form 
                        WHERE FormParentID = t.TaskID 
                        LIMIT 1
                    ) AS FormID,
                    (
                        SELECT Right 
                        FROM tbl_TSK_ProcessTemplate pt 
                        WHERE pt.ProcessID = t.ProcessID 
                        AND pt.Description = t.Description
                    ) AS Right ";
            }
            else
            {
                query += @"
                    t.Right,
                    t.Notes, 
                    t.Library, 
                    t.PersonID, 
                    t.PlanLocationX, 
                    t.PlanLocationY, 
                    t.ElementImageID,
                    t.GPSLatitude, 
                    t.GPSLongitude, 
                    t.GPSAccuracy ";
            }

            // A task missing its workflow, template detail or task type yields no row. The left
            // join keeps tasks with no package, leaving PackageDescription null.
            query += $@"FROM {table} t
                INNER JOIN {workFlowTable} wf ON t.CurrentWorkFlowID = wf.WorkFlowID 
                INNER JOIN tbl_WKF_WorkFlowTemplateDetail wftd ON wftd.WorkFlowTemplateDetailID = wf.WorkFlowTemplateDetailID 
                INNER JOIN tbl_TSK_TaskType tt ON t.TaskTypeID = tt.TaskTypeID 
                LEFT JOIN tbl_ORG_Package p ON t.PackageID = p.PackageID 
                WHERE TaskID = ?";

            return GetItemAsync<T>(query, taskId);
        }

        public Task<List<TaskTypeField>> GetTaskTypeFields(long taskTypeId)
        {
            var query = @"SELECT TaskTypeID, FieldNameID, FieldName, Required
                FROM tbl_PRJ_TaskTypeFields
                WHERE TaskTypeID = ?";

            return QueryAsync<TaskTypeField>(query, taskTypeId);
        }

        /// <summary>
        /// Only active causes are returned, sorted by description ignoring case.
        /// </summary>
        public Task<List<Cause>> GetCauses()
        {
            var query = @"SELECT CauseID, Description
                FROM tbl_TSK_Cause
                WHERE Active = 1
                ORDER BY Description COLLATE NOCASE ASC";

            return QueryAsync<Cause>(query);
        }

        /// <summary>
        /// Priorities belong to one task type and come back in their configured SortOrder;
        /// GetScores follows the same pattern.
        /// </summary>
        public Task<List<Priority>> GetPriorities(long taskTypeId)
        {
            var query = @"SELECT PriorityID, Description
                FROM tbl_TSK_Priority
                WHERE TaskTypeID = ?
                ORDER BY SortOrder ASC";

            return QueryAsync<Priority>(query, taskTypeId);
        }

        public Task<List<Score>> GetScores(long taskTypeId)
        {
            var query = @"SELECT ScoreID, Description
                FROM tbl_TSK_Score
                WHERE TaskTypeID = ?
                ORDER BY SortOrder ASC";

            return QueryAsync<Score>(query, taskTypeId);
        }

        /// <summary>
        /// The inner join keeps only usage rows whose ProjectID appears in tbl_DVC_Device. Null or
        /// empty descriptions are skipped, and GROUP BY returns each description and package pair
        /// once, so repeated use of a task does not crowd the list. Because the limit is bound as a
        /// parameter, a limit of 10 yields at most 10 rows, newest LastUsedDate first.
        /// </summary>
        public Task<List<RecentTask>> GetRecentTasks(long userId, int limit)
        {
            var query = @"SELECT t.TaskUsageID, t.Description, t.UserID, t.PackageID, p.Description AS PackageDescription, t.TaskTypeID 
                FROM tbl_TSK_TaskUsage t 
                INNER JOIN tbl_DVC_Device d ON t.ProjectID = d.ProjectID 
                LEFT JOIN tbl_ORG_Package p ON p.PackageID = t.PackageID 
                WHERE t.UserID = ?
                AND t.Description IS NOT NULL
                AND t.Description != ''
                GROUP BY t.Description, t.PackageID
                ORDER BY t.LastUsedDate DESC 
                LIMIT ?";

            return QueryAsync<RecentTask>(query, userId, limit);
        }

        /// <summary>
        /// Finds an earlier usage record with the same user, description and package, returning at
        /// most one.
        /// </summary>
        public Task<RecentTask> FindExistingRecentTask(RecentTask recentTask)
        {
            var query = @"SELECT t.TaskUsageID, t.Description, t.UserID, t.PackageID
                FROM tbl_TSK_TaskUsage t
                WHERE t.UserID = ?
                AND t.Description = ?
                AND t.PackageID = ?
                LIMIT 1";

            return GetItemAsync<RecentTask>(query, recentTask.UserID, recentTask.Description, recentTask.PackageID);
        }

        /// <summary>
        /// For example, with a package period of 0, a task type period of 14 and a project period
        /// of 30, the result is 14 days after the current UTC time. With no result, or all three
        /// periods at zero, the current UTC time is returned unchanged.
        /// </summary>
        public async Task<DateTime> GetDefaultTargetFinishDate(long taskTypeId, long issuedToOrganisationId, string packageDescription)
        {
            var resolutionPeriod = await GetDefaultResolutionPeriod(taskTypeId, issuedToOrganisationId, packageDescription);

            // Get the most specific non-zero resolution period available - therefore can't just do addition
            var daysFromNow = 0;
            if (resolutionPeriod != null)
            {
                if (resolutionPeriod.PackageResolutionPeriod != 0)
                {
                    daysFromNow = resolutionPeriod.PackageResolutionPeriod;
                }
                else if (resolutionPeriod.TaskTypeResolutionPeriod != 0)
                {
                    daysFromNow = resolutionPeriod.TaskTypeResolutionPeriod;
                }
                else if (resolutionPeriod.ProjectResolutionPeriod != 0)
                {
                    daysFromNow = resolutionPeriod.ProjectResolutionPeriod;
                }
            }

            var targetDateTime = DateTime.UtcNow;
            if (daysFromNow != 0)
            {
                targetDateTime = targetDateTime.AddDays(daysFromNow);
            }

            return targetDateTime;
        }

        /// <summary>
        /// Always returns exactly one row, because the SELECT has no FROM and each IFNULL turns a
        /// missing row or a null period into 0. The numbered parameters bind by position: ?1 to
        /// taskTypeId, ?2 to issuedToOrganisationId and ?3 to packageDescription. An organisation
        /// ID of 0 matches the package on description alone. The project period comes from the
        /// first project joined to tbl_DVC_Device.
        /// </summary>
        private Task<ResolutionPeriod> GetDefaultResolutionPeriod(long taskTypeId, long issuedToOrganisationId, string packageDescription)
        {
            var query = @"SELECT
                (
                    IFNULL
                    (
                        (
                            SELECT ResolutionPeriod
                            FROM tbl_PRJ_Project
                            INNER JOIN tbl_DVC_Device ON tbl_PRJ_Project.ProjectID = tbl_DVC_Device.ProjectID
                            LIMIT 1
                        ), 0
                    )
                ) AS ProjectResolutionPeriod,
                (
                    IFNULL
                    (
                        (
                            SELECT ResolutionPeriod
                            FROM tbl_TSK_TaskType
                            WHERE TaskTypeID = ?1
                            LIMIT 1
                        ), 0
                    )
                ) AS TaskTypeResolutionPeriod,
                (
                    IFNULL
                    (
                        (
                            SELECT ResolutionPeriod
                            FROM tbl_ORG_Package
                            WHERE Description = ?3
                            AND (?2 = 0 OR IssuedToOrganisationID = ?2)
                            LIMIT 1
                        ), 0
                    )
                ) AS PackageResolutionPeriod";

            return GetItemAsync<ResolutionPeriod>(query, taskTypeId, issuedToOrganisationId, packageDescription);
        }

        public async Task<bool> UpdateWorkFlow(string taskId, string workFlowId)
        {
            var contentValues = new ContentValues()
                .Put("CurrentWorkFlowID", workFlowId);

            return await Update(TaskPoi.TABLE_NAME, contentValues, "TaskID = ?", taskId, true);
        }

        /// <summary>
        /// Sets TaskParentID and ParentTypeID in one update, so the parent ID and its type change
        /// together.
        /// </summary>
        public async Task<bool> UpdateParent(string taskId, string parentId, long parentTypeId)
        {
            var contentValues = new ContentValues()
                .Put("TaskParentID", parentId)
                .Put("ParentTypeID", parentTypeId);

            return await Update(TaskPoi.TABLE_NAME, contentValues, "TaskID = ?", taskId, true);
        }

        /// <summary>
        /// Lists rows for the given element and every element below it, excluding rows whose Right
        /// is 0, newest TaskDate first. Rows whose TaskID starts with 'F' pass only if the form
        /// subquery, under the form filters, returns their ID. All other rows must pass the task
        /// filters. The FilterBuilder text is placed directly before "TaskID NOT LIKE" and before
        /// "1 = 1", so each must be empty or end with a joining keyword such as AND.
        /// </summary>
        public Task<List<ListViewItem>> GetListViewList(long elementId, Filter filter)
        {
            var taskFilterClause = FilterBuilder.GetTaskFilters(filter, false);
            var formFilterClause = FilterBuilder.GetFormFilters(filter, true);

            // The recursive CTE starts at the given element, follows ParentID downward and puts
            // each child's Description in front of its parent's Path. So Building A, Floor 1 and
            // Room 2 give "Room 2 < Floor 1 < Building A". Where a row of tbl_FRM_Form has the
            // same ID, COALESCE prefers its IssuedToOrganisationID and FormExpiry over the task's
            // issuer and TargetDate.
            var query = $@"WITH RECURSIVE element_tree AS (
                      SELECT ElementID, Description as Path
                      FROM tbl_GEO_Element WHERE ElementID = ?
                      UNION
                      SELECT element.ElementID, element.Description || ' < ' || tree.Path as Path
                      FROM tbl_GEO_Element element
                      INNER JOIN element_tree tree ON tree.ElementID = element.ParentID
                    )
                SELECT
                    tbl_TSK_Task.TaskID as TaskID,
                    tbl_TSK_Task.TaskID as FormID,
                    tbl_TSK_Task.Description as Description,
                    COALESCE(tbl_FRM_Form.IssuedToOrganisationID, tbl_TSK_Task.IssuedByOrganisationID) as IssuedByOrganisationID,
                    tbl_TSK_Task.IssuedToOrganisationID as IssuedToOrganisationID,
                    tbl_TSK_Task.PlanLocationX as PlanLocationX,
                    tbl_TSK_Task.PlanLocationY as PlanLocationY,
                    tbl_ORG_Organisation.Name as IssuedToOrganisationName,
                    tbl_WKF_WorkFlowTemplateDetail.Closed as Closed,
                    tbl_WKF_WorkFlowTemplateDetail.Description as WorkFlowDescription, 
                    tbl_WKF_WorkFlowTemplateDetail.Colour as WorkFlowColour,
                    tbl_WKF_WorkFlowTemplateDetail.WorkFlowTemplateID as WorkFlowTemplateID,
                    tbl_WKF_WorkFlowTemplateDetail.WorkFlowTemplateDetailID as WorkFlowTemplateDetailID,
                    COALESCE(tbl_FRM_Form.FormExpiry, tbl_TSK_Task.TargetDate) as TargetDate,
                    e.Path as Location
                FROM tbl_TSK_Task
                INNER JOIN element_tree e ON tbl_TSK_Task.ElementID = e.ElementID
                INNER JOIN tbl_WKF_WorkFlow ON tbl_TSK_Task.CurrentWorkFlowID = tbl_WKF_WorkFlow.WorkFlowID
                INNER JOIN tbl_WKF_WorkFlowTemplateDetail ON tbl_WKF_WorkFlowTemplateDetail.WorkFlowTemplateDetailID = tbl_WKF_WorkFlow.WorkFlowTemplateDetailID
                LEFT JOIN tbl_ORG_Organisation ON tbl_TSK_Task.IssuedToOrganisationID = tbl_ORG_Organisation.OrganisationID
                LEFT JOIN tbl_ORG_Package ON tbl_TSK_Task.PackageID = tbl_ORG_Package.PackageID
                LEFT JOIN tbl_TSK_Priority ON tbl_TSK_Task.PriorityID = tbl_TSK_Priority.PriorityID
                LEFT JOIN tbl_FRM_Form ON tbl_FRM_Form.FormID = tbl_TSK_Task.TaskID
                WHERE tbl_TSK_Task.Right != 0
                AND (
                    ({taskFilterClause} TaskID NOT LIKE 'F%')
                    OR
                    (TaskID LIKE 'F%'
                        AND TaskID IN
                        (
                            SELECT FormID
                            FROM tbl_FRM_Form
                            LEFT JOIN tbl_FRM_FormTemplate ON tbl_FRM_Form.FormTemplateID = tbl_FRM_FormTemplate.FormTemplateID
                            LEFT JOIN tbl_WKF_WorkFlow ON tbl_WKF_WorkFlow.WorkFlowID = tbl_FRM_Form.CurrentWorkFlowID
                            LEFT JOIN tbl_WKF_WorkFlowTemplateDetail ON tbl_WKF_WorkFlowTemplateDetail.WorkFlowTemplateDetailID = tbl_WKF_WorkFlow.WorkFlowTemplateDetailID
                            WHERE {formFilterClause} 1 = 1
                        )
                    )
                )
                ORDER BY tbl_TSK_Task.TaskDate DESC";

            return QueryAsync<ListViewItem>(query, elementId);
        }

        /// <summary>
        /// Prefix search on TaskID, so "T12" matches both "T12" and "T123". The CTE starts from
        /// elements with ParentID 0, so Location runs from the task's element up to its root. Tasks
        /// on elements not reachable from such a root are left out. Rows whose Right is 0 are
        /// excluded, and at most 50 come back, highest TaskID first.
        /// </summary>
        public Task<List<FindResultItem>> FindMatchingTasks(string partialId)
        {
            var query = @"WITH RECURSIVE element_tree AS (
                      SELECT ElementID, Description as Path
                      FROM tbl_GEO_Element WHERE ParentID = 0
                      UNION
                      SELECT element.ElementID, element.Description || ' < ' || tree.Path as Path
                      FROM tbl_GEO_Element element
                      INNER JOIN element_tree tree ON tree.ElementID = element.ParentID
                    )
                SELECT 
                    t.TaskID, 
                    t.Description,
                    t.ElementID,
                    e.Path as Location
                FROM tbl_TSK_Task t
                INNER JOIN element_tree e ON t.ElementID = e.ElementID
                WHERE t.TaskID LIKE ? || '%' COLLATE NOCASE
                AND t.Right != 0
                ORDER BY t.TaskID DESC
                LIMIT 50";

            return QueryAsync<FindResultItem>(query, partialId);
        }

        /// <summary>
        /// Uses the same non-zero Right test that the list and search queries use to hide tasks.
        /// </summary>
        public Task<bool> UserCanViewTask(string taskId)
        {
            var query = @"SELECT Right != 0
                          FROM tbl_TSK_Task
                          WHERE TaskID = ?;";
                          
            return ExecuteScalarAsync<bool>(query, taskId);
        }
    }
}
