/*
 * Looks up a single environment setting by name from tbl_SET_Setting; the public constants are
 * setting names that callers can pass.
 */
namespace FieldViewMobile.Shared.Services.Implementations;

using System.Linq;
using FieldViewMobile.Shared.Models;
using FieldViewMobile.Shared.Services.Interfaces;
public class EnvironmentSettingsService : BaseService, IEnvironmentSettingsService
{
    public const string MagicConstant = "MagicConstant";
    public const string MobileApiUrl = "MobileApiUrl";
    public const string DocumentUploadExtensions = "DocumentUploadExtensions";
    public const string WebBaseUrl = "WebBaseUrl";
    
    public async Task<Setting> GetEnvironmentSetting(string settingName)
    {
        // LIKE treats % and _ in settingName as wildcards. Only SettingValue is selected, so the
        // other Setting fields keep their defaults.
        var query = "SELECT SettingValue FROM tbl_SET_Setting WHERE SettingName LIKE ?";
        var settingList = await QueryAsync<Setting>(query, settingName);
        // FirstOrDefault returns null when no setting matches.
        return settingList.FirstOrDefault();
    }

}
