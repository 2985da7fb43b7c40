namespace FieldViewSync.Client
{
    /// <summary>
    /// Where the sync engine keeps the files of one BRANELOR folder (a project on the device):
    /// its databases, the sync work folders, the logs and the last sync status.
    /// </summary>
    public interface IFolderStructure
    {
        /// <summary>The folder name of the databases inside a BRANELOR folder.</summary>
        string Database { get; }

        string GetRootStorageFolder();

        /// <summary>Points every path at BRANELOR or BRANELOR_nnn under the root.</summary>
        void SetBranelorFolderName(string branelorFolderName);

        string GetBranelorFolder();
        string GetDatabaseFolder();
        string GetUploadFolder();
        string GetDownloadFolder();
        string GetBuildFolder();
        string GetArchiveFolder();
        string GetWipFolder(int number);
        string GetProjectsFolder();
        string GetDeepZoomFolder(int projectId);
        string GetDeepZoomFolder(int projectId, string deepZoomGuid);
        string GetDeepZoomFilePath(int projectId, string deepZoomGuid);

        string GetObretiaDatabaseFileName();
        string GetObretiaDatabasePath();
        bool ObretiaDatabaseExists();
        string GetElementImagesDatabaseFileName();
        string GetElementImagesDatabasePath();
        string GetFormTemplateBlobDatabasePath();

        string GetKillSwitchCachePath();
        string GetSyncStatusFilePath();
        string GetCurrentTextLogPath();
        string GetLastTextLogPath();
    }
}
