/*
 * Turns the current user held in P2D2 into the shared User model, returning a finished task.
 */
using FieldViewMobile.Shared.Models;
using FieldViewMobile.Shared.Services.Interfaces;
using System.Threading.Tasks;

namespace FieldViewMobile.Droid.MvxServices
{
    public partial class SessionService : ISessionService
    {
        public Task<User> GetCurrentUserAsync()
        {
            var user = Com.Obratra.Fieldview.P2D2.CurrentUser;

            if (user == null)
                return Task.FromResult<User>(null);

            // OrganisationId is cast to long to fit the model; when there is no current user, the
            // task's result is null rather than an error.
            return Task.FromResult(new User
            {
                UserID = user.UserId,
                OrganisationID = (long)user.OrganisationId,
                PersonID = user.PersonId,
                FullName = user.Fullname,
                JobTitle = user.JobTitle,
                LoginName = user.Username
            });
        }
    }
}
