/*
 * Downloads a session's changes into the download folder and asks the server to remove the files
 * now there. Only when the download succeeded does it move the session's delta files into a work
 * folder and hand over to merging on the device. The move comes before the state switch because
 * the merge step takes the delta file from the work area by the same session file name.
 */
using System;
using BRANELOR.Framework;
using BRANELOR.Sync;
using static BRANELOR.Sync.Definitions;
using FieldViewSync.Io;
using FieldView.Sync;

namespace FieldViewSync.Client.Step
{
	public class DownloadDeltaSyncStep : DownloadSyncStep, IDownloadDeltaSyncStep
	{
		IGeneralDownloadFileTransferHttp _fileTransfer;

		const SyncState MergingChangesOnDevice = SyncState.MergingChangesOnDevice;

		public override ISyncStep BindDependencies()
		{
			// The base call fills _syncSession, which the move step needs for the session id in
			// the delta file name.
			base.BindDependencies();
			_folderStructure = DiContainer.Resolve<IFolderStructure>();
			_fileTransfer = DiContainer.Resolve<IGeneralDownloadFileTransferHttp>();
			return this;
		}

		public override ISyncStep Execute()
		{
			if (DownloadFiles())
			{
				MoveDeltaFilesFromDownloadToWIP();
				SwitchState(MergingChangesOnDevice);
			}

			return this;
		}

		bool DownloadFiles()
		{
			Directory.EnsureDirectoryExists(_folderStructure.GetDownloadFolder());
			var success = _fileTransfer.Download(_folderStructure.GetDownloadFolder(), DiContainer.Resolve<IProgressCallback>().ProgressPercentDelegate);

			RemoveDownloadedFilesFromServer();

			if (!success)
				Logger.Log(FieldViewMobile.Shared.Enums.LogLevel.Uri, "DownloadFiles() failed");

			return success;
		}

		void MoveDeltaFilesFromDownloadToWIP()
		{
			var files = Directory.GetFiles(_folderStructure.GetDownloadFolder(), Definitions.GetDownloadDeltaFileName(_syncSession.SessionId));
			foreach (var file in files)
			{
				var destPath = _folderStructure.GetWipFolder(3);
				var destFile = Path.Combine(destPath, System.IO.Path.GetFileName(file));

				File.Move(file, destFile);
			}
		}
	}
}
