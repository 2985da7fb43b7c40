/*
 * Answers folder-structure queries for the default folder, taking paths from the shared FileUtils
 * and FileStructure singletons. It can report whether the database file exists and give the
 * database path, the form template blob database path and the primary folder path. The
 * path-returning methods that take branelorFolderPath ignore it and always describe the default
 * folder.
 */
using System;
using FieldViewMobile.Shared.Interfaces;

namespace FieldViewMobile.Droid.MvxServices
{
    public class FieldViewFolderStructure : IFieldViewFolderStructure
    {
        public bool DoesDatabaseFileExist(string branelorFolderPath = null)
        {
            // Only the default folder is supported; passing any folder path throws.
            if (branelorFolderPath != null)
            {
                throw new NotImplementedException();
            }

            // Existence is checked on the database file object that FileUtils exposes.
            var file = Utils.FileUtils.Instance.DatabaseFile;
            return file.Exists();
        }

        public bool DoesSyncLogFileExist(string branelorFolderPath = null)
        {
            throw new NotImplementedException();
        }

        public bool DoesSyncSettingsFileExist(string branelorFolderPath = null)
        {
            throw new NotImplementedException();
        }

        public bool DoesSyncStatusFileExist(string branelorFolderPath = null)
        {
            throw new NotImplementedException();
        }

        public void EnsureDatabaseFolderExists(string branelorFolderPath = null)
        {
            throw new NotImplementedException();
        }

        public void EnsureSyncUploadFolderExists(string branelorFolderPath = null)
        {
            throw new NotImplementedException();
        }

        public string GetBaseFolderPath()
        {
            throw new NotImplementedException();
        }

        public string GetDatabaseFileName()
        {
            throw new NotImplementedException();
        }

        public string GetDatabaseFilePath(string branelorFolderPath = null)
        {
            // branelorFolderPath is ignored, so the default database path is always returned.
            var path = Utils.FileStructure.Instance.DatabaseFilePath;
            return path;
        }

        public string GetDatabaseFolderPath(string branelorFolderPath = null)
        {
            throw new NotImplementedException();
        }

        public string GetFormTemplateBlobDatabaseFilePath(string branelorFolderPath = null)
        {
            // branelorFolderPath is ignored, so the default blob database path is always returned.
            var path = Utils.FileStructure.Instance.FormTemplateBlobDatabaseFilePath;
            return path;
        }

        public string GetBranelorFolderPath()
        {
            // Reports the default folder held by FileStructure.
            var path = Utils.FileStructure.Instance.BranelorFolder;
            return path;
        }

        public string GetSyncFolderPath(string branelorFolderPath = null)
        {
            throw new NotImplementedException();
        }

        public string GetSyncLogFilePath(string branelorFolderPath = null)
        {
            throw new NotImplementedException();
        }

        public string GetSyncSettingsFilePath(string branelorFolderPath = null)
        {
            throw new NotImplementedException();
        }

        public string GetSyncStatusFilePath(string branelorFolderPath = null)
        {
            throw new NotImplementedException();
        }

        public string GetSyncUploadFolderPath(string branelorFolderPath = null)
        {
            throw new NotImplementedException();
        }
    }
}
