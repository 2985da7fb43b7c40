/*
 * Declares asynchronous reads of a boolean project setting by name and of the Setting entries for
 * the overnight sync schedule.
 */
using System.Threading.Tasks;
using FieldViewMobile.Shared.Models;
using System.Collections.Generic;

namespace FieldViewMobile.Shared.Services.Interfaces;

public interface IProjectSettingsService
{
    Task<bool> GetProjectSetting(string settingName);
    Task<IEnumerable<Setting>> GetOvernightSyncScheduleSettings();
}
