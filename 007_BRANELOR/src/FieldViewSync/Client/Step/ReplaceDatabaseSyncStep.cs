/*
 * Shared flow for replacing local databases with downloaded copies. Execute closes the database,
 * clears the form template blob store, replaces each file named by the session, and reopens the
 * database and moves to building the delta database on the server only when all replacements
 * succeed. Subclasses supply how the database is closed, checked, reopened and how one file is
 * replaced, and GetSourceFilePath locates the downloaded source for a destination name.
 */
using System;
using BRANELOR.Sync;
using static BRANELOR.Sync.Definitions;
using BRANELOR.Framework;
using System.Linq;
using FieldViewSync.Io;
using FieldView.Sync;
using System.Text;
using Britetec.FieldView.Sync.FormTemplateBlob;

namespace FieldViewSync.Client.Step
{
	public abstract class ReplaceDatabaseSyncStep : SyncStep, IReplaceDatabaseSyncStep
	{
		protected Definitions.ProgressPercentDelegate SetProgress = null;
		protected IFolderStructure FolderStructure = null;

		protected const SyncState BuildingDeltaDatabaseOnServer = SyncState.BuildingDeltaDatabaseOnServer;

		public override ISyncStep BindDependencies()
		{
			FolderStructure = DiContainer.Resolve<IFolderStructure>();
			SetProgress = DiContainer.Resolve<IProgressCallback>().ProgressPercentDelegate;
			return this;
		}

		/// <summary>
		/// Exactly one download file must end in the destination's base name plus the ref-db
		/// extension. For example, "Obretia.sdf" matches "*Obretia.&lt;ext&gt;". Zero matches,
		/// or two or more, throws UnexpectedFileException.
		/// </summary>
		protected string GetSourceFilePath(string destinationFileName, string sessionId)
		{
			var searchString = Path.GetFileNameWithoutExtension(destinationFileName);
			var files = Directory.GetFiles(FolderStructure.GetDownloadFolder(), "*" + searchString + "." + Definitions.GetRefDbFileExtension());

			if (files.Length != 1)
				throw new UnexpectedFileException(destinationFileName, files);

			return files[0];
		}

		public class UnexpectedFileException : Exception
		{
			public UnexpectedFileException(string destinationFileName, string[] files) : base(BuildMessage(destinationFileName, files))
			{
				
			}

			static string BuildMessage(string destinationFileName, string[] files)
			{
				var builder = new StringBuilder();
				// For example, destination "Obretia.sdf" with candidates a and b gives "Unable to
				// find suitable file for Obretia.sdf. Candidates: a b"; with no candidates the
				// message ends at the colon.
				builder.Append(string.Format("Unable to find suitable file for {0}. Candidates:", destinationFileName));
				foreach (var file in files)
				{
					builder.Append(" ");
					builder.Append(file);
				}

				return builder.ToString();
			}
		}

		protected bool ReplaceDatabases()
		{
			bool success = false;

			// The session lists names separated by ';', so "Obretia.sdf;" splits into
			// "Obretia.sdf" and an empty entry, which the loop skips.
			string[] destinationFileNames = DiContainer.Resolve<ISyncSession>().GetDatabasesMarkedForReplace().Split(';');

			if (CheckDatabaseIsClosed())
			{
				success = true;
				foreach (var destinationFileName in destinationFileNames)
				{
					if (destinationFileName == string.Empty)
						continue;

					// Every entry is tried even after an earlier one fails; one failure makes the
					// whole result false.
					if (!ReplaceDatabaseIfSourceExists(destinationFileName))
						success = false;
				}
			}
			else
			{
				Logger.Log(FieldViewMobile.Shared.Enums.LogLevel.Uri, "Obretia did not exit when requested.  Unable to replace database.");
			}

			return success;
		}

		public override ISyncStep Execute()
		{
			CloseDatabase();
			DiContainer.Resolve<IFormTemplateBlobDatabaseHelper>().Clean();

			if (ReplaceDatabases())
			{
				OpenDatabase();
				SwitchState(BuildingDeltaDatabaseOnServer);
			}

			return this;
		}

		protected void RemoveDeepZoomsIfMainDatabaseReplaced(string destinationFileName)
		{
			// Exact, case-sensitive match, so only this file name clears the whole projects
			// folder, recursively.
			if (destinationFileName == "Obretia.sdf")
			{
				RemoveDeepZoomFolder();
			}
		}

		void RemoveDeepZoomFolder()
		{
			string deepZoomFolder = FolderStructure.GetProjectsFolder();
			if (Directory.Exists(deepZoomFolder))
			{
				Directory.Delete(deepZoomFolder, true);
			}
		}

		protected abstract bool CheckDatabaseIsClosed();
		protected abstract bool ReplaceDatabaseIfSourceExists(string destinationFileName);
		protected abstract void CloseDatabase();
		protected abstract void OpenDatabase();
	}
}
