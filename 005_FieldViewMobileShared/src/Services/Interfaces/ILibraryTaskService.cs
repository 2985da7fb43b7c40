/*
 * Declares asynchronous library task operations: listing packages, listing tasks by package
 * description, saving a TaskPoi, and checking existence by description, issued-to organisation and
 * package.
 */
using FieldViewMobile.Shared.Models;

namespace FieldViewMobile.Shared.Services.Interfaces;

public interface ILibraryTaskService
{
    Task<List<Package>> GetPackageNamesForLibraryTasksAsync();
    Task<List<LibraryTask>> GetLibraryTasks(string packageDescription);
    Task<OperationResult<TaskPoi>> SaveLibraryTask(TaskPoi task);
    Task<bool> GetLibraryTaskExistsAsync(string description, long issuedToOrganisationId, long packageId);
}
