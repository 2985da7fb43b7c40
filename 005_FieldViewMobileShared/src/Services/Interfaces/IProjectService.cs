/*
 * Declares asynchronous reads of the current project and of the last sync date as a string, and
 * the saving of a ProjectPerson.
 */
namespace FieldViewMobile.Shared.Services.Interfaces;

public interface IProjectService
{
    Task<Models.Project> GetCurrentProjectAsync();
    Task<string> GetLastSyncDate();
    Task<Models.OperationResult<Models.ProjectPerson>> SaveProjectPerson(Models.ProjectPerson projectPerson);
}
