/*
 * Wraps the app's file helpers. They read a file or stream into a byte array, read a raw resource
 * into a string, delete a folder tree or a folder's direct children, and build File handles for
 * the database, sync settings, sync status and timestamped upload copies. Path-based members ask
 * FileStructure.Instance for their paths at call time, so they follow its base folder;
 * SyncStatusFile builds its own path instead. Most failures are logged and become a null result
 * rather than an exception, but SyncSettingsFile throws when its folder can't be made.
 */
using System.IO;
using Android.Content;
using Android.Graphics;
using Java.IO;
using Java.Lang;
using Com.Obratra.Fieldview.Util.File;

namespace FieldViewMobile.Droid.Utils
{
    /// <summary>
    /// <para>Utility Class for file related functions.</para>
    /// </summary>
    public class FileUtils : BaseFileUtils
    {

        private static FileUtils instance;

        private FileUtils() { }

        /// <summary>
        /// Created on the first read of Instance and reused for every later read.
        /// </summary>
        public static BaseFileUtils Instance
        {
            get
            {
                if (instance == null)
                {
                    instance = new FileUtils();
                }
                return instance;
            }
        }

        /// <summary>
        /// Every path below is read through FileStructure.Instance on each use, so no path is
        /// cached in this class.
        /// </summary>
        private BaseFileStructure _FileStructure { get { return FileStructure.Instance; } }

        /// <summary>
        /// Returns null when the file does not exist or cannot be opened.
        /// InputStreamToByteArray closes the opened stream.
        /// </summary>
        public override byte[] FileToByteArray(Java.IO.File file)
        {
            try
            {
                var inputStream =  System.IO.File.OpenRead(file.AbsolutePath);
                return InputStreamToByteArray(inputStream);
            }
            catch (Java.IO.FileNotFoundException e)
            {
                e.PrintStackTrace();
            }
            catch (System.Exception e) when (e is System.IO.IOException || e is System.UnauthorizedAccessException)
            {
                System.Diagnostics.Debug.WriteLine(e);
            }
            return null;
        }

        /// <summary>
        /// Copies the stream to its end in 1024-byte chunks and returns every byte read, so an
        /// empty stream gives an empty array, not null. Only Java.IO.IOException is caught. Any
        /// other exception from Read reaches the caller after the finally block has closed the
        /// stream.
        /// </summary>
        public override byte[] InputStreamToByteArray(System.IO.Stream inputStream)
        {
            try
            {
                ByteArrayOutputStream os = new ByteArrayOutputStream();

                int bufferSize = 1024;
                byte[] buffer = new byte[bufferSize];
                int bytesRead = 0;
                // Read returns 0 only at end of stream, so a short read such as 300 bytes is
                // copied and the loop goes on.
                while ((bytesRead = inputStream.Read(buffer)) > 0)
                {
                    os.Write(buffer, 0, bytesRead);
                }

                return os.ToByteArray();
            }
            catch (Java.IO.IOException e)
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
                    catch (Java.IO.IOException e)
                    {
                        e.PrintStackTrace();
                    }
                }
            }
            // Reached only after a caught Java.IO.IOException.
            return null;
        }

        /// <summary>
        /// Deletes depth-first, so each folder is emptied before its own Delete. Only the top
        /// file's result is returned, and failed child deletes are ignored; if one fails, the top
        /// Delete fails too because its folder is not empty. For a plain file, ListFiles gives null
        /// and the file is simply deleted.
        /// </summary>
        public static bool RecursiveDelete(Java.IO.File file)
        {
            Java.IO.File[] fileList = file.ListFiles();
            if (fileList != null && fileList.Length > 0)
            {
                for (int i = 0; i < fileList.Length; i++)
                {
                    if (fileList[i].IsDirectory)
                    {
                        RecursiveDelete(fileList[i]);
                    }
                    else
                    {
                        fileList[i].Delete();
                    }
                }
            }
            return file.Delete();
        }

        /// <summary>
        /// Deletes only the direct children and ignores each result. A subfolder that still holds
        /// entries stays, since Delete fails on a non-empty folder. A missing path or a plain file
        /// is left untouched.
        /// </summary>
        public override void RemoveAllFilesFromDirectory(Java.IO.File directory)
        {
            if (directory.Exists() && directory.IsDirectory)
            {
                Java.IO.File[] fileList = directory.ListFiles();
                if (fileList != null && fileList.Length > 0)
                {
                    for (int i = 0; i < fileList.Length; i++) fileList[i].Delete();
                }
            }
        }

        /// <summary>
        /// Reads the raw resource line by line and appends the platform line separator after every
        /// line, the last one included. Content "a\nb" comes back as "a" + separator + "b" +
        /// separator. Returns null if opening or reading throws Java.IO.IOException.
        /// </summary>
        public override string GetFileContents(Context context, int contentResourceId)
        {
            string contentsString = null;
            var contents = new Java.Lang.StringBuilder();
            string separator = JavaSystem.GetProperty("line.separator");
            System.IO.Stream inputStream = null;
            BufferedReader buffer = null;

            try
            {
                inputStream = context.Resources.OpenRawResource(contentResourceId);

                if (inputStream != null)
                {
                    buffer = new BufferedReader(new InputStreamReader(inputStream));
                    string readLine = null;
                    while ((readLine = buffer.ReadLine()) != null)
                        contents.Append(readLine).Append(separator);
                    contentsString = contents.ToString();
                }
                else
                {
                    throw new Java.IO.IOException("Error opening file");
                }
            }
            catch (Java.IO.IOException e)
            {
                e.PrintStackTrace();
            }
            finally
            {
                // The reader is closed first, then the raw stream. Each close has its own catch,
                // so a failure in one still lets the other run.
                if (buffer != null)
                {
                    try
                    {
                        buffer.Close();
                    }
                    catch (Java.IO.IOException e)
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
                    catch (Java.IO.IOException e)
                    {
                        e.PrintStackTrace();
                    }
                }
            }
            return contentsString;
        }

        /// <summary>
        /// Each read creates the settings folder if it is missing. Mkdirs returns false both on
        /// failure and when the folder already exists, so the throw happens only when it returned
        /// false and the path is still not a folder.
        /// </summary>
        public override Java.IO.File SyncSettingsFile
        {
            get {
                var settingsFolder = new Java.IO.File(_FileStructure.SyncSettingsParentFolderPath);
                if (!settingsFolder.Mkdirs() && !settingsFolder.IsDirectory)
                {
                    throw new Java.IO.FileNotFoundException("Sync settings parent folder does not exist and could not be created: " + settingsFolder.Path);
                }
                return new Java.IO.File(settingsFolder, _FileStructure.SyncSettingsFileName);
            }
        }
        /// <summary>
        /// Returns a new handle on each read; the file may not exist.
        /// </summary>
        public override Java.IO.File DatabaseFile    { get { return new Java.IO.File(_FileStructure.DatabaseFilePath); } }

        public override Java.IO.File GetTimeStampCopyDestination(string fileName, string timestamp)
        {
            // For example, "Obretia" and "123" give ".../BRANELOR/Sync/Upload/Obretia.123.sdf". The
            // upload folder is not created here.
            var destinationFilenameAndPath = _FileStructure.SyncUploadFolderPath + Java.IO.File.Separator + fileName + "." + timestamp + ".sdf";
            return new Java.IO.File(destinationFilenameAndPath);
        }

        public override Java.IO.File SyncStatusFile
        {
            get
            {
                // This is built from NoBackupFilesDir rather than _FileStructure and resolves to
                // BRANELOR/Database/SyncStatus.txt. The folder is only created when no simple migration
                // is required.
                var statusFolder = new Java.IO.File(Android.App.Application.Context.NoBackupFilesDir?.ToString() + "/" + FileStructure.BranelorFolderName + "/Database/");
                if (!SimpleMigrationUtil.Instance.SimpleMigrationRequired)
                {
                    statusFolder.Mkdirs();
                }
                // Only a handle is returned; the text file itself is not created here.
                return new Java.IO.File(statusFolder, "SyncStatus.txt");
            }
        }
    }
}
