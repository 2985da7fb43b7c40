/*
 * Keeps the screen on while a background service migrates app storage, after first checking that
 * there is enough free space. With 50 MB or less free, OnStart shows a blocking dialog and closes
 * the whole app once the dialog is dismissed or the activity is paused. Otherwise it starts
 * StorageMigrationService, as a foreground service on Android 8.0 and later, and binds to it. On
 * connection the activity adopts the service's view model, so the screen reflects the service's
 * state. Back navigation is ignored until that view model reports the migration complete, and the
 * binding is released at that point.
 */
using System.Threading.Tasks;
using Android.App;
using Android.Content;
using Android.OS;
using Android.Util;
using Android.Content.PM;
using Android.Views;
using Android.Widget;
using FieldViewMobile.Droid.Utils;
using FieldViewMobile.Droid.ViewModels;
using MvvmCross.Platforms.Android.Views;
using System;
using FieldViewMobile.Droid.DroidServices;
using Com.Obratra.Fieldview.Util.File;

namespace FieldViewMobile.Droid.Activities
{
    [Activity(Label = "Storage Migration", Theme = "@style/P2D2ThemeAppCompat", MainLauncher = false, LaunchMode = LaunchMode.SingleTop, Name = "com.obratra.fieldview.activity.StorageMigrationActivity")]
    public class StorageMigrationActivity : MvxActivity<StorageMigrationViewModel>, IServiceConnection
    {
        BaseFileStructure FileStructure => Utils.FileStructure.Instance;

        Intent ServiceIntent;
        /// <summary>
        /// True only between a successful bind and the matching unbind, so UnbindService is called
        /// at most once per bind.
        /// </summary>
        bool shouldUnbind;
        /// <summary>
        /// Set while the low-space dialog is up, and a pause in that state exits the app.
        /// </summary>
        bool diskSpaceWarningShown;

        protected override void OnCreate(Bundle bundle)
        {
            base.OnCreate(bundle);
            Window.AddFlags(WindowManagerFlags.KeepScreenOn);

            SetContentView(Resource.Layout.Storage_Migration_Activity);

            ViewModel = new StorageMigrationViewModel();
        }

        bool HasEnoughSpace()
        {
            var externalDir = new StatFs(FileStructure.PostMigrationBaseDir.AbsolutePath);
            // Integer division by 1,048,576 bytes per MB. For example, 60,000,000 bytes gives 57
            // MB and passes, while 52,428,800 bytes gives exactly 50 and fails, because more than
            // 50 is required.
            var usableSpaceMB = externalDir.AvailableBytes / 1048576;
            return usableSpaceMB > 50;
        }

        public Task<bool> ShowDiskMessage()
        {
            // The returned task completes when OK is pressed, or fails if building the dialog
            // throws. The dialog can't be cancelled, so OK is its only exit.
            var tcs = new TaskCompletionSource<bool>();
            try
            {

                var alertDialogBuiler = new AlertDialog.Builder(this);
                alertDialogBuiler.SetCancelable(false);
                alertDialogBuiler.SetTitle(Resource.String.migration_not_enough_space_title);
                alertDialogBuiler.SetMessage(Resource.String.migration_not_enough_space_message);
                alertDialogBuiler.SetNeutralButton(Resources.GetString(Resource.String.general_ok), (sender, args) =>
                {
                    tcs.SetResult(true);
                });
                var alert = alertDialogBuiler.Create();
                alert.Show();
            }
            catch(Exception ex)
            {
                tcs.SetException(ex);
            }

            return tcs.Task;
        }

        void ExitApp()
        {
            FinishAffinity();
        }

        protected override void OnPause()
        {
            base.OnPause();

            if(diskSpaceWarningShown)
            {
                ExitApp();
            }
        }

        protected override async void OnStart()
        {
            base.OnStart();
            ServiceIntent = new Intent(this, typeof(StorageMigrationService));
            if (!HasEnoughSpace())
            {
                diskSpaceWarningShown = true;
                await ShowDiskMessage();
                ExitApp();
                return;
            }
            if (Build.VERSION.SdkInt >= BuildVersionCodes.O)
            {
                StartForegroundService(ServiceIntent);
            }
            else
            {
                StartService(ServiceIntent);
            }
            DoBindService();
        }

        void DoBindService()
        {
            // BindService returns false when the binding could not be set up, and in that case
            // there is nothing to unbind later.
            if (BindService(ServiceIntent, this, Bind.AutoCreate))
            {
                shouldUnbind = true;
            }
        }

        /// <summary>
        /// Exported to Java under this name so a view in the layout can call it as a click handler.
        /// It routes to the normal back handling.
        /// </summary>
        [Java.Interop.Export("OnBackPressed")]
        public void OnBackPressed(Android.Views.View v)
        {
            OnBackPressed();
        }

        public override void OnBackPressed()
        {
            // Back is swallowed until the migration finishes, so the user can't leave in the
            // middle of a migration.
            if (ViewModel.MigrationComplete)
            {
                DoUnbindService();
                base.OnBackPressed();
            }
        }

        void DoUnbindService()
        {
            if (shouldUnbind)
            {
                shouldUnbind = false;
                UnbindService(this);
            }
        }

        public void OnServiceConnected(ComponentName name, Android.OS.IBinder binder)
        {
            // A binder of any other type is ignored, and the activity keeps its own view model.
            if (!(binder is StorageMigrationServiceBinder))
            {
                return;
            }

            var service = binder as StorageMigrationServiceBinder;
            var androidService = service.GetStorageMigrationService();
            ViewModel = androidService.ViewModel;
        }

        public void OnServiceDisconnected(ComponentName name)
        {

        }
    }
}
