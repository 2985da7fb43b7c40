using Android.Content;
using FieldViewMobile.Droid.Utils;
using FieldViewMobile.Shared.Interfaces;

namespace FieldViewMobile.Droid.MvxServices
{
    /// <summary>
    /// A replica of FileStructure which implements IFieldViewFolderStructure
    /// NOTE: This is a simple implementation for now which only addresses the database files and the BRANELOR folder
    /// </summary>
    public partial class FieldViewFolderStructure : IFieldViewFolderStructure
    {
        /// <summary>
        /// The branelorFolderPath argument is ignored by every method here; paths always come from the
        /// app-wide singletons.
        /// </summary>
        public bool DoesDatabaseFileExist(string branelorFolderPath = null)
        {
            return FileUtils.Instance.DatabaseFile.Exists();
        }

        public string GetDatabaseFilePath(string branelorFolderPath = null)
        {
            return FileStructure.Instance.DatabaseFilePath;
        }

        public string GetFormTemplateBlobDatabaseFilePath(string branelorFolderPath = null)
        {
            return FileStructure.Instance.FormTemplateBlobDatabaseFilePath;
        }

        public string GetBranelorFolderPath()
        {
            return FileStructure.Instance.BranelorFolder;
        }
    }
}
