/*
 * Reads process and task data for an element from the local SQLite tables, and writes workflow and
 * date changes back to task rows. GetProcessListAsync and GetProcessAsync share one query built by
 * BuildProcessQuery, which lists top-level processes with counts of visible and closed tasks.
 * GetProcessTaskGroupsAsync and GetProcessTasksAsync then walk tbl_TSK_ProcessTree below a chosen
 * process. Every read that takes a Filter splices the fragment from
 * FilterBuilder.GetProcessFilters into its WHERE clause. The task reads only count or return tasks
 * whose process template has a non-zero Right, a column that RightRoleService fills per user.
 */
using System.Collections.Generic;
using System.Threading.Tasks;
using FieldViewMobile.Shared.Models;
using FieldViewMobile.Shared.Services.Interfaces;
using FieldViewMobile.Shared.Utils;
using FieldViewMobile.Shared.Utils.Database;

namespace FieldViewMobile.Shared.Services.Implementations
{
    public class ProcessService : BasePoiService, IProcessService
    {
        public Task<List<Process>> GetProcessListAsync(long elementId, Filter filter)
        {
            // No processId is passed, so the query covers every top-level process of the element
            // and binds only ?1.
            var qwa = BuildProcessQuery(elementId, filter);
            return QueryAsync<Process>(qwa.Query, qwa.Args);
        }

        public Task<Process> GetProcessAsync(long elementId, long processId, Filter filter)
        {
            // Passing processId adds the ?2 condition, and grouping by ProcessID leaves at most
            // one row for GetItemAsync to return.
            var qwa = BuildProcessQuery(elementId, filter, processId);
            return GetItemAsync<Process>(qwa.Query, qwa.Args);
        }

        /// <summary>
        /// Builds the SQL and its positional arguments together, so the ?1 and ?2 placeholders and
        /// the argument array always agree. A processId of zero or less means no process
        /// restriction. For example, processId 0 gives args { elementId }, while processId 42
        /// appends "AND ParentProcess.ProcessID = ?2" and gives args { elementId, 42 }.
        /// </summary>
        private static QueryWithArgs BuildProcessQuery(long elementId, Filter filter, long processId = 0)
        {
            // Each of the three WHERE clauses places the fragment straight before another
            // condition, so it must be empty or end in a connective that joins the next condition.
            // It is built once and reused in all three places.
            var processFilters = FilterBuilder.GetProcessFilters(filter);
            // Each row is a process with ParentID = 0 that has tasks on the element. TotalTasks
            // counts the element's tasks under that top-level process whose template Right is
            // non-zero. ClosedTasks counts the subset whose current workflow step has a template
            // detail with Closed = 1; the INNER JOIN there leaves out tasks with no current
            // workflow. Both subqueries apply the same filter fragment and ElementID test as the
            // outer query. When the LEFT JOIN finds no template, "Right != 0" is not true, so
            // tasks without a matching template are never counted.
            var query =
                "SELECT " +
                    "ParentProcess.ProcessID, " +
                    "ParentProcess.Description,  " +
                    "(  " +
                        "SELECT COUNT(*) AS TaskCount  " +
                        "FROM tbl_tsk_ProcessTasks  " +
                        "LEFT JOIN tbl_TSK_ProcessTemplate ON tbl_TSK_ProcessTasks.ProcessID = tbl_TSK_ProcessTemplate.ProcessID AND tbl_TSK_ProcessTasks.Description = tbl_TSK_ProcessTemplate.Description  " +
                        "LEFT JOIN tbl_ORG_Package ON tbl_TSK_ProcessTasks.PackageID = tbl_ORG_Package.PackageID  " +
                        "WHERE tbl_tsk_ProcessTasks.TopLevelProcessID = ParentProcess.ProcessID  " +
                        $"AND {processFilters}\n" +
                            "tbl_tsk_ProcessTasks.ElementID = ?1\n" +
                        "AND tbl_TSK_ProcessTemplate.Right != 0  " +
                    ") AS TotalTasks,  " +
                    "(   " +
                        "SELECT COUNT( tbl_tsk_ProcessTasks.TaskID ) AS TaskCount  " +
                        "FROM tbl_tsk_ProcessTasks  " +
                        "INNER JOIN tbl_TSK_ProcessWorkFlow ON tbl_tsk_ProcessTasks.CurrentWorkFlowID = tbl_TSK_ProcessWorkFlow.WorkFlowID  " +
                        "LEFT OUTER JOIN tbl_WKF_WorkFlowTemplateDetail ON tbl_TSK_ProcessWorkFlow.WorkFlowTemplateDetailID = tbl_WKF_WorkFlowTemplateDetail.WorkFlowTemplateDetailID  " +
                        "LEFT JOIN tbl_ORG_Package ON tbl_TSK_ProcessTasks.PackageID = tbl_ORG_Package.PackageID  " +
                        "LEFT JOIN tbl_TSK_ProcessTemplate ON tbl_TSK_ProcessTasks.ProcessID = tbl_TSK_ProcessTemplate.ProcessID AND tbl_TSK_ProcessTasks.Description = tbl_TSK_ProcessTemplate.Description  " +
                        "WHERE tbl_WKF_WorkFlowTemplateDetail.Closed = 1  " +
                        "AND tbl_tsk_ProcessTasks.TopLevelProcessID = ParentProcess.ProcessID  " +
                        $"AND {processFilters}\n" +
                            "tbl_tsk_ProcessTasks.ElementID = ?1\n" +
                        "AND tbl_TSK_ProcessTemplate.Right != 0  " +
                    ") AS ClosedTasks  " +
                "FROM tbl_TSK_ProcessTasks  " +
                "LEFT JOIN tbl_TSK_Process ParentProcess ON tbl_TSK_ProcessTasks.TopLevelProcessID = ParentProcess.ProcessID  " +
                "LEFT JOIN tbl_ORG_Package ON tbl_TSK_ProcessTasks.PackageID = tbl_ORG_Package.PackageID  " +
                "LEFT JOIN tbl_TSK_ProcessTemplate ON tbl_TSK_ProcessTasks.ProcessID = tbl_TSK_ProcessTemplate.ProcessID AND tbl_TSK_ProcessTasks.Description = tbl_TSK_ProcessTemplate.Description  " +
                $"WHERE {processFilters}\n" +
                    "ParentProcess.ParentID = 0  " +
                "AND tbl_TSK_ProcessTasks.ElementID = ?1 ";

            if (processId > 0)
            {
                query +=
                    "\n" +
                    "AND ParentProcess.ProcessID = ?2 ";
            }

            // GROUP BY collapses the one-row-per-task join into one row per process. HAVING then
            // drops processes whose TotalTasks is zero, for example a process whose tasks all have
            // Right = 0.
            query +=
                "\n" +
                "GROUP BY ParentProcess.ProcessID, ParentProcess.Description, TotalTasks, ClosedTasks  " +
                "HAVING TotalTasks > 0";

            var args = processId > 0 
                ? new object[] { elementId, processId } 
                : new object[] { elementId };

            return new QueryWithArgs(query, args);
        }

        /// <summary>
        /// Returns the active processes linked below processId through tbl_TSK_ProcessTree, ordered
        /// by tree level and then SortOrder, so shallower groups come first. The single "?" is
        /// bound to processId.
        /// </summary>
        public Task<List<ProcessTaskGroup>> GetProcessTaskGroupsAsync(long processId)
        {
            var query =
                "SELECT \n" +
                "    c.ProcessID,\n" +
                "    c.Description,\n" +
                "    c.ParentID,\n" +
                "    c.OrganisationID,\n" +
                "    c.SortOrder,\n" +
                "    t.Level\n" +
                "FROM tbl_TSK_Process c, tbl_TSK_ProcessTree t, tbl_TSK_Process p\n" +
                "WHERE p.ProcessID = ?\n" +
                "AND p.ProcessID = t.ParentID\n" +
                "AND t.ProcessID = c.ProcessID\n" +
                "AND c.Active = 1\n" +
                "ORDER BY t.Level, c.SortOrder ASC";
            return QueryAsync<ProcessTaskGroup>(query, processId);
        }

     
        /// <summary>
        /// Lists the element's tasks whose process sits below processId in tbl_TSK_ProcessTree,
        /// restricted by the filter fragment and by a non-zero template Right. ?1 binds elementId
        /// and ?2 binds processId, in the order they are passed on the return line.
        /// </summary>
        public Task<List<ProcessTask>> GetProcessTasksAsync(long elementId, long processId, Filter filter)
        {
            // The workflow columns come from LEFT JOINs, so a task with no current workflow still
            // appears, with those columns null. FormID takes a form whose FormParentID equals the
            // TaskID; when several forms match, LIMIT 1 keeps only one. The filter fragment sits
            // just before the parenthesised group and must join it, as in BuildProcessQuery. Rows
            // are ordered by ProcessID and then SortOrder.
            var query =
                "SELECT " +
                    "tbl_TSK_ProcessTasks.ProcessID, " +
                    "tbl_TSK_ProcessTasks.TaskID, " +
                    "tbl_TSK_ProcessTasks.ElementID, " +
                    "tbl_TSK_ProcessTasks.TaskTypeID, " +
                    "tbl_TSK_ProcessTasks.Description, " +
                    "tbl_TSK_ProcessTasks.IssuedByOrganisationID, " +
                    "tbl_TSK_ProcessTasks.IssuedToOrganisationID, " +
                    "tbl_TSK_ProcessTasks.IssuedToUserPersonID, " +
                    "tbl_TSK_ProcessTasks.FormTemplateLinkID, " +
                    "tbl_TSK_ProcessTasks.FormRequired, " +    
                    "tbl_TSK_ProcessTasks.DetailedDescription, " +
                    "tbl_TSK_ProcessTasks.SortOrder, " +
                    "tbl_TSK_ProcessTasks.ActualStartDate, " +
                    "tbl_TSK_ProcessTasks.ActualFinishDate, " +
                    "tbl_WKF_WorkFlowTemplateDetail.WorkFlowTemplateDetailID, " +
                    "tbl_WKF_WorkFlowTemplateDetail.WorkFlowTemplateID, " +
                    "tbl_WKF_WorkFlowTemplateDetail.Description AS WorkFlowDescription, " +
                    "tbl_WKF_WorkFlowTemplateDetail.Colour AS WorkFlowColour, " +
                    "(SELECT FormID FROM tbl_FRM_Form WHERE FormParentID = tbl_TSK_ProcessTasks.TaskID LIMIT 1) AS FormID\n" +
                "FROM tbl_TSK_ProcessTasks\n" +
                "LEFT JOIN tbl_TSK_ProcessWorkFlow ON tbl_TSK_ProcessTasks.CurrentWorkFlowID = tbl_TSK_ProcessWorkFlow.WorkFlowID\n" +
                "LEFT JOIN tbl_WKF_WorkFlowTemplateDetail ON tbl_WKF_WorkFlowTemplateDetail.WorkFlowTemplateDetailID = tbl_TSK_ProcessWorkFlow.WorkFlowTemplateDetailID\n" +
                "LEFT JOIN tbl_TSK_ProcessTemplate ON tbl_TSK_ProcessTasks.ProcessID = tbl_TSK_ProcessTemplate.ProcessID AND tbl_TSK_ProcessTasks.Description = tbl_TSK_ProcessTemplate.Description\n" +
                "LEFT JOIN tbl_ORG_Package ON tbl_TSK_ProcessTasks.PackageID = tbl_ORG_Package.PackageID\n" +
                $"WHERE {FilterBuilder.GetProcessFilters(filter)}\n" +
                "(\n" +
                "    tbl_TSK_ProcessTasks.ElementID = ?1\n" +
                "    AND tbl_TSK_ProcessTemplate.[RIGHT]!= 0 \n" +
                "    AND tbl_TSK_ProcessTasks.ProcessID IN\n" +
                "    (\n" +
                "        SELECT c.ProcessID\n" +
                "        FROM tbl_TSK_Process c, tbl_TSK_ProcessTree t, tbl_TSK_Process p\n" +
                "        WHERE p.ProcessID = ?2\n" +
                "        AND p.ProcessID = t.ParentID\n" +
                "        AND t.ProcessID = c.ProcessID\n" +
                "    )\n" +
                ")\n" +
                "ORDER BY tbl_TSK_ProcessTasks.ProcessID ASC, tbl_TSK_ProcessTasks.SortOrder ASC";
            return QueryAsync<ProcessTask>(query, elementId, processId);
        }

        /// <summary>
        /// Sets CurrentWorkFlowID on the task row matched by TaskID and returns Update's success
        /// flag. ClosedTasks in BuildProcessQuery is computed from this column, so changing it can
        /// move a task into or out of the closed count.
        /// </summary>
        public async Task<bool> UpdateProcessTaskWorkFlow(string taskId, string workFlowId)
        {
            var cv = new ContentValues()
                .Put("CurrentWorkFlowID", workFlowId);

            return await Update("tbl_TSK_ProcessTasks", cv, "TaskID = ?", taskId, true);
        }

        /// <summary>
        /// Both date columns are written together; no path here updates only one of them.
        /// </summary>
        public async Task<bool> UpdateProcessTaskDates(string taskId, string actualStartDate, string actualFinishDate)
        {
            var cv = new ContentValues()
                .Put("ActualStartDate", actualStartDate)
                .Put("ActualFinishDate", actualFinishDate);

            return await Update("tbl_TSK_ProcessTasks", cv, "TaskID = ?", taskId, true);
        }
    }
}
