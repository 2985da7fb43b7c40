using FieldViewMobile.Shared.Models;
using System.Collections.Generic;
using System.Threading.Tasks;

namespace FieldViewMobile.Shared.Services.Interfaces;

/// <summary>
/// Workflow persistence and template queries; process workflows are saved separately so the
/// workflow set when the task was created is not overwritten.
/// </summary>
public interface IWorkFlowService
{
    /// <summary>
    /// Inserts or updates a workflow for the current user
    /// </summary>
    Task<OperationResult<WorkFlow>> SaveWorkflow(WorkFlow workFlow);

    /// <summary>
    /// Inserts or updates a task process workflow
    /// This has to be a separate method to avoid overriding the workflow set to start when the task was created
    /// when the process worfklow is started
    /// </summary>
    Task<OperationResult<WorkFlow>> SaveProcessTaskWorkFlow(WorkFlow workFlow);

    /// <summary>
    /// Get the first activity detail in the workflow template, this will be used to determine the activity to start the workflow with
    /// </summary>
    Task<WorkFlowTemplateDetail> GetFirstDetailInTemplate(long workFlowTemplateId);

    /// <summary>
    /// Gets all the detail in the workflow based on setting for Add,Edit,View,Sign 
    /// </summary>
    Task<List<WorkFlowTemplateDetail>> GetFormWorkFlowTemplateDetails(long workFlowTemplateId, long currentWorkflowTemplateDetailId);

    /// <summary>
    /// Gets the workflow template for a task based on the current user organisation, or taskIssuedByOrganisationId, or taskIssuedToOrganisationId
    /// </summary>
    Task<List<WorkFlowTemplateDetail>> GetTaskWorkFlowTemplateDetails(long workFlowTemplateId, long currentWorkflowTemplateDetailId, long userOrganisationId, long taskIssuedByOrganisationId, long taskIssuedToOrganisationId);

    /// <summary>
    /// Returns all the detail activities at the task leaf level, useful for inserting a new task process to the first activity only at attachment
    /// </summary>
    Task<List<WorkFlowTemplateDetail>> GetElementWorkFlowTemplateDetails(long workFlowTemplateId,
        long currentWorkflowTemplateDetailId);

    /// <summary>
    /// Updates the parent element for all the tasks and processes attached to a specified workflow
    /// This method is used when a workflow is created before it has been saved, and needs to be updated once the parent element is known
    /// </summary>
    Task<bool> UpdateParent(string workFlowId, string parentId, int parentTypeId);

    /// <summary>
    /// Inserts or updates a new signature for any signable activity. The SignedCertificate will become stale on any changes
    /// When querying for the status of a workflow, only the most recent valid signature is considered
    /// </summary>
    Task<OperationResult<WorkFlowSignature>> SaveWorkFlowSignature(WorkFlowSignature workFlowSignature);
    
    /// <summary>
    /// Returns the first available (in order) COMPLETE activity in the workflow
    /// This should be used to display the status of pauses in the workflow
    /// Takes forks into account, logical questions not yet been answered, and user workflow role
    /// </summary>
    Task<WorkFlowTemplateDetail> GetCompleteWorkFlowTemplateDetail(long workFlowTemplateId);

    /// <summary>
    /// Returns the first available (in order) INACTIVE activity in the workflow
    /// This is the point at which the workflow will complete
    /// If all activities up to this one are signed, this will mean that the workflow is complete and can be closed
    /// Takes forks into account, logical questions not yet been answered, and user workflow role
    /// </summary>
    Task<WorkFlowTemplateDetail> GetClosedWorkFlowTemplateDetail(long workFlowTemplateId);
    
    /// <summary>
    /// Resolves the template detail from the workflow id of a process task.
    /// </summary>
    Task<WorkFlowTemplateDetail> GetWorkFlowTemplateDetailFromProcessTaskWorkFlowId(string workFlowId);
}
