/*
 * Downloads a server-chosen set of files into a local folder over HTTP. Download first fetches the
 * file list, making up to three attempts. It then gives the records to a shared progress
 * accumulator and lets the subclass delete orphaned local files. Last, it downloads each record in
 * order through a resolved file downloader. Each record is a pipe-separated line: the third field
 * is the server path and the fourth is a UTC timestamp in the "u" format. Subclasses choose the
 * root header, the orphan rule and how a destination maps to a local path.
 */
using BRANELOR.Framework;
using FieldView.Sync;
using System;
using System.IO;
using static BRANELOR.Sync.FileTransfer;
using System.Collections.Generic;
using System.Text;
using System.Linq;
using BRANELOR.Sync;
using static BRANELOR.Sync.Definitions;
using System.Globalization;
using Britetec.FieldView.Sync.Exceptions;
using FieldViewSync.Client;
using FieldViewSync.Net;

namespace FieldViewSync.Client
{
    public abstract class DownloadFileTransferHttp : FileTransferHttp
    {
        /// <summary>
        /// Set in Download before any file is fetched and handed to every downloader created in
        /// that run, so progress is combined across all the files.
        /// </summary>
        private IDownloadProgressAccumulator _downloadProgressAccumulator;
        protected IFolderStructure _folderStructure;

        public DownloadFileTransferHttp()
        {
            _folderStructure = FieldView.Sync.DiContainer.Resolve<IFolderStructure>();
        }

        public bool Download(string root, string folder, ProgressPercentDelegate progressDisplayDelegate)
        {
            //initialize the progress display delegate.
            _progressDisplayDelegate = progressDisplayDelegate;

            // Allows three attempts in all: a failure with 3 or 2 remaining is retried, and a
            // failure with 1 remaining is rethrown to the caller.
            int maxRetryCount = 3;

            bool result = false;

            // ensure directory exist
            FieldViewSync.Io.Directory.EnsureDirectoryExists(folder);

            //get the download progress accumulator to display combined download progress
            _downloadProgressAccumulator = FieldView.Sync.DiContainer.Resolve<IDownloadProgressAccumulator>();
            List<string> downloadRecords = null;

            while (maxRetryCount > 0) {
                CancelSync.Check();

                try {
                    // -----------------
                    // get download list
                    // -----------------
                    downloadRecords = GetDownloadList(root, folder);
                    break;
                } catch (Exception) {
                    if (IsLastTry(maxRetryCount)) {
                        throw;
                    }

                    //retry
                }

                --maxRetryCount;
            }

            // An empty list still initializes progress and still runs orphan removal, and
            // DownloadMissingFiles then returns true without fetching anything.
            if (downloadRecords != null) {
                //set the input folder to the download accumulator
                _downloadProgressAccumulator.Initalize(_progressDisplayDelegate, downloadRecords);

                //remove any orphaned files
                RemoveOrphanFiles(downloadRecords);

                // --------------
                // file download
                // -------------
                result = DownloadMissingFiles(downloadRecords);

                CancelSync.Check();
            }

            return result;
        }

        /// <summary>
        /// True when the counter has reached 1 before being decremented, meaning this attempt was
        /// the last one.
        /// </summary>
        private static bool IsLastTry(int remainingTries) {
            return remainingTries <= 1;
        }

        /// <summary>
        /// Downloads records one after another and stops at the first downloader that reports
        /// failure, returning false; records after that one are not attempted.
        /// </summary>
        private bool DownloadMissingFiles(List<string> downloadRecords)
        {
            var result = true;

            for (int i = 0; i<downloadRecords.Count; i++) {
                CancelSync.Check();
                var record = downloadRecords[i];

                var fields = record.Split('|');
                var fileName = Path.GetFileName(fields[2]);

                // The percentage is computed with integer division before the current file starts,
                // so with 3 records it reports 0, 33 and 66.
                _progressDisplayDelegate("Download:" + fileName, i * 100 / downloadRecords.Count, 0);
                
                // The server path is first translated to the platform's form and then passed
                // through NormalizeDestination, which a subclass may override to relocate or
                // reject it.
                string nativePath = FieldView.Sync.DiContainer.Resolve<IPlatform>().TranslateWMPath(fields[2]);

                nativePath = NormalizeDestination(nativePath);


                IFileDownloaderFactory fileDownloaderFactory = FieldView.Sync.DiContainer.Resolve<IFileDownloaderFactory>();

                // ParseExact with "u" throws FormatException if the fourth field is not in
                // universal sortable form, and that aborts the whole run.
                var fileDownloader = fileDownloaderFactory.NewFileDownloader(
                    fields[0],
                    fields[1],
                    nativePath,
                    DateTime.ParseExact(fields[3], "u", null, System.Globalization.DateTimeStyles.AdjustToUniversal),
                    _downloadProgressAccumulator,
                    GetUrl().ToString());

                if (!fileDownloader.DownloadFile()) {
                    result = false;
                    break;
                }
            }
            return result;
        }

        /// <summary>
        /// POSTs a GetDownloadList action with device, root and platform headers. The body holds
        /// the names of the files already in the folder, one per line. Each line of a successful
        /// response becomes one record, and a non-success status throws ServerErrorException.
        /// </summary>
        private List<string> GetDownloadList(string root, string folder)
        {
            List<string> downloadRecords = null;

            using (IHttpRequestMessage request = FieldView.Sync.DiContainer.Resolve<IHttpRequestMessageFactory>().Create(HttpMethod.POST, GetUrl())) {
                request.AddHeader(HTTPHeaders.Device.ToString(), this.Settings.DeviceName);
                request.AddHeader(HTTPHeaders.Action.ToString(), TransferAction.GetDownloadList.ToString());
                request.AddHeader(HTTPHeaders.Root.ToString(), root);
                request.AddHeader(HTTPHeaders.Platform.ToString(), FieldView.Sync.DiContainer.Resolve<IPlatform>().GetFileTransferPlatformName());

                StringBuilder sb = new StringBuilder();
                foreach (var file in FieldViewSync.Io.Directory.GetFiles(folder)) {
                    sb.AppendLine(FieldViewSync.Io.Path.GetFileName(file));
                }

                request.SetContent(sb.ToString());

                using (IHttpResponseMessage response = _httpClient.SendRequest(request)) {
                    if (response.IsSuccessStatusCode) {
                        using (var downloadRecordsStream = response.GetContentStream()) {
                            using (var streamReader = new StreamReader(downloadRecordsStream)) {
                                downloadRecords = new List<string>();
                                string downloadRecord = streamReader.ReadLine();
                                while (downloadRecord != null) {
                                    CancelSync.Check();
                                    downloadRecords.Add(downloadRecord);
                                    downloadRecord = streamReader.ReadLine();
                                }
                            }
                        }
                    }
                    else {
                        throw new ServerErrorException(response.StatusCode, response.ReasonPhrase);
                    }
                }
            }
            return downloadRecords;
        }

        /// <summary>
        /// Normalize the destination to be OS specific with regards to mapping the SD card.
        /// </summary>
        protected virtual string NormalizeDestination(string destination)
        {
            // By default the translated path is returned unchanged.
            return destination;
        }

        /// <summary>
        /// Called with the full record list after the list has been fetched and before any file is
        /// downloaded.
        /// </summary>
        public abstract void RemoveOrphanFiles(List<string> downloadRecords);
    }
}
