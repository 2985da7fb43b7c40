/*
 * Steps whose work is done by a server job: the base Execute runs the job with this step's
 * parameters and takes the state the job returns as its next state. Most subclasses add nothing
 * but their marker interface; the changes-merge step overrides Execute to redirect the returned
 * state.
 */
using BRANELOR.Sync;
using FieldView.Sync;

namespace FieldViewSync.Client.Step
{
	public abstract class ServerSyncStep : SyncStep, IServerSyncStep
	{
		public override ISyncStep BindDependencies()
		{
			return this;
		}

		public override ISyncStep Execute()
		{
			SwitchState(DiContainer.Resolve<IServerJob>().SetParameters(_parameters).Execute());
			return this;
		}
	}

	class PreparingNewDatabaseOnServerSyncStep : ServerSyncStep, IPreparingNewDatabaseOnServerSyncStep
	{
	}

	class CustomisingNewDatabaseOnServerSyncStep : ServerSyncStep, ICustomisingNewDatabaseOnServerSyncStep
	{
	}

	class BuildingDeltaDatabaseOnServerSyncStep : ServerSyncStep, IBuildingDeltaDatabaseOnServerSyncStep
	{
	}

	class MergingChangesOnServerSyncStep : ServerSyncStep, IMergingChangesOnServerSyncStep
	{
		public override ISyncStep Execute()
		{
			var state = DiContainer.Resolve<IServerJob>().SetParameters(_parameters).Execute();

			var syncParameters = DiContainer.Resolve<ISyncSession>().Parameters;

			// A required rebuild wins over an upload-only sync; when neither applies, the server
			// job's state stands.
			if (syncParameters.IsRebuildAfterChangeDetectionRequired())
			{
				state = BRANELOR.Sync.Definitions.SyncState.PreparingNewDatabase;
			}
			else if (DiContainer.Resolve<FieldViewSync.Client.Core.SyncOptions.SyncType>().IsUploadOnly)
			{
				DiContainer.Resolve<FieldViewSync.Core.ILogger>().Log(FieldViewMobile.Shared.Enums.LogLevel.Debug, "This is an upload-only sync");
				// An upload-only sync ends here instead of continuing.
				state = BRANELOR.Sync.Definitions.SyncState.FinishedSuccessfully;
			}
			SwitchState(state);

			return this;
		}
	}

	class MergingDeviceLogsOnServerSyncStep : ServerSyncStep, IMergingDeviceLogsOnServerSyncStep
	{
	}
}
