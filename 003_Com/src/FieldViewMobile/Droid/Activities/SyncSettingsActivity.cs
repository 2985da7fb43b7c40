/*
 * Lets the user set this device's sync connection (device name, password and server address) by
 * typing it, scanning an enrollment barcode, receiving a project to onboard, or loading a sample
 * database instead. CreateView parses the settings file into the shared syncSettings object and
 * the view model. Manual save, scanning and onboarding all write into that same object, and all
 * check the name with IsDeviceNameAlreadyInUse against other project folders. Enrollment saves the
 * file and starts a sync only when no permission request or upgrade is needed. The sample database
 * is unpacked asynchronously and reports back through OnUnZipSampleDatabaseResult.
 */
using Android.App;
using Android.Content;
using Android.Content.PM;
using Android.Graphics;
using Android.OS;
using Android.Text;
using Android.Util;
using Android.Views;
using Android.Widget;
using AndroidX.AppCompat.App;
using FieldViewMobile.Droid.Utils;
using FieldViewMobile.Droid.ViewModels;
using Java.IO;
using Java.Interop;
using Java.Lang;
using Java.Text;
using Java.Util;
using Java.Util.Concurrent;
using MvvmCross.Platforms.Android.Views;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text.RegularExpressions;
using static Android.Views.View;
using static Android.Widget.TextView;
using AndroidX.Lifecycle;
using Com.Obratra.Fieldview;
using Com.Obratra.Fieldview.Provider.Database;
using Com.Obratra.Fieldview.Util;
using Com.Obratra.Fieldview.Util.Telemetry;
using Com.Obratra.Fieldview.Model;
using System.Runtime.CompilerServices;
using AlertDialog = Android.App.AlertDialog;
using DeviceSelfOnboardingEnrollment = Com.Obratra.Fieldview.Util.IJavaDeviceSelfOnboardingService.DeviceSelfOnboardingEnrollment;

namespace FieldViewMobile.Droid.Activities
{
    [Activity(Label = "Connection Settings", Theme = "@style/P2D2ThemeAppCompat", MainLauncher = false, LaunchMode = LaunchMode.SingleTop, Name = "com.obratra.fieldview.activity.SyncSettingsActivity", ConfigurationChanges =  Android.Content.PM.ConfigChanges.Orientation | Android.Content.PM.ConfigChanges.KeyboardHidden | Android.Content.PM.ConfigChanges.ScreenSize, ScreenOrientation = ScreenOrientation.SensorLandscape)]
    public class SyncSettingsActivity : MvxActivity<SyncSettingsViewModel>, ITelemetryObservableLifecycle, ITelemetryTrackable, BarcodeResult.IBarcodeResultHandler, IOnUnZipSampleDatabaseResult
    {

        /// <summary>
        /// Device names must be one or more ASCII letters or digits: "Tablet7" passes, while
        /// "tablet-7", "tablet 7" and an empty string fail.
        /// </summary>
        private static readonly Regex deviceNameRegex = new Regex("^[a-zA-Z0-9]+$");
        /// <summary>
        /// Single settings instance filled by CreateView and then changed in place by SaveSettings
        /// and both Enroll overloads, so fields they don't set keep their parsed values.
        /// </summary>
        private SyncSettings syncSettings;
        /// <summary>
        /// Permission requester that reaches this activity only through a weak reference, so
        /// holding the requester does not keep the activity alive.
        /// </summary>
        private WeakPermissionRequester permissionRequestor;

        /// <summary>
        /// A new empty dictionary on every read, so telemetry for this screen carries no extra
        /// dimensions.
        /// </summary>
        public System.Collections.Generic.IDictionary<string, string> TelemetryDimensions => new Dictionary<string, string>();
        public string TelemetryName => "SyncSettingsActivity";
        /// <summary>
        /// Fixed request code that WeakPermissionRequester reports while the activity is still
        /// reachable.
        /// </summary>
        public int RequestCode => 212;

        /// <summary>
        /// Adapter that lets permission helpers ask this activity for permissions without a strong
        /// reference to it.
        /// </summary>
        private class WeakPermissionRequester : Java.Lang.Object, PermissionUtil.IPermissionRequester
        {
            private WeakReference<SyncSettingsActivity> weakRef;
            
            public WeakPermissionRequester(SyncSettingsActivity activity)
            {
                weakRef = new WeakReference<SyncSettingsActivity>(activity);
            }

            /// <summary>
            /// Constructor used by the Android runtime when it wraps an existing Java instance.
            /// </summary>
            public WeakPermissionRequester(IntPtr javaReference, Android.Runtime.JniHandleOwnership transfer) : base(javaReference, transfer)
            {
            }

            public int RequestCode
            {
                get
                {
                    // When the activity has been collected, act is null and the code falls back to
                    // -1.
                    weakRef.TryGetTarget(out var act);
                    return act?.RequestCode ?? -1;
                }
            }

            public void RequestPermissions(string[] permissions, int requestCode)
            {
                weakRef.TryGetTarget(out var act);
                // When the activity has been collected, the request is dropped without any error.
                act?.RequestPermissions(permissions, requestCode);
            }
        }

        public SyncSettingsActivity()
        {
            // Both constructors create the requester, so it exists whichever way the activity is
            // built.
            permissionRequestor = new WeakPermissionRequester(this);
        }
        
        public SyncSettingsActivity(IntPtr javaReference, Android.Runtime.JniHandleOwnership transfer) : base(javaReference, transfer)
        {

            permissionRequestor = new WeakPermissionRequester(this);
        }



        protected override void OnCreate(Bundle bundle)
        {
            base.OnCreate(bundle);
            // Telemetry observes the activity before the view is built, so failures in CreateView
            // happen while it is observed.
            TelemetryHelper.ObserveActivity(this);
            ShowActionBarIcon();
            CreateView();
        }

        protected override void OnResume()
        {
            base.OnResume();

            // Check whether this activity was started with the intent to enroll a project for
            // device onboarding.
            string projectIdExtraKey = "onboardingProjectId";
            // Checked on resume rather than in OnCreate because of SingleTop; the extra is removed
            // once read so onboarding runs only once per launch.
            if (Intent.Extras is not null && Intent.Extras.ContainsKey(projectIdExtraKey))
            {
                long projectId = Intent.Extras.GetLong(projectIdExtraKey);
                Intent.RemoveExtra(projectIdExtraKey);
                HandleOnboardingForProjectId(projectId);
            }
        }

        private void HandleOnboardingForProjectId(long projectId)
        {
            // A null enrollment means the onboarding service has nothing for this project id,
            // which leads to the error toast and the switch to project selection.
            DeviceSelfOnboardingEnrollment enrollment = Utils.JavaDeviceSelfOnboardingService.Instance.GetEnrollmentForProject(projectId);
            if (enrollment is not null)
            {
                Enroll(enrollment);
            }
            else
            {
                ToastUtil.Show(this, Resource.String.available_project_enrollment_error);
                // Make sure this activity isn't taking up the stack when the user returns.
                this.Finish();
                // Bring the user to the switch projects activity.
                StartActivity(IntentFactory.SwitchProjectActivity);
            }
        }

        public override void OnBackPressed()
        {
            // On Yes the activity closes only if SaveSettings passes every check and writes the
            // file. On No it leaves through the default back handling, and cancelling the dialog
            // keeps the screen open.
            if (ViewModel.ShouldPromptToSave)
            {
                new AlertDialog.Builder(this).SetTitle(Resource.String.connection_settings_save_changes_title)
                                             .SetMessage(Resource.String.connection_settings_save_changes)
                                             .SetPositiveButton(Resource.String.yes, (s, e) => { SaveSettings(); })
                                             .SetNegativeButton(Resource.String.no, (s, e) => { base.OnBackPressed(); })
                                             .SetCancelable(true)
                                             .Create()
                                             .Show();
            }
            else
            {
                base.OnBackPressed();
            }
        }

        private void CreateView()
        {
            try
            {
                // Database and sample-database state are set on the view model before
                // LoadSettings, so the loaded screen reflects them.
                ViewModel.DatabaseExists = DatabaseUtil.DatabaseExists();
                ViewModel.IsSampleDB = SyncUtils.CheckForSampleDatabase();

                // Built without a path, unlike the per-project parsers in
                // IsDeviceNameAlreadyInUse, which are given a project's settings file.
                SyncSettingsParser parser = new SyncSettingsParser();
                try
                {
                    syncSettings = parser.Parse();
                }
                catch (System.Exception ex)
                {
                    // A settings file that can't be read is reported and then treated as an absent
                    // one: the screen starts from empty settings, which a save or enrollment replaces.
                    TelemetryWrapper.Report(ex);
                    syncSettings = new SyncSettings();
                }
                ViewModel.LoadSettings(syncSettings);

                // The layout is set only after the view model is loaded; InvalidateOptionsMenu
                // then rebuilds the menu so it picks up SaveEnabled.
                SetContentView(Resource.Layout.activity_sync_settings);
                InvalidateOptionsMenu();
            }
            catch (System.Exception ex)
            {
                // Any other failure is only reported, so the activity can stay open without content and
                // with syncSettings null.
                TelemetryWrapper.Report(ex);
            }
        }

        private void ShowActionBarIcon()
        {
            var actionBar = SupportActionBar;

            try
            {
                actionBar.SetIcon(PackageManager.GetApplicationIcon(P2D2.Context.PackageName));
                // The leading space separates the title text from the application icon set just
                // above.
                actionBar.Title = " " + actionBar.Title;
                actionBar.SetDisplayShowHomeEnabled(true);
            }
            catch (PackageManager.NameNotFoundException e)
            {
                // If the icon can't be found, the exception stops the title change and the home
                // display as well, and is only logged.
                e.PrintStackTrace();
            }
        }

        public override bool OnCreateOptionsMenu(IMenu menu)
        {
            this.MenuInflater.Inflate(Resource.Menu.menu_sync_settings, menu);
            // Save appears only while the view model allows it; the sample-database and scan items
            // are shown every time the menu is built.
            if (ViewModel.SaveEnabled)
            {
                menu.FindItem(Resource.Id.menu_item_save).SetVisible(true);
            }
            menu.FindItem(Resource.Id.menu_item_sample_db).SetVisible(true);
            menu.FindItem(Resource.Id.menu_item_scan_enrollment_code).SetVisible(true);
            return base.OnCreateOptionsMenu(menu);
        }

        public override bool OnOptionsItemSelected(IMenuItem item)
        {
            // The three known items are handled here and reported as consumed by returning true;
            // any other item goes to the base class.
            int i = item.ItemId;
            if (i == Resource.Id.menu_item_scan_enrollment_code)
            {
                ScanEnrollmentCode();
            }
            else if (i == Resource.Id.menu_item_sample_db)
            {
                LoadSampleDB();
            }
            else if (i == Resource.Id.menu_item_save)
            {
                SaveSettings();
            }
            else
            {
                return base.OnOptionsItemSelected(item);
            }

            return true;
        }

        private void SaveSettings()
        {
            // The view model first copies the edited values into syncSettings. The checks then run
            // in order: empty fields, invalid characters, name already in use, and file write. The
            // first failure shows its dialog and keeps the activity open.
            ViewModel.SaveSettings(syncSettings);
            if (string.IsNullOrEmpty(syncSettings.DeviceName) ||
                string.IsNullOrEmpty(syncSettings.DevicePassword) ||
                string.IsNullOrEmpty(syncSettings.ServerAddress))
            {
                ShowEmptyFieldError();
                return;
            }

            // Check device name to see if it use invalid characters
            if (!deviceNameRegex.IsMatch(syncSettings.DeviceName))
            {
                ShowDeviceCharacterError();
                return;
            }

            // Check to see if the DeviceName given is the same as another user's device name
            if (IsDeviceNameAlreadyInUse(syncSettings.DeviceName))
            {
                ShowNameInUseError();
                return;
            }

            // Reached only when all three fields are filled, the name is valid and no other
            // project uses it.
            var saved = SyncSettingsParser.SaveSyncSettingsFile(syncSettings);
            if (!saved)
            {
                ShowSyncSettingsSaveError();
                return;
            }

            this.Finish();
        }

        private void ShowEmptyFieldError()
        {
            ShowErrorMessage(Resource.String.connection_settings_empty_fields);
        }

        private void ShowDeviceCharacterError()
        {
            ShowErrorMessage(Resource.String.connection_settings_device_character_error);
        }

        private void LoadSampleDB()
        {
            // With a sample database already loaded, the user confirms before it is recreated.
            // With any other database present, loading is refused. With no database, the sample is
            // created at once.
            bool sampleDBLoaded = SyncUtils.CheckForSampleDatabase();
            if (sampleDBLoaded)
            {
                new AlertDialog.Builder(this).SetTitle(Resource.String.connection_settings_sample_db_warning)
                                             .SetMessage(Resource.String.connection_settings_sample_db_loaded)
                                             .SetPositiveButton(Resource.String.ok, OnOkayPressedForSampleDB)
                                             .SetNegativeButton(Resource.String.cancel, (EventHandler<DialogClickEventArgs>)null)
                                             .SetCancelable(true)
                                             .Create()
                                             .Show();
            }
            else
            {
                if (DatabaseUtil.DatabaseExists())
                {
                    ShowErrorMessage(Resource.String.connection_settings_cant_load_sample_db);
                }
                else
                {
                    CreateSampleDatabase();
                }
            }
        }

        private void OnOkayPressedForSampleDB(object sender, DialogClickEventArgs e)
        {
            CreateSampleDatabase();
        }

        private void CreateSampleDatabase()
        {
            // This activity is passed as both context and result handler, so the outcome arrives
            // in OnUnZipSampleDatabaseResult.
            P2D2Sync.Instance.UnzipSampleDatabase(this, this);
        }

        public void OnUnZipSampleDatabaseResult(bool success)
        {
            if (success)
            {
                // Asks the sync service to open the newly unpacked database, then closes the
                // settings screen.
                SendBroadcast(new Intent("com.obratra.fieldview.SyncService.OPEN_DATABASE"));
                this.Finish();
            }
            else
            {
                ToastUtil.Show(this, Resources.GetString(Resource.String.connection_settings_could_not_load_sample_db));
            }
        }

        private void ScanEnrollmentCode()
        {
            // Scanning is offered only while no database exists; otherwise an error dialog is
            // shown and no scan starts.
            if (DatabaseUtil.DatabaseExists())
            {
                ShowErrorMessage(Resource.String.connection_settings_cant_scan_for_enrollment_code);
                return;
            }

            // The scan result comes back through OnBarcodeResult.
            BarcodeManager.InitiateScan(this);
        }

        public void OnBarcodeResult(BarcodeResult barcode)
        {
            // On failure an empty code gets its own toast, any other parse error gets a generic
            // one, and nothing is enrolled.
            EnrollmentCodeParser.EnrollmentCodeParseResult parseResult = EnrollmentCodeParser.Parse(barcode);

            if (!parseResult.IsSuccess)
            {
                if (parseResult.ErrorType.Equals(EnrollmentCodeParser.EnrollmentCodeParseErrorType.EmptyCode))
                {
                    ToastUtil.Show(this, Resource.String.enrollment_code_empty_barcode);
                }
                else
                {
                    ToastUtil.Show(this, Resource.String.enrollment_code_parse_error);
                }

                return;
            }

            EnrollmentCode code = parseResult.EnrollmentCode;
            Enroll(code);
        }

        // Creates and saves the sync settings from the device self onboarding service and syncs the device.
        private void Enroll(DeviceSelfOnboardingEnrollment enrollment)
        {
            // For device self onboarding, we can't ask the user for an expiration date or time.
            // Set a default value.
            Java.Util.Calendar calendar = Java.Util.Calendar.Instance;
            // CalendarField.Date adds whole days, so onboarding at 10:00 gives an expiry of 10:00
            // the next day and the expiry check in the other overload passes.
            calendar.Add(CalendarField.Date, 1);
            EnrollmentCode enrollmentCode = new EnrollmentCode(enrollment.ServerAddress, enrollment.DeviceName, enrollment.DevicePassword, calendar);

            Enroll(enrollmentCode);
        }

        private void Enroll(EnrollmentCode enrollmentCode)
        {
            // Expiry is compared with the current time, so a scanned code past its date is
            // rejected before anything is changed.
            if (enrollmentCode.HasExpired(Java.Util.Calendar.Instance))
            {
                ToastUtil.Show(this, Resource.String.enrollment_code_has_expired);
                return;
            }

            // Ensure this device name is not already being used
            if (IsDeviceNameAlreadyInUse(enrollmentCode.DeviceName))
            {
                ShowNameInUseError();
                return;
            }

            // Only these three fields are replaced; the rest of the parsed settings are kept and
            // saved with them.
            syncSettings.DeviceName = enrollmentCode.DeviceName;
            syncSettings.DevicePassword = enrollmentCode.DevicePassword;
            syncSettings.ServerAddress = enrollmentCode.ServerAddress;

            var saved = SyncSettingsParser.SaveSyncSettingsFile(syncSettings);
            if (saved)
            {
                // The view model is reloaded so the screen shows the enrolled values, even when
                // the activity stays open below.
                ViewModel.LoadSettings(syncSettings);
                // When a permission request or an upgrade is started (the call returns true), the
                // method stops here and the activity stays open. The sync starts only when neither
                // is needed.
                if (!PermissionUtil.RequestSyncPermissionsIfNeeded(this))
                {
                    if (!UpgradeUtil.UpdateIfNeeded(this))
                    {
                        // The sync state is set to Syncing before the sync starts and the activity
                        // closes.
                        P2D2.SetSyncState(P2D2.SyncState.Syncing);
                        SyncUtils.DoStartSync(this);
                        this.Finish();
                    }
                }
            }
            else
            {
                ShowSyncSettingsSaveError();
            }
        }

        private void ShowErrorMessage(int msgId)
        {
            // The single-argument form always uses the generic connection-settings error title.
            ShowErrorMessage(Resource.String.connection_settings_cant_load, msgId); //Error title msg
        }

        private void ShowErrorMessage(int titleId, int msgId)
        {
            new AlertDialog.Builder(this).SetTitle(titleId)
                                         .SetMessage(msgId)
                                         .SetPositiveButton(Resource.String.ok, (EventHandler<DialogClickEventArgs>)null)
                                         .Create()
                                         .Show();
        }

        private void ShowSyncSettingsSaveError()
        {
            ShowErrorMessage(Resource.String.error_cant_save_file);
        }

        private void ShowNameInUseError()
        {
            ShowErrorMessage(Resource.String.connection_settings_device_name_in_use, Resource.String.connection_settings_device_name_in_use_error);
        }

        private bool IsDeviceNameAlreadyInUse(string deviceName)
        {
            // An empty name is never reported as in use; empty fields are caught by SaveSettings'
            // own check instead.
            if (TextUtils.IsEmpty(deviceName))
                return false;

            bool isNameInUse = false;
            // A null folder list means no other project exists to compare with, so the name counts
            // as free.
            Java.IO.File[] projectDirs = ProjectFolderUtil.Instance.GetProjectFolders();
            if (projectDirs != null)
            {
                foreach (Java.IO.File projDir in projectDirs)
                {
                    Java.IO.File syncSettingsFile = ProjectFolderUtil.Instance.GetProjectSyncSettingsFile(projDir);
                    Java.IO.File databaseFile = ProjectFolderUtil.Instance.GetProjectDatabaseFile(projDir);
                    // we only want to check the device names for projects that we're syncing and have data for
                    // So if we don't find a sync settings file or db, skip this project.
                    // We also want to skip the BRANELOR project since we are currently creating this one, it doesn't
                    // have a representation yet.
                    if (!syncSettingsFile.Exists() || !databaseFile.Exists() || projDir.Name.Equals("BRANELOR"))
                        continue;
                    try
                    {
                        SyncSettingsParser parser = new SyncSettingsParser(syncSettingsFile.Path);
                        SyncSettings settings = parser.Parse();

                        // The comparison ignores case, so "Tablet7" matches a saved "TABLET7".
                        if (deviceName.Equals(settings.DeviceName, StringComparison.OrdinalIgnoreCase))
                        {
                            isNameInUse = true;
                            break;
                        }
                    }
                    catch (System.Exception)
                    {
                        // A settings file that can't be parsed is skipped rather than treated as a
                        // match.
                        continue;
                    }
                }
            }
            return isNameInUse;
        }
    }
}
