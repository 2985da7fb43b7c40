using System.Collections.Generic;
using System.IO;
using System.Threading.Tasks;

namespace Obratra.Mobile.DocumentCache.Components
{
    /// <summary>
    /// File operations of the cache. A relative directory lies under the app's local storage.
    /// </summary>
    public interface ILocalFileService
    {
        Task CreateFileAsync(string directory, string filename, Stream source);
        Task DeleteFileAsync(string directory, string filename);
        Task DeleteDirectoryAsync(string directory);
        Task<IEnumerable<FileStatisticsModel>> GetFileStatisticsInDirectory(string directory);
        Task<Stream> GetFileStreamAsync(string directory, string filename);
        Task<string> GetFullFilePathAsync(string directory, string filename);
    }
}
