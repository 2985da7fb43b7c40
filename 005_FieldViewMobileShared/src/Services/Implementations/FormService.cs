/*
 * Reads and writes the local form tables with hand-built SQL. It creates forms and their
 * required-question, group-count and default-answer rows, and applies good answers. It also
 * enables and disables conditional logic groups, lists unanswered required questions, copies
 * answers between forms and deletes forms. A form shares its ID with a task row (TaskID = FormID),
 * so form updates here are paired with task updates, and deletes cover both rows. Multi-row
 * changes are built as BindableSqlStatement lists, often with IDs reserved in advance, and run
 * together through ExecuteMultipleStatementsInTransaction so they succeed or fail as one.
 * GetUnansweredRequiredQuestions depends on two temporary tables that CreateTemporaryTables must
 * build before its four queries run.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using FieldViewMobile.Shared.Models;
using FieldViewMobile.Shared.Services.Interfaces;
using FieldViewMobile.Shared.Utils;
using FieldViewMobile.Shared.Utils.Database;
using static FieldViewMobile.Shared.Data.Database;
using Column = FieldViewMobile.Shared.Models.FormGroupCount.DatabaseColumns;

namespace FieldViewMobile.Shared.Services.Implementations
{
    public class FormService : BasePoiService, IFormService
    {
        /// <summary>
        /// Shared WHERE fragment that decides whether a required question counts as unanswered; the
        /// query it is embedded in must alias the answer as fa and the question template as c. A
        /// question matches when no answer row joined, or when both AnswerValue and AnswerText are
        /// empty. It also matches when a question of type 11, 16, 17, 18, 19, 22 or 25 has
        /// AnswerValue '0', or when a type-15 question's value starts with ';' or ends with ';0'.
        /// For example, a type-15 answer with value 'x;0' counts as empty, while 'x;1' counts as
        /// answered.
        /// </summary>
        private const string checkForEmptyAnswer = 
        @"(fa.FormTemplateID IS NULL OR (fa.AnswerValue = '' AND fa.AnswerText = '')
                                        OR (c.QuestionTypeID IN (11, 16, 17, 18, 19, 22, 25) AND fa.AnswerValue = '0') 
                                        OR (c.QuestionTypeID = 15 AND (fa.AnswerValue LIKE '%;0' OR fa.AnswerValue LIKE ';%')))";
        /// <summary>
        /// The new form gets its ID and project before the insert, so the caller's Form object is
        /// changed in place and carries FormID "F" followed by the next tbl_FRM_Form record ID. The
        /// returned result pairs that same object with the insert outcome, so the ID is already set
        /// even when the insert fails.
        /// </summary>
        public async Task<OperationResult<Form>> SaveNewForm(Form form)
        {
            var projectId = await GetProjectId().ConfigureAwait(false);
            var nextFormIdNumeric = await GetNextRecordId("tbl_FRM_Form").ConfigureAwait(false);
            var nextFormId = $"F{nextFormIdNumeric}";
            form.FormID = nextFormId;
            form.ProjectID = projectId;

            // Columns go through AddValueIfNotEmpty, so unset text fields are left out of the
            // insert; the numeric columns pass -1 to the builder as an extra argument.
            var contentValues = new ContentValuesBuilder()
                .AddValueIfNotEmpty("FormID", form.FormID)
                .AddValueIfNotEmpty("FormTemplateID", form.FormTemplateID)
                .AddValueIfNotEmpty("Description", form.Description)
                .AddValueIfNotEmpty("UserID", form.UserID)
                .AddValueIfNotEmpty("ProjectID", form.ProjectID)
                .AddValueIfNotEmpty("ElementID", form.ElementID)
                .AddValueIfNotEmpty("OrganisationID", form.OrganisationID)
                .AddValueIfNotEmpty("FormParentID", form.FormParentID)
                .AddValueIfNotEmpty("ParentTypeID", form.ParentTypeID)
                .AddValueIfNotEmpty("Notes", form.Notes)
                .AddValueIfNotEmpty("Date", form.Date)
                .AddValueIfNotEmpty("CurrentWorkFlowID", form.CurrentWorkflowID)
                .AddValueIfNotEmpty("TotalQuestionCount", form.TotalQuestionCount, -1)
                .AddValueIfNotEmpty("RequiredQuestionCount", form.RequiredQuestionCount, -1)
                .AddValueIfNotEmpty("RequiredQuestionsAnsweredCount", form.RequiredQuestionsAnsweredCount, -1)
                .AddValueIfNotEmpty("Title", form.Title)
                .AddValueIfNotEmpty("Deleted", form.Deleted, -1)
                .AddValueIfNotEmpty("HasImage", form.HasImage, -1)
                .AddValueIfNotEmpty("HasComment", form.HasComment, -1)
                .AddValueIfNotEmpty("PersonID", form.PersonID)
                .AddValueIfNotEmpty("FormExpiry", form.FormExpiry)
                .AddValueIfNotEmpty("IssuedToOrganisationID", form.IssuedToOrganisationID)
                .AddValueIfNotEmpty("StampedOpenActionCount", form.StampedOpenActionCount, -1)
                .AddValueIfNotEmpty("Right", form.Right, -1);

            var result = await Insert("tbl_FRM_Form", contentValues.Values, true).ConfigureAwait(false);

            return new OperationResult<Form>(form, result);
        }

        /// <summary>
        /// Returns every non-deleted answer of the form, each joined to its question template and
        /// carrying its table-row link fields. The template projection is requested without
        /// predefined-answer fields because this query joins neither pag nor paa, the aliases those
        /// extra columns reference. Questions with no answer do not appear, since the query starts
        /// from the answer table.
        /// </summary>
        public Task<List<FormTemplateWithAnswer>> GetFormAnswers(string formId)
        {
            var formTemplateProjection = GetFormTemplateProjection(false);
            var formAnswerProjection = GetFormAnswerProjection();

            var statement = $@"
                SELECT
                    {formTemplateProjection},
                    {formAnswerProjection},
                    f.FormID as FormID,
                    fa.FormAnswerLinkID AS FormAnswerLinkID,
                    fa.FormAnswerLinkDate AS FormAnswerLinkDate,
                    fa.FormTemplateStaticColumnID AS FormTemplateStaticColumnID
                FROM tbl_FRM_FormAnswer fa
                INNER JOIN tbl_FRM_FormTemplate ft ON ft.FormTemplateID = fa.FormTemplateID
                INNER JOIN tbl_FRM_Form f ON f.FormID = fa.FormID
                WHERE f.FormID = ?1 AND fa.Deleted = 0";

            return QueryAsync<FormTemplateWithAnswer>(statement, formId);
        }
        
        /// <summary>
        /// Same rows as GetFormAnswers, but limited to answers whose question lies under
        /// formTemplateId and is not secured. The recursive CTE starts at formTemplateId with
        /// secured = 0 and walks down by ParentID, adding 1 for each node that has an
        /// EditSecuredQuestionRightID, so a question below any secured node is dropped. Example:
        /// root R, group G with a right set, question Q under G without one; R gets 0, G gets 1,
        /// and Q gets 1 + 0 = 1, so Q's answers are excluded. The root's own right is never
        /// counted.
        /// </summary>
        public Task<List<FormTemplateWithAnswer>> GetUnsecuredFormAnswers(long formTemplateId, string formId)
        {
            var formTemplateProjection = GetFormTemplateProjection(false);
            var formAnswerProjection = GetFormAnswerProjection();

            var statement = $@"
                WITH RECURSIVE form_template_tree AS (
                      SELECT ft.FormTemplateID AS FormTemplateID, 0 AS secured
                      FROM tbl_FRM_FormTemplate ft WHERE FormTemplateID = ?
                      UNION
                      SELECT ft.FormTemplateID AS FormTemplateID, tree.secured + (CASE WHEN EditSecuredQuestionRightID IS NULL THEN 0 ELSE 1 END) AS secured
                      FROM tbl_FRM_FormTemplate ft
                      INNER JOIN form_template_tree tree ON tree.FormTemplateID = ft.ParentID
                )
                SELECT
                    {formTemplateProjection},
                    {formAnswerProjection},
                    f.FormID as FormID,
                    fa.FormAnswerLinkID AS FormAnswerLinkID,
                    fa.FormAnswerLinkDate AS FormAnswerLinkDate,
                    fa.FormTemplateStaticColumnID AS FormTemplateStaticColumnID
                FROM tbl_FRM_FormAnswer fa
                INNER JOIN tbl_FRM_FormTemplate ft ON ft.FormTemplateID = fa.FormTemplateID
                INNER JOIN tbl_FRM_Form f ON f.FormID = fa.FormID
                INNER JOIN form_template_tree ftt ON ftt.FormTemplateID = fa.FormTemplateID
                WHERE f.FormID = ? AND fa.Deleted = 0 AND ftt.secured = 0";

            // The two placeholders are unnumbered, so the arguments bind by position:
            // formTemplateId feeds the CTE anchor and formId feeds the outer WHERE.
            return QueryAsync<FormTemplateWithAnswer>(statement, formTemplateId, formId);
        }

        /// <summary>
        /// Builds the question list for a form. It returns each template the tree table lists under
        /// the chosen template, with this form's non-deleted answer (or nulls when unanswered) and
        /// the tree Level. It adds per-answer counts of comments, type-7 media, tasks, child forms
        /// and documents. Answers that belong to table rows (non-empty FormAnswerLinkID) are left
        /// out, as are templates whose parent is a node of type 6 or 7 and unsupported question
        /// types. Rows sort by SortOrder and then by answer Date, so several answers to one
        /// question appear oldest first.
        /// </summary>
        public Task<List<FormTemplateWithAnswer>> GetFormStructureWithAnswers(string formId, long formTemplateId = 0)
        {
            var formTemplateProjection = GetFormTemplateProjection(true);
            var formAnswerProjection = GetFormAnswerProjection();
            var unsupportedQuestionTypesFilter = GetUnsupportedQuestionTypesFilter("ft");
            // A positive formTemplateId is inlined as a number. Otherwise the SQL compares against
            // f.FormTemplateID, which starts the listing at the form's own template; zero is the
            // default, so callers can omit the argument.
            var formTemplateIdVal = formTemplateId > 0 
                ? formTemplateId.ToString() 
                : "f.FormTemplateID";

            // IsStaticTable is 1 for a type-6 node that has a type-7 child and NULL for a type-6
            // node without one, because that scalar subquery returns no row; every other node gets
            // 0.
            var statement = $@"
                SELECT  
                    {formTemplateProjection},
                    {formAnswerProjection},  
                    ftt.Level as Level,
                    f.FormID as FormID,
                    (SELECT COUNT(*) FROM tbl_CMT_Comment WHERE OwnerID = FormAnswerID) AS CommentCount,  
                    (SELECT COUNT(*) FROM tbl_MDA_Media WHERE OwnerID = FormAnswerID AND MediaTypeID = 7) AS PhotoCount,  
                    (SELECT COUNT(*) FROM tbl_TSK_Task WHERE TaskParentID = FormAnswerID) AS TaskCount,  
                    (SELECT COUNT(*) FROM tbl_FRM_Form WHERE FormParentID = FormAnswerID) AS FormCount, 
                    (Select Count(*) from tbl_DOC_Document Where ParentID = FormAnswerID AND ParentTypeID = {ParentType.FormAnswer}) as DocumentCount,
                    CASE WHEN ft.FormTemplateNodeTypeID = 6 
                         THEN (SELECT 1 AS HasStaticColumn FROM tbl_FRM_FormTemplate WHERE ParentID = ft.FormTemplateID AND FormTemplateNodeTypeID = 7) 
                         ELSE 0 END AS IsStaticTable
                FROM  
                    tbl_FRM_FormTemplate ftp,  
                    tbl_FRM_FormTemplateTree ftt,  
                    tbl_FRM_FormTemplate ft,
                    tbl_FRM_Form f
                    LEFT JOIN (SELECT FormTemplateID,FormAnswerID,AnswerText,AnswerValue,OtherAnswer,Date,HasAction,FormAnswerLinkID,UserID FROM tbl_FRM_FormAnswer  
                        WHERE FormID = ?1 AND Deleted = 0) fa ON ft.FormTemplateID = fa.FormTemplateID  
                    LEFT JOIN tbl_FRM_PredefinedAnswerGroup pag ON ft.PredefinedAnswerGroupID = pag.PredefinedAnswerGroupID  
                    LEFT JOIN tbl_FRM_PredefinedAnswerAction paa ON ft.FormTemplateID = paa.LogicFormTemplateID  
                WHERE
                    f.FormID = ?1 AND
                    ftp.FormTemplateID = {formTemplateIdVal} AND  
                    ftp.FormTemplateID = ftt.ParentID AND  
                    ftt.FormTemplateID = ft.FormTemplateID AND  
                    (FormAnswerLinkID IS NULL OR FormAnswerLinkID = '') AND
                    {unsupportedQuestionTypesFilter} AND
                    ft.FormTemplateID NOT IN (SELECT FormTemplateID FROM tbl_FRM_FormTemplate WHERE ParentID IN  
                        (SELECT FormTemplateID FROM tbl_FRM_FormTemplate WHERE FormTemplateNodeTypeID = 7 OR FormTemplateNodeTypeID = 6))  
                ORDER BY 
                    ft.SortOrder,
                    fa.Date;";

            // ?1 is bound once and used twice, in the answer subquery and in the form filter.
            return QueryAsync<FormTemplateWithAnswer>(statement, formId);
        }

        /// <summary>
        /// Builds a condition that keeps rows whose question type is missing or not listed in
        /// UnsupportedQuestionTypes.Ids. The IS NULL branch keeps nodes that have no type, which
        /// NOT IN alone would drop because NOT IN against NULL is not true. Example: alias "ft"
        /// with ids 3 and 9 gives "(ft.QuestionTypeID IS NULL OR ft.QuestionTypeID NOT IN (3,9))".
        /// </summary>
        public static string GetUnsupportedQuestionTypesFilter(string formTemplateTableAlias)
        {
            var unsupportedQuestionTypesJoin = String.Join(",", UnsupportedQuestionTypes.Ids);

            return $"({formTemplateTableAlias}.QuestionTypeID IS NULL OR {formTemplateTableAlias}.QuestionTypeID NOT IN ({unsupportedQuestionTypesJoin}))";
        }

        /// <summary>
        /// Returns one question template together with this form's answer. The form and Deleted
        /// conditions sit in the LEFT JOIN's ON clause rather than in WHERE, so the template row
        /// still comes back, with null answer columns, when the question is unanswered. When the
        /// question has several answers or several logic actions, the query yields several rows and
        /// a single one of them is returned.
        /// </summary>
        public Task<FormTemplateWithAnswer> GetFormTemplateWithAnswer(string formId, long formTemplateId)
        {
            var formTemplateProjection = GetFormTemplateProjection(true);
            var formAnswerProjection = GetFormAnswerProjection();

            var statement = $@"SELECT  
                    {formTemplateProjection},
                    {formAnswerProjection}
                FROM tbl_FRM_FormTemplate ft
                LEFT JOIN tbl_FRM_FormAnswer fa ON ft.FormTemplateID = fa.FormTemplateID AND fa.FormID = ?1 AND fa.Deleted = 0
                LEFT JOIN tbl_FRM_PredefinedAnswerGroup pag ON ft.PredefinedAnswerGroupID = pag.PredefinedAnswerGroupID
                LEFT JOIN tbl_FRM_PredefinedAnswerAction paa ON ft.FormTemplateID = paa.LogicFormTemplateID
                WHERE ft.FormTemplateID = ?2";

            return GetItemAsync<FormTemplateWithAnswer>(statement, formId, formTemplateId);
        }

        /// <summary>
        /// Loads a form with its task location fields and its current workflow step. All three
        /// joins are inner joins, so a form with no current workflow, no workflow step, or no task
        /// row whose TaskID equals the FormID yields no row.
        /// </summary>
        public Task<Form> GetForm(string formId)
        {
            const string statement = @"SELECT 
                    f.*, 
                    t.TaskID as TaskID, 
                    t.PlanLocationX as PlanLocationX, 
                    t.planLocationY as planLocationY, 
                    t.ElementImageID as ElementImageID, 
                    wftd.Description as WorkFlowDescription, 
                    wftd.Colour as WorkFlowColour,
                    wftd.WorkFlowTemplateID as WorkFlowTemplateID, 
                    wftd.WorkFlowTemplateDetailID as WorkFlowTemplateDetailID, 
                    wftd.ReadOnly as ReadOnly, 
                    wftd.ReadOnlyAttachments as ReadOnlyAttachments
                FROM tbl_FRM_Form f 
                INNER JOIN tbl_WKF_WorkFlow wf ON f.CurrentWorkFlowID = wf.WorkFlowID 
                INNER JOIN tbl_WKF_WorkFlowTemplateDetail wftd ON wf.WorkFlowTemplateDetailID = wftd.WorkFlowTemplateDetailID
                INNER JOIN tbl_TSK_Task t ON f.FormID = t.TaskID
                WHERE FormID = ?";

            return GetItemAsync<Form>(statement, formId);
        }

        /// <summary>
        /// Loads one template with its predefined-answer fields. A template can be the target of
        /// several rows in tbl_FRM_PredefinedAnswerAction, so the join can produce several rows, of
        /// which one is returned.
        /// </summary>
        public Task<FormTemplate> GetFormTemplate(long formTemplateId)
        {
            var formTemplateProjection = GetFormTemplateProjection(true);

            var statement = @"
                SELECT " + formTemplateProjection + @"
                FROM tbl_FRM_FormTemplate ft
                LEFT JOIN tbl_FRM_PredefinedAnswerGroup pag ON ft.PredefinedAnswerGroupID = pag.PredefinedAnswerGroupID
                LEFT JOIN tbl_FRM_PredefinedAnswerAction paa ON ft.FormTemplateID = paa.LogicFormTemplateID
                WHERE ft.FormTemplateID = ?";

            return GetItemAsync<FormTemplate>(statement, formTemplateId);
        }

        /// <summary>
        /// Column list shared by the template queries, aliased to ft. With
        /// includePredefinedAnswerFields it also selects from pag and paa, so the caller's SQL must
        /// join tables under those two aliases or the statement fails.
        /// </summary>
        static string GetFormTemplateProjection(bool includePredefinedAnswerFields)
        {
            string projection = @"
                ft.SortOrder as SortOrder, 
                ft.FormTemplateID as FormTemplateID,
                ft.FormTemplateLinkID as FormTemplateLinkID,
                ft.ShortQuestion as ShortQuestion,  
                ft.LongQuestion as LongQuestion,  
                ft.ParentID as ParentID,  
                ft.AnswerRequired as AnswerRequired,  
                ft.MultiAnswer as MultiAnswer,  
                ft.Multiselect as Multiselect,  
                ft.QuestionTypeID as QuestionTypeID,  
                ft.FormTemplateNodeTypeID as FormTemplateNodeTypeID,  
                ft.ActionTaskTypeID as ActionTaskTypeID,  
                ft.PredefinedAnswerGroupID as PredefinedAnswerGroupID,  
                ft.QuestionCount as QuestionCount,  
                ft.AllowOther as AllowOther,  
                ft.FormTitle as FormTitle,  
                ft.PredefinedAnswerCount as PredefinedAnswerCount,  
                ft.AllowMarkGood as AllowMarkGood,
                ft.CalculationExpression as CalculationExpression,  
                ft.AnswerReadOnly as AnswerReadOnly,
                ft.WorkFlowTemplateID as WorkFlowTemplateID,
                ft.FormTypeID as FormTypeID";
            
            if (includePredefinedAnswerFields)
            {
                projection += @",
                pag.Hierarchical as Hierarchical,   
                paa.FormTemplateID as QuestionLogicFormTemplateID,  
                paa.Answer as QuestionLogicAnswer";
            }

            return projection;
        }

        /// <summary>
        /// Answer column list; callers must alias tbl_FRM_FormAnswer, or a subquery with these
        /// columns, as fa.
        /// </summary>
        static string GetFormAnswerProjection()
        {
            return @"fa.FormAnswerID as FormAnswerID,  
                fa.AnswerText as AnswerText,  
                fa.AnswerValue as AnswerValue,  
                fa.OtherAnswer as OtherAnswer,
                fa.HasAction as HasAction,
                fa.Date as Date,
                fa.UserID as UserID";
        }
        
        /// <summary>
        /// Creates one tbl_FRM_RequiredQuestion row per required-question template under
        /// topFormTemplateId, as a single script run in one transaction. A scratch table numbers
        /// the rows. Each row is Enabled when it is not inside a logic group, and Answered when it
        /// is also covered by a default answer. The table-key counter then advances by the highest
        /// scratch number, and each real row gets the ID deviceId.(scratch number + next numeric
        /// ID). Example: device 42, next numeric ID 100 and three templates give IDs 42.101, 42.102
        /// and 42.103, and NextID grows by 3.
        /// </summary>
        public async Task<bool> CreateRequiredQuestions(string formId, long topFormTemplateId)
        {
            var deviceId = await GetDeviceId().ConfigureAwait(false);
            var nextRequiredQuestionIdNumeric = await GetNextRecordIdNumeric("tbl_FRM_RequiredQuestion").ConfigureAwait(false);
            // One timestamp stamps both the key counter and every new row.
            var syncUtc = DateUtil.GetCurrentUtcDateTimeString();
            // formId is spliced into the SQL text, so its single quotes are doubled to keep the
            // string literal intact.
            var escapedFormId = formId?.Replace("'", "''");

            // Dropping the scratch table first removes one left behind by an earlier run, so
            // CREATE TABLE does not fail.
            var statement = "DROP TABLE IF EXISTS TMP_RequiredQuestion; " +
                "CREATE TABLE TMP_RequiredQuestion (TempRequiredQuestionID integer primary key autoincrement, FormID text, FormTemplateID int, Answered int, Enabled int); " +
                "INSERT INTO TMP_RequiredQuestion (FormID, FormTemplateID, Answered, Enabled) " +
                "    SELECT '" + escapedFormId + "', r.FormTemplateID, " +
                "      CASE WHEN d.FormTemplateID IS NOT NULL AND LogicGroupFormTemplateID IS NULL THEN 1 ELSE 0 END as Answered, " +
                "      CASE WHEN LogicGroupFormTemplateID IS NULL THEN 1 ELSE 0 END AS Enabled " +
                "    FROM tbl_FRM_RequiredQuestionTemplate r " +
                "    LEFT JOIN tbl_FRM_FormDefaultAnswer d ON r.FormTemplateID = d.FormTemplateID " +
                "    WHERE r.TopFormTemplateID = " + topFormTemplateId + "; " +
                "UPDATE tbl_DVC_TableKey SET NextID = NextID + COALESCE((SELECT MAX(TempRequiredQuestionID) FROM TMP_RequiredQuestion), 0), DirtyFlag = 1, " +
                "SyncUTC = '" + syncUtc + "' WHERE TableName = 'tbl_FRM_RequiredQuestion'; " +
                "INSERT INTO tbl_FRM_RequiredQuestion (RequiredQuestionID, FormTemplateID, FormID, Answered, Enabled, DirtyFlag, SyncUTC) " +
                "    SELECT '" + deviceId + "' || '.' || (TempRequiredQuestionID + " + nextRequiredQuestionIdNumeric + "), " +
                "      FormTemplateID, '" + escapedFormId + "', Answered, Enabled, 1, '" + syncUtc + "' " +
                "    FROM TMP_RequiredQuestion; " +
                "DROP TABLE TMP_RequiredQuestion;";

            return await ExecuteMultiLineStatementInTransaction(statement).ConfigureAwait(false);
        }

        /// <summary>
        /// Public entry point. It picks the default-answer source by defaultAnswerParentType,
        /// builds the insert, count and audit statements, and runs them in one transaction. It
        /// returns the created answers, or an empty list both when nothing was created and when the
        /// transaction failed.
        /// </summary>
        public async Task<List<FormAnswer>> CreateDefaultAnswers(string formId, long formTemplateId, 
            long userId, FormDefaultAnswer.ParentType defaultAnswerParentType, bool includeQuestionsInsideLogicalGroups = false)
        {
            var defaultAnswers = await GetDefaultAnswers(formTemplateId, defaultAnswerParentType, includeQuestionsInsideLogicalGroups)
                .ConfigureAwait(false);
                
            var result = await CreateDefaultAnswers(formId, userId, defaultAnswers).ConfigureAwait(false);

            return result.Item;
        }

        //Each Default Answer represents a single FormAnswer in the database
        private async Task<OperationResult<List<FormAnswer>>> CreateDefaultAnswers(
            string formId, long userId, List<FormDefaultAnswer> defaultAnswers)
        {
            // Building only prepares statements and in-memory answers; nothing is written until
            // the transaction below.
            var (statements, answers) = await BuildCreateDefaultAnswerStatements(formId, userId, defaultAnswers);

            // An empty statement list, meaning no default answers or none that yields a value,
            // skips the database and is reported as a failure with no answers.
            if (!statements.IsNullOrEmpty())
            {
                var result = await ExecuteMultipleStatementsInTransaction(statements).ConfigureAwait(false);

                if (result.Success)
                {
                    return new OperationResult<List<FormAnswer>>(answers, success: true);        
                }
            }

            return new OperationResult<List<FormAnswer>>(new List<FormAnswer>(), success: false);  
        }

        /// <summary>
        /// Turns default answers into statements and in-memory FormAnswer objects without touching
        /// the tables. One form-answer ID and one audit-log ID are reserved per input item up
        /// front, so the indexes line up with defaultAnswers; items that produce no answer leave
        /// their reserved IDs unused. Answers inside a table group are then tied to a row, which
        /// depends on the input listing the answers of one row next to each other.
        /// </summary>
        private async Task<(List<BindableSqlStatement>, List<FormAnswer>)> BuildCreateDefaultAnswerStatements(
            string formId, long userId, List<FormDefaultAnswer> defaultAnswers)
        {
            if (defaultAnswers.IsNullOrEmpty())
            {
                return (new List<BindableSqlStatement>(), new List<FormAnswer>());
            }

            var deviceId = await GetDeviceId();
            var formAnswerIds = await GetNextRecordIdList("tbl_FRM_FormAnswer", defaultAnswers.Count);
            var auditLogIds = await GetNextRecordIdList("tbl_LOG_AuditLog", defaultAnswers.Count);

            // Carries the current table row across iterations. Consecutive table answers that
            // share table group and static column, and either share the link or bring none of
            // their own, reuse it.
            FormDefaultAnswerTableGroupRow tableGroupRow = null;

            var formAnswers = new List<FormAnswer>();
            var statements = new List<BindableSqlStatement>();

            for (var index = 0; index < defaultAnswers.Count; index++)
            {
                var defaultAnswer = defaultAnswers[index];
                var formAnswerId = formAnswerIds[index];
                var auditLogId = auditLogIds[index];
                
                var statementsAndFormAnswer = await BuildStatementsToCreateAnswerFromDefault(
                    formId, formAnswerId, auditLogId, deviceId, userId, defaultAnswer).ConfigureAwait(false);

                if (statementsAndFormAnswer != null)
                {
                    var (formAnswer, statementsToCreateAnswerFromDefault) = statementsAndFormAnswer;

                    statements.AddRange(statementsToCreateAnswerFromDefault);

                    // Example: a static table with row templates R1 and R2 and questions A and B
                    // arrives as R1A, R1B, R2A, R2B. R1A opens a row whose link is R1A's own
                    // FormAnswerID and Date, and R1B joins it. R2A differs in
                    // StaticColumnFormTemplateID and opens a new row, which R2B joins. A default
                    // answer that already carries a FormAnswerLinkID different from the current
                    // row's starts a row with that existing link.
                    if (defaultAnswer.ParentFormTemplateNodeTypeID == (int)Enums.FormTemplateNodeType.TableGroup)
                    {
                        if (tableGroupRow == null 
                            || tableGroupRow.TableGroupFormTemplateID != defaultAnswer.ParentFormTemplateID 
                            || tableGroupRow.StaticColumnFormTemplateID != defaultAnswer.StaticColumnFormTemplateID
                            || (tableGroupRow.FormAnswerLinkID != defaultAnswer.FormAnswerLinkID && defaultAnswer.FormAnswerLinkID != null))
                        {
                            tableGroupRow = new FormDefaultAnswerTableGroupRow
                            {
                                TableGroupFormTemplateID = defaultAnswer.ParentFormTemplateID,
                                FormAnswerLinkID = defaultAnswer.FormAnswerLinkID ?? formAnswer.FormAnswerID,
                                FormAnswerLinkDate = defaultAnswer.FormAnswerLinkDate ?? formAnswer.Date,
                                StaticColumnFormTemplateID = defaultAnswer.StaticColumnFormTemplateID
                            };
                        }

                        formAnswer.FormAnswerLinkID = tableGroupRow.FormAnswerLinkID;
                        formAnswer.FormAnswerLinkDate = tableGroupRow.FormAnswerLinkDate;
                        formAnswer.FormTemplateStaticColumnID = tableGroupRow.StaticColumnFormTemplateID;

                        // The insert statement was built from formAnswer before its link fields
                        // were known. A follow-up UPDATE on the same FormAnswerID therefore writes
                        // the link, link date and static column, and it must stay after the insert
                        // in the statement list.
                        var updateFormAnswerValues = new ContentValues()
                            .Put(FormAnswer.DatabaseColumns.FormAnswerLinkID, formAnswer.FormAnswerLinkID)
                            .Put(FormAnswer.DatabaseColumns.FormAnswerLinkDate, formAnswer.FormAnswerLinkDate)
                            .Put(FormAnswer.DatabaseColumns.FormTemplateStaticColumnID, formAnswer.FormTemplateStaticColumnID);

                        var updateFormAnswerStatement = BindableSqlStatement.BuildUpdateStatement(FormAnswer.TABLE_NAME,
                            updateFormAnswerValues, "FormAnswerID = ?", new[] { formAnswer.FormAnswerID }, true);

                        statements.Add(updateFormAnswerStatement);
                    }

                    formAnswers.Add(formAnswer);
                }
            }

            return (statements, formAnswers);
        }

        /// <summary>
        /// Chooses the query by parent type. Dynamic and static table groups treat formTemplateId
        /// as the table group's template, and any other parent type treats it as the form's top
        /// template.
        /// </summary>
        private async Task<List<FormDefaultAnswer>> GetDefaultAnswers(long formTemplateId, 
            FormDefaultAnswer.ParentType defaultAnswerParentType, bool includeQuestionsInsideLogicalGroups = false) 
        {
            var defaultAnswerList = defaultAnswerParentType switch
            {
                FormDefaultAnswer.ParentType.DynamicTableGroup => await GetDynamicTableGroupDefaultAnswers(formTemplateId, 
                    includeQuestionsInsideLogicalGroups).ConfigureAwait(false),
                FormDefaultAnswer.ParentType.StaticTableGroup => await GetStaticTableGroupDefaultAnswers(formTemplateId, 
                    includeQuestionsInsideLogicalGroups).ConfigureAwait(false),
                _ => await GetNonTableGroupDefaultAnswers(formTemplateId, 
                    includeQuestionsInsideLogicalGroups).ConfigureAwait(false),
            };

            return defaultAnswerList;
        }

        /// <summary>
        /// Default answers for the whole form whose parent is not of type 6. Unless
        /// includeQuestionsInsideLogicalGroups is set, questions inside a logic group (non-null
        /// LogicFormTemplateID) are excluded; SetConditionalLogicGroupEnabled creates those when
        /// their group is enabled.
        /// </summary>
        private Task<List<FormDefaultAnswer>> GetNonTableGroupDefaultAnswers(long topFormTemplateId, bool includeQuestionsInsideLogicalGroups = false)
        {
            // The trailing space before the closing quote lets the optional AND clause be appended
            // directly.
            const string statement = @"
                SELECT
                   FormTemplateID,
                   QuestionTypeID,
                   DefaultAnswer,
                   AnswerRequired,
                   ParentFormTemplateNodeTypeID,
                   ParentFormTemplateID,
                   AnswerText,
                   LogicFormTemplateID
                FROM tbl_FRM_FormDefaultAnswer
                WHERE ParentFormTemplateNodeTypeID != 6
                AND TopFormTemplateID = ? ";

            var statementPart = includeQuestionsInsideLogicalGroups ? "" : "AND LogicFormTemplateID IS NULL ";

            var query = statement + statementPart;

            return QueryAsync<FormDefaultAnswer>(query, topFormTemplateId);
        }

        /// <summary>
        /// Default answers whose direct parent is the given type-6 template, with the same optional
        /// logic-group filter.
        /// </summary>
        private Task<List<FormDefaultAnswer>> GetDynamicTableGroupDefaultAnswers(long tableGroupFormTemplateId, bool includeQuestionsInsideLogicalGroups = false)
        {
            const string statement = @"
                SELECT
                   FormTemplateID,
                   QuestionTypeID,
                   DefaultAnswer,
                   AnswerRequired,
                   ParentFormTemplateNodeTypeID,
                   ParentFormTemplateID,
                   AnswerText,
                   LogicFormTemplateID
                FROM tbl_FRM_FormDefaultAnswer
                WHERE ParentFormTemplateNodeTypeID = 6 
                AND ParentFormTemplateID = ? ";

            var statementPart = includeQuestionsInsideLogicalGroups ? "" : "AND LogicFormTemplateID IS NULL ";

            var query = statement + statementPart;

            return QueryAsync<FormDefaultAnswer>(query, tableGroupFormTemplateId);
        }

        /// <summary>
        /// Expands a static table's default answers across its row templates. Because the LEFT JOIN
        /// has no ON condition, every type-7 or type-8 template under the table's type-7 child is
        /// paired with every default answer whose parent is the table. The row template's ID is
        /// returned as StaticColumnFormTemplateID. If the table has no default answers, each row
        /// template still yields one row with null answer columns; such rows have no question type
        /// and later produce no answer. ?1 binds the table ID in both places.
        /// </summary>
        private Task<List<FormDefaultAnswer>> GetStaticTableGroupDefaultAnswers(long tableGroupFormTemplateId, bool includeQuestionsInsideLogicalGroups = false)
        {
            const string statement = @"
                SELECT  
                    ft.FormTemplateID AS StaticColumnFormTemplateID,  
                    da.FormTemplateID as FormTemplateID,  
                    da.QuestionTypeID as QuestionTypeID,  
                    da.DefaultAnswer as DefaultAnswer,  
                    da.AnswerRequired as AnswerRequired,  
                    da.ParentFormTemplateNodeTypeID as ParentFormTemplateNodeTypeID,  
                    da.ParentFormTemplateID as ParentFormTemplateID,  
                    da.AnswerText as AnswerText,  
                    da.LogicFormTemplateID as LogicFormTemplateID 
                FROM tbl_FRM_FormTemplate ft  
                LEFT JOIN  
                (  
                    SELECT FormTemplateID,  
                        QuestionTypeID,  
                        DefaultAnswer,  
                        AnswerRequired,  
                        ParentFormTemplateNodeTypeID,  
                        ParentFormTemplateID,  
                        AnswerText,  
                        LogicFormTemplateID  
                    FROM tbl_FRM_FormDefaultAnswer  
                    WHERE ParentFormTemplateID = ?1
                ) da  
                WHERE 
                (
                    FormTemplateNodeTypeID = 7 
                    OR FormTemplateNodeTypeID = 8
                ) 
                AND ParentID IN  
                (  
                    SELECT FormTemplateID  
                    FROM tbl_FRM_FormTemplate  
                    WHERE ParentID = ?1
                    AND FormTemplateNodeTypeID = 7  
                ) ";
            // This filter also lets the all-null rows through, since their LogicFormTemplateID is
            // null.
            var statementPart = includeQuestionsInsideLogicalGroups ? "" : "AND da.LogicFormTemplateID IS NULL ";
            // Sorting by the row template keeps all answers of one row adjacent, which the row
            // grouping in BuildCreateDefaultAnswerStatements requires.
            const string orderStatement = "ORDER BY ft.FormTemplateID ASC";

            var query = statement + statementPart + orderStatement;

            return QueryAsync<FormDefaultAnswer>(query, tableGroupFormTemplateId);
        }

        /// <summary>
        /// Collects the default answers to create when a conditional logic group is enabled: those
        /// whose LogicFormTemplateID is the group. ParentIsStaticTableGroup is 1 for a type-6
        /// parent with a type-7 child, NULL for a type-6 parent without one, and 0 otherwise.
        /// </summary>
        private async Task<List<FormDefaultAnswer>> GetConditionalLogicGroupDefaultAnswers(long conditionalLogicGroupFormTemplateId)
        {
            const string statement = @"
                SELECT                    
                    FormTemplateID,
                    QuestionTypeID,
                    DefaultAnswer,
                    AnswerRequired,
                    ParentFormTemplateNodeTypeID,
                    ParentFormTemplateID,
                    AnswerText,
                    LogicFormTemplateID,
                    CASE 
                        WHEN (ParentFormTemplateNodeTypeID = 6) 
                        THEN (SELECT 1 FROM tbl_FRM_FormTemplate WHERE ParentID = ParentFormTemplateID AND FormTemplateNodeTypeID = 7) 
                        ELSE 0 
                    END ParentIsStaticTableGroup
                FROM tbl_FRM_FormDefaultAnswer
                WHERE LogicFormTemplateID = ?";

            var defaultAnswers = await QueryAsync<FormDefaultAnswer>(statement, conditionalLogicGroupFormTemplateId);

            // Answers under static tables are replaced. The distinct table IDs are collected, the
            // original entries are removed, and each table's full row expansion is appended. The
            // expansion is fetched with includeQuestionsInsideLogicalGroups set, because the table
            // itself sits inside the group. The result lists the plain answers first, then each
            // table's expansion in turn.
            var tableGroupParentFormTemplateIdsInsideOfLogicGroup = defaultAnswers
                .Where(defaultAnswer => defaultAnswer.ParentIsStaticTableGroup)
                .GroupBy(defaultAnswer => defaultAnswer.ParentFormTemplateID)
                .Select(group => group.Key)
                .ToList();

            defaultAnswers.RemoveAll(defaultAnswer => defaultAnswer.ParentIsStaticTableGroup);
            var defaultAnswerList = new List<FormDefaultAnswer>(defaultAnswers);

            foreach (var tableGroupParentFormTemplateId in tableGroupParentFormTemplateIdsInsideOfLogicGroup)
            {
                var tableGroupDefaultAnswers = await GetStaticTableGroupDefaultAnswers(tableGroupParentFormTemplateId, 
                    includeQuestionsInsideLogicalGroups: true);

                defaultAnswerList.AddRange(tableGroupDefaultAnswers);
            }

            return defaultAnswerList;
        }

        /// <summary>
        /// Makes the statements for one default answer, or returns null when it yields no value.
        /// Text, numeric, predefined and logical questions take the stored value and text. Date,
        /// time, date-and-time and form-expiry questions take the current local date, time or both,
        /// but only when ShouldUseCurrentDateAsDefault allows it. Any other type leaves both empty.
        /// </summary>
        private async Task<Tuple<FormAnswer, List<BindableSqlStatement>>> 
            BuildStatementsToCreateAnswerFromDefault(string formId, string formAnswerId, string auditLogId,  
            long deviceId, long userId, FormDefaultAnswer defaultAnswer)
        {
            var defaultAnswerValue = "";
            var defaultAnswerText = "";
            var statements = new List<BindableSqlStatement>();
            
            switch(defaultAnswer.QuestionTypeID)
            {
                case (int)Enums.QuestionType.Text:
                case (int)Enums.QuestionType.Numeric:
                case (int)Enums.QuestionType.PredefinedAnswer:
                case (int)Enums.QuestionType.Logical:
                    defaultAnswerValue = defaultAnswer.DefaultAnswer;
                    defaultAnswerText = defaultAnswer.AnswerText;
                    break;
                case (int)Enums.QuestionType.Date:
                    if (defaultAnswer.ShouldUseCurrentDateAsDefault())
                    {
                        defaultAnswerText = defaultAnswerValue = DateUtil.GetCurrentLocalDateString();
                    }
                    break;
                case (int)Enums.QuestionType.Time:
                    if (defaultAnswer.ShouldUseCurrentDateAsDefault())
                    {
                        defaultAnswerText = defaultAnswerValue = DateUtil.GetCurrentLocalTimeString();
                    }
                    break;
                case (int)Enums.QuestionType.FormExpiry:
                case (int)Enums.QuestionType.DateAndTime:
                    if (defaultAnswer.ShouldUseCurrentDateAsDefault())
                    {
                        defaultAnswerText = defaultAnswerValue = DateUtil.GetCurrentLocalDateTimeShortString();
                    }
                    break;
            }
            
            // Both AnswerValue and AnswerText must be non-empty, so a default that has a value but
            // no text is skipped and null is returned.
            if (!String.IsNullOrEmpty(defaultAnswerValue) && !String.IsNullOrEmpty(defaultAnswerText))
            {
                // Date records creation in UTC, separate from the local-time value a date question
                // receives above.
                var formAnswer = new FormAnswer
                {
                    FormAnswerID = formAnswerId,
                    FormTemplateID = defaultAnswer.FormTemplateID,
                    FormID = formId,
                    Date = DateUtil.GetCurrentUtcDateTimeString(),
                    UserID = userId,
                    AnswerValue = defaultAnswerValue,
                    AnswerText = defaultAnswerText,
                    ParentFormTemplateID = defaultAnswer.ParentFormTemplateID
                };

                // Each answer gets three statements: the answer insert, an increase of 1 to
                // AnswerCount on every group counter above the question, and an audit-log insert
                // using the pre-reserved ID and this device.
                var contentValues = FormAnswerService.GetContentValues(formAnswer);
                var insertStatement = BindableSqlStatement.BuildInsertStatement("tbl_FRM_FormAnswer", contentValues, true);

                var incrementFormGroupStatement = BuildIncrementFormGroupFieldCountStatement(
                    Column.AnswerCount, formId, defaultAnswer.FormTemplateID, 1);

                var auditLog = FormAnswerService.GetAuditLog(formAnswer, false);
                auditLog.AuditLogID = auditLogId;
                auditLog.DeviceID = deviceId;

                var auditLogContentValues = Services.Implementations.AuditLogService.GetAuditLogContentValues(auditLog);
                var auditLogInsertStatement = 
                    BindableSqlStatement.BuildInsertStatement(AuditLog.TABLE_NAME, auditLogContentValues, true);

                statements.Add(insertStatement);
                statements.Add(incrementFormGroupStatement);
                statements.Add(auditLogInsertStatement);
                
                // The template is read at build time to learn whether this question feeds the form
                // title. If it does, statements that update the form Title and task Description
                // join the same batch.
                var formTemplate = await GetFormTemplate(formAnswer.FormTemplateID);

                if (formTemplate != null && formTemplate.IsFormTitleQuestion)
                {
                    statements.AddRange(await BuildUpdateFormTitleStatments(formId, formAnswer.AnswerText));
                }
                
                return new Tuple<FormAnswer, List<BindableSqlStatement>>(formAnswer, statements);
            }

            return null;
        }

        /// <summary>
        /// Creates defaults for each static table under formTemplateId, with one call and one
        /// transaction per table. The return values are not checked, so a failure on one table does
        /// not stop the next.
        /// </summary>
        public async Task CreateStaticTableGroupDefaultAnswers(string formId, long formTemplateId, long userId)
        {
            var tableGroupsInForm = await GetStaticTableGroupsInForm(formTemplateId).ConfigureAwait(false);

            foreach(var tableGroup in tableGroupsInForm)
            {
                await CreateDefaultAnswers(formId, tableGroup.FormTemplateID, userId, 
                    FormDefaultAnswer.ParentType.StaticTableGroup).ConfigureAwait(false);
            }
        }
		
		
		/// <summary>
		/// Lists type-6 templates under formTemplateId that have at least one type-7 child, in
		/// SortOrder; "1 IN (SELECT 1 ...)" serves as an existence test.
		/// </summary>
		public Task<List<FormTemplate>> GetStaticTableGroupsInForm(long formTemplateId)
        {
            const string statement = @"SELECT 
                    c.FormTemplateID as FormTemplateID
                FROM tbl_FRM_FormTemplate p, tbl_FRM_FormTemplateTree t, tbl_FRM_FormTemplate c
                WHERE p.FormTemplateID = ?
                AND p.FormTemplateID = t.ParentID
                AND t.FormTemplateID = c.FormTemplateID
                AND c.FormTemplateNodeTypeID = 6
                AND 1 IN
                (
                    SELECT 1 AS StaticTable
                    FROM tbl_FRM_FormTemplate
                    WHERE ParentID = c.formTemplateID
                    AND FormTemplateNodeTypeID = 7
                )
                ORDER BY c.SortOrder";

            return QueryAsync<FormTemplate>(statement, formTemplateId);
        }

        /// <summary>
        /// Adds offset to AnswerCount on every counter row of the form whose template the tree
        /// lists above the question. The offset is 1 by default, and a negative offset subtracts.
        /// </summary>
        public Task<bool> IncrementFormGroupAnswerCount(string formId, long formTemplateId, int offset = 1)
        {
            return IncrementFormGroupFieldCount(Column.AnswerCount, formId, formTemplateId, offset);
        }
        
        public Task<bool> IncrementFormGroupActionCount(string formId, long formTemplateId, int offset = 1)
        {
            return IncrementFormGroupFieldCount(Column.ActionCount, formId, formTemplateId, offset);
        }
        
        /// <summary>
        /// Runs the increment on its own, outside any batch.
        /// </summary>
        private async Task<bool> IncrementFormGroupFieldCount(string field, string formId, long formTemplateId, int offset)
        {
            var statement = BuildIncrementFormGroupFieldCountStatement(field, formId, formTemplateId, offset);
        
            return await ExecuteStatement(statement).ConfigureAwait(false);
        }

        /// <summary>
        /// {0} is the column name and is spliced into the SQL, so callers pass one of the
        /// FormGroupCount column constants. {1} receives CHANGE_DETECTION_PLACEHOLDER and {2} the
        /// offset. Only existing counter rows change, so CreateGroupCounts must have created them
        /// first. Example: for question Q under group G with offset 1, G's counter, and any other
        /// parent the tree lists for Q, goes from 3 to 4.
        /// </summary>
        private BindableSqlStatement BuildIncrementFormGroupFieldCountStatement(string field, string formId, long formTemplateId, int offset)
        {
            const string statementTemplate = @"UPDATE tbl_FRM_FormGroupCount
                SET {0} = {0} + {2}, {1}
                WHERE FormID = ?
                AND FormTemplateID IN
                (
                    SELECT p.FormTemplateID
                    FROM tbl_FRM_FormTemplate c, tbl_FRM_FormTemplateTree t, tbl_FRM_FormTemplate p
                    WHERE c.FormTemplateID = ?
                    AND c.FormTemplateID = t.FormTemplateID
                    AND t.ParentId = p.FormTemplateID
                )";
        
            BindableSqlStatement sqlStatement = new BindableSqlStatement(
                statementTemplate.FormatString(field, CHANGE_DETECTION_PLACEHOLDER, offset), formId, formTemplateId);

            return sqlStatement;
        }
        
        /// <summary>
        /// Writes one audit entry for the form under owner type 2, the same owner type DeleteForm
        /// clears by form ID, with ActionDesc "create Form" or "edit Form".
        /// </summary>
        public async Task<OperationResult<AuditLog>> CreateAuditLog(string formId, long userId, bool isUpdate)
        {
            var auditLogService = SharedContainer.Container.Resolve<IAuditLogService>();

            const long formOwnerTypeId = 2;

            var auditLog = new AuditLog
            {
                OwnerID = formId,
                OwnerTypeID = formOwnerTypeId,
                UserID = userId,
                DateChanged = DateUtil.GetCurrentUtcDateTimeString(),
                ActionDesc = $"{(isUpdate ? "edit" : "create")} Form"
            };

            var saveResult = await auditLogService.SaveAuditLog(auditLog).ConfigureAwait(false);
            
            return saveResult;
        }

        /// <summary>
        /// Inserts a counter row for each template of node type 1, 3 or 6 listed under
        /// formTemplateId, using the counts of a new FormGroupCount. Rows are inserted one at a
        /// time, each with its own next record ID and outside a transaction, so a failure part-way
        /// leaves the earlier rows in place.
        /// </summary>
        public async Task CreateGroupCounts(string formId, long formTemplateId)
        {
            var groups = await GetGroups(formTemplateId).ConfigureAwait(false);

            foreach(var group in groups)
            {
                var formGroupCount = new FormGroupCount 
                { 
                    FormGroupCountID = await GetNextRecordId(FormGroupCount.TABLE_NAME).ConfigureAwait(false),
                    FormID = formId,
                    FormTemplateID = group.FormTemplateID
                };

                var contentValues = new ContentValues()
                    .Put(FormGroupCount.DatabaseColumns.ID, formGroupCount.FormGroupCountID)
                    .Put(FormGroupCount.DatabaseColumns.FormTemplateID, formGroupCount.FormTemplateID)
                    .Put(FormGroupCount.DatabaseColumns.FormID, formGroupCount.FormID)
                    .Put(FormGroupCount.DatabaseColumns.AnswerCount, formGroupCount.AnswerCount)
                    .Put(FormGroupCount.DatabaseColumns.ActionCount, formGroupCount.ActionCount);
                
                await Insert(FormGroupCount.TABLE_NAME, contentValues, true).ConfigureAwait(false);

            }
        }

        public Task<List<FormTemplate>> GetGroups(long formTemplateId)
        {
            const string statement = @"SELECT 
                    c.FormTemplateID as FormTemplateID
                FROM tbl_FRM_FormTemplate AS p  
                INNER JOIN tbl_FRM_FormTemplateTree AS t ON p.FormTemplateID = t.ParentID  
                INNER JOIN tbl_FRM_FormTemplate AS c ON t.FormTemplateID = c.FormTemplateID  
                WHERE (p.FormTemplateID = ?) 
                AND (c.FormTemplateNodeTypeID = 3 OR c.FormTemplateNodeTypeID = 1 OR c.FormTemplateNodeTypeID = 6)";

            return QueryAsync<FormTemplate>(statement, formTemplateId);
        }

        /// <summary>
        /// Records the form's location as an answer to its first FormLocation question, with the
        /// element description as text and its numeric ID as value. A missing element, or an ID of
        /// zero or less, fails without writing.
        /// </summary>
        public async Task<OperationResult<FormAnswer>> CreateFormLocationAnswer(string formId, long formTemplateId, long userId, long elementId)
        {
            var elementService = SharedContainer.Container.Resolve<IElementService>();
            Element element = await elementService.GetElement(elementId, false);

            if (element == null || element.ElementID <= 0)
            {
                return new OperationResult<FormAnswer>(null, success: false);    
            }

            string answerText = element.Description;
            string answerValue = element.ElementID.ToString();

            return await CreateAnswerOfType(formId, formTemplateId, userId, Enums.QuestionType.FormLocation, answerText, answerValue);
        }

        public async Task<OperationResult<FormAnswer>> CreateBarcodeAnswer(string formId, long formTemplateId, long userId, string barcode)
        {
            return await CreateAnswerOfType(formId, formTemplateId, userId, Enums.QuestionType.BarcodeForm, barcode, barcode).ConfigureAwait(false);
        }

        /// <summary>
        /// Saves an answer to the first question of questionType under formTemplateId.
        /// GetQuestionsOfType sorts searchable questions first and then by SortOrder, so a
        /// searchable question is preferred. When no question matches, a failed result is returned
        /// and nothing is written.
        /// </summary>
        async Task<OperationResult<FormAnswer>> CreateAnswerOfType(string formId, long formTemplateId, long userId, 
            Enums.QuestionType questionType, string answerText, string answerValue)
        {
            var formTemplate = (await GetQuestionsOfType(formTemplateId, questionType)).FirstOrDefault();
            if (formTemplate == null || formTemplate.FormTemplateID <= 0)
            {
                return new OperationResult<FormAnswer>(null, success: false);    
            }

            // FormID is set on the template object so that SaveFormAnswer knows which form to
            // write to.
            formTemplate.FormID = formId;

            IFormAnswerService formAnswerService = SharedContainer.Container.Resolve<IFormAnswerService>();
            return await formAnswerService
                .SaveFormAnswer(formTemplate, userId, answerText, answerValue)
                .ConfigureAwait(false);
        }
        
        /// <summary>
        /// Questions of the given type among the templates listed under formTemplateId. SELECT *
        /// fills whichever FormTemplateWithAnswer properties match template columns.
        /// </summary>
        private Task<List<FormTemplateWithAnswer>> GetQuestionsOfType(long formTemplateId, Enums.QuestionType questionType)
        {
            const string statement = @"SELECT 
                    * 
                FROM tbl_FRM_FormTemplate 
                WHERE tbl_FRM_FormTemplate.FormTemplateID IN 
                (
                    SELECT c.FormTemplateID 
                    FROM tbl_FRM_FormTemplate AS n 
                    INNER JOIN tbl_FRM_FormTemplateTree AS t ON n.FormTemplateID = t.ParentID 
                    INNER JOIN tbl_FRM_FormTemplate AS c ON t.FormTemplateID = c.FormTemplateID
                    WHERE n.FormTemplateID = ?
                ) 
                AND QuestionTypeID = ?
                ORDER BY Searchable DESC, SortOrder ASC";

            return QueryAsync<FormTemplateWithAnswer>(statement, formTemplateId, (int)questionType);
        }

        public Task<bool> SetRequiredQuestionAnswered(string formId, long formTemplateId, bool isAnswered)
        {
            var setRequiredQuestionAnsweredStatement = BuildSetRequiredQuestionAnsweredStatement(
                formId, formTemplateId, isAnswered);
            
            return ExecuteStatement(setRequiredQuestionAnsweredStatement);
        }

        /// <summary>
        /// Flips Answered on at most one matching required-question row. The LIMIT 1 subquery picks
        /// one non-deleted row for this form and question whose Answered differs from the target,
        /// and when every row is already in the target state nothing changes. Example: a question
        /// with three unanswered rows needs three calls with isAnswered true to mark all three. ?3
        /// is bound once and used in both SET and the filter.
        /// </summary>
        public static BindableSqlStatement BuildSetRequiredQuestionAnsweredStatement(
            string formId, long formTemplateId, bool isAnswered)
        {
            // The flag is passed as the text "1" or "0".
            var isAnsweredAsStringMagic = isAnswered ? "1" : "0";

            const string statement = @"
                UPDATE 
                    tbl_FRM_RequiredQuestion 
                SET 
                    Answered = ?3, 
                    " + CHANGE_DETECTION_PLACEHOLDER + @"   
                WHERE 
                    RequiredQuestionID IN  
                    (  
                        SELECT RequiredQuestionID  
                        FROM tbl_FRM_RequiredQuestion  
                        WHERE FormID = ?1 
                        AND FormTemplateID = ?2 
                        AND Answered != ?3 
                        AND Deleted = 0  
                        LIMIT 1  
                    )";

            return new BindableSqlStatement(statement, formId, formTemplateId, isAnsweredAsStringMagic);
        }
        
        /// <summary>
        /// Hard-deletes a form and everything hanging off it in one transaction, so the order
        /// matters. Audit-log details go before the audit logs that identify them. Answer audit
        /// logs are found through tbl_FRM_FormAnswer, so they are removed before the answers.
        /// Signatures are found through workflows whose ParentID is the form, so they go before
        /// those workflows. The task row is deleted by TaskID = formId.
        /// </summary>
        public async Task<bool> DeleteForm(string formId)
        {
            const string clearAuditLogsStatement = @"DELETE FROM tbl_LOG_AuditLogDetail WHERE AuditLogID IN
                (
                    SELECT AuditLogID FROM tbl_LOG_AuditLog WHERE OwnerID = ? AND OwnerTypeID = 2
                );";

            const string clearFormAnswerAuditLogsStatement = "DELETE FROM tbl_LOG_AuditLogDetail WHERE AuditLogID IN  " +
                "(" +
                    "SELECT AuditLogID " +
                    "FROM tbl_LOG_AuditLog " +
                    "WHERE OwnerID IN  " +
                    "(" +
                        "SELECT FormAnswerID " +
                        "FROM tbl_FRM_FormAnswer " +
                        "WHERE FormID = ?" +
                    ")" +
                    "AND OwnerTypeID = 3" +
                ");";

            const string formAnswerAuditLogPlaceholder = @"DELETE FROM tbl_LOG_AuditLog WHERE OwnerID in  
                (
                    SELECT FormAnswerID 
                    FROM tbl_FRM_FormAnswer 
                    WHERE FormID = ?
                )  
                AND OwnerTypeID = 3;";

            const string clearSignatures = @"DELETE FROM tbl_WKF_WorkFlowSignature WHERE WorkFlowID IN
                (
                    SELECT WorkFlowID 
                    FROM tbl_WKF_WorkFlow 
                    WHERE ParentID = ?
                );";

            const string formAuditLogPlaceholder = @"DELETE FROM tbl_LOG_AuditLog WHERE OwnerID = ? AND OwnerTypeID = 2;";

            const string deleteFormGroupCounts = @"DELETE FROM tbl_FRM_FormGroupCount WHERE FormID = ?";

            const string deleteFormAnswers = @"DELETE FROM tbl_FRM_FormAnswer WHERE FormID = ?";

            const string deleteForm = @"DELETE FROM tbl_FRM_Form WHERE FormID = ?";

            const string deleteRequiredQuestions = @"DELETE FROM tbl_FRM_RequiredQuestion WHERE FormID = ?";

            const string deleteTask = @"DELETE FROM tbl_TSK_Task WHERE TaskID = ?";

            const string deleteWorkFlow = @"DELETE FROM tbl_WKF_WorkFlow WHERE ParentID = ?";

            const string deleteDistribution = @"DELETE FROM tbl_RPT_Distribution WHERE ParentID = ?";

            // Every statement takes the same single argument.
            var formIdArgument = new object[] {formId};
            
            var deleteFormStatements = new List<BindableSqlStatement>
            {
                new BindableSqlStatement(clearAuditLogsStatement, formIdArgument),
                new BindableSqlStatement(clearFormAnswerAuditLogsStatement, formIdArgument),
                new BindableSqlStatement(formAuditLogPlaceholder, formIdArgument),
                new BindableSqlStatement(formAnswerAuditLogPlaceholder, formIdArgument),
                new BindableSqlStatement(clearSignatures, formIdArgument),
                new BindableSqlStatement(deleteFormGroupCounts, formIdArgument),
                new BindableSqlStatement(deleteFormAnswers, formIdArgument),
                new BindableSqlStatement(deleteForm, formIdArgument),
                new BindableSqlStatement(deleteRequiredQuestions, formIdArgument),
                new BindableSqlStatement(deleteTask, formIdArgument),
                new BindableSqlStatement(deleteWorkFlow, formIdArgument),
                new BindableSqlStatement(deleteDistribution, formIdArgument)
            };
            var result = await ExecuteMultipleStatementsInTransaction(deleteFormStatements).ConfigureAwait(false);

            return result.Success;
        }

        /// <summary>
        /// The audit entry is written after the transaction, and only when it succeeded. It is
        /// saved separately, so if it fails the title change is not undone.
        /// </summary>
        public async Task<bool> UpdateFormTitle(string formId, string formTitle, long userId)
        {
            var statements = await BuildUpdateFormTitleStatments(formId, formTitle);

            var result = await ExecuteMultipleStatementsInTransaction(statements);

            if (result.Success)
            {
                await CreateAuditLog(formId, userId, isUpdate: true).ConfigureAwait(false);
            }

            return result.Success;
        }

        /// <summary>
        /// Builds, without running, the statements for a new title. The form's Title gets formTitle
        /// as passed. The task Description becomes the form's stored Description plus " - " and the
        /// title, or just the Description when the title is blank, cut to 1000 characters. Example:
        /// Description "Site check" and title "Block A" give "Site check - Block A". The
        /// Description is read right away, before any transaction that runs these statements.
        /// </summary>
        public async Task<List<BindableSqlStatement>> BuildUpdateFormTitleStatments(string formId, string formTitle)
		{
            const string getDescriptionStatement = @"SELECT Description FROM tbl_FRM_Form WHERE FormID = ?";

            var formDescription = await Data.Database.GetAsyncConnection()
                .ExecuteScalarAsync<string>(getDescriptionStatement, formId)
                .ConfigureAwait(false);

            var formDescriptionWithFormTitle = String.IsNullOrWhiteSpace(formTitle) ? formDescription : $"{formDescription} - {formTitle}";

            formDescriptionWithFormTitle = formDescriptionWithFormTitle.SafeTruncate(1000);

            var taskContentValues = new ContentValues()
                .Put(TaskPoi.DatabaseColumns.Description, formDescriptionWithFormTitle);

            var formContentValues = new ContentValues()
                .Put(Form.DatabaseColumns.Title, formTitle);

            return BuildUpdateFormAndTaskStatements(formId, formContentValues, taskContentValues);
        }

        /// <summary>
        /// Sets CurrentWorkFlowID on both the form and the task from the same values, and writes no
        /// audit entry.
        /// </summary>
        public async Task<bool> UpdateWorkFlow(string formId, string workFlowId, long workFlowTemplateDetailId)
        {
            var contentValues = new ContentValues()
                .Put(Form.DatabaseColumns.CurrentWorkFlowID, workFlowId);
            var updateResult = await UpdateFormAndTask(formId, contentValues, contentValues).ConfigureAwait(false);

            return updateResult;
        }

        /// <summary>
        /// Only the form row gets the expiry; the task update receives an empty value set. The
        /// userId overload then adds an audit entry on success.
        /// </summary>
        public async Task<bool> UpdateFormExpiry(string formId, string formExpiry, long userId)
        {
            var formContentValues = new ContentValues()
                .Put(Form.DatabaseColumns.FormExpiry, formExpiry);

            ContentValues taskContentValues = new ContentValues();

            return await UpdateFormAndTask(formId, formContentValues, taskContentValues, userId).ConfigureAwait(false);
        }

        /// <summary>
        /// Both rows store the flag as 1 or 0, and no audit entry is written.
        /// </summary>
        public async Task<bool> UpdateHasImage(string formId, bool hasImage)
        {
            var contentValues = new ContentValues()
                .Put(Form.DatabaseColumns.HasImage, hasImage ? 1 : 0);
            
            return await UpdateFormAndTask(formId, contentValues, contentValues).ConfigureAwait(false);
        }

        public async Task<bool> UpdateHasComment(string formId, bool hasComment)
        {
            var contentValues = new ContentValues()
                .Put(Form.DatabaseColumns.HasComment, hasComment ? 1 : 0);
            
            return await UpdateFormAndTask(formId, contentValues, contentValues).ConfigureAwait(false);
        }

        /// <summary>
        /// Sets the organisation on both rows and writes an audit entry after success.
        /// </summary>
        public Task<bool> UpdateIssuedToOrganisation(string formId, long organisationId, long userId)
        {
            var contentValues = new ContentValues()
                .Put(Form.DatabaseColumns.IssuedToOrganisationID, organisationId);

            return UpdateFormAndTask(formId, contentValues, contentValues, userId);
        }

        public Task<bool> UpdateElementAndPlanLocation(string formId, long elementID, long elementImageID, int planLocationX, int planLocationY, long userId)
        {
            // Establish the ContentValues for each Form/Task table involved.
            var formContentValues = new ContentValues()
                .Put(Form.DatabaseColumns.ElementID, elementID);

            // The task row also takes the plan image and the pin position, while the form row only
            // takes the element.
            var taskContentValues = new ContentValues()
                .Put(Form.DatabaseColumns.ElementID, elementID)
                .Put(TaskPoi.DatabaseColumns.ElementImageID, elementImageID)
                .Put(TaskPoi.DatabaseColumns.PlanLocationX, planLocationX)
                .Put(TaskPoi.DatabaseColumns.PlanLocationY, planLocationY);

            // Update the Form/Task tables.
            return UpdateFormAndTask(formId, formContentValues, taskContentValues, userId);
        }

        /// <summary>
        /// Wraps the two-row update and adds an "edit Form" audit entry only when the update
        /// succeeded.
        /// </summary>
        private async Task<bool> UpdateFormAndTask(string formId, ContentValues formContentValues, ContentValues taskContentValues, long userId)
        {
            var result = await UpdateFormAndTask(formId, formContentValues, taskContentValues);

            if (result)
            {
                await CreateAuditLog(formId, userId, isUpdate: true).ConfigureAwait(false);
            }

            return result;
        }

        private async Task<bool> UpdateFormAndTask(string formId, ContentValues formContentValues, ContentValues taskContentValues)
        {
            var statements = BuildUpdateFormAndTaskStatements(formId, formContentValues, taskContentValues);
            var result = await ExecuteMultipleStatementsInTransaction(statements);

            return result.Success;
        }

        /// <summary>
        /// Both UPDATEs are keyed by the same formId, because a form's task row uses TaskID =
        /// FormID.
        /// </summary>
        private List<BindableSqlStatement> BuildUpdateFormAndTaskStatements(string formId, ContentValues formContentValues, ContentValues taskContentValues)
        {
            var updateFormStatement = BindableSqlStatement.BuildUpdateStatement("tbl_FRM_Form", formContentValues, "FormID = ?", new []{ formId }, true);
            var updateTaskStatement = BindableSqlStatement.BuildUpdateStatement("tbl_TSK_Task", taskContentValues, "TaskID = ?", new []{ formId }, true);

            return new List<BindableSqlStatement> { updateFormStatement, updateTaskStatement };
        }

        /// <summary>
        /// Changes the parent on the form row only, not on the task. The audit entry is optional
        /// and is written only after success.
        /// </summary>
        public async Task<bool> UpdateParent(string formId, string parentId, long parentTypeId, long userId, bool addAuditLog)
        {
            var contentValues = new ContentValues()
                .Put(Form.DatabaseColumns.FormParentID, parentId)
                .Put(Form.DatabaseColumns.ParentTypeID, parentTypeId);
            var result = await Update(Form.TABLE_NAME, 
                contentValues, Form.DatabaseColumns.FormID + " = ?", formId, true).ConfigureAwait(false);

            if (addAuditLog && result)
            {
                await CreateAuditLog(formId, userId, isUpdate: true).ConfigureAwait(false);
            }

            return result;
        }
        
        /// <summary>
        /// Delegates to the shared point-of-interest listing with the FORM type.
        /// </summary>
        public Task<List<Form>> GetFormList(long elementId, Filter filter)
        {
            return GetPoiList<Form>(elementId, filter, PointOfInterest.Type.FORM);
        }
        
        public Task<List<Form>> GetChildForms(string parentId)
        {
            return GetChildFormsWhere("tbl_FRM_Form.FormParentID = ?", parentId);
        }
        
        public Task<List<Form>> GetChildFormsForElement(long elementId)
        {
            return GetChildFormsWhere("tbl_FRM_Form.ElementID = ?", elementId);
        }
        
        /// <summary>
        /// Child forms of a table row: any form whose FormParentID is an answer sharing the row's
        /// link ID, so forms attached to any cell of the row are returned.
        /// </summary>
        public Task<List<Form>> GetChildFormsForTableGroupRow(string parentId)
        {
            return GetChildFormsWhere(@"tbl_FRM_Form.FormParentID IN 
                (
                    SELECT FormAnswerID
                    FROM tbl_FRM_FormAnswer
                    WHERE FormAnswerLinkID = ?
                )", parentId);
        }

        /// <summary>
        /// whereClause is spliced into the SQL text; callers here pass fixed clauses whose ?
        /// placeholders are bound from whereArgs. The inner joins drop forms that lack a task,
        /// workflow or workflow step, while the organisation join is optional.
        /// </summary>
        private Task<List<Form>> GetChildFormsWhere(string whereClause, params object[] whereArgs)
        {
            var poiProjection = GetPoiProjection();
            
            var statement = @"SELECT " + poiProjection + @"
                FROM tbl_FRM_Form
                INNER JOIN tbl_TSK_Task ON tbl_TSK_Task.TaskID = tbl_FRM_Form.FormID
                INNER JOIN tbl_WKF_WorkFlow tbl_WKF_WorkFlow ON tbl_FRM_Form.CurrentWorkFlowID = tbl_WKF_WorkFlow.WorkFlowID 
                INNER JOIN tbl_WKF_WorkFlowTemplateDetail ON tbl_WKF_WorkFlowTemplateDetail.WorkFlowTemplateDetailID = tbl_WKF_WorkFlow.WorkFlowTemplateDetailID 
                LEFT JOIN tbl_ORG_Organisation ON tbl_FRM_Form.IssuedToOrganisationID = tbl_ORG_Organisation.OrganisationID 
                WHERE " + whereClause;

            return QueryAsync<Form>(statement, whereArgs);
        }

        /// <summary>
        /// Reads the form's root template ID, which scopes the unanswered-question checks.
        /// </summary>
        private async Task<int> GetRootFormTemplateId(string formId)
        {
            const string statement = "SELECT FormTemplateID FROM tbl_FRM_Form WHERE FormID = ?";
            return await ExecuteScalarAsync<int>(statement, formId);
        }

        /// <summary>
        /// Builds the two temporary tables the unanswered-question queries read. tmp_DisabledGroups
        /// holds type-3 templates under the root that are targets of a logic action whose trigger
        /// answer (AnswerText equal to the action's Answer) this form lacks. A group with several
        /// actions lands there if any one of them is unmatched. tmp_Tables then lists type-6
        /// templates under the root that are not inside a disabled group, with StaticTable 1 when
        /// the table has a type-7 child.
        /// </summary>
        private async Task CreateTemporaryTables(string formId, int rootTemplateId)
        {
            // Example: a group G shown on answer "Yes" to Q1 is listed here when Q1 is unanswered
            // or answered "No".
            const string createDisabledGroupTable = @"CREATE TEMPORARY TABLE tmp_DisabledGroups AS
                            SELECT 
                                c.FormTemplateID AS FormTemplateID
                            FROM tbl_FRM_FormTemplate n
                                    LEFT JOIN tbl_FRM_FormTemplateTree t ON  n.FormTemplateID = t.ParentID
                                    LEFT JOIN tbl_FRM_FormTemplate c ON t.FormTemplateID = c.FormTemplateID
                                    LEFT JOIN tbl_FRM_PredefinedAnswerAction pdaa ON c.FormTemplateID = pdaa.LogicFormTemplateID
                                    LEFT JOIN tbl_FRM_FormAnswer fa ON pdaa.FormTemplateID = fa.FormTemplateID AND formid = ? AND pdaa.Answer = fa.AnswerText AND fa.Deleted = 0
                            WHERE 
                                n.FormTemplateID= ? AND 
                                c.FormTemplateNodeTypeID = 3 AND 
                                pdaa.LogicFormTemplateID IS NOT NULL AND 
                                fa.FormAnswerID IS NULL";

            // tmp_Tables reads tmp_DisabledGroups, so this statement must run first.
            await ExecuteStatement(createDisabledGroupTable, formId, rootTemplateId);

            const string createTableDetailsTable = @"CREATE TEMPORARY TABLE tmp_Tables AS
                            SELECT 
                                c.FormTemplateID AS FormTemplateID,
                                CASE When ST.FormTemplateID IS NULL THEN 0 ELSE 1 END AS StaticTable
                            FROM tbl_FRM_FormTemplate n
                                LEFT JOIN tbl_FRM_FormTemplateTree t ON  n.FormTemplateID = t.ParentID
                                LEFT JOIN tbl_FRM_FormTemplate c ON t.FormTemplateID = c.FormTemplateID
                                LEFT JOIN (SELECT FormTemplateID,ParentID FROM tbl_FRM_FormTemplate WHERE tbl_FRM_FormTemplate.FormTemplateNodeTypeID = 7) ST ON ST.ParentID = c.FormTemplateID
                            WHERE   n.FormTemplateID = ? AND 
                                    c.FormTemplateNodeTypeID = 6 AND
                                    c.FormTemplateID NOT IN 
                                        (
                                        SELECT c.FormTemplateID
                                        FROM tbl_FRM_FormTemplate n
                                                LEFT JOIN tbl_FRM_FormTemplateTree t ON  n.FormTemplateID = t.ParentID
                                                LEFT JOIN tbl_FRM_FormTemplate c ON t.FormTemplateID = c.FormTemplateID
                                        WHERE n.FormTemplateID IN ( SELECT FormTemplateID FROM tmp_DisabledGroups dg )
                                            AND c.FormTemplateID IS NOT NULL
                                        )";

            await ExecuteStatement(createTableDetailsTable, rootTemplateId);
        }

        /// <summary>
        /// Drops both temporary tables if present. CREATE TEMPORARY TABLE would fail on a leftover
        /// table, so this runs before creation as well as after.
        /// </summary>
        private async Task CleanupTemporaryTables()
        {
            await ExecuteStatement("DROP TABLE IF EXISTS tmp_Tables");
            await ExecuteStatement("DROP TABLE IF EXISTS tmp_DisabledGroups");
        }

        /// <summary>
        /// Required questions under the root that are neither under a disabled group nor under a
        /// table, and whose answer is empty by checkForEmptyAnswer. Only ShortQuestion is selected,
        /// so the returned templates carry just the question text.
        /// </summary>
        private async Task<List<FormTemplate>> GetUnansweredNormalQuestions(string formId, int rootTemplateId)
        {
            const string statement = @"SELECT c.ShortQuestion
                            FROM tbl_FRM_FormTemplate n
                                    LEFT JOIN tbl_FRM_FormTemplateTree t ON  n.FormTemplateID = t.ParentID
                                    LEFT JOIN tbl_FRM_FormTemplate c ON t.FormTemplateID = c.FormTemplateID
                                    LEFT JOIN tbl_FRM_FormAnswer fa ON c.FormTemplateID = fa.FormTemplateID AND fa.formid = ? AND FA.Deleted = 0
                            WHERE n.FormTemplateID= ? AND 
                                c.FormTemplateID NOT IN 
                                (
                                SELECT c.FormTemplateID
                                FROM tbl_FRM_FormTemplate n
                                        LEFT JOIN tbl_FRM_FormTemplateTree t ON  n.FormTemplateID = t.ParentID
                                        LEFT JOIN tbl_FRM_FormTemplate c ON t.FormTemplateID = c.FormTemplateID
                                WHERE (n.FormTemplateID IN ( SELECT dg.FormTemplateID FROM tmp_DisabledGroups dg ) OR 
                                       n.FormTemplateID IN ( SELECT T.FormTemplateID FROM tmp_Tables T ) )
                                      AND c.FormTemplateID IS NOT NULL
                                )
                                AND c.AnswerRequired = 1 AND " + checkForEmptyAnswer;

            return await QueryAsync<FormTemplate>(statement, formId, rootTemplateId);
        }

        /// <summary>
        /// Required type-4 questions in static tables, checked once per row. Each table in
        /// tmp_Tables with StaticTable 1 is paired with every type-7 grandchild of the table not
        /// named 'Static Column', and the answer is looked up by question and
        /// FormTemplateStaticColumnID. A question appears once for each row whose answer is empty;
        /// for example, three rows with one answered list it twice.
        /// </summary>
        private async Task<List<FormTemplate>> GetUnansweredStaticQuestions(string formId)
        {
            const string statement = @"SELECT c.ShortQuestion AS ShortQuestion
                        FROM tbl_FRM_FormTemplate n
                        LEFT JOIN tbl_FRM_FormTemplateTree t ON  n.FormTemplateID = t.ParentID
                        LEFT JOIN tbl_FRM_FormTemplate c ON t.FormTemplateID = c.FormTemplateID
                        INNER JOIN tmp_Tables ON n.FormTemplateID = tmp_Tables.FormTemplateID AND tmp_Tables.StaticTable = 1
                        INNER JOIN (SELECT scft.FormTemplateID,pft.ParentID
                            FROM tbl_FRM_FormTemplate scft
                            INNER JOIN tbl_FRM_FormTemplate pft ON scft.PArentID = pft.FormTemplateID
                            WHERE scft.FormTemplateNodeTypeID=7 AND scft.ShortQuestion != 'Static Column') SC2 ON SC2.ParentID = tmp_Tables.FormTemplateID
                        LEFT JOIN tbl_FRM_FormAnswer fa ON fa.FormTemplateId = c.FormTemplateID AND fa.FormTemplateStaticColumnID = SC2.FormtemplateID AND FormID = ? AND FA.Deleted = 0
                        WHERE 
                            c.FormTemplateNodeTypeID=4 
                            AND (c.AnswerRequired = 1)
                            AND " + checkForEmptyAnswer;

            return await QueryAsync<FormTemplate>(statement, formId);
        }

        /// <summary>
        /// Dynamic tables (StaticTable 0) that have no rows yet. A table counts as empty when no
        /// non-deleted answer to its listed templates carries a link ID, and then every required
        /// template under it is reported, with no node-type or emptiness filter. Example: a table
        /// with no rows and two required questions adds both names.
        /// </summary>
        private async Task<List<FormTemplate>> GetUnansweredDynamicEmptyQuestions(string formId)
        {
            const string statement = @"SELECT c.ShortQuestion AS ShortQuestion
                            FROM tbl_FRM_FormTemplate n
                            LEFT JOIN tbl_FRM_FormTemplateTree t ON  n.FormTemplateID = t.ParentID
                            LEFT JOIN tbl_FRM_FormTemplate c ON t.FormTemplateID = c.FormTemplateID
                            WHERE c.AnswerRequired = 1
                            AND n.FormTemplateID IN (SELECT n.FormTemplateID
                                FROM tbl_FRM_FormTemplate n
                                        LEFT JOIN tbl_FRM_FormTemplateTree t ON  n.FormTemplateID = t.ParentID
                                        LEFT JOIN tbl_FRM_FormAnswer fa ON t.FormTemplateID = fa.FormTemplateID AND FormID = ? AND FA.Deleted = 0
                                WHERE 
                                    n.FormTemplateID in (SELECT FormTemplateID FROM tmp_Tables t wHERE StaticTable = 0)
                                GROUP BY n.FormTemplateID
                                HAVING COUNT(FormAnswerLinkID) = 0)";

            return await QueryAsync<FormTemplate>(statement, formId);
        }

        /// <summary>
        /// Dynamic tables that have rows. dtablerows lists each distinct link ID per table from
        /// non-deleted answers, and for each row every required type-4 question under the table is
        /// checked against its answer in that row. Example: two rows, with a required question
        /// answered only in the first, give one entry for the second row. formId is bound twice,
        /// once for the row list and once for the answer join.
        /// </summary>
        private async Task<List<FormTemplate>> GetUnansweredDynamicAdditionalRowQuestions(string formId)
        {
            const string statement = @"SELECT c.ShortQuestion AS ShortQuestion
                            FROM tbl_FRM_FormTemplate n
                                    LEFT JOIN tbl_FRM_FormTemplateTree t ON  n.FormTemplateID = t.ParentID
                                    LEFT JOIN tbl_FRM_FormTemplate c ON t.FormTemplateID = c.FormTemplateID
                                    INNER JOIN tmp_Tables ON n.FormTemplateID = tmp_Tables.FormTemplateID AND tmp_Tables.StaticTable = 0
                                    INNER JOIN 
                                    (
                                        SELECT FormAnswerLinkID,pft.FormTemplateID,fa.FormID
                                        FROM tbl_FRM_FormAnswer fa
                                        INNER JOIN tbl_FRM_FormTemplate ft ON fa.FormTemplateID = ft.FormTemplateID
                                        INNER JOIN tbl_FRM_FormTemplate pft ON ft.ParentID = pft.FormTemplateID
                                         WHERE fa.FormTemplateID IN 
                                        (
                                            SELECT dtc.FormTemplateID
                                            FROM tbl_FRM_FormTemplate dtn
                                                LEFT JOIN tbl_FRM_FormTemplateTree dtt ON  dtn.FormTemplateID = dtt.ParentID
                                                LEFT JOIN tbl_FRM_FormTemplate dtc ON dtt.FormTemplateID = dtc.FormTemplateID
                                            WHERE dtn.FormTemplateID IN (SELECT FormTemplateID FROM tmp_Tables t WHERE staticTable = 0)
                                                AND dtc.FormTemplateID IS NOT NULL 
                                        ) AND fa.Deleted = 0
                                        GROUP BY fa.FormAnswerLinkID,pft.FormTemplateID,fa.FormID
                                    ) dtablerows ON dtablerows.FormTemplateID = tmp_Tables.FormTemplateID AND dtablerows.FormID = ?
                                    LEFT JOIN tbl_FRM_FormAnswer fa ON fa.FormTemplateId = c.FormTemplateID AND fa.FormAnswerLinkID = dtablerows.FormAnswerLinkID AND fa.FormID = ? AND FA.Deleted = 0
                            WHERE n.FormTemplateID in (SELECT FormTemplateID FROM tmp_Tables t WHERE staticTable = 0) 
                                AND c.FormTemplateNodeTypeID=4 
                                AND (c.AnswerRequired = 1)
                                AND " + checkForEmptyAnswer;

            return await QueryAsync<FormTemplate>(statement, formId, formId);
        }

        /// <summary>
        /// Cleans up, builds the temporary tables from the form's root template, runs the four
        /// checks in order, and cleans up again; the four queries read tables that must be built
        /// first. The result concatenates normal, static-table, empty dynamic-table and dynamic-row
        /// entries, so one question can appear more than once.
        /// </summary>
        public async Task<List<FormTemplate>> GetUnansweredRequiredQuestions(string formId)
        {
            await CleanupTemporaryTables();

            var rootTemplateId = await GetRootFormTemplateId(formId);
            await CreateTemporaryTables(formId, rootTemplateId);

            var unansweredQuestions = new List<FormTemplate>();

            unansweredQuestions.AddRange(await GetUnansweredNormalQuestions(formId, rootTemplateId));
            unansweredQuestions.AddRange(await GetUnansweredStaticQuestions(formId));
            unansweredQuestions.AddRange(await GetUnansweredDynamicEmptyQuestions(formId));
            unansweredQuestions.AddRange(await GetUnansweredDynamicAdditionalRowQuestions(formId));
            
            await CleanupTemporaryTables();
            
            return unansweredQuestions;
        }

        /// <summary>
        /// Open actions on this form are tasks whose parent is a non-deleted answer of the form,
        /// with ParentTypeID equal to ParentType.FormAnswer, whose workflow step has Closed = 0.
        /// String.Format splices in the POI projection and the parent type, and formId is bound as
        /// a parameter.
        /// </summary>
        public Task<List<PointOfInterest>> GetOpenActions(string formId)
        {
            var poiProjection = GetPoiProjection();
            var parentType = ParentType.FormAnswer;
            
            const string statement = @"SELECT {0} 
                FROM tbl_TSK_Task  
                INNER JOIN tbl_WKF_WorkFlow ON tbl_TSK_Task.CurrentWorkFlowID = tbl_WKF_WorkFlow.WorkFlowID 
                INNER JOIN tbl_WKF_WorkFlowTemplateDetail tbl_WKF_WorkFlowTemplateDetail ON tbl_WKF_WorkFlowTemplateDetail.WorkFlowTemplateDetailID = tbl_WKF_WorkFlow.WorkFlowTemplateDetailID 
                LEFT JOIN tbl_ORG_Organisation ON tbl_TSK_Task.IssuedToOrganisationID = tbl_ORG_Organisation.OrganisationID 
                WHERE tbl_TSK_Task.ParentTypeID = {1}  
                AND tbl_TSK_Task.TaskParentID IN  
                (  
                    SELECT FormAnswerID  
                    FROM tbl_FRM_FormAnswer  
                    WHERE FormID = ?
                    AND Deleted = 0  
                )  
                AND tbl_WKF_WorkFlowTemplateDetail.Closed = 0";

            var statementFormatted = String.Format(statement, poiProjection, parentType);

            return QueryAsync<PointOfInterest>(statementFormatted, formId);
        }

        /// <summary>
        /// Reads TasksClosedBeforeFormClosed from the form's template.
        /// </summary>
        public Task<bool> ShouldActionsBeClosedForFormToClose(string formId)
        {
            const string statement = @"SELECT ft.TasksClosedBeforeFormClosed  
                FROM tbl_FRM_Form f  
                LEFT JOIN tbl_FRM_FormTemplate ft ON f.FormTemplateID = ft.FormTemplateID  
                WHERE f.FormID = ?";

            return ExecuteScalarAsync<bool>(statement, formId);
        }

        /// <summary>
        /// Lists the type-3 groups under parentGroupFormTemplateId and marks each disabled or not.
        /// For a group that is the target of a logic action, ConditionalLogicQuestionIsAnswered is
        /// 1 when the form has a non-deleted answer to the trigger question whose AnswerValue
        /// equals the action's Answer. A group that is the target of several actions returns one
        /// row per action.
        /// </summary>
        public async Task<List<FormGroup>> GetFormGroups(string formId, long parentGroupFormTemplateId)
        {
            const string statement = @"SELECT 
                    c.FormTemplateID,
                    c.ParentID,
                    c.ShortQuestion, 
                    a.FormTemplateID AS ConditionalLogicQuestionFormTemplateID, 
                    CASE WHEN
                    (
                        SELECT COUNT(*)
                        FROM tbl_FRM_FormAnswer fa
                        WHERE fa.FormID = ?
                        AND fa.FormTemplateID = a.FormTemplateID
                        AND fa.AnswerValue = a.Answer
                        AND fa.Deleted = 0	
                    ) > 0 THEN 1 ELSE 0 END ConditionalLogicQuestionIsAnswered,
                    c.EditSecuredQuestionRightID
                FROM tbl_FRM_FormTemplate c
                INNER JOIN tbl_FRM_FormTemplateTree t ON t.FormTemplateID = c.FormTemplateID
                INNER JOIN tbl_FRM_FormTemplate p ON p.FormTemplateID = t.ParentID
                LEFT JOIN tbl_FRM_PredefinedAnswerAction a ON a.LogicFormTemplateID = c.FormTemplateID
                WHERE p.FormTemplateID = ?
                AND p.FormTemplateID = t.ParentID
                AND t.FormTemplateID = c.FormTemplateID
                AND c.FormTemplateNodeTypeID = 3
                ORDER BY c.SortOrder ASC";

            var groups = await QueryAsync<FormGroup>(statement, formId, parentGroupFormTemplateId);

            // Each distinct right used by a secured group is checked once and cached. The
            // recursive check below can then look rights up without further calls, since every
            // secured group in the list has its right in the dictionary.
            var rightIds = groups.Where(x => x.IsSecured).Select(x => x.EditSecuredQuestionRightID).Distinct();

            var rightRoleService = SharedContainer.Container.Resolve<IRightRoleService>();
            var rightsDictionary = new Dictionary<int, bool>();

            foreach (var rightId in rightIds)
            {
                var isRightEnabled = await rightRoleService.IsRightEnabled(rightId);
                rightsDictionary[rightId] = isRightEnabled;
            }

            // Disabled status follows the parent chain, so a group inside a disabled group is
            // disabled too.
            groups.ForEach(group => group.IsDisabled = FormService.IsGroupOrAnyParentGroupDisabled(group.FormTemplateID, groups, rightsDictionary));

            return groups;
        }

        /// <summary>
        /// Walks up from the group through ParentID within the given list. A secured group whose
        /// right is off is disabled and also flagged IsDisabledForSecured. A group with conditional
        /// logic whose trigger is unanswered is disabled. Otherwise the parent is checked, and the
        /// walk stops with false at ParentID 0 or at a parent missing from the list. Example: G2
        /// under G1, with G1 conditional and unanswered; G2 passes its own checks, recurses to G1,
        /// and G1 returns true. When a group has several rows, the first decides.
        /// </summary>
        public static bool IsGroupOrAnyParentGroupDisabled(long groupFormTemplateId, List<FormGroup> groups, Dictionary<int, bool> rightsDictionary)
        {
            var group = groups.FirstOrDefault(g => g.FormTemplateID == groupFormTemplateId);

            if (group == null)
            {
                return false;
            }

            // The indexer assumes the right was loaded; GetFormGroups fills it for every secured
            // group it passes in.
            if (group.IsSecured && !rightsDictionary[group.EditSecuredQuestionRightID])
            {
                group.IsDisabledForSecured = true;
                return true;
            }

            if (group.HasConditionalLogic && !group.ConditionalLogicQuestionIsAnswered)
            { 
                return true;
            }

            long parentGroupParentId = group.ParentID;

            if (parentGroupParentId == 0)
            {
                return false;
            }
            else
            {
                return IsGroupOrAnyParentGroupDisabled(parentGroupParentId, groups, rightsDictionary);
            }
        }

        /// <summary>
        /// Routes to the private enable or disable routine according to groupEnabled.
        /// </summary>
        public Task<bool> SetConditionalLogicGroupEnabled(string formId, long groupFormTemplateId, long userId, bool groupEnabled)
        {
            if (!groupEnabled)
            {
                return SetConditionalLogicGroupDisabled(formId, groupFormTemplateId, userId);
            }
            else
            {
                return SetConditionalLogicGroupEnabled(formId, groupFormTemplateId, userId);
            }
        }

        /// <summary>
        /// Enabling a logic group runs three steps in one transaction. Required-question rows
        /// listed for the group in tbl_FRM_RequiredQuestionTemplate become Enabled and unanswered.
        /// Those among them with a non-null default answer are then marked Answered. Finally the
        /// group's default answers are inserted with their counts and audit entries. The second
        /// UPDATE must follow the first, or the reset would undo it.
        /// </summary>
        private async Task<bool> SetConditionalLogicGroupEnabled(string formId, long groupFormTemplateId, long userId)
        {
            var statements = new List<BindableSqlStatement>();

            const string enableRequiredQuestionsInGroupStatementValue = @"
                    UPDATE 
                        tbl_FRM_RequiredQuestion 
                    SET 
                        Enabled = 1, 
                        Answered = 0, 
                        " + CHANGE_DETECTION_PLACEHOLDER + @"
                    WHERE 
                        FormID = ? 
                        AND Deleted = 0 
                        AND FormTemplateID IN
                        (
                            SELECT FormTemplateID
                            FROM tbl_FRM_RequiredQuestionTemplate
                            WHERE LogicGroupFormTemplateID = ?
                        );";

            var enableRequiredQuestionsInGroupStatement = new BindableSqlStatement(
                enableRequiredQuestionsInGroupStatementValue, formId, groupFormTemplateId);

            const string setDefaultRequiredQuestionsAnsweredStatementValue = @"
                    UPDATE 
                        tbl_FRM_RequiredQuestion 
                    SET Answered = 1, 
                        " + CHANGE_DETECTION_PLACEHOLDER + @"
                    WHERE 
                        FormID = ? 
                        AND Deleted = 0 
                        AND FormTemplateID IN
                        (
                            SELECT rqt.FormTemplateID
                            FROM tbl_FRM_RequiredQuestionTemplate rqt
                            LEFT JOIN tbl_FRM_FormDefaultAnswer fda ON rqt.FormTemplateID = fda.FormTemplateID
                            WHERE rqt.LogicGroupFormTemplateID = ?
                            AND fda.DefaultAnswer IS NOT NULL
                        );";

            var setDefaultRequiredQuestionsAnsweredStatement = new BindableSqlStatement(
                setDefaultRequiredQuestionsAnsweredStatementValue, formId, groupFormTemplateId);

            // Default answers are gathered and their statements built before the transaction,
            // reserving IDs; the built FormAnswer list is discarded.
            var defaultAnswers = await GetConditionalLogicGroupDefaultAnswers(groupFormTemplateId);
            var (createDefaultAnswerStatements, _) = await BuildCreateDefaultAnswerStatements(formId, userId, defaultAnswers);

            statements.Add(enableRequiredQuestionsInGroupStatement);
            statements.Add(setDefaultRequiredQuestionsAnsweredStatement);
            statements.AddRange(createDefaultAnswerStatements);

            var result = await ExecuteMultipleStatementsInTransaction(statements);
            return result.Success;
        }

        /// <summary>
        /// Disabling a logic group clears everything under it in one transaction. Required
        /// questions under the group become disabled and unanswered, and surplus required rows in
        /// type-6 tables without a type-7 child are flagged Deleted. An "edit FormAnswer" audit
        /// entry is written for each answer under the group, those answers are flagged Deleted, and
        /// the group counters are adjusted. The audit entries are selected from answers with
        /// Deleted = 0, so they must be inserted before the answers are flagged.
        /// </summary>
        private async Task<bool> SetConditionalLogicGroupDisabled(string formId, long groupFormTemplateId, long userId)
        {
            var deviceId = await GetDeviceId();
            var syncUtc = DateUtil.GetCurrentUtcDateTimeString();
            // The next audit-log number is read before the transaction, and the batch advances the
            // counter by the number of entries it adds.
            var nextAuditLogIdNumeric = await GetNextRecordIdNumeric("tbl_LOG_AuditLog");

            var statements = new List<BindableSqlStatement>();

            const string disableRequiredQuestionsInGroupStatementValue = @"
                    UPDATE 
                        tbl_FRM_RequiredQuestion 
                    SET 
                        Enabled = 0, 
                        Answered = 0, 
                        " + CHANGE_DETECTION_PLACEHOLDER + @"
                    WHERE 
                        FormID = ? 
                        AND Deleted = 0 
                        AND FormTemplateID IN
                        (
                            SELECT c.FormTemplateID
                            FROM tbl_FRM_FormTemplate c, tbl_FRM_FormTemplateTree t, tbl_FRM_FormTemplate p
                            WHERE p.FormTemplateID = ?
                            AND p.FormTemplateID = t.ParentID
                            AND t.FormTemplateID = c.FormTemplateID
                        );";

            var disableRequiredQuestionsInGroupStatement = new BindableSqlStatement(
                disableRequiredQuestionsInGroupStatementValue, formId, groupFormTemplateId);

            statements.Add(disableRequiredQuestionsInGroupStatement);

            // Type-6 templates under the group that have no type-7 child.
            const string getStaticGroupIdsStatement = @"
                SELECT c.*
                FROM tbl_FRM_FormTemplate c, tbl_FRM_FormTemplateTree t, tbl_FRM_FormTemplate p
                WHERE p.FormTemplateID = ?
                AND p.FormTemplateID = t.ParentID
                AND t.FormTemplateID = c.FormTemplateID
                AND c.FormTemplateNodeTypeID = 6
                AND 
                (
                    SELECT COUNT(*)
                    FROM tbl_FRM_FormTemplate ft
                    WHERE ft.ParentID = c.FormTemplateID
                    AND ft.FormTemplateNodeTypeID = 7
                ) = 0";

            var emptyStaticGroupFormTemplates = await QueryAsync<FormTemplate>(getStaticGroupIdsStatement, groupFormTemplateId);

            if (!emptyStaticGroupFormTemplates.IsNullOrEmpty())
            {
                // Their IDs are joined into a comma-separated list and spliced into the SQL as
                // numbers.
                var formTemplateIdList = emptyStaticGroupFormTemplates
                    .Select(ft => ft.FormTemplateID)
                    .ToList()
                    .JoinBySeparator(",", formTemplateId => formTemplateId.ToString());

                // Keeps one non-deleted required row per question under these tables and flags the
                // rest Deleted. The inner query picks one RequiredQuestionID per FormTemplateID,
                // and every other row under the tables is updated. Example: a question with three
                // required rows ends with two flagged Deleted and one left.
                var disableRequiredQuestionsForEmptyStaticTableGroupsStatementValue = $@"
                        UPDATE 
                            tbl_FRM_RequiredQuestion 
                        SET 
                            Deleted = 1,
                            {CHANGE_DETECTION_PLACEHOLDER}
                        WHERE 
                            RequiredQuestionID IN  
                            (  
                                SELECT r.RequiredQuestionID  
                                FROM tbl_FRM_RequiredQuestion r  
                                LEFT JOIN tbl_FRM_FormTemplate t ON r.FormTemplateID = t.FormTemplateID  
                                WHERE FormID = ?1 
                                AND ParentID IN ({formTemplateIdList})    
                                AND r.RequiredQuestionID NOT IN
                                (  
                                    SELECT r.RequiredQuestionID  
                                    FROM tbl_FRM_RequiredQuestion r  
                                    LEFT JOIN tbl_FRM_FormTemplate t ON r.FormTemplateID = t.FormTemplateID  
                                    WHERE FormID = ?1
                                    AND ParentID IN ({formTemplateIdList})
                                    AND Deleted = 0  
                                    GROUP BY r.FormTemplateID  
                                )  
                            )";

                var disableRequiredQuestionsForEmptyStaticTableGroupsStatement
                    = new BindableSqlStatement(disableRequiredQuestionsForEmptyStaticTableGroupsStatementValue, formId);

                statements.Add(disableRequiredQuestionsForEmptyStaticTableGroupsStatement);
            }

            // Uses the same ID scheme as CreateRequiredQuestions. A scratch table numbers the
            // answers, each gets AuditLogID deviceId.(number + next numeric ID), and the table-key
            // counter grows by the highest number. Example: device 7, next ID 500 and two answers
            // give 7.501 and 7.502, and NextID increases by 2. deviceId, userId and syncUtc are
            // spliced directly into the SQL text.
            var auditLogInsertStatement =
                new[]
                {
                    new BindableSqlStatement("DROP TABLE IF EXISTS TMP_AuditLog;"),

                    new BindableSqlStatement("CREATE TABLE TMP_AuditLog (TempID integer PRIMARY KEY AUTOINCREMENT, FormAnswerID text)"),
                    new BindableSqlStatement(
                    @"
                    INSERT INTO TMP_AuditLog (FormAnswerID)
                        SELECT FormAnswerID
                        FROM tbl_FRM_FormAnswer
                        WHERE FormID = ?
                        AND Deleted = 0
                        AND FormTemplateID IN
                        (
                            SELECT c.FormTemplateID
                            FROM tbl_FRM_FormTemplate c, tbl_FRM_FormTemplateTree t, tbl_FRM_FormTemplate p
                            WHERE p.FormTemplateID = ?
                            AND p.FormTemplateID = t.ParentID
                            AND t.FormTemplateID = c.FormTemplateID
                        );", formId, groupFormTemplateId),

                    new BindableSqlStatement(
                    $@"
                    INSERT INTO tbl_LOG_AuditLog (AuditLogID, OwnerID, OwnerTypeID, UserID, DateChanged, ActionDesc, DeviceID, DirtyFlag, SyncUTC)
                        SELECT '{deviceId}' || '.' || (TempID + {nextAuditLogIdNumeric}), FormAnswerID, 3, {userId}, '{syncUtc}', 'edit FormAnswer', {deviceId}, 1, '{syncUtc}'
                        FROM TMP_AuditLog;"),

                    new BindableSqlStatement(@"
                    UPDATE 
                        tbl_DVC_TableKey 
                    SET 
                        NextID = NextID + COALESCE((SELECT MAX(TempID) FROM TMP_AuditLog), 0),
                        DirtyFlag = 1,
                        SyncUtc = '" + syncUtc + @"'
                    WHERE 
                        TableName = 'tbl_LOG_AuditLog';"),
                    
                    new BindableSqlStatement("DROP TABLE TMP_AuditLog;"),
                };

            statements.AddRange(auditLogInsertStatement);

            // Soft-deletes the answers under the group. It is added after the audit statements,
            // which needed those answers still unflagged.
            var disableFormAnswersStatement = new BindableSqlStatement(@"
                    UPDATE 
                        tbl_FRM_FormAnswer 
                    SET 
                        Deleted = 1,
                        " + CHANGE_DETECTION_PLACEHOLDER + @"
                    WHERE 
                        FormID = ?
                        AND Deleted = 0
                        AND FormTemplateID IN
                        (
                            SELECT c.FormTemplateID
                            FROM tbl_FRM_FormTemplate c, tbl_FRM_FormTemplateTree t, tbl_FRM_FormTemplate p
                            WHERE p.FormTemplateID = ?
                            AND p.FormTemplateID = t.ParentID
                            AND t.FormTemplateID = c.FormTemplateID
                        )", formId, groupFormTemplateId);

            statements.Add(disableFormAnswersStatement);

            // update form group counts
            var updateFormGroupCounts = new []
                {
                    new BindableSqlStatement(@"
                    UPDATE 
                        tbl_FRM_FormGroupCount 
                    SET 
                        AnswerCount = 
                            AnswerCount - 
                            ( 
                                SELECT AnswerCount 
                                FROM tbl_FRM_FormGroupCount 
                                WHERE FormTemplateID = ?2
                                AND FormID = ?1 
                            ), 
                        ActionCount = 
                            ActionCount - 
                            ( 
                                SELECT ActionCount 
                                FROM tbl_FRM_FormGroupCount 
                                WHERE FormTemplateID = ?2
                                AND FormID = ?1 
                            ),
                        " + CHANGE_DETECTION_PLACEHOLDER + @"
                    WHERE 
                        FormID = ?1 
                        AND FormTemplateID IN 
                        ( 
                            SELECT p.FormTemplateID 
                            FROM tbl_FRM_FormTemplate c, tbl_FRM_FormTemplateTree t, tbl_FRM_FormTemplate p
                            WHERE c.FormTemplateID = ?2
                            AND c.FormTemplateID = t.FormTemplateID 
                            AND t.ParentID = p.FormTemplateID 
                        );", formId, groupFormTemplateId),

                    new BindableSqlStatement(@"
                    UPDATE 
                        tbl_FRM_FormGroupCount  
                    SET 
                        AnswerCount = 0, 
                        ActionCount = 0,
                        " + CHANGE_DETECTION_PLACEHOLDER + @"
                    WHERE 
                        FormID = ?1  
                        AND FormTemplateID IN  
                        (  
                            SELECT c.FormTemplateID  
                            FROM tbl_FRM_FormTemplate c, tbl_FRM_FormTemplateTree t, tbl_FRM_FormTemplate p
                            WHERE p.FormTemplateID = ?2    
                            AND p.FormTemplateID = t.ParentID  
                            AND t.FormTemplateID = c.FormTemplateID  
                        );", formId, groupFormTemplateId)
                };

            // The first UPDATE subtracts the group's own AnswerCount and ActionCount from every
            // counter the tree lists above it; the second zeroes every counter listed under the
            // group. The subtraction comes first so its subqueries still read the group's counts
            // before any reset. Example: group G with AnswerCount 4 under parent P with 10 leaves
            // P at 6.
            statements.AddRange(updateFormGroupCounts);

            var result = await ExecuteMultipleStatementsInTransaction(statements);
            return result.Success;
        }

        /// <summary>
        /// Finds questions that should receive their configured good answer, skipping questions in
        /// disabled groups. One query lists every template under the form's root that has a
        /// GoodAnswer. For each it computes the answer text: for question type 11, the description
        /// of the predefined answer whose ID is GoodAnswer, otherwise GoodAnswer itself. It also
        /// records whether the parent is a type-6 template with a type-7 child, whether any
        /// non-deleted answer exists, and whether the good answer triggers a logic action with an
        /// action form or task type.
        /// </summary>
        public async Task<List<FormDefaultAnswer>> GetGoodAnswers(string formId)
        {
            var form = await GetForm(formId);
            var formTemplateId = form.FormTemplateID;

            // Groups are evaluated first so their IsDisabled flags, which already include parent
            // groups, can filter the candidates below.
            var formGroups = await GetFormGroups(formId, formTemplateId);
            var disabledFormGroupFormTemplateIds = formGroups.Where(group => group.IsDisabled).Select(group => group.FormTemplateID).ToList();

            // Get good answer templates
            const string statement = @"
                SELECT
                    
                t.FormTemplateID AS FormTemplateID,
                t.QuestionTypeID AS QuestionTypeID,
                t.GoodAnswer AS DefaultAnswer,
                t.AnswerRequired AS AnswerRequired,
                CASE
                    WHEN 
                        t.QuestionTypeID = 11
                    THEN
                        (
                            SELECT Description
                            FROM tbl_FRM_PredefinedAnswer 
                            WHERE PredefinedAnswerID = t.GoodAnswer
                        )
                    ELSE
                        t.GoodAnswer
                END AS AnswerText,
                p.FormTemplateID AS ParentFormTemplateID,
                p.FormTemplateNodeTypeID AS ParentFormTemplateNodeTypeID,
                CASE 
                    WHEN 
                        p.FormTemplateNodeTypeID = 6 
                    THEN 
                        (
                            SELECT MIN(COUNT(*), 1)
                            FROM tbl_FRM_FormTemplate 
                            WHERE ParentID = p.FormTemplateID 
                            AND FormTemplateNodeTypeID = 7
                        )
                    ELSE 0 
                END AS ParentIsStaticTableGroup,
                CASE
                    WHEN
                        fa.FormTemplateID IS NOT NULL
                    THEN 1
                    ELSE 0
                END AS QuestionIsAnswered,
                (
                    SELECT MIN(COUNT(*), 1)
                    FROM tbl_FRM_PredefinedAnswerAction a
                    WHERE a.FormTemplateID = t.FormTemplateID
                    AND ((t.QuestionTypeID = 11 AND t.GoodAnswer = a.PredefinedAnswerID) OR (t.QuestionTypeID != 11 AND t.GoodAnswer = a.Answer))
                    AND ((a.ActionFormTemplateID IS NOT NULL) OR (a.ActionTaskTypeID IS NOT NULL))
                ) AS ActionRequired
                FROM
                    tbl_FRM_FormTemplate t
                LEFT JOIN
                    tbl_FRM_FormTemplate p ON t.ParentID = p.FormTemplateID
                LEFT JOIN
                    (
                        SELECT FormTemplateID
                        FROM tbl_FRM_FormAnswer
                        WHERE FormID = ?1
                        AND Deleted = 0
                        GROUP BY FormTemplateID
                    ) fa ON t.FormTemplateID = fa.FormTemplateID
                WHERE
                    t.FormTemplateID IN
                    (
                        SELECT c.FormTemplateID
                        FROM tbl_FRM_FormTemplate c, tbl_FRM_FormTemplateTree tt, tbl_FRM_FormTemplate p
                        WHERE p.FormTemplateID = ?2
                        AND p.FormTemplateID = tt.ParentID
                        AND tt.FormTemplateID = c.FormTemplateID
                        AND c.GoodAnswer IS NOT NULL
                    )";

            var goodAnswerTemplates = await QueryAsync<FormDefaultAnswer>(statement, formId, formTemplateId);

            //Get non-table group questions
            var goodAnswerTemplatesForNonTableGroupQuestions = goodAnswerTemplates
                .Where(goodAnswer =>
                {
                    // Questions directly inside table groups are handled per table further down;
                    // all other questions are kept unless their parent group is disabled.
                    if (goodAnswer.ParentFormTemplateNodeTypeID == (int)Enums.FormTemplateNodeType.TableGroup)
                        return false;

                    if (disabledFormGroupFormTemplateIds.Contains(goodAnswer.ParentFormTemplateID))
                        return false;
                    
                    return true;
                })
                .ToList();

            //Get static table group questions
            var staticTableGroupFormTemplateIds = goodAnswerTemplates
                .Where(goodAnswer => goodAnswer.ParentIsStaticTableGroup)
                .Select(goodAnswer => goodAnswer.ParentFormTemplateID)
                .Distinct()
                .ToList();

            var goodAnswerTemplatesForStaticTableGroupQuestions = new List<FormDefaultAnswer>();

            foreach (var staticTableGroupFormTemplateId in staticTableGroupFormTemplateIds)
            {
                const string statementStaticGroup = @"
                    SELECT ParentID
                    FROM tbl_FRM_FormTemplate
                    WHERE FormTemplateID = ?";

                // The table's own parent decides whether a table inside a disabled group is
                // skipped.
                var staticParentFormTemplateId = await ExecuteScalarAsync<long>(statementStaticGroup, staticTableGroupFormTemplateId);

                if (!disabledFormGroupFormTemplateIds.Contains(staticParentFormTemplateId))
                {
                    // Expands one static table. Its direct questions, other than the type-7 child,
                    // are cross-joined with every template under the table's type-7 child, where
                    // the scalar subquery takes the first such child. The answered check matches
                    // both question and FormTemplateStaticColumnID, so each row is judged
                    // separately.
                    const string statementStaticGroupChildren = @"
                    SELECT
                        
                t.FormTemplateID AS FormTemplateID,
                t.QuestionTypeID AS QuestionTypeID,
                t.GoodAnswer AS DefaultAnswer,
                t.AnswerRequired AS AnswerRequired,
                CASE
                    WHEN 
                        t.QuestionTypeID = 11
                    THEN
                        (
                            SELECT Description
                            FROM tbl_FRM_PredefinedAnswer 
                            WHERE PredefinedAnswerID = t.GoodAnswer
                        )
                    ELSE
                        t.GoodAnswer
                END AS AnswerText,
                p.FormTemplateID AS ParentFormTemplateID,
                p.FormTemplateNodeTypeID AS ParentFormTemplateNodeTypeID,
                CASE 
                    WHEN 
                        p.FormTemplateNodeTypeID = 6 
                    THEN 
                        (
                            SELECT MIN(COUNT(*), 1)
                            FROM tbl_FRM_FormTemplate 
                            WHERE ParentID = p.FormTemplateID 
                            AND FormTemplateNodeTypeID = 7
                        )
                    ELSE 0 
                END AS ParentIsStaticTableGroup,
                CASE
                    WHEN
                        fa.FormTemplateID IS NOT NULL
                    THEN 1
                    ELSE 0
                END AS QuestionIsAnswered,
                (
                    SELECT MIN(COUNT(*), 1)
                    FROM tbl_FRM_PredefinedAnswerAction a
                    WHERE a.FormTemplateID = t.FormTemplateID
                    AND ((t.QuestionTypeID = 11 AND t.GoodAnswer = a.PredefinedAnswerID) OR (t.QuestionTypeID != 11 AND t.GoodAnswer = a.Answer))
                    AND ((a.ActionFormTemplateID IS NOT NULL) OR (a.ActionTaskTypeID IS NOT NULL))
                ) AS ActionRequired,
                        t.StaticColumnFormTemplateID AS StaticColumnFormTemplateID
                    FROM
                        (
                            SELECT column.*, row.FormTemplateID as StaticColumnFormTemplateID
                            FROM tbl_FRM_FormTemplate column
                            CROSS JOIN
                            (
                                SELECT FormTemplateID
                                FROM tbl_FRM_FormTemplate
                                WHERE ParentID =
                                (
                                    SELECT FormTemplateID
                                    FROM tbl_FRM_FormTemplate
                                    WHERE ParentID = ?2
                                    AND FormTemplateNodeTypeID = 7
                                )
                            ) row
                            WHERE column.ParentID = ?2
                            AND column.FormTemplateNodeTypeID != 7
                        ) t
                    LEFT JOIN
                        tbl_FRM_FormTemplate p ON t.ParentID = p.FormTemplateID
                    LEFT JOIN
                        (
                            SELECT *
                            FROM tbl_FRM_FormAnswer
                            WHERE FormID = ?1
                            AND Deleted = 0        
                        ) fa ON (fa.FormTemplateID = t.FormTemplateID AND fa.FormTemplateStaticColumnID = t.StaticColumnFormTemplateID)
                    WHERE 
                        t.GoodAnswer IS NOT NULL";

                    var goodAnswerTemplatesForStaticGroupChildQuestions = await QueryAsync<FormDefaultAnswer>(statementStaticGroupChildren, formId, staticTableGroupFormTemplateId);
                    goodAnswerTemplatesForStaticTableGroupQuestions.AddRange(goodAnswerTemplatesForStaticGroupChildQuestions);
                }
            }

            //Get dynamic table group questions
            var dynamicTableFormTemplateIdsWithGoodAnswerTemplates = goodAnswerTemplates
                .Where(goodAnswer => 
                    goodAnswer.ParentFormTemplateNodeTypeID == (int)Enums.FormTemplateNodeType.TableGroup 
                    && !goodAnswer.ParentIsStaticTableGroup
                )
                .Select(goodAnswer => goodAnswer.ParentFormTemplateID)
                .Distinct()
                .ToList();

            var goodAnswerTemplatesForDynamicTableGroupQuestions = new List<FormDefaultAnswer>();

            foreach (var tableFormTemplateId in dynamicTableFormTemplateIdsWithGoodAnswerTemplates)
            {
                const string statementDynamic = @"
                    SELECT ParentID
                    FROM tbl_FRM_FormTemplate
                    WHERE FormTemplateID = ?";

                // The table's parent decides whether a dynamic table inside a disabled group is
                // skipped.
                var dynamicParentFormTemplateId = await ExecuteScalarAsync<long>(statementDynamic, tableFormTemplateId);

                if (!disabledFormGroupFormTemplateIds.Contains(dynamicParentFormTemplateId))
                {
                    // Expands one dynamic table. Each existing row is a distinct link ID and date
                    // among non-deleted answers to the table's questions, and each question is
                    // paired with each row. With no rows, the conditionless LEFT JOIN still yields
                    // each question once with a null link. That null link is never matched as
                    // answered, and it makes BuildCreateDefaultAnswerStatements open a new row.
                    const string statementDynamicGroupChildren = @"
                    SELECT
                        
                t.FormTemplateID AS FormTemplateID,
                t.QuestionTypeID AS QuestionTypeID,
                t.GoodAnswer AS DefaultAnswer,
                t.AnswerRequired AS AnswerRequired,
                CASE
                    WHEN 
                        t.QuestionTypeID = 11
                    THEN
                        (
                            SELECT Description
                            FROM tbl_FRM_PredefinedAnswer 
                            WHERE PredefinedAnswerID = t.GoodAnswer
                        )
                    ELSE
                        t.GoodAnswer
                END AS AnswerText,
                p.FormTemplateID AS ParentFormTemplateID,
                p.FormTemplateNodeTypeID AS ParentFormTemplateNodeTypeID,
                CASE 
                    WHEN 
                        p.FormTemplateNodeTypeID = 6 
                    THEN 
                        (
                            SELECT MIN(COUNT(*), 1)
                            FROM tbl_FRM_FormTemplate 
                            WHERE ParentID = p.FormTemplateID 
                            AND FormTemplateNodeTypeID = 7
                        )
                    ELSE 0 
                END AS ParentIsStaticTableGroup,
                CASE
                    WHEN
                        fa.FormTemplateID IS NOT NULL
                    THEN 1
                    ELSE 0
                END AS QuestionIsAnswered,
                (
                    SELECT MIN(COUNT(*), 1)
                    FROM tbl_FRM_PredefinedAnswerAction a
                    WHERE a.FormTemplateID = t.FormTemplateID
                    AND ((t.QuestionTypeID = 11 AND t.GoodAnswer = a.PredefinedAnswerID) OR (t.QuestionTypeID != 11 AND t.GoodAnswer = a.Answer))
                    AND ((a.ActionFormTemplateID IS NOT NULL) OR (a.ActionTaskTypeID IS NOT NULL))
                ) AS ActionRequired,
                        t.FormAnswerLinkID AS FormAnswerLinkID,
                        t.FormAnswerLinkDate AS FormAnswerLinkDate
                    FROM
                        (        
                            SELECT a.*, b.FormAnswerLinkID, b.FormAnswerLinkDate
                            FROM tbl_FRM_FormTemplate a
                            LEFT JOIN
                            (
                                SELECT FormAnswerLinkID, FormAnswerLinkDate
                                FROM tbl_FRM_FormAnswer
                                WHERE FormID = ?1
                                AND Deleted = 0
                                AND FormTemplateID IN
                                (
                                    SELECT FormTemplateID
                                    FROM tbl_FRM_FormTemplate
                                    WHERE ParentID = ?2
                                )
                                GROUP BY FormAnswerLinkID, FormAnswerLinkDate
                            ) b
                            WHERE a.ParentID = ?2
                        ) t
                    LEFT JOIN
                        tbl_FRM_FormTemplate p ON t.ParentID = p.FormTemplateID
                    LEFT JOIN
                        (
                            SELECT *
                            FROM tbl_FRM_FormAnswer
                            WHERE FormID = ?1
                            AND Deleted = 0        
                        ) fa ON (fa.FormTemplateID = t.FormTemplateID AND fa.FormAnswerLinkID = t.FormAnswerLinkID)
                    WHERE 
                        t.GoodAnswer IS NOT NULL";

                    var goodAnswerTemplatesForDynamicGroupChildQuestions = await QueryAsync<FormDefaultAnswer>(statementDynamicGroupChildren, formId, tableFormTemplateId);
                    goodAnswerTemplatesForDynamicTableGroupQuestions.AddRange(goodAnswerTemplatesForDynamicGroupChildQuestions);
                }
            }

            var goodAnswerTemplateList = new List<FormDefaultAnswer>();

            goodAnswerTemplateList.AddRange(goodAnswerTemplatesForNonTableGroupQuestions);
            goodAnswerTemplateList.AddRange(goodAnswerTemplatesForStaticTableGroupQuestions);
            goodAnswerTemplateList.AddRange(goodAnswerTemplatesForDynamicTableGroupQuestions);

            // Keeps unanswered questions whose good answer triggers no action, ordered as plain
            // questions, then static-table entries, then dynamic-table entries.
            return goodAnswerTemplateList.Where(goodAnswer => !goodAnswer.QuestionIsAnswered && !goodAnswer.ActionRequired).ToList();
        }

        /// <summary>
        /// Returns the answers created from the chosen good answers, or an empty list when the
        /// combined transaction fails.
        /// </summary>
        public async Task<OperationResult<List<FormAnswer>>> CreateGoodAnswers(string formId, long userId, List<FormDefaultAnswer> goodAnswersToCreate)
        {
            var createGoodAnswerStatements = await BuildCreateDefaultAnswerStatements(formId, userId, goodAnswersToCreate);

            // Every required good answer that produced an answer is marked answered, and these
            // statements run in the same transaction as the answer inserts.
            var createdFormTemplateIds = createGoodAnswerStatements.Item2.Select(formAnswer => formAnswer.FormTemplateID).ToList();
            var unansweredRequiredQuestions = goodAnswersToCreate
                .Where(goodAnswer => goodAnswer.AnswerRequired && createdFormTemplateIds.Contains(goodAnswer.FormTemplateID))
                .ToList();
            
            // One statement per required entry that produced an answer, each flipping at most one
            // row. Example: a required question in a static table with three rows yields three
            // entries, so up to three of its unanswered required rows are marked, one per
            // statement.
            List<BindableSqlStatement> setRequiredQuestionsAnsweredStatements = unansweredRequiredQuestions
                .Select(goodAnswer => BuildSetRequiredQuestionAnsweredStatement(formId, goodAnswer.FormTemplateID, true))
                .ToList();

            List<BindableSqlStatement> statements = new List<BindableSqlStatement>();
            statements.AddRange(createGoodAnswerStatements.Item1);
            statements.AddRange(setRequiredQuestionsAnsweredStatements); 

            var result = await ExecuteMultipleStatementsInTransaction(statements);

            // On failure the built answers are dropped and an empty list is returned.
            var formAnswers = result.Success ? createGoodAnswerStatements.Item2 : new List<FormAnswer>();
            
            return new OperationResult<List<FormAnswer>>(formAnswers, result.Success);
        }
        
        /// <summary>
        /// Finds the form for a scanned barcode: a form with a non-deleted form row and an answer
        /// to a searchable question whose AnswerText equals the barcode. The form must have a
        /// workflow step and an element. Forms whose step has Closed 0 sort first, then newest Date
        /// first, and only FormID and ElementID are selected.
        /// </summary>
        public Task<Form> GetLastFormByBarcode(string barcode)
        {
            const string statement = @"SELECT f.FormID, f.ElementID
                          FROM tbl_FRM_Form f 
                          LEFT JOIN tbl_FRM_FormTemplate ON tbl_FRM_FormTemplate.FormTemplateID = f.FormTemplateID 
                          LEFT JOIN tbl_WKF_WorkFlow ON f.CurrentWorkFlowID = tbl_WKF_WorkFlow.WorkFlowID
                          INNER JOIN tbl_WKF_WorkFlowTemplateDetail ON tbl_WKF_WorkFlow.WorkFlowTemplateDetailID = tbl_WKF_WorkFlowTemplateDetail.WorkFlowTemplateDetailID
                          INNER JOIN tbl_GEO_Element ON tbl_GEO_Element.ElementID = f.ElementID
                          WHERE
                          (
                              f.FormID IN 
                              (
                                  SELECT DISTINCT tbl_FRM_Form.FormID 
                                  FROM tbl_FRM_Form 
                                  LEFT JOIN tbl_FRM_FormAnswer ON tbl_FRM_Form.FormID = tbl_FRM_FormAnswer.FormID
                                  LEFT JOIN tbl_FRM_FormTemplate answerTemplate ON answerTemplate.FormTemplateID = tbl_FRM_FormAnswer.FormTemplateID
                                  WHERE
                                  ( 
                                      answerTemplate.Searchable = 1 
                                      AND tbl_FRM_FormAnswer.AnswerText = ? 
                                      AND tbl_FRM_Form.Deleted = 0
                                  )
                              )
                          ) 
                          ORDER BY tbl_WKF_WorkFlowTemplateDetail.Closed ASC, f.Date DESC LIMIT 1";

            return GetItemAsync<Form>(statement, barcode);
        }
        
        /// <summary>
        /// The same barcode search, restricted to templates with the given BarcodePrefix and to
        /// steps with Closed = 0, newest first.
        /// </summary>
        public Task<Form> GetLastOpenFormByPrefixAndBarcode(string prefix, string barcode)
        {
            const string statement = @"SELECT f.FormID, f.ElementID
                          FROM tbl_FRM_Form f 
                          LEFT JOIN tbl_FRM_FormTemplate ON tbl_FRM_FormTemplate.FormTemplateID = f.FormTemplateID 
                          LEFT JOIN tbl_WKF_WorkFlow ON f.CurrentWorkFlowID = tbl_WKF_WorkFlow.WorkFlowID
                          INNER JOIN tbl_WKF_WorkFlowTemplateDetail ON tbl_WKF_WorkFlow.WorkFlowTemplateDetailID = tbl_WKF_WorkFlowTemplateDetail.WorkFlowTemplateDetailID
                          INNER JOIN tbl_GEO_Element ON tbl_GEO_Element.ElementID = f.ElementID
                          WHERE tbl_FRM_FormTemplate.BarcodePrefix = ?
                          AND        
                          (
                              f.FormID IN 
                              (
                                  SELECT DISTINCT tbl_FRM_Form.FormID 
                                  FROM tbl_FRM_Form 
                                  LEFT JOIN tbl_FRM_FormAnswer ON tbl_FRM_Form.FormID = tbl_FRM_FormAnswer.FormID
                                  LEFT JOIN tbl_FRM_FormTemplate answerTemplate ON answerTemplate.FormTemplateID = tbl_FRM_FormAnswer.FormTemplateID
                                  WHERE
                                  ( 
                                      answerTemplate.Searchable = 1 
                                      AND tbl_FRM_FormAnswer.AnswerText = ? 
                                      AND tbl_FRM_Form.Deleted = 0
                                  )
                              )
                          ) 
                          AND tbl_WKF_WorkFlowTemplateDetail.Closed = 0 
                          ORDER BY f.Date DESC LIMIT 1";

            return GetItemAsync<Form>(statement, prefix, barcode);
        }

        public Task<FormTemplate> GetFormTemplateFromBarcodePrefix(string prefix)
        {
            return GetLatestValidVersionOfFormTemplate("ft.BarcodePrefix = ?", prefix);
        }
        
        public Task<FormTemplate> GetLatestFormTemplateFromLinkId(long formTemplateLinkId)
        {
            return GetLatestValidVersionOfFormTemplate("ft.FormTemplateLinkID = ?", formTemplateLinkId);
        }

        /// <summary>
        /// Latest usable version of a template: node-type-1 templates matching whereClause whose
        /// FinishDate is null or not before datetime('now'), highest FormTemplateID first.
        /// whereClause is spliced into the SQL, and its arguments are bound as parameters.
        /// </summary>
        private Task<FormTemplate> GetLatestValidVersionOfFormTemplate(string whereClause, params object[] whereArgs)
        {
            var formTemplateProjection = GetFormTemplateProjection(false);
            
            var statement = $@"
                SELECT {formTemplateProjection}
                FROM tbl_FRM_FormTemplate ft
                WHERE {whereClause}
                AND ft.FormTemplateNodeTypeID = 1
                AND (ft.FinishDate IS NULL OR ft.FinishDate >= DateTime('now'))
                ORDER BY ft.FormTemplateID DESC
                LIMIT 1";

            return GetItemAsync<FormTemplate>(statement, whereArgs);
        }

        /// <summary>
        /// Reads Closed from the form's current workflow step; any positive value counts as closed.
        /// </summary>
        public async Task<bool> IsFormClosed(string formId)
        {
            const string statement = @"
                SELECT Closed
                FROM tbl_FRM_Form
                LEFT JOIN tbl_WKF_WorkFlow on tbl_FRM_Form.CurrentWorkFlowID = tbl_WKF_WorkFlow.WorkFlowID
                LEFT JOIN tbl_WKF_WorkFlowTemplateDetail on tbl_WKF_WorkFlow.WorkFlowTemplateDetailID = tbl_WKF_WorkFlowTemplateDetail.WorkFlowTemplateDetailID
                WHERE FormID = ?";

            var closeValue = await ExecuteScalarAsync<int>(statement, formId);

            return closeValue > 0;
        }

        /// <summary>
        /// Reads Complete from the form's current workflow step; any positive value counts as
        /// complete.
        /// </summary>
        public async Task<bool> IsFormComplete(string formId)
        {
            const string statement = @"
                SELECT Complete
                FROM tbl_FRM_Form
                LEFT JOIN tbl_WKF_WorkFlow on tbl_FRM_Form.CurrentWorkFlowID = tbl_WKF_WorkFlow.WorkFlowID
                LEFT JOIN tbl_WKF_WorkFlowTemplateDetail on tbl_WKF_WorkFlow.WorkFlowTemplateDetailID = tbl_WKF_WorkFlowTemplateDetail.WorkFlowTemplateDetailID
                WHERE FormID = ?";

            var completeValue = await ExecuteScalarAsync<int>(statement, formId);

            return completeValue > 0;
        }

        /// <summary>
        /// Reads whether the task row sharing the form's ID has a non-zero Right.
        /// </summary>
        public Task<bool> UserCanViewForm(string formId)
        {
            const string statement = @"SELECT Right != 0
                          FROM tbl_TSK_Task
                          WHERE TaskID = ?;";

            return ExecuteScalarAsync<bool>(statement, formId);
        }
        
        /// <summary>
        /// Builds a right name by appending UserRight.CREATE_FORM to the template's
        /// FormTemplateLinkID cast to text, then checks that tbl_SEC_UserCustomRight contains it.
        /// Example: link ID 57 gives "57" followed by that constant.
        /// </summary>
        public Task<bool> UserCanCreateForm(long formTemplateId)
        {
            var statement = @"SELECT CAST((SELECT FormTemplateLinkID FROM
                              tbl_FRM_FormTemplate WHERE FormTemplateID = ?)
                            AS varchar(8)) || '" + UserRight.CREATE_FORM + @"'
                          IN (SELECT RightName FROM tbl_SEC_UserCustomRight);";

            return ExecuteScalarAsync<bool>(statement, formTemplateId);
        }
        
        /// <summary>
        /// GPS is written to the task row only; for a form, the task ID is its FormID.
        /// </summary>
        public async Task<bool> UpdateGPS(string taskId, double latitude, double longitude, float accuracy)
        {
            ContentValues contentValues = new ContentValues();
            contentValues.Put(TaskPoi.DatabaseColumns.GpsLatitude, latitude);
            contentValues.Put(TaskPoi.DatabaseColumns.GpsLongitude, longitude);
            contentValues.Put(TaskPoi.DatabaseColumns.GpsAccuracy, accuracy);
            
            var success = await Update(TaskPoi.TABLE_NAME, contentValues, TaskPoi.DatabaseColumns.ID + " = ?", taskId, true).ConfigureAwait(false);
            
            return success;
        }
        
        /// <summary>
        /// Copies answers from one form into another, skipping secured questions and the types
        /// QuestionTypeShouldNotBeCopied rejects. When the destination already has an answer to the
        /// question, that first answer is overwritten. Otherwise the source answer object is reused
        /// with its ID cleared and its FormID changed, so SaveFormAnswer creates a new row.
        /// destAnswers is loaded once, so answers created during the loop are not matched by later
        /// source answers.
        /// </summary>
        public async Task CopyForm(long formTemplateId, string sourceFormId, string destFormId)
        {
            var oldToNewLinkIds = new Dictionary<string, string>();

            // The current session user's UserID is recorded on every saved answer.
            var user = await SharedContainer.Container.Resolve<ISessionService>().GetCurrentUserAsync().ConfigureAwait(false);

            var answerService = SharedContainer.Container.Resolve<IFormAnswerService>();

            var sourceAnswers = await GetUnsecuredFormAnswers(formTemplateId, sourceFormId).ConfigureAwait(false);
            var destAnswers = await GetFormAnswers(destFormId).ConfigureAwait(false);
            
            foreach (var sourceAnswer in sourceAnswers)
            {
                if (QuestionTypeShouldNotBeCopied(sourceAnswer))
                {
                    continue;
                }
                
                var query = destAnswers
                    .Where(x => x.FormTemplateID.Equals(sourceAnswer.FormTemplateID));
                
                if (query.Any())
                {
                    var focusedAnswer = query.First();
                    await answerService.SaveFormAnswer(focusedAnswer, user.UserID, sourceAnswer.AnswerText, sourceAnswer.AnswerValue).ConfigureAwait(false);
                }
                else
                {
                    sourceAnswer.FormAnswerID = null;
                    sourceAnswer.FormID = destFormId;

                    // Table rows are rebuilt through oldToNewLinkIds. A copied answer whose source
                    // row is not mapped yet becomes the new row's anchor, and later answers of
                    // that row are pointed at it. Example: source row L with answers A1 and A2; A1
                    // is saved as N1, linked to itself, and L→N1 is recorded, so A2's link becomes
                    // N1 before it is saved.
                    var originalFormAnswerLinkID = sourceAnswer.FormAnswerLinkID;

                    if (!String.IsNullOrEmpty(originalFormAnswerLinkID) && oldToNewLinkIds.ContainsKey(originalFormAnswerLinkID))
                    {
                        sourceAnswer.FormAnswerLinkID = oldToNewLinkIds[sourceAnswer.FormAnswerLinkID];
                    }
                    
                    OperationResult<FormAnswer> result = await answerService.SaveFormAnswer(sourceAnswer, user.UserID, sourceAnswer.AnswerText, sourceAnswer.AnswerValue).ConfigureAwait(false);
                    FormAnswer savedAnswer = result.Item;

                    if (!String.IsNullOrEmpty(originalFormAnswerLinkID) && !oldToNewLinkIds.ContainsKey(originalFormAnswerLinkID))
                    {
                        // Passing the saved answer's own ID as both the answer and the link makes
                        // it the row's anchor, keeping the source's link date and static column.
                        await answerService.UpdateAnswerLink(
                            savedAnswer.FormAnswerID, savedAnswer.FormAnswerID, sourceAnswer.FormAnswerLinkDate, sourceAnswer.FormTemplateStaticColumnID).ConfigureAwait(false);

                        oldToNewLinkIds.Add(originalFormAnswerLinkID, savedAnswer.FormAnswerID);
                    }
                }
            }
        }
        
        /// <summary>
        /// Answers that raised an action (HasAction 1) are not copied, nor are date, date-and-time,
        /// time, form-expiry and photo answers.
        /// </summary>
        private static bool QuestionTypeShouldNotBeCopied(FormTemplateWithAnswer formTemplateWithAnswer)
        {
            return formTemplateWithAnswer.HasAction == 1
                || formTemplateWithAnswer.QuestionTypeID == (long)Enums.QuestionType.Date
                || formTemplateWithAnswer.QuestionTypeID == (long)Enums.QuestionType.DateAndTime
                || formTemplateWithAnswer.QuestionTypeID == (long)Enums.QuestionType.Photo
                || formTemplateWithAnswer.QuestionTypeID == (long)Enums.QuestionType.FormExpiry
                || formTemplateWithAnswer.QuestionTypeID == (long)Enums.QuestionType.Time;
        }
        
        /// <summary>
        /// Returns the template's ShortQuestion and link ID plus the colour of its workflow's first
        /// active step by SortOrder. formTemplateId is a long and is spliced in as digits; when no
        /// template matches, FirstOrDefault gives null.
        /// </summary>
        public async Task<FormTemplate> GetFormTemplateWithFirstWorkFlowTemplateDetailColour(long formTemplateId)
        {
            const string firstWorkFlowTemplateDetailColourProjection =
            @"tbl_FRM_FormTemplate.FormTemplateID, tbl_FRM_FormTemplate.ShortQuestion, tbl_FRM_FormTemplate.FormTemplateLinkID,
                (
                    SELECT Colour
                    FROM tbl_WKF_WorkFlowTemplateDetail
                    WHERE WorkFlowTemplateID = tbl_FRM_FormTemplate.WorkFlowTemplateID
                    AND Active = 1
                    ORDER BY SortOrder ASC
                    LIMIT 1
                ) AS FirstWorkFlowTemplateDetailColour ";

            string statement = String.Format(
            @"SELECT {0}
                FROM tbl_FRM_FormTemplate
                WHERE tbl_FRM_FormTemplate.FormTemplateID = {1}", firstWorkFlowTemplateDetailColourProjection, formTemplateId.ToString());

            return (await QueryAsync<FormTemplate>(statement)).FirstOrDefault();
        }
        
        /// <summary>
        /// Forms at the element that have no parent and whose template carries formTemplateLinkId,
        /// so forms from any template sharing that link ID match.
        /// </summary>
        public Task<List<Form>> GetParentlessFormsAtLocation(long elementId, long formTemplateLinkId)
        {
            const string statement = @"
                SELECT FormID, Description
                FROM tbl_FRM_Form
                LEFT JOIN tbl_FRM_FormTemplate ON tbl_FRM_Form.FormTemplateID = tbl_FRM_FormTemplate.FormTemplateID
                WHERE ElementID = ?
                AND FormParentID IS NULL
                AND tbl_FRM_FormTemplate.FormTemplateLinkID = ?";

            return QueryAsync<Form>(statement, elementId, formTemplateLinkId);
        }
        
        /// <summary>
        /// Counts this form's non-deleted child forms, found as forms whose FormParentID is one of
        /// its answer IDs. A child counts only if its ParentTypeID is 2 or 3 and its template has
        /// IndependentSubReadOnly = 1. Its current step must not be ReadOnly, and its workflow must
        /// have ParentTypeID 2.
        /// </summary>
        public Task<int> DependentSubFormsNotAtReadOnlyStatus(string formID)
        {
            const string incompleteSubFormCountStatement = @"
                SELECT
                    COUNT(*) AS DependentFormsNotAtReadOnlyStatus
                FROM tbl_FRM_Form
                INNER JOIN tbl_FRM_FormAnswer ON tbl_FRM_FormAnswer.FormAnswerID = tbl_FRM_Form.FormParentID
                INNER JOIN tbl_FRM_FormTemplate ON tbl_FRM_FormTemplate.FormTemplateID = tbl_FRM_Form.FormTemplateID
                INNER JOIN tbl_WKF_Workflow ON tbl_WKF_Workflow.WorkflowID = tbl_FRM_Form.CurrentWorkflowID
                INNER JOIN tbl_WKF_WorkflowTemplateDetail ON tbl_WKF_WorkflowTemplateDetail.WorkflowTemplateDetailID = tbl_WKF_Workflow.WorkflowTemplateDetailID
                WHERE
                    tbl_FRM_Form.ParentTypeID IN (2, 3)
                    AND (tbl_FRM_FormTemplate.IndependentSubReadOnly = 1)
                    AND (tbl_WKF_WorkFlowTemplateDetail.ReadOnly = 0)
                    AND (tbl_FRM_Form.Deleted = 0)
                    AND (tbl_WKF_Workflow.ParentTypeID=2)
                    AND tbl_FRM_FormAnswer.FormID = ?;";

            return ExecuteScalarAsync<int>(incompleteSubFormCountStatement, formID);
        }
    }
}
