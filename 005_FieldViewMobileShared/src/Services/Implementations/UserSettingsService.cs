/*
 * Reads and changes the current session user's rows in tbl_SET_Setting. Each call loads all of
 * that user's settings into a dictionary keyed by setting name, then reads or changes one entry.
 * Reads fall back to a default when a row is missing, while updates only change rows that already
 * exist and return false otherwise. When there is no current user the dictionary is empty, so
 * reads return defaults and updates return false.
 */
using System.Collections.Generic;
using System.Threading.Tasks;
using FieldViewMobile.Shared.Models;
using FieldViewMobile.Shared.Services.Interfaces;
using FieldViewMobile.Shared.Utils;
using FieldViewMobile.Shared.Utils.Database;

namespace FieldViewMobile.Shared.Services.Implementations
{
    public class UserSettingsService : BaseService, IUserSettingsService
    {
        private const string ShowLocationTreeCountsSetting = "ViewLocationTreeCounts";
        private const bool ShowLocationTreeCountsDefault = true;
        private const string ShowIssuedToMeSetting = "IssuedToMe";

        /// <inheritdoc />
        public async Task<string> GetShowIssuedToMeSetting()
        {
            var settings = await GetSettingsForCurrentUser();

            if (!settings.ContainsKey(ShowIssuedToMeSetting))
            {
                // The value "0" is returned both when the row is absent and, on the next lines,
                // when it holds null or an empty string.
                return "0";
            }

            string value = settings[ShowIssuedToMeSetting]?.SettingValue;
            return string.IsNullOrEmpty(value) ? "0" : value;
        }

        public Task<bool> GetShowLocationTreeCountsSetting()
        {
            return GetBooleanSettingForCurrentUser(ShowLocationTreeCountsSetting, ShowLocationTreeCountsDefault);
        }

        private async Task<Dictionary<string, Setting>> GetSettingsForCurrentUser()
        {
            // Get the current user
            var sessionService = SharedContainer.Container.Resolve<ISessionService>();
            var user = await sessionService.GetCurrentUserAsync();

            if (user == null)
            {
                // Returning an empty dictionary instead of null lets every caller use ContainsKey
                // without a null check.
                return new Dictionary<string, Setting>();
            }

            var userId = user.UserID;

            // Get the settings for that user
            return await GetSettings(userId);
        }

        private async Task<bool> GetBooleanSettingForCurrentUser(string settingName, bool settingDefaultValue)
        {
            var settings = await GetSettingsForCurrentUser();

            if (!settings.ContainsKey(settingName))
            {
                return settingDefaultValue;
            }

            Setting setting = settings[settingName];
            // The default applies only when the dictionary entry itself is null. A row that exists
            // always supplies its BooleanSettingValue.
            return setting?.BooleanSettingValue ?? settingDefaultValue;
        }

        public async Task<bool> UpdateShowIssuedToMeSetting(string updatedValue)
        {
            var settings = await GetSettingsForCurrentUser();

            if (!settings.ContainsKey(ShowIssuedToMeSetting))
            {
                return false;
            }

            Setting setting = settings[ShowIssuedToMeSetting];
            // The dictionary is rebuilt on every call, so changing this Setting object affects
            // nothing except the row written next.
            setting.SettingValue = updatedValue;
            return await UpdateSetting(setting);
        }

        public Task<bool> UpdateShowLocationTreeCountsSetting(bool updatedValue)
        {
            return UpdateBooleanSetting(ShowLocationTreeCountsSetting, updatedValue);
        }

        private async Task<bool> UpdateBooleanSetting(string settingName, bool settingValue)
        {
            var settings = await GetSettingsForCurrentUser();

            if (!settings.ContainsKey(settingName))
            {
                return false;
            }

            Setting setting = settings[settingName];
            setting.BooleanSettingValue = settingValue;
            return await UpdateSetting(setting);
        }

        private async Task<Dictionary<string, Setting>> GetSettings(long userId)
        {
            // Get the settings list 
            List<Setting> settings = await QueryAsync<Setting>(@"SELECT *
                                                       FROM tbl_SET_Setting
                                                       WHERE UserID = ?", userId);

            // Convert it into a dictionary indexed by setting name
            var dictSettings = new Dictionary<string, Setting>();
            foreach (Setting setting in settings)
            {
                // If two rows share a SettingName, the later row in the query result replaces the
                // earlier one.
                dictSettings[setting.SettingName] = setting;
            }

            return dictSettings;
        }

        private Task<bool> UpdateSetting(Setting setting)
        {
            var userValues = new ContentValues();

            userValues.Put("SettingValue", setting.SettingValue);
            userValues.Put("LastModified", DateUtil.GetCurrentUtcDateTimeString());

            // Only SettingValue and LastModified are written. The row is matched by UserID and
            // SettingName, both passed as strings.
            return Update("tbl_SET_Setting", userValues, "UserID = ? AND SettingName = ?", new string[] { setting.UserID.ToString(), setting.SettingName }, true);
        }
    }
}
