/*
 * Declares asynchronous process reads scoped by element and narrowed by a Filter, and reads of
 * task groups per process. It also declares updates of a process task's workflow and its actual
 * dates.
 */
namespace FieldViewMobile.Shared.Services.Interfaces;

public interface IProcessService
{
    Task<List<Models.Process>> GetProcessListAsync(long elementId, Models.Filter filter);
    Task<Models.Process> GetProcessAsync(long elementId, long processId, Models.Filter filter);
    Task<List<Models.ProcessTaskGroup>> GetProcessTaskGroupsAsync(long processId);
    Task<List<Models.ProcessTask>> GetProcessTasksAsync(long elementId, long processId, Models.Filter filter);
    Task<bool> UpdateProcessTaskWorkFlow(string taskId, string workFlowId);
    /// <summary>
    /// The start and finish dates are passed as strings.
    /// </summary>
    Task<bool> UpdateProcessTaskDates(string taskId, string actualStartDate, string actualFinishDate);
}
