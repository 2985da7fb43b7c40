/*
 * Declares one asynchronous lookup that returns the Setting model for a setting name.
 */
using System.Threading.Tasks;

namespace FieldViewMobile.Shared.Services.Interfaces
{
    public interface IEnvironmentSettingsService
    {
        Task<Models.Setting> GetEnvironmentSetting(string settingName);
    }
}
