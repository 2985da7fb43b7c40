/*
 * Reads and updates two user settings: location tree count visibility as a bool, and the
 * issued-to-me setting as a string.
 */
using System.Threading.Tasks;

namespace FieldViewMobile.Shared.Services.Interfaces;

public interface IUserSettingsService
{
    Task<bool> GetShowLocationTreeCountsSetting();
    Task<bool> UpdateShowLocationTreeCountsSetting(bool updatedValue);
	Task<string> GetShowIssuedToMeSetting();
    Task<bool> UpdateShowIssuedToMeSetting(string updatedValue);
}
