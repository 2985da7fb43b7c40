/*
 * Writes workflow and signature rows and reads workflow template detail rows through the helpers
 * inherited from BaseService (GetNextRecordId, GetProjectId, Insert, Update, GetItemAsync,
 * QueryAsync). Each save first fills the model's new id, and for workflows also the project id,
 * then builds column values from the model and inserts them. The model is returned together with
 * the insert outcome. The read methods all select the same column list from
 * tbl_WKF_WorkFlowTemplateDetail. They differ in the filter: first by sort order, Complete or
 * Final flags, a process task link, or user custom rights that decide which details a form, task
 * or element may move to.
 */
using FieldViewMobile.Shared.Models;
using FieldViewMobile.Shared.Services.Interfaces;
using FieldViewMobile.Shared.Utils.Database;

namespace FieldViewMobile.Shared.Services.Implementations;

public class WorkFlowService : BaseService, IWorkFlowService {

    /// <summary>
    /// Both ids must be set before GetContentValues runs, because it copies WorkFlowID and
    /// ProjectID into the column values; setting them afterwards would insert stale values.
    /// </summary>
    public async Task<OperationResult<WorkFlow>> SaveWorkflow(WorkFlow workFlow) {

        workFlow.WorkFlowID = await GetNextRecordId( "tbl_WKF_WorkFlow" ).ConfigureAwait(false);
        workFlow.ProjectID = await GetProjectId().ConfigureAwait(false);
        var contentValues = GetContentValues( workFlow );
        var inserted = await Insert( "tbl_WKF_WorkFlow", contentValues, true ).ConfigureAwait(false);

        return new OperationResult<WorkFlow>( workFlow, inserted );
    }

    /// <summary>
    /// Same id request and column set as SaveWorkflow, but the row is written to
    /// tbl_TSK_ProcessWorkFlow.
    /// </summary>
    public async Task<OperationResult<WorkFlow>> SaveProcessTaskWorkFlow(WorkFlow workFlow) {

        workFlow.WorkFlowID = await GetNextRecordId("tbl_WKF_WorkFlow").ConfigureAwait(false);
        workFlow.ProjectID = await GetProjectId().ConfigureAwait(false);
        var contentValues = GetContentValues( workFlow );
        var inserted = await Insert( "tbl_TSK_ProcessWorkFlow", contentValues, true ).ConfigureAwait(false);

        return new OperationResult<WorkFlow>( workFlow, inserted );
    }

    /// <summary>
    /// Maps each model property to a column name, so every table this is inserted into must have
    /// all eight columns, ProjectID included.
    /// </summary>
    private ContentValues GetContentValues(WorkFlow workFlow) {
        return new ContentValues()
            .Put("WorkflowID", workFlow.WorkFlowID)
            .Put("WorkflowTemplateDetailID", workFlow.WorkflowTemplateDetailID)
            .Put("ParentID", workFlow.ParentID)
            .Put("ParentTypeID", workFlow.ParentTypeID)
            .Put("UserID", workFlow.UserID)
            .Put("Date", workFlow.Date)
            .Put("Comments", workFlow.Comments)
            .Put("ProjectID", workFlow.ProjectID);
    }

    /// <summary>
    /// Every query in this class interpolates this list, so adding or removing a column here
    /// changes what every WorkFlowTemplateDetail read returns.
    /// </summary>
    private static string GetWorkFlowTemplateDetailProjection() {
        return @"WorkFlowTemplateDetailID,
                  WorkflowTemplateID,                    
                  Description,
                  Colour,
                  Complete, 
                  Closed, 
                  Final,
                  ReadOnly,
                  ReadOnlyAttachments,
                  SignatureRequired, 
                  SortOrder,
                  Active ";
    }

    /// <summary>
    /// Returns the active detail with the lowest SortOrder for the template; ties in SortOrder
    /// leave the choice to the database.
    /// </summary>
    public Task<WorkFlowTemplateDetail> GetFirstDetailInTemplate(long workFlowTemplateId)
    {
        string query = $@"SELECT 
                    {GetWorkFlowTemplateDetailProjection()}
                FROM 
                    tbl_WKF_WorkFlowTemplateDetail
                WHERE 
                    WorkFlowTemplateID = ?
                    AND Active = 1
                ORDER BY SortOrder ASC
                LIMIT 1";
        return GetItemAsync<WorkFlowTemplateDetail>(query, workFlowTemplateId);
    }

    public Task<List<WorkFlowTemplateDetail>> GetFormWorkFlowTemplateDetails(long workFlowTemplateId,
       long currentWorkflowTemplateDetailId)
    {
        // An active detail is listed when the user holds a right named template id plus "Form - "
        // plus its description. With template 12 and description "Approved", SQLite's || builds
        // "12Form - Approved". The current detail (?2) is always included even if it is inactive
        // or not granted, so the present state stays in the list.
        string query = $@"SELECT
                    {GetWorkFlowTemplateDetailProjection()}
                FROM 
                    tbl_WKF_WorkFlowTemplateDetail 
                WHERE 
                    WorkFlowTemplateId = ?1
                    AND 
                    ( 
                        (
                            Active = 1
                            AND
                            (
                                (?1 || 'Form - ' || description IN (SELECT RightName FROM tbl_SEC_UserCustomRight))
                            )
                        )
                        OR
                        (
                            WorkFlowTemplateDetailID =  ?2
                        ) 
                    ) 
                ORDER BY SortOrder ASC";

        // Numbered parameters let ?1 be used twice while binding workFlowTemplateId once; argument
        // order must match ?1 then ?2.
        return QueryAsync<WorkFlowTemplateDetail>(query, workFlowTemplateId, currentWorkflowTemplateDetailId);
    }

    public Task<List<WorkFlowTemplateDetail>> GetTaskWorkFlowTemplateDetails(long workFlowTemplateId,
        long currentWorkflowTemplateDetailId, long userOrganisationId, long taskIssuedByOrganisationId, long taskIssuedToOrganisationId)
    {
        // Three right prefixes grant a detail. "All Tasks - " needs only the right. "Tasks Issued
        // By - " also needs the user's organisation (?3) to equal the issuing one (?4). "Tasks
        // Issued To - " needs it to equal the receiving one (?5). For example, with user
        // organisation 7, issuer 7 and recipient 9, only the All Tasks and Issued By rights can
        // match. The current detail is always kept.
        string query = $@"SELECT 
                     {GetWorkFlowTemplateDetailProjection()}
                 FROM 
                     tbl_WKF_WorkFlowTemplateDetail 
                 WHERE 
                     WorkFlowTemplateId = ?1
                     AND 
                     ( 
                         (
                             Active = 1
                             AND
                             (
                                 (?1 || 'All Tasks - ' || description IN (SELECT RightName FROM tbl_SEC_UserCustomRight)) OR
                                 (?1 || 'Tasks Issued By - ' || description IN (SELECT RightName FROM tbl_SEC_UserCustomRight) AND ?3  =  ?4) OR
                                 (?1 || 'Tasks Issued To - ' || description IN (SELECT RightName FROM tbl_SEC_UserCustomRight) AND ?3  =  ?5)        
                             )
                         )
                         OR
                         (
                             WorkFlowTemplateDetailID = ?2
                         )
                     ) 
                 ORDER BY SortOrder ASC";

        // Arguments bind positionally to ?1 through ?5, so reordering them would compare the wrong
        // organisation ids.
        return QueryAsync<WorkFlowTemplateDetail>(query, workFlowTemplateId, currentWorkflowTemplateDetailId, userOrganisationId, taskIssuedByOrganisationId, taskIssuedToOrganisationId);
    }

    public Task<List<WorkFlowTemplateDetail>> GetElementWorkFlowTemplateDetails(long workFlowTemplateId,
        long currentWorkflowTemplateDetailId)
    {
        // The backslash is kept by the C# verbatim string and is not an escape in SQLite, so it is
        // part of the right name being matched.
        string query = $@"SELECT 
                     {GetWorkFlowTemplateDetailProjection()}
                 FROM 
                     tbl_WKF_WorkFlowTemplateDetail 
                 WHERE 
                     WorkFlowTemplateId = ?1
                     AND 
                     ( 
                         (
                             Active = 1
                             AND
                             (
                                 (?1 || 'Asset\ Location Check - ' || description IN (SELECT RightName FROM tbl_SEC_UserCustomRight))      
                             )
                         )
                         OR
                         (
                             WorkFlowTemplateDetailID = ?2
                         )
                     ) 
                 ORDER BY SortOrder ASC";

        return QueryAsync<WorkFlowTemplateDetail>(query, workFlowTemplateId, currentWorkflowTemplateDetailId);
    }

    /// <summary>
    /// Only ParentID and ParentTypeID change on the workflow row matching workFlowId; the bool is
    /// whatever Update reports.
    /// </summary>
    public async Task<bool> UpdateParent(string workFlowId, string parentId, int parentTypeId)
    {
        var contentValues = new ContentValues()
            .Put("ParentID", parentId)
            .Put("ParentTypeID", parentTypeId);

        return await Update("tbl_WKF_WorkFlow",
            contentValues,
            "WorkFlowID = ?",
            workFlowId, true).ConfigureAwait(false);
    }

    /// <summary>
    /// The signature id is taken from its own table's sequence before the column values are built.
    /// Unlike workflows, no project id is set here.
    /// </summary>
    public async Task<OperationResult<WorkFlowSignature>> SaveWorkFlowSignature(WorkFlowSignature workFlowSignature)
    {
        workFlowSignature.WorkFlowSignatureID = await GetNextRecordId("tbl_WKF_WorkFlowSignature").ConfigureAwait(false);


        var contentValues = new ContentValues()
        .Put("WorkFlowSignatureID", workFlowSignature.WorkFlowSignatureID)
        .Put("PersonID", workFlowSignature.PersonID)
        .Put("WorkFlowID", workFlowSignature.WorkFlowID)
        .Put("MediaID", workFlowSignature.MediaID)
        .Put("SignatoryName", workFlowSignature.SignatoryName)
        .Put("Comments", workFlowSignature.Comments);

        var inserted = await Insert("tbl_WKF_WorkFlowSignature", contentValues, true).ConfigureAwait(false);
        return new OperationResult<WorkFlowSignature>(workFlowSignature, inserted);
    }

    /// <summary>
    /// The Complete flag chooses the row; among active completing details, the one with the lowest
    /// SortOrder wins.
    /// </summary>
    public async Task<WorkFlowTemplateDetail> GetCompleteWorkFlowTemplateDetail(long workFlowTemplateId)
    {
        string query = $@"
                SELECT {GetWorkFlowTemplateDetailProjection()}
                FROM tbl_WKF_WorkFlowTemplateDetail  
                WHERE WorkFlowTemplateID = ?
                AND Complete = 1  
                AND Active = 1  
                ORDER BY SortOrder ASC  
                LIMIT 1";
        return await GetItemAsync<WorkFlowTemplateDetail>(query, workFlowTemplateId);
    }

    /// <summary>
    /// Selects by the Final flag, not the Closed column, taking the active final detail that comes
    /// first by SortOrder.
    /// </summary>
    public async Task<WorkFlowTemplateDetail> GetClosedWorkFlowTemplateDetail(long workFlowTemplateId)
    {
        string query = $@"
                SELECT {GetWorkFlowTemplateDetailProjection()}  
                FROM tbl_WKF_WorkFlowTemplateDetail  
                WHERE WorkFlowTemplateID = ?
                AND Final = 1  
                AND Active = 1  
                ORDER BY SortOrder ASC  
                LIMIT 1";
        return await GetItemAsync<WorkFlowTemplateDetail>(query, workFlowTemplateId);
    }

    public async Task<WorkFlowTemplateDetail> GetWorkFlowTemplateDetailFromProcessTaskWorkFlowId(string workFlowId)
    {
        // The subquery finds the detail id linked to the process task workflow. Without ORDER BY,
        // which row LIMIT 1 keeps is unspecified when several match.
        string query = $@"
                SELECT {GetWorkFlowTemplateDetailProjection()}  
                FROM tbl_WKF_WorkFlowTemplateDetail  
                WHERE WorkFlowTemplateDetailID IN
                (
                    SELECT WorkFlowTemplateDetailID
                    FROM tbl_TSK_ProcessWorkFlow
                    WHERE WorkFlowID = ?
                )
                LIMIT 1";
        return await GetItemAsync<WorkFlowTemplateDetail>(query, workFlowId);
    }
}
