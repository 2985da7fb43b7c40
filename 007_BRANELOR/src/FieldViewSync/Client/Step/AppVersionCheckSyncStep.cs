/*
 * Decides whether this app version may sync by checking it against a cached kill switch record,
 * then moves the state to Connecting or AppNotSupported. Execute fetches the cache. If the
 * platform part was ever filled, the version must not be flagged unsupported in the version list
 * of component 2, and it must also be no lower than the platform minimum. If the platform part is
 * absent, the API is taken as never reached and syncing continues. Any exception during the fetch
 * or the checks is logged and treated as supported, so only an explicit rejection blocks the sync.
 */
using System;
using BRANELOR.Framework;
using BRANELOR.Sync;
using static BRANELOR.Sync.Definitions;
using static FieldViewSync.Contracts;
using FieldViewSync.Core;
using System.Linq;

namespace FieldViewSync.Client.Step
{
    /// <summary>
    /// Checks to make sure that the current version of the software is good to use.
    /// </summary>
    public class AppVersionCheckSyncStep : SyncStep, ICheckAppVersionSyncStep
    {
        #region Constants & Fields
        /// <summary>
        /// Next state when the version is accepted.
        /// </summary>
        private const SyncState Connecting = SyncState.Connecting_1;

        /// <summary>
        /// Placeholder {0} takes the version number and {1} the message stored with that version
        /// entry.
        /// </summary>
        public const string SyncVersionIsNotSupported = "App version {0} is not supported. {1}";
        public const string VersionsAreGood = "App version {0} is good";
        public const string UiAppVersionIsTooOldPleaseUpgrade = "App version {0} is too old. Please upgrade to min version {1}";
        public const string KillswitchApiNeverReached = "KillSwitch API never reached.  Assuming OK to continue.";

        #endregion Constants & Fields



        #region Execute Overrides

        /// <summary>
        /// Nothing is held; the platform and the cache are resolved at the point of use.
        /// </summary>
        public override ISyncStep BindDependencies() { return this; }

        public override ISyncStep Execute()
        {
            bool supported = true;
            try
            {
                KillSwitch killSwitch = FieldView.Sync.DiContainer.Resolve<IKillSwitchCache>().Fetch();
                if (KillSwitchWasOnceReached(killSwitch))
                {
                    supported = CheckVersionAgainstKillSwitch(supported, killSwitch);
                }
                else
                {
                    Logger.Log(FieldViewMobile.Shared.Enums.LogLevel.Verbose, KillswitchApiNeverReached);
                }
            }
            catch (Exception error)
            {
                // supported is still true here, so a failed fetch or check lets the sync continue.
                Logger.Log(error);
            }
            SwitchState(supported);
            return this;
        }

        private void SwitchState(bool supported)
        {
            if (supported)
            {
                this.SwitchState(Connecting);
            }
            else
            {
                this.SwitchState(SyncState.AppNotSupported_12);
            }
        }

        /// <summary>
        /// Callers pass true. Because &amp;&amp; short-circuits, IsAboveMinimumVersion is neither
        /// run nor logged once the version is flagged unsupported.
        /// </summary>
        bool CheckVersionAgainstKillSwitch(bool supported, KillSwitch killSwitch)
        {
            supported = supported && IsVersionSupported(killSwitch);
            supported = supported && IsAboveMinimumVersion(killSwitch);

            if (supported)
            {
                Logger.Log(FieldViewMobile.Shared.Enums.LogLevel.Verbose, String.Format(VersionsAreGood, GetAppVersion())); 
            }

            return supported;
        }

        /// <summary>
        /// A null platform part means the API was never reached. The two checks dereference
        /// KillSwtichPlatform without a null test, so they rely on this guard.
        /// </summary>
        static bool KillSwitchWasOnceReached(KillSwitch killSwitch)
        {
            return (killSwitch.KillSwtichPlatform != null);
        }

        protected virtual bool IsVersionSupported(KillSwitch killSwitch)
        {
            var supported = true;
            var appVersion = GetAppVersion();
            // Only the component whose Id is 2 is consulted.
            var platformComponent = killSwitch.KillSwtichPlatform.Components
                .FirstOrDefault(component => component.Id == 2);
            // A missing component, a null version list or an unlisted version all leave supported
            // true; only an entry with the exact same version string and Supported set to false
            // rejects.
            if (platformComponent != null)
            {
                var versions = platformComponent.Versions;
                if (versions != null)
                {
                    var ourVersion = versions.FirstOrDefault(item => item.VersionNumber == appVersion);
                    if (ourVersion != null)
                    {
                        supported = ourVersion.Supported;
                        if (!supported)
                        {
                            Logger.Log(FieldViewMobile.Shared.Enums.LogLevel.Critical, String.Format(SyncVersionIsNotSupported, ourVersion.VersionNumber, ourVersion.Message));
                        }
                    }
                }
            }
            return supported;
        }

        protected virtual String GetAppVersion()
        {
            return FieldView.Sync.DiContainer.Resolve<IPlatform>().UiAppVersion;
        }

        protected virtual bool IsAboveMinimumVersion(KillSwitch killSwitch)
        {
            var appVersion = GetAppVersion();
            var minVersion = killSwitch.KillSwtichPlatform.MinVersion;
            // A result of zero, meaning equal versions, passes, so an app exactly at the minimum
            // is accepted.
            var isAboveMinVersion = (FieldViewSync.VersionUtils.CompareVersions(appVersion, minVersion) >= 0);
            if (!isAboveMinVersion)
            {
                Logger.Log(FieldViewMobile.Shared.Enums.LogLevel.Critical,
                    String.Format(UiAppVersionIsTooOldPleaseUpgrade, appVersion, minVersion));
            }
            return isAboveMinVersion;
        }

        #endregion Execute Overrides
    }
}
