/*
 * Lets the user view and save a device's sync connection settings, or configure them from a
 * scanned enrollment code, a self-onboarding project or a bundled sample database. CreateView
 * builds the screen only once storage permission is granted, either in OnCreate or in
 * OnRequestPermissionsResult. Until then viewHasDrawn is false, the menu actions stay hidden, and
 * any onboarding project id from the intent is parked in onboardProjectId. Settings are parsed
 * into syncSettings and shown through the view model. SaveSettings writes them back after
 * validation, while Enroll overwrites the connection fields, saves and starts a sync. Device names
 * are checked against the other project folders so a name isn't reused.
 */
using Android.App;
using Android.Content;
using Android.Content.PM;
using Android.OS;
using Android.Runtime;
using Android.Text;
using Android.Views;
using Com.Obratra.Fieldview;
using Com.Obratra.Fieldview.Model;
using Com.Obratra.Fieldview.Provider.Database;
using Com.Obratra.Fieldview.Util;
using Com.Obratra.Fieldview.Util.Telemetry;
using FieldViewMobile.Droid.Utils;
using FieldViewMobile.Droid.ViewModels;
using Java.IO;
using Java.Util;
using MvvmCross.Platforms.Android.Views;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text.RegularExpressions;
using Debugger = System.Diagnostics.Debugger;

namespace FieldViewMobile.Droid.Activities
{
    [Activity(Label = "Connection Settings", Theme = "@style/P2D2ThemeAppCompat", MainLauncher = false, LaunchMode = LaunchMode.SingleTop, Name = "com.obratra.fieldview.activity.SyncSettingsActivity", ConfigurationChanges = ConfigChanges.Orientation | ConfigChanges.ScreenSize | ConfigChanges.KeyboardHidden, ScreenOrientation = ScreenOrientation.SensorLandscape)]
    public class SyncSettingsActivity : MvxActivity<SyncSettingsViewModel>, ITelemetryObservableLifecycle, BarcodeResult.IBarcodeResultHandler, IOnUnZipSampleDatabaseResult
    {
        /// <summary>
        /// Anchored pattern, so the whole name must be one or more ASCII letters or digits. For
        /// example, "Tablet01" passes, while "Tablet-01" and "Tablet 01" fail.
        /// </summary>
        private static readonly Regex deviceNameRegex = new Regex("^[a-zA-Z0-9]+$");

        /// <summary>
        /// False until CreateView finishes. It gates the menu items, deferred onboarding and the
        /// handling of the permission result.
        /// </summary>
        bool viewHasDrawn = false;
        /// <summary>
        /// Settings being edited. They are created in CreateView and then filled in place by the
        /// view model and by Enroll before being saved.
        /// </summary>
        SyncSettings syncSettings;
        /// <summary>
        /// Permission requests go through a wrapper that holds this activity only weakly.
        /// </summary>
        WeakPermissionRequester permissionRequestor;

        /// <summary>
        /// Returns a new empty dictionary on every access, so no extra telemetry dimensions are
        /// sent.
        /// </summary>
        public IDictionary<string, string> TelemetryDimensions => new Dictionary<string, string>();

        public string TelemetryName => "SyncSettingsActivity";

        /// <summary>
        /// Request code for storage-permission requests. OnRequestPermissionsResult checks for the
        /// same value, 212.
        /// </summary>
        public int RequestCode => 212;

        public SyncSettingsActivity() : base()
        {
            permissionRequestor = new WeakPermissionRequester(this);
        }

        /// <summary>
        /// Constructor the Xamarin runtime uses when it wraps an existing Java instance, and it
        /// sets up the requester in the same way as the default constructor.
        /// </summary>
        public SyncSettingsActivity(IntPtr javaReference, Android.Runtime.JniHandleOwnership transfer) : base(javaReference, transfer)
        {
            permissionRequestor = new WeakPermissionRequester(this);
        }

        protected override void OnCreate(Bundle bundle)
        {
            base.OnCreate(bundle);

            TelemetryHelper.ObserveActivity(this);

            ShowActionBarIcon();
            
            //Request Storage Permission to View App Version File
            if (!PermissionUtil.RequestStoragePermissionIfNeeded(this, permissionRequestor))
            {
                // RequestStoragePermissionIfNeeded returns true when it has had to ask for
                // permission. In that case the view is built later from
                // OnRequestPermissionsResult; otherwise it is built right away.
                CreateView();
            }
        }

        /// <summary>
        /// A value of -1 means no onboarding is pending. Any other value is a project id waiting
        /// for the view to be built.
        /// </summary>
        private long onboardProjectId = -1;

        protected override void OnResume()
        {
            base.OnResume();

            var extraName = "onboardingProjectId";

            if (Intent.Extras != null && Intent.Extras.ContainsKey(extraName))
            {
                var projectId = Intent.Extras.GetLong(extraName);
                // Removing the extra stops a later resume of this same intent from running
                // onboarding again.
                Intent.RemoveExtra(extraName);
                // Before CreateView has run, syncSettings, which Enroll writes into, may not exist
                // yet, so the id is parked.
                if (!viewHasDrawn)
                {
                    // store project ID for after permission is granted in CreateView
                    onboardProjectId = projectId;
                }
                else
                {
                    HandleOnboardingForProjectId(projectId);
                }
            }
        }

        private void HandleOnboardingForProjectId(long projectId)
        {
            // A null enrollment means the service has nothing for this project, so the user is
            // sent back to project selection instead.
            var enrollment = JavaDeviceSelfOnboardingService.Instance.GetEnrollmentForProject(projectId);
            if (enrollment != null)
            {
                Enroll(enrollment);
            }
            else
            {
                ToastUtil.Show(this, Resource.String.onboarding_device_self_fetch_error);
                Finish();
                StartActivity(IntentFactory.SwitchProjectActivity);
            }
        }

        public override void OnBackPressed()
        {
            // With unsaved changes the user chooses. Save runs the full validation and leaves only
            // if it succeeds, while Cancel leaves without saving.
            if (ViewModel.ShouldPromptToSave)
            {
                new AlertDialog.Builder(this)
                    .SetTitle(Resource.String.settings_confirm_unsaved_changes_title)
                    .SetMessage(Resource.String.settings_confirm_unsaved_changes_message)
                    .SetPositiveButton(Resource.String.general_save, (s, e) => SaveSettings())
                    .SetNegativeButton(Resource.String.cancel, (s, e) => base.OnBackPressed())
                    .SetCancelable(true)
                    .Create().Show();
            }
            else
            {
                base.OnBackPressed();
            }
        }

        public override void OnRequestPermissionsResult(int requestCode, string[] permissions, [GeneratedEnum] Permission[] grantResults)
        {
            base.OnRequestPermissionsResult(requestCode, permissions, grantResults);

            // Only an answer to request code 212 that arrives before the view exists is handled
            // here. Any other code, or an answer after the view is built, falls through.
            if (!viewHasDrawn && requestCode == 212)
            {
                // The grant result is read at the index of WriteExternalStorage in the permissions
                // array, because both arrays share positions.
                var permissionList = new List<string>(permissions);
                if (permissionList.Contains(Android.Manifest.Permission.WriteExternalStorage) &&
                        grantResults[permissionList.IndexOf(Android.Manifest.Permission.WriteExternalStorage)] ==
                        Permission.Granted)
                {
                    CreateView();

                    // A project id parked in OnResume is handled now that syncSettings exists,
                    // then reset to -1 so it runs only once.
                    if (onboardProjectId != -1)
                    {
                        HandleOnboardingForProjectId(onboardProjectId);
                        onboardProjectId = -1;
                    }
                }
                else
                {
                    // When permission is denied, nothing is built and the screen stays without
                    // content.
                    ToastUtil.Show(this, Resource.String.storage_permission_blocked);
                }
            }
            else
            {
                base.OnRequestPermissionsResult(requestCode, permissions, grantResults);
            }

        }

        private void CreateView()
        {
            try
            {

                ViewModel.DatabaseExists = DatabaseUtil.DatabaseExists();
                ViewModel.IsSampleDB = SyncUtils.CheckForSampleDatabase();

                try
                {
                    // A settings file that can't be read is reported and then treated as an absent
                    // one. The screen starts from empty settings, which a save or an enrollment
                    // replaces.
                    syncSettings = new SyncSettingsParser().Parse();
                }
                catch(Exception ex)
                {
                    // A settings file that can't be read is reported and then treated as an absent
                    // one: the screen starts from empty settings, which a save or enrollment replaces.
                    TelemetryWrapper.Report(ex, "CreateView");
                    syncSettings = new SyncSettings();
                }
                ViewModel.LoadSettings(syncSettings);

                SetContentView(Resource.Layout.Sync_Settings_Layout);

                viewHasDrawn = true;
                // Re-runs OnCreateOptionsMenu so the items that were hidden before the view
                // existed now appear.
                InvalidateOptionsMenu();

            }
            catch(Exception ex)
            {
                // If anything here fails, the error is reported and viewHasDrawn stays false, so
                // the menu actions remain hidden.
                TelemetryWrapper.Report(ex, "CreateView");
            }
        }

        private void ShowActionBarIcon()
        {
            var actionBar = SupportActionBar;
            try
            {
                // Only a missing package is caught, and the remaining icon and title steps are
                // then skipped.
                actionBar.SetIcon(PackageManager.GetApplicationIcon(P2D2.Context.PackageName));
                actionBar.Title = " " + actionBar.Title; //insert a space to finesse the spacing between app icon and title
                actionBar.SetDisplayShowHomeEnabled(true);
            }
            catch (PackageManager.NameNotFoundException e)
            {
                e.PrintStackTrace();
            }
        }

        public override bool OnCreateOptionsMenu(IMenu menu)
        {
            MenuInflater.Inflate(Resource.Menu.sync_settings, menu);

            // Until the view is drawn no item is made visible here. After that, Save is shown only
            // when the view model allows it.
            if (viewHasDrawn)
            {
                if(ViewModel.SaveEnabled)
                    menu.FindItem(Resource.Id.Sync_Settings_Save).SetVisible(true);
                menu.FindItem(Resource.Id.Sync_Settings_Load_Sample_DB).SetVisible(true);
                menu.FindItem(Resource.Id.Sync_Settings_Scan_Enrollment_Code).SetVisible(true);
            }
            return base.OnCreateOptionsMenu(menu);
        }

        public override bool OnOptionsItemSelected(IMenuItem item)
        {
            var id = item.ItemId;
            if (id == Resource.Id.Sync_Settings_Scan_Enrollment_Code)
            {
                // Scanning and loading the sample database both need storage permission first.
                // When a request has to be made, the action is not run now, and the user picks the
                // item again after granting.
                if (!PermissionUtil.RequestStoragePermissionIfNeeded(this, permissionRequestor))
                {
                    ScanEnrollmentCode();
                }
            }
            else if (id == Resource.Id.Sync_Settings_Load_Sample_DB)
            {
                if (!PermissionUtil.RequestStoragePermissionIfNeeded(this, permissionRequestor))
                {
                    LoadSampleDB();
                }
            }
            else if (id == Resource.Id.Sync_Settings_Save)
            {
                SaveSettings();
            }
            else
            {
                return base.OnOptionsItemSelected(item);
            }
            // Handled items return true, and anything else is left to the base class.
            return true;
        }


        private void SaveSettings()
        {
            // The view model first copies the edited fields into syncSettings. The checks then run
            // in this order: empty required fields, invalid device-name characters, a name already
            // used in another project, and finally the file write.
            ViewModel.SaveSettings(syncSettings);

            if (string.IsNullOrEmpty(syncSettings.DeviceName) ||
                string.IsNullOrEmpty(syncSettings.DevicePassword) ||
                string.IsNullOrEmpty(syncSettings.ServerAddress))
            {
                ShowEmptyFieldError();
            }
            else if(!deviceNameRegex.IsMatch(syncSettings.DeviceName))
            {
                ShowDeviceCharacterError();
            }
            else if(IsDeviceNameAlreadyInUse(syncSettings.DeviceName))
            {
                ShowNameInUseError();
            }
            else
            {

                bool wasSavedSuccessfully = SyncSettingsParser.SaveSyncSettingsFile(syncSettings);
                if (wasSavedSuccessfully)
                {
                    // The screen closes only after the file is written, and any failed step keeps
                    // it open behind an error dialog.
                    Finish();
                }
                else
                {
                    ShowSyncSettingsSaveError();
                }
            }
        }

        private void ShowEmptyFieldError()
        {
            ShowErrorMessage(Resource.String.settings_validation_empty_fields);
        }

        private void ShowDeviceCharacterError()
        {
            ShowErrorMessage(Resource.String.settings_validation_invalid_device_character_error);
        }

        private void LoadSampleDB()
        {
            // There are three cases. A sample database already present may be overwritten after
            // confirmation, any other existing database is never overwritten, and with no database
            // the sample is unpacked straight away.
            bool sampleDBExists = SyncUtils.CheckForSampleDatabase();

            if (sampleDBExists)
            {
                new AlertDialog.Builder(this)
                    .SetTitle(Resource.String.general_confirm)
                    .SetMessage(Resource.String.settings_overwrite_database_message)
                    .SetPositiveButton(Resource.String.general_ok, OnOkayPressedForSampleDB)
                    .SetNegativeButton(Resource.String.general_cancel, (EventHandler<DialogClickEventArgs>)null)
                    .SetCancelable(true)
                    .Create().Show();
            }
            else if (DatabaseUtil.DatabaseExists())
            {
                ShowErrorMessage(Resource.String.settings_cannot_overwrite_database);
            }
            else
            {
                CreateSampleDatabase();
            }
        }

        private void OnOkayPressedForSampleDB(object sender, DialogClickEventArgs e)
        {
            CreateSampleDatabase();
        }

        private void CreateSampleDatabase()
        {
            // The activity serves as both the context and the result listener, and the outcome
            // arrives in OnUnZipSampleDatabaseResult.
            P2D2Sync.Instance.UnzipSampleDatabase(this, this);
        }

        public void OnUnZipSampleDatabaseResult(bool success)
        {
            if (success)
            {
                // The broadcast asks the sync service to open the newly unpacked database before
                // the screen closes. On failure the screen stays open and shows a toast.
                SendBroadcast(new Intent("com.obratra.fieldview.SyncService.OPEN_DATABASE"));
                Finish();
            }
            else
            {
                ToastUtil.Show(this, Resources.GetString(Resource.String.sample_db_not_loaded));
            }
        }

        private void ScanEnrollmentCode()
        {
            //  Scanning should only be allowed when no database exists.
            if (DatabaseUtil.DatabaseExists())
            {
                ShowErrorMessage(Resource.String.toast_barcode_scanning_error_db_already_configured);
            }
            else
            {
                BarcodeManager.InitiateScan(this);
            }
        }

        public void OnBarcodeResult(BarcodeResult barcode)
        {
            // A failed parse stops here with a toast, and an empty code gets its own message. Only
            // a successful parse reaches Enroll.
            EnrollmentCodeParser.EnrollmentCodeParseResult enrollmentCodeParseResult = EnrollmentCodeParser.Parse(barcode);

            if (!enrollmentCodeParseResult.IsSuccess)
            {
                if (enrollmentCodeParseResult.ErrorType.Equals(EnrollmentCodeParser.EnrollmentCodeParseErrorType.EmptyCode))
                {
                    ToastUtil.Show(this, Resource.String.toast_enrollment_error_empty_performing_uninstall_archive);
                }
                else
                {
                    ToastUtil.Show(this, Resource.String.toast_enrollment_error_generic);
                }
                return;
            }

            EnrollmentCode enrollmentCode = enrollmentCodeParseResult.EnrollmentCode;

            Enroll(enrollmentCode);
        }

        private void Enroll(JavaDeviceSelfOnboardingServiceDeviceSelfOnboardingEnrollment enrollment)
        {
            var cal = Calendar.Instance;			// Expired 1 day after issuance
            cal.Add(CalendarField.Date, 1);

            // The self-onboarding enrollment is wrapped as an enrollment code, so it passes
            // through the same expiry, name and save steps as a scanned one.
            EnrollmentCode enrollmentCode = new EnrollmentCode(enrollment.ServerAddress, enrollment.DeviceName, enrollment.DevicePassword, cal);

            Enroll(enrollmentCode);
        }

        private void Enroll(EnrollmentCode enrollmentCode)
        {
            // Expiry is checked against the current time.
            if (enrollmentCode.HasExpired(Calendar.Instance))
            {
                ToastUtil.Show(this, Resource.String.toast_barcode_scanning_failed_code_expired);
                return;
            }

            // A name used by another project's settings blocks enrollment before anything is
            // changed.
            if (IsDeviceNameAlreadyInUse(enrollmentCode.DeviceName))
            {
                ShowNameInUseError();
                return;
            }

            // Only these three fields are overwritten. Any other settings parsed earlier are kept
            // and written along with them.
            syncSettings.DeviceName = enrollmentCode.DeviceName;
            syncSettings.DevicePassword = enrollmentCode.DevicePassword;
            syncSettings.ServerAddress = enrollmentCode.ServerAddress;

            bool wasSavedSuccessfully = SyncSettingsParser.SaveSyncSettingsFile(syncSettings);

            if (wasSavedSuccessfully)
            {
                // The view model is refreshed so the screen shows the enrolled values if it stays
                // open.
                ViewModel.LoadSettings(syncSettings);

				// Sync starts and the screen closes only when both calls return false. Otherwise
				// the settings stay saved and the activity remains open without starting a sync.
				if (!PermissionUtil.RequestSyncPermissionsIfNeeded(this) && !UpgradeUtil.UpdateIfNeeded(this))
				{
                    P2D2.SetSyncState(P2D2.SyncState.Syncing);

                    // Start the sync service
                    SyncUtils.DoStartSync(this);

                    Finish();
                }

            }
            else
            {
                ShowSyncSettingsSaveError();
            }
        }

        /// <summary>
        /// This turns into a Dialog, which is a worse UX than just having the old window, when settings failed validation.
        /// </summary>
        private void ShowErrorMessage(int messageId)
        {
            ShowErrorMessage(Resource.String.problemDialogTitle, messageId);
        }

        private void ShowErrorMessage(int titleId, int messageId)
        {
            // The OK button has no handler and only dismisses the dialog.
            new AlertDialog.Builder(this).SetTitle(titleId).SetMessage(messageId)
                .SetPositiveButton(Resource.String.general_ok, (EventHandler<DialogClickEventArgs>)null)
            .Create().Show();
        }

        private void ShowSyncSettingsSaveError()
        {
            ShowErrorMessage(Resource.String.settings_save_error);
        }

        private void ShowNameInUseError()
        {
            ShowErrorMessage(Resource.String.dlg_message_multiple_sync_settings_title, Resource.String.dlg_message_multiple_sync_settings_same_name);
        }

        private bool IsDeviceNameAlreadyInUse(string deviceName)
        {
            // An empty name never conflicts here, because SaveSettings reports empty fields
            // separately.
            if (TextUtils.IsEmpty(deviceName))
            {
                return false;
            }

            bool nameConflictFound = false;

            // Grab the default mobile from all the other database files, if any
            File[] allProjectFolders = ProjectFolderUtil.Instance.GetProjectFolders();
            if (allProjectFolders != null)
            {
                // Stops at the first qualifying project whose saved device name matches this one
                // without regard to case, so "TAB01" clashes with "tab01".
                foreach (File projectFolder in allProjectFolders)
                {
                    // Skip current project folder
                    File projectSettingsFile = ProjectFolderUtil.Instance.GetProjectSyncSettingsFile(projectFolder);
                    File projectDatabaseFile = ProjectFolderUtil.Instance.GetProjectDatabaseFile(projectFolder);
                    // The BRANELOR folder is skipped, and only folders holding both a settings file and
                    // a database count.
                    if (projectSettingsFile.Exists() && projectDatabaseFile.Exists() && !projectFolder.Name.Equals("BRANELOR"))
                    {
                        try
                        {
                            // A settings file that can't be parsed is skipped rather than counted
                            // as a conflict.
                            SyncSettingsParser syncSettingsParser = new SyncSettingsParser(projectSettingsFile.Path);
                            SyncSettings syncSettings = syncSettingsParser.Parse();

                            if (deviceName.Equals(syncSettings.DeviceName, StringComparison.OrdinalIgnoreCase))
                            {
                                nameConflictFound = true;
                                break;
                            }
                        }
                        catch (Exception)
                        {
                            // No action needed
                        }
                    }
                }
            }

            return nameConflictFound;
        }

        /// <summary>
        /// Passes permission requests to the activity through a weak reference. Once the activity
        /// is collected, the request code reads -1 and requests are dropped.
        /// </summary>
        class WeakPermissionRequester : Java.Lang.Object, PermissionUtil.IPermissionRequester
        {
            WeakReference<SyncSettingsActivity> weakRef;
            public WeakPermissionRequester(SyncSettingsActivity activity)
            {
                weakRef = new WeakReference<SyncSettingsActivity>(activity);
            }

            public WeakPermissionRequester(IntPtr javaReference, Android.Runtime.JniHandleOwnership transfer) : base(javaReference, transfer)
            {
            }

            public int RequestCode
            {
                get
                {
                    weakRef.TryGetTarget(out SyncSettingsActivity activity);
                    return activity?.RequestCode ?? -1;
                }
            }

            public void RequestPermissions(string[] permissions, int requestCode)
            {
                weakRef.TryGetTarget(out SyncSettingsActivity activity);
                activity?.RequestPermissions(permissions, requestCode);
            }
        }

    }
}
