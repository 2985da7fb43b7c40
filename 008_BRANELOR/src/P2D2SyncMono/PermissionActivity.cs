/*
 * Transparent single-task activity whose only job is to raise the system permission prompt and
 * then close. On each resume it works out which permissions to ask for and requests them. It
 * finishes and removes its task as soon as the answer arrives, without checking what was granted.
 * If nothing is needed, it finishes at once.
 */
namespace P2D2SyncMono
{
    using System.Linq;
    using Android.App;
    using Android.Content.PM;
    using Android.OS;
    using Android.Runtime;
    using Java.Util;
    using static Android.Provider.Settings.Panel;

    [Activity(Name = "com.obratra.fieldview.PermissionActivity", Label = "Sync Permissions", MainLauncher = false, LaunchMode = LaunchMode.SingleTask, Theme = "@style/Theme.Transparent")]
    public class PermissionActivity : Activity
    {
        private const string ExtraKeyPermissions = "permissions";

        private const string Phone = Android.Manifest.Permission.ReadPhoneState;
        private const string Notification = Android.Manifest.Permission.PostNotifications;

        /// <summary>
        /// Posting notifications needs a runtime grant only from Android 13 (Tiramisu) on, so older
        /// devices ask for phone state alone.
        /// </summary>
        private string[] UsedPermissions => Build.VERSION.SdkInt >= BuildVersionCodes.Tiramisu
            ? new[] { Phone, Notification }
            : new[] { Phone };

        /// <summary>
        /// When present, this caller-supplied list replaces the app's own list rather than adding
        /// to it, and every entry is requested even if already granted. Without the extra, only the
        /// app's own permissions that are not yet granted are asked for.
        /// </summary>
        private string[] RequestedPermissions => Intent.HasExtra(ExtraKeyPermissions)
            ? Intent.GetStringArrayExtra(ExtraKeyPermissions)
            : null;

        // overall set of permissions needed: from the CP caller and what we need
        private string[] NeededPermissions => RequestedPermissions
            ?? UsedPermissions.Where(permission => CheckSelfPermission(permission) != Permission.Granted).ToArray();

        protected override void OnPostResume()
        {
            base.OnPostResume();
            if (NeededPermissions.Length > 0)
            {
                // The hash code serves only as a request code; the result callback ignores it.
                RequestPermissions(NeededPermissions, GetHashCode());
            }
            else
            {
                FinishAndRemoveTask();
            }
        }

        public override void OnRequestPermissionsResult(int requestCode, string[] permissions, [GeneratedEnum] Permission[] grantResults)
        {
            base.OnRequestPermissionsResult(requestCode, permissions, grantResults);

            // The outcome is not inspected: callers must check the permissions themselves
            // afterwards.
            FinishAndRemoveTask();
        }
    }
}
