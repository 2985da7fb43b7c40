/*
 * Lists the normal successor states of each sync state as a lookup used to check step transitions;
 * states missing from the switch have no listed successor. Most states have one successor, while
 * CheckAppVersion and MergingChangesOnServer branch.
 */
using static BRANELOR.Sync.Definitions;

namespace BRANELOR.Sync.Client
{
    public partial class SyncStepFactory
    {
        /// <summary>
        /// The states each step (or the server job it runs) may go to next; CheckExitState accepts
        /// EndOfPhase besides these.
        /// </summary>
        static SyncState[] GetValidExitStates(SyncState syncState)
        {
            switch (syncState)
            {
                case SyncState.CheckConnection: return new[] { SyncState.CheckCrashedSyncAndResume };
                case SyncState.DownloadUpgrade: return new[] { SyncState.CheckAppVersion };
                // A version check either continues to CreateSession or ends in AppNotSupported_12.
                case SyncState.CheckAppVersion: return new[] { SyncState.CreateSession, SyncState.AppNotSupported_12 };
                case SyncState.AdjustData: return new[] { SyncState.DataRecovery };
                case SyncState.DataRecovery: return new[] { SyncState.CreateUploadDB };
                case SyncState.CreateUploadDB: return new[] { SyncState.UpdateRefDB };
                // Three outcomes: UpgradeDB, a reference database rebuild through
                // PreparingRefDBOnServer, or FinishedSuccessfully.
                case SyncState.MergingChangesOnServer: return new[] { SyncState.UpgradeDB, SyncState.PreparingRefDBOnServer, SyncState.FinishedSuccessfully };
                case SyncState.CustomizingNewDB: return new[] { SyncState.CreatingDeltaDBOnServer };
                case SyncState.PreparingRefDBOnServer: return new[] { SyncState.CustomizingRefDB };
                case SyncState.CustomizingRefDB: return new[] { SyncState.DownloadRefDb };
                case SyncState.DownloadRefDb: return new[] { SyncState.ReplaceDB };
                // The ReplaceDB and CustomizingNewDB paths both join at CreatingDeltaDBOnServer,
                // from which the chain runs DownloadDelta, MergeingOnDevice,
                // DownloadFormTemplateMedia, PackageDrawings, CheckYoSelf.
                case SyncState.ReplaceDB: return new[] { SyncState.CreatingDeltaDBOnServer };
                case SyncState.CreatingDeltaDBOnServer: return new[] { SyncState.DownloadDelta };
                case SyncState.DownloadDelta: return new[] { SyncState.MergeingOnDevice };
                case SyncState.MergeingOnDevice: return new[] { SyncState.DownloadFormTemplateMedia };
                case SyncState.DownloadFormTemplateMedia: return new[] { SyncState.PackageDrawings };
                case SyncState.PackageDrawings: return new[] { SyncState.CheckYoSelf };
                case SyncState.UploadingLogs: return new[] { SyncState.MergingDeviceLogsOnServer };
                case SyncState.MergingDeviceLogsOnServer: return new[] { SyncState.ClosingSession };
                // A fresh empty array, so an unlisted state such as CreateSession has no successor
                // here.
                default: return new SyncState[0];
            }
        }
    }
}
