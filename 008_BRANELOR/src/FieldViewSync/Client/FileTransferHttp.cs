/*
 * Base class for HTTP file transfers. The constructor resolves the settings and the HTTP client
 * from the container and adds the device authorization header once per instance. Subclasses send
 * their requests to GetUrl and read the reply's TransferStatus header through GetTransferStatus.
 */
using BRANELOR.Framework;
using static BRANELOR.Sync.FileTransfer;
using System;
using System.Net;
using FieldView.Sync;
using BRANELOR.Sync;
using static BRANELOR.Sync.Definitions;
using Britetec.FieldView.Sync.Exceptions;
using FieldViewSync.Client;
using FieldViewSync.Net;

namespace FieldViewSync.Client
{
    public abstract class FileTransferHttp
    {
        //64K is ideal buffer size for TCP transfers.
        public const int BufferSize = 65536;

        public IFieldViewSettings Settings
        {
            get { return _cachedSettings; }
        }

        protected ProgressPercentDelegate _progressDisplayDelegate;
        private readonly IFieldViewSettings _cachedSettings;
        protected IHttpClient _httpClient;

        public FileTransferHttp()
        {
            _cachedSettings = FieldView.Sync.DiContainer.Resolve<IFieldViewSettings>();
            _httpClient = FieldView.Sync.DiContainer.Resolve<IHttpClient>();
            _httpClient.AppendDeviceAuthorizationHeader();
        }

        protected Uri GetUrl()
        {
            // The server address may carry a port ("host:5000").
            var url = new UriBuilder(Settings.Protocol + "://" + Settings.SyncServer);
            url.Path = @"/Obretia.Sync/Transfer.p1s";

            return url.Uri;
        }

        /// <summary>
        /// Parses the header ignoring case; Enum.Parse throws if the header is missing or names no
        /// TransferStatus member.
        /// </summary>
        public static TransferStatus GetTransferStatus(IHttpResponseMessage httpResponseMessage)
        {
            return (TransferStatus)Enum.Parse(typeof(TransferStatus),
                httpResponseMessage.GetHeader(HTTPHeaders.TransferStatus.ToString()), true);
        }

        /// <summary>
        /// Looks the header up by the lower-cased name of the enum value.
        /// </summary>
        public static string GetHeader(WebHeaderCollection headers, HTTPHeaders header)
        {
            return headers[header.ToString().ToLowerInvariant()];
        }
    }
}
