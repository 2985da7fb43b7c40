using System.IO;

namespace FieldViewMobile.Shared.Interfaces
{
    /* Name and path design:
     * "BRANELOR" simply means "Mobile Content Service", which describes the device's APIs / web service, and the data for each Project on the device
     * "DB" is a File that can/does contain tables, i.e. used even when an SQLite file "extension" isn't used
     * "SYNC" is for the Sync Engine / protocol, and the Diagnostic Log files it writes to
     */

    /// <summary>
    /// This centralises and abstracts directory and filenaming structure, also allowing for easy platform-specific differences
    /// </summary>
    public interface IFieldViewFolderStructure
    {
        /// <summary>
        /// Methods taking branelorFolderPath use it as the root when given; with null they fall back to
        /// the default BRANELOR folder.
        /// </summary>
        string GetBaseFolderPath();
        string GetBranelorFolderPath();

        string GetDatabaseFileName();
        string GetDatabaseFolderPath(string branelorFolderPath = null);
        string GetDatabaseFilePath(string branelorFolderPath = null);
        string GetFormTemplateBlobDatabaseFilePath(string branelorFolderPath = null);
        string GetSyncFolderPath(string branelorFolderPath = null);
        string GetSyncUploadFolderPath(string branelorFolderPath = null);
        string GetSyncSettingsFilePath(string branelorFolderPath = null);
        string GetSyncLogFilePath(string branelorFolderPath = null);
        string GetSyncStatusFilePath(string branelorFolderPath = null);

        bool DoesDatabaseFileExist(string branelorFolderPath = null);
        bool DoesSyncSettingsFileExist(string branelorFolderPath = null);
        bool DoesSyncLogFileExist(string branelorFolderPath = null);
        bool DoesSyncStatusFileExist(string branelorFolderPath = null);
        void EnsureDatabaseFolderExists(string branelorFolderPath = null);
        void EnsureSyncUploadFolderExists(string branelorFolderPath = null);
    }
}
