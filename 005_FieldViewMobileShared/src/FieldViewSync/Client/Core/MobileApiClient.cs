/*
 * Talks to the mobile REST API over an IHttpClient taken from the shared container. URLs are built
 * as host/version/path, and Basic credentials are sent as a default request header. Every request
 * goes through a few private helpers: GetString, GetBytes, PostRawString and their JSON wrappers.
 * These turn non-success statuses, transport errors and JSON parse errors into
 * DownloadFailedException. Each public method then maps that exception to null or false, to a
 * fallback response, or to ServerErrorException or CommunicationErrorException. The device-support
 * upload methods install a Basic header from the code and token the first time any of them runs,
 * and keep it for the life of the instance.
 */
using FieldViewMobileAPI.DTOs;
using FieldViewSync.Net;
using Newtonsoft.Json;
using System.Collections;
using System.Collections.Generic;
using System;
using System.Net.Http;
using System.Net.Http.Headers;
using System.Text;
using System.Threading.Tasks;
using Britetec.FieldView.Sync.Exceptions;
using IDeviceInfo = FieldViewSync.Client.IDeviceInfo;


namespace FieldViewSync.Client.Core
{
    public class MobileApiClient : Britetec.FieldView.Sync.Net.IMobileApiClient, IDisposable
    {
        /// <summary>
        /// FetchMediaBytesAsync sends DOCUMENT_TYPE to the documents collection and every other
        /// value to the media collection.
        /// </summary>
        public const string MEDIA_TYPE = "M";
        public const string DOCUMENT_TYPE = "D";
        public MobileApiClient(string hostname, string device = null, string password = null)
        {
            this.hostname = hostname;
            // Dispose later disposes whatever instance is resolved here.
            client = FieldViewMobile.Shared.SharedContainer.Container.Resolve<IHttpClient>();
            // This constructor adds an Authorization header only when both device and password are
            // given.
            if (device != null && password != null)
            {
                authenticationHeader = GetAuthenticationHeader(device, password);
                client.AddDefaultRequestHeader("Authorization", authenticationHeader.ToString());
            }
        }
        private string BuildUrl(string version, string collection, string resource, string property)
        {
            return hostname + "/" + version + "/" + collection + "/" + resource + "/" + property;
        }
        private string BuildSimpleUrl(string version, string url)
        {
            return hostname + "/" + version + "/" + url;
        }
        private AuthenticationHeaderValue GetAuthenticationHeader(string name, string password)
        {
            // The Basic scheme uses base64 of the UTF-8 text "name:password"; for example,
            // "dev:pw" becomes ZGV2OnB3.
            return new AuthenticationHeaderValue("Basic", Convert.ToBase64String(Encoding.UTF8.GetBytes(string.Format("{0}:{1}", name, password))));
        }
        private const string DEFAULT_API = "https://mobileapi.example";

        public async Task<string> GetHelpUrl()
        {
            // A null hostname falls back to the built-in default. The fallback is stored, so later
            // calls on this instance use it too.
            if (hostname == null)
            {
                hostname = DEFAULT_API;
            }
            string targetUrl = BuildSimpleUrl("v1", "help/url");

            try
            {
                var dto = await GetJson<FileUrlDto>(targetUrl);
                // Any download failure, including a non-success status, yields null rather than an
                // exception.
                return dto?.Url;
            }
            catch (DownloadFailedException)
            {
                return null;
            }
        }

        public async Task<OvernightSyncResponseDto> GetOvernightSyncResponseAsync()
        {
            // The device's unique ID goes into the path, so each request is made for this
            // particular device.
            var deviceUniqueId = FieldViewMobile.Shared.SharedContainer.Container.Resolve<IDeviceInfo>().GetUniqueId();
            string targetUrl = BuildSimpleUrl("v1", "OvernightSync/RequestOvernightSync/" + deviceUniqueId);

            try
            {
                return await GetJson<OvernightSyncResponseDto>(targetUrl);
            }
            catch (DownloadFailedException e)
            {
                // A 503 status or an unparseable body means "try later": the caller gets a
                // TryAfter response whose Extra is one hour from now in UTC. For example, 14:00
                // local time at UTC+2 gives 13:00 UTC. Any other failure returns null.
                if ((e.StatusCode.HasValue && e.StatusCode.Value.Equals(503))
                    || (e.InnerException != null && e.InnerException is Newtonsoft.Json.JsonException))
                {
                    var response = new OvernightSyncResponseDto() { Response = "TryAfter" };
                    var timestamp = DateTime.Now;
                    timestamp = timestamp.AddHours(1);
                    timestamp = timestamp.ToUniversalTime();
                    // Formatted with the invariant culture, which is how OvernightSyncService
                    // parses Extra.
                    response.Extra = timestamp.ToString(System.Globalization.CultureInfo.InvariantCulture);
                    return response;
                }
                return null;
            }
        }

        public async Task<Dictionary<string, string>> GetShortLivedFormTemplateBlobUrlsAsync(IEnumerable<string> hashes)
        {

            string targetUrl = BuildSimpleUrl("v1", "formtemplateblob/getshortlivedurls");

            // The hashes are sent as a UTF-8 JSON array, and the reply is read as a
            // string-to-string dictionary.
            var json = JsonConvert.SerializeObject(hashes);
            var bytes = Encoding.UTF8.GetBytes(json);
            string errorContext = "Getting short lived URLs";
            try
            {
                return await PostRawJson<Dictionary<string, string>>(targetUrl, MimeApplicationJson, bytes);
            }
            catch (DownloadFailedException exception)
            {
                // A failure that carries a status code becomes ServerErrorException with that
                // code. Transport or parse failures, and any other exception, become
                // CommunicationErrorException with the same context text.
                if (exception.StatusCode.HasValue)
                {
                    throw new ServerErrorException(exception.StatusCode.Value, exception.Message, errorContext);
                }
                else
                {
                    throw new CommunicationErrorException(errorContext, exception);
                }
            }
            catch (Exception exception)
            {
                throw new CommunicationErrorException(errorContext, exception);
            }
        }

        public async Task<DeviceSupportUploadGenerateTokenDto> GenerateToken(string code)
        {
            string targetUrl = BuildSimpleUrl("v2", "DeviceSupportUploads/GenerateToken");

            try
            {
                // The code is sent as a JSON string literal; for example, ABC is sent with its
                // surrounding quotes as "ABC".
                var json = JsonConvert.SerializeObject(code);
                var bytes = Encoding.ASCII.GetBytes(json);
                return await PostRawJson<DeviceSupportUploadGenerateTokenDto>(targetUrl, MimeApplicationJson, bytes);
            }
            catch (DownloadFailedException)
            {
                return null;
            }
        }

        public async Task<DeviceSupportUploadValidateTokenDto> ValidateToken(string code, string token)
        {
            // The Basic header is installed only once per instance. Later calls with a different
            // code or token still use the first pair, and the flag is shared with
            // GetUploadedChunks and UploadChunk.
            if (!tokenAdded)
            {
                authenticationHeader = GetAuthenticationHeader(code, token);
                client.AddDefaultRequestHeader("Authorization", authenticationHeader.ToString());
                tokenAdded = true;
            }
            string targetUrl = BuildSimpleUrl("v2", "DeviceSupportUploads/ValidateToken");

            try
            {
                return await GetJson<DeviceSupportUploadValidateTokenDto>(targetUrl);
            }
            catch (DownloadFailedException)
            {
                return null;
            }
        }
        /// <summary>
        /// The result is null when the request failed. An empty array means the server listed no
        /// chunks.
        /// </summary>
        public async Task<String[]> GetUploadedChunks(string code, string token)
        {
            if (!tokenAdded)
            {
                authenticationHeader = GetAuthenticationHeader(code, token);
                client.AddDefaultRequestHeader("Authorization", authenticationHeader.ToString());
                tokenAdded = true;
            }
            string targetUrl = BuildSimpleUrl("v2", "DeviceSupportUploads/ListChunks");

            try
            {
                return await GetJson<string[]>(targetUrl);
            }
            catch (DownloadFailedException)
            {
                return null;
            }
        }
        public async Task<bool> UploadChunk(string chunkName, byte[] buffer, string code, string token)
        {
            if (!tokenAdded)
            {
                authenticationHeader = GetAuthenticationHeader(code, token);
                client.AddDefaultRequestHeader("Authorization", authenticationHeader.ToString());
                tokenAdded = true;
            }
            string targetUrl = BuildSimpleUrl("v2", "DeviceSupportUploads/ChunkUploadUrl");
            try
            {
                var json = JsonConvert.SerializeObject(chunkName);
                var bytes = Encoding.ASCII.GetBytes(json);
                // Step one asks the API, with authentication, for an upload URL for this chunk
                // name. The response body is used as that URL as it stands.
                var url = await PostRawString(targetUrl, MimeApplicationJson, bytes);
                // Step two PUTs the raw bytes straight to the URL returned in step one.
                await PutDataWithoutAuth(url, MimeApplicationOctetStream, buffer);
                // The result is true only when both steps succeed. A DownloadFailedException from
                // either step returns false.
                return true;
            }
            catch (DownloadFailedException)
            {
                return false;
            }
        }

        private async Task<string> PutDataWithoutAuth(string putUrl, string contentType, byte[] contentBytes)
        {
            // This separately resolved client is used and then disposed here, in place of this
            // instance's client, which carries the Authorization header.
            using (var cleanClient = FieldViewMobile.Shared.SharedContainer.Container.Resolve<IHttpClient>())
            {
                // These are Azure Blob Storage request headers. The BlockBlob type makes the PUT
                // write the whole blob in a single request.
                cleanClient.AddDefaultRequestHeader("x-ms-version", "2021-08-06");
                cleanClient.AddDefaultRequestHeader("x-ms-blob-type", "BlockBlob");
                try
                {
                    using(var httpResponseMessage = await cleanClient.PutAsync(new Uri(putUrl), contentType, contentBytes))
                    {
                        if (!httpResponseMessage.IsSuccessStatusCode)
                        {
                            throw new DownloadFailedException { StatusCode = httpResponseMessage.StatusCode };
                        }
                        return await httpResponseMessage.ReadContentAsStringAsync();
                    }
                }
                catch (DownloadFailedException)
                {
                    throw;
                }
                catch (Exception e)
                {
                    throw new DownloadFailedException(e);
                }
            }
        }
        public async Task<byte[]> FetchMediaBytesAsync(string mediaType, string mediaId)
        {
            string mediaTypeName = "media";
            // For example, "D" with id 42 gives host/v1/documents/42/url, and "M" gives
            // host/v1/media/42/url.
            if (mediaType.Equals(DOCUMENT_TYPE))
            {
                mediaTypeName = "documents";
            }
            string targetUrl = BuildUrl("v1", mediaTypeName, mediaId, "url");

            // Failures here are not caught, so a DownloadFailedException reaches the caller. Only
            // the checks below return null.
            var dto = await GetJson<FileUrlDto>(targetUrl);
            // The JSON reply holds the real file location in Url. A missing URL, or one not
            // containing "http", ends with null.
            if (string.IsNullOrEmpty(dto?.Url) || !dto.Url.Contains("http")) return null;

            // The file itself is then fetched from that returned URL with the same client.
            byte[] bytes = await GetBytes(dto.Url);
            // An empty body is treated the same as a failure.
            if (bytes == null || bytes.Length == 0) return null;

            return bytes;
        }

        /// <summary>
        /// Returns the raw HTTP status of a GET on the record path, such as 200 or 404. It returns
        /// null only when the request itself throws.
        /// </summary>
        public async Task<int?> GetRecordExists(string pathToRecord)
        {
            string targetUrl = BuildSimpleUrl("v1", pathToRecord);

            try
            {
                int number = await GetStatusCode(targetUrl);
                return number;
            }

            catch (DownloadFailedException)
            {
                return null;
            }
        }
        private async Task<int> GetStatusCode(string uri)
        {
            try
            {
                using (var httpResponseMessage = await client.GetAsync(new Uri(uri)))
                {
                    // The status is returned for every response, success or not. Only exceptions
                    // become DownloadFailedException.
                    return httpResponseMessage.StatusCode;
                }
            }
            catch (Exception e)
            {
                throw new DownloadFailedException(e);
            }
        }

        public async Task<DocumentDto> UploadFile(string recordPath, long userID, string fileName, string contentType, byte[] contentBytes)
        {
            // The user ID and file name are URL-escaped into the query. For example, user 7 and "a
            // b.pdf" give ?userId=7&documentName=a%20b.pdf. recordPath is inserted without
            // escaping.
            string queryString = "?userId=" + System.Uri.EscapeDataString(userID.ToString()) + "&documentName=" + System.Uri.EscapeDataString(fileName);
            string postUrl = recordPath + "/documents" + queryString;
            string targetUrl = BuildSimpleUrl("v1", postUrl);

            // A null content type falls back to application/octet-stream.
            if (contentType == null)
            {
                contentType = MimeApplicationOctetStream;
            }

            try
            {
                return await PostRawJson<DocumentDto>(targetUrl, contentType, contentBytes);
            }
            catch (DownloadFailedException)
            {
                // Any failure, including a non-success status or an unparseable JSON body, returns
                // null.
                return null;
            }
        }
        private async Task<string> PostRawString(string postUrl, string contentType, byte[] contentBytes)
        {
            try
            {
                using (var httpResponseMessage = await client.PostAsync(new Uri(postUrl), contentType, contentBytes))
                {
                    if (!httpResponseMessage.IsSuccessStatusCode)
                    {
                        // The status code travels on the exception, where
                        // GetShortLivedFormTemplateBlobUrlsAsync and GetOvernightSyncResponseAsync
                        // read it.
                        throw new DownloadFailedException { StatusCode = httpResponseMessage.StatusCode };
                    }
                    return await httpResponseMessage.ReadContentAsStringAsync();
                }
            }
            catch (DownloadFailedException)
            {
                throw;
            }
            catch (Exception e)
            {
                throw new DownloadFailedException(e);
            }
        }

        private async Task<T> PostRawJson<T>(string postUrl, string contentType, byte[] contentBytes)
        {
            string rawJson = await PostRawString(postUrl, contentType, contentBytes);
            // A null body maps to default(T), which is null for reference types.
            if (rawJson == null) return default(T);
            try
            {
                return JsonConvert.DeserializeObject<T>(rawJson);
            }
            catch (JsonException e)
            {
                throw new DownloadFailedException(e);
            }
        }
        private async Task<byte[]> GetBytes(string uri)
        {
            try
            {
                using (var httpResponseMessage = await client.GetAsync(new Uri(uri)))
                {
                    if (!httpResponseMessage.IsSuccessStatusCode)
                    {
                        // GetBytes handles non-success statuses the same way as PostRawString, but
                        // returns the body as bytes for file downloads.
                        throw new DownloadFailedException { StatusCode = httpResponseMessage.StatusCode };
                    }
                    return await httpResponseMessage.ReadContentAsByteArrayAsync();
                }
            }
            catch (DownloadFailedException)
            {
                throw;
            }
            catch (Exception e)
            {
                throw new DownloadFailedException(e);
            }
        }
        private async Task<string> GetString(string uri)
        {
            try
            {
                using (var httpResponseMessage = await client.GetAsync(new Uri(uri)))
                {
                    if (!httpResponseMessage.IsSuccessStatusCode)
                    {
                        throw new DownloadFailedException { StatusCode = httpResponseMessage.StatusCode };
                    }
                    return await httpResponseMessage.ReadContentAsStringAsync();
                }
            }
            catch (DownloadFailedException)
            {
                throw;
            }
            catch (Exception e)
            {
                throw new DownloadFailedException(e);
            }
        }
        /// <summary>
        /// Same null and parse handling as PostRawJson, applied to a GET.
        /// </summary>
        private async Task<T> GetJson<T>(string uri)
        {
            string rawJson = await GetString(uri);
            if (rawJson == null) return default(T);
            try
            {
                return JsonConvert.DeserializeObject<T>(rawJson);
            }
            catch (JsonException e)
            {
                throw new DownloadFailedException(e);
            }
        }
        /// <summary>
        /// All requests except the blob PUT share this client, so default headers added to it stay
        /// in effect for every later call.
        /// </summary>
        private IHttpClient client;
        private AuthenticationHeaderValue authenticationHeader;
        private string hostname;
        /// <summary>
        /// Set once the first device-support method installs the code/token header; nothing in this
        /// class resets it.
        /// </summary>
        private bool tokenAdded = false;

        private const string MimeApplicationJson = "application/json";
        private const string MimeApplicationOctetStream = "application/octet-stream";


        /// <summary>
        /// Disposes the client resolved in the constructor; MediaDocumentCacheDelegate relies on
        /// this through its using block.
        /// </summary>
        public void Dispose()
        {
            client.Dispose();

        }
    }
}
