/*
 * Runs one sync stage at a time. A SyncState is mapped to a step interface resolved from the sync
 * DI container. The step is bound, given parameters, executed and disposed, and the state it
 * reports is returned so the caller can choose the next stage. When a debugger is attached, each
 * reported state is checked against the valid exits for the stage it came from. Two further
 * lookups turn a state into a short description and into a fixed progress position; both also
 * cover states that have no runnable step.
 */
using FieldViewMobile.Shared.Enums;
using FieldViewSync.Client;
using FieldViewSync.Client.Step;
using BRANELOR.Framework;
using System;
using System.Diagnostics;
using System.Globalization;
using System.Linq;
using static BRANELOR.Sync.Client.Definitions;

namespace BRANELOR.Sync.Client
{
    /// <summary>
    /// All members are static and the class holds no state.
    /// </summary>
    public class SyncStepFactory
    {
        /// <summary>
        /// Picks the step by resolving the matching interface from FieldView.Sync.DiContainer, so
        /// the container's registrations decide which concrete class runs. States that are not
        /// runnable stages fall to the default and throw. These are PreFlightChecks, Creating,
        /// UploadingUploadDatabase, UploadingServerDrawings, SyncAborting and the two exit states.
        /// For example, Create(SyncState.Creating) throws NotSupportedException with the message
        /// "SyncStepFactory: State Creating".
        /// </summary>
        private static ISyncStep Create(SyncState syncState)
        {
            switch (syncState)
            {
                case SyncState.Starting:
                    // Here and for KillswitchSync (app-version check), the state name differs from
                    // the step it resolves.
                    return FieldView.Sync.DiContainer.Resolve<ICheckConnectionSyncStep>();

                case SyncState.DataAdjuster:
                    return FieldView.Sync.DiContainer.Resolve<IDataAdjusterSyncStep>();

                case SyncState.DataRecovery:
                    return FieldView.Sync.DiContainer.Resolve<IDataRecoverySyncStep>();

                case SyncState.UserHasRequestedUpgrade:
                    return FieldView.Sync.DiContainer.Resolve<IUpgradeSyncStep>();

                case SyncState.KillswitchSync:
                    return FieldView.Sync.DiContainer.Resolve<ICheckAppVersionSyncStep>();

                case SyncState.MovingUploadDownloadDatabasesIntoPlace:
                    return FieldView.Sync.DiContainer.Resolve<IReplaceDatabaseSyncStep>();

                case SyncState.BuildingUploadDatabase:
                    return FieldView.Sync.DiContainer.Resolve<IBuildUploadDatabaseSyncStep>();

                case SyncState.BuildingDeltaDatabase:
                    return FieldView.Sync.DiContainer.Resolve<IBuildingDeltaDatabaseOnServerSyncStep>();

                case SyncState.PrepareNewDatabaseBuilding:
                    return FieldView.Sync.DiContainer.Resolve<IPreparingNewDatabaseOnServerSyncStep>();

                case SyncState.CustomisingNewDatabase:
                    return FieldView.Sync.DiContainer.Resolve<ICustomisingNewDatabaseOnServerSyncStep>();

                case SyncState.DownloadingRefDb:
                    return FieldView.Sync.DiContainer.Resolve<IDownloadRefDbSyncStep>();

                case SyncState.MergingDeviceDatabase:
                    return FieldView.Sync.DiContainer.Resolve<IMergingChangesOnServerSyncStep>();

                case SyncState.MergingDeviceLogs:
                    return FieldView.Sync.DiContainer.Resolve<IMergingDeviceLogsOnServerSyncStep>();

                case SyncState.UpgradingDatabase:
                    return FieldView.Sync.DiContainer.Resolve<IUpgradeDatabaseSyncStep>();

                case SyncState.PrepareDrawingDownload:
                    return FieldView.Sync.DiContainer.Resolve<IPackageDrawingsSyncStep>();

                case SyncState.DownloadingDeviceDatabase:
                    return FieldView.Sync.DiContainer.Resolve<IDownloadDeltaSyncStep>();

                case SyncState.Merging:
                    return FieldView.Sync.DiContainer.Resolve<IMergeOnDeviceSyncStep>();

                case SyncState.SyncingTemplateRelatedMedia:
                    return FieldView.Sync.DiContainer.Resolve<IDownloadFormTemplateMediaSyncStep>();

                case SyncState.UploadingLogs:
                    return FieldView.Sync.DiContainer.Resolve<IUploadingLogsSyncStep>();

                default:
                    throw new NotSupportedException(string.Format(CultureInfo.InvariantCulture, "SyncStepFactory: State {0}", syncState));
            }
        }


        /// <summary>
        /// Overload for steps that need no input; it passes SyncParameters.Empty rather than null.
        /// </summary>
        public static SyncState Execute(SyncState syncState)
        {
            return Execute(syncState, SyncParameters.Empty);
        }

        /// <summary>
        /// Runs exactly one step and returns the state it chose. The order matters: dependencies
        /// are bound, then parameters are set, then Execute runs, and the result is read and
        /// checked while the step is still inside the using block. The step is disposed whether
        /// Execute returns or throws. An exception from Create (unsupported state) or from Execute
        /// reaches the caller with no result state.
        /// </summary>
        public static SyncState Execute(SyncState syncState, SyncParameters parameters)
        {
            SyncState exitState;

            // The object returned by BindDependencies is the one that is used and later disposed.
            using (ISyncStep step = Create(syncState).BindDependencies())
            {
                step.SetParameters(parameters);

                step.Execute();

                exitState = step.GetResultState();
                // This is only a debugging aid and it cannot change exitState, so the step's own
                // choice is returned even when it fails the check.
                CheckExitState(syncState, exitState);
            }

            return exitState;
        }


        /// <summary>
        /// Does nothing unless a debugger is attached, so normal runs never stop here.
        /// SyncFailedExit is accepted from every stage. Any other exit must appear in the array
        /// GetValidExitStates returns for the starting state; otherwise execution halts at
        /// Debugger.Break so the unexpected transition can be inspected.
        /// </summary>
        private static void CheckExitState(SyncState syncState, SyncState exitState)
        {
            if (Debugger.IsAttached)
            {
                SyncState[] validExits = GetValidExitStates(syncState);

                bool isValid =
                    exitState == SyncState.SyncFailedExit ||
                    Array.IndexOf(validExits, exitState) >= 0;

                if (!isValid)
                {
                    Debugger.Break();
                }
            }
        }

        /// <summary>
        /// Returns a short explanation of what a stage does. It returns null for
        /// DownloadingDeviceDatabase, MergingDeviceLogs, UploadingServerDrawings, SyncFailedExit,
        /// SyncAborting and any unlisted state, so callers must handle null. The verbatim @ strings
        /// keep \n as a backslash followed by n, while ordinary strings such as the
        /// SyncingTemplateRelatedMedia one contain real line breaks.
        /// </summary>
        public static string GetStateDescription(SyncState syncState)
        {
            switch (syncState)
            {
                case SyncState.Starting:
                    return "Attempt to connect to the server.";

                case SyncState.PreFlightChecks:
                    return @"Detect if the previous sync failed\nat a restartable point in the process.\nJump straight there.";

                case SyncState.UserHasRequestedUpgrade:
                    return @"All:Download upgrade files.\nAndroid non-store build only: Initiates the APK upgrade process if required.";

                case SyncState.KillswitchSync:
                    return "Check the kill-switch";

                case SyncState.Creating:
                    return "Create sync session on the server.";

                case SyncState.DataAdjuster:
                    return @"Applies pre-upload data adjustments,\n e.g. for org merges.";

                case SyncState.DataRecovery:
                    return "Re-uploads data for data recovery.";

                case SyncState.BuildingUploadDatabase:
                    return @"Generate upload database based\non dirty flags and audit logs.";

                case SyncState.UploadingUploadDatabase:
                    return "Upload database just generated.";

                case SyncState.MergingDeviceDatabase:
                    return @"INSERT/UPDATE server records\nbased on uploaded file.";

                case SyncState.UpgradingDatabase:
                    return @"After upgrade, drop/create tables\nthat have changed structure.";

                case SyncState.DownloadingRefDb:
                    return "Download RefDb that was tagged against the device";

                case SyncState.PrepareNewDatabaseBuilding:
                    return @"Build new RefDb if required or\nwait for currently building RefDb";
                case SyncState.CustomisingNewDatabase:
                    return @"Copy project DRC to device DRC\nTag device with the RefDbId";

                case SyncState.MovingUploadDownloadDatabasesIntoPlace:
                    return @"Move the downloaded database into\nplace for the app to use.";

                case SyncState.BuildingDeltaDatabase:
                    return @"Generate a file on the server containing\nall changes since last sync.";

                case SyncState.Merging:
                    return @"INSERT/UPDATE/DELETE device records\nbased on downloaded file.";
                case SyncState.SyncingTemplateRelatedMedia:
                    return "Check which blobs need downloading from MobileAPI,\ndownload and save in own database";

                case SyncState.PrepareDrawingDownload:
                    return @"Package (if not already) and copy each\nDeepZoom into a fodler for the\ndevice to download.";

                case SyncState.UploadingLogs:
                    return "Prepare and upload the device sync log.";

                case SyncState.SyncCompletedExit:
                    return @"Analyse device and server logs\nto determine success of sync.\nClose the session.";

                default:
                    return null;
            }
        }

        /// <summary>
        /// Gives each state a fixed position in the overall run, in the order the cases are listed,
        /// from Starting at 0 to SyncCompletedExit at 24. For example, Merging returns 17 and
        /// SyncFailedExit returns 21. A new state needs its own case here, or it lands in the
        /// default.
        /// </summary>
        public static int GetStepNumber(SyncState syncState)
        {
            switch (syncState)
            {
                case SyncState.Starting:
                    return 0;

                case SyncState.PreFlightChecks:
                    return 1;

                case SyncState.UserHasRequestedUpgrade:
                    return 2;

                case SyncState.KillswitchSync:
                    return 3;

                case SyncState.Creating:
                    return 4;

                case SyncState.DataAdjuster:
                    return 5;

                case SyncState.DataRecovery:
                    return 6;

                case SyncState.BuildingUploadDatabase:
                    return 7;

                case SyncState.UploadingUploadDatabase:
                    return 8;

                case SyncState.MergingDeviceDatabase:
                    return 9;

                case SyncState.UpgradingDatabase:
                    return 10;

                case SyncState.PrepareNewDatabaseBuilding:
                    return 11;
                case SyncState.CustomisingNewDatabase:
                    return 12;

                case SyncState.DownloadingRefDb:
                    return 13;

                case SyncState.MovingUploadDownloadDatabasesIntoPlace:
                    return 14;

                case SyncState.BuildingDeltaDatabase:
                    return 15;

                case SyncState.DownloadingDeviceDatabase:
                    return 16;

                case SyncState.Merging:
                    return 17;

                case SyncState.SyncingTemplateRelatedMedia:
                    return 18;

                case SyncState.PrepareDrawingDownload:
                    return 19;

                case SyncState.UploadingServerDrawings:
                    return 20;

                case SyncState.SyncFailedExit:
                    return 21;
                case SyncState.UploadingLogs:
                    return 22;
            
                case SyncState.MergingDeviceLogs:
                    return 23;
    
                case SyncState.SyncCompletedExit:
                    return 24;

                case SyncState.SyncAborting:
                    return 22;
                default:
                    // An unlisted state is logged at Error level and reported as 21, the same
                    // position as SyncFailedExit. Unlike Create, it does not throw, so progress
                    // reporting carries on.
                    Logger.Log(LogLevel.Error, "GetOverallProgressStep(): State not implemented:" + syncState.ToString());
                    return 21;
            }
        }
    }
}
