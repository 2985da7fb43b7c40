/*
 * Supplies the sync client's root storage folder on Android as the absolute path of the app's
 * private files directory.
 */
using Android.App;
using FieldViewSync.Client;
using System;
using static Android.OS.Environment;

namespace BRANELOR.Sync.Client
{
    public class AndroidFolderStructure : FolderStructure
    {
        public override string GetRootStorageFolder()
        {
            return Application.Context.FilesDir.AbsolutePath;
        }
    }
}
