/*
 * Declares the platform side of overnight sync: rescheduling by direction string and optional
 * time, reading schedule settings as strings, starting a sync for a set of device identifiers, and
 * cancelling on lost Wi-Fi.
 */
namespace FieldViewMobile.Shared.Services.Interfaces
{
    public interface IPlatformOvernightSyncService
    {
        /// <summary>
        /// scheduleTime may be null, and ignoreIdle defaults to false.
        /// </summary>
        void RescheduleOvernightSync(string direction, DateTime? scheduleTime, bool currentlyRunning, bool ignoreIdle = false);
        Task<IEnumerable<string>> GetOvernightSyncScheduleSettings();
        Task StartSync(bool uploadOnly, IEnumerable<int> deviceIds);
        void CancelSyncForLostWifi();
    }
}
