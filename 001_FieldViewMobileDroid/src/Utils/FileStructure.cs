/*
 * Builds the app's Android storage paths as a singleton: folders and files sit under BRANELOR
 * inside the private FilesDir, with Database, Sync/Upload and Logs beneath it. Each path property
 * is composed from the one above it, so changing BranelorFolder or DatabaseFolderPath moves
 * everything derived from them. PreMigrationBaseDir returns external storage, while
 * PostMigrationBaseDir and BaseDir both return FilesDir.
 */
using System;

using Android.App;

using Com.Obratra.Fieldview.Util.File;

using Application = Android.App.Application;

namespace FieldViewMobile.Droid.Utils
{
    /// <summary>
    /// Defines the storage structure for an android device
    /// </summary>
    internal class FileStructure : BaseFileStructure
    {
        #region Singleton

        /// <summary>
        /// Created on the first read of Instance and reused afterwards.
        /// </summary>
        private static FileStructure instance;
        private FileStructure() { }
        public static BaseFileStructure Instance => instance ?? (instance = new FileStructure());

        #endregion
        public const string BranelorFolderName = "BRANELOR";
        private const string DatabaseFolderName = "Database";
        private const string DatabaseFileName = "Obretia.sdf";
        private const string FormTemplateBlobDatabaseFileName = "FormTemplateBlob.db";
        private const string SyncFolderName = "Sync";
        private const string SyncUploadFolderName = "Upload";
        private const string LogsFolderName = "Logs";
        private const string SyncStatusFileName = "SyncStatus.txt";
        private const string KillSwitchFileName = "killswitch.json";
        private const string SyncSettingFileName = "SyncSettings.xml";

        public override Java.IO.File PreMigrationBaseDir => Android.OS.Environment.ExternalStorageDirectory!;

        public override Java.IO.File PostMigrationBaseDir => Application.Context.FilesDir!;

        public override Java.IO.File BaseDir => Application.Context.FilesDir!;

        /// <summary>
        /// Example: gives &lt;FilesDir&gt;/BRANELOR; every path below starts here.
        /// </summary>
        public override string BranelorFolder => BaseDir.AbsolutePath + Java.IO.File.Separator + BranelorFolderName;

        public override string DatabaseFolderPath => $"{BranelorFolder}{Java.IO.File.Separator}{DatabaseFolderName}";

        /// <summary>
        /// Lives in the Database folder, not Sync:
        /// &lt;FilesDir&gt;/BRANELOR/Database/SyncStatus.txt.
        /// </summary>
        public override string SyncStatusFilePath => $"{DatabaseFolderPath}{Java.IO.File.Separator}{SyncStatusFileName}";

        /// <summary>
        /// Example: this gives &lt;FilesDir&gt;/BRANELOR/Database/Obretia.sdf.
        /// </summary>
        public override string DatabaseFilePath => $"{DatabaseFolderPath}{Java.IO.File.Separator}{DatabaseFileName}";

        public override string FormTemplateBlobDatabaseFilePath => $"{DatabaseFolderPath}{Java.IO.File.Separator}{FormTemplateBlobDatabaseFileName}";

        /// <summary>
        /// Sync and Logs are siblings of Database under BRANELOR; SyncUploadFolderPath nests Upload
        /// inside Sync.
        /// </summary>
        public override string SyncFolderPath => $"{BranelorFolder}{Java.IO.File.Separator}{SyncFolderName}";

        public override string SyncUploadFolderPath => $"{SyncFolderPath}{Java.IO.File.Separator}{SyncUploadFolderName}";

        public override string LogsFolderPath => $"{BranelorFolder}{Java.IO.File.Separator}{LogsFolderName}";

        public override string KillSwitchCachePath => $"{DatabaseFolderPath}{Java.IO.File.Separator}{KillSwitchFileName}";

        /// <summary>
        /// Ends with a separator so SyncSettingsFileName can be appended directly to form the
        /// settings file path.
        /// </summary>
        public override string SyncSettingsParentFolderPath => $"{DatabaseFolderPath}{Java.IO.File.Separator}";

        public override string SyncSettingsFileName => SyncSettingFileName;


        /// <summary>
        /// A new File object on each read; nothing is created on disk, so callers must make the
        /// folders themselves.
        /// </summary>
        public override Java.IO.File DatabaseFile => new Java.IO.File(DatabaseFilePath);

        public override Java.IO.File SyncStatusFile => new Java.IO.File(SyncStatusFilePath);


    }
}
