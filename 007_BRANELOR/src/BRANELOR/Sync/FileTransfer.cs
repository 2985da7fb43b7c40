using System;

namespace BRANELOR.Sync
{
    /// <summary>
    /// Implementation of our file transfer mechanism. This is used for transfering
    /// files to and from the server and the device.
    /// </summary>
    public class FileTransfer
    {
        public enum TransferTask
        {
            Upload = 0,
            Download = 1
        }
        public enum TransferAction
        {
            RequestUpload = 0,
            UploadData = 1,
            GetDownloadList = 2,
            DownloadData = 3,
        }
        public enum TransferStatus
        {
            OK = 0,
            ErrorRetry = 1,
            ErrorNoRetry = 2,
            Continue = 3,
            Complete = 4
        }
        public enum HTTPHeaders
        {
            Action = 0,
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
        /// <summary>
        /// Values are positional, so reordering changes the numbers exchanged with the server.
        /// </summary>
        public enum SystemRoot
        {
                // these must remain in this order...
                DeviceUpload,
                DeviceDownload,
                CommonDownload,
                RefDbDownload,
            }
        public enum Platform
        {
            Android,
            Windows,
            iOS,
            NotSpecified
        }

        public enum Compression
        {
              None,                         // None set
              GZip,                     // Gzip
        }
    }
}
