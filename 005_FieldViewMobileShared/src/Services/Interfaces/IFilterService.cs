/*
 * Declares synchronous set, clear and get calls for a current Filter, and asynchronous providers
 * of FilterItem lists. The providers fall into four groups: tasks, forms, processes and assets.
 * Every list is keyed by long identifiers except the two issued-to-user lists, which use string
 * keys.
 */
namespace FieldViewMobile.Shared.Services.Interfaces;

public interface IFilterService
{
    /// <summary>
    /// These three calls are synchronous, unlike the item providers below, so the current filter
    /// can be changed or read without awaiting.
    /// </summary>
    void SetCurrentFilter(Models.Filter filter);
    void ClearCurrentFilter();
    Models.Filter GetCurrentFilter();

    Task<List<Models.FilterItem<long>>> GetTaskWorkFlowFilterItemsAsync();
    Task<List<Models.FilterItem<long>>> GetTaskTypeFilterItemsAsync();
    Task<List<Models.FilterItem<long>>> GetTaskPackageFilterItemsAsync();
    Task<List<Models.FilterItem<long>>> GetTaskPriorityFilterItemsAsync();
    Task<List<Models.FilterItem<long>>> GetTaskIssuedToOrganisationFilterItemsAsync();
    /// <summary>
    /// Issued-to-user task items are keyed by string, while the issued-by-user list below is keyed
    /// by long. Code that merges the two lists must handle both key types.
    /// </summary>
    Task<List<Models.FilterItem<string>>> GetTaskIssuedToUserFilterItemsAsync();
    Task<List<Models.FilterItem<long>>> GetTaskIssuedByOrganisationFilterItemsAsync();
    Task<List<Models.FilterItem<long>>> GetTaskIssuedByUserFilterItemsAsync();

    /// <summary>
    /// The form group has no issued-to-user provider, but it adds a form name provider.
    /// </summary>
    Task<List<Models.FilterItem<long>>> GetFormWorkFlowFilterItemsAsync();
    Task<List<Models.FilterItem<long>>> GetFormTypeFilterItemsAsync();
    Task<List<Models.FilterItem<long>>> GetFormNameFilterItemsAsync();
    Task<List<Models.FilterItem<long>>> GetFormIssuedToOrganisationFilterItemsAsync();
    Task<List<Models.FilterItem<long>>> GetFormIssuedByOrganisationFilterItemsAsync();
    Task<List<Models.FilterItem<long>>> GetFormIssuedByUserFilterItemsAsync();

    /// <summary>
    /// The process group has no workflow or issued-by-user provider, and its issued-to-user list is
    /// string-keyed like the task one.
    /// </summary>
    Task<List<Models.FilterItem<long>>> GetProcessNameFilterItemsAsync();
    Task<List<Models.FilterItem<long>>> GetProcessPackageFilterItemsAsync();
    Task<List<Models.FilterItem<long>>> GetProcessIssuedToOrganisationFilterItemsAsync();
    Task<List<Models.FilterItem<string>>> GetProcessIssuedToUserFilterItemsAsync();
    Task<List<Models.FilterItem<long>>> GetProcessIssuedByOrganisationFilterItemsAsync();

    /// <summary>
    /// Every asset provider is keyed by long, and the group adds a classification list.
    /// </summary>
    Task<List<Models.FilterItem<long>>> GetAssetWorkFlowFilterItemsAsync();
    Task<List<Models.FilterItem<long>>> GetAssetIssuedToOrganisationFilterItemsAsync();
    Task<List<Models.FilterItem<long>>> GetAssetIssuedByOrganisationFilterItemsAsync();
    Task<List<Models.FilterItem<long>>> GetAssetClassificationFilterItemsAsync();
}
