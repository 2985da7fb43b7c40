/*
 * Reads and maintains the table-group questions of a form, which come in two kinds. A static group
 * has a child template with FormTemplateNodeTypeID 7 whose children are fixed rows; answers are
 * tied to those rows by FormTemplateStaticColumnID. A dynamic group has rows that users add, each
 * row being the answers that share a FormAnswerLinkID. For dynamic groups,
 * PopulateRequiredQuestionsForDynamicTableGroup first adds or soft-deletes stamped sets of
 * tbl_FRM_RequiredQuestion rows so their count matches the actual row count, then marks required
 * questions answered to match the answers present. Much of the SQL is built with string.Format,
 * and the inlined subqueries expect the outer statement to bind formId as ?1.
 */
using FieldViewMobile.Shared.Data;
using FieldViewMobile.Shared.Enums;
using FieldViewMobile.Shared.Models;
using FieldViewMobile.Shared.Services.Interfaces;
using FieldViewMobile.Shared.Utils;
using FieldViewMobile.Shared.Utils.Database;

namespace FieldViewMobile.Shared.Services.Implementations;

public class TableGroupDataService : BaseService, ITableGroupDataService
{
    /// <summary>
    /// Holds one row of the checkbox query in UpdateRequiredQuestionsForDynamicTableGroup. The
    /// difference ActualAnswerCount minus StampedAnswerCount is the number of answered stamps still
    /// missing for the template.
    /// </summary>
    private class RequiredQuestionWithAnswerCounts
    {
        public long FormTemplateID { get; set; }
        public int ActualAnswerCount { get; set; }
        public int StampedAnswerCount { get; set; }
    }

    /// <summary>
    /// Returns the group's direct child templates as column headers in SortOrder. Question types
    /// FormService reports as unsupported are filtered out through the "ft" alias.
    /// </summary>
    public Task<List<FormTemplate>> GetColumnHeaders(long tableGroupFormTemplateId)
    {
        string unsupportedQuestionTypeFilter = FormService.GetUnsupportedQuestionTypesFilter("ft");
        string query = string.Format(@"SELECT
                    ft.FormTemplateID as FormTemplateID,
                    ft.ShortQuestion as ShortQuestion,
                    ft.QuestionTypeID as QuestionTypeID,
                    ft.AnswerRequired as AnswerRequired
                FROM tbl_FRM_FormTemplate ft
                WHERE ft.ParentID = ?
                AND {0}
                ORDER BY ft.SortOrder ASC", unsupportedQuestionTypeFilter);
        return QueryAsync<FormTemplate>(query, new object[] { tableGroupFormTemplateId });
    }

    public async Task<TableGroupType> GetTableGroupType(long tableGroupFormTemplateId)
    {
        // The query selects a constant 1 only when a child of the group has node type 7. If such a
        // child exists the group is Static; otherwise it is Dynamic.
        string query = @"SELECT 1 AS HasStaticColumn
                FROM tbl_FRM_FormTemplate
                WHERE ParentID = ?
                AND FormTemplateNodeTypeID = 7";
        // ExecuteScalarAsync returns 0 when no row matches, which gives Dynamic.
        var hasTableGroup = await Database.GetAsyncConnection().ExecuteScalarAsync<int>(query, new object[] { tableGroupFormTemplateId }).ConfigureAwait(false);
        return hasTableGroup > 0
            ? TableGroupType.Static
            : TableGroupType.Dynamic;
    }

    /// <summary>
    /// Each row title is a grandchild of the table group, that is, a child of the node-type-7
    /// template. For every title the subqueries count the comments, media of type 7, tasks, forms
    /// and documents attached to this form's answers in that row. The answers are matched by
    /// passing the outer tbl_FRM_FormTemplate.FormTemplateID as the static column ID.
    /// </summary>
    public Task<List<FormTemplate>> GetStaticTableGroupRowTitles(string formId, long tableGroupFormTemplateId)
    {
        string answerIdSubQuery = GetStaticTableGroupRowAnswerIds("tbl_FRM_FormTemplate.FormTemplateID");
        var parentType = ParentType.FormAnswer;
        string query = string.Format(@"SELECT 
                    FormTemplateID, 
                    ShortQuestion, 
                    LongQuestion,
                    (SELECT Count(*) FROM tbl_CMT_Comment WHERE OwnerID in ({0})) as CommentCount,  
                    (SELECT Count(*) FROM tbl_MDA_Media WHERE MediaTypeID = 7 AND OwnerID in ({0})) as PhotoCount,  
                    (SELECT Count(*) FROM tbl_TSK_Task WHERE ParentTypeID = 3 AND TaskParentID in ({0})) as TaskCount,  
                    (SELECT Count(*) FROM tbl_FRM_Form WHERE ParentTypeID = 2 AND FormParentID in ({0})) as FormCount ,
                    (SELECT Count(*) FROM tbl_DOC_Document WHERE ParentTypeID = {2} AND ParentID in ({0})) as DocumentCount
                FROM tbl_FRM_FormTemplate 
                WHERE ParentID in  
                (
                    SELECT FormTemplateID 
                    FROM tbl_FRM_FormTemplate 
                    WHERE ParentID = {1}
                    AND FormTemplateNodeTypeID = 7
                ) 
                ORDER by SortOrder ASC", answerIdSubQuery, tableGroupFormTemplateId, parentType);
        // Only formId is bound, as ?1, and every inlined answer-ID subquery uses it.
        // tableGroupFormTemplateId is written into the SQL text as a number.
        return QueryAsync<FormTemplate>(query, new object[] { formId });
    }

    public async Task<bool> PopulateRequiredQuestionsForDynamicTableGroup(string formId, long tableGroupFormTemplateId)
    {
        // The creation and deletion step must run first, because the update step compares answers
        // with stamps that exist only once the stamped row count matches the real rows.
        await CreateOrDeleteRequiredQuestionsForDynamicTableGroup(formId, tableGroupFormTemplateId);
        await UpdateRequiredQuestionsForDynamicTableGroup(formId, tableGroupFormTemplateId);
        return true;
    }

    private async Task<bool> CreateOrDeleteRequiredQuestionsForDynamicTableGroup(string formId, long tableGroupFormTemplateId)
    {
        // Groups the non-deleted required questions by template and takes the largest group, which
        // gives the number of stamped rows. No rows yields 0 from ExecuteScalarAsync.
        string query = @"
                SELECT COUNT(*) AS StampedRowCount
                FROM tbl_FRM_RequiredQuestion r
                LEFT JOIN tbl_FRM_FormTemplate t ON r.FormTemplateID = t.FormTemplateID
                WHERE r.FormID = ?1
                AND t.ParentID = ?2
                AND r.Deleted = 0
                GROUP BY r.FormTemplateID
                ORDER BY StampedRowCount DESC
                LIMIT 1";
        // Every answer in one dynamic row shares a FormAnswerLinkID, so counting the distinct link
        // IDs gives the number of real rows.
        string actualRowCountQuery = @"
                SELECT COUNT(DISTINCT FormAnswerLinkID) AS ActualRowCount
                FROM tbl_FRM_FormAnswer fa
                LEFT JOIN tbl_FRM_FormTemplate ft ON fa.FormTemplateID = ft.FormTemplateID
                WHERE fa.FormID = ?1
                AND ft.ParentID = ?2
                AND fa.Deleted = 0";

        // Find the number of required questions for the table group's first row to count how many stamped rows we have
        int stampedRowCount = await ExecuteScalarAsync<int>(query, new object[] { formId, tableGroupFormTemplateId });
        // Find the unique table group rows to count how many actual rows we have
        int actualRowCount = await ExecuteScalarAsync<int>(actualRowCountQuery, new object[] { formId, tableGroupFormTemplateId });

        // Only one of the two values can be positive. For example, 3 stamped rows and 1 actual row
        // give rowsToCreate -2 and rowsToDelete 2. Because 3 - 2 = 1 is not below 1, two deletions
        // are queued.
        int rowsToCreate = actualRowCount - stampedRowCount;
        int rowsToDelete = stampedRowCount - actualRowCount;

        if (stampedRowCount - rowsToDelete < 1)
        {
            // If all rows would be deleted, delete none to prevent the last remaining row from being deleted.
            rowsToDelete = 0;
        }

        // Only the deletion path adds to this list. After row creation it stays empty, so the
        // final return is true.
        List<BindableSqlStatement> statements = new List<BindableSqlStatement>();
        if (rowsToCreate > 0)
        {
            // Each row runs in its own transaction, so the next row's ID range is read after the
            // table key has been bumped by the previous row.
            for (int i = 0; i < rowsToCreate; i++)
            {
                List<BindableSqlStatement> creationStatements = await BuildCreateRequiredQuestionsForDynamicTableGroupRowStatements(formId, tableGroupFormTemplateId);
                if (!(await ExecuteMultipleStatementsInTransaction(creationStatements)).Success)
                {
                    // Stops at the first failed row. Rows created before it stay committed.
                    return false;
                }
            }
        }
        else if (rowsToDelete > 0)
        {
            for (int i = 0; i < rowsToDelete; i++)
            {
                // Each statement removes one stamped row, so repeating the identical statement N
                // times inside a single transaction removes N rows.
                var deletionStatement = BuildDeleteRequiredQuestionsInRowStatement(formId, tableGroupFormTemplateId);
                statements.Add(deletionStatement);
            }
        }

        return statements.IsNullOrEmpty() || (await ExecuteMultipleStatementsInTransaction(statements)).Success;
    }

    private BindableSqlStatement BuildDeleteRequiredQuestionsInRowStatement(string formId, long tableGroupFormTemplateId)
    {
        // The inner GROUP BY keeps one RequiredQuestionID for each template. That is one question
        // from every column of the row, and the update soft-deletes them by setting Deleted = 1.
        string query = @"
                    UPDATE tbl_FRM_RequiredQuestion 
                    SET Deleted = 1,
                    __CHANGE_DETECTION_PLACEHOLDER__
                    WHERE RequiredQuestionID IN
                    (
                        SELECT r.RequiredQuestionID
                        FROM tbl_FRM_RequiredQuestion r
                        LEFT JOIN tbl_FRM_FormTemplate t ON r.FormTemplateID = t.FormTemplateID
                        WHERE r.FormID = ?1
                        AND t.ParentID = ?2
                        AND r.Deleted = 0
                        GROUP BY r.FormTemplateID
                    )";
        return new BindableSqlStatement(query, new object[] { formId, tableGroupFormTemplateId });
    }

    /// <summary>
    /// Calculates the number is stamped checkbox columns that need to be updated in each table group row
    /// This ensures that if we enter answers into the same column in multiple different rows, all fields are
    /// considered answered.
    /// </summary>
    private async Task<bool> UpdateRequiredQuestionsForDynamicTableGroup(string formId, long tableGroupFormTemplateId)
    {
        // For each required child template, the query counts this form's non-deleted answers and
        // its stamped required questions that are answered, enabled and not deleted. ?1 is formId
        // and ?2 is the table group.
        string checkboxQuestionQuery = @"
                SELECT 
                    ft.FormTemplateID as FormTemplateID, 
                    (
                        SELECT COUNT(*)
                        FROM tbl_FRM_FormAnswer fa
                        WHERE fa.FormID = ?1
                        AND fa.FormTemplateID = ft.FormTemplateID
                        AND Deleted = 0
                    ) AS ActualAnswerCount,
                    (
                        SELECT COUNT(*)
                        FROM tbl_FRM_RequiredQuestion
                        WHERE FormID = ?1
                        AND FormTemplateID = ft.FormTemplateID
                        AND Answered= 1
                        AND Enabled = 1
                        AND Deleted = 0
                    ) AS StampedAnswerCount
                FROM tbl_FRM_FormTemplate ft
                WHERE ParentID = ?2
                AND AnswerRequired = 1";
        List<RequiredQuestionWithAnswerCounts> checkboxQuestions = await QueryAsync<RequiredQuestionWithAnswerCounts>(checkboxQuestionQuery, new object[] { formId, tableGroupFormTemplateId });
        List<BindableSqlStatement> statements = new List<BindableSqlStatement>();
        foreach (var question in checkboxQuestions)
        {
            // For example, 3 answers with 1 answered stamp give 2 stamping statements. A zero or
            // negative difference adds nothing, so surplus stamps are never un-stamped here.
            int stampsToCreate = question.ActualAnswerCount - question.StampedAnswerCount;
            if (stampsToCreate > 0)
            {
                IEnumerable<BindableSqlStatement> answerStampingStatements = Enumerable.Range(0, stampsToCreate)
                    .Select(i => FormService.BuildSetRequiredQuestionAnsweredStatement(formId, question.FormTemplateID, true));
                statements.AddRange(answerStampingStatements);
            }
        }

        // Every stamp for every template runs in one transaction. An empty list counts as success
        // without touching the database.
        return statements.IsNullOrEmpty() || (await ExecuteMultipleStatementsInTransaction(statements)).Success;
    }

    /// <summary>
    /// GROUP BY FormAnswerLinkID collapses the answers to one row per dynamic row, ordered by
    /// FormAnswerLinkDate. The attachment subqueries correlate on the outer
    /// tbl_FRM_FormAnswer.FormAnswerLinkID, so each count covers all answers in that row.
    /// </summary>
    public Task<List<FormAnswerLink>> GetDynamicTableGroupRowAnswerLinks(string formId, long tableGroupFormTemplateId)
    {
        string answerIdQuery = GetDynamicTableGroupRowAnswerIds("tbl_FRM_FormAnswer.FormAnswerLinkID");
        var parentType = ParentType.FormAnswer;
        string query = string.Format(@"SELECT 
                    FormTemplateId, 
                    FormAnswerLinkID, 
                    FormAnswerLinkDate,  
                    (SELECT Count(*) FROM tbl_CMT_Comment WHERE OwnerID IN ({0})) as CommentCount,  
                    (SELECT Count(*) FROM tbl_MDA_Media WHERE MediaTypeID = 7 and OwnerID IN ({0})) as PhotoCount,  
                    (SELECT Count(*) FROM tbl_TSK_Task WHERE ParentTypeID = 3 and TaskParentID IN ({0})) as TaskCount,  
                    (SELECT Count(*) FROM tbl_FRM_Form WHERE FormParentID IN ({0})) as FormCount,
                    (SELECT Count(*) FROM tbl_DOC_Document WHERE ParentTypeID = {2} AND ParentID in ({0})) as DocumentCount 
                FROM tbl_FRM_FormAnswer 
                WHERE FormTemplateID IN 
                (
                    SELECT FormTemplateID 
                    FROM tbl_FRM_FormTemplate 
                    WHERE ParentID = {1}
                )  
                And FormID = ?1  
                And Deleted = 0  
                GROUP BY FormAnswerLinkID  
                ORDER BY FormAnswerLinkDate", answerIdQuery, tableGroupFormTemplateId, parentType);
        return QueryAsync<FormAnswerLink>(query, new object[] { formId });
    }

    /// <summary>
    /// The LEFT JOIN keeps every column template even when it has no answer yet; the answer fields
    /// then come back null. Only answers whose FormTemplateStaticColumnID equals
    /// staticColumnFormTemplateId are joined. The node-type-7 template itself is excluded so that
    /// it does not appear as a column.
    /// </summary>
    public Task<List<FormTemplateWithAnswer>> GetStaticTableGroupRowAnswers(string formId, long tableGroupFormTemplateId, long staticColumnFormTemplateId)
    {
        string rowProjection = GetTableGroupRowProjection();
        string answerProjection = GetTableGroupAnswerProjection();
        string unsupportedQuestionTypeFilter = FormService.GetUnsupportedQuestionTypesFilter("tbl_FRM_FormTemplate");
        string query = string.Format(@"SELECT {0}
                FROM tbl_FRM_FormTemplate  
                LEFT JOIN   
                (  
                    SELECT {1} 
                    FROM tbl_FRM_FormAnswer  
                    WHERE FormID = ?1 
                    AND FormTemplateStaticColumnID = {2}  
                    AND Deleted = 0  
                ) FormAnswer ON tbl_FRM_FormTemplate.FormTemplateID = FormAnswer.FormTemplateID  
                LEFT JOIN tbl_FRM_PredefinedAnswerGroup ON tbl_FRM_FormTemplate.PredefinedAnswerGroupID = tbl_FRM_PredefinedAnswerGroup.PredefinedAnswerGroupID  
                WHERE ParentID = {3}
                AND {4}
                AND FormTemplateNodeTypeID != 7  
                ORDER BY SortOrder", rowProjection, answerProjection, staticColumnFormTemplateId, tableGroupFormTemplateId, unsupportedQuestionTypeFilter);
        return QueryAsync<FormTemplateWithAnswer>(query, new object[] { formId });
    }

    /// <summary>
    /// The argument is SQL text, either a column reference or a literal, and it is inlined as
    /// written. The result is meant to be embedded inside a statement that binds formId as ?1.
    /// </summary>
    private string GetStaticTableGroupRowAnswerIds(string staticColumnFormTemplateId)
    {
        return string.Format(@"SELECT FormAnswerID  
                FROM tbl_FRM_FormAnswer  
                WHERE FormID = ?1  
                AND FormTemplateStaticColumnID = {0}    
                AND Deleted = 0", staticColumnFormTemplateId);
    }

    /// <summary>
    /// Every FormAnswer.* column read here must be selected by GetTableGroupAnswerProjection, or
    /// the join in the caller has nothing to read. The trailing ?1 AS FormID returns the form ID
    /// even on rows that have no answer.
    /// </summary>
    private string GetTableGroupRowProjection()
    {
        return @"tbl_FRM_FormTemplate.FormTemplateID as FormTemplateID,  
                tbl_FRM_FormTemplate.ShortQuestion as ShortQuestion,  
                tbl_FRM_FormTemplate.LongQuestion as LongQuestion,  
                tbl_FRM_FormTemplate.QuestionTypeID as QuestionTypeID,  
                tbl_FRM_FormTemplate.ParentID as ParentID,  
                tbl_FRM_FormTemplate.AnswerRequired as AnswerRequired,  
                tbl_FRM_FormTemplate.MultiAnswer as MultiAnswer,  
                tbl_FRM_FormTemplate.Multiselect as Multiselect,  
                tbl_FRM_FormTemplate.QuestionTypeID as QuestionTypeID,  
                tbl_FRM_FormTemplate.FormTemplateNodeTypeID as FormTemplateNodeTypeID,  
                tbl_FRM_FormTemplate.ActionTaskTypeID as ActionTaskTypeID,  
                tbl_FRM_FormTemplate.PredefinedAnswerGroupID as PredefinedAnswerGroupID,  
                tbl_FRM_FormTemplate.QuestionCount as QuestionCount,  
                tbl_FRM_FormTemplate.AllowOther as AllowOther,  
                tbl_FRM_FormTemplate.PredefinedAnswerCount as PredefinedAnswerCount,  
                tbl_FRM_FormTemplate.CalculationExpression as CalculationExpression,  
                tbl_FRM_FormTemplate.FormTitle as FormTitle,  
                tbl_FRM_FormTemplate.AnswerReadOnly as AnswerReadOnly,
                FormAnswer.FormAnswerID as FormAnswerID,  
                FormAnswer.AnswerText as AnswerText,  
                FormAnswer.AnswerValue as AnswerValue,  
                FormAnswer.OtherAnswer as OtherAnswer,  
                FormAnswer.HasAction as HasAction,  
                FormAnswer.FormAnswerLinkID as FormAnswerLinkID, 
                FormAnswer.FormAnswerLinkDate as FormAnswerLinkDate,  
                tbl_FRM_PredefinedAnswerGroup.Hierarchical as Hierarchical, ?1 AS FormID ";
    }

    /// <summary>
    /// Columns of the FormAnswer subquery that the row projection joins on and reads from.
    /// </summary>
    private string GetTableGroupAnswerProjection()
    {
        return @"FormTemplateID,  
                FormAnswerID,  
                AnswerText,  
                AnswerValue,  
                OtherAnswer,  
                Date,  
                HasAction,  
                FormAnswerLinkID,   
                FormAnswerLinkDate ";
    }

    /// <summary>
    /// Works like the static version, but answers are filtered by FormAnswerLinkID = ?2 and
    /// node-type-7 templates are not excluded. The arguments are bound in order as ?1 = formId and
    /// ?2 = answerLinkId.
    /// </summary>
    public Task<List<FormTemplateWithAnswer>> GetDynamicTableGroupRowAnswers(string formId, long tableGroupFormTemplateId, string answerLinkId)
    {
        string rowProjection = GetTableGroupRowProjection();
        string answerProjection = GetTableGroupAnswerProjection();
        string unsupportedQuestionTypeFilter = FormService.GetUnsupportedQuestionTypesFilter("tbl_FRM_FormTemplate");
        string query = string.Format(@"SELECT {0} 
                FROM tbl_FRM_FormTemplate  
                LEFT JOIN   
                (  
                    SELECT {1} 
                    FROM tbl_FRM_FormAnswer  
                    WHERE FormID = ?1 
                    AND FormAnswerLinkID = ?2  
                    AND Deleted = 0  
                ) 
                FormAnswer ON tbl_FRM_FormTemplate.FormTemplateID = FormAnswer.FormTemplateID  
                LEFT JOIN tbl_FRM_PredefinedAnswerGroup ON tbl_FRM_FormTemplate.PredefinedAnswerGroupID = tbl_FRM_PredefinedAnswerGroup.PredefinedAnswerGroupID  
                WHERE ParentID = {2}
                AND {3}  
                ORDER BY SortOrder;", rowProjection, answerProjection, tableGroupFormTemplateId, unsupportedQuestionTypeFilter);
        return QueryAsync<FormTemplateWithAnswer>(query, new object[] { formId, answerLinkId });
    }


    /// <summary>
    /// Like the static variant, formAnswerLinkId is SQL text inlined as written, and the result
    /// relies on the outer statement binding formId as ?1.
    /// </summary>
    private string GetDynamicTableGroupRowAnswerIds(string formAnswerLinkId)
    {
        return string.Format(@"SELECT 
                    fa.FormAnswerID as FormAnswerID  
                FROM tbl_FRM_FormAnswer fa  
                WHERE fa.FormID = ?1  
                AND fa.FormAnswerLinkID = {0}    
                AND fa.Deleted = 0", formAnswerLinkId);
    }

    /// <summary>
    /// Stamps one new set of required questions for a single dynamic row in its own transaction and
    /// reports the transaction's Success.
    /// </summary>
    public async Task<bool> CreateRequiredQuestionsForDynamicTableGroupRow(string formId, long tableGroupFormTemplateId)
    {
        List<BindableSqlStatement> statements = await BuildCreateRequiredQuestionsForDynamicTableGroupRowStatements(formId, tableGroupFormTemplateId)
            .ConfigureAwait(false);
        var result = await ExecuteMultipleStatementsInTransaction(statements).ConfigureAwait(false);
        return result.Success;
    }

    private async Task<List<BindableSqlStatement>> BuildCreateRequiredQuestionsForDynamicTableGroupRowStatements(string formId, long tableGroupFormTemplateId)
    {
        // The ID range start is read before the transaction runs. That is why the creation loop in
        // CreateOrDeleteRequiredQuestionsForDynamicTableGroup commits each row before building the
        // next.
        long deviceId = await GetDeviceId().ConfigureAwait(false);
        long idRangeStart = await GetNextRecordIdNumeric("tbl_FRM_RequiredQuestion").ConfigureAwait(false);
        string syncTime = DateUtil.GetCurrentUtcDateTimeString();

        // Cleanup the tmp table if something has gone wrong
        var dropTableQuery = new BindableSqlStatement(@"DROP TABLE IF EXISTS TMP_DynamicTableRequiredQuestion");
        // Because the table is recreated every time, AUTOINCREMENT numbers its rows from 1. That
        // gives offsets 1..n for the n required-question templates under the group.
        var createTableQuery = new BindableSqlStatement(@"CREATE TABLE TMP_DynamicTableRequiredQuestion (TempRequiredQuestionID integer PRIMARY KEY AUTOINCREMENT, FormID text, FormTemplateID integer, Answered int)");
        // A required-question template starts as Answered = 1 when a default answer exists for its
        // template, and 0 otherwise.
        var populateTableQuery = new BindableSqlStatement(@"
                INSERT INTO TMP_DynamicTableRequiredQuestion (FormID, FormTemplateID, Answered)  
                    SELECT 
                        ?1, 
                        r.FormTemplateID, 
                        CASE WHEN d.FormTemplateID IS NOT NULL THEN 1 ELSE 0 END AS Answered  
                    FROM tbl_FRM_RequiredQuestionTemplate r  
                    LEFT JOIN tbl_FRM_FormDefaultAnswer d ON r.FormTemplateID = d.FormTemplateID  
                    WHERE r.FormTemplateID IN  
                    ( 
                        SELECT FormTemplateID  
                        FROM tbl_FRM_FormTemplate  
                        WHERE ParentID = ?2
                    )
                ", formId, tableGroupFormTemplateId);
        // Moves the table key past the IDs used below by adding the largest temp ID. COALESCE adds
        // 0 when there are no templates. This must follow the populate step, because it reads the
        // temp table's rows.
        var incrementTableKeyQuery = new BindableSqlStatement(@"
                UPDATE tbl_DVC_TableKey 
                SET NextID = NextID + COALESCE(
                    (
                        SELECT MAX(TempRequiredQuestionID) 
                        FROM TMP_DynamicTableRequiredQuestion
                    ), 0),
                DirtyFlag = 1,
                SyncUTC = ?1 
                WHERE TableName = 'tbl_FRM_RequiredQuestion'", syncTime);
        // IDs are the device ID, a dot, and offset plus range start. For example, device 5, range
        // start 100 and three templates give "5.101", "5.102" and "5.103", and NextID grows by 3.
        var insertQuery = new BindableSqlStatement(@"
                INSERT INTO tbl_FRM_RequiredQuestion (RequiredQuestionID, FormTemplateID, FormID, Answered, Enabled, DirtyFlag, SyncUTC)
                    SELECT 
                        ?1 || '.' || (TempRequiredQuestionID + ?2),
                        FormTemplateID, 
                        ?3, 
                        Answered, 
                        1, 
                        1,
                        ?4
                    FROM TMP_DynamicTableRequiredQuestion
                ", deviceId, idRangeStart, formId, syncTime);
        // The drop statement appears first and last. The first clears a leftover table, and the
        // last removes the temp table once the insert has read it.
        return new List<BindableSqlStatement> { dropTableQuery, createTableQuery, populateTableQuery, incrementTableKeyQuery, insertQuery, dropTableQuery };
    }

    /// <summary>
    /// Loads every answer that shares the link ID, joined to its template so that each copied
    /// answer carries its QuestionTypeID. answerLinkId is bound to the single ? placeholder.
    /// </summary>
    public Task<List<FormTemplateWithAnswer>> GetDynamicTableGroupRowAnswersToCopy(string formId, long tableGroupFormTemplateId, string answerLinkId)
    {
        var query = "Select FormAnswerID,FormID,AnswerValue,AnswerText,OtherAnswer,tbl_FRM_FormAnswer.FormTemplateID,FormTemplateStaticColumnID,QuestionTypeID " +
            "From tbl_FRM_FormAnswer " +
            "Left Join tbl_FRM_FormTemplate on tbl_FRM_FormAnswer.FormTemplateID = tbl_FRM_FormTemplate.FormTemplateID " +
            "Where FormAnswerLinkID = ?";

        //The FormTemplateStaticColumnID is non zero for rows in static table groups and will be zero for rows in dynamic table groups.
        return QueryAsync<FormTemplateWithAnswer>(query, answerLinkId);
    }
}
