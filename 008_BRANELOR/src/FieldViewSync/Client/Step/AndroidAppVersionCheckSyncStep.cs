using Android.App;
using Android.Content;
using FieldViewMobile.Shared.Enums;
using static FieldViewSync.Contracts;

namespace FieldViewSync.Client.Step
{
    internal class AndroidAppVersionCheckSyncStep : AppVersionCheckSyncStep
    {
        protected override bool IsVersionSupported(KillSwitch killSwitch)
        {
            bool isVersionSupported = base.IsVersionSupported(killSwitch);

            //without this, minimum version=true killswitch checks are failing in sync.apk
            if (!isVersionSupported)
            {
                // Broadcasts the block so the UI can react; the sync still fails through the
                // returned false.
                NotifyUiThatSyncIsBlocked();
            }

            return isVersionSupported;
        }

        private void NotifyUiThatSyncIsBlocked()
        {
            Intent i = new Intent("com.obratra.fieldview.SyncService.KILLSWITCH_SYNC");
            Application.Context.SendBroadcast(i);
        }

        /// <summary>
        /// The base minimum-version check always passes for this apk; the other checks in the base
        /// class still apply.
        /// </summary>
        protected override bool IsAboveMinimumVersion(KillSwitch killSwitch)
        {
            //each apk has a set minimum version of the app, since they share one database, they aren't all in lockstep version numbers
            //mobile apps check if the server is at the minimum version, then check the rest of the code; there's no checking if the 
            //server is the highest manifest version allowed for the apk
            bool isAboveMinVersion = MinimumVersionDoesNotApplyToSyncApk();
            return isAboveMinVersion;
        }

        private static bool MinimumVersionDoesNotApplyToSyncApk()
        {
            return true;
        }

        /// <summary>
        /// The reported version comes from VersionHelper, so it is this apk's version.
        /// </summary>
        protected override string GetAppVersion()
        {
            return VersionHelper.GetVersion();
        }
    }
}
