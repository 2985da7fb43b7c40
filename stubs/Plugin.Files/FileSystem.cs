// Stand-in for the file-system plugin's FileSystem.Current (not served): files and folders over System.IO.
using System;
using System.Collections.Generic;
using System.IO;
using System.Threading.Tasks;

namespace Plugin.Files
{
    public interface IFileSystem
    {
        /// <summary>The app's private storage folder, under which relative paths lie.</summary>
        string LocalStorage { get; }

        /// <summary>Creates or replaces the file, creating its folders, and opens it for writing.</summary>
        Task<Stream> CreateFileAsync(string path);

        Task<Stream> OpenFileAsync(string path);

        /// <summary>Deletes the file if it exists.</summary>
        Task DeleteFileAsync(string path);

        /// <summary>Deletes the folder and everything in it if it exists.</summary>
        Task DeleteFolderAsync(string path);

        /// <summary>Full paths of the files in the folder; none when the folder does not exist.</summary>
        Task<IList<string>> GetFilesAsync(string folder);
    }

    public static class FileSystem
    {
        public static IFileSystem Current { get; } = new LocalFileSystem();
    }

    internal class LocalFileSystem : IFileSystem
    {
        // On Android this lies in the app's files folder (HOME).
        public string LocalStorage => Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData, Environment.SpecialFolderOption.Create);

        public Task<Stream> CreateFileAsync(string path)
        {
            Directory.CreateDirectory(Path.GetDirectoryName(path));
            return Task.FromResult<Stream>(new FileStream(path, FileMode.Create, FileAccess.Write));
        }

        public Task<Stream> OpenFileAsync(string path)
        {
            return Task.FromResult<Stream>(new FileStream(path, FileMode.Open, FileAccess.Read));
        }

        public Task DeleteFileAsync(string path)
        {
            File.Delete(path);
            return Task.CompletedTask;
        }

        public Task DeleteFolderAsync(string path)
        {
            if (Directory.Exists(path))
            {
                Directory.Delete(path, true);
            }
            return Task.CompletedTask;
        }

        public Task<IList<string>> GetFilesAsync(string folder)
        {
            return Task.FromResult<IList<string>>(Directory.Exists(folder) ? Directory.GetFiles(folder) : Array.Empty<string>());
        }
    }
}
