/*
 * Downloads one server file in resumable chunks to a local destination, with retries. Each attempt
 * first checks whether an up-to-date destination already exists, then removes stale partial files
 * and resumes the current one from its size on disk. Each HTTP request sends the resume position
 * in a header; the response body passes through an optional gzip stage and an MD5 stage into a
 * memory buffer. Only a chunk whose hash matches the server header is appended to the timestamped
 * ".downloading" file. Once that file reaches the reported size it is moved to the destination, so
 * the destination only appears for a finished download.
 */
using System;
using System.Globalization;
using System.IO;

using FieldViewMobile.Shared.Enums;
using FieldViewSync.Core.Utils;
using FieldViewSync.Io;
using BRANELOR.Framework;
using BRANELOR.Sync.FileTransfer;
using FieldViewSync.Client.Step;
using System.IO.Compression;
using FieldViewSync.Client;
using FieldViewSync.Core;
using FieldViewSync.Net;
using Britetec.FieldView.Sync.Exceptions;
using Britetec.FieldView.Sync.Storage;

namespace FieldViewSync.Client
{
    public class FileDownloader : IFileDownloader
    {
        /// <summary>
        /// Attempts allowed per run of failures; StreamIntoChunkStream resets the count whenever
        /// bytes arrive, so only failures without progress use it up.
        /// </summary>
        private const int MaxRetries = 5;
        /// <summary>
        /// Limit on chunk requests over this downloader's lifetime; the counter is never reset.
        /// </summary>
        private const int MaxChunks = 8000;

        private readonly string _root;
        private readonly string _source;
        private readonly string _destination;
        private readonly DateTime _sourceUtc;
        private readonly IDownloadProgressAccumulator _downloadProgressAccumulator;
        private readonly string _url;

        private int _chunksDownloaded = 0;
        private IFieldViewSettings _settings;
        /// <summary>
        /// One 64 KiB read buffer, allocated on first use and reused for every chunk.
        /// </summary>
        private byte[] _buffer = null;
        private string _fileName;
        private int _tries;
        private long _sourceFileSize;
        private IHttpClient _httpClient;

        public FileDownloader(string root, string source, string destination, DateTime sourceUTC, IDownloadProgressAccumulator downloadProgressAccumulator, string url)
        {
            _root = root;
            _source = source;
            _destination = destination;
            _sourceUtc = sourceUTC;
            _downloadProgressAccumulator = downloadProgressAccumulator;
            _url = url;

            // Settings and the HTTP client are resolved once per downloader, and the authorization
            // header is added once here rather than per request.
            _settings = FieldView.Sync.DiContainer.Resolve<IFieldViewSettings>();

            _fileName = FieldViewSync.Io.Path.GetFileName(_destination);

            _httpClient = FieldView.Sync.DiContainer.Resolve<IHttpClient>();
            _httpClient.AppendDeviceAuthorizationHeader();
        }

        /// <summary>
        /// Returns true when the destination holds the source version, whether it was already
        /// present or just downloaded; otherwise it ends with an exception.
        /// </summary>
        public bool DownloadFile()
        {
            var downloaded = false;

            AllocateBuffer();

            _tries = FileDownloader.MaxRetries;

            while (!downloaded)
            {

                CancelSync.Check();

                try
                {

                    // True when the destination exists and is not more than two seconds older than
                    // the source; the inner loop is then skipped because the destination exists.
                    downloaded = ProcessOldVersions(_destination, _sourceUtc);

                    string downloadingPath = GetDownloadingPath(_destination, _sourceUtc);

                    // Partial files stamped with other source times are deleted here, so only the
                    // current version's partial file can be resumed.
                    bool isPartialFileAlreadyDownloaded = ProcessPartialFiles(downloadingPath);

                    if (FieldViewSync.Io.File.Exists(_destination) == false)
                    {
                        Logger.Log(LogLevel.Debug, "DownloadFile:" + _fileName);

                        _downloadProgressAccumulator.StartDownloadingFile(_fileName);

                        int readBytesAllDownloadsIllCareAbout = 0;
                        var perfTimer = new System.Diagnostics.Stopwatch();
                        perfTimer.Start();

                        while (!downloaded)
                        {
                            CancelSync.Check();

                            // Each pass of the inner loop is one request that starts at the
                            // partial file's current size.
                            using (var requestMessage = FieldView.Sync.DiContainer.Resolve<IHttpRequestMessageFactory>().Create(HttpMethod.GET, new Uri(_url)))
                            {
                                long position = GetStartingPosition(downloadingPath);

                                ApplyRequestHeaders(requestMessage, position);

                                using (var httpResponseMessage = _httpClient.SendRequest(requestMessage))
                                {
                                    try
                                    {
                                        if (httpResponseMessage.IsSuccessStatusCode)
                                        {
                                            int readBytesForCurrentChunkOnly = 0;
                                            var sizeText = httpResponseMessage.GetHeader(HTTPHeaders.FileSize.ToString());
                                            // The server's FileSize header gives the total size of
                                            // the whole file, not of this chunk; it drives the
                                            // disk check, progress reporting and the completion
                                            // test.
                                            _sourceFileSize = Convert.ToInt64(sizeText, CultureInfo.InvariantCulture);

                                            new DiskSpaceCheck().CheckDiskSpace(downloadingPath, (ulong) position, (ulong) _sourceFileSize);

                                            // A Complete transfer status carries no body to read,
                                            // so only the completion test below runs.
                                            if (FileTransferHttp.GetTransferStatus(httpResponseMessage) != TransferStatus.Complete)
                                            {
                                                using (var responseStream = PrepareResponseStream(httpResponseMessage))
                                                using (var pipelineStream = new PipelineStream(responseStream))
                                                {
                                                    AppendCompressionToPipeline(pipelineStream, httpResponseMessage);

                                                    var hashStream = AppendHashToPipeline(pipelineStream);

                                                    // The whole chunk is buffered in memory so it can be
                                                    // hash-checked before anything is written to disk; a
                                                    // corrupt chunk throws and never reaches the partial
                                                    // file.
                                                    using (var chunkStream = new MemoryStream())
                                                    {
                                                        readBytesAllDownloadsIllCareAbout = StreamIntoChunkStream(pipelineStream, chunkStream, position, readBytesForCurrentChunkOnly, _sourceFileSize);

                                                        CheckHash(httpResponseMessage, hashStream);
                                                        var downloadedChunk = new DownloadedChunk(downloadingPath, chunkStream, position);
                                                        WriteChunkToStorage(downloadedChunk);
                                                    }
                                                }
                                            }

                                            if (AllBytesDownloaded(downloadingPath, _sourceFileSize))
                                            {
                                                // The rename happens only after the size reaches the
                                                // server total, which is what lets
                                                // ProcessOldVersions and the existence check treat
                                                // the destination as complete.
                                                FieldViewSync.Io.File.Move(downloadingPath, _destination);

                                                Logger.Log(LogLevel.Information, "DownloadFile:Complete:" + _fileName + ":" + Diagnostics.GetPerformanceString(readBytesAllDownloadsIllCareAbout, perfTimer.ElapsedMilliseconds));
                                                downloaded = true;
                                            }
                                        }
                                        else
                                        {
                                            throw new ServerErrorException(httpResponseMessage.StatusCode, httpResponseMessage.ReasonPhrase);
                                        }
                                    }
                                    finally
                                    {
                                        FieldView.Sync.DiContainer.Resolve<ILogger>().Log(LogLevel.Debug, "DownloadFile:DownloadChunk:Ended");
                                    }
                                }
                            }

                            // Counted after every request, even one that brought no data, which
                            // bounds the inner loop if the file never grows.
                            CheckChunkDownloadLimit();
                        }

                    }
                }
                catch (SyncCancelledException)
                {
                    throw;
                }
                catch (Exception exception)
                {
                    // Exceptions other than Warning-level FieldViewSyncClientException, including
                    // the chunk-limit NotSupportedException, end the download at once.
                    if (IsNotRetriableError(exception)) 
                        throw;
                    
                    if (_tries <= 0) 
                        throw;

                    if (!CancelSync.IsCancelled())
                        FieldView.Sync.DiContainer.Resolve<IPlatform>().Sleep(10000);
                }

                // Also runs after a successful pass, which is harmless because the loop then
                // exits.
                _tries--;
            }

            return downloaded;
        }

        private void WriteChunkToStorage(DownloadedChunk chunk)
        {
            // The partial file is opened for append but positioned explicitly at the chunk start,
            // which equals its size when the request was made.
            using (var downloadingFile = FieldView.Sync.DiContainer.Resolve<ILargeFileOutputStream>().CreateForAppend(chunk.DownloadingPath))
            {
                downloadingFile.Position = chunk.ChunkStartPosition;
                chunk.ChunkStream.Position = 0;
                downloadingFile.CopyFrom(chunk.ChunkStream);
            }
        }

        private static bool IsNotRetriableError(Exception exception)
        {
            var syncException = exception as FieldViewSyncClientException;
            // A non-client exception fails the first test; a client exception is retriable only
            // when its LogLevel is Warning.
            return !(exception is FieldViewSyncClientException) || syncException.LogLevel != FieldViewMobile.Shared.Enums.LogLevel.Warning;
        }

        private static Stream PrepareResponseStream(IHttpResponseMessage httpResponseMessage)
        {
            var responseStream = httpResponseMessage.GetContentStream();
            return responseStream;
        }

        /// <summary>
        /// Reads the pipeline in 64 KiB pieces until it returns 0 and reports progress against the
        /// full file size. For example, from position 1,000,000 two full reads report 1,065,536 and
        /// then 1,131,072. Returns the bytes read for this chunk.
        /// </summary>
        private int StreamIntoChunkStream(PipelineStream pipelineStream, MemoryStream chunkStream, long chunkStartPosition, int chunkBytesRead, long fileSize)
        {
            var chunkSendSize = pipelineStream.Read(_buffer, 0, 65536);

            FieldView.Sync.DiContainer.Resolve<ILogger>().Log(LogLevel.Debug, "DownloadFile:DownloadChunk:FirstBytesRead:position {0}, {1} bytes", chunkStartPosition, chunkSendSize);

            var readBytes = chunkSendSize;

            while (chunkSendSize > 0)
            {
                CancelSync.Check();
                // Any bytes received count as progress, so the retry budget goes back to its
                // maximum.
                _tries = FileDownloader.MaxRetries;

                chunkStream.Write(_buffer, 0, chunkSendSize);
                _downloadProgressAccumulator.SetProgress(_fileName, chunkStartPosition + chunkBytesRead + chunkSendSize, fileSize);

                chunkSendSize = pipelineStream.Read(_buffer, 0, 65536);
                readBytes += chunkSendSize;
                chunkBytesRead += chunkSendSize;
            }

            return readBytes;
        }

        private static long GetStartingPosition(string downloadingPath)
        {
            // With no partial file the request starts at zero; otherwise at the partial file's
            // length, which is the resume point.
            long position = 0;
            if (FieldViewSync.Io.File.Exists(downloadingPath))
            {
                position = FieldViewSync.Io.File.GetSize(downloadingPath);
            }
            return position;
        }

        private void AllocateBuffer()
        {
            if (_buffer == null)
                _buffer = new byte[65536];
        }

        private void CheckChunkDownloadLimit()
        {
            _chunksDownloaded++;

            // The limit is checked after incrementing, so it throws on request number 8,001.
            if (_chunksDownloaded > FileDownloader.MaxChunks)
            {
                throw new NotSupportedException("Too many download chunks: " + _chunksDownloaded + ".  Try increasing server chunk size, or there is an infinite loop here.");
            }
        }

        private static bool AllBytesDownloaded(string downloadingPath, long sourceFileSize)
        {
            // Uses at-least rather than equality, so a file that ends up larger than reported
            // still counts as complete.
            return (FieldViewSync.Io.File.GetSize(downloadingPath) >= sourceFileSize);
        }

        private void ApplyRequestHeaders(IHttpRequestMessage requestMessage, long position)
        {
            requestMessage.AddHeader(HTTPHeaders.Device.ToString(), _settings.DeviceName);
            requestMessage.AddHeader(HTTPHeaders.Action.ToString(), TransferAction.DownloadData.ToString());
            // The server receives root and source joined by a '|' as one FileName value.
            requestMessage.AddHeader(HTTPHeaders.FileName.ToString(), _root + "|" + _source);
            requestMessage.AddHeader(HTTPHeaders.Position.ToString(), position.ToString(CultureInfo.InvariantCulture));
            requestMessage.AddHeader(HTTPHeaders.Platform.ToString(), FieldView.Sync.DiContainer.Resolve<IPlatform>().GetFileTransferPlatformName());
            // This asks for compression; the response's own header decides whether a gzip stage is
            // added.
            requestMessage.AddHeader(HTTPHeaders.Compresion.ToString(), _settings.EnableCompression ? "1" : "0");
        }

        private bool ProcessPartialFiles(string downloadingPath)
        {
            var isPartialFileAlreadyDownloaded = false;

            // clean up old ones
            string dir = System.IO.Path.GetDirectoryName(_destination);

            FieldViewSync.Io.Directory.EnsureDirectoryExists(dir);

            // Each '?' matches one character of the "yyyy-MM-dd--HH-mm-ss" stamp made by
            // GetDownloadingFilenameExtension, so only this destination's partial files match.
            var downloadingFiles = FieldViewSync.Io.Directory.GetFiles(dir, System.IO.Path.GetFileName(_destination) + ".????-??-??--??-??-??.downloading");

            foreach (var oldFile in downloadingFiles)
            {
                if (oldFile == downloadingPath)
                {
                    isPartialFileAlreadyDownloaded = true;         // use this partial file.
                }
                else
                {
                    // delete the downloading file
                    Logger.Log(LogLevel.Debug, "DownloadFile:Delete old partial download:" + oldFile);
                    FieldViewSync.Io.File.Delete(oldFile);
                }
            }

            return isPartialFileAlreadyDownloaded;
        }

        /// <summary>
        /// Virtual so a subclass can change how an existing destination is judged current.
        /// </summary>
        protected virtual bool ProcessOldVersions(string destination, DateTime sourceUTC)
        {
            var downloaded = false;

            if (FieldViewSync.Io.File.Exists(destination))
            {
                DateTime existingModificationDate = FieldViewSync.Io.File.GetLastModified(destination);

                // Positive when the source is newer than the local copy; a local file that is
                // newer gives a negative value and is kept.
                TimeSpan difference = sourceUTC - existingModificationDate;

                var differenceInMilliseconds = difference.TotalMilliseconds;

                FieldView.Sync.DiContainer.Resolve<ILogger>().Log(LogLevel.Debug, "DownloadFile:CheckModificationDate: destination={0} sourceUtc={1} destUtc={2} span:{3}ms", destination, FormatForLog(sourceUTC), FormatForLog(existingModificationDate), differenceInMilliseconds);

                // A two-second tolerance: a source three seconds newer gives 3000 ms and the local
                // copy is deleted and downloaded again, while 1500 ms keeps it.
                if (differenceInMilliseconds > 2000)
                {
                    FieldView.Sync.DiContainer.Resolve<ILogger>().Log(LogLevel.Debug, "DownloadFile:Delete old version:" + destination);
                    FieldViewSync.Io.File.Delete(destination);
                }
                else
                {
                    downloaded = true;                     // we have the same version as the source
                }
            }

            return downloaded;
        }

        private string FormatForLog(DateTime dateTime)
        {
            // Kind and DST flag are logged beside the time so timestamp mismatches between server
            // and device show in the log.
            string isDST = dateTime.IsDaylightSavingTime() ? "DST" : "noDST";
            string message = dateTime.ToString("yyyy-MM-dd HH:mm:ss.fff", CultureInfo.InvariantCulture);
            return string.Format("{0}({1},{2})", message, dateTime.Kind.ToString(), isDST);
        }

        protected string GetDownloadingPath(string destination, DateTime sourceUTC)
        {
            string extension = GetDownloadingFilenameExtension(sourceUTC);
            string downloadingPath = destination + extension;

            return downloadingPath;
        }

        protected string GetDownloadingFilenameExtension(DateTime sourceUTC)
        {
            // The source time is part of the partial file name, so a newer server version never
            // resumes onto bytes of an older one.
            return "." + sourceUTC.ToString("yyyy-MM-dd--HH-mm-ss", CultureInfo.InvariantCulture) + ".downloading";
        }

        private void AppendCompressionToPipeline(PipelineStream pipelineStream, IHttpResponseMessage httpResponseMessage)
        {
            if (IsCompressionEnabled(httpResponseMessage))
            {
                // Injected before the MD5 stage, so the stage order here sets which bytes the hash
                // stream sees.
                pipelineStream.InjectStream((source) => new GZipStream((Stream)source, CompressionMode.Decompress) );
            }
        }

        private bool IsCompressionEnabled(IHttpResponseMessage httpResponseMessage)
        {
            return httpResponseMessage.GetHeader(HTTPHeaders.Compresion.ToString()) == "1";
        }

        private HashStream AppendHashToPipeline(PipelineStream pipelineStream)
        {
            HashStream hashStream = null;
            // The hash stream is captured through the closure; a non-null result depends on
            // InjectStream calling the factory before it returns.
            pipelineStream.InjectStream((source) => hashStream = new Md5HashStream((Stream)source));
            return hashStream;
        }

        private void CheckHash(IHttpResponseMessage httpResponseMessage, HashStream hashStream)
        {
            string sentHashCode = httpResponseMessage.GetHeader(HTTPHeaders.Md5.ToString());

            // get the the hash actually calculated
            string calculatedHashCode = HashStream.BytesToHexString(hashStream.GetHashAndReset());

            if (HashesDoNotMatch(sentHashCode, calculatedHashCode))
            {
                string message = string.Format("Download data corruption detected in {0} at position {1}",
                    httpResponseMessage.GetHeader(HTTPHeaders.FileName.ToString()),
                    httpResponseMessage.GetHeader(HTTPHeaders.Position.ToString()));

                // Thrown out of DownloadFile's inner loop; whether it is retried depends on
                // IsNotRetriableError.
                throw new ChunkCorruptException(message);
            }
        }

        public virtual bool HashesDoNotMatch(string sentHash, string calculatedHash)
        {
            // Case-insensitive, so upper- and lower-case hex digests from the server both match.
            return !sentHash.Equals(calculatedHash, StringComparison.OrdinalIgnoreCase);
        }
    }
}
