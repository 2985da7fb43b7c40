/*
 * Reads point-of-interest data for a location element from the local database by building SQL text
 * and passing it to the BaseService query helpers. GetLocationSummary returns complete and total
 * counts of tasks, forms, processes and assets as a single row. The generic GetPoiList lists
 * task-table rows below an element and splits them into tasks or forms by the 'F' prefix of
 * TaskID. The element-scoped task, form and asset queries inline the subquery from
 * ElementService.BuildAssetsBelowElementQuery into IN clauses. FilterBuilder fragments are spliced
 * directly before the next condition, and GetPoiProjection supplies the shared column list for
 * both list queries.
 */
using FieldViewMobile.Shared.Enums;
using FieldViewMobile.Shared.Models;
using FieldViewMobile.Shared.Services.Interfaces;
using FieldViewMobile.Shared.Utils;

namespace FieldViewMobile.Shared.Services.Implementations
{
    /// <summary>
    /// GetPoiList&lt;T&gt; and GetPoiProjection are protected, so they are reachable only from this
    /// class and derived services.
    /// </summary>
    public class BasePoiService : BaseService, IBasePoiService
    {
        /// <summary>
        /// A given poiType limits the SELECT to that kind's complete and total pair of columns,
        /// while null selects all eight columns.
        /// </summary>
        public Task<LocationSummary> GetLocationSummary(long elementId, Filter filter, PoiType? poiType = null)
        {
            // Each filter fragment is placed directly before a condition with no AND between them,
            // so FilterBuilder must return either nothing or text that ends in its own connector.
            string taskWhereClause = FilterBuilder.GetTaskFilters(filter, false);
            // The total and complete form counts use different GetFormFilters flags (true and
            // false), while both task counts share one clause.
            string formWhereClauseTotal = FilterBuilder.GetFormFilters(filter, true);
            string formWhereClauseComplete = FilterBuilder.GetFormFilters(filter, false);
            string assetWhereClause = FilterBuilder.GetAssetFilters(filter);
            string procWhereClause = FilterBuilder.GetProcessFilters(filter, false);

            // This subquery is inlined into the task, form and asset IN clauses, but the process
            // counts below match only elementId itself.
            string assetListQuery = ElementService.BuildAssetsBelowElementQuery(elementId);


            // A task counts as complete when its current workflow step has Complete != 0. TaskID
            // values starting with 'F' are excluded because GetPoiList's FORM branch treats those
            // task-table rows as forms.
            string taskSubQuery = $@"
                (
                    SELECT COUNT(*) 
                    FROM tbl_TSK_Task 
                    INNER JOIN tbl_WKF_WorkFlow ON tbl_TSK_Task.CurrentWorkFlowID = tbl_WKF_WorkFlow.WorkFlowID 
                    INNER JOIN tbl_WKF_WorkFlowTemplateDetail ON tbl_WKF_WorkFlowTemplateDetail.WorkFlowTemplateDetailID = tbl_WKF_WorkFlow.WorkFlowTemplateDetailID 
                    LEFT JOIN tbl_ORG_Package ON tbl_TSK_Task.PackageID = tbl_ORG_Package.PackageID 
                    LEFT JOIN tbl_TSK_Priority ON tbl_TSK_Task.PriorityID = tbl_TSK_Priority.PriorityID 
                    WHERE {taskWhereClause}
                       [RIGHT] != 0 
                    AND tbl_WKF_WorkFlowTemplateDetail.Complete != 0 
                    AND tbl_TSK_Task.ElementId IN ({assetListQuery})
                    AND TaskID NOT LIKE 'F%' 
                ) AS CompleteTaskCount, 

                (
                    SELECT COUNT(*) 
                    FROM tbl_TSK_Task 
                    INNER JOIN tbl_WKF_WorkFlow ON tbl_TSK_Task.CurrentWorkFlowID = tbl_WKF_WorkFlow.WorkFlowID 
                    INNER JOIN tbl_WKF_WorkFlowTemplateDetail ON tbl_WKF_WorkFlowTemplateDetail.WorkFlowTemplateDetailID = tbl_WKF_WorkFlow.WorkFlowTemplateDetailID 
                    LEFT JOIN tbl_ORG_Package ON tbl_TSK_Task.PackageID = tbl_ORG_Package.PackageID
                    LEFT JOIN tbl_TSK_Priority ON tbl_TSK_Task.PriorityID = tbl_TSK_Priority.PriorityID 
                    WHERE {taskWhereClause}
                       [RIGHT] != 0
                    AND tbl_TSK_Task.ElementID IN ({assetListQuery})
                    AND TaskID NOT LIKE 'F%' 
                ) AS TotalTaskCount";

            // Forms are counted from tbl_FRM_FORM directly. The template join is a LEFT JOIN, so a
            // form without a template still counts, but the workflow inner joins drop forms that
            // have no current workflow step.
            string formSubQuery = $@"
                (
                    SELECT COUNT(*) 
                    FROM tbl_FRM_FORM 
                    LEFT JOIN tbl_FRM_FormTemplate ON tbl_FRM_Form.FormTemplateID = tbl_FRM_FormTemplate.FormTemplateID 
                    INNER JOIN tbl_WKF_WorkFlow ON tbl_FRM_FORM.CurrentWorkFlowID = tbl_WKF_WorkFlow.WorkFlowID 
                    INNER JOIN tbl_WKF_WorkFlowTemplateDetail ON tbl_WKF_WorkFlowTemplateDetail.WorkFlowTemplateDetailID = tbl_WKF_WorkFlow.WorkFlowTemplateDetailID
                    WHERE {formWhereClauseComplete}
                       [RIGHT] != 0 
                    AND tbl_WKF_WorkFlowTemplateDetail.Complete != 0 
                    AND tbl_FRM_FORM.ElementId IN ({assetListQuery})
                ) AS CompleteFormCount, 

                (
                    SELECT COUNT(*) 
                    FROM tbl_FRM_FORM 
                    LEFT JOIN tbl_FRM_FormTemplate ON tbl_FRM_Form.FormTemplateID = tbl_FRM_FormTemplate.FormTemplateID 
                    INNER JOIN tbl_WKF_WorkFlow ON tbl_FRM_FORM.CurrentWorkFlowID = tbl_WKF_WorkFlow.WorkFlowID 
                    INNER JOIN tbl_WKF_WorkFlowTemplateDetail ON tbl_WKF_WorkFlowTemplateDetail.WorkFlowTemplateDetailID = tbl_WKF_WorkFlow.WorkFlowTemplateDetailID
                    WHERE {formWhereClauseTotal}
                       [RIGHT] != 0 
                    AND tbl_FRM_FORM.ElementID IN ({assetListQuery})
                ) AS TotalFormCount";

            // CompleteProcessCount is found by subtraction. It takes the active top-level
            // processes (ParentID = 0) that have a matching task and subtracts those where at
            // least one matching task sits on a workflow step with Closed = 0. For example, 5
            // matching processes of which 2 have an open task gives 3 complete.
            string processSubQuery = $@"
                (
                    (
                        SELECT COUNT(*) 
                        FROM tbl_TSK_Process 
                        WHERE ParentID = 0 
                        AND Active = 1 
                        AND ProcessID IN 
                        ( 
                            SELECT tbl_TSK_ProcessTasks.TopLevelProcessID 
                            FROM tbl_TSK_ProcessTasks 
                            LEFT JOIN tbl_ORG_Package ON tbl_TSK_ProcessTasks.PackageID = tbl_ORG_Package.PackageID
                            LEFT JOIN tbl_TSK_ProcessTemplate ON tbl_TSK_ProcessTasks.ProcessID = tbl_TSK_ProcessTemplate.ProcessID AND tbl_TSK_ProcessTasks.Description = tbl_TSK_ProcessTemplate.Description
                            WHERE tbl_TSK_ProcessTasks.TopLevelProcessID = tbl_TSK_Process.processID 
                            AND {procWhereClause}
                               tbl_TSK_ProcessTemplate.[RIGHT] != 0 
                            AND tbl_TSK_ProcessTasks.ElementID = {elementId}
                        )
                    ) 
                    - 
                    (
                        SELECT COUNT(*) 
                        FROM tbl_TSK_Process 
                        WHERE ParentID = 0 
                        AND Active = 1 
                        AND ProcessID IN 
                        ( 
                            SELECT tbl_TSK_ProcessTasks.TopLevelProcessID 
                            FROM tbl_TSK_ProcessTasks 
                            LEFT JOIN tbl_TSK_ProcessWorkFlow on tbl_TSK_ProcessTasks.CurrentWorkFlowID = Tbl_TSK_ProcessWorkFlow.WorkFlowID 
                            LEFT JOIN tbl_WKF_WorkFlowTemplateDetail ON tbl_WKF_WorkFlowTemplateDetail.WorkFlowTemplateDetailID = Tbl_TSK_ProcessWorkFlow.WorkFlowTemplateDetailID 
                            LEFT JOIN tbl_ORG_Package ON tbl_TSK_ProcessTasks.PackageID = tbl_ORG_Package.PackageID 
                            LEFT JOIN tbl_TSK_ProcessTemplate ON tbl_TSK_ProcessTasks.ProcessID = tbl_TSK_ProcessTemplate.ProcessID AND tbl_TSK_ProcessTasks.Description = tbl_TSK_ProcessTemplate.Description
                            WHERE tbl_TSK_ProcessTasks.TopLevelProcessID = tbl_TSK_Process.processID 
                            AND tbl_WKF_WorkFlowTemplateDetail.Closed = 0 
                            AND {procWhereClause}
                               tbl_TSK_ProcessTemplate.[RIGHT] != 0 
                            AND tbl_TSK_ProcessTasks.ElementID = {elementId}
                        )
                    )
                ) AS CompleteProcessCount, 

                (
                    SELECT COUNT(*) 
                    FROM tbl_TSK_Process 
                    WHERE ParentID = 0 
                    AND Active = 1 
                    AND ProcessID IN 
                    ( 
                        SELECT tbl_TSK_ProcessTasks.TopLevelProcessID 
                        FROM tbl_TSK_ProcessTasks 
                        LEFT JOIN tbl_ORG_Package ON tbl_TSK_ProcessTasks.PackageID = tbl_ORG_Package.PackageID
                        LEFT JOIN tbl_TSK_ProcessTemplate ON tbl_TSK_ProcessTasks.ProcessID = tbl_TSK_ProcessTemplate.ProcessID AND tbl_TSK_ProcessTasks.Description = tbl_TSK_ProcessTemplate.Description
                        WHERE tbl_TSK_ProcessTasks.TopLevelProcessID = tbl_TSK_Process.processID 
                        AND {procWhereClause}
                           tbl_TSK_ProcessTemplate.[RIGHT] != 0 
                        AND tbl_TSK_ProcessTasks.ElementID = {elementId}
                    )
                ) TotalProcessCount";

            // Assets are child elements with ElementTypeID = 2 whose parent is in the asset list.
            // The workflow joins are LEFT JOINs, so an asset without a workflow counts toward the
            // total, but its NULL Complete fails the != 0 test and it never counts as complete.
            string assetSubQuery = $@"
                (
                    SELECT COUNT(*) 
                    FROM tbl_GEO_Element 
                    LEFT JOIN tbl_WKF_WorkFlow ON tbl_GEO_Element.CurrentWorkFlowID = tbl_WKF_WorkFlow.WorkFlowID 
                    LEFT JOIN tbl_WKF_WorkFlowTemplateDetail ON tbl_WKF_WorkFlowTemplateDetail.WorkFlowTemplateDetailID = tbl_WKF_WorkFlow.WorkFlowTemplateDetailID 
                    WHERE {assetWhereClause}
                       ElementTypeID = 2 
                    AND tbl_GEO_Element.ParentID IN ({assetListQuery})
                    AND tbl_WKF_WorkFlowTemplateDetail.Complete != 0 
                ) CompleteAssetCount, 

                (
                    SELECT COUNT(*) 
                    FROM tbl_GEO_Element 
                    LEFT JOIN tbl_WKF_WorkFlow ON tbl_GEO_Element.CurrentWorkFlowID = tbl_WKF_WorkFlow.WorkFlowID 
                    LEFT JOIN tbl_WKF_WorkFlowTemplateDetail ON tbl_WKF_WorkFlowTemplateDetail.WorkFlowTemplateDetailID = tbl_WKF_WorkFlow.WorkFlowTemplateDetailID 
                    WHERE {assetWhereClause}
                       ElementTypeID = 2 
                    AND tbl_GEO_Element.ParentID IN ({assetListQuery})
                ) TotalAssetCount";

            string query;

            // An enum value outside the four handled cases throws ArgumentOutOfRangeException
            // instead of running a query.
            if(poiType != null)
            {
                query = poiType switch
                {
                    PoiType.Task => $"SELECT {taskSubQuery}",
                    PoiType.Form => $"SELECT {formSubQuery}",
                    PoiType.Process => $"SELECT {processSubQuery}",
                    PoiType.Asset => $"SELECT {assetSubQuery}",
                    _ => throw new ArgumentOutOfRangeException(nameof(poiType), poiType, null)
                };
            }
            else
            {
                // All four fragments become columns of one SELECT with no FROM, so the result is
                // exactly one row.
                query = $@"
                        SELECT
                        {taskSubQuery},
                        {formSubQuery},
                        {processSubQuery},
                        {assetSubQuery}";
            }

            return GetItemAsync<LocationSummary>(query);
        }

        /// <summary>
        /// Lists tbl_TSK_Task rows below elementId, newest TaskDate first. TASK adds the task
        /// filter and drops 'F' IDs. FORM keeps only 'F' IDs that are also FormIDs of forms passing
        /// the form filter within the same asset list. Any other type adds neither clause, so tasks
        /// and forms both come back.
        /// </summary>
        protected Task<List<T>> GetPoiList<T>(long elementId, Filter filter, PointOfInterest.Type type) where T : PointOfInterest, new()
        {
            // The projection names tbl_ORG_Organisation and tbl_WKF_WorkFlowTemplateDetail
            // columns, which the joins in the query below supply.
            string assetTaskProjection = GetPoiProjection();
            string taskWhereClause = FilterBuilder.GetTaskFilters(filter, false);
            string formWhereClause = FilterBuilder.GetFormFilters(filter, true);
            string assetListQuery = ElementService.BuildAssetsBelowElementQuery(elementId);


            string query = $@"SELECT {assetTaskProjection}
                FROM tbl_TSK_Task
                INNER JOIN tbl_WKF_WorkFlow ON tbl_TSK_Task.CurrentWorkFlowID = tbl_WKF_WorkFlow.WorkFlowID                
                INNER JOIN tbl_WKF_WorkFlowTemplateDetail ON tbl_WKF_WorkFlowTemplateDetail.WorkFlowTemplateDetailID = tbl_WKF_WorkFlow.WorkFlowTemplateDetailID
                LEFT JOIN tbl_ORG_Organisation ON tbl_TSK_Task.IssuedToOrganisationID = tbl_ORG_Organisation.OrganisationID
                LEFT JOIN tbl_ORG_Package ON tbl_TSK_Task.PackageID = tbl_ORG_Package.PackageID
                LEFT JOIN tbl_TSK_Priority ON tbl_TSK_Task.PriorityID = tbl_TSK_Priority.PriorityID 
                WHERE tbl_TSK_Task.Right != 0
                AND tbl_TSK_Task.ElementID in ({assetListQuery}) ";

            switch (type)
            {
                // taskWhereClause sits directly before TaskID, so it too must be empty or end with
                // a connector.
                case PointOfInterest.Type.TASK: query += $" AND {taskWhereClause} TaskID NOT LIKE 'F%'"; break;
                case  PointOfInterest.Type.FORM:
                    query += @" 
                        AND TaskID LIKE 'F%'
                        AND TaskID IN
                        (
                            SELECT FormID
                            FROM tbl_FRM_Form
                            LEFT JOIN tbl_FRM_FormTemplate ON tbl_FRM_Form.FormTemplateID = tbl_FRM_FormTemplate.FormTemplateID
                            LEFT JOIN tbl_WKF_WorkFlow ON tbl_WKF_WorkFlow.WorkFlowID = tbl_FRM_Form.CurrentWorkFlowID
                            LEFT JOIN tbl_WKF_WorkFlowTemplateDetail ON tbl_WKF_WorkFlowTemplateDetail.WorkFlowTemplateDetailID = tbl_WKF_WorkFlow.WorkFlowTemplateDetailID";
                    // The closing parenthesis ends the IN subquery opened above, so the form
                    // filters apply to tbl_FRM_Form rows inside it, not to the task rows.
                    query += $"   WHERE {formWhereClause} tbl_FRM_Form.ElementID IN ({assetListQuery}))";
                    break;
            }

            // This is appended after the type clause so the ordering stays the last part of the
            // statement.
            query += " ORDER BY tbl_TSK_Task.TaskDate DESC";
            
            return QueryAsync<T>(query);
        }

        /// <summary>
        /// Fetches task-table rows by ID with no task/form split, so IDs with either prefix are
        /// returned, and neither the asset list nor any filter is applied.
        /// </summary>
        public Task<List<PointOfInterest>> GetPoiList(params string[] taskIds)
        {
            string poiProjection = GetPoiProjection();
            // Builds one '?' placeholder per ID, so three IDs give "?,?,?", and the IDs are bound
            // as parameters in the same order.
            string wildCardTaskIds = String.Join(",", taskIds.Select(s => "?"));
            object[] taskIdArgs = ArrayUtil.Convert<string, object>(taskIds);

            string query = $@"SELECT {poiProjection}
                FROM tbl_TSK_Task
                INNER JOIN tbl_WKF_WorkFlow ON tbl_TSK_Task.CurrentWorkFlowID = tbl_WKF_WorkFlow.WorkFlowID                
                INNER JOIN tbl_WKF_WorkFlowTemplateDetail ON tbl_WKF_WorkFlowTemplateDetail.WorkFlowTemplateDetailID = tbl_WKF_WorkFlow.WorkFlowTemplateDetailID
                LEFT JOIN tbl_ORG_Organisation ON tbl_TSK_Task.IssuedToOrganisationID = tbl_ORG_Organisation.OrganisationID
                LEFT JOIN tbl_ORG_Package ON tbl_TSK_Task.PackageID = tbl_ORG_Package.PackageID
                LEFT JOIN tbl_TSK_Priority ON tbl_TSK_Task.PriorityID = tbl_TSK_Priority.PriorityID 
                WHERE tbl_TSK_Task.Right != 0
                AND tbl_TSK_Task.TaskID IN ({wildCardTaskIds})
                ORDER BY tbl_TSK_Task.TaskDate DESC";

            return QueryAsync<PointOfInterest>(query, taskIdArgs);
        }

        /// <summary>
        /// TaskID is selected twice, as TaskID and as FormID, so each row fills both properties
        /// whichever kind it is. The column names need the query to join tbl_ORG_Organisation and
        /// tbl_WKF_WorkFlowTemplateDetail, as both callers do.
        /// </summary>
        protected string GetPoiProjection()
        {
            return @"
                tbl_TSK_Task.TaskID as TaskID, 
                tbl_TSK_Task.TaskID as FormID,                
                tbl_TSK_Task.Description as Description,
                tbl_TSK_Task.IssuedByOrganisationID as IssuedByOrganisationID, 
                tbl_TSK_Task.IssuedToOrganisationID as IssuedToOrganisationID,
                tbl_TSK_Task.PlanLocationX as PlanLocationX, 
                tbl_TSK_Task.PlanLocationY as PlanLocationY,
                tbl_ORG_Organisation.Name as IssuedToOrganisationName, 
                tbl_WKF_WorkFlowTemplateDetail.Description as WorkFlowDescription, 
                tbl_WKF_WorkFlowTemplateDetail.Colour as WorkFlowColour,
                tbl_WKF_WorkFlowTemplateDetail.WorkFlowTemplateID as WorkFlowTemplateID, 
                tbl_WKF_WorkFlowTemplateDetail.WorkFlowTemplateDetailID as WorkFlowTemplateDetailID ";
        }
    }
}
