using static BRANELOR.Sync.Definitions;

namespace FieldViewSync.Client
{
    // The file transfers with the sync server's Transfer.p1s (FieldViewSync.Client).

    /// <summary>Uploads every file of the folder, archiving each the server has whole.</summary>
    public interface IUploadFileTransferHttp
    {
        bool Upload(string folder);
    }

    /// <summary>Downloads the files the server lists for this device into the folder.</summary>
    public interface IGeneralDownloadFileTransferHttp
    {
        bool Download(string folder, ProgressPercentDelegate progressDisplayDelegate);
    }

    /// <summary>Downloads the reference databases the server built for this device.</summary>
    public interface IRefDbDownloadFileTransferHttp
    {
        bool Download(ProgressPercentDelegate progressDisplayDelegate);
    }
}
