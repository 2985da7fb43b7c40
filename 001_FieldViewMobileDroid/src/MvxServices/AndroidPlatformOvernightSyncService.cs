/*
 * Implements the overnight sync platform service and the sync front-end callbacks on Android. It
 * schedules overnight sync as unique WorkManager one-time work for each direction, and it starts
 * syncs through ISyncManager, passing itself as the callbacks. During a run it takes the database
 * offline, brings it back online, sends start and stop telemetry and publishes MvvmCross messages.
 * previousUser and previousProject are captured when all projects start and read when the selected
 * project completes, so the starting callback must run first for the user to be restored.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using AndroidX.Work;
using FieldView.Utils;
using Java.Lang;
using BRANELOR.Sync.Client;
using MvvmCross;
using MvvmCross.Plugin.Messenger;
using FieldViewSync.Client;
using FieldViewSync.Client.Core;
using FieldViewSync.Client.Utils;
using FieldViewSync.Core.Interfaces;
using Com.Obratra.Fieldview.Model;
using opc = Com.Obratra.Fieldview.Provider.Database.DatabaseUtil;
using Com.Obratra.Fieldview.Provider.Database;
using Com.Obratra.Fieldview.Util;
using DateTime = System.DateTime;
using Exception = System.Exception;
using p2d2 = Com.Obratra.Fieldview.P2D2;
using FieldViewMobile.Shared.Enums;
using FieldViewMobile.Shared.Services.Interfaces;
using FieldViewMobile.Droid.Messages;
using FieldViewMobile.Droid.Utils;
using FieldViewMobile.Droid.Workers;
using LogLevel = FieldViewMobile.Shared.Enums.LogLevel;
using Android.Content;

namespace FieldViewMobile.Droid.MvxServices
{
    public class AndroidPlatformOvernightSyncService : IPlatformOvernightSyncService, IFrontEndCallbacks
    {
        /// <summary>
        /// Combined with the direction, for example "OvernightSyncUpload", so each direction has
        /// its own unique work entry.
        /// </summary>
        private const string OvernightSyncWorkUniqueNamePrefix = "OvernightSync";
        private const string UploadValue = "Upload";
        /// <summary>
        /// One tracker per service instance, shared by the timing in StartSync and the Start and
        /// Stop events.
        /// </summary>
        private SyncTelemetryTracker _telemetryTracker = new SyncTelemetryTracker { IsOvernightSync = true };
        /// <summary>
        /// The messenger is resolved from MvvmCross on first publish, not when the service is
        /// constructed.
        /// </summary>
        private readonly Lazy<IMvxMessenger> _lazyMessenger = new Lazy<IMvxMessenger>(Mvx.Resolve<IMvxMessenger>);

        private User previousUser;
        private Project previousProject;

        public Task<IEnumerable<string>> GetOvernightSyncScheduleSettings()
        {
            // With no database, or only the sample database, the result is an empty sequence and
            // the database is left untouched.
            if (!opc.DatabaseExists() || SyncUtils.CheckForSampleDatabase())
            {
                return Task.FromResult(new List<string>() as IEnumerable<string>);
            }

            opc.BringDatabaseOnlineIfNeeded(p2d2.Context);

            var settings = SyncUtils.OvernightSyncScheduleSettings;

            return Task.FromResult(settings.Select(x => x.Value));
        }

        public void RescheduleOvernightSync(string direction, DateTime? scheduleTime, bool currentlyRunning, bool ignoreIdle = false)
        {
            var uniqueName = OvernightSyncWorkUniqueNamePrefix + direction;
            var instance = WorkManager.GetInstance(p2d2.Context);

            // A null schedule time cancels the pending work for that direction, unless a sync is
            // currently running, in which case nothing is cancelled.
            if (!scheduleTime.HasValue)
            {
                if (!currentlyRunning)
                {
                    instance.CancelUniqueWork(uniqueName);
                }
            }
            else
            {
                // The worker needs a connected network and, unless ignoreIdle is set, an idle
                // device.
                var constraints = new Constraints.Builder()
                                                 .SetRequiredNetworkType(NetworkType.Connected)
                                                 .SetRequiresDeviceIdle(!ignoreIdle)
                                                 .Build();

                var data = new Data.Builder()
                                   .PutBoolean("uploadFlag", direction == UploadValue)
                                   .Build();

                var request = new OneTimeWorkRequest.Builder(typeof(OvernightSyncWorker))
                                              .SetInitialDelay(scheduleTime.Value - DateTime.Now)
                                              .SetConstraints(constraints)
                                              .SetInputData(data)
                                              .Build();

                // While a sync runs, AppendOrReplace chains the new request after the existing
                // work instead of cancelling it; otherwise Replace swaps out any pending request.
                instance.EnqueueUniqueWork(uniqueName, currentlyRunning ? ExistingWorkPolicy.AppendOrReplace : ExistingWorkPolicy.Replace, request);
            }
        }

        public async Task StartSync(bool uploadOnly, IEnumerable<int> deviceIds)
        {
            // A pending cancel is consumed here: its status is reset and this run does not sync at
            // all.
            if (CancelSync.IsCancelled())
            {
                CancelSync.Reset();
                return;
            }

            using (_telemetryTracker.TrackTime())
            {
                var syncManager = FieldView.Sync.DiContainer.Resolve<ISyncManager>();

                await syncManager.SetupAndSync(this, true, uploadOnly, deviceIds);
            }
        }

        public void CancelSyncForLostWifi()
        {
            CancelSync.IssueCancel(CancelSync.CancelStatuses.LostWifi);
        }

        /// <summary>
        /// Overnight runs show no log here, so both log and progress callbacks are ignored.
        /// </summary>
        public void LogSyncMessage(LogEntryType logEntryType, LogLevel logLevel, string message)
        {
            NoOp.Ignored();
        }

        public void UpdateProgress(string title, string subTitle)
        {
            NoOp.Ignored();
        }

        public async Task OvernightSyncStartingAllProjects()
        {
            // Restores the saved session when no user is logged in, so CurrentUser and Project can
            // be captured for restoration later.
            if (!p2d2.IsUserLoggedIn)
            {
                p2d2.RestoreState(p2d2.Context);
            }

            previousUser = p2d2.CurrentUser;
            previousProject = p2d2.Project;

            var success = await DatabaseUtilWrapper.TakeDatabaseOfflineAsync(p2d2.Context);

            // If the database cannot be taken offline, the exception stops this callback before
            // the Start telemetry and the message are sent.
            if (!success)
            {
                throw new SyncManager.FrontendCloseDatabaseFailedException();
            }

            _telemetryTracker.Send("Start");

            _lazyMessenger.Value.Publish(new OvernightSyncStartingAllProjectsMessage(this));
        }

        public void OvernightSyncCompletedSyncingAllProjects()
        {
            DatabaseUtil.BringDatabaseOnlineIfNeeded(p2d2.Context);

            // Reads the sync result from its status file so the Stop event reports success and log
            // level alongside the cancel reason.
            var status = SyncStatus.FromFile();
            _telemetryTracker.Send(
                "Stop",
                new Dictionary<string, string>
                {
                    { "CancelReason", CancelSync.CancelStatus.ToString() },
                    { "SyncSuccessful", status._success.ToString() },
                    { "SyncLogLevel", status._logLevel.ToString() }
                }
            );

            _lazyMessenger.Value.Publish(new OvernightSyncCompletedSyncingAllProjectsMessage(this));
        }

        public async Task OvernightSyncStartingProject()
        {
            // Only a sync of the primary folder publishes the starting message; any other project
            // just brings the database back online.
            if (FieldView.Sync.DiContainer.Resolve<ISyncManager>().IsOvernightSyncingPrimaryBranelorFolder)
            {
                _lazyMessenger.Value.Publish(new OvernightSyncStartingSelectedProjectMessage(this));
            }
            else
            {
                DatabaseUtil.BringDatabaseOnlineIfNeeded(p2d2.Context);
            }
        }

        public async Task OvernightSyncSelectedProjectCompleted()
        {
            DatabaseUtil.ForceBringDatabaseOnline(p2d2.Context);

            // Restoration is skipped only when the sync was cancelled and the cancel status is
            // ForceClosedDatabase.
            if (!CancelSync.IsCancelled() || !CancelSync.CancelStatus.Equals(CancelSync.CancelStatuses.ForceClosedDatabase))
            {
                // Restore user identity back to what it was
                if (previousUser != null)
                {
                    var user = UserUtil.GetUserById(p2d2.Context, previousUser.UserId);
                    var project = ProjectUtil.GetCurrentProject(p2d2.Context);

                    // Any change since the run started clears the current user and updates rights
                    // with id 0. This covers a missing user or project, a locked, inactive or
                    // non-PPC user, a changed offline password or PIN hash, or a different
                    // project.
                    if (user == null || project == null ||
                        user.UserId != previousUser.UserId ||
                        user.IsLocked ||
                        !user.IsActive ||
                        !user.IsPpcUser ||
                        user.OfflinePassword != previousUser.OfflinePassword ||
                        user.MobilePinHash != previousUser.MobilePinHash ||
                        previousProject == null ||
                        project.ProjectId != previousProject.ProjectId)
                    {
                        p2d2.ClearCurrentUserId(p2d2.Context);
                        p2d2.Context.ContentResolver.Update(ContentUris.WithAppendedId(Com.Obratra.Fieldview.Provider.Uri.Uris.UpdateRights, 0), null, null, null);
                    }
                    else
                    {
                        p2d2.Context.ContentResolver.Update(ContentUris.WithAppendedId(Com.Obratra.Fieldview.Provider.Uri.Uris.UpdateRights, user.UserId), null, null, null);
                        p2d2.SetCurrentUser(p2d2.Context, user); // NOTE: makes sure that the user is the 'CurrentUser'
                    }
                }
            }

            // Published on every path, whether or not the user was restored.
            _lazyMessenger.Value.Publish(new OvernightSyncSelectedProjectCompletedMessage(this));
        }
    }
}
