/*
 * Runs a one-time storage migration inside an Android IntentService and shows its progress in a
 * foreground notification. OnCreate subscribes to the view model, creates the notification
 * channel, goes to the foreground and starts the migrator asynchronously. Migrator events write
 * counts and status flags into the shared view model, and each change to ServiceMessage reposts
 * the notification. OnHandleIntent keeps the worker thread blocked until completion, failure,
 * cancellation or destruction releases it. Bound clients reach the service, and through it the
 * view model, via the binder.
 */
using Android.App;
using Android.Content;
using Android.OS;
using Com.Obratra.Fieldview.Util.File;
using FieldViewMobile.Droid.Utils;
using FieldViewMobile.Droid.ViewModels;
using MvvmCross.WeakSubscription;
using System;
using System.Collections.Generic;
using System.Threading;

namespace FieldViewMobile.Droid.DroidServices
{
	[Service(Label = "StorageMigrationService", Exported = false)]
	[IntentFilter(new string[] { "com.obratra.fieldview.services.StorageMigrationService" })]
	public class StorageMigrationService : IntentService
	{
		// Shared progress state; bound clients see this instance through
		// StorageMigrationServiceBinder.
		public StorageMigrationViewModel ViewModel { get; set; } = new StorageMigrationViewModel();
		private const string DefaultNotificationChannel = "com.obratra.fieldview.StorageMigrationService.DefaultNotification";
		private const int ServiceNotificationId = 467;

		NotificationManager notificationManager;
		IBinder binder;
		StorageMigrator migrator;
		// Set by the complete, failure and cancel handlers and by OnDestroy; the error handler
		// leaves it unset, so a reported error does not end the wait.
		private readonly ManualResetEventSlim migrationEnded = new ManualResetEventSlim(false);

		private BaseFileStructure FileStructure => Utils.FileStructure.Instance;

		protected override void OnHandleIntent(Intent intent)
		{
			// Holds the intent worker thread while the migration runs on its own, so the service
			// is not finished early; it returns once migrationEnded is set.
			migrationEnded.Wait();
		}

		public override void OnCreate()
		{
			base.OnCreate();

			// The weak subscription ties nothing to the view model's lifetime; each ServiceMessage
			// change re-notifies under ServiceNotificationId, replacing the foreground
			// notification rather than adding a new one.
			ViewModel.WeakSubscribe(() => ViewModel.ServiceMessage, OnServiceMessageChange);

			// The channel must exist before the first notification is built for it on API 26 and
			// later, so this runs before StartServiceInForeground.
			SetChannelForManager();
			StartServiceInForeground();

			MigrateStorage();
		}

		public override void OnDestroy()
		{
			base.OnDestroy();

			// Cancels an unfinished run, then detaches every handler so later migrator callbacks
			// cannot touch this destroyed service; setting the event releases a still-blocked
			// OnHandleIntent.
			migrator.CancelMigrationIfNotComplete();
			migrator.MigrationStartEvent = null;
			migrator.MigrationUpdateEvent = null;
			migrator.MigrationCompleteEvent = null;
			migrator.MigrationFailureEvent = null;
			migrator.MigrationErrorEvent = null;
			migrator.MigrationCanceledEvent = null;
			migrationEnded.Set();
		}

		private void OnServiceMessageChange(object sender, EventArgs e)
		{
			notificationManager.Notify(ServiceNotificationId, BuildNotification());
		}

		private void MigrateStorage()
		{
			migrator = new StorageMigrator(FileStructure.PreMigrationBaseDir.AbsolutePath,
				FileStructure.PostMigrationBaseDir.AbsolutePath);
			migrator.MigrationStartEvent += OnMigrateStart;
			migrator.MigrationUpdateEvent += OnMigrateUpdate;
			migrator.MigrationCompleteEvent += OnMigrateComplete;
			migrator.MigrationFailureEvent += OnMigrateFailure;
			migrator.MigrationErrorEvent += OnMigrateError;
			migrator.MigrationCanceledEvent += OnMigrateCancel;
			migrator.MigrateStorageAsync();
		}

		public override IBinder OnBind(Intent intent)
		{
			binder = new StorageMigrationServiceBinder(this);
			return binder;
		}

		public override bool OnUnbind(Intent intent)
		{
			// Removes the notification and asks the service to stop, which leads to OnDestroy
			// cancelling a migration that has not completed.
			StopForeground(true);
			StopSelf();
			return base.OnUnbind(intent);
		}

		private void SetChannelForManager()
		{
			notificationManager = (NotificationManager)GetSystemService(NotificationService);
			if (Build.VERSION.SdkInt >= BuildVersionCodes.O)
			{
				var notificationChannel = new NotificationChannel(
				  DefaultNotificationChannel,
				  "Migration Notification",
				  NotificationImportance.Low);

				notificationChannel.EnableLights(false);

				notificationManager.CreateNotificationChannel(notificationChannel);
			}

			// Clears notifications this app has already posted before the service posts its own.
			notificationManager.CancelAll();
		}

		private void StartServiceInForeground()
		{
			StartForeground(ServiceNotificationId, BuildNotification());
		}

		private Notification BuildNotification()
		{
			var builder = CreateNotificationBuilder();

			builder.SetTicker("Storage Migration")
			  .SetContentTitle("Storage Migration")
			  .SetContentText(ViewModel.ServiceMessage)
			  .SetStyle(new Notification.BigTextStyle().BigText(ViewModel.ServiceMessage))
			  .SetSmallIcon(Resource.Drawable.app_icon_nav_home);

			if (Build.VERSION.SdkInt >= BuildVersionCodes.O)
			{
				builder.SetChannelId(DefaultNotificationChannel);
			}

			return builder.Build();
		}

		private Notification.Builder CreateNotificationBuilder() {
			return Build.VERSION.SdkInt >= BuildVersionCodes.O
			  ? new Notification.Builder(this, DefaultNotificationChannel)
			  : new Notification.Builder(this);
		}

		private void OnMigrateStart(object sender, StorageMigrator.MigrationStartEventArgs eventArgs)
		{
			ViewModel.ProjectCount = eventArgs.ProjectCount;
		}

		private void OnMigrateUpdate(object sender, StorageMigrator.MigrationUpdateEventArgs eventArgs)
		{
			// Only positive values overwrite, so zero means unchanged: an update with
			// ChunksCreated 0 and ProjectsMigrated 3 keeps the previous ChunksCreated and sets
			// ProjectsMigrated to 3.
			if (eventArgs.CurrentFileChunkCount > 0)
			{
				ViewModel.CurrentFileChunkCount = eventArgs.CurrentFileChunkCount;
			}

			if (eventArgs.ChunksCreated > 0)
			{
				ViewModel.ChunksCreated = eventArgs.ChunksCreated;
			}
			if (eventArgs.ChunksAssembled > 0)
			{
				ViewModel.ChunksAssembled = eventArgs.ChunksAssembled;
			}

			if (eventArgs.CurrentProjectFileCount > 0)
			{
				ViewModel.CurrentProjectFileCount = eventArgs.CurrentProjectFileCount;
			}

			if (eventArgs.ProjectFilesMigrated > 0)
			{
				ViewModel.ProjectFilesMigrated = eventArgs.ProjectFilesMigrated;
			}
			if (eventArgs.ProjectsMigrated > 0)
			{
				ViewModel.ProjectsMigrated = eventArgs.ProjectsMigrated;
			}
		}

		private void OnMigrateComplete(object sender, StorageMigrator.MigrationCompleteEventArgs eventArgs)
		{
			ViewModel.MigrationComplete = true;
			migrationEnded.Set();
			Com.Obratra.Fieldview.Util.Telemetry.TelemetryEvents.Successful.TrackForViewOrActorAndTarget("migration", "Complete");
		}

		private void OnMigrateFailure(object sender, StorageMigrator.MigrationFailureEventArgs eventArgs)
		{
			// Flags the failure and releases the wait before sending telemetry with the exception,
			// chunk position and phase.
			ViewModel.MigrationFailed = true;
			migrationEnded.Set();
			Dictionary<string, string> properties = new Dictionary<string, string>
			{
				{ "Exception", eventArgs.Exception.Message },
				{ "StackTrace", eventArgs.Exception.StackTrace },
				{ "Chunk", eventArgs.Chunk },
				{ "ChunkStart", eventArgs.ChunkStart.ToString() },
				{ "ChunkSize", eventArgs.ChunkSize.ToString() },
				{ "Phase", eventArgs.Phase },
			};
			Com.Obratra.Fieldview.Util.Telemetry.TelemetryEvents.Failed.TrackForViewOrActorAndTarget("migration", eventArgs.Category, properties);
		}

		private void OnMigrateError(object sender, StorageMigrator.MigrationErrorEventArgs eventArgs)
		{
			Com.Obratra.Fieldview.Util.Telemetry.TelemetryEvents.Exception.TrackForViewOrActorAndTarget("migration", eventArgs.Category);
		}

		private void OnMigrateCancel(object sender, StorageMigrator.MigrationCanceledEventArgs eventArgs)
		{
			Com.Obratra.Fieldview.Util.Telemetry.TelemetryEvents.Cancel.TrackForViewOrActor("migration");
			migrationEnded.Set();
		}
	}

	public class StorageMigrationServiceBinder : Binder
	{
		readonly StorageMigrationService service;

		public StorageMigrationServiceBinder(StorageMigrationService service)
		{
			this.service = service;
		}

		public StorageMigrationService GetStorageMigrationService()
		{
			// Hands back the running instance itself, so a bound caller reads the same ViewModel
			// the migrator updates.
			return service; // binder returns actual service
		}
	}
}
