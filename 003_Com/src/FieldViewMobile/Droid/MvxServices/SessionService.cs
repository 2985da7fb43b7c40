/*
 * Gives shared code the current user from P2D2, converted to the shared User model.
 */
using System.Threading.Tasks;
using Com.Obratra.Fieldview;
using FieldViewMobile.Shared.Models;
using FieldViewMobile.Shared.Services.Interfaces;

namespace FieldViewMobile.Droid.MvxServices
{
    public class SessionService : ISessionService
    {
        public void ClearCurrentProject()
        {
            throw new System.NotImplementedException();
        }

        public void ClearCurrentUser()
        {
            throw new System.NotImplementedException();
        }

        public Task<Project> GetCurrentProjectAsync()
        {
            throw new System.NotImplementedException();
        }

        public Task<User> GetCurrentUserAsync()
        {
            // When no user is logged in, the result is a completed task holding null.
            var androidUser = P2D2.CurrentUser;

            if (androidUser == null)
                return Task.FromResult((User)null);

            // Only identity and display fields are copied: Fullname maps to FullName and Username
            // to LoginName. Credentials such as the password or PIN hash are not copied.
            var user = new User
            {
                UserID = androidUser.UserId,
                OrganisationID = androidUser.OrganisationId,
                PersonID = androidUser.PersonId,
                FullName = androidUser.Fullname,
                JobTitle = androidUser.JobTitle,
                LoginName = androidUser.Username,
            };

            return Task.FromResult(user);
        }

        public void SetCurrentProject(Project project)
        {
            throw new System.NotImplementedException();
        }

        public void SetCurrentUser(User user)
        {
            throw new System.NotImplementedException();
        }
    }
}
