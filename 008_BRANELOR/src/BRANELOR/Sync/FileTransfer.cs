/*
 * Groups the enumerations used for file transfer: compression mode, HTTP header keys, client
 * platform, storage root, requested action, transfer status and task direction. The class holds no
 * state and no methods, and every member takes default enum numbering starting at zero.
 */
namespace BRANELOR.Sync
{
    public class FileTransfer
    {
        public enum Compression
        {
            None,
            GZip
        }

        public enum HTTPHeaders
        {
            Action,
            TransferStatus,
            Device,
            FileName,
            Position,
            FileSize,
            FileCreateUTC,
            FileModifyUTC,
            SystemRoot,
            Compresion,
            Root,
            Platform,
            Md5,
            Authorization
        }

        public enum Platform
        {
            Android,
            Windows,
            iOS,
            NotSpecified
        }

        public enum SystemRoot
        {
            DeviceUpload,
            DeviceDownload,
            CommonDownload,
            RefDbDownload
        }

        public enum TransferAction
        {
            RequestUpload,
            UploadData,
            GetDownloadList,
            DownloadData
        }

        public enum TransferStatus
        {
            OK,
            ErrorRetry,
            ErrorNoRetry,
            Continue,
            Complete
        }

        public enum TransferTask
        {
            Upload,
            Download
        }
    }
}
