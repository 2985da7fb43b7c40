/*
 * Declares the session's current user and project, each read asynchronously and set or cleared
 * with synchronous calls.
 */
using FieldViewMobile.Shared.Models;
using System.Threading.Tasks;

namespace FieldViewMobile.Shared.Services.Interfaces;

public interface ISessionService
{
    Task<User> GetCurrentUserAsync();
    Task<Project> GetCurrentProjectAsync();
    void SetCurrentUser(User user);
    void ClearCurrentUser();
    void SetCurrentProject(Project project);
    void ClearCurrentProject();
}
