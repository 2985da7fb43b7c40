/*
 * Shows a progress dialog and extracts the bundled "branelor.zip" asset into the application's
 * files directory. ShowDialog removes the window title, sets the content view and disables
 * cancelling. It shows the dialog and returns it, so the caller must dismiss it after Unzip. Unzip
 * walks every zip entry. It creates directories for directory entries and writes file entries
 * under their relative paths.
 */
using Android.App;
using Android.Content;
using AndroidX.AppCompat.App;
using System;
using System.IO;
using System.IO.Compression;

namespace FieldViewMobile.Droid.Utils
{
    public static class UnZipSampleDatabaseUtils
    {
        public static Dialog ShowDialog(Context context)
        {
            var progressDialog = new AppCompatDialog(context);

            //remove the default title
            progressDialog.SupportRequestWindowFeature((int)Android.Views.WindowFeatures.NoTitle);

            progressDialog.SetContentView(2131558591);
            // The user cannot dismiss this dialog with Back or an outside touch, so only code can
            // close it.
            progressDialog.SetCancelable(false);

            //use the custom dialog
            progressDialog.Show();

            //return the dialog that was instantiated
            return progressDialog;
        }

        /// <summary>
        /// Extracts the bundled "branelor.zip" asset into the app's files directory, overwriting
        /// existing files. Any exception returns false and may leave the entries already extracted
        /// in place.
        /// </summary>
        public static bool Unzip(Context context)
        {
            try
            {
                using (var stream = context.Assets.Open("branelor.zip"))
                {
                    // Paths resolve against the application context's FilesDir, not the context
                    // passed in.
                    var filesDir = new Java.IO.File(global::Android.App.Application.Context.FilesDir.Path);
                    using (ZipArchive zipArchive = new ZipArchive(stream, ZipArchiveMode.Read))
                    {
                        foreach (ZipArchiveEntry entry in zipArchive.Entries)
                        {
                            string source = entry.FullName;
                            Java.IO.File file = new Java.IO.File(filesDir, source);

                            // Zip directory entries end with a separator. Both slash styles are
                            // accepted.
                            if (source.EndsWith('/') || source.EndsWith('\\'))
                            {
                                file.Mkdirs();
                            }
                            else
                            {
                                string fileDir = file.ParentFile.Path;
                                Java.IO.File newDir = new Java.IO.File(fileDir);
                                // Parent folders are created for every file, so extraction works
                                // even if the archive has no entry for that directory.
                                newDir.Mkdirs();

                                using (var entryStream = entry.Open())
                                using (var fileStream = new FileStream(file.Path, FileMode.Create, FileAccess.Write))
                                {
                                    entryStream.CopyTo(fileStream);
                                }
                            }
                        }
                    }
                }
            }
            catch
            {
                return false;
            }
            return true;
        }
    }
}
