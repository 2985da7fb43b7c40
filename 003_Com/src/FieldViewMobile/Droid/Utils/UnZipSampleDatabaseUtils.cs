/*
 * Unpacks a zip bundled in the app package into the app's no-backup files directory and recreates
 * its folder structure. A separate busy dialog can be shown while this runs. Unzip blocks its
 * calling thread until the asset opens and every entry is written, and it overwrites existing
 * files that have the same names.
 */
using Android.App;
using Android.Content;
using AndroidX.AppCompat.App;
using Com.Obratra.Fieldview.Util;
using FieldViewMobile.Resources;
using Java.IO;
using Java.Util.Zip;
using Microsoft.Maui.Storage;
using System;
using System.IO;
using System.IO.Compression;
using System.Runtime.CompilerServices;
using System.Threading.Tasks;
using File = Java.IO.File;


namespace FieldViewMobile.Droid.Utils
{
    public static class UnZipSampleDatabaseUtils
    {
        /// <summary>
        /// The dialog has no title and cannot be cancelled with the back key. The caller owns the
        /// returned instance and must dismiss it.
        /// </summary>
        public static Dialog ShowDialog(Context context)
        {
            var pageBusyDialog = new AppCompatDialog(context);
            pageBusyDialog.SupportRequestWindowFeature((int)Android.Views.WindowFeatures.NoTitle);
            pageBusyDialog.SetContentView(Resource.Layout._loadingviewer);
            pageBusyDialog.SetCancelable(false);
            pageBusyDialog.Show();
            return pageBusyDialog;
        }

        public static bool Unzip(Context context)
        {
            try
            {
                // .Result waits synchronously, so a failure to open the asset surfaces wrapped in
                // an AggregateException. The catch below unwraps it.
                using (Stream Inputstream = LoadAsset(context).Result)
                {
                    File folder = new File(Android.App.Application.Context.NoBackupFilesDir.Path);
                    using (ZipArchive arch = new ZipArchive(Inputstream, ZipArchiveMode.Read))
                    {
                        foreach (ZipArchiveEntry entry in arch.Entries)
                        {
                            string name = entry.FullName;
                            File file = new File(folder, name);

                            // An entry whose name ends in either kind of slash is a directory
                            // entry and only creates a folder.
                            if (name.EndsWith('/') || name.EndsWith('\\'))
                            {
                                file.Mkdirs();
                                continue;
                            }
                            else
                            {

                                // Parent folders are created first because a zip need not list
                                // directory entries before the files inside them.
                                string filePath = file.ParentFile.Path;
                                File fileParent = new File(filePath);
                                fileParent.Mkdirs();

                                using (Stream entryStream = entry.Open())
                                {
                                    // FileMode.Create truncates any existing file, so running the
                                    // extraction again replaces what was written before.
                                    using (FileStream fileStream = new FileStream(file.Path, FileMode.Create, FileAccess.Write))
                                    {
                                        entryStream.CopyTo(fileStream);
                                    }
                                }
                            }
                        }
                    }
                }
            }
            catch (System.Exception ex)
            {
                // Throws the inner exception when there is one, so callers see the underlying
                // failure rather than its wrapper.
                throw ex.InnerException ?? ex;
            }
            return true;
        }

        static async Task<Stream> LoadAsset(Context context)
        {
            Stream stream = await FileSystem.OpenAppPackageFileAsync("branelor.zip");
            return stream;
        }
    }
}
