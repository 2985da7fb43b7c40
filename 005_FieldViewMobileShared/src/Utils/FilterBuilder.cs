/*
 * Turns the fields of a Filter into SQL condition text for task, form, process and asset queries.
 * Each method starts from an empty string and appends one clause per field that is set, skipping
 * numeric IDs of zero and empty strings. Every non-empty result ends in AND or WHERE, so the
 * caller must append a further condition before the SQL is complete. Text values are wrapped in
 * single quotes after EscapeQuotes, while numeric IDs and today's date are written in directly.
 * The clauses name tables such as tbl_TSK_Task, tbl_ORG_Package and
 * tbl_WKF_WorkFlowTemplateDetail, which the calling query must already join, apart from the
 * workflow joins GetTaskFilters can add.
 */
using System;
using FieldViewMobile.Shared.Models;
using System.Globalization;

namespace FieldViewMobile.Shared.Utils
{
    public class FilterBuilder
    {
        /// <summary>
        /// Doubles each single quote, so it's becomes it''s and stays one value inside a quoted SQL
        /// literal. Replace throws on null; every caller in this class checks the value is
        /// non-empty first.
        /// </summary>
        public static string EscapeQuotes(string stringWithQuotes)
        {
            return stringWithQuotes.Replace("'", "''");
        }

        /// <summary>
        /// With includeJoin false the caller supplies the FROM, joins and WHERE keyword and this
        /// returns only conditions; with true the text starts with the optional joins and the WHERE
        /// keyword.
        /// </summary>
        public static string GetTaskFilters(Filter filter, bool includeJoin)
        {
            var queryOpts = string.Empty;

            if (includeJoin)
            {
                // The workflow tables are joined only when a clause below reads
                // tbl_WKF_WorkFlowTemplateDetail: the workflow group, overdue and workflow
                // description filters.
                if (filter.TaskWorkflowGroupId != 0 || filter.IsTaskOverdue || !string.IsNullOrEmpty(filter.TaskWorkflowDescription))
                    queryOpts += "INNER JOIN tbl_WKF_WorkFlow ON tbl_TSK_Task.CurrentWorkFlowID = tbl_WKF_WorkFlow.WorkFlowID " +
                                 "INNER JOIN tbl_WKF_WorkFlowTemplateDetail ON tbl_WKF_WorkFlowTemplateDetail.WorkFlowTemplateDetailID = tbl_WKF_WorkFlow.WorkFlowTemplateDetailID " +
                                 "WHERE ";
                else
                    queryOpts += "WHERE ";
            }

            // Go no results if tasks filtered out
            if (filter.IsFilterApplied && !filter.IsTasksEnabled)
                queryOpts += " 0 = 1 AND ";

            // Description columns are matched exactly with "=", not with LIKE.
            if (!string.IsNullOrEmpty(filter.TaskPackageDescription))
                queryOpts += " tbl_ORG_Package.Description = '" + EscapeQuotes(filter.TaskPackageDescription) + "' AND ";
            if (!string.IsNullOrEmpty(filter.TaskPriorityDescription))
                queryOpts += " tbl_TSK_Priority.Description = '" + EscapeQuotes(filter.TaskPriorityDescription) + "' AND ";
            // Matches through a subquery on the link ID, so every task type sharing that
            // TaskTypeLinkID qualifies.
            if (filter.TaskTypeLinkId != 0)
                queryOpts += " tbl_TSK_Task.TaskTypeID IN (SELECT TaskTypeID FROM tbl_TSK_TaskType WHERE TaskTypeLinkID = " + filter.TaskTypeLinkId + ") AND ";
            if (filter.TaskIssuedByUserId != 0)
                queryOpts += " tbl_TSK_Task.UserID = " + filter.TaskIssuedByUserId + " AND ";
            if (filter.TaskIssuedToOrganisationId != 0)
                queryOpts += " tbl_TSK_Task.IssuedToOrganisationID = " + filter.TaskIssuedToOrganisationId + " AND ";
            if (filter.TaskIssuedByOrganisationId != 0)
                queryOpts += " tbl_TSK_Task.IssuedByOrganisationID = " + filter.TaskIssuedByOrganisationId + " AND ";
            if (!string.IsNullOrEmpty(filter.TaskIssuedToUserPersonId))
                queryOpts += " tbl_TSK_Task.IssuedToUserPersonID = '" + EscapeQuotes(filter.TaskIssuedToUserPersonId) + "' AND ";
            if (filter.TaskWorkflowGroupId != 0)
            {
                // Values outside the four WorkflowGroup cases add no clause, leaving the join in
                // place with no workflow condition.
                switch (filter.TaskWorkflowGroupId)
                {
                    case (long)WorkflowGroup.Open:
                        queryOpts += " tbl_WKF_WorkFlowTemplateDetail.Closed = 0 AND ";
                        break;
                    case (long)WorkflowGroup.Closed:
                        queryOpts += " tbl_WKF_WorkFlowTemplateDetail.Closed = 1 AND ";
                        break;
                    case (long)WorkflowGroup.Complete:
                        queryOpts += " tbl_WKF_WorkFlowTemplateDetail.Complete = 1 AND ";
                        break;
                    case (long)WorkflowGroup.NonComplete:
                        queryOpts +=" tbl_WKF_WorkFlowTemplateDetail.Complete = 0 AND ";
                        break;
                }
            }
            if (!string.IsNullOrEmpty(filter.TaskWorkflowDescription))
                queryOpts += " tbl_WKF_WorkFlowTemplateDetail.Description = '" + EscapeQuotes(filter.TaskWorkflowDescription) + "' AND ";

            if (filter.IsTaskOverdue)
            {
                // DateTime.Today is the device's local date. The comparison is between text
                // values, which in yyyy-MM-dd order the same as the dates; an overdue task must
                // also sit on a step that is not closed.
                var today = DateTime.Today.ToString("yyyy-MM-dd", CultureInfo.InvariantCulture);
                queryOpts += " tbl_WKF_WorkFlowTemplateDetail.Closed = 0 AND tbl_TSK_Task.TargetDate < '" + today + "' AND ";
            }

            var tiDateFilter = filter.TaskIssuedDate;
            if (tiDateFilter != null)
            {
                var dateFrom = tiDateFilter.GetStartDateString();
                var dateTo = tiDateFilter.GetEndDateString();
                // Both ends must be present or the date range is dropped. STRFTIME cuts TaskDate
                // to its date part, so a task late on the end day still falls inside the inclusive
                // BETWEEN.
                if (!string.IsNullOrEmpty(dateFrom) && !string.IsNullOrEmpty(dateTo))
                    queryOpts += " STRFTIME('%Y-%m-%d', tbl_TSK_Task.TaskDate) BETWEEN '" + dateFrom + "' AND '" + dateTo + "' AND ";
            }

            return queryOpts;
        }

        /// <summary>
        /// includeWorkflow false suppresses the workflow group and workflow description clauses,
        /// which read tbl_WKF_WorkFlowTemplateDetail. Unlike GetTaskFilters this never emits joins
        /// or a WHERE keyword.
        /// </summary>
        public static string GetFormFilters(Filter filter, bool includeWorkflow)
        {
            var queryOpts = string.Empty;

            // The always-false condition makes the whole query return no forms; the clauses below
            // are still appended after it.
            if (filter.IsFilterApplied && !filter.IsFormsEnabled)
            {
                queryOpts += " 0 = 1 and ";
            }

            if(filter.FormIssuedByUserId != 0 )
                queryOpts += " tbl_FRM_Form.UserID = " + filter.FormIssuedByUserId + " AND ";
            if (filter.FormIssuedToOrganisationId != 0)
                queryOpts += " tbl_FRM_Form.IssuedToOrganisationID = " + filter.FormIssuedToOrganisationId + " AND ";
            if (filter.FormIssuedByOrganisationId != 0)
                queryOpts += " tbl_FRM_Form.OrganisationID = " + filter.FormIssuedByOrganisationId + " AND ";

            if (filter.FormTemplateLinkId != 0)
                queryOpts += " tbl_FRM_FormTemplate.FormTemplateLinkID = " + filter.FormTemplateLinkId + " AND ";
            if (filter.FormTypeId != 0)
                queryOpts += " tbl_FRM_FormTemplate.FormTypeID = " + filter.FormTypeId + " AND ";
            // Wrapped in % on both sides, so LIKE matches titles containing the text anywhere.
            if (!string.IsNullOrEmpty(filter.FormTitle))
                queryOpts += " tbl_FRM_Form.Title LIKE '%" + EscapeQuotes(filter.FormTitle) + "%' AND ";

            // Forcing 0 here makes the switch below add nothing when workflow filtering is off.
            var wgId = includeWorkflow ? filter.FormWorkflowGroupId : 0;
            if (wgId != 0)
            {
                switch (wgId)
                {
                    case (long)WorkflowGroup.Open:
                        queryOpts += " tbl_WKF_WorkFlowTemplateDetail.Closed = 0 AND ";
                        break;
                    case (long)WorkflowGroup.Closed:
                        queryOpts += " tbl_WKF_WorkFlowTemplateDetail.Closed = 1 AND ";
                        break;
                    case (long)WorkflowGroup.Complete:
                        queryOpts += " tbl_WKF_WorkFlowTemplateDetail.Complete = 1 AND ";
                        break;
                    case (long)WorkflowGroup.NonComplete:
                        queryOpts += " tbl_WKF_WorkFlowTemplateDetail.Complete = 0 AND ";
                        break;
                }
            }

            // Needs both includeWorkflow and a non-empty description.
            if (includeWorkflow && !string.IsNullOrEmpty(filter.FormWorkflowDescription))
                queryOpts += " tbl_WKF_WorkFlowTemplateDetail.Description = '" + EscapeQuotes(filter.FormWorkflowDescription) + "' AND ";

            if (filter.FormExpired)
            {
                var today = DateTime.Today.ToString("yyyy-MM-dd", CultureInfo.InvariantCulture);
                queryOpts += " tbl_WKF_WorkFlowTemplateDetail.Closed = 0 AND tbl_FRM_Form.FormExpiry < '" + today + "' AND ";
            }

            // Same inclusive date-only range as for tasks, applied to tbl_FRM_Form.Date.
            var ifDateFilter = filter.FormIssuedDate;
            if (ifDateFilter != null)
            {
                var dateFrom = ifDateFilter.GetStartDateString();
                var dateTo = ifDateFilter.GetEndDateString();
                if (!string.IsNullOrEmpty(dateFrom) && !string.IsNullOrEmpty(dateTo))
                    queryOpts += " STRFTIME('%Y-%m-%d', tbl_FRM_Form.Date) BETWEEN '" + dateFrom + "' AND '" + dateTo + "' AND ";
            }

            return queryOpts;
        }

        /// <summary>
        /// skipIssuedToUser leaves out the tbl_TSK_ProcessTasks clause even when
        /// ProcessIssuedToUserPersonId is set.
        /// </summary>
        public static string GetProcessFilters(Filter filter, bool skipIssuedToUser = false)
        {
            var queryOpts = string.Empty;

            // Processes are excluded from any other filter, so if other filters are active show no processes
            if (filter.IsFilterApplied && !filter.IsProcessesEnabled)
            {
                // Returning here drops every other process clause, since the false condition
                // already empties the result.
                queryOpts += " 0 = 1 and ";
                return queryOpts;
            }

            // The subquery collects the processes linked in tbl_TSK_ProcessTree under the chosen
            // process as ParentID, and templates of those processes qualify.
            if (filter.ProcessId != 0)
                queryOpts += $@"tbl_TSK_ProcessTemplate.ProcessID IN
                    (
                        SELECT pnode.ProcessID
                        FROM tbl_TSK_Process p, tbl_TSK_ProcessTree ptree, tbl_TSK_Process pnode
                        WHERE p.ProcessID = ptree.ParentID
                        AND ptree.ProcessID = pnode.ProcessID
                        AND p.ProcessID = {filter.ProcessId}
                    ) AND ";
            if (!string.IsNullOrEmpty(filter.ProcessPackageDescription))
                queryOpts += " tbl_ORG_Package.Description = '" + EscapeQuotes(filter.ProcessPackageDescription) + "' AND ";
            if (filter.ProcessIssuedToOrganisationId != 0)
                queryOpts += " tbl_TSK_ProcessTemplate.IssuedToOrganisationID = " + filter.ProcessIssuedToOrganisationId + " AND ";
            if (!string.IsNullOrEmpty(filter.ProcessIssuedToUserPersonId) && !skipIssuedToUser)
                queryOpts += " tbl_TSK_ProcessTasks.IssuedToUserPersonID = '" + EscapeQuotes(filter.ProcessIssuedToUserPersonId) + "' AND ";
            if (filter.ProcessIssuedByOrganisationId != 0)
                queryOpts += " tbl_TSK_ProcessTemplate.IssuedByOrganisationID = " + filter.ProcessIssuedByOrganisationId + " AND ";

            return queryOpts;
        }

        public static string GetAssetFilters(Filter filter)
        {
            return GetAssetFilters(filter, "tbl_GEO_Element");
        }

        /// <summary>
        /// tableAlias replaces the element table name in the asset column clauses; the workflow
        /// clauses always name tbl_WKF_WorkFlowTemplateDetail directly.
        /// </summary>
        public static string GetAssetFilters(Filter filter, string tableAlias)
        {
            var queryOpts = string.Empty;
            // A leading space and trailing dot are added, so alias "e" yields " e.ExpiryDate <
            // '...'".
            var tableAliasWithDot = " " + tableAlias + ".";

            // Go no results if asset filtered out
            if (filter.IsFilterApplied && !filter.IsAssetsEnabled)
                queryOpts += " 0 = 1 AND ";
            // Overdue here means ExpiryDate before today's local date, compared as yyyy-MM-dd
            // text, with no workflow condition.
            if (filter.IsAssetOverdue)
            {
                var today = DateTime.Today.ToString("yyyy-MM-dd", CultureInfo.InvariantCulture);
                queryOpts += tableAliasWithDot + "ExpiryDate < '" + today + "' AND ";
            }
            if (filter.AssetClassificationId != 0)
                queryOpts += tableAliasWithDot + "ElementClassificationID = " + filter.AssetClassificationId + " AND ";
            if (filter.AssetIssuedByOrganisationId != 0)
                queryOpts += tableAliasWithDot + "OrganisationID = " + filter.AssetIssuedByOrganisationId + " AND ";
            if (filter.AssetIssuedToOrganisationId != 0)
                queryOpts += tableAliasWithDot + "ResponsibleOrganisationID = " + filter.AssetIssuedToOrganisationId + " AND ";

            if (filter.AssetWorkflowGroupId != 0)
            {
                switch (filter.AssetWorkflowGroupId)
                {
                    case (long)WorkflowGroup.Open:
                        queryOpts += " tbl_WKF_WorkFlowTemplateDetail.Closed = 0 AND ";
                        break;
                    case (long)WorkflowGroup.Closed:
                        queryOpts += " tbl_WKF_WorkFlowTemplateDetail.Closed = 1 AND ";
                        break;
                    case (long)WorkflowGroup.Complete:
                        queryOpts += " tbl_WKF_WorkFlowTemplateDetail.Complete = 1 AND ";
                        break;
                    case (long)WorkflowGroup.NonComplete:
                        queryOpts += " tbl_WKF_WorkFlowTemplateDetail.Complete = 0 AND ";
                        break;
                }
            }
            if (!string.IsNullOrEmpty(filter.AssetWorkflowDescription))
                queryOpts += " tbl_WKF_WorkFlowTemplateDetail.Description = '" + EscapeQuotes(filter.AssetWorkflowDescription) + "' AND ";

            return queryOpts;
        }
    }
}
