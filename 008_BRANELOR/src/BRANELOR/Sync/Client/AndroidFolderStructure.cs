/*
 * Supplies the sync client's root storage folder, which on Android is the app's no-backup files
 * directory.
 */
using Android.App;
using FieldViewSync.Client;


namespace BRANELOR.Sync.Client
{
	public class AndroidFolderStructure : FolderStructure
	{
		public override string GetRootStorageFolder()
		{
			return Application.Context.NoBackupFilesDir.AbsolutePath;
		}
	}
}
