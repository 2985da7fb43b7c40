/*
 * Transfers files between the device and a sync server with HTTP PUT requests to one fixed URL,
 * each naming the device and an action in headers. The base class resolves settings and an HTTP
 * client from DiContainer when constructed, so the container must already be sealed. Downloads
 * fetch a record list from the server and let the subclass remove orphan files. Each record then
 * goes to an IFileDownloader, stopping at the first failure. Uploads ask the server per file
 * whether to archive it as complete or send the rest in 1 MiB chunks from a position the server
 * returns.
 */
using FieldViewSync.Client;
using FieldViewSync.Net;
using BRANELOR.Framework;
using BRANELOR.Sync.Definitions;
using BRANELOR.Sync.FileTransfer;
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Net;
using System.Text;
using System.Text.RegularExpressions;
using Britetec.FieldView.Sync.Exceptions;
using FieldView.Sync;
using System.Diagnostics;
using FieldViewMobile.Shared.Enums;
using Io = FieldViewSync.Io;

namespace FieldViewSync.Client
{
    public abstract class FileTransferHttp
    {
        private readonly IFieldViewSettings _cachedSettings;
        protected ProgressPercentDelegate _progressDisplayDelegate;
        /// <summary>
        /// Read size for each pass when filling an upload chunk.
        /// </summary>
        public const int BufferSize = 65536;

        public IFieldViewSettings Settings
        {
            get
            {
                return _cachedSettings;
            }
        }

        protected IHttpClient _httpClient;

        /// <summary>
        /// The device authorization header is appended once here, before any request is sent
        /// through _httpClient.
        /// </summary>
        public FileTransferHttp()
        {
            _cachedSettings = DiContainer.Resolve<IFieldViewSettings>();
            _httpClient = DiContainer.Resolve<IHttpClient>();
            _httpClient.AppendDeviceAuthorizationHeader();
        }

        /// <summary>
        /// Scheme and host come from settings and the path is fixed; no port is set, so the
        /// scheme's default port is used.
        /// </summary>
        protected Uri GetUrl()
        {
            var builder = new UriBuilder();
            builder.Scheme = Settings.Protocol;
            builder.Host = Settings.SyncServer;
            builder.Path = "/Obretia.Sync/Transfer.p1s";
            return builder.Uri;
        }

        /// <summary>
        /// Parses the TransferStatus header case-insensitively by enum name; Enum.Parse throws if
        /// the header is missing or names no member.
        /// </summary>
        public static TransferStatus GetTransferStatus(IHttpResponseMessage httpResponseMessage)
        {
            return (TransferStatus)
                Enum.Parse(
                typeof(TransferStatus),
                httpResponseMessage.GetHeader(BRANELOR.Sync.FileTransfer.HTTPHeaders.TransferStatus.ToString()),
                true);
        }

        public static string GetHeader(WebHeaderCollection headers, BRANELOR.Sync.FileTransfer.HTTPHeaders header)
        {
            return headers[header.ToString().ToLowerInvariant()];
        }
    }

    public abstract class DownloadFileTransferHttp : FileTransferHttp
    {
        private IDownloadProgressAccumulator _downloadProgressAccumulator;
        protected IFolderStructure _folderStructure;

        public DownloadFileTransferHttp()
        {
            this._folderStructure = FieldView.Sync.DiContainer.Resolve<IFolderStructure>();
        }

        /// <summary>
        /// Fetches the download list with up to three tries, then initializes progress, removes
        /// orphans and downloads each file; returns false when a file download fails.
        /// </summary>
        public bool Download(string root, string folder, ProgressPercentDelegate progressDisplayDelegate)
        {

            _progressDisplayDelegate = progressDisplayDelegate;
            var continueDownload = false;
            Io.Directory.EnsureDirectoryExists(folder);

            _downloadProgressAccumulator = DiContainer.Resolve<IDownloadProgressAccumulator>();

            List<string> downloadRecords = null;

            for (var remainingTries = 3; remainingTries > 0; remainingTries--)
            {
                CancelSync.Check();

                try
                {
                    downloadRecords = GetDownloadList(root, folder);
                }
                catch (Exception ex)
                {
                    // The first two failures are retried; the third is rethrown with its original
                    // stack.
                    if (IsLastTry(remainingTries))
                        throw;
                    continue;
                }

                break;
            }

            if (downloadRecords != null)
            {
                // The accumulator receives the full record list before any file is removed or
                // downloaded.
                _downloadProgressAccumulator.Initalize(_progressDisplayDelegate, downloadRecords);
                RemoveOrphanFiles(downloadRecords);
                continueDownload = DownloadMissingFiles(downloadRecords);
                FieldViewSync.Client.CancelSync.Check();
            }

            return continueDownload;
        }

        /// <summary>
        /// The loop counts 3, 2, 1, so only the pass with 1 left is the last.
        /// </summary>
        private static bool IsLastTry(int remainingTries)
        {
            return remainingTries <= 1;
        }

        private bool DownloadMissingFiles(List<string> downloadRecords)
        {
            var continueRunning = true;

            for (var i = 0; i < downloadRecords.Count; i++)
            {
                CancelSync.Check();

                var record = downloadRecords[i];

                // Records are pipe-separated: file in archive, hash, destination, last-modified
                // time; fewer than four fields throws IndexOutOfRangeException.
                var splits = record.Split('|');
                var fileInZip = splits[0];
                var fileHash = splits[1];
                var destination = splits[2];
                // Format "u" expects the universal sortable pattern ending in Z, and
                // AdjustToUniversal keeps the result in UTC.
                var lastModified = DateTime.ParseExact(splits[3], "u", null, DateTimeStyles.AdjustToUniversal);

                var fileName = Path.GetFileName(destination);

                // Percent of files already handled: with 4 records the third (i = 2) reports 50.
                _progressDisplayDelegate(string.Format("Download:{0}", fileName), i * 100 / downloadRecords.Count, 0);

                var systemPlatform=DiContainer.Resolve<FieldViewSync.Client.IPlatform>();
                // The server path is translated for this platform, then NormalizeDestination lets
                // a subclass rebase or check it.
                var translatedDest=systemPlatform.TranslateWMPath(destination);
                translatedDest = NormalizeDestination(translatedDest);
                var fileDownloaderFactory = DiContainer.Resolve<IFileDownloaderFactory>();
                IFileDownloader fileDownloader = fileDownloaderFactory.NewFileDownloader(fileInZip, fileHash, translatedDest,
                    lastModified, _downloadProgressAccumulator, GetUrl().ToString());

                // The first false return ends the loop, so later records are not attempted.
                if (!fileDownloader.DownloadFile())
                {
                    continueRunning = false;
                    break;
                }
            }

            return continueRunning;
        }

        /// <summary>
        /// The body lists file names already in folder, one per line, and the response lines are
        /// returned. A non-success status throws ServerErrorException, which Download counts as a
        /// failed try.
        /// </summary>
        private List<string> GetDownloadList(string root, string folder)
        {
            List<string> result = null;

            using (var httpRequestMessage = DiContainer.Resolve<IHttpRequestMessageFactory>().Create(HttpMethod.PUT, GetUrl()))
            {
                httpRequestMessage.AddHeader(BRANELOR.Sync.FileTransfer.HTTPHeaders.Device.ToString(), this.Settings.DeviceName);
                httpRequestMessage.AddHeader(BRANELOR.Sync.FileTransfer.HTTPHeaders.Action.ToString(), TransferAction.GetDownloadList.ToString());
                httpRequestMessage.AddHeader(BRANELOR.Sync.FileTransfer.HTTPHeaders.Root.ToString(), root);
                httpRequestMessage.AddHeader(BRANELOR.Sync.FileTransfer.HTTPHeaders.Platform.ToString(),
                    DiContainer.Resolve<IPlatform>().GetFileTransferPlatformName());

                // determine which files we have already.
                var sbFiles = new StringBuilder();
                // Only file names go to the server, not their paths.
                foreach (var item in Io.Directory.GetFiles(folder))
                    sbFiles.AppendLine(Io.Path.GetFileName(item));

                httpRequestMessage.SetContent(sbFiles.ToString());

                using (var httpResponseMessage = _httpClient.SendRequest(httpRequestMessage))
                {
                    if (httpResponseMessage.IsSuccessStatusCode)
                    {
                        using (var stream = httpResponseMessage.GetContentStream())
                        {
                            using (var streamReader = new StreamReader(stream))
                            {
                                result = new List<string>();
                                var line = streamReader.ReadLine();
                                while (line != null)
                                {
                                    CancelSync.Check();

                                    result.Add(line);
                                    line = streamReader.ReadLine();
                                }
                            }
                        }
                    }
                    else
                    {
                        throw new ServerErrorException(httpResponseMessage.StatusCode, httpResponseMessage.ReasonPhrase);
                    }
                }
            }

            return result;
        }

        public abstract void RemoveOrphanFiles(List<string> downloadRecords);

        /// <summary>
        /// Base behaviour keeps the translated destination unchanged.
        /// </summary>
        protected virtual string NormalizeDestination(string destination)
        {
            return destination;
        }
    }

    public class UploadFileTransferHttp : FileTransferHttp, IUploadFileTransferHttp
    {
        /// <summary>
        /// Tries every file even after one returns false and returns false if any did; an exception
        /// stops the loop.
        /// </summary>
        public bool Upload(string folder)
        {
            bool res = true;
            foreach (var filePath in Io.Directory.GetFiles(folder))
            {
                CancelSync.Check();
                if (!UploadFile(filePath))
                    res = false;
            }
            return res;
        }

        /// <summary>
        /// Sends a RequestUpload with the file's name and size. Every exception leaves as a
        /// CommunicationErrorException, rethrown or wrapped, including ones raised inside
        /// UploadChunks.
        /// </summary>
        private bool UploadFile(string filePath)
        {
            bool result = false;
            try
            {
                Logger.Log(LogLevel.Debug, "UploadFile:" + Path.GetFileName(filePath));

                var fileSize = FieldViewSync.Io.File.GetSize(filePath);

                using (var httpRequestMessage = DiContainer.Resolve<IHttpRequestMessageFactory>().Create(HttpMethod.PUT, GetUrl()))
                {
                    httpRequestMessage.AddHeader(BRANELOR.Sync.FileTransfer.HTTPHeaders.Device.ToString(), this.Settings.DeviceName);
                    httpRequestMessage.AddHeader(BRANELOR.Sync.FileTransfer.HTTPHeaders.Action.ToString(), TransferAction.RequestUpload.ToString());
                    httpRequestMessage.AddHeader(BRANELOR.Sync.FileTransfer.HTTPHeaders.FileName.ToString(), Path.GetFileName(filePath));
                    httpRequestMessage.AddHeader(BRANELOR.Sync.FileTransfer.HTTPHeaders.FileSize.ToString(), fileSize.ToString(CultureInfo.InvariantCulture));

                    using (var responseMessage = _httpClient.SendRequest(httpRequestMessage))
                    {
                        if (responseMessage.IsSuccessStatusCode)
                        {
                            var resultAsString = GetTransferStatus(responseMessage);

                            switch (resultAsString)
                            {
                                case TransferStatus.Continue:
                                    var headerPosition = responseMessage.GetHeader(BRANELOR.Sync.FileTransfer.HTTPHeaders.Position.ToString());
                                    // Continue carries the byte offset the server already holds,
                                    // and the upload resumes from there.
                                    var position = Convert.ToInt64(headerPosition, CultureInfo.InvariantCulture);
                                    result = UploadChunks(filePath, fileSize, position);
                                    break;
                                // Nothing is left to send, so the local file is archived at once.
                                case TransferStatus.Complete:
                                    Logger.Log(LogLevel.Debug, "UploadFile:Complete:" + Path.GetFileName(filePath));
                                    DiContainer.Resolve<IFileFlow>().ArchiveFile(filePath);
                                    result = true;
                                    break;
                                // Any other status is logged and the method returns false.
                                default:
                                    Logger.Log(LogLevel.Error, "HTTP Communication error: Unexpected TransferStatus: " + GetTransferStatus(responseMessage).ToString());
                                    break;
                            }
                        }
                        else
                        {
                            throw new ServerErrorException(responseMessage.StatusCode, responseMessage.ReasonPhrase);
                        }
                    }
                }

            }
            catch (CommunicationErrorException)
            {
                throw; //It is already a well formed exception thrown from one of the methods fro sending Http messages.
            }
            catch (System.Exception ex)
            {
                throw new CommunicationErrorException(ex);
            }
            return result;
        }

        /// <summary>
        /// Example: fileSize 2621440 from position 0 sends 1048576 bytes at 0, 1048576 at 1048576
        /// and 524288 at 2097152. Position then reaches 3145728 and the loop ends. A start at or
        /// past fileSize sends nothing and returns true.
        /// </summary>
        private bool UploadChunks(string filePath, long fileSize, long position)
        {
            bool finished = true;

            var chunkSize = GetChunkSize();

            while ((position < fileSize) && finished)
            {
                FieldViewSync.Client.CancelSync.Check();

                finished = UploadChunk(filePath, position, Math.Min(chunkSize, fileSize - position), fileSize);
                // Advancing by the full chunk size still ends the loop after a shorter last chunk.
                position += chunkSize;
            }
            return finished;
        }

        /// <summary>
        /// Fixed at 1 MiB.
        /// </summary>
        private long GetChunkSize()
        {
            return 1048576L;
        }

        /// <summary>
        /// Sends bytes from position up to position + chunkSize with an UploadData request carrying
        /// name, size and position headers. Returns true on any success status and archives the
        /// file when the server reports Complete.
        /// </summary>
        private bool UploadChunk(string filePath, long position, long chunkSize, long fileSize)
        {
            var result = false;
            try
            {
                var stopWatch = new Stopwatch();
                stopWatch.Start();
                using (var httpRequestMessage = DiContainer.Resolve<IHttpRequestMessageFactory>().Create(HttpMethod.PUT, GetUrl()))
                {
                    httpRequestMessage.AddHeader(BRANELOR.Sync.FileTransfer.HTTPHeaders.Device.ToString(), this.Settings.DeviceName);
                    httpRequestMessage.AddHeader(BRANELOR.Sync.FileTransfer.HTTPHeaders.Action.ToString(), TransferAction.UploadData.ToString());
                    httpRequestMessage.AddHeader(BRANELOR.Sync.FileTransfer.HTTPHeaders.FileName.ToString(), Path.GetFileName(filePath));
                    httpRequestMessage.AddHeader(BRANELOR.Sync.FileTransfer.HTTPHeaders.FileSize.ToString(), fileSize.ToString(CultureInfo.InvariantCulture));
                    httpRequestMessage.AddHeader(BRANELOR.Sync.FileTransfer.HTTPHeaders.Position.ToString(), position.ToString(CultureInfo.InvariantCulture));

                    using (Stream stream = FieldViewSync.Io.FileStream.OpenRead(filePath))
                    {
                        stream.Position = position;

                        // Upload the chunk.
                        using (var chunk = new MemoryStream())
                        {
                            long chunkBytesRead = 0;
                            byte[] buffer = new byte[BufferSize];

                            // Reads in BufferSize pieces but never past chunkSize. For a
                            // 1048576-byte chunk, sixteen reads of 65536 fill it, then the next
                            // call asks for 0 bytes, Read returns 0 and the loop ends; end of file
                            // ends it early.
                            int bufferBytesRead = stream.Read(buffer, 0, (int)Math.Min(BufferSize, chunkSize - chunkBytesRead));
                            while (bufferBytesRead > 0)
                            {
                                FieldViewSync.Client.CancelSync.Check();

                                chunkBytesRead += bufferBytesRead;
                                chunk.Write(buffer, 0, bufferBytesRead);
                                bufferBytesRead = stream.Read(buffer, 0, (int)Math.Min(BufferSize, chunkSize - chunkBytesRead));
                            }

                            chunk.Position = 0;
                            // ToArray copies the whole memory stream regardless of its Position.
                            httpRequestMessage.SetContent(chunk.ToArray());

                            using (IHttpResponseMessage httpResponseMessage = _httpClient.SendRequest(httpRequestMessage))
                            {
                                if (httpResponseMessage.IsSuccessStatusCode)
                                {
                                    Logger.Log(LogLevel.Debug, "UploadFile:UploadedChunk:" + Path.GetFileName(filePath) + ":" +
                                        Diagnostics.GetPerformanceString(chunkBytesRead, stopWatch.ElapsedMilliseconds));

                                    // Only the chunk the server answers with Complete triggers
                                    // archiving; earlier chunks are just logged.
                                    if (GetTransferStatus(httpResponseMessage) == TransferStatus.Complete)
                                    {
                                        Logger.Log(LogLevel.Info, "UploadFile:Complete:" + Path.GetFileName(filePath) + ":" +
                                            Diagnostics.GetPerformanceString(chunkBytesRead, stopWatch.ElapsedMilliseconds));

                                        //We have to close this file before Archive or it will not work.
                                        //http://stackoverflow.com/questions/523625/process-cannot-access-file-because-it-is-being-used-by-another-process-even-tho
                                        stream.Dispose();
                                        DiContainer.Resolve<IFileFlow>().ArchiveFile(filePath);
                                    }
                                    result = true;
                                }
                                else
                                {
                                    throw new ServerErrorException(httpResponseMessage.StatusCode, httpResponseMessage.ReasonPhrase);
                                }
                            }
                        }
                    }
                }

            }
            catch (CommunicationErrorException)
            {
                throw; //It is already a well formed exception thrown from one of the methods fro sending Http messages.
            }
            catch (System.Exception ex)
            {
                throw new CommunicationErrorException(ex);
            }
            // This check sits outside the try, so its exception is not wrapped in
            // CommunicationErrorException.
            FieldViewSync.Client.CancelSync.Check();

            return result;
        }
    }

    /// <summary>
    /// Downloads any server folder with an empty root and keeps every local file.
    /// </summary>
    public class GeneralDownloadFileTransferHttp : DownloadFileTransferHttp, IGeneralDownloadFileTransferHttp
    {
        /*
         * This helps us download any folder we want them from the server indicating the full path in the server that
         * we must retrieve our files from.
         */
        public bool Download(string folder, ProgressPercentDelegate progressDisplayDelegate)
        {
            return Download(string.Empty, folder, progressDisplayDelegate);
        }

        public override void RemoveOrphanFiles(List<string> downloadRecords)
        {
            // Do nothing
        }
    }

    /// <summary>
    /// Downloads into the download folder under the RefDbDownload root, deleting local files the
    /// server list no longer names and confining each destination to that folder.
    /// </summary>
    public class RefDbDownloadFileTransferHttp : DownloadFileTransferHttp, IRefDbDownloadFileTransferHttp
    {
        public bool Download(ProgressPercentDelegate progressDisplayDelegate)
        {
            var folder = this._folderStructure.GetDownloadFolder();
            return Download(SystemRoot.RefDbDownload.ToString(), folder, progressDisplayDelegate);
        }

        public override void RemoveOrphanFiles(List<string> downloadRecords)
        {
            var downloadFolder = this._folderStructure.GetDownloadFolder();
            var existingFiles = Io.Directory.GetFiles(downloadFolder).ToList();
            // The keep list is the destination field of each record.
            var keepFiles = downloadRecords.Select(record => record.Split('|')[2]).ToList();

            foreach (var file in existingFiles)
            {
                if (!ShouldKeepFile(file, keepFiles))
                    Io.File.Delete(file);
            }
        }

        /// <summary>
        /// Compares the file name case-insensitively after trimming an in-progress suffix, so a
        /// partial download of a kept file is not deleted.
        /// </summary>
        private bool ShouldKeepFile(string file, List<string> keepFiles)
        {
            file = TrimDownloadingExtension(file);
            var match = keepFiles.Contains(Io.Path.GetFileName(file), StringComparer.OrdinalIgnoreCase);
            return match;
        }

        /// <summary>
        /// Matches in-progress names: digits-digits-word, then .refdb, a digit group shaped
        /// dddd-dd-dd--dd-dd-dd and .downloading.
        /// </summary>
        readonly Regex _downloadingRegex =
            new Regex(@"\d+\-\d+\-\w+\.refdb\.\d\d\d\d\-\d\d\-\d\d\-\-\d\d\-\d\d\-\d\d\.downloading");

        private string TrimDownloadingExtension(string file)
        {
            // Drops the last 33 characters, the dotted digit group plus .downloading, taken from a
            // sample string of that shape, leaving the name ending in .refdb.
            if (_downloadingRegex.Match(file).Success)
                file = file.Substring(0, file.Length - ".2017-05-30--09-52-28.downloading".Length);

            return file;
        }

        /// <summary>
        /// Throws InvalidDataException when the resolved path falls outside the download folder,
        /// e.g. a destination of ..\x resolves above it and is rejected.
        /// </summary>
        protected override string NormalizeDestination(string destination)
        {
            var downloadFolder = this._folderStructure.GetDownloadFolder();
            var combined = Io.Path.Combine(downloadFolder, destination);

            // The trailing separator keeps a sibling such as dl2 from passing as inside dl; an
            // empty download folder is treated as the current directory.
            var basePath = Path.GetFullPath(string.IsNullOrEmpty(downloadFolder) ? "." : downloadFolder)
                .TrimEnd(Path.DirectorySeparatorChar) + Path.DirectorySeparatorChar;
            var fullPath = Path.GetFullPath(combined);
            if (!fullPath.StartsWith(basePath, StringComparison.Ordinal))
                throw new InvalidDataException("Download destination is outside the download folder: " + destination);

            return combined;
        }

    }

    internal class ChunkCorruptException : Exception
    {
        public ChunkCorruptException(string message)
            : base(message)
        {

        }
    }
}
