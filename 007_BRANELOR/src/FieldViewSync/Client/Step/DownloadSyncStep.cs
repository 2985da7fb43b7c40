/*
 * Base for download steps: it resolves the folder layout and sync session, and asks the server to
 * remove whatever files sit in the local download folder.
 */
using System;
using System.Linq;
using FieldViewSync.Io;
using FieldView.Sync;
using BRANELOR.Sync.Client;
using BRANELOR.Framework;
using BRANELOR.Sync;

namespace FieldViewSync.Client.Step
{
	public abstract class DownloadSyncStep : SyncStep
	{
		protected IFolderStructure _folderStructure;
		protected ISyncSession _syncSession;

		public override ISyncStep BindDependencies()
		{
			_folderStructure = DiContainer.Resolve<IFolderStructure>();
			_syncSession = DiContainer.Resolve<ISyncSession>();
			return this;
		}

		protected bool RemoveDownloadedFilesFromServer()
		{
			var success = false;

			try
			{
				var files = Directory.GetFiles(_folderStructure.GetDownloadFolder());
				// Only bare names are sent, not full paths; an empty folder sends an empty array.
				var fileNames = files.Select(System.IO.Path.GetFileName).ToArray();
				success = DiContainer.Resolve<RPCClient>()
										.RemoveDownloadFiles(_syncSession.SessionId, _syncSession.SessionSecret, fileNames);
			}
			catch (Exception ex)
			{
				// Any failure, such as a missing folder or an RPC error, is logged and returned as
				// false, not thrown.
				success = false;
				Logger.Log(FieldViewMobile.Shared.Enums.LogLevel.Error, "RemoveDownloadedFilesFromServer(): Fail:" + ex.Message);
			}

			return success;
		}
	}
}
