/*
 * Stores and lists a user's task usage history in tbl_TSK_TaskUsage, the same table that
 * TaskService writes recent tasks to.
 */
using FieldViewMobile.Shared.Models;
using FieldViewMobile.Shared.Services.Interfaces;
using FieldViewMobile.Shared.Utils.Database;
using System.Threading.Tasks;
using System.Collections.Generic;

namespace FieldViewMobile.Shared.Services.Implementations
{
    public class TaskUsageService : BaseService, ITaskUsageService
    {
        /// <summary>
        /// Overwrites TaskUsageID with the next record number and ProjectID with the result of
        /// GetProjectId before building the values. Both therefore come back on the returned
        /// object, whatever the caller had set.
        /// </summary>
        public async Task<OperationResult<TaskUsage>> SaveTaskUsage(TaskUsage taskUsage)
        {
            var nextRecordId = await GetNextRecordId("tbl_TSK_TaskUsage").ConfigureAwait(false);
            taskUsage.TaskUsageID = nextRecordId;
            taskUsage.ProjectID = await GetProjectId().ConfigureAwait(false);

            var contentValues = new ContentValues();
            contentValues.Put("TaskUsageID", taskUsage.TaskUsageID);
            contentValues.Put("Description", taskUsage.Description);
            contentValues.Put("UserID", taskUsage.UserID);
            contentValues.Put("PackageID", taskUsage.PackageID);
            contentValues.Put("PackageDescription", taskUsage.PackageDescription);
            contentValues.Put("TaskTypeID", taskUsage.TaskTypeID);
            contentValues.Put("TaskTypeDescription", taskUsage.TaskTypeDescription);
            contentValues.Put("ProjectID", taskUsage.ProjectID);
            contentValues.Put("LastUsedDate", taskUsage.LastUsedDate);

            var success = await Insert("tbl_TSK_TaskUsage", contentValues, true).ConfigureAwait(false);

            return new OperationResult<TaskUsage>(taskUsage, success);
        }

        /// <summary>
        /// Returns the 25 most recently used entries for the user, limited to projects present in
        /// tbl_DVC_Device. Unlike GetRecentTasks, it neither drops empty descriptions nor groups
        /// repeats, so one task can appear more than once.
        /// </summary>
        public Task<List<TaskUsage>> GetTaskUsageForUser(long userId)
        {
            var query = @"
                SELECT 
                    t.TaskUsageID, 
                    t.Description, 
                    t.UserID, 
                    t.PackageID, 
                    p.Description AS PackageDescription, 
                    t.TaskTypeID 
                FROM tbl_TSK_TaskUsage t 
                INNER JOIN tbl_DVC_Device d ON t.ProjectID = d.ProjectID 
                LEFT JOIN tbl_ORG_Package p ON p.PackageID = t.PackageID 
                WHERE t.UserID = ? 
                ORDER BY t.LastUsedDate DESC 
                LIMIT 25";

            return QueryAsync<TaskUsage>(query, userId);
        }
    }
}
