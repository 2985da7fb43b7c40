/*
 * Connects the platform job scheduler to the shared sync engine for overnight sync.
 * RescheduleOvernightSync enqueues one unique WorkManager job per direction, which runs
 * OvernightSyncWorker. StartSync passes this object to the sync manager as its front-end
 * callbacks. OvernightSyncStartingAllProjects saves the current user and project and takes the
 * database offline. OvernightSyncSelectedProjectCompleted later compares that saved user and
 * project with the reloaded ones and clears the login when they no longer match. Each stage
 * publishes a messenger message, and the start and stop stages send telemetry through one shared
 * tracker.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using FieldViewSync.Core.Interfaces;
using MvvmCross;
using FieldViewMobile.Shared.Services.Interfaces;
using FieldViewMobile.Droid.Workers;
using FieldViewMobile.Droid.Messages;
using FieldViewMobile.Shared.Enums;
using Android.Content;
using AndroidX.Work;
using FieldViewMobile.Droid.Utils;
using Com.Obratra.Fieldview;
using Com.Obratra.Fieldview.Provider.Database;
using FieldViewSync.Client.Utils;
using Com.Obratra.Fieldview.Util;
using FieldViewSync.Client;
using BRANELOR.Sync.Client;
using FieldView.Sync;
using FieldView.Utils;
using MvxMessenger = MvvmCross.Plugin.Messenger.IMvxMessenger;

namespace FieldViewMobile.Droid.MvxServices
{
	public class AndroidPlatformOvernightSyncService : IPlatformOvernightSyncService, IFrontEndCallbacks
	{
		/// <summary>
		/// One tracker, flagged as overnight, is shared by StartSync's timing and the Start and
		/// Stop events.
		/// </summary>
		private SyncTelemetryTracker _telemetryTracker = new SyncTelemetryTracker { IsOvernightSync = true };
		/// <summary>
		/// The messenger is resolved on first publish, not when this service is constructed.
		/// </summary>
		private readonly Lazy<MvxMessenger> _lazyMessenger = new Lazy<MvxMessenger>(Mvx.Resolve<MvxMessenger>);
		/// <summary>
		/// Combined with the direction: for example, "OvernightSync" + "Upload" gives
		/// "OvernightSyncUpload", so each direction has its own unique work chain.
		/// </summary>
		private const string OvernightSyncWorkUniqueNamePrefix = "OvernightSync";
		private const string UploadValue = "Upload";

		public Task<IEnumerable<string>> GetOvernightSyncScheduleSettings()
		{
			// Without a database, or with the sample database, there is no schedule to report.
			if (!DatabaseUtil.DatabaseExists() || SyncUtils.CheckForSampleDatabase())
			{
				return Task.FromResult(Enumerable.Empty<string>());
			}

			// The database must be online before the schedule settings are read from it.
			DatabaseUtil.BringDatabaseOnlineIfNeeded(P2D2.Context);

			var settings = SyncUtils.OvernightSyncScheduleSettings;

			return Task.FromResult(settings.Select(x => x.Value));
		}

		public void RescheduleOvernightSync(string direction, DateTime? scheduleTime, bool currentlyRunning, bool ignoreIdle = false)
		{
			var uniqueWorkName = OvernightSyncWorkUniqueNamePrefix + direction;
			var workManager = WorkManager.GetInstance(P2D2.Context);


			// A null time means unschedule. Pending work is cancelled only when no sync is
			// running, so an active run is not stopped mid-sync.
			if (!scheduleTime.HasValue)
			{
				if (!currentlyRunning)
				{
					workManager.CancelUniqueWork(uniqueWorkName);
				}

				return;
			}

			// Network is always required. Device idle is required unless ignoreIdle is set.
			var constraints = new Constraints.Builder()
						.SetRequiredNetworkType(NetworkType.Connected)
						.SetRequiresDeviceIdle(!ignoreIdle)
						.Build();

			// uploadFlag is true only when direction is exactly "Upload"; any other string gives
			// false.
			var inputData = new Data.Builder()
				.PutBoolean("uploadFlag", direction == AndroidPlatformOvernightSyncService.UploadValue)
				.Build();

			// The delay is measured from now: a 02:00 time set at 22:30 the day before gives
			// 3h30m.
			var oneTimeWorkRequest = new OneTimeWorkRequest.Builder(typeof(OvernightSyncWorker))
										.SetInitialDelay(scheduleTime.Value - DateTime.Now)
										.SetConstraints(constraints)
										.SetInputData(inputData)
										.Build();

			// While a sync runs, AppendOrReplace chains the new request after the current one;
			// otherwise Replace discards any pending request.
			workManager.EnqueueUniqueWork(
				uniqueWorkName,
				currentlyRunning ? ExistingWorkPolicy.AppendOrReplace : ExistingWorkPolicy.Replace,
				oneTimeWorkRequest);
		}

		public async Task StartSync(bool uploadOnly, IEnumerable<int> deviceIds)
		{
			// A pending cancel is consumed here: it is reset and this run is skipped, so one
			// cancel blocks exactly one start.
			if (CancelSync.IsCancelled())
			{
				CancelSync.Reset();
			}
			else
			{
				// TrackTime covers the whole SetupAndSync call.
				using (_telemetryTracker.TrackTime())
				{
					await DiContainer.Resolve<ISyncManager>().SetupAndSync(this, true, uploadOnly, deviceIds);
				}
			}
		}

		public void CancelSyncForLostWifi()
		{
			// Records NoWifi as the cancel status, which later appears as CancelReason in the Stop
			// telemetry.
			CancelSync.IssueCancel(CancelSync.CancelStatuses.NoWifi);
		}

		public void LogSyncMessage(LogEntryType logEntryType, LogLevel logLevel, string message)
		{
			// Overnight sync discards log messages and progress updates here.
			NoOp.Ignored();
		}

		public void UpdateProgress(string title, string subTitle)
		{
			NoOp.Ignored();
		}

		/// <summary>
		/// Snapshot taken at the start of an all-projects sync and checked in
		/// OvernightSyncSelectedProjectCompleted.
		/// </summary>
		private Com.Obratra.Fieldview.Model.User previousUser;
		private Com.Obratra.Fieldview.Model.Project previousProject;

		public async Task OvernightSyncStartingAllProjects()
		{
			if (!P2D2.IsUserLoggedIn)
			{
				// We've lost our state.  Restore it.
				P2D2.RestoreState(P2D2.Context);
			}

			// Read after any state restore, so these reflect the restored login.
			previousUser = P2D2.CurrentUser;
			previousProject = P2D2.Project;

			var takeDatabaseOfflineResult = await DatabaseUtilWrapper.TakeDatabaseOfflineAsync(P2D2.Context);
			
			// On failure the exception stops the method before the Start telemetry and the
			// message.
			if (!takeDatabaseOfflineResult)
			{
				throw new SyncManager.FrontendCloseDatabaseFailedException();
			}

			_telemetryTracker.Send("Start");

			_lazyMessenger.Value.Publish(new OvernightSyncStartingAllProjectsMessage(this), false);
		}
		
		public void OvernightSyncCompletedSyncingAllProjects()
		{
			// The database comes back online before the sync status file is read and listeners are
			// told.
			DatabaseUtil.BringDatabaseOnlineIfNeeded(P2D2.Context);
			var syncStatus = SyncStatus.FromFile();
			_telemetryTracker.Send("Stop", new Dictionary<string, string>{
				{"CancelReason", CancelSync.CancelStatus.ToString()},
				{"SyncSuccessful", syncStatus._success.ToString()},
				{"SyncLogLevel", syncStatus._logLevel.ToString()}
			});

			_lazyMessenger.Value.Publish(new OvernightSyncCompletedSyncingAllProjectsMessage(this), false);
		}

		public async Task OvernightSyncStartingProject()
		{
			// If we are syncing the last primary then that database is already open, no need to
			// take offline or bring online.  Simply send a message.  If it is a new primary, then
			// we need to bring that database online or we won't see the projects.

			if (DiContainer.Resolve<ISyncManager>().IsOvernightSyncingPrimaryBranelorFolder)
			{
				_lazyMessenger.Value.Publish(new OvernightSyncStartingSelectedProjectMessage(this), false);
				return;
			}
			else
			{
				// No message is published on this path.
				DatabaseUtil.BringDatabaseOnlineIfNeeded(P2D2.Context);
			}
		}


		public async Task OvernightSyncSelectedProjectCompleted()
		{
			// Forced online regardless of current state, before the user and project are reloaded
			// from it.
			DatabaseUtil.ForceBringDatabaseOnline(P2D2.Context);

			// When the cancel was for a new primary folder, the user check is skipped and only the
			// message is sent.
			if (CancelSync.IsCancelled() && CancelSync.CancelStatus.Equals(CancelSync.CancelStatuses.NewPrimaryBranelorFolder))
			{
				_lazyMessenger.Value.Publish(new OvernightSyncSelectedProjectCompletedMessage(this), false);
				return;
			}

			// With no saved user, nothing is compared and the method goes straight to publishing.
			if (previousUser != null)
			{
				var user = UserUtil.GetUserById(P2D2.Context, previousUser.UserId);
				var project = ProjectUtil.GetCurrentProject(P2D2.Context);

				// Any missing record, changed identity or credentials, locked, inactive or non-PPC
				// user, or different project invalidates the saved login.
				if (user == null ||
					project == null ||
					user.UserId != previousUser.UserId ||
					user.IsLocked ||
					!user.IsActive ||
					!user.IsPpcUser ||
					user.OfflinePassword != previousUser.OfflinePassword ||
					user.MobilePinHash != previousUser.MobilePinHash ||
					previousProject == null ||
					project.ProjectId != previousProject.ProjectId)
				{
					// This is going to clear the user, as well, due to constraints.
					P2D2.ClearCurrentUserId(P2D2.Context);

					// Reload the current user/project now that we've potentially re-configured the
					// active primary.
					P2D2.Context.ContentResolver.Update(ContentUris.WithAppendedId(Com.Obratra.Fieldview.Provider.Uri.Uris.UpdateRights, 0L), null, null, null);
				}
				else
				{
					// Same user and project: rights are updated for that user ID, and the freshly
					// loaded user record becomes current.
					P2D2.Context.ContentResolver.Update(ContentUris.WithAppendedId(Com.Obratra.Fieldview.Provider.Uri.Uris.UpdateRights, user.UserId), null, null, null);
					P2D2.SetCurrentUser(P2D2.Context, user);
				}
			}

			// Every path through this method ends by publishing this message.
			_lazyMessenger.Value.Publish(new OvernightSyncSelectedProjectCompletedMessage(this), false);
		}
	}
}
