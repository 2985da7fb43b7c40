/*
 * Declares running the overnight sync with an OvernightSyncResponseDto, scheduling the syncs, and
 * scheduling a manual sync from a time string.
 */
using FieldViewMobileAPI.DTOs;

namespace FieldViewMobile.Shared.Services.Interfaces;

public interface IOvernightSyncService
{
    Task RunOvernightSync(bool uploadOnly, OvernightSyncResponseDto response);
    Task ScheduleOvernightSyncs();
    void ScheduleManualOvernightSync(bool uploadOnly, string time);
}
