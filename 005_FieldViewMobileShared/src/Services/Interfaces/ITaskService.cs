/*
 * Data contract for TaskPoi records. Inserts and updates return OperationResult wrappers, while
 * reads fetch tasks by id, parent, element or table group row, or through a Filter. Lookup lists
 * for fields, priorities and scores are keyed by task type. The contract also keeps recently used
 * tasks per user, re-parents tasks, links them to workflows and checks whether a user may view a
 * task.
 */
using System.Collections.Generic;
using System.Threading.Tasks;
using FieldViewMobile.Shared.Models;

namespace FieldViewMobile.Shared.Services.Interfaces;

public interface ITaskService
{
	Task<OperationResult<TaskPoi>> InsertTask(TaskPoi task);
	Task<OperationResult<TaskPoi>> UpdateTask(TaskPoi task);
	Task<OperationResult<TaskPoi>> UpdateProcessTask(TaskPoi task);
	Task<OperationResult<RecentTask>> InsertRecentTask(RecentTask recentTask);
	Task<OperationResult<RecentTask>> UpdateLastUsageDate(RecentTask recentTask);
	Task<List<TaskPoi>> GetChildTasks(string parentId);

	/// <summary>
	///     Gets any tasks associated with the element
	/// </summary>
	Task<List<TaskPoi>> GetChildTasksForElement(long elementId);
	Task<List<TaskPoi>> GetChildTasksForTableGroupRow(string parentId);

	/// <summary>
	///     Gets all tasks that a user has access to
	/// </summary>
	Task<List<TaskPoi>> GetTaskList(long elementId, Filter filter);
	Task<TaskPoi> GetTask(string taskId);
	Task<ProcessTask> GetProcessTask(string taskId);
	Task<List<TaskTypeField>> GetTaskTypeFields(long taskTypeId);
	Task<List<Cause>> GetCauses();
	Task<List<Priority>> GetPriorities(long taskTypeId);
	Task<List<Score>> GetScores(long taskTypeId);
	/// <summary>
	/// limit caps how many recent tasks are returned for userId.
	/// </summary>
	Task<List<RecentTask>> GetRecentTasks(long userId, int limit);
	Task<RecentTask> FindExistingRecentTask(RecentTask recentTask);
	/// <summary>
	/// The default target finish date depends on the task type, the issued-to organisation and the
	/// package description together.
	/// </summary>
	Task<System.DateTime> GetDefaultTargetFinishDate(long taskTypeId,
		long issuedToOrganisationId, string packageDescription);
	Task<bool> UpdateWorkFlow(string taskId, string workFlowId);
	/// <summary>
	/// parentTypeId travels with parentId to state what kind of parent the task is moved under.
	/// </summary>
	Task<bool> UpdateParent(string taskId, string parentId, long parentTypeId);
	/// <summary>
	/// partialId is a fragment of a task id, and matches come back as FindResultItem rather than
	/// TaskPoi.
	/// </summary>
	Task<List<FindResultItem>> FindMatchingTasks(string partialId);

	Task<List<ListViewItem>> GetListViewList(long elementId, Filter filter);

	/// <summary>
	///     Confirm that a user has rights to see a task
	/// </summary>
	Task<bool> UserCanViewTask(string taskId);
}
