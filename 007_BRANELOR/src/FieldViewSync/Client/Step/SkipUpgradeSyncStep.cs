/*
 * Takes the upgrade step's place: it logs that the upgrade is skipped and moves straight to
 * downloading the database, with no other work.
 */
using FieldView.Sync;
using BRANELOR.Sync;
using FieldViewSync.Core;

namespace FieldViewSync.Client.Step
{
	public class SkipUpgradeSyncStep : SyncStep, IUpgradeSyncStep
	{
		public override ISyncStep BindDependencies()
		{
			return this;
		}

		public override ISyncStep Execute()
		{
			DiContainer.Resolve<ILogger>().Log(FieldViewMobile.Shared.Enums.LogLevel.Info, "Skip upgrade");
			SwitchState(BRANELOR.Sync.Definitions.SyncState.DownloadingDatabase);
			return this;
		}
	}
}
