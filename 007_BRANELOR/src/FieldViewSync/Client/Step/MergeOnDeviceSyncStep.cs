/*
 * Merges the session's delta database, taken from the work area, into the device database, then
 * runs device post-processing on the merged-into connection while it is still open. The delta
 * connection is closed before post-processing starts, and the delta file is archived only when the
 * merge reports a new database. An exception during the merge may trigger a self-repair that
 * empties the download folder, and is then rethrown, so neither post-processing nor the state
 * switch happens.
 */
using System;
using BRANELOR.Sync;
using FieldViewSync.Io;
using BRANELOR.Sync.Client;
using BRANELOR.Data;
using static BRANELOR.Sync.Definitions;
using FieldView.Sync;
using FieldViewSync.Core;

namespace FieldViewSync.Client.Step
{
	/// <summary>
	/// Merges the downloaded delta database into the Obretia database, then runs device
	/// post-processing. Any result other than Error moves on to media download.
	/// </summary>
	public class MergeOnDeviceSyncStep : SyncStep, IMergeOnDeviceSyncStep
	{
		ISyncSession _syncSession;
		IFolderStructure _folderStructure;
		IFileFlow _fileFlow;

		const SyncState DownloadFormTemplateMedia = SyncState.DownloadFormTemplateMedia;
		const string DataSourceCannotBeEmptyMessage = "Data Source cannot be empty.  Use :memory: to open an in-memory database";

		public override ISyncStep BindDependencies()
		{
			_folderStructure = DiContainer.Resolve<IFolderStructure>();
			_syncSession = DiContainer.Resolve<ISyncSession>();
			_fileFlow = DiContainer.Resolve<IFileFlow>();

			return this;
		}

		public override ISyncStep Execute()
		{
			if (MergeChangesOnDevice() != Success.Error)
				SwitchState(DownloadFormTemplateMedia);
			return this;
		}

		Success MergeChangesOnDevice()
		{
			Success mergeSuccess = Success.Error;

			using (var mergingInto = new DBConnectionSQLite(DiContainer.Resolve<IPlatform>().GetDeviceDatabaseConnectionString(_folderStructure.GetObretiaDatabasePath())))
			{
				DBConnection mergingFrom = null;

				// The work file is the one the download step moved there under this session's
				// delta name; the same path is handed to Run and to ArchiveFile.
				var mergingDatabaseFileName = _fileFlow.ConsumeWipFile(Definitions.GetDownloadDeltaFileName(_syncSession.SessionId));

				using (mergingFrom = new DBConnectionSQLite(DiContainer.Resolve<IPlatform>().GetDeviceDatabaseConnectionString(mergingDatabaseFileName)))
				{
					var merger = new RBARMerge(mergingFrom, mergingInto, _syncSession.SessionId);

					merger.SetProgressDelegate(DiContainer.Resolve<IProgressCallback>().ProgressPercentDelegate);

					try
					{
						mergeSuccess = merger.Run(mergingDatabaseFileName);
					}
					catch (Exception ex)
					{
						ProcessException(ex);
						throw;		// Note, this keeps exception stack intact, unlike PrepareExceptionForRethrow
					}
				}

				// Runs for every merge result that did not throw, Error included, because the only
				// early exit is the rethrow above.
				var mergePostExecution = DiContainer.Resolve<IDeviceMergePostProcessor>();
				mergePostExecution.Execute(mergingInto.GetDbConnection());

				if (mergeSuccess == Success.OkWithNewDatabase)
					_fileFlow.ArchiveFile(mergingDatabaseFileName);
			}

			return mergeSuccess;
		}

		void ProcessException(Exception exception)
		{
			SelfRepairIfDataSourceCannotBeEmptyException(exception);
		}

		void SelfRepairIfDataSourceCannotBeEmptyException(Exception exception)
		{
			// Matched by exact message text, ignoring case; any other exception passes through
			// with no repair.
			var dataSourceCannotBeEmptyException = exception.Message.Equals(DataSourceCannotBeEmptyMessage, StringComparison.OrdinalIgnoreCase);
			if (dataSourceCannotBeEmptyException)
			{
				DiContainer.Resolve<ILogger>().Log(FieldViewMobile.Shared.Enums.LogLevel.Debug, "Self repair: {0}", "SelfRepairIfDataSourceCannotBeEmptyException");
				WipeDownloadFolder();
			}
		}

		void WipeDownloadFolder()
		{
			var logger = DiContainer.Resolve<ILogger>();
			var folderStructure = DiContainer.Resolve<IFolderStructure>();
			var downloadFolder = folderStructure.GetDownloadFolder();
			// Deletes every file directly in the download folder, so the next download starts from
			// an empty folder.
			var files = Directory.GetFiles(downloadFolder);
			foreach (var file in files)
			{
				logger.Log(FieldViewMobile.Shared.Enums.LogLevel.Debug, "Delete file {0}", Path.GetFileName(file));
				File.Delete(file);
			}
		}
	}
}
