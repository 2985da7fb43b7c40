using System;
using System.Collections.Generic;
using System.Linq;
using System.Text.RegularExpressions;

using Android.Content;
using Android.Runtime;

using Com.Obratra.Fieldview.Util.File;

using Java.IO;
using Java.Lang;
using Java.Util.Regex;

using Application = Android.App.Application;

namespace FieldViewMobile.Droid.Utils
{
    /// <summary>
    /// Utilities for working with files and folders on Android.
    /// </summary>
    public class FileUtils : BaseFileUtils
    {
        #region Singleton

        private static FileUtils instance;
        private FileUtils() { }
        public static BaseFileUtils Instance => instance ?? (instance = new FileUtils());

        #endregion

        private BaseFileStructure _FileStructure => FileStructure.Instance;

        /**
		 * Convert a {@code File} as a {@code byte[]}
		 *
		 * @param file The {@link File} that should be converted to a {@code byte[]}.
		 * @return The {@code File} converted to a {@code byte[]}, or {@code null} if an error occurs.
		 */
        public override byte[] FileToByteArray(File file)
        {
            // Returns null when the file cannot be opened; the stream is closed by
            // InputStreamToByteArray.
            try
            {
                System.IO.FileStream fileInputStream = System.IO.File.OpenRead(file.AbsolutePath);
                return InputStreamToByteArray(fileInputStream);
            }
            catch (System.IO.IOException e)
            {
                System.Console.WriteLine(e);
            }

            return null;
        }

        /**
         * Convert a {@code File} as a {@code byte[]}
         *
         * @param inputStream The {@link InputStream} that should be converted to a {@code byte[]}.
         * @return The {@code File} converted to a {@code byte[]}, or {@code null} if an error occurs.
         */
        public override byte[] InputStreamToByteArray(System.IO.Stream inputStream)
        {
            // Reads in 1 KB chunks until Read returns 0, the end of the stream. The stream passed
            // in is always closed, so callers must not reuse it. Returns null on a caught read
            // error.
            try
            {
                var outputStream = new ByteArrayOutputStream();

                int bufferSize = 1024;
                byte[] buffer = new byte[bufferSize];

                int length = 0;
                while ((length = inputStream.Read(buffer)) > 0)
                {
                    outputStream.Write(buffer, 0, length);
                }

                byte[] byteArr = outputStream.ToByteArray();
                return byteArr;
            }
            catch (IOException e)
            {
                e.PrintStackTrace();
            }
            finally
            {
                if (inputStream != null)
                {
                    try
                    {
                        inputStream.Close();
                    }
                    catch (IOException e)
                    {
                        e.PrintStackTrace();
                    }
                }
            }
            return null;
        }
        /// <summary>
        /// Deletes children depth first because a directory can only be removed once empty. Child
        /// results are ignored; the return value is that of the top-level delete, which fails if
        /// anything was left inside. ListFiles gives null for a plain file, so a file argument is
        /// deleted directly.
        /// </summary>
        public static bool RecursiveDelete(File file)
        {
            File[] allContents = file.ListFiles();
            if (allContents != null && allContents.Length > 0)
            {
                foreach (File f in allContents)
                {
                    if (f.IsDirectory)
                    {
                        RecursiveDelete(f);
                    }
                    else
                    {
                        f.Delete();
                    }
                }
            }

            return file.Delete();
        }

        public override void RemoveAllFilesFromDirectory(File directory)
        {
            // Deletes only the direct children; a missing folder or a plain file argument is
            // ignored.
            if (directory.Exists() && directory.IsDirectory)
            {
                File[] allContents = directory.ListFiles();
                if (allContents != null && allContents.Length > 0)
                {
                    foreach (File f in allContents)
                    {
                        f.Delete();
                    }
                }
            }
        }

        /**
         * Gets the contents of a raw resource file.
         */
        public override string GetFileContents(Context context, int contentResourceId)
        {
            // Each line gets the system line separator appended, including the last, so a
            // non-empty result always ends with a separator and the resource's own line endings
            // are normalised. Returns null if the resource cannot be read.
            string contentsString = null;
            BufferedReader bufferedReader = null;
            System.IO.Stream inputStream = null;

            var contents = new StringBuilder();
            string lineSeparator = JavaSystem.GetProperty("line.separator");

            try
            {
                inputStream = context.Resources.OpenRawResource(contentResourceId);

                if (inputStream != null)
                {
                    bufferedReader = new BufferedReader(new InputStreamReader(inputStream));
                    string line = null;

                    while ((line = bufferedReader.ReadLine()) != null)
                    {
                        contents.Append(line).Append(lineSeparator);
                    }
                    contentsString = contents.ToString();
                }
                else
                {
                    throw new IOException("Error opening file");
                }
            }
            catch (IOException e)
            {
                e.PrintStackTrace();
            }
            finally
            {
                if (bufferedReader != null)
                {
                    try
                    {
                        bufferedReader.Close();
                    }
                    catch (IOException e)
                    {
                        e.PrintStackTrace();
                    }
                }

                if (inputStream != null)
                {
                    try
                    {
                        inputStream.Close();
                    }
                    catch (IOException e)
                    {
                        e.PrintStackTrace();
                    }
                }

            }

            return contentsString;
        }

        #region Files

        public override Java.IO.File SyncSettingsFile {
            get {
                Java.IO.File parent = new Java.IO.File(_FileStructure.SyncSettingsParentFolderPath);
                // Mkdirs returns false both on failure and when the folder already exists, so
                // IsDirectory tells the two apart; only a real failure throws.
                if (!parent.Mkdirs() && !parent.IsDirectory) {
                    throw new FileNotFoundException("Sync settings parent folder does not exist and could not be created: " + parent.Path);
                }
                return new Java.IO.File(parent, _FileStructure.SyncSettingsFileName);
            }
        }

        public override Java.IO.File DatabaseFile {
            get {
                return new Java.IO.File(_FileStructure.DatabaseFilePath);
            }
        }

		public override Java.IO.File GetTimeStampCopyDestination(string fileName, string timestamp)
		{
			// Example: fileName "Obretia" and timestamp "T" give <Upload
			// folder>/Obretia.T.sdf.
			string dest = _FileStructure.SyncUploadFolderPath + Java.IO.File.Separator + fileName + "." + timestamp + ".sdf";
			return new Java.IO.File(dest);
		}

		#endregion

		#region SyncStatus

		public override Java.IO.File SyncStatusFile {
            get {
                // Creates the Database folder if needed, so callers can write the status file
                // right away.
                Java.IO.File multipleProjectFolder = new Java.IO.File(Application.Context.FilesDir + "/BRANELOR/Database/");
                multipleProjectFolder.Mkdirs();
                return new Java.IO.File(multipleProjectFolder, "SyncStatus.txt");
            }
        }
        #endregion


        #region Migration

        /// <summary>
        /// Indicates if a storage migration is required. This occurs when files exist in a deprecated storage location.
        /// </summary>
        public override bool StorageMigrationRequired
        {
            // True only when some source project folder has no .migrated marker in its matching
            // FilesDir folder, and either the old location still holds bytes or chunk files remain
            // in the new one. Example: two old BRANELOR folders, one marked destination and 10 bytes
            // left in the sources gives true.
            get
            {
                //Traverse file tree to find all files in the "BRANELOR" and "BRANELOR_?" folders
                var sourceFiles = GetDeepFiles(_FileStructure.PreMigrationBaseDir, new BranelorFolderFilter());

                //Gets the matching project folders in pre-migration folder
                var srcProjectFolders = _FileStructure.PreMigrationBaseDir.ListFiles(new BranelorFolderFilter()) ?? new Java.IO.File[] { };

                //Corresponding migration destination folder paths based on project folders path
                var destDirs = from proj in srcProjectFolders
                               select proj.Path into path
                               select path.Replace(_FileStructure.PreMigrationBaseDir.Path, _FileStructure.PostMigrationBaseDir.Path) into destPath
                               select new Java.IO.File(destPath);

                //Filtered destination paths that contain a migrated file, and therefore don't need to be migrated again
                var alreadyMigratedDestinations = from destDir in destDirs
                                                  where (destDir.ListFiles(new DotMigratedFilter()) != null ? destDir.ListFiles(new DotMigratedFilter()).Count() : 0) > 0
                                                  select destDir;

                //If fewer destination folders are marked as migrated than there are source project folders, we haven't fully migrated
                if (alreadyMigratedDestinations.Count() < srcProjectFolders.Count())
                {
                    //Migrate if there is any data in the source
                    return sourceFiles.Select(f => f.Length()).Aggregate(0L, (l, r) => l + r) > 0
                           // or if chunk files remain on the destination path
                           || GetDeepFiles(_FileStructure.PostMigrationBaseDir, new ChunkFilter()).Count > 0;
                }

                return false;
            }
        }

        /// <summary>
        /// The filter is applied at every level, so a subfolder is descended only if it passes too;
        /// folders themselves are never added. Unreadable folders give null and contribute nothing.
        /// </summary>
        private List<File> GetDeepFiles(File directory, IFileFilter filter = null)
        {
            File[] topLevelFiles = directory.ListFiles(filter);
            var deepFilesList = new List<File>();
            if (topLevelFiles != null)
            {
                foreach (File file in topLevelFiles)
                {
                    if (file.IsDirectory)
                    {
                        deepFilesList.AddRange(GetDeepFiles(file, filter));
                    }
                    else
                    {
                        deepFilesList.Add(file);
                    }
                }
            }

            return deepFilesList;
        }

        #region File Filters
        /// <summary>
        /// Filter that selects folders matching the pattern  “BRANELOR” or "BRANELOR_#"
        /// </summary>
        private class BranelorFolderFilter : Java.Lang.Object, IFileFilter
        {
            /// <summary>
            /// Tests the full path, so files nested under a matching folder also pass and
            /// GetDeepFiles reaches them.
            /// </summary>
            public bool Accept(File file)
            {
                var regex = new Regex(@"BRANELOR_?\d*", RegexOptions.Compiled);
                return regex.IsMatch(file.Path);
            }
        }

        private class DotMigratedFilter : Java.Lang.Object, IFileFilter
        {
            public bool Accept(File file)
            {
                return file.Name.Contains(".migrated");
            }
        }

        private class ChunkFilter : Java.Lang.Object, IFileFilter
        {
            public bool Accept(File file)
            {
                // Non-empty directories are accepted so GetDeepFiles descends into them; empty
                // ones are skipped.
                if (file.IsDirectory && file.ListFiles() is { Length: > 0 })
                {
                    return true;
                }

                return file.Name.Contains(".hunk");
            }
        }
        #endregion
        #endregion
    }
}
