using System.Collections.Generic;

using Android.Content;
using Android.Text;

using Com.Obratra.Fieldview;
using Com.Obratra.Fieldview.Model;
using Com.Obratra.Fieldview.Util;
using Com.Obratra.Fieldview.Util.File;
using Com.Obratra.Fieldview.Util.Telemetry;

using FieldViewMobile.Droid.Bootstraps;

using Java.IO;
using Java.Lang;
using Java.Util.Regex;

using Application = Android.App.Application;
using Exception = System.Exception;

namespace FieldViewMobile.Droid.Utils
{
    internal class ProjectFolderUtil : BaseProjectFolderUtil
    {
        #region Singleton

        private static ProjectFolderUtil instance;
        private ProjectFolderUtil() { }

        public static BaseProjectFolderUtil Instance => instance ?? (instance = new ProjectFolderUtil());

        #endregion

		#region Properties, Fields and Routines

		/// <summary>
		/// Resolved on first use of Value, so the container is only consulted when a deletion needs
		/// it.
		/// </summary>
		private System.Lazy<BaseSecureStorageService> _lazySecureStorageService = new System.Lazy<BaseSecureStorageService>(FVContainer.Instance.Resolve<BaseSecureStorageService>);
		private System.Lazy<BaseProjectFolderUtil> _lazyProjectFolderUtil = new System.Lazy<BaseProjectFolderUtil>(FVContainer.Instance.Resolve<BaseProjectFolderUtil>);

        /// <summary>
        /// The active project always lives in FilesDir/BRANELOR; inactive ones sit beside it as BRANELOR_n,
        /// and folders being deleted as BRANELOR_DELETED_n.
        /// </summary>
        public override string BaseProjectFolderPath => Application.Context.FilesDir?.ToString() + File.Separator + "BRANELOR";

        public override string GetDatabasePath(File projectFolder)
        {
            return projectFolder.Path + "/Database/Obretia.sdf";
        }

        public override string GetSyncSettingsFilePath(File projectFolder)
        {
            return projectFolder.Path + "/Database/SyncSettings.xml";
        }

        /// <summary>
        /// Indexed folders are siblings of BRANELOR directly under FilesDir, so moving between them is a
        /// rename within one folder. Example: ("BRANELOR", 3) gives &lt;FilesDir&gt;/BRANELOR_3.
        /// </summary>
        public override string GetIndexedProjectFolderPath(string folderBase, int index)
        {
            string projectFolderBaseName = folderBase + "_" + index;
            var projectFolderPath = Application.Context.FilesDir?.ToString() + File.Separator
                                    + projectFolderBaseName;
            return projectFolderPath;
        }

        /// <summary>
        /// Gets next index to use when creating a new project folder.
        /// When a new project directory is created the index must be checked to make sure that it is not already in use and whatever
        /// indexes are already in use must be skipped.
        /// </summary>
        /// <returns>next unused project folder index</returns>
        public override int NextUnusedProjectFolderIndex => GetNextUnusedFolderIndex("^BRANELOR(_(\\d+))*$", 2);

        public override int NextUnusedProjectDeleteFolderIndex => GetNextUnusedFolderIndex("^BRANELOR_DELETED(_(\\d+))*$", 2);


        /// <summary>
        /// Counts up from 0 and returns the first index not taken by a matching folder name; group
        /// indexValueGroup must hold the digits. Example: BRANELOR_0, BRANELOR_1 and BRANELOR_3 give 2. A name
        /// whose group throws NumberFormatException reserves no index.
        /// </summary>
        public override int GetNextUnusedFolderIndex(string folderPattern, int indexValueGroup)
        {
            int result = -1;
            var pattern = Pattern.Compile(folderPattern);

            var projFolders = new List<File>(GetMatchingProjectFolders(folderPattern));

            // Store index values from existing project folders
            var existingIndexValues = new List<int>();
            foreach (File projFolder in projFolders)
            {
                var matcher = pattern.Matcher(projFolder.Name);
                if (matcher.Find())
                {
                    try
                    {
                        int parsedFolderIndex = Integer.ParseInt(matcher.Group(indexValueGroup));
                        existingIndexValues.Add(parsedFolderIndex);
                    }
                    catch (NumberFormatException ex)
                    {
                        ex.PrintStackTrace();
                    }
                }
            }

            bool unusedIndexFound = false;
            while (!unusedIndexFound)
            {
                if (!existingIndexValues.Contains(++result))
                {
                    unusedIndexFound = true;
                }
            }

            return result;
        }

        public override string NextUnusedProjectFolderPath => GetIndexedProjectFolderPath("BRANELOR", NextUnusedProjectFolderIndex);

        public override string NextDeletableProjectFolderPath => GetIndexedProjectFolderPath("BRANELOR_DELETED", NextUnusedProjectDeleteFolderIndex);

        public override File[] GetProjectFolders()
        {
            return GetMatchingProjectFolders("^BRANELOR(_(\\d+))*$");
        }

        private File[] GetMatchingProjectFolders(string pattern)
        {
            var baseFile = Application.Context.FilesDir;
            // Only directories whose whole name matches the pattern are returned; ListFiles gives
            // null if FilesDir cannot be listed.
            var matchingProjectFolders = baseFile.ListFiles(new ProjectFolderFileFilter(pattern));
            return matchingProjectFolders;
        }

        /// <summary>
        /// Returns null when the folder has no Database/SyncStatus.txt or it cannot be read.
        /// </summary>
        public override SyncStatus GetLastSyncStatus(File projectFolder)
        {
            System.IO.FileStream projectSyncStatusFileStream = null;
            SyncStatus lastSyncStatus = null;
            try
            {
                var lastSyncStatusPath = projectFolder.Path + "/Database/SyncStatus.txt";
                var lastSyncStatusFile = new File(lastSyncStatusPath);
                if (lastSyncStatusFile.Exists())
                {
                    // Read the sync status file and create a SyncStatus object with it.

                    projectSyncStatusFileStream = System.IO.File.OpenRead(lastSyncStatusPath);
                    lastSyncStatus = new SyncStatus(projectSyncStatusFileStream);
                }
            }
            catch (Java.Lang.Exception e)
            {
                e.PrintStackTrace();
            }
            catch (Exception e)
            {
                System.Diagnostics.Debug.WriteLine(e);
            }
            finally
            {
                try
                {
                    if (projectSyncStatusFileStream != null)
                    {
                        projectSyncStatusFileStream.Close();
                    }
                }
                catch (IOException e)
                {
                    e.PrintStackTrace();
                }
                catch (System.IO.IOException e)
                {
                    System.Diagnostics.Debug.WriteLine(e);
                }
            }
            return lastSyncStatus;
        }


        /// <summary>
        /// Returns an empty string when the sync settings file is missing or fails to parse.
        /// </summary>
        public override string GetDeviceName(File projectFolder)
        {
            var deviceName = "";
            var syncSettingsPath = projectFolder.Path + "/Database/SyncSettings.xml";
            var syncSettings = new File(syncSettingsPath);

            if (syncSettings.Exists())
            {
                var syncSettingsParser = new SyncSettingsParser(syncSettingsPath);
                try
                {
                    var settings = syncSettingsParser.Parse();
                    deviceName = settings.DeviceName;
                }
                catch (Java.Lang.Exception e)
                {
                    e.PrintStackTrace();
                }
            }
            return deviceName;
        }

        public override File GetProjectSyncSettingsFile(File projectFolder) { return new File(GetSyncSettingsFilePath(projectFolder)); }
        public override File GetProjectDatabaseFile(File projectFolder) { return new File(GetDatabasePath(projectFolder)); }

        /// <summary>
        /// Returns false without touching folders while the overnight sync runs. Otherwise frees
        /// the BRANELOR name for a new project.
        /// </summary>
        public override bool NewProject()
        {
            if (P2D2Sync.Instance.IsOvernightSyncRunning)
            {
                return false;
            }

            return RenameCurrentProjectFolderOrDeleteIfEmpty(BaseProjectFolderPath, NextUnusedProjectFolderPath);
        }

        /// <summary>
        /// A folder holding a database or sync settings is kept under the next BRANELOR_n name; any
        /// other folder is deleted. A missing folder counts as success, so callers can proceed.
        /// </summary>
        private bool RenameCurrentProjectFolderOrDeleteIfEmpty(string currentProjectFolderPath,
            string nextProjectFolderPath)
        {
            var currentProjectFolder = new File(currentProjectFolderPath);

            if (currentProjectFolder.Exists())
            {
                // If the project folder contains a database file or a sync settings file, then we
                // want to rename the project folder and keep it for later
                if (DoesDatabaseFileExist(currentProjectFolder) ||
                    DoesSyncSettingsFileExist(currentProjectFolder))
                {
                    return Rename(currentProjectFolder, nextProjectFolderPath);
                }

                //Project folder doesn't contain either of those files so we want to delete it
                return DeleteProjectFolderSynchronously(currentProjectFolder);
            }

            return true;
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
        /// Finishes deletions that stopped partway, then removes inactive project folders with
        /// neither a database nor sync settings. The active BRANELOR folder is kept even when empty.
        /// </summary>
        public override void DeleteEmptyProjectFolders()
        {
            File[] deletedProjectFolders = GetMatchingProjectFolders("^BRANELOR_DELETED(_(\\d+))*$");

            foreach (File projectFolder in deletedProjectFolders)
            {
                DeleteProjectFolderSynchronously(projectFolder);
            }

            var projectFolders = new List<File>(GetProjectFolders());

            foreach (File projectFolder in projectFolders)
            {
                if (!projectFolder.Name.Equals("BRANELOR") && !DoesDatabaseFileExist(projectFolder) && !DoesSyncSettingsFileExist(projectFolder))
                {
                    DeleteProjectFolderSynchronously(projectFolder);
                }
            }
        }

        /// <summary>
        /// Does nothing, and calls no listener, while the overnight sync runs or if the rename
        /// fails. The folder is renamed first so it stops counting as a project at once; the slow
        /// delete then runs in the background.
        /// </summary>
        public override void DeleteProject(ProjectFile projectFile, IOnDeleteFileListener listener)
        {
            if (Com.Obratra.Fieldview.P2D2Sync.Instance.IsOvernightSyncRunning)
            {
                return;
            }

            var syncSettingsParser = new SyncSettingsParser(_lazyProjectFolderUtil.Value.GetSyncSettingsFilePath(projectFile.File));

            // remove secure storage key for hosted projects
            SyncSettings currentSyncSettings = syncSettingsParser.Parse();

            _lazySecureStorageService.Value.RemoveSecureStorageKey(currentSyncSettings);

            var nextDeletedFolderPath = NextDeletableProjectFolderPath;
            if (Rename(projectFile.File, nextDeletedFolderPath))
            {
                // Update the file object in the project file so that it is properly linked to the
                // deleted folder from here on out.
                projectFile.File = new File(nextDeletedFolderPath);

                // Recursive delete the project folder and all contents updating listening observers
                // with the associated deletion updates.
                var recursiveDeleteTask = new RecursiveFileDeleteTask(listener);
                recursiveDeleteTask.Execute(projectFile.File);
            }
        }

        /// <summary>
        /// Renames to BRANELOR_DELETED_n before deleting, so a delete that stops partway leaves a folder
        /// GetProjectFolders never lists and DeleteEmptyProjectFolders retries. Returns false if
        /// the rename fails.
        /// </summary>
        private bool DeleteProjectFolderSynchronously(File projectFile)
        {

            string nextDeletedFolderPath = NextDeletableProjectFolderPath;
            if (Rename(projectFile, nextDeletedFolderPath))
            {
                File newProjectSubFolder = new File(nextDeletedFolderPath);
                return FileUtils.RecursiveDelete(newProjectSubFolder);
            }

            return false;
        }

        /// <summary>
        /// Order matters: the active BRANELOR folder is moved aside, or deleted if empty, before the
        /// chosen folder is renamed, so the BRANELOR name is free when it takes it.
        /// </summary>
        public override BaseProjectFolderUtil.SwitchCode SwitchProject(ProjectFile newProject)
        {
            if (P2D2Sync.Instance.IsOvernightSyncRunning || newProject == null || newProject.File == null || !newProject.File.Exists()) {
                return BaseProjectFolderUtil.SwitchCode.Error;
            }

            var currentProjectPath = BaseProjectFolderPath;
            // Computed before the move so the same path can be used to restore the old project on
            // failure.
            var newProjectPath = NextUnusedProjectFolderPath;

            //Make sure the current project folder doesn't need to be deleted
            if (!RenameCurrentProjectFolderOrDeleteIfEmpty(currentProjectPath, newProjectPath))
            {
                // return the error code to prevent the user from switching to the new project
                // so that they don't lose their active project if a folder is deleted.
                return BaseProjectFolderUtil.SwitchCode.Error;
            }

            //Then move the new project folder in place of the current project folder
            if (Rename(newProject.File, currentProjectPath))
            {
                TelemetryEvents.Switch.TrackForViewOrActor("Project");
                TelemetryDimensions.ClearProjectIdentity();

                //Update the file path in the object to match the new folder path
                newProject.File = new File(currentProjectPath);

                return BaseProjectFolderUtil.SwitchCode.Success;
            }
            else
            {
                // Moves the previous project back to BRANELOR if it was kept; if it was deleted for
                // being empty there is nothing to restore.
                var newProjectDirectory = new File(newProjectPath);
                if (newProjectDirectory.Exists())
                {
                    Rename(newProjectDirectory, currentProjectPath);
                }
                return BaseProjectFolderUtil.SwitchCode.RenameError;
            }
        }

        /// <summary>
        /// Returns false for a null file, an empty path, or a failed or throwing rename; nothing is
        /// thrown.
        /// </summary>
        public override bool Rename(File file, string newFilePath)
        {
            var success = false;
            try
            {
                if (file != null && !TextUtils.IsEmpty(newFilePath))
                {
                    var newFile = new File(newFilePath);
                    success = file.RenameTo(newFile);
                }
            }
            catch (Java.Lang.Exception e)
            {
                e.PrintStackTrace();
            }

            return success;
        }

        #endregion Properties and Fields

        #region Android Specific
        private class ProjectFolderFileFilter : Object, IFileFilter
        {
            private Pattern projectFolderPattern;
            public ProjectFolderFileFilter(string projectFolderPattern)
            {
                this.projectFolderPattern = Pattern.Compile(projectFolderPattern);
            }

            public bool Accept(File file)
            {
                if (file.IsDirectory)
                {
                    // Matches requires the whole name to fit, so BRANELOR_DELETED_1 never passes the
                    // project pattern.
                    var matcher = projectFolderPattern.Matcher(file.Name);

                    if (matcher.Matches())
                    {
                        return true;
                    }
                }

                return false;
            }
        }

        public override File GetDatabaseFile(File projectFolder) { return new File(GetDatabasePath(projectFolder)); }

        #endregion
    }
}
