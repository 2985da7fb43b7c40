/*
 * Downloads the reference database through its own transfer object and, once the transfer reports
 * success, moves the sync on to replacing the main database; on failure it logs and leaves the
 * result state at its error default.
 */
using System;
using BRANELOR.Framework;
using BRANELOR.Sync;
using static BRANELOR.Sync.Definitions;
using FieldView.Sync;

namespace FieldViewSync.Client.Step
{
	public class DownloadRefDbSyncStep : DownloadSyncStep, IDownloadRefDbSyncStep
	{
		IRefDbDownloadFileTransferHttp _fileTransfer;

		const SyncState ReplacingMainDatabase = SyncState.ReplacingMainDatabase;

		public override ISyncStep BindDependencies()
		{
			base.BindDependencies();
			_folderStructure = DiContainer.Resolve<IFolderStructure>();
			_fileTransfer = DiContainer.Resolve<IRefDbDownloadFileTransferHttp>();
			return this;
		}

		public override ISyncStep Execute()
		{
			if (DownloadFiles())
				SwitchState(ReplacingMainDatabase);

			return this;
		}

		bool DownloadFiles()
		{
			var progress = DiContainer.Resolve<IProgressCallback>();
			// Unlike the delta download, no folder is passed here and no server-side removal
			// follows.
			var success = _fileTransfer.Download(progress.ProgressPercentDelegate);

			if (!success)
				Logger.Log(FieldViewMobile.Shared.Enums.LogLevel.Uri, "DownloadFiles() failed");

			return success;
		}
	}
}
