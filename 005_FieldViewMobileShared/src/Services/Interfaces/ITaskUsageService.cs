/*
 * Saves task usage records, returning an OperationResult, and lists the stored usage records for a
 * given user.
 */
using FieldViewMobile.Shared.Models;
using System.Collections.Generic;
using System.Threading.Tasks;

namespace FieldViewMobile.Shared.Services.Interfaces;

public interface ITaskUsageService
{
	Task<OperationResult<TaskUsage>> SaveTaskUsage(TaskUsage taskUsage);
	Task<List<TaskUsage>> GetTaskUsageForUser(long userId);
}
