/*
 * Before uploading, logs the sizes of both device databases and the free-space lines the device
 * reports. It then closes the sync log database, moves it into the upload folder under this
 * session's log name, starts a fresh one, and uploads that folder. A successful upload moves on to
 * merging device logs on the server.
 */
using System;
using BRANELOR.Framework;
using BRANELOR.Sync;
using System.Globalization;
using static BRANELOR.Sync.Definitions;
using FieldViewSync.Io;
using FieldView.Sync;

namespace FieldViewSync.Client.Step
{
	public class UploadingLogsSyncStep : SyncStep, IUploadingLogsSyncStep
	{
		IFolderStructure _folderStructure;
		ISyncSession _syncSession;
		IUploadFileTransferHttp _fileTransfer;

		const SyncState MergingDeviceLogsOnServer = SyncState.MergingDeviceLogsOnServer;

		public override ISyncStep BindDependencies()
		{
			_folderStructure = DiContainer.Resolve<IFolderStructure>();
			_syncSession = DiContainer.Resolve<ISyncSession>();
			_fileTransfer = DiContainer.Resolve<IUploadFileTransferHttp>();
			return this;
		}

		public override ISyncStep Execute()
		{
			LogFileSizes();

			if (UploadLogs())
				SwitchState(MergingDeviceLogsOnServer);
			return this;
		}

		void LogFileSizes()
		{
			// Errors while gathering sizes are only logged, so they do not stop the upload that
			// follows.
			try
			{            
				LogFileSize(_folderStructure.GetObretiaDatabasePath());
				LogFileSize(_folderStructure.GetElementImagesDatabasePath());

				var deviceInfo = DiContainer.Resolve<IDeviceInfo>();
				foreach (var info in deviceInfo.GetFreeSpaceInfo())
				{
					Logger.Log(FieldViewMobile.Shared.Enums.LogLevel.Info, info);
				}
			}
			catch (Exception ex)
			{
				Logger.Log(FieldViewMobile.Shared.Enums.LogLevel.Info, ex);
			}
		}

		void LogFileSize(string path)
		{
			// Produces lines such as "Storage:Usage:<path>:1048576", or "(no file exists)" in
			// place of the size.
			var description = "Storage:Usage:" + path + ":";
			if (File.Exists(path))
			{
				description += FieldViewSync.Io.File.GetSize(path).ToString(CultureInfo.InvariantCulture);
			}
			else
			{
				description += "(no file exists)";
			}

			Logger.Log(FieldViewMobile.Shared.Enums.LogLevel.Info, description);
		}

		bool UploadLogs()
		{
			Directory.EnsureDirectoryExists(_folderStructure.GetUploadFolder());

			// The log database is closed first so its file can be moved.
			SyncLog.CloseDatabase(); 

			SyncLog.MoveAndCreateNewDatabase(Path.Combine(_folderStructure.GetUploadFolder(), Definitions.GetSyncLogFileName(_syncSession.SessionId)));

			return _fileTransfer.Upload(_folderStructure.GetUploadFolder());
		}
	}
}
