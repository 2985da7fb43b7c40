/*
 * Declares asynchronous saving of one Distribution or a list of them, each wrapped in
 * OperationResult, and reads of the persons and organisations for a form identifier.
 */
namespace FieldViewMobile.Shared.Services.Interfaces;

public interface IDistributionService
{
    Task<Models.OperationResult<Models.Distribution>> SaveDistribution(Models.Distribution distribution);
    Task<Models.OperationResult<List<Models.Distribution>>> SaveDistributionList(List<Models.Distribution> distributionList);
    Task<List<Models.DistributionPerson>> GetDistributionPersons(string formId);
    Task<List<Models.DistributionOrganisation>> GetDistributionOrganisations(string formId);
    /// <summary>
    /// Takes the workflow template detail, form and user identifiers, and reports the outcome as a
    /// boolean.
    /// </summary>
    Task<bool> PopulateDistributionOnWorkflowChange(long workFlowTemplateDetailId, string formId, long userId);
}
