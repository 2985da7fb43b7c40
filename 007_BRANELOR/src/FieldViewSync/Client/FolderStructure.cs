/*
 * Builds every path of a BRANELOR folder with Path.Combine, starting from the subclass's root
 * storage folder and the current folder name. Nothing is cached, so each call reflects the latest
 * SetBranelorFolderName. The database, sync work, project and log paths all branch from
 * GetBranelorFolder, and only the root is left to the platform subclass.
 */
using System.IO;

namespace FieldViewSync.Client
{
    /// <summary>
    /// The layout the app's front end shares (FileStructure): &lt;root&gt;/BRANELOR/Database holds
    /// Obretia.sdf, FormTemplateBlob.db, killswitch.json and SyncStatus.txt; Sync/ holds the
    /// upload, download, build, archive and WIP folders; Projects/&lt;ProjectID&gt; the drawings.
    /// The platform gives the root.
    /// </summary>
    public abstract class FolderStructure : IFolderStructure
    {
        private const string DefaultBranelorFolderName = "BRANELOR";
        private const string ObretiaDatabaseFileName = "Obretia.sdf";

        /// <summary>
        /// The one piece of mutable state. It starts as BRANELOR, and every getter below reads it
        /// on each call.
        /// </summary>
        private string _branelorFolderName = DefaultBranelorFolderName;

        public string Database => "Database";

        public abstract string GetRootStorageFolder();

        /// <summary>
        /// Takes the name as given, with no check. Paths fetched before the call keep the old
        /// folder.
        /// </summary>
        public void SetBranelorFolderName(string branelorFolderName)
        {
            _branelorFolderName = branelorFolderName;
        }

        /// <summary>
        /// Calls the abstract root on every use, so a subclass whose root changes is followed too.
        /// </summary>
        public string GetBranelorFolder() => Path.Combine(GetRootStorageFolder(), _branelorFolderName);
        public string GetDatabaseFolder() => Path.Combine(GetBranelorFolder(), Database);
        private string GetSyncFolder() => Path.Combine(GetBranelorFolder(), "Sync");
        public string GetUploadFolder() => Path.Combine(GetSyncFolder(), "Upload");
        public string GetDownloadFolder() => Path.Combine(GetSyncFolder(), "Download");
        public string GetBuildFolder() => Path.Combine(GetSyncFolder(), "Build");
        public string GetArchiveFolder() => Path.Combine(GetSyncFolder(), "Archive");
        /// <summary>
        /// The number is appended as is, so 3 gives &lt;root&gt;/BRANELOR/Sync/WIP3.
        /// </summary>
        public string GetWipFolder(int number) => Path.Combine(GetSyncFolder(), "WIP" + number);
        public string GetProjectsFolder() => Path.Combine(GetBranelorFolder(), "Projects");
        /// <summary>
        /// Invariant culture keeps the folder name as plain digits, so project 42 is always
        /// Projects/42 on any device locale.
        /// </summary>
        public string GetDeepZoomFolder(int projectId) => Path.Combine(GetProjectsFolder(), projectId.ToString(System.Globalization.CultureInfo.InvariantCulture));
        public string GetDeepZoomFolder(int projectId, string deepZoomGuid) => Path.Combine(GetDeepZoomFolder(projectId), deepZoomGuid + "_images");
        /// <summary>
        /// The zip sits beside the guid's _images folder, both inside the project folder:
        /// &lt;Projects&gt;/42/&lt;guid&gt;.deepzoom.zip.
        /// </summary>
        public string GetDeepZoomFilePath(int projectId, string deepZoomGuid) => Path.Combine(GetDeepZoomFolder(projectId), deepZoomGuid + ".deepzoom.zip");

        public string GetObretiaDatabaseFileName() => ObretiaDatabaseFileName;
        public string GetObretiaDatabasePath() => Path.Combine(GetDatabaseFolder(), ObretiaDatabaseFileName);
        /// <summary>
        /// File.Exists returns false rather than throwing when the folder or file is absent.
        /// </summary>
        public bool ObretiaDatabaseExists() => File.Exists(GetObretiaDatabasePath());

        // The element images (tbl_GEO_ElementImage) are tables of Obretia.sdf: no table definition
        // names another database file.
        public string GetElementImagesDatabaseFileName() => ObretiaDatabaseFileName;
        /// <summary>
        /// Returns the very same path as the Obretia database, because both names resolve to
        /// Obretia.sdf.
        /// </summary>
        public string GetElementImagesDatabasePath() => GetObretiaDatabasePath();
        public string GetFormTemplateBlobDatabasePath() => Path.Combine(GetDatabaseFolder(), "FormTemplateBlob.db");

        public string GetKillSwitchCachePath() => Path.Combine(GetDatabaseFolder(), "killswitch.json");
        public string GetSyncStatusFilePath() => Path.Combine(GetDatabaseFolder(), "SyncStatus.txt");
        public string GetCurrentTextLogPath() => Path.Combine(GetDatabaseFolder(), "SyncLog.txt");
        public string GetLastTextLogPath() => Path.Combine(GetDatabaseFolder(), "SyncLog.last.txt");
    }
}
