/*
 * Keeps the app's single current list filter in memory and builds the option lists a filter screen
 * offers. Setting a filter stores it and, unless it is null, reports its active settings to
 * telemetry as a string dictionary. The option-list methods each run one SQLite query over the
 * local tables through the base class's QueryAsync. They then put a leading "all" entry in front
 * of the rows. The workflow lists instead get five fixed entries followed by the workflow
 * descriptions found in use. No method depends on another being called first, but
 * GetFormNameFilterItemsAsync needs a current user from the session service.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using Newtonsoft.Json;
using FieldViewMobile.Shared.Models;
using FieldViewMobile.Shared.Services.Interfaces;
using FieldViewMobile.Resources;

namespace FieldViewMobile.Shared.Services.Implementations
{
    /// <summary>
    /// Holds no database state of its own; every query goes through QueryAsync inherited from
    /// BaseService, and every filter change reaches telemetry through _lazyTelemetryService from
    /// the same base.
    /// </summary>
    public class FilterService : BaseService, IFilterService
    {
        /// <summary>
        /// The only mutable state here; null means no filter has been set or it was cleared, and
        /// GetCurrentFilter substitutes a default for that case.
        /// </summary>
        private Filter _filter;

        /// <summary>
        /// Never returns null: the stored filter is returned as is, otherwise a default is built.
        /// </summary>
        public Filter GetCurrentFilter()
        {
            Filter filter = _filter;
            if (filter == null)
            {
                // The default instance is not stored in _filter, so while nothing is set each call
                // yields a new object, and changes made to it are lost unless passed back through
                // SetCurrentFilter.
                filter = new Filter
                {
                    HasFilterBeenApplied = true,
                };
            }

            return filter;
        }

        /// <summary>
        /// Accepts null, which clears the filter; the null case sends nothing to telemetry.
        /// </summary>
        public void SetCurrentFilter(Filter filter)
        {
            _filter = filter;
            TrackFilterInTelemetry(filter); // Add filter information to telemetry
        }

        /// <summary>
        /// Routes through SetCurrentFilter so clearing uses the same path, and because the argument
        /// is null TrackFilterInTelemetry returns at once and no event is sent.
        /// </summary>
        public void ClearCurrentFilter()
        {
            SetCurrentFilter(null);
        }

        /// <summary>
        /// Flattens the filter into string keys and values for one TrackFilterChanged call; only
        /// settings that differ from their empty value (0, null or empty string, false) get a key,
        /// so the dictionary lists just what is active.
        /// </summary>
        private void TrackFilterInTelemetry(Filter filter)
        {
            if(filter == null)
                return;

            // Every key is assigned with the indexer, not Add, so a later write to the same key
            // replaces an earlier one instead of throwing.
            Dictionary<string, string> properties = new Dictionary<string, string>();
            // With IsFilterApplied false, none of the task or form settings are read, and the
            // dictionary holds only FilterApplied = "False".
            if(filter.IsFilterApplied)
            {
                // bool.ToString yields "True" or "False", so flag values arrive as those two
                // strings.
                properties["FilterApplied"] = true.ToString();
                if(filter.IsTasksEnabled)
                {
                    properties["FilterTasksEnabled"] = true.ToString();
                    // Both the workflow id and the workflow description write FilterTaskWorkflow;
                    // when both are set the description wins, e.g. id 7 with description "Open"
                    // records "Open".
                    if(filter.TaskWorkflowGroupId != 0)
                        properties["FilterTaskWorkflow"] = filter.TaskWorkflowGroupId.ToString();
                    if(!string.IsNullOrEmpty(filter.TaskWorkflowDescription))
                        properties["FilterTaskWorkflow"] = filter.TaskWorkflowDescription;
                    if(filter.TaskTypeLinkId != 0)
                        properties["FilterTaskType"] = filter.TaskTypeLinkId.ToString();
                    if(filter.TaskIssuedToOrganisationId != 0)
                        properties["FilterTaskIssuedToOrganisation"] = filter.TaskIssuedToOrganisationId.ToString();
                    if(!string.IsNullOrEmpty(filter.TaskIssuedToUserPersonId))
                        properties["FilterTaskIssuedToUserPersonId"] = filter.TaskIssuedToUserPersonId;
                    if(filter.TaskIssuedByOrganisationId != 0)
                        properties["FilterTaskIssuedByOrganisation"] = filter.TaskIssuedByOrganisationId.ToString();
                    if(filter.TaskIssuedByUserId != 0)
                        properties["FilterTaskIssuedByUser"] = filter.TaskIssuedByUserId.ToString();
                    if(filter.IsTaskOverdue)
                        properties["FilterTaskOverdue"] = true.ToString();
                    if(!string.IsNullOrEmpty(filter.TaskPackageDescription))
                        properties["FilterTaskPackage"] = filter.TaskPackageDescription;
                    if(!string.IsNullOrEmpty(filter.TaskPriorityDescription))
                        properties["FilterTaskPriority"] = filter.TaskPriorityDescription;
                    // The date entry needs both a non-null DateFilter and a Type other than None;
                    // its text comes from DateFilter.ToString.
                    if(filter.TaskIssuedDate != null)
                    {
                        if(!filter.TaskIssuedDate.Type.Equals(DateFilter.DateType.None))
                            properties["FilterTaskIssuedDate"] = filter.TaskIssuedDate.ToString();
                    }
                }
                // Checked independently of IsTasksEnabled, so a filter with both enabled reports
                // task and form keys in the same event.
                if(filter.IsFormsEnabled)
                {
                    properties["FilterFormsEnabled"] = true.ToString();
                    if(filter.FormWorkflowGroupId != 0)
                        properties["FilterFormWorkflow"] = filter.FormWorkflowGroupId.ToString();
                    // As with tasks, a non-empty FormWorkflowDescription overwrites the
                    // FilterFormWorkflow value set from the id just above.
                    if(!string.IsNullOrEmpty(filter.FormWorkflowDescription))
                        properties["FilterFormWorkflow"] = filter.FormWorkflowDescription;
                    if(filter.FormTypeId != 0)
                        properties["FilterFormType"] = filter.FormTypeId.ToString();
                    // These two keys, FormTemplateID and FormTitle, carry no "Filter" prefix,
                    // unlike the other entries.
                    if(filter.FormTemplateLinkId != 0)
                        properties["FormTemplateID"] = filter.FormTemplateLinkId.ToString();
                    if(!string.IsNullOrEmpty(filter.FormTitle))
                        properties["FormTitle"] = filter.FormTitle;
                    if(filter.FormIssuedToOrganisationId != 0)
                        properties["FilterFormIssuedToOrganisation"] = filter.FormIssuedToOrganisationId.ToString();
                    if(filter.FormIssuedByOrganisationId != 0)
                        properties["FilterFormIssuedByOrganisation"] = filter.FormIssuedByOrganisationId.ToString();
                    if(filter.FormIssuedByUserId != 0)
                        properties["FilterFormIssuedByUser"] = filter.FormIssuedByUserId.ToString();
                    if(filter.FormExpired)
                        properties["FilterFormExpired"] = true.ToString();
                    // Same rule as the task date: recorded only when present and its Type is not
                    // None.
                    if(filter.FormIssuedDate != null)
                    {
                        if(!filter.FormIssuedDate.Type.Equals(DateFilter.DateType.None))
                            properties["FilterFormIssuedDate"] = filter.FormIssuedDate.ToString();
                    }
                }
            }
            else
            {
                // A filter that exists but is not applied still produces an event, so turning a
                // filter off is reported as well as turning it on.
                properties["FilterApplied"] = false.ToString();
            }

            // Reached for every non-null filter, whether applied or not.
            _lazyTelemetryService.Value.TrackFilterChanged(properties);
        }

        /// <summary>
        /// Passes only the inner id subquery; GetWorkFlowFilterItemsAsync wraps it to fetch
        /// descriptions and prepend the fixed workflow entries.
        /// </summary>
        public Task<List<FilterItem<long>>> GetTaskWorkFlowFilterItemsAsync()
        {
            // Limits to tasks whose TaskID starts with "T" and that have a current workflow, then
            // yields the template detail ids of those workflows.
            return GetWorkFlowFilterItemsAsync("SELECT DISTINCT WorkFlowTemplateDetailID FROM tbl_TSK_Task INNER JOIN tbl_WKF_Workflow ON CurrentWorkFlowID = WorkFlowID WHERE TaskID LIKE 'T%' AND CurrentWorkFlowID IS NOT NULL");
        }

        public Task<List<FilterItem<long>>> GetTaskTypeFilterItemsAsync()
        {
            // Offers only task types that are not hidden, have Process = 0, and are used by at
            // least one task; the GROUP BY subquery yields each used TaskTypeID once.
            string query = "SELECT DISTINCT TaskTypeLinkID as Id, Description as Text\n                FROM tbl_TSK_TaskType  \n                WHERE Hidden = 0  \n                AND Process = 0\n                AND TaskTypeID IN\n                (\n                    SELECT TaskTypeID\n                    FROM tbl_TSK_Task\n                    GROUP BY TaskTypeID\n                )\n                ORDER BY Description COLLATE NOCASE ASC";
            return GetFilterItemsAsync<long>(query, Strings.filter_task_type_all);
        }

        public Task<List<FilterItem<string>>> GetTaskIssuedToUserFilterItemsAsync()
        {
            // Ids here are PersonID strings. COALESCE turns a missing name part into an empty
            // string, so a person with no forename and surname "X" appears as " X" rather than
            // being dropped.
            string query = "SELECT tbl_SEC_User.PersonID AS Id, COALESCE(tbl_ORG_Person.ForeName, '') || ' ' || COALESCE(tbl_ORG_Person.Surname, '') AS Text\n                FROM tbl_SEC_User \n                LEFT JOIN tbl_ORG_Person ON tbl_ORG_Person.PersonID = tbl_SEC_User.PersonID\n                WHERE tbl_SEC_User.PersonID IN \n                (\n                    SELECT IssuedToUserPersonID \n                    FROM tbl_TSK_Task\n                    GROUP BY IssuedToUserPersonID\n                )\n                ORDER BY Text COLLATE NOCASE ASC";
            return GetFilterItemsAsync<string>(query, Strings.filter_user_all);
        }

        public Task<List<FilterItem<long>>> GetTaskPackageFilterItemsAsync()
        {
            // Selects only Text, so each returned item keeps its default Id; top-level packages
            // (ParentID = 0) used by tasks are listed by description.
            string query = "SELECT DISTINCT Description AS Text\n                FROM tbl_ORG_Package  \n                WHERE tbl_ORG_Package.ParentID = 0\n                AND tbl_ORG_Package.PackageID IN \n                (\n                    SELECT PackageID \n                    FROM tbl_TSK_Task\n                    GROUP BY PackageID\n                )\n                ORDER BY Description COLLATE NOCASE ASC";
            return GetFilterItemsAsync<long>(query, Strings.filter_package_all);
        }

        public Task<List<FilterItem<long>>> GetTaskPriorityFilterItemsAsync()
        {
            string query = "SELECT DISTINCT Description AS Text\n                FROM tbl_TSK_Priority  \n                WHERE tbl_TSK_Priority.PriorityID IN \n                (\n                    SELECT PriorityID \n                    FROM tbl_TSK_Task\n                    GROUP BY PriorityID\n                )\n                ORDER BY Description COLLATE NOCASE ASC";
            // The same Text-only shape as the package list: priorities in use by tasks, by
            // description, with Id left at its default.
            return GetFilterItemsAsync<long>(query, Strings.filter_priority_all); 
        }

        public Task<List<FilterItem<long>>> GetTaskIssuedToOrganisationFilterItemsAsync()
        {
            // Lists organisations that appear as IssuedToOrganisationID on any task; the next
            // method does the same for IssuedByOrganisationID and shares the same leading text.
            string query = "SELECT DISTINCT OrganisationID AS Id, NAME as Text\n                FROM tbl_ORG_Organisation \n                WHERE tbl_ORG_Organisation.OrganisationID IN\n                (\n                    SELECT IssuedToOrganisationID \n                    FROM tbl_TSK_Task\n                    GROUP BY IssuedToOrganisationID\n                )\n                ORDER BY NAME COLLATE NOCASE ASC";
            return GetFilterItemsAsync<long>(query, Strings.filter_organisation_all); ;
        }

        public Task<List<FilterItem<long>>> GetTaskIssuedByOrganisationFilterItemsAsync()
        {
            string query = "SELECT DISTINCT OrganisationID AS Id, NAME AS Text\n                FROM tbl_ORG_Organisation\n                WHERE tbl_ORG_Organisation.OrganisationID IN  \n                (\n                    SELECT IssuedByOrganisationID \n                    FROM tbl_TSK_Task\n                    GROUP BY IssuedByOrganisationID\n                )\n                ORDER BY NAME COLLATE NOCASE ASC";
            return GetFilterItemsAsync<long>(query, Strings.filter_organisation_all); ;
        }

        public Task<List<FilterItem<long>>> GetTaskIssuedByUserFilterItemsAsync()
        {
            // Unlike the issued-to user list, this keys on UserID and uses IFNULL over the whole
            // concatenation: if either name part is null the concatenation is null, so the login
            // name is shown instead.
            string query = "SELECT tbl_SEC_User.UserID AS Id, IFNULL(tbl_ORG_Person.ForeName || ' ' || tbl_ORG_Person.Surname, LoginName) AS Text\n                FROM tbl_SEC_User \n                LEFT JOIN tbl_ORG_Person ON tbl_ORG_Person.PersonID = tbl_SEC_User.PersonID\n                WHERE UserID IN \n                (\n                    SELECT UserID \n                    FROM tbl_TSK_Task\n                    GROUP BY UserID\n                )\n                ORDER BY Text COLLATE NOCASE ASC";
            return GetFilterItemsAsync<long>(query, Strings.filter_user_all); ;
        }

        public Task<List<FilterItem<long>>> GetFormWorkFlowFilterItemsAsync()
        {
            // Same workflow lookup as for tasks, over forms, without the TaskID prefix condition.
            return GetWorkFlowFilterItemsAsync("SELECT DISTINCT WorkFlowTemplateDetailID FROM tbl_FRM_Form INNER JOIN tbl_WKF_Workflow ON CurrentWorkFlowID = WorkFlowID WHERE CurrentWorkFlowID IS NOT NULL");
        }

        public Task<List<FilterItem<long>>> GetFormTypeFilterItemsAsync()
        {
            // A form's type is reached through its template, so only types of templates that at
            // least one form uses are offered.
            string query = "SELECT FormTypeID AS Id, Description AS Text\n                FROM tbl_FRM_FormType\n                WHERE FormTypeID IN\n                (\n                    SELECT ft.FormTypeID\n                    FROM tbl_FRM_Form f\n                    INNER JOIN tbl_FRM_FormTemplate ft ON ft.FormTemplateID = f.FormTemplateID\n                    GROUP BY FormTypeID\n                )\n                ORDER BY Description COLLATE NOCASE ASC";
            return GetFilterItemsAsync<long>(query, Strings.filter_form_type_all);
        }

        public async Task<List<FilterItem<long>>> GetFormNameFilterItemsAsync()
        {
            // Resolved from the shared container on each call rather than held by the service.
            ISessionService sessionService = SharedContainer.Container.Resolve<ISessionService>();
            // Assumes GetCurrentUserAsync returns a user; the OrganisationID is written straight
            // into the SQL text below.
            long currentUserOrgId = (await sessionService.GetCurrentUserAsync()).OrganisationID;

            // Keeps templates with node type 1 that are the highest FormTemplateID for their link
            // id and are used by a form. Access then passes in one of two ways: the template
            // belongs to the user's organisation and a custom right named "<link id>View Forms
            // Created By/Issued To My Business Unit" exists, or a right named "<link id>View All
            // Forms" exists. For link id 42 the second right name is "42View All Forms".
            string query = $@"
                SELECT FormTemplateLinkID AS Id, ShortQuestion AS Text
                FROM tbl_FRM_FormTemplate 
                WHERE FormTemplateNodeTypeID = 1 
                AND FormTemplateID IN  
                (  
                    SELECT MAX(FormTemplateID)  
                    FROM tbl_FRM_FormTemplate ft  
                    WHERE ft.FormTemplateLinkID = tbl_FRM_FormTemplate.FormTemplateLinkID  
                    GROUP BY FormTemplateLinkID  
                )  
                AND FormTemplateLinkID IN
                (
                    SELECT FormTemplateLinkID
                    FROM tbl_FRM_Form f
                    INNER JOIN tbl_FRM_FormTemplate ft ON ft.FormTemplateID = f.FormTemplateID
                    GROUP BY FormTemplateLinkID
                )
                AND  
                (  
                    ({currentUserOrgId} = tbl_FRM_FormTemplate.OrganisationID)  
                    AND  
                    (  
                        ( 
                            CAST(tbl_FRM_FormTemplate.FormTemplateLinkID AS nvarchar(8)) || 'View Forms Created By/Issued To My Business Unit' IN  
                            ( 
                                SELECT RightName  
                                FROM tbl_SEC_UserCustomRight 
                            ) 
                        )  
                    )  
                    OR  
                    (   
                        ( 
                            CAST(tbl_FRM_FormTemplate.FormTemplateLinkID AS nvarchar(8)) || 'View All Forms' IN  
                            ( 
                                SELECT RightName  
                                FROM tbl_SEC_UserCustomRight 
                            ) 
                        ) 
                    ) 
                )
                ORDER BY ShortQuestion COLLATE NOCASE ASC";
            // Awaited here because the method is async; the other list methods return the helper's
            // task directly.
            return await GetFilterItemsAsync<long>(query, Strings.filter_form_name_all);
        }

        public Task<List<FilterItem<long>>> GetFormIssuedToOrganisationFilterItemsAsync()
        {
            string query = "SELECT DISTINCT OrganisationID AS Id, NAME as Text\n                FROM tbl_ORG_Organisation \n                WHERE tbl_ORG_Organisation.OrganisationID IN\n                (\n                    SELECT IssuedToOrganisationID \n                    FROM tbl_FRM_Form\n                    GROUP BY IssuedToOrganisationID\n                )\n                ORDER BY NAME COLLATE NOCASE ASC";
            return GetFilterItemsAsync<long>(query, Strings.filter_organisation_all); ;
        }

        public Task<List<FilterItem<long>>> GetFormIssuedByOrganisationFilterItemsAsync()
        {
            // Issued-by organisation for forms comes from tbl_FRM_Form.OrganisationID, whereas the
            // task and process versions read an IssuedByOrganisationID column.
            string query = "SELECT DISTINCT OrganisationID AS Id, NAME AS Text\n                FROM tbl_ORG_Organisation\n                WHERE tbl_ORG_Organisation.OrganisationID IN  \n                (\n                    SELECT OrganisationID\n                    FROM tbl_FRM_Form\n                    GROUP BY OrganisationID\n                )\n                ORDER BY NAME COLLATE NOCASE ASC";
            return GetFilterItemsAsync<long>(query, Strings.filter_organisation_all); ;
        }

        public Task<List<FilterItem<long>>> GetFormIssuedByUserFilterItemsAsync()
        {
            string query = "SELECT tbl_SEC_User.UserID AS Id, IFNULL(tbl_ORG_Person.ForeName || ' ' || tbl_ORG_Person.Surname, LoginName) AS Text\n                FROM tbl_SEC_User \n                LEFT JOIN tbl_ORG_Person ON tbl_ORG_Person.PersonID = tbl_SEC_User.PersonID\n                WHERE UserID IN \n                (\n                    SELECT UserID \n                    FROM tbl_FRM_Form\n                    GROUP BY UserID\n                )\n                ORDER BY Text COLLATE NOCASE ASC";
            return GetFilterItemsAsync<long>(query, Strings.filter_user_all); ;
        }

        public Task<List<FilterItem<long>>> GetProcessNameFilterItemsAsync()
        {
            // Lists active top-level processes (ParentID = 0) that have at least one process
            // template row for them with a non-zero RIGHT value; the brackets let RIGHT be used as
            // a column name.
            string query = "SELECT ProcessId AS Id, Description AS Text\n                FROM tbl_TSK_Process  \n                WHERE ParentID = 0  \n                AND Active = 1  \n                AND ProcessId IN (  \n                    SELECT TopLevelProcessID  \n                    FROM tbl_TSK_ProcessTemplate  \n                    WHERE tbl_TSK_ProcessTemplate.TopLevelProcessID = tbl_TSK_Process.processID  \n                    AND [RIGHT] != 0\n                )\n                ORDER BY Description COLLATE NOCASE ASC";
            return GetFilterItemsAsync<long>(query, Strings.filter_process_all); ;
        }

        public Task<List<FilterItem<long>>> GetProcessPackageFilterItemsAsync()
        {
            // Same shape as the task package list but drawn from tbl_TSK_ProcessTasks, again with
            // Text only.
            string query = "SELECT DISTINCT Description AS Text\n                FROM tbl_ORG_Package  \n                WHERE tbl_ORG_Package.ParentID = 0\n                AND tbl_ORG_Package.PackageID IN \n                (\n                    SELECT PackageID \n                    FROM tbl_TSK_ProcessTasks\n                    GROUP BY PackageID\n                )\n                ORDER BY Description COLLATE NOCASE ASC";
            return GetFilterItemsAsync<long>(query, Strings.filter_package_all);
        }

        public Task<List<FilterItem<long>>> GetProcessIssuedToOrganisationFilterItemsAsync()
        {
            string query = "SELECT DISTINCT OrganisationID AS Id, NAME as Text\n                FROM tbl_ORG_Organisation \n                WHERE tbl_ORG_Organisation.OrganisationID IN\n                (\n                    SELECT IssuedToOrganisationID \n                    FROM tbl_TSK_ProcessTasks\n                    GROUP BY IssuedToOrganisationID\n                )\n                ORDER BY NAME COLLATE NOCASE ASC";
            return GetFilterItemsAsync<long>(query, Strings.filter_organisation_all);
        }

        public Task<List<FilterItem<string>>> GetProcessIssuedToUserFilterItemsAsync()
        {
            // Same PersonID-keyed, COALESCE-built names as the task issued-to user list, drawn
            // from process tasks.
            string query = "SELECT tbl_SEC_User.PersonID AS Id, COALESCE(tbl_ORG_Person.ForeName, '') || ' ' || COALESCE(tbl_ORG_Person.Surname, '') AS Text\n                FROM tbl_SEC_User \n                LEFT JOIN tbl_ORG_Person ON tbl_ORG_Person.PersonID = tbl_SEC_User.PersonID\n                WHERE tbl_SEC_User.PersonID IN \n                (\n                    SELECT IssuedToUserPersonID \n                    FROM tbl_TSK_ProcessTasks\n                    GROUP BY IssuedToUserPersonID\n                )\n                ORDER BY Text COLLATE NOCASE ASC";
            return GetFilterItemsAsync<string>(query, Strings.filter_user_all);
        }

        public Task<List<FilterItem<long>>> GetProcessIssuedByOrganisationFilterItemsAsync()
        {
            string query = "SELECT DISTINCT OrganisationID AS Id, NAME AS Text\n                FROM tbl_ORG_Organisation\n                WHERE tbl_ORG_Organisation.OrganisationID IN  \n                (\n                    SELECT IssuedByOrganisationID \n                    FROM tbl_TSK_ProcessTasks\n                    GROUP BY IssuedByOrganisationID\n                )\n                ORDER BY NAME COLLATE NOCASE ASC";
            return GetFilterItemsAsync<long>(query, Strings.filter_organisation_all); ;
        }

        public Task<List<FilterItem<long>>> GetAssetWorkFlowFilterItemsAsync()
        {
            // Restricts elements to ElementTypeID = 2 before collecting their current workflow
            // templates.
            return GetWorkFlowFilterItemsAsync("SELECT DISTINCT WorkFlowTemplateDetailID FROM tbl_GEO_Element INNER JOIN tbl_WKF_Workflow ON CurrentWorkFlowID = WorkFlowID WHERE ElementTypeID = 2 AND CurrentWorkFlowID IS NOT NULL");
        }

        public Task<List<FilterItem<long>>> GetAssetIssuedToOrganisationFilterItemsAsync()
        {
            // For these elements "issued to" is read from ResponsibleOrganisationID; the next
            // method reads OrganisationID for "issued by".
            string query = "SELECT DISTINCT OrganisationID AS Id, NAME as Text\n                FROM tbl_ORG_Organisation \n                WHERE tbl_ORG_Organisation.OrganisationID IN\n                (\n                    SELECT ResponsibleOrganisationID \n                    FROM tbl_GEO_Element\n                    WHERE ElementTypeID = 2\n                    GROUP BY ResponsibleOrganisationID\n                )\n                ORDER BY NAME COLLATE NOCASE ASC";
            return GetFilterItemsAsync<long>(query, Strings.filter_organisation_all);
        }

        public Task<List<FilterItem<long>>> GetAssetIssuedByOrganisationFilterItemsAsync()
        {
            string query = "SELECT DISTINCT OrganisationID AS Id, NAME as Text\n                FROM tbl_ORG_Organisation \n                WHERE tbl_ORG_Organisation.OrganisationID IN\n                (\n                    SELECT OrganisationID \n                    FROM tbl_GEO_Element\n                    WHERE ElementTypeID = 2\n                    GROUP BY OrganisationID\n                )\n                ORDER BY NAME COLLATE NOCASE ASC";
            return GetFilterItemsAsync<long>(query, Strings.filter_organisation_all);
        }

        public Task<List<FilterItem<long>>> GetAssetClassificationFilterItemsAsync()
        {
            // The only list not narrowed to values in use: every classification is offered.
            string query = "SELECT DISTINCT ElementClassificationID as Id, Description AS Text\n                FROM tbl_GEO_ElementClassification\n                ORDER BY Description COLLATE NOCASE ASC";
            return GetFilterItemsAsync<long>(query, Strings.filter_asset_classification_all);
        }

        /// <summary>
        /// Takes a subquery that must return WorkFlowTemplateDetailID values and turns it into the
        /// full workflow option list.
        /// </summary>
        private async Task<List<FilterItem<long>>> GetWorkFlowFilterItemsAsync(string tableQuery)
        {
            // Every queried row carries Id 0, so entries differ only by Text; DISTINCT collapses
            // repeated descriptions, and ORDER BY 2 sorts by the second column, the description.
            string query = $"SELECT DISTINCT 0 as Id, Description as Text FROM tbl_WKF_WorkFlowTemplateDetail WHERE WorkFlowTemplateDetailID IN ({tableQuery}) ORDER BY 2";
            List<FilterItem<long>> distinctWorkflows = await QueryAsync<FilterItem<long>>(query);

            // The fixed entries always come first in this order: the "all" entry with Id 0, then
            // the ids -105, -104, -103 and -102.
            List<FilterItem<long>> workflows = new List<FilterItem<long>> { 
                new FilterItem<long>{ Id = 0, Text = Strings.filter_workflow_all },
                new FilterItem<long>{ Id = -105, Text = Strings.filter_workflow_open },
                new FilterItem<long>{ Id = -104, Text = Strings.filter_workflow_closed },
                new FilterItem<long>{ Id = -103, Text = Strings.filter_workflow_complete },
                new FilterItem<long>{ Id = -102, Text = Strings.filter_workflow_non_complete }
            };
            // Queried descriptions follow the five fixed entries, so an empty result still returns
            // a list of five.
            workflows.AddRange(distinctWorkflows);
            return workflows;
        }

        /// <summary>
        /// Shared by all the non-workflow lists: runs the query and puts one extra item at the top.
        /// </summary>
        private async Task<List<FilterItem<T>>> GetFilterItemsAsync<T>(string query, string firstItemText)
        {
            List<FilterItem<T>> items = await QueryAsync<FilterItem<T>>(query);
            // Id is left at the default of T, which is 0 for long and null for string, and that
            // default marks the leading entry.
            FilterItem<T> first = new FilterItem<T> { Text = firstItemText };
            // Inserted at index 0 so the leading entry precedes the query's ordered rows; an empty
            // query result gives a one-item list.
            items.Insert(index: 0, item: first);
            return items;
        }
    }
}
