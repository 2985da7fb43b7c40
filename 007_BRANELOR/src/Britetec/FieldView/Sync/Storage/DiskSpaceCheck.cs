/*
 * Checks free device space before a resumable download continues; on a shortfall it deletes the
 * partial file and throws a disk-space exception naming the free megabytes.
 */
using System.IO;
using FieldViewSync.Client;
using Britetec.FieldView.Sync.Exceptions;

namespace Britetec.FieldView.Sync.Storage
{
    public class DiskSpaceCheck
    {
        /// <summary>
        /// Reserve of 200 MiB (209,715,200 bytes) that must stay free after the remaining bytes are
        /// written.
        /// </summary>
        const ulong Margin = 200 * 1024 * 1024;

        public void CheckDiskSpace(string downloadingFile, ulong bytesAlreadyDownloaded, ulong totalBytesOnServer)
        {
            var freeBytesAvailable = global::FieldView.Sync.DiContainer.Resolve<IDeviceInfo>().GetAvailableBytes();

            // Whole megabytes, truncated; used only in the exception message.
            var freeMBytesAvailable = freeBytesAvailable / (1024 * 1024);

            // Needs the remaining bytes plus the margin: with 500 MB on the server and 100 MB
            // already on disk, at least 600 MB must be free.
            if (freeBytesAvailable < (totalBytesOnServer - bytesAlreadyDownloaded) + Margin)
            {
                // The partial file is removed before throwing, so a later attempt starts that file
                // from position zero.
                RemoveDownloadingFile(downloadingFile);
                throw new FieldViewSyncClientDiskSpaceException(string.Format("Only {0} MB was available.  Removed file {1}.", freeMBytesAvailable, Path.GetFileName(downloadingFile)));
            }
        }

        private void RemoveDownloadingFile(string downloadingFile)
        {
            var file = global::FieldView.Sync.DiContainer.Resolve<FieldViewSync.Io.IFile>();
            if (file.Exists(downloadingFile))
            {
                file.Delete(downloadingFile);
            }
        }
    }
}
