using Android.App;
using Java.IO;
using Com.Obratra.Fieldview.Util.File;

namespace FieldViewMobile.Droid.Utils
{

    /// <summary>
    /// <para>Immutable constants and factory methods related to the
    /// file structure our Android devices use.</para>
    /// </summary>
    internal class FileStructure : BaseFileStructure
    {
        /// <summary>
        /// Created on first read of Instance and reused afterwards. The private constructor keeps
        /// other code from making a second one.
        /// </summary>
        private static FileStructure instance;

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

        private FileStructure() { }

        public static BaseFileStructure Instance
        {
            get
            {
                if (instance == null)
                {
                    instance = new FileStructure();
                }
                return instance;
            }
        }

        /// <summary>
        /// <para>The payload files are kept in the BRANELOR folder of the app's
        /// NoBackupFilesDir, which is used as our BaseDir.</para>
        /// </summary>
        public override Java.IO.File BaseDir
        { get { return Android.App.Application.Context.NoBackupFilesDir; } }

        /// <summary>
        /// Old storage root, read only to detect data that still has to be moved to
        /// PostMigrationBaseDir by the storage migration.
        /// </summary>
        public override Java.IO.File PreMigrationBaseDir => Android.OS.Environment.ExternalStorageDirectory!;

        public override Java.IO.File PostMigrationBaseDir => Android.App.Application.Context.FilesDir!;

        /// <summary>
        /// Every path is rebuilt from BaseDir on each read, and nothing here creates folders. With
        /// BaseDir "&lt;base&gt;", DatabaseFilePath is "&lt;base&gt;/BRANELOR/Database/Obretia.sdf"
        /// and SyncUploadFolderPath is "&lt;base&gt;/BRANELOR/Sync/Upload".
        /// </summary>
        public override string BranelorFolder { get { return BaseDir.AbsolutePath + Java.IO.File.Separator + BranelorFolderName; } }
        public override string DatabaseFolderPath { get { return BranelorFolder + Java.IO.File.Separator + DatabaseFolderName; } }
        public override string SyncStatusFilePath { get { return DatabaseFolderPath + Java.IO.File.Separator + SyncStatusFileName; } }
        public override string DatabaseFilePath { get { return DatabaseFolderPath + Java.IO.File.Separator + DatabaseFileName; } }
        public override string FormTemplateBlobDatabaseFilePath { get { return DatabaseFolderPath + Java.IO.File.Separator + FormTemplateBlobDatabaseFileName; } }
        public override string SyncFolderPath { get { return BranelorFolder + Java.IO.File.Separator + SyncFolderName; } }
        public override string SyncUploadFolderPath { get { return SyncFolderPath + Java.IO.File.Separator + SyncUploadFolderName; } }
        public override string LogsFolderPath { get { return BranelorFolder + Java.IO.File.Separator + LogsFolderName; } }
        public override string KillSwitchCachePath => DatabaseFolderPath + Java.IO.File.Separator + KillSwitchFileName;

        /// <summary>
        /// Unlike the other folder paths, this one ends with a separator. Java.IO.File drops it
        /// when the path is used to build a File.
        /// </summary>
        public override string SyncSettingsParentFolderPath => DatabaseFolderPath + Java.IO.File.Separator;
        public override string SyncSettingsFileName => SyncSettingFileName;


        /// <summary>
        /// Each read returns a new File object. It neither checks for nor creates the file on disk.
        /// </summary>
        public override Java.IO.File DatabaseFile { get { return new Java.IO.File(DatabaseFilePath); } }
        public override Java.IO.File SyncStatusFile { get { return new Java.IO.File(SyncStatusFilePath); } }
    }
}
