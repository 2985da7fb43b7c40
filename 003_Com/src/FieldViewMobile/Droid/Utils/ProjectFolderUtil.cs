/*
 * Manages project folders under the app's no-backup files directory: the active project lives in a
 * folder at a fixed base path, and other projects sit beside it in folders named with a numeric
 * suffix. Creating, switching and deleting projects all work by renaming folders. The active
 * folder is moved to the lowest free index, or deleted if it holds neither a database nor a sync
 * settings file, and then the chosen folder is renamed into the base path. Deletion first renames
 * a folder to a free index under the delete pattern and then removes it recursively, either in
 * place or through a background task. New projects, switches and deletions are refused while an
 * overnight sync is running.
 */
using Android.App;
using Android.Runtime;
using Java.IO;
using Java.Lang;
using Java.Util.Regex;
using System;
using System.Collections.Generic;
using System.Runtime;
using Com.Obratra.Fieldview;
using Com.Obratra.Fieldview.Util.File;
using FieldViewMobile.Droid.Bootstraps;
using Com.Obratra.Fieldview.Util;
using Com.Obratra.Fieldview.Model;
using Com.Obratra.Fieldview.Util.Telemetry;

namespace FieldViewMobile.Droid.Utils
{
	class ProjectFolderUtil : BaseProjectFolderUtil
	{
		/// <summary>
		/// Created on first read of Instance; the private constructor leaves Instance as the only
		/// way to get an object.
		/// </summary>
		private static ProjectFolderUtil instance;

		/// <summary>
		/// Both services are resolved from FVContainer only when DeleteProject first reads their
		/// Value.
		/// </summary>
		private Lazy<BaseSecureStorageService> _lazySecureStorageService = new Lazy<BaseSecureStorageService>(FVContainer.Instance.Resolve<BaseSecureStorageService>);
		private Lazy<BaseProjectFolderUtil> _lazyProjectFolderUtil = new Lazy<BaseProjectFolderUtil>(FVContainer.Instance.Resolve<BaseProjectFolderUtil>);

		private ProjectFolderUtil()
		{
		}

		public static ProjectFolderUtil Instance
		{
			get
			{
				if (instance == null)
				{
					instance = new ProjectFolderUtil();
				}
				return instance;
			}
		}

		/// <summary>
		/// If NoBackupFilesDir is null, the ?. yields null, which concatenates as an empty string,
		/// so the path starts with the separator.
		/// </summary>
		public override string BaseProjectFolderPath => Application.Context.NoBackupFilesDir?.ToString() + File.Separator + ProjectFolderBase;

		public override string GetDatabasePath(File projectFolder)
		{
			// No separator is inserted here, so the relative path is appended exactly as given.
			return projectFolder.Path + ProjectDatabaseRelativePath;
		}

		public override string GetSyncSettingsFilePath(File projectFolder)
		{
			return projectFolder.Path + ProjectSyncSettingsFileRelativePath;
		}

		public override string GetIndexedProjectFolderPath(string folderBase, int index)
		{
			// A base of B with index 3 gives B_3 directly under NoBackupFilesDir.
			string folderIndex = folderBase + "_" + index.ToString();

			string folderPath = Application.Context.NoBackupFilesDir?.ToString() + File.Separator + folderIndex;

			return folderPath;
		}

		/// <summary>
		/// Regex group 2 of the folder pattern is read as the numeric index.
		/// </summary>
		public override int NextUnusedProjectFolderIndex => GetNextUnusedFolderIndex(ProjectFolderPattern, 2);

		public override int NextUnusedProjectDeleteFolderIndex => GetNextUnusedFolderIndex(ProjectFolderDeletePattern, 2);

		/// <summary>
		/// Lists the folders matching the pattern, parses the index group of each name, and returns
		/// the lowest non-negative integer not already taken.
		/// </summary>
		public override int GetNextUnusedFolderIndex(string folderPattern, int indexValueGroup)
		{
			// Slightly less robust implementation by not locking, however locking could cause deadlock later.
			int index = -1;

			Pattern pattern = Pattern.Compile(folderPattern);

			var projectFolders = new List<File>(GetMatchingProjectFolders(folderPattern));

			var indices = new List<int>();

			foreach (File folder in projectFolders)
			{
				Matcher m = pattern.Matcher(folder.Name);
				if (m.Find())
				{
					try
					{
						// A group that does not parse as an integer is logged and skipped, so that
						// folder reserves no index.
						int folderIndex = Integer.ParseInt(m.Group(indexValueGroup));
						indices.Add(folderIndex);
					}
					catch (NumberFormatException e)
					{
						e.PrintStackTrace();
					}
				}
			}

			bool done = false;

			// Starting at -1, the pre-increment tests 0 first. With indices {0, 1, 3}, it tests 0
			// and 1 (both taken) and then 2, so it returns 2. An empty list returns 0.
			while (!done)
			{
				if (!indices.Contains(++index))
				{
					done = true;
				}
			}
			return index;
		}

		public override string NextUnusedProjectFolderPath => GetIndexedProjectFolderPath(ProjectFolderBase, NextUnusedProjectFolderIndex);

		/// <summary>
		/// Each read rescans the directory, so two reads made before any rename return the same
		/// path.
		/// </summary>
		public override string NextDeletableProjectFolderPath => GetIndexedProjectFolderPath(ProjectFolderDeleteBase, NextUnusedProjectDeleteFolderIndex);

		public override File[] GetProjectFolders()
		{
			return GetMatchingProjectFolders(ProjectFolderPattern);
		}

		private File[] GetMatchingProjectFolders(string pattern)
		{
			File filesDir = Application.Context.NoBackupFilesDir;
			File[] folders;

			// Only directories whose entire name matches the pattern are returned, through
			// ProjectFolderFileFilter.
			folders = filesDir.ListFiles(new ProjectFolderFileFilter(pattern));

			return folders;
		}

		/// <summary>
		/// Uses the same project pattern, but over FilesDir instead of NoBackupFilesDir.
		/// </summary>
		public File[] GetProjectFoldersToMigrate()
		{
			File filesDir = Application.Context.FilesDir;
			File[] folders;

			folders = filesDir.ListFiles(new ProjectFolderFileFilter(ProjectFolderPattern));

			return folders;
		}

		/// <summary>
		/// Returns null when the status file is absent or reading it throws. The finally block
		/// closes the stream in every case where it was opened.
		/// </summary>
		public override SyncStatus GetLastSyncStatus(File projectFolder)
		{
			System.IO.FileStream fin = null;
			SyncStatus syncStatus = null;

			try
			{
				string path = projectFolder.Path + ProjectSyncStatusFileRelativePath;
				File syncStatusFile = new File(path);
				if (syncStatusFile.Exists())
				{
					fin = System.IO.File.OpenRead(path);
					syncStatus = new SyncStatus(fin);
				}
			}
			catch (Java.Lang.Exception e)
			{
				e.PrintStackTrace();
			}
			catch (System.Exception e)
			{
				System.Diagnostics.Debug.WriteLine(e);
			}
			finally
			{
				try
				{
					if (fin != null)
					{
						fin.Close();
					}
				}
				catch (Java.IO.IOException e)
				{
					e.PrintStackTrace();
				}
				catch (System.IO.IOException e)
				{
					System.Diagnostics.Debug.WriteLine(e);
				}
			}
			return syncStatus;
		}

		/// <summary>
		/// Returns an empty string when the settings file is missing or parsing throws a Java
		/// exception.
		/// </summary>
		public override string GetDeviceName(File projectFolder)
		{
			string deviceName = "";
			string syncSettingsPath = projectFolder.Path + ProjectSyncSettingsFileRelativePath;
			File projectSyncSettingsFile = new File(syncSettingsPath);
			if (projectSyncSettingsFile.Exists())
			{
				SyncSettingsParser parser = new SyncSettingsParser(syncSettingsPath);
				try
				{
					SyncSettings settings = parser.Parse();
					deviceName = settings.DeviceName;
				}
				catch (Java.Lang.Exception e)
				{
					e.PrintStackTrace();
				}
			}
			return deviceName;
		}

		public override File GetProjectSyncSettingsFile(File projectFolder)
		{
			return new File(GetSyncSettingsFilePath(projectFolder));
		}

		public override File GetProjectDatabaseFile(File projectFolder)
		{
			return new File(GetDatabasePath(projectFolder));
		}

		public override bool NewProject()
		{
			if (P2D2Sync.Instance.IsOvernightSyncRunning) {
				return false;
			}
			// Only frees the base path by moving the current project aside; the base folder for
			// the new project is not created here.
			return RenameCurrentProjectFolderOrDeleteIfEmpty(BaseProjectFolderPath, NextUnusedProjectFolderPath);
		}

		/// <summary>
		/// A folder with a database or a sync settings file is kept by renaming it to the next
		/// index. One with neither is deleted. A missing folder counts as success.
		/// </summary>
		private bool RenameCurrentProjectFolderOrDeleteIfEmpty(string currentProjectFolderPath, string nextProjectFolderPath)
		{
			File currentProjectFolder = new File(currentProjectFolderPath);

			if (currentProjectFolder.Exists())
			{
				if (DoesDatabaseFileExist(currentProjectFolder) || DoesSyncSettingsFileExist(currentProjectFolder))
				{
					return Rename(currentProjectFolder, nextProjectFolderPath);
				}
				else
				{
					return DeleteProjectFolderSynchronously(currentProjectFolder);
				}
			}
			else
			{
				return true;
			}
		}

		private bool DoesDatabaseFileExist(File projectFolder)
		{
			return GetProjectDatabaseFile(projectFolder).Exists();
		}

		private bool DoesSyncSettingsFileExist(File projectFolder)
		{
			return GetProjectSyncSettingsFile(projectFolder).Exists();
		}

		/// <summary>
		/// Folders already queued for deletion are removed first. Then every indexed project folder
		/// that lacks both the database and the sync settings file is removed, but the active base
		/// folder is always kept.
		/// </summary>
		public override void DeleteEmptyProjectFolders()
		{
			// Delete folders marked for deletion.
			File[] deleteFolders = GetMatchingProjectFolders(ProjectFolderDeletePattern);

			foreach (File folder in deleteFolders)
			{
				DeleteProjectFolderSynchronously(folder);
			}

			var projectFolders = new List<File>(GetProjectFolders());

			foreach (File folder in projectFolders)
			{
				if (!folder.Name.Equals(ProjectFolderBase) && !DoesDatabaseFileExist(folder) && !DoesSyncSettingsFileExist(folder))
				{
					DeleteProjectFolderSynchronously(folder);
				}
			}
		}

		public override void DeleteProject(ProjectFile projectFile, IOnDeleteFileListener listener)
		{
			if (P2D2Sync.Instance.IsOvernightSyncRunning) {
				return;
			}
			// Parsing happens before the rename, so a parse exception stops the deletion with the
			// folder untouched.
			SyncSettings syncSettings = new SyncSettingsParser(_lazyProjectFolderUtil.Value.GetSyncSettingsFilePath(projectFile.File)).Parse();
			_lazySecureStorageService.Value.RemoveSecureStorageKey(syncSettings);

			string newPath = NextDeletableProjectFolderPath;
			// Once renamed to a delete-pattern name, a folder that the background task leaves
			// behind is removed later by DeleteEmptyProjectFolders.
			if (Rename(projectFile.File, newPath))
			{
				// Points the caller's ProjectFile at the renamed folder before the task receives
				// it.
				projectFile.File = new File(newPath);
				RecursiveFileDeleteTask rfdt = new RecursiveFileDeleteTask(listener);
				rfdt.Execute(projectFile.File);
			}
		}

		private bool DeleteProjectFolderSynchronously(File projectFile)
		{
			string newPath = NextDeletableProjectFolderPath;
			if (Rename(projectFile, newPath))
			{
				File projectFolderForDeletion = new File(newPath);
				return FileUtils.RecursiveDelete(projectFolderForDeletion);
			}
			return false;
		}

		public override SwitchCode SwitchProject(ProjectFile newProject)
		{
			if (P2D2Sync.Instance.IsOvernightSyncRunning || newProject == null || newProject.File == null || !newProject.File.Exists()) {
				return SwitchCode.Error;
			}

			string currentProjectFolderPath = BaseProjectFolderPath;
			string nextProjectFolderPath = NextUnusedProjectFolderPath;

			// The current project must leave the base path before the new one can be renamed into
			// it.
			if (!RenameCurrentProjectFolderOrDeleteIfEmpty(currentProjectFolderPath, nextProjectFolderPath))
			{
				return SwitchCode.Error;
			}

			if (Rename(newProject.File, currentProjectFolderPath))
			{
				TelemetryEvents.Switch.TrackForViewOrActor("Project");
				TelemetryDimensions.ClearProjectIdentity();
				newProject.File = new File(currentProjectFolderPath);
				return SwitchCode.Success;
			}
			else
			{
				// Moves the old active folder back into the base path. If that folder was deleted
				// as empty, nothing exists at this path and no restore happens.
				File nextProjectFolder = new File(nextProjectFolderPath);
				if (nextProjectFolder.Exists())
				{
					Rename(nextProjectFolder, currentProjectFolderPath);
				}
				return SwitchCode.RenameError;
			}
		}

		/// <summary>
		/// Returns false for a null file, an empty target path, a failed RenameTo or a Java
		/// exception.
		/// </summary>
		public override bool Rename(File file, string newFilePath)
		{
			bool renamed = false;

			try
			{
				if (file != null && !Android.Text.TextUtils.IsEmpty(newFilePath))
				{
					File newFile = new File(newFilePath);

					renamed = file.RenameTo(newFile);
				}
			}
			catch (Java.Lang.Exception e)
			{
				e.PrintStackTrace();
			}

			return renamed;
		}

		public override File GetDatabaseFile(File projectFolder)
		{
			return new File(GetDatabasePath(projectFolder));
		}

		private class ProjectFolderFileFilter : Java.Lang.Object, IFileFilter
		{
			Pattern projectFolderPattern;

			public ProjectFolderFileFilter(string projectFolderPattern)
			{
				this.projectFolderPattern = Pattern.Compile(projectFolderPattern);
			}

			/// <summary>
			/// Matches requires the whole name to fit the pattern, unlike the Find call in
			/// GetNextUnusedFolderIndex; plain files are always rejected.
			/// </summary>
			public bool Accept(File file)
			{
				if (file.IsDirectory)
				{
					Matcher m = projectFolderPattern.Matcher(file.Name);
					if (m.Matches())
					{
						return true;
					}
				}
				return false;
			}
		}
	}
}
