/*
 * Maps each cache operation onto the file-system plugin, building full paths under local storage
 * from a directory and a file name. Listing a directory reads each file's size and access time
 * from the statistics plugin. Both ways of handing out a file record an access first.
 */
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Threading.Tasks;
using Plugin.Files;

namespace Obratra.Mobile.DocumentCache.Components
{
    /// <summary>
    /// Cache files through the file-system and file-statistics plugins. Handing out a file, as a
    /// stream or as a path, counts as an access, which orders eviction.
    /// </summary>
    public class LocalFileService : ILocalFileService
    {
        private readonly IFileSystem _fileSystem;
        private readonly IFileStatistics _fileStatistics;

        public LocalFileService(IFileSystem fileSystem, IFileStatistics fileStatistics)
        {
            _fileSystem = fileSystem;
            _fileStatistics = fileStatistics;
        }

        /// <summary>
        /// Example: local storage /data/app, directory docs and file a.pdf give
        /// /data/app/docs/a.pdf; the empty default file name yields /data/app/docs itself.
        /// </summary>
        private string GetFullPath(string directory, string filename = "")
        {
            // A rooted directory replaces the local storage root.
            return Path.Combine(_fileSystem.LocalStorage, directory, filename);
        }

        public async Task CreateFileAsync(string directory, string filename, Stream source)
        {
            // Disposing the target closes the new file once the copy completes; the source stream
            // is left open for its owner.
            using (var target = await _fileSystem.CreateFileAsync(GetFullPath(directory, filename)))
            {
                await source.CopyToAsync(target);
            }
        }

        public Task DeleteFileAsync(string directory, string filename)
        {
            return _fileSystem.DeleteFileAsync(GetFullPath(directory, filename));
        }

        public Task DeleteDirectoryAsync(string directory)
        {
            return _fileSystem.DeleteFolderAsync(GetFullPath(directory));
        }

        public async Task<IEnumerable<FileStatisticsModel>> GetFileStatisticsInDirectory(string directory)
        {
            var files = await _fileSystem.GetFilesAsync(GetFullPath(directory));
            // ToList reads every file's statistics now, once, rather than again on each
            // enumeration.
            return files.Select(path => new FileStatisticsModel
            {
                Path = path,
                Size = _fileStatistics.GetSize(path),
                AccessedTime = _fileStatistics.GetAccessedTime(path)
            }).ToList();
        }

        public Task<Stream> GetFileStreamAsync(string directory, string filename)
        {
            var path = GetFullPath(directory, filename);
            // The access is recorded before the open, so it counts even if opening fails.
            _fileStatistics.MarkAccessed(path);
            return _fileSystem.OpenFileAsync(path);
        }

        public Task<string> GetFullFilePathAsync(string directory, string filename)
        {
            var path = GetFullPath(directory, filename);
            _fileStatistics.MarkAccessed(path);
            // The path is returned whether or not a file exists there.
            return Task.FromResult(path);
        }
    }
}
