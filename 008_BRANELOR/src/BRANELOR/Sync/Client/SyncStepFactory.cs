/*
 * Maps each sync state to a step resolved from DiContainer, runs that step and returns the state
 * it reports next. Execute creates the step, calls BindDependencies, then SetParameters, Execute
 * and GetResultState in that order, and disposes the bound step. When a debugger is attached, the
 * exit state is checked against GetValidExitStates, and the debugger breaks on a mismatch.
 * GetStateDescription and GetStepNumber supply display text and an ordinal for states and do not
 * depend on Create.
 */
using System;
using System.Diagnostics;
using System.Globalization;
using FieldView.Sync;
using FieldViewSync.Client;
using FieldViewSync.Client.Step;

namespace BRANELOR.Sync.Client
{
	public partial class SyncStepFactory
	{
		/// <summary>
		/// Any state without a case throws NotSupportedException. This includes
		/// CheckCrashedSyncAndResume, CreateSession, UpdateRefDB, UpgradeDB and FinalChecks, so
		/// Execute cannot run them.
		/// </summary>
		static ISyncStep Create(Definitions.SyncState syncState)
		{
			switch (syncState)
			{
				case Definitions.SyncState.CheckConnection:
					return DiContainer.Resolve<ICheckConnectionSyncStep>();

				case Definitions.SyncState.AdjustData:
					return DiContainer.Resolve<IDataAdjusterSyncStep>();
					
				case Definitions.SyncState.DataRecovery:
					return DiContainer.Resolve<IDataRecoverySyncStep>();
					
				case Definitions.SyncState.DownloadUpgrade:
					return DiContainer.Resolve<IUpgradeSyncStep>();

				case Definitions.SyncState.CheckAppVersion:
					return DiContainer.Resolve<ICheckAppVersionSyncStep>();

				case Definitions.SyncState.ReplaceDB:
					return DiContainer.Resolve<IReplaceDatabaseSyncStep>();

				case Definitions.SyncState.CreateUploadDB:
					return DiContainer.Resolve<IBuildUploadDatabaseSyncStep>();

				case Definitions.SyncState.CreatingDeltaDBOnServer:
					return DiContainer.Resolve<IBuildingDeltaDatabaseOnServerSyncStep>();

				case Definitions.SyncState.PreparingRefDBOnServer:
					return DiContainer.Resolve<IPreparingNewDatabaseOnServerSyncStep>();

				case Definitions.SyncState.CustomizingRefDB:
					return DiContainer.Resolve<ICustomisingNewDatabaseOnServerSyncStep>();

				case Definitions.SyncState.DownloadRefDb:
					return DiContainer.Resolve<IDownloadRefDbSyncStep>();

				case Definitions.SyncState.MergingChangesOnServer:
					return DiContainer.Resolve<IMergingChangesOnServerSyncStep>();

				case Definitions.SyncState.MergingDeviceLogsOnServer:
					return DiContainer.Resolve<IMergingDeviceLogsOnServerSyncStep>();

				case Definitions.SyncState.CustomizingNewDB:
					// CustomizingNewDB resolves the upgrade-database step.
					return DiContainer.Resolve<IUpgradeDatabaseSyncStep>();

				case Definitions.SyncState.PackageDrawings:
					return DiContainer.Resolve<IPackageDrawingsSyncStep>();

				case Definitions.SyncState.DownloadDelta:
					return DiContainer.Resolve<IDownloadDeltaSyncStep>();

				case Definitions.SyncState.MergeingOnDevice:
					return DiContainer.Resolve<IMergeOnDeviceSyncStep>();
				case Definitions.SyncState.DownloadFormTemplateMedia:
					return DiContainer.Resolve<IDownloadFormTemplateMediaSyncStep>();
				case Definitions.SyncState.UploadingLogs:
					return DiContainer.Resolve<IUploadingLogsSyncStep>();

				default:
					throw new NotSupportedException(
						string.Format(CultureInfo.InvariantCulture, "SyncStepFactory: State {0}", syncState));
			}
		}

		/// <summary>
		/// Runs the step for the state with SyncParameters.Empty.
		/// </summary>
		public static Definitions.SyncState Execute(Definitions.SyncState syncState)
		{
			return Execute(syncState, SyncParameters.Empty);
		}

		public static Definitions.SyncState Execute(Definitions.SyncState syncState, SyncParameters parameters)
		{
			// This value is overwritten before any normal return. If Create or the step throws,
			// the exception propagates after the using block disposes the step, and nothing is
			// returned.
			var exitState = Definitions.SyncState.UNKNOWN;

			// It is the object returned by BindDependencies that is used and disposed, so every
			// later call goes to the bound step.
			using (var step = Create(syncState).BindDependencies())
			{
				step.SetParameters(parameters);
				step.Execute();
				exitState = step.GetResultState();
				CheckExitState(syncState, exitState);
			}

			return exitState;
		}

		/// <summary>
		/// Does nothing without an attached debugger. EndOfPhase is accepted for every state; any
		/// other exit state must appear in the valid list for the source state, or Debugger.Break
		/// pauses execution.
		/// </summary>
		static void CheckExitState(Definitions.SyncState syncState, Definitions.SyncState exitState)
		{
			if (Debugger.IsAttached)
			{
				var validExitStates = GetValidExitStates(syncState);
				var validExit = (exitState == Definitions.SyncState.EndOfPhase) ||
				                 Array.IndexOf(validExitStates, exitState) >= 0;

				if (!validExit)
				{
					Debugger.Break();
				}
			}
		}

		/// <summary>
		/// The returned texts contain a literal backslash followed by n, not real newlines, because
		/// of the escaped "\\n". States not listed, such as DownloadDelta, CustomizingNewDB and
		/// MergingDeviceLogsOnServer, return null.
		/// </summary>
		public static string GetStateDescription(Definitions.SyncState syncState)
		{
			switch (syncState)
			{
				case Definitions.SyncState.CheckConnection: return "Attempt to connect to the server.";
				case Definitions.SyncState.CheckCrashedSyncAndResume: return "Detect if the previous sync failed\\nat a restartable point in the process.\\nJump straight there.";
				case Definitions.SyncState.DownloadUpgrade: return "All:Download upgrade files.\\nAndroid non-store build only: Initiates the APK upgrade process if required.";
				case Definitions.SyncState.CheckAppVersion: return "Check the kill-switch";
				case Definitions.SyncState.CreateSession: return "Create sync session on the server.";
				case Definitions.SyncState.AdjustData: return "Applies pre-upload data adjustments,\\n e.g. for org merges.";
				case Definitions.SyncState.DataRecovery: return "Re-uploads data for data recovery.";
				case Definitions.SyncState.CreateUploadDB: return "Generate upload database based\\non dirty flags and audit logs.";
				case Definitions.SyncState.UpdateRefDB: return "Upload database just generated.";
				case Definitions.SyncState.MergingChangesOnServer: return "INSERT/UPDATE server records\\nbased on uploaded file.";
				case Definitions.SyncState.UpgradeDB: return "After upgrade, drop/create tables\\nthat have changed structure.";
				case Definitions.SyncState.DownloadRefDb: return "Download RefDb that was tagged against the device";
				case Definitions.SyncState.PreparingRefDBOnServer: return "Build new RefDb if required or\\nwait for currently building RefDb";
				case Definitions.SyncState.CustomizingRefDB: return "Copy project DRC to device DRC\\nTag device with the RefDbId";
				case Definitions.SyncState.ReplaceDB: return "Move the downloaded database into\\nplace for the app to use.";
				case Definitions.SyncState.CreatingDeltaDBOnServer: return "Generate a file on the server containing\\nall changes since last sync.";
				case Definitions.SyncState.MergeingOnDevice: return "INSERT/UPDATE/DELETE device records\\nbased on downloaded file.";
				case Definitions.SyncState.DownloadFormTemplateMedia: return "Check which blobs need downloading from MobileAPI,\\ndownload and save in own database";
				case Definitions.SyncState.PackageDrawings: return "Package (if not already) and copy each\\nDeepZoom into a fodler for the\\ndevice to download.";
				case Definitions.SyncState.UploadingLogs: return "Prepare and upload the device sync log.";
				case Definitions.SyncState.FinalChecks: return "Analyse device and server logs\\nto determine success of sync.\\nClose the session.";
			}

			return null;
		}

		/// <summary>
		/// The listed states get ordinals 0 to 24. UploadLinkedInDatabase shares 22 with
		/// UploadingLogs, and any unlisted state, such as FinalChecks or CustomizingNewDB, gets 21,
		/// the same as FinalCleanup.
		/// </summary>
		public static int GetStepNumber(Definitions.SyncState syncState)
		{
			switch (syncState)
			{
				case Definitions.SyncState.CheckConnection: return 0;
				case Definitions.SyncState.CheckCrashedSyncAndResume: return 1;
				case Definitions.SyncState.DownloadUpgrade: return 2;
				case Definitions.SyncState.CheckAppVersion: return 3;
				case Definitions.SyncState.CreateSession: return 4;
				case Definitions.SyncState.AdjustData: return 5;
				case Definitions.SyncState.DataRecovery: return 6;
				case Definitions.SyncState.CreateUploadDB: return 7;
				case Definitions.SyncState.UpdateRefDB: return 8;
				case Definitions.SyncState.MergingChangesOnServer: return 9;
				case Definitions.SyncState.UpgradeDB: return 10;
				case Definitions.SyncState.PreparingRefDBOnServer: return 11;
				case Definitions.SyncState.CustomizingRefDB: return 12;
				case Definitions.SyncState.DownloadRefDb: return 13;
				case Definitions.SyncState.ReplaceDB: return 14;
				case Definitions.SyncState.CreatingDeltaDBOnServer: return 15;
				case Definitions.SyncState.DownloadDelta: return 16;
				case Definitions.SyncState.MergeingOnDevice: return 17;
				case Definitions.SyncState.DownloadFormTemplateMedia: return 18;
				case Definitions.SyncState.PackageDrawings: return 19;
				case Definitions.SyncState.CheckYoSelf: return 20;
				case Definitions.SyncState.FinalCleanup: return 21;
				case Definitions.SyncState.UploadingLogs: return 22;
				case Definitions.SyncState.MergingDeviceLogsOnServer: return 23;
				case Definitions.SyncState.ClosingSession: return 24;
				case Definitions.SyncState.UploadLinkedInDatabase: return 22;
				default: return 21;
			}
		}
	}
}
