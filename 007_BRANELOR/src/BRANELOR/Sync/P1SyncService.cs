/*
 * Android foreground service that runs one interactive sync on a worker thread and reports it to
 * the front-end app. OnCreate posts the foreground notification. OnStartCommand prepares the wake
 * lock and the home-screen pending intent, starts the worker through DoWork, and then registers a
 * receiver for log requests, database-closed notices and cancel requests. The worker closes the
 * front-end database connection and passes this service to SetupAndSync. UpdateProgress and
 * LogSyncMessage refresh the notification and send broadcasts that require a permission. When the
 * run ends, the database is reopened, a completion notification and COMPLETE broadcasts go out,
 * overnight syncs are rescheduled, and the service stops itself.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using System.Timers;

using Android.App;
using Android.Content;
using Android.OS;
using Android.Util;
using Android.Net;
using Android.Widget;

using System.IO;
using System.Globalization;
using BRANELOR.Framework;
using FieldViewMobile.Shared.Enums;
using FieldViewMobile.Shared.Services.Interfaces;
using Autofac;
using FieldViewMobile.Shared;
using System.Data.Common;
using FieldViewSync;
using FieldViewSync.Client.Step;
using FieldViewSync.Client;
using FieldViewSync.Client.Utils;
using FieldViewSync.Core.Interfaces;
using P2D2SyncMono;
using FrontEnd = FieldViewSync.Client.FrontEnd;

namespace BRANELOR.Sync
{
	/// <summary>
	/// Not exported, so other apps cannot start it; the intent filter's action equals SERVICE_NAME.
	/// </summary>
	[Service(Name = "com.obratra.fieldview.SyncService", Exported = false)]
	[IntentFilter(new[] { "com.obratra.fieldview.SyncService" })]
	public class P1SyncService : Service, IFrontEndCallbacks
	{
		// Telemetry for this run, marked as not an overnight sync. DoWork sends Start and times
		// DoSync with it, and DoSync sends Stop with the outcome.
		private SyncTelemetryTracker _telemetryTracker = new SyncTelemetryTracker() { IsOvernightSync = false};
        // Backing field for FrontEndDatabaseConnectionIsClosed; the receiver sets it to true when
        // the front end sends INTENT_DATABASE_CLOSED.
        static bool p2d2DatabaseClosed;
        // Guards UnregisterReceiver in OnDestroy, which throws if the receiver is not registered.
        bool myReceiverIsRegistered = false;

        // Acquired at the start of each DoSync run and released at its end.
        PowerManager.WakeLock wakeLock;

        
        Notification.Builder notificationBuilder;
        PendingIntent pendingIntent;
        NotificationManager notificationManager;

        // Holds the lines sent to the UI during this run, so the front end can request the whole
        // log at once with INTENT_REQUEST_LOG.
        List<string> uiLog;
        ReceiveMessages myReceiver;
        IFolderStructure _folderStructure;

        // Every broadcast this service sends requires receivers to hold this permission, and the
        // service's receiver only accepts broadcasts from senders that hold it.
        const string BroadcastReceiverPermission = "com.obratra.fieldview.BROADCAST";
        public const string FRONT_END_PACKAGE_NAME = "com.obratra.fieldview";
        public const string SYNC_BROADCAST_RECEIVER = "com.obratra.fieldview.receiver.SyncReceiver";
        public const string INTENT_LOG_MESSAGE = "com.obratra.fieldview.SyncService.LOG_MESSAGE";
        public const string INTENT_PROGRESS = "com.obratra.fieldview.SyncService.PROGRESS";
        public const string INTENT_COMPLETE = "com.obratra.fieldview.SyncService.COMPLETE";
        public const string INTENT_CANCEL = "com.obratra.fieldview.SyncService.CANCEL";

        public const string SERVICE_NAME = "com.obratra.fieldview.SyncService";
        public const string INTENT_REQUEST_LOG = "com.obratra.fieldview.SyncService.REQUEST_LOG";
        public const string INTENT_EXISTING_LOG = "com.obratra.fieldview.SyncService.EXISTING_LOG";
        public const string INTENT_UPGRADE_SYNC= "com.obratra.fieldview.SyncService.UPGRADE_SYNC";
        public const string INTENT_USER_CANCEL_P2D2_UPGRADE = "com.obratra.fieldview.SyncService.USER_CANCEL_P2D2_UPGRADE";

        public const string INTENT_CLOSE_DATABASE = "com.obratra.fieldview.SyncService.CLOSE_DATABASE";
        public const string INTENT_DATABASE_CLOSED = "com.obratra.fieldview.SyncService.DATABASE_CLOSED";
        public const string INTENT_OPEN_DATABASE = "com.obratra.fieldview.SyncService.OPEN_DATABASE";
        public const string INTENT_KILLSWITCH_SYNC = "com.obratra.fieldview.SyncService.KILLSWITCH_SYNC";

        const string DEFAULT_NOTIFICATION = "com.obratra.fieldview.SyncService.DefaultNotification";

        Lazy<ISharedContainerService> _sharedContainer => new Lazy<ISharedContainerService>(() => SharedContainer.Container);
        ISharedContainerService sharedContainer => _sharedContainer.Value;

        Lazy<IOvernightSyncService> _overnightSyncService => new Lazy<IOvernightSyncService>(() => sharedContainer.Resolve<IOvernightSyncService>());
        IOvernightSyncService overnightSyncService => _overnightSyncService.Value;

        public static bool FrontEndDatabaseConnectionIsClosed
        {
            get
            {
                return p2d2DatabaseClosed;
            }
            set
            {
                p2d2DatabaseClosed = value;
            }
        }

        // Set true at the start of OnStartCommand. It is cleared when the run ends, when
        // OnStartCommand throws, and in OnDestroy.
        public static bool IsSyncRunning { get; private set; }

        // Runs once per service instance, before the first OnStartCommand, so the channel exists
        // before the foreground notification is posted.
        public override void OnCreate()
        {
            base.OnCreate();

            SetChannelForManager();

            StartServiceInForeground();
        }

		// Every start command creates a new pending intent and worker thread, reuses the one wake
		// lock, and registers the receiver again; the flag only tracks the latest registration.
		public override StartCommandResult OnStartCommand(Intent intent, StartCommandFlags flags, int startId)
		{
			Log.Info("Service", "Service started");
            _folderStructure = FieldView.Sync.DiContainer.Resolve<IFolderStructure>();

            try
            {
                // Set before anything can fail; the catch below clears it and rethrows, so a
                // failed start is not reported as a running sync.
                IsSyncRunning = true;

                // The returned message is ignored here; a mismatch only shows a toast and does not
                // stop the start.
                CheckManifestVersionMatchesCommonCodeVersion(this);

                uiLog = new List<string>();

                var PM = (PowerManager)GetSystemService(Context.PowerService);

                if (this.wakeLock == null)
                {
                    this.wakeLock = PM.NewWakeLock(WakeLockFlags.Full | WakeLockFlags.OnAfterRelease, $@"P2D2SyncMono");
                }

                var homeIntent = new Intent(Intent.ActionMain);
                homeIntent.AddCategory(Intent.CategoryHome);
                homeIntent.SetFlags(ActivityFlags.NewTask);

                // Opens the home screen when the notification is tapped. CancelCurrent replaces
                // any earlier pending intent with request code 0, and Android 12 and later require
                // a mutability flag.
                pendingIntent = PendingIntent.GetActivity(this, 0, homeIntent, PendingIntentFlags.Immutable | PendingIntentFlags.CancelCurrent);

                // Returns as soon as the worker thread has started; the sync continues in the
                // background.
                this.DoWork();
            }
            catch
            {
                IsSyncRunning = false;
                throw;
            }

            // Registered only after DoWork has returned, so registration is skipped when the start
            // threw.
            CreateAndRegisterIntentReceiver();
  
            // NotSticky means that if the process is killed, Android does not restart the service
            // to resume the sync.
            return StartCommandResult.NotSticky;
		}

        // Notification channels exist only from Android 8.0 (API 26); this one has Low importance
        // and lights turned off. CancelAll removes any notifications this app still has showing.
        private void SetChannelForManager()
        {
            notificationManager = (NotificationManager)GetSystemService(Context.NotificationService);
            if (Build.VERSION.SdkInt >= BuildVersionCodes.O)
            {
                var Importance = NotificationImportance.Low;
                var notificationChannel = new NotificationChannel(DEFAULT_NOTIFICATION, "Sync Notification", Importance);

                notificationChannel.EnableLights(false);

                notificationManager.CreateNotificationChannel(notificationChannel);
            }

            notificationManager.CancelAll();
        }

        private void CreateAndRegisterIntentReceiver()
        {
            myReceiver = new ReceiveMessages();
            var myIntentFilter = new IntentFilter();
            myIntentFilter.AddAction(INTENT_REQUEST_LOG);
            myIntentFilter.AddAction(INTENT_DATABASE_CLOSED);
            myIntentFilter.AddAction(INTENT_CANCEL);

            RegisterReceiver(myReceiver, myIntentFilter, BroadcastReceiverPermission, null);
            myReceiverIsRegistered = true;
        }

        // Keeps only the first two dot-separated parts, so "3.14.2" gives "3.14". A value with
        // fewer than two parts throws IndexOutOfRangeException.
        private static string GetDatabaseVersionFromVersionNumber(string versionNumber)
        {
            string[] version = versionNumber.Split(".");
            return $"{version[0]}.{version[1]}"; ;
        }

        // Compares only the first two version parts, so "3.14.2" and "3.14.7" match while "3.14.2"
        // and "3.15.0" do not. Returns an empty string on a match; otherwise it returns the
        // message and also shows it as a long toast. The toast is posted to the main looper
        // because this method is also reached from the worker's code path in DoSync.
        public static string CheckManifestVersionMatchesCommonCodeVersion(Context context)
        {
            string errMsg = "";
            string manifestVersionName = context.PackageManager.GetPackageInfo(context.PackageName, 0).VersionName;
            string commonCodeVersionNumber = VersionHelper.GetVersion();

            if (GetDatabaseVersionFromVersionNumber(manifestVersionName) != GetDatabaseVersionFromVersionNumber(commonCodeVersionNumber))
            {
                errMsg = $"Manifest version number ({manifestVersionName}) does not match common code version number ({commonCodeVersionNumber})";
                new Handler(Looper.MainLooper).Post(() => Toast.MakeText(context, errMsg, ToastLength.Long).Show());
            }
            return errMsg;
        }

        // Uses notification id 64, the same id UpdateNotification reuses, so progress updates
        // replace this notification instead of adding another. UpdateNotification sets the content
        // intent again once OnStartCommand has created it.
        private void StartServiceInForeground()
        {
            notificationBuilder = CreateNotificationBuilder();

            notificationBuilder
                .SetTicker("P1Sync Starting")
                .SetContentTitle("P1Sync")
                .SetContentText("Sync starting")
                .SetSmallIcon(Resource.Drawable.Icon)
                .SetContentIntent(pendingIntent);
            var n = notificationBuilder.Notification;

            StartForeground(64, n);
        }

        // The constructor that takes a channel id is required from Android 8.0; older versions use
        // the context-only constructor.
        private Notification.Builder CreateNotificationBuilder()
        {
            if (Build.VERSION.SdkInt >= BuildVersionCodes.O)
            {
                return new Notification.Builder(this, DEFAULT_NOTIFICATION);
            }

            return new Notification.Builder(this);
        }

        public override void OnDestroy()
        {
            Log.Info("Service", "Service stopped");
            IsSyncRunning = false;

            if (myReceiverIsRegistered)
            {
                UnregisterReceiver(myReceiver);
                myReceiverIsRegistered = false;
            }

            base.OnDestroy();
        }

        // Uses notification id 0, separate from the foreground id 64, so the result notification
        // stays visible after StopForeground(true) removes the foreground one.
        void SendNotification(string title, string message, bool success)
        {
            var soundUri = GetSoundUri(success);
            notificationBuilder.SetContentTitle(title)
                               .SetContentText(message)
                               .SetSound(soundUri);
             
            notificationManager.Notify(0, notificationBuilder.Notification);
        }

        Android.Net.Uri GetSoundUri(bool success)
        {
            int resourceId = success == true ? Resource.Raw.success : Resource.Raw.fail;
            return Android.Net.Uri.Parse("android.resource://" + PackageName).BuildUpon().AppendPath(resourceId.ToString(CultureInfo.InvariantCulture)).Build();
        }

        // The thread runs an async lambda, so the thread itself ends at the first incomplete
        // await. The rest, including StopForeground and StopSelf, runs as a continuation after
        // DoSync finishes. Exceptions from DoSync are logged, not rethrown, so the service still
        // stops itself after a failed sync.
        public void DoWork()
        {
            Thread worker = new Thread(async () => 
            {
                try
                {
                    // Start is sent before timing begins; the disposable from TrackTime measures
                    // only DoSync.
                    _telemetryTracker.Send("Start");

                    using(_telemetryTracker.TrackTime())
                    {
                        await DoSync();
                    }
                }
                catch (Exception ex)
                {
                    Logger.Log(LogLevel.Error, ex.ToString());
                }
                finally
                {
                    // Cleared even if DoSync throws.
                    IsSyncRunning = false;
                }
                StopForeground(true);
                StopSelf();
            });

            // Cleared before the worker starts, so the clearing cannot race with log lines the
            // worker adds.
            uiLog.Clear();
            worker.Start();
        }

        private async Task DoSync()
        {
            // Resolved as ISyncManager and cast to the concrete Client.SyncManager, so the
            // registration must produce that type or the cast throws. The using block disposes the
            // manager after the run.
            var syncManager = (Client.SyncManager)FieldView.Sync.DiContainer.Resolve<Client.ISyncManager>();

            using (syncManager)
            {
                // Held for the whole run, including the cleanup below, and released in the outer
                // finally even if that cleanup throws.
                wakeLock.Acquire();

                try
                {
                    CheckBuildVersionsMatch();

                    try
                    {

                        // The sync runs only if the front end's database connection could be
                        // closed; otherwise only an error is logged. The cleanup below runs in
                        // both cases, so a completion broadcast is always attempted.
                        if (FrontEnd.FrontEndDatabaseLock.CloseFrontEndDatabaseConnection())
                        {
                            await syncManager.SetupAndSync(this, false);
                        }
                        else
                        {
                            Logger.Log(LogLevel.Error, "Unable to close frontend database connection");
                        }
                    }
                    finally
                    {
                        // Cleared before the completion broadcasts, so a front end reacting to
                        // them sees no sync running.
                        IsSyncRunning = false;
                        // Reopened in every case: after a successful run, a refused close, or a
                        // sync that threw.
                        FrontEnd.FrontEndDatabaseLock.OpenFrontEndDatabaseConnection();

                        // The outcome is read back from the status file rather than from
                        // SetupAndSync, so a status is still reported when the sync threw or was
                        // skipped.
                        var lastSyncStatus = SyncStatus.FromFile();
                        string status = lastSyncStatus.GetStatusMessage();
                        SendNotification("Sync complete", status, lastSyncStatus._success);

                        // Sent twice. The first copy goes explicitly to the front end's
                        // SyncReceiver component with IncludeStoppedPackages, so it is delivered
                        // even when that app is stopped. The second is implicit, for receivers
                        // registered at runtime.
                        var explicitIntent = new Intent(INTENT_COMPLETE);
                        explicitIntent.PutExtra("Status", status);
                        explicitIntent.AddFlags(ActivityFlags.IncludeStoppedPackages);
                        explicitIntent.SetComponent(new ComponentName(FRONT_END_PACKAGE_NAME, SYNC_BROADCAST_RECEIVER));
                        SendBroadcast(explicitIntent, BroadcastReceiverPermission);
                        var implicitIntent = new Intent(INTENT_COMPLETE);
                        implicitIntent.PutExtra("Status", status);
                        SendBroadcast(implicitIntent, BroadcastReceiverPermission);

                        // CancelReason records CancelSync.CancelStatus, which the INTENT_CANCEL
                        // handler sets to UserCancel.
                        _telemetryTracker.Send("Stop", new Dictionary<string, string>
                        {
                            { "CancelReason", CancelSync.CancelStatus.ToString() },
                            { "SyncSuccessful", lastSyncStatus._success.ToString() },
                            { "SyncLogLevel", lastSyncStatus._logLevel.ToString() }
                        });

                        // Runs after every interactive run, successful or not; an exception here
                        // propagates after the wake lock is released.
                        await overnightSyncService.ScheduleOvernightSyncs();
                    }
                }
                finally
                {
                    wakeLock.Release();
                }
            }
        }

        // A mismatch is logged at Fatal level, but the sync still goes ahead.
        private void CheckBuildVersionsMatch()
        {
            if (CheckManifestVersionMatchesCommonCodeVersion(this) != string.Empty)
            {
                Logger.Log(LogLevel.Fatal, CheckManifestVersionMatchesCommonCodeVersion(this));
            }
        }

        // Appends one line per call and opens and closes the file each time. Each line holds the
        // UTC time as yyyy-MM-dd HH:mm:ss, the numeric level right-aligned to 3 characters, the
        // level name left-aligned to 15, then the message. A level with value 5 appears as "  5".
        // \r\n is replaced before \n, so a Windows line break becomes one | rather than two.
        public static void LogToFile(LogEntryType logEntryType, LogLevel logLevel, string message)
        {
            string path = GetCurrentTextLogFilePath();
            using (StreamWriter sw = new StreamWriter(path, true))
            {
                sw.WriteLine(($@"{DateTime.UtcNow.ToString("yyyy-MM-dd HH:mm:ss", CultureInfo.InvariantCulture)
                                    }|{((int)logLevel).ToString(CultureInfo.InvariantCulture).PadLeft(3)
                                    }|{logLevel.ToString().PadRight(15)
                                    }|{message.Replace("\r\n", "|").Replace("\n", "|")}"));
            }
        }

        static string GetLastTextLogFilePath()
        {
            IFolderStructure folder = FieldView.Sync.DiContainer.Resolve<IFolderStructure>();
            return folder.GetLastTextLogPath();
        }

        // The path is the database folder plus /SyncLog.Current.txt, resolved from the container
        // on each call.
        static string GetCurrentTextLogFilePath()
        {
            IFolderStructure folder = FieldView.Sync.DiContainer.Resolve<IFolderStructure>();
            return folder.GetDatabaseFolder() + "/SyncLog.Current.txt";
        }

        // Returning null means the service cannot be bound; it can only be started.
        public override IBinder OnBind(Intent intent)
        {
            return null;
        }

        public List<string> GetExistingLog()
        {
            return uiLog;
        }

        // Refreshes the foreground notification text and broadcasts the current progress figures.
        public void UpdateProgress(string title, string subTitle)
        {
            UpdateNotification(title, subTitle);
            BroadcastProgress();
        }

        public async Task OvernightSyncStartingProject()
        {
            //Need to do nothing. P1 does not need this, doing if breaks P1
            FieldView.Utils.NoOp.Ignored();
        }

        // Reuses id 64, so the foreground notification is updated in place, with the title
        // prefixed by "P1Sync ".
        private void UpdateNotification(string title, string subtitle)
        {
            notificationBuilder.SetContentTitle("P1Sync " + title)
                               .SetContentText(subtitle)
                               .SetContentIntent(pendingIntent);

            notificationManager.Notify(64, notificationBuilder.Notification);
        }

        // Takes its figures from the ProgressAccumulator resolved from the container, not from the
        // title and subtitle passed to UpdateProgress; StepNo is one-based.
        private void BroadcastProgress()
        {

            ProgressAccumulator progress = FieldView.Sync.DiContainer.Resolve<ProgressAccumulator>();

            Intent intent = new Intent(INTENT_PROGRESS);
            intent.PutExtra("Step", progress.GetStepText());
            intent.PutExtra("Detail", progress.GetSubtitle());
            intent.PutExtra("StepName", progress.GetStateName());
            intent.PutExtra("StepNo", progress.GetOneBasedStepNumber());
            intent.PutExtra("PercentA", progress.GetPercentA());
            intent.PutExtra("PercentB", progress.GetPercentB());
            
            SendBroadcast(intent, BroadcastReceiverPermission);
        }

        // Messages whose level value is greater than Reporting are dropped. The others are stored
        // in uiLog as "Level|message" and broadcast one by one.
        public void LogSyncMessage(LogEntryType logEntryType, LogLevel logLevel, string message)
        {
            if (logLevel <= LogLevel.Reporting)
            {
                uiLog.Add(logLevel.ToString() + "|" + message);

                Intent intent = new Intent(INTENT_LOG_MESSAGE);
                intent.PutExtra("LogLevel", (int)logLevel);
                intent.PutExtra("Message", message);
                SendBroadcast(intent, BroadcastReceiverPermission);
            }
        }

        // Sends the whole stored log as a string array in a single INTENT_EXISTING_LOG broadcast,
        // in answer to INTENT_REQUEST_LOG.
        public void SendUILog()
        {
            Intent intent = new Intent(INTENT_EXISTING_LOG);
            intent.PutExtra("Log", uiLog.ToArray());
            SendBroadcast(intent, BroadcastReceiverPermission);
        }

        public async Task OvernightSyncSelectedProjectCompleted()
        {
            //Need to do nothing. P1 does not need this, doing if breaks P1
            FieldView.Utils.NoOp.Ignored();
        }

        public void OvernightSyncCompletedSyncingAllProjects()
        {
            //Need to do nothing. P1 does not need this, doing if breaks P1
            FieldView.Utils.NoOp.Ignored();
        }

        public async Task OvernightSyncStartingAllProjects()
        {
            //Need to do nothing. P1 does not need this, doing if breaks P1
            FieldView.Utils.NoOp.Ignored();
        }

        // Handles the three actions registered in CreateAndRegisterIntentReceiver and ignores any
        // other action.
        class ReceiveMessages : BroadcastReceiver
        {
            public override void OnReceive(Context context, Intent intent)
            {
                if (intent.Action == P1SyncService.INTENT_REQUEST_LOG)
                {
                    // The cast relies on the context being the service that registered this
                    // receiver.
                    P1SyncService service = (P1SyncService)context;
                    service.SendUILog();
                }
                else if (intent.Action == P1SyncService.INTENT_DATABASE_CLOSED)
                {
                    // Only sets the static flag; this handler does not wait for anything.
                    P1SyncService.FrontEndDatabaseConnectionIsClosed = true;
                }
                else if (intent.Action == P1SyncService.INTENT_CANCEL)
                {
                    // Cancellation is signalled through CancelSync; DoSync later reports the
                    // resulting status in its Stop telemetry.
                    CancelSync.IssueCancel(CancelSync.CancelStatuses.UserCancel);
                }
            }
        }
    }
}
