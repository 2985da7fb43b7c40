/*
 * Download contract whose DownloadFile performs the transfer and returns a bool result.
 */
namespace FieldViewSync.Client
{
    public interface IFileDownloader
    {
        bool DownloadFile();
    }
}
