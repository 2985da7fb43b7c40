/*
 * Reads project-wide settings from tbl_SET_Setting: on/off flags looked up by name, and the rows
 * that describe the overnight sync schedule.
 */
using FieldViewMobile.Shared.Models;
using FieldViewMobile.Shared.Services.Interfaces;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;

namespace FieldViewMobile.Shared.Services.Implementations
{
    public class ProjectSettingsService : BaseService, IProjectSettingsService
    {
        public const string StampPhototsWithDateSetting = "StampPhotosWithDate";
        public const string StampPhotosWithGPSSetting = "StampPhotosWithGPS";

        public async Task<bool> GetProjectSetting(string settingName)
        {
            // COUNT gives the number of rows with this name whose value is exactly '1'. Casting it
            // to text lets it fill the SettingValue column of a Setting. The outcome is read from
            // BooleanSettingValue, and the method returns false if no Setting comes back.
            var query =
                "SELECT CAST(COUNT(*) AS text) AS SettingValue\n" +
                "FROM tbl_SET_Setting\n" +
                "WHERE SettingName = ?\n" +
                "AND SettingValue = '1'";

            Setting setting = (await QueryAsync<Setting>(query, settingName)).FirstOrDefault();

            return setting?.BooleanSettingValue ?? false;
        }

        public async Task<IEnumerable<Setting>> GetOvernightSyncScheduleSettings()
        {
            // Keeps only schedule rows whose value starts with "Any|" or "iOS|", so entries tagged
            // for other platforms are skipped.
            var query =
                "SELECT * " +
                "FROM tbl_SET_Setting\n" +
                "WHERE SettingName LIKE 'OvernightSyncSchedule'\n" +
                "AND (SettingValue LIKE 'Any|%'\n" +
                "  OR SettingValue LIKE 'iOS|%');";

            return await QueryAsync<Setting>(query);
        }
    }
}
