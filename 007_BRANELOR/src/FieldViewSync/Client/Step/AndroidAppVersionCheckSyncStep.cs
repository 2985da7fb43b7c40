/*
 * Extends the shared kill-switch version check for the Android sync service. When the base check
 * rejects the app version, it broadcasts an intent so the UI can show that sync is blocked. It
 * treats the minimum-version test as always passed, and it reads the version from the sync
 * assembly's VersionHelper.
 */
using FieldViewMobile.Shared;
using FieldViewSync;
using FieldViewSync.Contracts;
using Android.Content;

namespace FieldViewSync.Client.Step
{
    internal class AndroidAppVersionCheckSyncStep : AppVersionCheckSyncStep
    {
        protected override bool IsVersionSupported(KillSwitch killSwitch)
        {
            var isVersionSupported = base.IsVersionSupported(killSwitch);

            if (!isVersionSupported)
            {
                // The broadcast goes out only on rejection, and the base result is still returned
                // unchanged, so the step's outcome does not depend on the broadcast.
                NotifyUiThatSyncIsBlocked();
            }

            return isVersionSupported;
        }

        private void NotifyUiThatSyncIsBlocked()
        {
            // The intent carries only a fixed action string and no extras. Receivers have to
            // register for exactly this action.
            Intent intent = new Intent("com.obratra.fieldview.SyncService.KILLSWITCH_SYNC");
            Android.App.Application.Context.SendBroadcast(intent);
        }

        /// <summary>
        /// Returning true here means the kill switch's minimum version can never block this step.
        /// Only the other checks in the base class can reject a version.
        /// </summary>
        protected override bool IsAboveMinimumVersion(KillSwitch killSwitch)
        {
            return MinimumVersionDoesNotApplyToSyncApk();
        }

        private static bool MinimumVersionDoesNotApplyToSyncApk()
        {
            return true;
        }

        protected override string GetAppVersion()
        {
            return FieldViewSync.VersionHelper.GetVersion();
        }
    }
}
