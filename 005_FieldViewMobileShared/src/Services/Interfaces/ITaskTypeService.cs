/*
 * Reads task types, either one by its id or all of them.
 */
using FieldViewMobile.Shared.Models;
using System.Collections.Generic;
using System.Threading.Tasks;

namespace FieldViewMobile.Shared.Services.Interfaces;

public interface ITaskTypeService
{
	Task<TaskType> GetTaskType(long taskTypeId);
	Task<List<TaskType>> GetTaskTypes();
}
