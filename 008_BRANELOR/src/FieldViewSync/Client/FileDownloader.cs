/*
 * Downloads one file from the sync server in resumable chunks and saves it at a local destination.
 * DownloadFile keeps an existing destination that is at most two seconds older than the source
 * time and deletes it otherwise. It then resumes or starts a partial file whose name carries the
 * source time. Each POST asks for data starting at the partial file's current size. The response
 * is optionally gunzipped, MD5-checked and buffered in memory before it is appended. Once the
 * partial file reaches the size the server reports, it is renamed to the destination. Failures are
 * retried after a pause, and the retry budget refills whenever bytes arrive.
 */
using FieldView.Sync;
using FieldViewMobile.Shared;
using FieldViewMobile.Shared.Enums;
using FieldViewSync.Client;
using FieldViewSync.Client.MauiLib;
using FieldViewSync.Core;
using FieldViewSync.Core.Utils;
using FieldViewSync.Io;
using FieldViewSync.Net;
using BRANELOR.Data;
using BRANELOR.Framework;
using static BRANELOR.Sync.FileTransfer;
using System;
using System.Diagnostics;
using System.Globalization;
using System.IO;
using System.IO.Compression;
using Britetec.FieldView.Sync.Exceptions;
using File = FieldViewSync.Io.File;
using Path = FieldViewSync.Io.Path;
using Directory = FieldViewSync.Io.Directory;

namespace FieldViewSync.Client
{
    public class FileDownloader : IFileDownloader
    {
        private readonly string _root;
        private readonly string _source;
        private readonly string _destination;
        /// <summary>
        /// Source modification time; it decides whether an existing destination is stale, and it is
        /// built into the partial file name so that a changed source abandons an old partial.
        /// </summary>
        private readonly DateTime _sourceUtc;
        private readonly IDownloadProgressAccumulator _downloadProgressAccumulator;
        private readonly string _url;

        private IFieldViewSettings _settings;
        /// <summary>
        /// Allowed consecutive failed passes; _tries is reset to this whenever a buffer of data is
        /// read, so only failures without progress use it up.
        /// </summary>
        private const int MaxRetries = 5;
        /// <summary>
        /// Cap on requests across all downloads by this instance, since _chunksDownloaded is only
        /// ever incremented; passing it throws NotSupportedException.
        /// </summary>
        private const int MaxChunks = 8000;

        private int _chunksDownloaded = 0;
        private string _fileName;
        private int _tries;
        private long _sourceFileSize;
        private IHttpClient _httpClient;
        /// <summary>
        /// 64 KiB read buffer, allocated lazily by AllocateBuffer and reused by later downloads on
        /// this instance.
        /// </summary>
        private Byte[] _buffer = null;

        public FileDownloader(
            string root,
            string source,
            string destination,
            DateTime sourceUTC,
            IDownloadProgressAccumulator downloadProgressAccumulator,
            string url)
        {
            _root = root;
            _source = source;
            _destination = destination;

            _sourceUtc = sourceUTC;
            _downloadProgressAccumulator = downloadProgressAccumulator;
            _url = url;

            _settings = DiContainer.Resolve<IFieldViewSettings>();
            _fileName = Path.GetFileName(_destination);

            // Resolved once and given the device authorization header here, so every request this
            // instance sends carries it.
            _httpClient = DiContainer.Resolve<IHttpClient>();
            _httpClient.AppendDeviceAuthorizationHeader();
        }

        public bool DownloadFile()
        {
            bool success = false;
            AllocateBuffer();

            _tries = MaxRetries;

            while (!success)
            {
                CancelSync.Check();
                try
                {
                    // True when the destination is already current, which ends the outer loop
                    // after this pass; a stale destination is deleted, so the existence check
                    // below triggers a new download.
                    success = ProcessOldVersions(_destination, _sourceUtc);
                    string downloadingPath = GetDownloadingPath(_destination, _sourceUtc);
                    // Removes partial files left from other source times; the one matching the
                    // current time is kept so the download resumes from its length.
                    bool startedDownloadingFile = ProcessPartialFiles(downloadingPath);

                    // Finished ?
                    if (!File.Exists(_destination))
                    {
                        Logger.Log(LogLevel.Trace, "DownloadFile:" + _fileName);
                        _downloadProgressAccumulator.StartDownloadingFile(_fileName);
                        int bytesRead = 0;

                        Stopwatch stopwatch = new Stopwatch();
                        stopwatch.Start();

                        // Each pass is one request for the bytes after the partial file's current
                        // end; the loop ends only when the partial file reaches the size the
                        // server reports.
                        while (!success)
                        {
                            CancelSync.Check();

                            using (var requestMessage = DiContainer.Resolve<IHttpRequestMessageFactory>().Create(HttpMethod.Post, new Uri(_url)))
                            {
                                // The resume point is the partial file's size, or 0 when no
                                // partial file exists.
                                var position = GetStartingPosition(downloadingPath);
                                ApplyRequestHeaders(requestMessage, position);

                                using (var httpResponseMessage = _httpClient.SendRequest(requestMessage))
                                {
                                    try
                                    {
                                        if (httpResponseMessage.IsSuccessStatusCode)
                                        {
                                            int start = 0;
                                            var tempFileSize = httpResponseMessage.GetHeader(HTTPHeaders.FileSize.ToString());
                                            // This is the total size of the file, parsed with the
                                            // invariant culture, and used both for the disk space
                                            // check and to decide completion.
                                            _sourceFileSize = Convert.ToInt64(tempFileSize, CultureInfo.InvariantCulture);

                                            var myDiskSpaceCheck = new Britetec.FieldView.Sync.Storage.DiskSpaceCheck();
                                            // Runs before any data is read, using the resume
                                            // position and the full size.
                                            myDiskSpaceCheck.CheckDiskSpace(downloadingPath, (ulong)position, (ulong)_sourceFileSize);

                                            // When the server marks the transfer complete, no data
                                            // is read from this response and only the size check
                                            // below runs.
                                            if (FileTransferHttp.GetTransferStatus(httpResponseMessage) != BRANELOR.Sync.FileTransfer.TransferStatus.Complete)
                                            {
                                                using (Stream httpResponseStream = PrepareResponseStream(httpResponseMessage))
                                                {
                                                    using (var pipelineStream = new PipelineStream(httpResponseStream))
                                                    {
                                                        // The gzip stage is injected before the hash stage,
                                                        // and the response's Compresion header, not the
                                                        // local setting, decides whether it is added.
                                                        AppendCompressionToPipeline(pipelineStream, httpResponseMessage);
                                                        HashStream hashStream = AppendHashToPipeline(pipelineStream);

                                                        using (var chunkStream = new MemoryStream())
                                                        {
                                                            // The whole response is collected in memory first,
                                                            // so a chunk that fails the MD5 check is discarded
                                                            // without touching the partial file.
                                                            bytesRead = StreamIntoChunkStream(pipelineStream, chunkStream, position, start, _sourceFileSize);

                                                            CheckHash(httpResponseMessage, hashStream);

                                                            var chunk = new DownloadedChunk(downloadingPath, chunkStream, position);
                                                            WriteChunkToStorage(chunk);
                                                        }
                                                    }
                                                }
                                            }

                                            // Uses >=, so a partial file at or past the reported
                                            // size counts as done; otherwise the loop asks for the
                                            // next chunk from the new end.
                                            if (AllBytesDownloaded(downloadingPath, _sourceFileSize))
                                            {
                                                File.Move(downloadingPath, _destination);
                                                Logger.Log(LogLevel.Debug, "DownloadFile:Complete:" + _fileName + ":" + Diagnostics.GetPerformanceString(bytesRead, stopwatch.ElapsedMilliseconds));
                                                success = true;
                                            }
                                        }
                                        else
                                        {
                                            // A non-success status becomes an exception that the
                                            // outer catch handles with the retry rules.
                                            throw new ServerErrorException(httpResponseMessage.StatusCode, httpResponseMessage.ReasonPhrase);
                                        }
                                    }
                                    finally
                                    {
                                        DiContainer.Resolve<ILogger>().Log(LogLevel.Trace, "DownloadFile:DownloadChunk:Ended");
                                    }
                                }
                            }

                            // Counted after every request, including the one that completes the
                            // file.
                            CheckChunkDownloadLimit();
                        }
                    }
                }
                catch (SyncCancelledException)
                {
                    // Cancellation is never retried.
                    throw;
                }
                catch (Exception ex)
                {
                    // Client exceptions logged at Error level fail at once, and other errors retry
                    // while the budget lasts. Example: _tries starts at 5 and drops by one per
                    // pass, so if no bytes arrive, the sixth failing pass sees 0 and rethrows.
                    if (IsNotRetriableError(ex))
                        throw;

                    if (_tries <= 0)
                    {
                        throw;
                    }

                    // When the sync is cancelled the pause is skipped, so the next pass reaches
                    // CancelSync.Check without waiting.
                    if (CancelSync.IsCancelled())
                    {
                        // Don't Sleep() if cancelled
                    }
                    else
                    {
                        DiContainer.Resolve<IPlatform>().Sleep(10000); // Sleep 10 seconds
                    }
                }

                // Also decremented after a successful pass, which has no effect because the loop
                // then ends.
                _tries--;
            }

            return success;
        }

        private void WriteChunkToStorage(DownloadedChunk chunk)
        {
            using (FieldViewSync.Io.ILargeFileOutputStream largeFileOutputStream = DiContainer.Resolve<ILargeFileOutputStream>().CreateForAppend(chunk.DownloadingPath))
            {
                // Writes at the chunk's start offset, which was the partial file's size when the
                // request was made.
                largeFileOutputStream.Position = chunk.ChunkStartPosition;
                // The writes leave the memory stream at its end, so it is rewound first; otherwise
                // the copy would write nothing.
                chunk.ChunkStream.Position = 0;
                largeFileOutputStream.CopyFrom(chunk.ChunkStream);
            }
        }

        private static bool IsNotRetriableError(Exception exception)
        {
            if (exception is Britetec.FieldView.Sync.Exceptions.FieldViewSyncClientException)
            {
                var clientException = exception as Britetec.FieldView.Sync.Exceptions.FieldViewSyncClientException;
                if (clientException.LogLevel == LogLevel.Error)
                    return true;
            }

            return false;
        }

        private static Stream PrepareResponseStream(IHttpResponseMessage httpResponseMessage)
        {
            Stream stream = httpResponseMessage.GetContentStream();

            return stream;
        }

        /// <summary>
        /// Reads the pipeline 64 KiB at a time into chunkStream until a read returns 0, reports
        /// progress after each buffer, and returns the total number of bytes read. Every non-empty
        /// read refills _tries, so a slow download that is still moving is not failed by the retry
        /// limit.
        /// </summary>
        private int StreamIntoChunkStream(PipelineStream pipelineStream, MemoryStream chunkStream, long chunkStartPosition, int chunkBytesRead, long fileSize)
        {
            int total;

            // The read length equals the 65536 bytes that AllocateBuffer gives _buffer, and it
            // must not exceed that.
            int bytesRead = pipelineStream.Read(_buffer, 0, 65536);
            DiContainer.Resolve<ILogger>().Log(LogLevel.Trace, "DownloadFile:DownloadChunk:FirstBytesRead:position {0}, {1} bytes", chunkStartPosition, bytesRead);
            total = bytesRead;

            while (bytesRead > 0)
            {
                CancelSync.Check();
                _tries = MaxRetries;

                chunkStream.Write(_buffer, 0, bytesRead);
                _downloadProgressAccumulator.SetProgress(_fileName, chunkStartPosition + chunkBytesRead + bytesRead, fileSize);

                bytesRead = pipelineStream.Read(_buffer, 0, 65536);

                total += bytesRead;
                chunkBytesRead += bytesRead;
            }

            return total;
        }

        private static long GetStartingPosition(string downloadingPath)
        {
            long position = 0;

            if (File.Exists(downloadingPath))
            {
                position = File.GetSize(downloadingPath);
            }

            return position;
        }

        private void AllocateBuffer()
        {
            if (_buffer == null)
            {
                _buffer = new byte[65536];
            }
        }

        private void CheckChunkDownloadLimit()
        {
            _chunksDownloaded++;
            if (_chunksDownloaded > MaxChunks)
            {
                throw new NotSupportedException("Too many download chunks: " + _chunksDownloaded + ".  Try increasing server chunk size, or there is an infinite loop here.");
            }
        }

        private static bool AllBytesDownloaded(string downloadingPath, long sourceFileSize)
        {
            return File.GetSize(downloadingPath) >= sourceFileSize;
        }

        private void ApplyRequestHeaders(IHttpRequestMessage requestMessage, long position)
        {
            requestMessage.AddHeader(HTTPHeaders.Device.ToString(), _settings.DeviceName);
            requestMessage.AddHeader(HTTPHeaders.Action.ToString(), TransferAction.DownloadData.ToString());
            // Root and source path travel in one header, separated by a pipe.
            requestMessage.AddHeader(HTTPHeaders.FileName.ToString(), _root + "|" + _source);
            requestMessage.AddHeader(HTTPHeaders.Position.ToString(), position.ToString(CultureInfo.InvariantCulture));
            requestMessage.AddHeader(HTTPHeaders.Platform.ToString(), DiContainer.Resolve<IPlatform>().GetFileTransferPlatformName());
            // Requests compression according to the local setting; whether the reply is actually
            // compressed is read back from the response header.
            requestMessage.AddHeader(HTTPHeaders.Compresion.ToString(), _settings.EnableCompression ? "1" : "0");
        }

        private bool ProcessPartialFiles(string downloadingPath)
        {
            bool alreadyDownloading = false;

            string destinationDirectory = System.IO.Path.GetDirectoryName(_destination);
            Directory.EnsureDirectoryExists(destinationDirectory);

            // Each ? matches one character, so this filter matches this file's partials for any
            // source time, in the naming format produced by GetDownloadingFilenameExtension.
            string filter = System.IO.Path.GetFileName(_destination) + ".????-??-??--??-??-??.downloading";

            // Delete any old partials
            var oldPartials = Directory.GetFiles(destinationDirectory, filter);
            foreach (string path in oldPartials)
            {
                // An exact path match is a partial for the same source time, and it is kept so the
                // download resumes from it.
                if (path == downloadingPath)
                {
                    alreadyDownloading = true;
                }
                else
                {
                    Logger.Log(LogLevel.Trace, "DownloadFile:Delete old partial download:" + path);
                    File.Delete(path);
                }
            }

            return alreadyDownloading;
        }

        protected virtual bool ProcessOldVersions(string destination, DateTime sourceUTC)
        {
            bool alreadyDownloaded = false;

            if (File.Exists(destination))
            {
                DateTime targetUTC = File.GetLastModified(destination);
                // A positive span means the source is newer. Example: a source 5000 ms after the
                // local file gives 5000 > 2000, so the file is deleted; a span of 1500 or a
                // negative span keeps it as already downloaded.
                TimeSpan timeSpanDifference = sourceUTC - targetUTC;
                double spanMS = timeSpanDifference.TotalMilliseconds;

                DiContainer.Resolve<ILogger>().Log(LogLevel.Trace, "DownloadFile:CheckModificationDate: destination={0} sourceUtc={1} destUtc={2} span:{3}ms",
                    destination,
                    FormatForLog(sourceUTC),
                    FormatForLog(targetUTC),
                    spanMS);

                // Changed?
                if (spanMS > 2000)
                {
                    DiContainer.Resolve<ILogger>().Log(LogLevel.Trace, "DownloadFile:Delete old version:" + destination);
                    File.Delete(destination);
                }
                else
                {
                    alreadyDownloaded = true;
                }
            }

            return alreadyDownloaded;
        }

        private string FormatForLog(DateTime dateTime)
        {
            // Kind and the DST flag are added so trace logs show whether two compared times differ
            // in kind or daylight saving state.
            string DstText = dateTime.IsDaylightSavingTime() ? "DST" : "noDST";
            string dateTimeText = dateTime.ToString("yyyy-MM-dd HH:mm:ss.fff", CultureInfo.InvariantCulture);
            string display = string.Format("{0}({1},{2})", dateTimeText, dateTime.Kind.ToString(), DstText);

            return display;
        }

        protected string GetDownloadingPath(string destination, DateTime sourceUTC)
        {
            string downloadingFilenameExtension = GetDownloadingFilenameExtension(sourceUTC);
            string downloadingPath = destination + downloadingFilenameExtension;

            return downloadingPath;
        }

        protected string GetDownloadingFilenameExtension(DateTime sourceUTC)
        {
            // The format has seconds resolution, so source times that differ only in milliseconds
            // give the same partial name, for example name.zip plus
            // .yyyy-MM-dd--HH-mm-ss.downloading.
            string downloadingFilenameExtension = "." + sourceUTC.ToString("yyyy-MM-dd--HH-mm-ss", CultureInfo.InvariantCulture) + ".downloading";

            return downloadingFilenameExtension;
        }

        private void AppendCompressionToPipeline(PipelineStream pipelineStream, IHttpResponseMessage httpResponseMessage)
        {
            if (IsCompressionEnabled(httpResponseMessage))
            {
                // Wraps the current pipeline source in a GZipStream that decompresses as it is
                // read.
                pipelineStream.InjectStream(source => new GZipStream((Stream)source, CompressionMode.Decompress));
            }
        }

        private bool IsCompressionEnabled(IHttpResponseMessage httpResponseMessage)
        {
            return httpResponseMessage.GetHeader(HTTPHeaders.Compresion.ToString()) == "1";
        }

        private HashStream AppendHashToPipeline(PipelineStream pipelineStream)
        {
            HashStream hashStream = null;
            // Returns the Md5HashStream created by the lambda, and CheckHash reads its hash after
            // the whole response has passed through.
            pipelineStream.InjectStream(source => hashStream = new Md5HashStream((Stream)source));
            return hashStream;
        }

        private void CheckHash(IHttpResponseMessage httpResponseMessage, HashStream hashStream)
        {
            string sentFileHash = httpResponseMessage.GetHeader(HTTPHeaders.Md5.ToString());
            // The hash covers the bytes that passed the hash stage for this response, and
            // HashesDoNotMatch compares it with the server's Md5 header ignoring case.
            string myFileHash = HashStream.BytesToHexString(hashStream.GetHashAndReset());

            // Fail this block if the hashes do not match
            if (HashesDoNotMatch(sentFileHash, myFileHash))
            {
                // The message uses the FileName and Position headers of the response.
                string message = string.Format(
                "Download data corruption detected in {0} at position {1}",
                       httpResponseMessage.GetHeader(HTTPHeaders.FileName.ToString()),
                       httpResponseMessage.GetHeader(HTTPHeaders.Position.ToString())
                       );
                throw new ChunkCorruptException(message);
            }
        }

        public virtual bool HashesDoNotMatch(string sentHash, string calculatedHash)
        {
            // Allow subclasses to override and just return false.
            return !sentHash.Equals(calculatedHash, StringComparison.OrdinalIgnoreCase);
        }
    }
}
