/*
 * Uploads every file in a folder to the sync server in resumable chunks. For each file, UploadFile
 * asks the server where to start. A Continue reply gives a byte position, and UploadChunks then
 * sends the rest in one-megabyte pieces through UploadChunk. A Complete reply means the server
 * already holds the file. Whenever the server reports a file complete, on either path, the local
 * file is archived through IFileFlow. Exceptions other than CommunicationErrorException are
 * wrapped in one, so an error in any file ends the whole Upload.
 */
using BRANELOR.Framework;
using static BRANELOR.Sync.FileTransfer;
using System;
using System.IO;
using FieldView.Sync;
using System.Diagnostics;
using System.Globalization;
using BRANELOR.Sync;
using Britetec.FieldView.Sync.Exceptions;
using FieldViewMobile.Shared.Enums;
using FieldViewSync.Client;
using FieldViewSync.Net;

namespace FieldViewSync.Client
{
    public class UploadFileTransferHttp : FileTransferHttp, IUploadFileTransferHttp
    {
        //1 meg is ideal chunk size for Server side buffer manager factory 
        private const long _chunkSize = 1048576;

        /// <summary>
        /// Moves on after a file returns false and reports false at the end if any file did. An
        /// exception from any file ends the loop at once.
        /// </summary>
        public bool Upload(string folder)
        {
            var result = true;
            foreach (string sourceFile in FieldViewSync.Io.Directory.GetFiles(folder)) {
                CancelSync.Check();

                if (!UploadFile(sourceFile)) {
                    result = false;
                }
            }

            return result;
        }

        /// <summary>
        /// Sends a RequestUpload action with the file name and size, and then acts on the transfer
        /// status in the reply. Returns false only for an unexpected status or a failed chunk
        /// upload.
        /// </summary>
        private bool UploadFile(string filePath)
        {
            bool result = false;

            try {
                Logger.Log(LogLevel.Performance, "UploadFile:" + Path.GetFileName(filePath));

                //get the file size
                long fileSize = FieldViewSync.Io.File.GetSize(filePath);

                using (IHttpRequestMessage request = FieldView.Sync.DiContainer.Resolve<IHttpRequestMessageFactory>().Create(HttpMethod.POST, GetUrl())) {
                    request.AddHeader(HTTPHeaders.Device.ToString(), this.Settings.DeviceName);
                    request.AddHeader(HTTPHeaders.Action.ToString(), TransferAction.RequestUpload.ToString());
                    request.AddHeader(HTTPHeaders.FileName.ToString(), Path.GetFileName(filePath));
                    request.AddHeader(HTTPHeaders.FileSize.ToString(), fileSize.ToString(CultureInfo.InvariantCulture));

                    //make the request
                    using (IHttpResponseMessage response = _httpClient.SendRequest(request)) {
                        if (response.IsSuccessStatusCode) {
                            TransferStatus transferStatus = GetTransferStatus(response);


                            switch (transferStatus) {
                                case TransferStatus.Continue:
                                    string positionString = response.GetHeader(HTTPHeaders.Position.ToString());

                                    // The Position header is the offset to resume from.
                                    // Convert.ToInt64 turns a missing header into 0, so the upload
                                    // starts from the beginning. A non-numeric value throws and is
                                    // wrapped below.
                                    long position = Convert.ToInt64(positionString, CultureInfo.InvariantCulture);

                                    // start the upload
                                    result = UploadChunks(filePath, fileSize, position);
                                    break;

                                case TransferStatus.Complete:
                                    Logger.Log(LogLevel.Performance, "UploadFile:Complete:" + Path.GetFileName(filePath));
                                    // all ready on server so we have complete.
                                    FieldView.Sync.DiContainer.Resolve<IFileFlow>().ArchiveFile(filePath);
                                    result = true;
                                    break;

                                // Any other status is logged and leaves result false without
                                // throwing, so Upload moves on to the next file.
                                default:
                                    Logger.Log(LogLevel.Error, "HTTP Communication error: Unexpected TransferStatus: " + GetTransferStatus(response));
                                    break;

                            }
                        }
                        else {
                            // sanity check response status
                            throw new ServerErrorException(response.StatusCode, response.ReasonPhrase);
                        }
                    }
                }
            }
            catch (CommunicationErrorException)
            {
                throw;
            }
            catch (System.Exception commError) {
                // Any exception that is not already a CommunicationErrorException is wrapped in
                // one, with the original passed as its argument.
                throw new CommunicationErrorException(commError);
            }

            return result;
        }

        /// <summary>
        /// Sends fixed-size chunks from position until the file ends or a chunk fails. For example,
        /// with a size of 2,500,000 and a position of 0, chunks go at 0, 1,048,576 and 2,097,152,
        /// and the last one is 402,848 bytes. If position is already at or past fileSize, nothing
        /// is sent and the result is true.
        /// </summary>
        private bool UploadChunks(string filePath, long fileSize, long position)
        {
            var uploaded = true;

            long chunkSize = GetChunkSize();

            while (position < fileSize && uploaded) {
                CancelSync.Check();

                //upload this chunk
                uploaded = UploadChunk(filePath, position, Math.Min(chunkSize, fileSize - position), fileSize);
                // Advancing by the full chunk size is enough: after the shorter last chunk,
                // position passes fileSize and the loop ends.
                position += chunkSize;
            }

            return uploaded;
        }

        /// <summary>
        /// Builds one UploadData request for the bytes that start at position, with the file's
        /// total size and the offset as headers. Up to chunkSize bytes are loaded into memory as
        /// the body, and any success status returns true.
        /// </summary>
        private bool UploadChunk(string filePath, long position, long chunkSize, long fileSize)
        {
            var result = false;

            try {
                // Times the whole chunk, from building the request to getting the response, for
                // the throughput in the performance log.
                Stopwatch timer = new Stopwatch();
                timer.Start();

                using (IHttpRequestMessage request = FieldView.Sync.DiContainer.Resolve<IHttpRequestMessageFactory>().Create(HttpMethod.POST, GetUrl())) {
                    //add headers
                    request.AddHeader(HTTPHeaders.Device.ToString(), this.Settings.DeviceName);
                    request.AddHeader(HTTPHeaders.Action.ToString(), TransferAction.UploadData.ToString());
                    request.AddHeader(HTTPHeaders.FileName.ToString(), Path.GetFileName(filePath));
                    request.AddHeader(HTTPHeaders.FileSize.ToString(), fileSize.ToString(CultureInfo.InvariantCulture));
                    request.AddHeader(HTTPHeaders.Position.ToString(), position.ToString(CultureInfo.InvariantCulture));

                    // load chunk into memory
                    using (Stream sourceFileStream = FieldViewSync.Io.FileStream.OpenRead(filePath)) {
                        // Seeks to the offset so the chunk body starts at the byte named in the
                        // Position header.
                        sourceFileStream.Position = position;

                        using (MemoryStream chunkBuffer = new MemoryStream()) {
                            //transfer bytes to internal buffer
                            long chunkBytesSent = 0;
                            byte[] fileBuffer = new byte[BufferSize];

                            // Each read asks for at most 64K or what is left of the chunk. For a
                            // 402,848-byte chunk that is six reads of 65,536 and then 9,632. The
                            // next request is for 0 bytes, which returns 0 and ends the loop, as
                            // does the end of the file.
                            int bytesRead = sourceFileStream.Read(fileBuffer, 0, (int)Math.Min(BufferSize, chunkSize - chunkBytesSent));
                            while (bytesRead > 0) {
                                CancelSync.Check();

                                chunkBytesSent += bytesRead;
                                chunkBuffer.Write(fileBuffer, 0, bytesRead);

                                //continue reading file
                                bytesRead = sourceFileStream.Read(fileBuffer, 0, (int)Math.Min(BufferSize, chunkSize - chunkBytesSent));
                            }

                            //set the data
                            chunkBuffer.Position = 0;
                            request.SetContent(chunkBuffer.ToArray());

                            //make the request
                            using (IHttpResponseMessage response = _httpClient.SendRequest(request)) {
                                if (response.IsSuccessStatusCode) {
                                    Logger.Log(LogLevel.Performance, "UploadFile:UploadedChunk:" + Path.GetFileName(filePath) + ":" + Diagnostics.GetPerformanceString(chunkBytesSent, timer.ElapsedMilliseconds));

                                    TransferStatus transferStatus = GetTransferStatus(response);
                                    // Complete comes only with the chunk that finishes the file.
                                    // The stream is disposed here so no handle is open during
                                    // archiving, and the outer using disposes it again, which a
                                    // Stream allows.
                                    if (transferStatus == TransferStatus.Complete) {
                                        Logger.Log(LogLevel.Info, "UploadFile:Complete:" + Path.GetFileName(filePath) + ":" + Diagnostics.GetPerformanceString(chunkBytesSent, timer.ElapsedMilliseconds));
                                        //IMPORTANT! - close source file stream before archiving
                                        sourceFileStream.Dispose();

                                        //all done - archive file.

                                        FieldView.Sync.DiContainer.Resolve<IFileFlow>().ArchiveFile(filePath);
                                    }

                                    // Any success status counts, Continue included; only Complete
                                    // triggers archiving.
                                    result = true;
                                }
                                else {
                                    // sanity check response status
                                    throw new ServerErrorException(response.StatusCode, response.ReasonPhrase);
                                }
                            }
                        }
                    }
                }
            }
            catch (CommunicationErrorException) {
                throw;
            }
            catch (System.Exception commError) {
                throw new CommunicationErrorException(commError);
            }

            //check for cancel flag
            CancelSync.Check();

            return result;
        }

        /// <summary>
        /// Always the fixed 1,048,576 bytes.
        /// </summary>
        private long GetChunkSize()
        {
            return _chunkSize;
        }
    }
}
