/*
 * Moves sync files between numbered work-in-progress folders and an archive folder, using a lazily
 * resolved folder structure. ConsumeWipFile first empties folder 0 of matching files. It then
 * takes the first-sorted match from the lowest-numbered non-empty folder among 1 to 3 and moves it
 * down one level. FindWipFiles searches from folder 3 downwards, and ArchiveFile moves a finished
 * file into the archive.
 */
using System;
using FieldView.Sync;
using FieldViewSync.Io;
using BRANELOR.Framework;

namespace FieldViewSync.Client
{
    public class FileFlow : IFileFlow
    {
        private IFolderStructure _folderStructure;

        public IFolderStructure FolderStructure
        {
            get
            {
                _folderStructure = _folderStructure ?? DiContainer.Resolve<IFolderStructure>();
                return _folderStructure;
            }
        }

        // Writes the final file to archive after being sent to the server
        public void ArchiveFile(string filePath)
        {
            Directory.EnsureDirectoryExists(FolderStructure.GetArchiveFolder());
            var archiveFilePath = Path.Combine(FolderStructure.GetArchiveFolder(), System.IO.Path.GetFileName(filePath));

            // An archived file with the same name is deleted first so that the move replaces it.
            if (File.Exists(archiveFilePath))
            {
                File.Delete(archiveFilePath);
            }

            File.Move(filePath, archiveFilePath);
        }

        public string ConsumeWipFile(string searchPattern)
        {
            var result = string.Empty;
            
            var inFolderPath = FolderStructure.GetWipFolder(0);
            Directory.EnsureDirectoryExists(inFolderPath);

            // Purge any stray .in files
            var inFiles = Directory.GetFiles(inFolderPath, searchPattern);
            foreach (var item in inFiles)
            {
                File.Delete(item);
            }

            string[] files = new string[] {};
            for (int n = 1; n <= 3; ++n)
            {
                var currentWipFolderPath = FolderStructure.GetWipFolder(n);
                files = GetFilesInFolder(currentWipFolderPath, searchPattern);

                if (files.Length > 0)
                {
                    // The name that sorts first in folder n is moved to folder n-1 and its new
                    // path returned. With nothing found in folders 1 to 3 the result is the empty
                    // string.
                    Array.Sort(files);
                    var lastWipFolderPath = FolderStructure.GetWipFolder(n - 1);
                    Directory.EnsureDirectoryExists(lastWipFolderPath);
                    var pendingFilePath = Path.Combine(lastWipFolderPath, System.IO.Path.GetFileName(files[0]));
                    File.Move(files[0], pendingFilePath);
                    result = pendingFilePath;
                    break;
                }
            }
            return result;
        }

        public string[] FindWipFiles(string searchPattern)
        {
            var files = new string[] {};
            
            // Search from the oldest folder if files are pending
            for (int n = 3; n >= 1; n--)
            {
                var currentWipFolderPath = FolderStructure.GetWipFolder(n);
                // Returns the whole unsorted match list of the highest-numbered non-empty folder,
                // or an empty array.
                files = GetFilesInFolder(currentWipFolderPath, searchPattern);
                if (files.Length > 0) break;
            }

            if (files.Length > 0)
                Logger.Log(FieldViewMobile.Shared.Enums.LogLevel.Normal, "Found pending file:" + files[0]);

            return files;
        }

        private string[] GetFilesInFolder(string path, string searchPattern)
        {
            Directory.EnsureDirectoryExists(path);
            return Directory.GetFiles(path, searchPattern);
        }
    }
}
