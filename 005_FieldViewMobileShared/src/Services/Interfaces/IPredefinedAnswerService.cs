/*
 * Declares asynchronous reads of predefined answers by group, either flat or hierarchical. It also
 * declares reads of one answer by identifier and of the group itself.
 */
namespace FieldViewMobile.Shared.Services.Interfaces;

public interface IPredefinedAnswerService
{
    Task<List<Models.PredefinedAnswer>> GetPredefinedAnswersAsync(long predefinedAnswerGroupId, bool includeEmptyRow = true);
    Task<List<Models.PredefinedAnswer>> GetHierarchicalPredefinedAnswersAsync(long predefinedAnswerGroupId);
    Task<Models.PredefinedAnswer> GetPredefinedAnswerAsync(long predefinedAnswerId);
    Task<Models.PredefinedAnswerGroup> GetGroup(long predefinedAnswerGroup);
}
