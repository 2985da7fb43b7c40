/*
 * Reads task types from tbl_TSK_TaskType, either one by ID or the selectable list, with both
 * queries sharing one column projection.
 */
using FieldViewMobile.Shared.Models;
using FieldViewMobile.Shared.Services.Interfaces;
using FieldViewMobile.Shared.Utils.Database;
using System.Collections.Generic;
using System.Threading.Tasks;

namespace FieldViewMobile.Shared.Services.Implementations
{
    public class TaskTypeService : BaseService, ITaskTypeService
    {
        /// <summary>
        /// FirstWorkFlowTemplateDetailColour is the colour of the active step with the lowest
        /// SortOrder in the type's workflow template, or null when no such step exists.
        /// </summary>
        private const string TaskTypeProjection =
            @"TaskTypeID, 
            Description, 
            WorkFlowTemplateID, 
            TaskTypeLinkID,
            (
                SELECT Colour
                FROM tbl_WKF_WorkFlowTemplateDetail
                WHERE WorkFlowTemplateID = tbl_TSK_TaskType.WorkFlowTemplateID
                AND Active = 1
                ORDER BY SortOrder ASC
                LIMIT 1
            ) AS FirstWorkFlowTemplateDetailColour";

        public Task<TaskType> GetTaskType(long taskTypeId)
        {
            var query = $@"SELECT {TaskTypeProjection}
                FROM tbl_TSK_TaskType 
                Where TaskTypeID = ?";

            return GetItemAsync<TaskType>(query, taskTypeId);
        }

        /// <summary>
        /// Returns only active, visible, non-process types, sorted by description ignoring case;
        /// GetTaskType applies none of these filters.
        /// </summary>
        public Task<List<TaskType>> GetTaskTypes()
        {
            var query =
                $@"SELECT {TaskTypeProjection}                    
                FROM tbl_TSK_TaskType 
                WHERE (Active = 1) 
                AND (Hidden = 0) 
                AND (Process = 0) 
                ORDER BY Description COLLATE NOCASE;";

            return QueryAsync<TaskType>(query);
        }
    }
}
