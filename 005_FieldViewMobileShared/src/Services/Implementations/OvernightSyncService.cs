/*
 * Works out when this device next runs an overnight data sync and, when a run is due, acts on the
 * server's answer. The platform service supplies schedule settings as pipe-separated strings,
 * which are parsed into windows, and it also starts, reschedules and cancels the runs. For each
 * direction the window that opens soonest is chosen and a random second inside it becomes the next
 * run time. RunOvernightSync sets that next time before it acts on the response, so a new schedule
 * exists even if the sync fails. During a sync a connectivity handler can cancel it when Wi-Fi
 * drops, and it is detached once StartSync ends.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Threading.Tasks;
using FieldViewMobile.Shared.Models;
using FieldViewMobile.Shared.Services.Interfaces;
using FieldViewMobileAPI.DTOs;
using Microsoft.Maui.ApplicationModel;
using Microsoft.Maui.Networking;

namespace FieldViewMobile.Shared.Services.Implementations
{
	public class OvernightSyncService : IOvernightSyncService
	{
		/// <summary>
		/// One schedule setting split into its four text fields; start and end times stay as
		/// strings until GetNextDateTimeForTime parses them.
		/// </summary>
		private class ParsedSettingValue
		{
			public string Platform { get; set; }
			public string Direction { get; set; }
			public string StartTime { get; set; }
			public string EndTime { get; set; }
		}

		/// <summary>
		/// The telemetry service is looked up in the shared container only when the first event is
		/// tracked, not when this service is built.
		/// </summary>
		private readonly Lazy<ISharedTelemetryService> lazySharedTelemetryService = new Lazy<ISharedTelemetryService>(SharedContainer.Container.Resolve<ISharedTelemetryService>);

		/// <summary>
		/// uploadOnly selects the "Upload" or "Download" direction. A null response matches no case
		/// below, so only the rescheduling runs.
		/// </summary>
		public async Task RunOvernightSync(bool uploadOnly, OvernightSyncResponseDto response)
		{
			lazySharedTelemetryService.Value.TrackEvent(new TelemetryEvent
			{
				Category = "OvernightSync",
				Action = "Running",
				Data = new Dictionary<string, string>
				{
					{ "IsUploadOnly", uploadOnly.ToString() },
					{ "ApiResponse", response?.Response ?? "" },
					{ "IsMainThread", MainThread.IsMainThread.ToString() },
				},
			});

			var syncType = uploadOnly ? "Upload" : "Download";
			var platformService = SharedContainer.Container.Resolve<IPlatformOvernightSyncService>();
			var allSettings = await ParseSettings(platformService);
			// currentlyRunning is true here because this call comes from inside a run.
			ScheduleNextOvernightSync(platformService, allSettings, syncType, true);

			// Values other than the three cases need no action beyond the rescheduling above.
			switch (response?.Response)
			{
				case "SyncNow":
					try
					{
						// GetDeviceIdsFromSettings may attach the Wi-Fi-loss handler before
						// StartSync begins. The finally block detaches it whether the sync
						// completes or throws.
						await platformService.StartSync(uploadOnly, GetDeviceIdsFromSettings(response.DeviceSettings));
					}
					finally
					{
						Connectivity.ConnectivityChanged -= Connectivity_ConnectivityChanged;
					}
					break;
				case "TryAfter":
					// Extra is read in the invariant culture, and a time with no offset is taken
					// as UTC. It is then converted to local time for the platform scheduler.
					var nextDate = DateTime
						.Parse(response.Extra, CultureInfo.InvariantCulture, DateTimeStyles.AssumeUniversal | DateTimeStyles.AdjustToUniversal)
						.ToLocalTime();
					TrackScheduleEvent(syncType, nextDate);
					// This sets a second schedule for the same direction, after the randomised one
					// set above, using the time the server gave.
					platformService.RescheduleOvernightSync(syncType, nextDate, true, false);
					break;
				case "NotToday":
					break;
			}
		}

		/// <summary>
		/// When any device is Wi-Fi-only and Wi-Fi is up, every device is kept and the handler
		/// watches for Wi-Fi loss. With no Wi-Fi, only the Wi-Fi-only devices are dropped, and each
		/// one is logged as not qualified. The IDs come back as a lazy sequence over
		/// deviceSettings. A null deviceSettings throws at Any.
		/// </summary>
		private IEnumerable<int> GetDeviceIdsFromSettings(IEnumerable<OvernightSyncResponseDto.DeviceSetting> deviceSettings)
		{
			var enabledDeviceSettings = deviceSettings;
			if (deviceSettings.Any(x => x.UseWifiOnlyForOvernightSync))
			{
				if (Connectivity.ConnectionProfiles.Contains(ConnectionProfile.WiFi))
				{
					Connectivity.ConnectivityChanged += Connectivity_ConnectivityChanged;
				}
				else
				{
					enabledDeviceSettings = deviceSettings.Where(x => !x.UseWifiOnlyForOvernightSync);
					foreach (var deviceSetting in deviceSettings.Where(x => x.UseWifiOnlyForOvernightSync))
					{
						lazySharedTelemetryService.Value.TrackEvent(new TelemetryEvent
						{
							Category = "OvernightSync",
							Action = "ProjectSelection",
							Data = new Dictionary<string, string>
							{
								{ "IsQualified", (false).ToString() },
								{ "NotQualifiedReason", "WifiOnlyButNoWifi" },
								{ "Device ID", deviceSetting.DeviceId.ToString() },
							},
						});
					}
				}
			}
			return enabledDeviceSettings.Select(x => x.DeviceId);
		}

		/// <summary>
		/// This runs on every connectivity change but cancels only when the new profiles no longer
		/// include Wi-Fi.
		/// </summary>
		private void Connectivity_ConnectivityChanged(object sender, ConnectivityChangedEventArgs e)
		{
			if (!e.ConnectionProfiles.Contains(ConnectionProfile.WiFi))
			{
				lazySharedTelemetryService.Value.TrackEvent(new TelemetryEvent
				{
					Category = "OvernightSync",
					Action = "LostWifi",
				});

				var platformOvernightSyncService = SharedContainer.Container.Resolve<IPlatformOvernightSyncService>();
				platformOvernightSyncService.CancelSyncForLostWifi();
			}
		}

		/// <summary>
		/// Expects at least four '|'-separated parts; fewer throw IndexOutOfRangeException, and any
		/// extra parts are ignored.
		/// </summary>
		private ParsedSettingValue ParseSettingValue(string settingValue)
		{
			var splitSetting = settingValue.Split('|');
			return new ParsedSettingValue
			{
				Platform = splitSetting[0],
				Direction = splitSetting[1],
				StartTime = splitSetting[2],
				EndTime = splitSetting[3],
			};
		}

		/// <summary>
		/// A manual schedule at the next occurrence of time. Unlike the automatic paths, the last
		/// flag is true and no window or randomisation is used.
		/// </summary>
		public void ScheduleManualOvernightSync(bool uploadOnly, string time)
		{
			var syncType = uploadOnly ? "Upload" : "Download";
			var nextDate = GetNextDateTimeForTime(time, DateTime.Now);
			var platformOvernightSyncService = SharedContainer.Container.Resolve<IPlatformOvernightSyncService>();
			TrackScheduleEvent(syncType, nextDate);
			platformOvernightSyncService.RescheduleOvernightSync(syncType, nextDate, false, true);
		}

		/// <summary>
		/// Select is lazy, so the settings are parsed again each time the result is enumerated.
		/// </summary>
		private async Task<IEnumerable<ParsedSettingValue>> ParseSettings(IPlatformOvernightSyncService platformService)
		{
			return (await platformService.GetOvernightSyncScheduleSettings()).Select(ParseSettingValue);
		}

		/// <summary>
		/// Sets the next upload and download runs from outside a running sync.
		/// </summary>
		public async Task ScheduleOvernightSyncs()
		{
			var platformService = SharedContainer.Container.Resolve<IPlatformOvernightSyncService>();
			var allSettings = await ParseSettings(platformService);
			ScheduleNextOvernightSync(platformService, allSettings, "Upload", false);
			ScheduleNextOvernightSync(platformService, allSettings, "Download", false);
		}
		/// <summary>
		/// Hours come from the first ':' part and minutes from the last. A time not strictly after
		/// mustBeAfter rolls to the next day. Example: "02:30" with mustBeAfter at 03:00 gives
		/// 02:30 tomorrow, and with mustBeAfter at 02:30 it also gives tomorrow.
		/// </summary>
		private DateTime GetNextDateTimeForTime(string time, DateTime mustBeAfter)
		{
			var splitTime = time.Split(':').Select(x => int.Parse(x));
			var todayResult = mustBeAfter.Date.AddHours(splitTime.First()).AddMinutes(splitTime.Last());
			if (todayResult <= mustBeAfter)
			{
				return todayResult.AddDays(1);
			}
			else
			{
				return todayResult;
			}
		}
		private void ScheduleNextOvernightSync(IPlatformOvernightSyncService platformService, IEnumerable<ParsedSettingValue> allSettings, string direction, bool currentlyRunning)
		{
			// Download runs are scheduled from settings whose direction is "Full". Any value other
			// than "Upload" maps to "Full".
			var scheduledDirection = direction.Equals("Upload") ? "Upload" : "Full";
			var settingsForDirection = allSettings.Where(x => x.Direction.Equals(scheduledDirection));
			// With no window for this direction, the platform is given a null time.
			if (!settingsForDirection.Any())
			{
				TrackScheduleEvent(direction, null);
				platformService.RescheduleOvernightSync(direction, null, currentlyRunning, false);
				return;
			}
			var random = new Random();
			// The window whose start comes soonest from now is chosen, measured from the current
			// moment.
			var soonestSettingForDirection = settingsForDirection
				.OrderBy(x => GetNextDateTimeForTime(x.StartTime, DateTime.Now))
				.First();
			var nextStartTimeForSetting = GetNextDateTimeForTime(soonestSettingForDirection.StartTime, DateTime.Now);
			// The end is measured from the start, so a window that crosses midnight works.
			// Example: start 23:00 and end 02:00 give an end on the next day and a window of 10800
			// seconds. An end equal to the start rolls a full day, giving 86400 seconds.
			var nextEndTimeForSetting = GetNextDateTimeForTime(soonestSettingForDirection.EndTime, nextStartTimeForSetting);
			var timeWindow = nextEndTimeForSetting - nextStartTimeForSetting;

			var totalSecondsInWindow = (int)Math.Floor(timeWindow.TotalSeconds);
			// Random.Next returns a whole second from 0 up to, but not including, the window
			// length.
			var randomNumberOfSecondIntoWindow = random.Next(totalSecondsInWindow);
			var targetSyncDateTime = nextStartTimeForSetting.AddSeconds(randomNumberOfSecondIntoWindow);
			TrackScheduleEvent(direction, targetSyncDateTime);
			platformService.RescheduleOvernightSync(direction, targetSyncDateTime, currentlyRunning, false);
		}

		/// <summary>
		/// ScheduledTime is formatted with the current culture, and an empty string means no
		/// schedule.
		/// </summary>
		private void TrackScheduleEvent(string direction, DateTime? scheduleTime)
		{
			lazySharedTelemetryService.Value.TrackEvent(new TelemetryEvent
			{
				Category = "OvernightSync",
				Action = "Scheduled",
				Data = new Dictionary<string, string>
				{
					{ "IsUploadOnly", direction.Equals("Upload").ToString() },
					{ "ScheduledTime", scheduleTime.HasValue ? scheduleTime.ToString() : ""},
				},
			});
		}
	}
}
