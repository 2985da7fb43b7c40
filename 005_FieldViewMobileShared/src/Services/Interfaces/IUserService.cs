using FieldViewMobile.Shared.Models;
using System.Collections.Generic;
using System.Threading.Tasks;

namespace FieldViewMobile.Shared.Services.Interfaces;

/// <summary>
/// User lookups, plus recording a login event for a given user id.
/// </summary>
public interface IUserService
{
	Task<List<User>> GetUsersAsync();
	Task<User> GetUserAsync(long userId);

	/// <summary>
	///     Record a user login event.
	/// </summary>
	Task<bool> RecordUserLogin(long userId);
}
