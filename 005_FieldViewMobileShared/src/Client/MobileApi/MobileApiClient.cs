/*
 * Wraps the mobile API over a shared IHttpClient. URLs are built as hostname + "/" + version + "/"
 * + path, and an optional Basic Authorization header is added to the client's default headers so
 * that every later request carries it. The private GET and POST helpers turn a non-success status,
 * a transport exception or a JSON parse error into DownloadFailedException. The public methods
 * catch that exception and return null, false or a fallback DTO. The support-upload methods
 * (ValidateToken, GetUploadedChunks, UploadChunk) share a tokenAdded flag, so whichever of them
 * runs first installs the header for the rest.
 */
using System;
using System.Collections.Concurrent;
using System.Globalization;
using System.Linq;
using System.Net;
using System.Net.Http;
using System.Net.Http.Headers;
using System.Net.NetworkInformation;
using System.Text;
using System.Threading.Tasks;
using FieldViewMobileAPI.DTOs;
using FieldViewSync.Client;
using FieldViewSync.Net;
using FieldViewSync.Security;
using Newtonsoft.Json;
using IHttpClient = FieldViewSync.Net.IHttpClient;

namespace FieldViewMobile.Shared.Client.MobileApi
{
    public class MobileApiClient : IDisposable
    {
        /// <summary>
        /// Passed as mediaType to FetchMediaBytesAsync: DOCUMENT_TYPE selects the "documents" path
        /// segment, and any other value, including MEDIA_TYPE, selects "media".
        /// </summary>
        public const string MEDIA_TYPE = "M";
        public const string DOCUMENT_TYPE = "D";

        /// <summary>
        /// Shared by every request on this instance, so default headers added to it persist for all
        /// later calls; disposed in Dispose.
        /// </summary>
        private readonly IHttpClient client;
        private AuthenticationHeaderValue authenticationHeader;
        /// <summary>
        /// May be null; GetHelpUrl replaces null with DEFAULT_API and keeps that value for the rest
        /// of this instance's life.
        /// </summary>
        private string hostname;

        //allow for when apps are built via unit testing. the Xamarin platforms are null
        private const string DEFAULT_API = "https://mobileapi-us.example"; 
        private const string MimeApplicationJson = "application/json";
        private const string MimeApplicationOctetStream = "application/octet-stream";

        /// <summary>
        /// Posted as the JSON body by PostKeychainWorkaround; with Newtonsoft's default settings
        /// the lower-case property names become the JSON keys unchanged.
        /// </summary>
        public class KeychainWorkaroundRequest
        {
            public long userId { get; set; }
            public string password { get; set; }
            public string pin { get; set; }
            public string deviceUniqueId { get; set; }
            public long deviceId { get; set; }
            public long projectId { get; set; }
        }

        /// <summary>
        /// The Authorization header is added only when both device and password are non-null;
        /// otherwise requests go without one until a support-upload method adds it.
        /// </summary>
        public MobileApiClient(string hostname, string device = null, string password = null)
        {
            this.hostname = hostname;
            client = SharedContainer.Container.Resolve<IHttpClient>();
            if (device != null && password != null)
            {
                authenticationHeader = GetAuthenticationHeader(device, password);
                client.AddDefaultRequestHeader("Authorization", authenticationHeader.ToString());
            }
            
        }

        /// <summary>
        /// Joins parts with single slashes and no escaping, e.g. ("v1", "media", "42", "url") gives
        /// hostname + "/v1/media/42/url".
        /// </summary>
        private string BuildUrl(string version, string collection, string resource, string property)
        {
            return hostname + "/" + version + "/" + collection + "/" + resource + "/" + property;
        }

        /// <summary>
        /// The url part is appended verbatim, so it may carry a query string, as UploadFile's does.
        /// </summary>
        protected string BuildSimpleUrl(string version, string url)
        {
            return hostname + "/" + version + "/" + url;
        }

        /// <summary>
        /// Builds HTTP Basic credentials: "name:password" is UTF-8 encoded and Base64'd, e.g. "dev"
        /// and "pw" give "Basic ZGV2OnB3".
        /// </summary>
        private AuthenticationHeaderValue GetAuthenticationHeader(string name, string password)
        {
            // Construct the credentials.
            var device = string.Format("{0}:{1}", name, password);
            var encodedDevice = Convert.ToBase64String(Encoding.UTF8.GetBytes(device));

            return new AuthenticationHeaderValue("Basic", encodedDevice);

        }

        /// <summary>
        /// Returns null both when the request fails and when the response deserializes to null.
        /// </summary>
        public async Task<string> GetHelpUrl()
        {
            if (hostname == null) hostname = DEFAULT_API;
            var url = BuildSimpleUrl("v1", "help/url");

            try
            {
                return (await GetJson<FileUrlDto>(url))?.Url;
            }
            catch (DownloadFailedException)
            {
                return null;
            }
        }

        /// <summary>
        /// The response body is deserialized as a JSON string; any DownloadFailedException yields
        /// null.
        /// </summary>
        public async Task<string> PostKeychainWorkaround(KeychainWorkaroundRequest requestData)
        {
            var url = BuildSimpleUrl("v1", "devicemigration/appstore2023");

            try
            {
                var json = JsonConvert.SerializeObject(requestData);
                var contentBytes = Encoding.UTF8.GetBytes(json);
                return await PostRawJson<string>(url, MimeApplicationJson, contentBytes); //it's the BEARER token or something
            }
            catch (DownloadFailedException)
            {
                return null;
            }
        }

        /// <summary>
        /// The device's unique id becomes the last URL segment.
        /// </summary>
        public async Task<OvernightSyncResponseDto> GetOvernightSyncResponseAsync()
        {
            var deviceInfo = SharedContainer.Container.Resolve<IDeviceInfo>();
            var uniqueId = deviceInfo.GetUniqueId();
            var url = BuildSimpleUrl("v1", "OvernightSync/RequestOvernightSync/" + uniqueId);
           
            try
            {
                // GetJson wraps a JsonException in DownloadFailedException, so a malformed body
                // arrives in the catch below with the JsonException as InnerException.
                return await GetJson<OvernightSyncResponseDto>(url);
            }
            catch (DownloadFailedException e)
            {
                //503 can't be respond to quicker than the Sync "frequency" of 15 mins
                if ((e.StatusCode != null && e.StatusCode == (int) HttpStatusCode.ServiceUnavailable) || 
                    (e.InnerException != null && e.InnerException is JsonException))
                {
                    // Synthetic back-off answer for a 503 or an unparseable body: Extra is the
                    // current time plus one hour, in UTC, formatted with the invariant culture.
                    // Any other failure returns null instead.
                    return new OvernightSyncResponseDto
                    {
                        Response = "TryAfter",
                        Extra = DateTime.Now.AddHours(1).ToUniversalTime().ToString(CultureInfo.InvariantCulture)
                    };
                }
                return null;
            }

        }

        /// <summary>
        /// The code is sent as a JSON string literal (quoted and escaped), not as a bare value.
        /// </summary>
        public async Task<DeviceSupportCodeGenerateTokenDto> GenerateToken(string code)
        {
            var url = BuildSimpleUrl("v1", "DeviceSupportCode/GenerateToken");
            try
            {
                var json = JsonConvert.SerializeObject(code);
                var contentBytes = Encoding.ASCII.GetBytes(json);
                return await PostRawJson<DeviceSupportCodeGenerateTokenDto>(url, MimeApplicationJson, contentBytes);
            }
            catch (DownloadFailedException)
            {
                return null;
            }

        }

        //used to store the token after it has been validated, when calling from the main sync logger, where the code & token are known at the start of the upload
        private bool tokenAdded = false;
        /// <summary>
        /// Only the first support-upload call on an instance installs the "code:token" Basic
        /// header; later calls ignore their code and token arguments and reuse it.
        /// </summary>
        public async Task<DeviceSupportUploadValidateTokenDto> ValidateToken(string code, string token)
        {
            if (!tokenAdded)
            {
                authenticationHeader = GetAuthenticationHeader(code, token);
                client.AddDefaultRequestHeader("Authorization", authenticationHeader.ToString());
                tokenAdded = true;
            }
            var url = BuildSimpleUrl("v2", "DeviceSupportUploads/ValidateToken");
            try
            {
                return await GetJson<DeviceSupportUploadValidateTokenDto>(url);
            }
            catch (DownloadFailedException)
            {
                return null;
            }
        }

        /// <summary>
        /// Returns the chunk names the server already holds, or null on failure.
        /// </summary>
        public async Task<string[]> GetUploadedChunks(string code, string token)
        {
            if (!tokenAdded)
            {
                authenticationHeader = GetAuthenticationHeader(code, token);
                client.AddDefaultRequestHeader("Authorization", authenticationHeader.ToString());
                tokenAdded = true;
            }
            var url = BuildSimpleUrl("v2", "DeviceSupportUploads/ListChunks");
            try
            {
                return await GetJson<string[]>(url);
            }
            catch (DownloadFailedException)
            {
                return null;
            }
        }

        /// <summary>
        /// Two requests: a POST that returns an upload URL for the chunk, then a PUT of the bytes
        /// to that URL. Returns true only when both succeed; a DownloadFailedException from either
        /// step gives false.
        /// </summary>
        public async Task<bool> UploadChunk(string chunkName, byte[] buffer, string code, string token)
        {
            if (!tokenAdded)
            {
                authenticationHeader = GetAuthenticationHeader(code, token);
                client.AddDefaultRequestHeader("Authorization", authenticationHeader.ToString());
                tokenAdded = true;
            }

            //grab the SAS url for uploading the chunk to the Azure storage location
            var url = BuildSimpleUrl("v2", "DeviceSupportUploads/ChunkUploadUrl");
            try
            {
                var json = JsonConvert.SerializeObject(chunkName);
                var contentBytes = Encoding.ASCII.GetBytes(json);
                // The raw response body is used as-is as the PUT target; it is not
                // JSON-deserialized.
                var uploadUrl = await PostRawString(url, MimeApplicationJson, contentBytes);

                //use a new client, without the Auth header (otherwise the PUTs will fail)
                await PutDataWithoutAuth(uploadUrl, MimeApplicationOctetStream, buffer);
                return true;
            }
            catch (DownloadFailedException)
            {
                return false;
            }

        }

        /// <summary>
        /// A separately resolved client, disposed when the using block ends, so the Authorization
        /// default header on the shared client is not sent. It adds the Azure Blob Storage version
        /// and block-blob headers. UploadChunk ignores the returned body.
        /// </summary>
        private async Task<string> PutDataWithoutAuth(string putUrl, string contentType, byte[] contentBytes)
        {
            using (var cleanClient = SharedContainer.Container.Resolve<IHttpClient>())
            {
                //add the Azure blob storage required headers
                cleanClient.AddDefaultRequestHeader("x-ms-version", "2021-08-06");
                cleanClient.AddDefaultRequestHeader("x-ms-blob-type", "BlockBlob");

                try
                {
                    using (var response = await cleanClient.PutAsync(new Uri(putUrl), contentType, contentBytes))
                    {
                        if (!response.IsSuccessStatusCode)
                        {
                            throw new DownloadFailedException {StatusCode = response.StatusCode};
                        }

                        return await response.ReadContentAsStringAsync();
                    }
                }
                catch (DownloadFailedException) { throw; }
                catch (Exception e)
                {
                    throw new DownloadFailedException(e);
                }
            }

        }


        /// <summary>
        /// Two-step fetch. First the JSON at hostname/v1/{media|documents}/{id}/url is read for a
        /// file URL, then that URL is downloaded with the same authorized client. Null means there
        /// was no usable URL or the body was empty. DownloadFailedException is not caught here and
        /// propagates to the caller.
        /// </summary>
        protected async Task<byte[]> FetchMediaBytesAsync(string mediaType, string mediaId)
        {
            var directory = "media";
            if (mediaType.Equals(DOCUMENT_TYPE))
            {
                directory = "documents";
            }


            string url = BuildUrl("v1", directory, mediaId, "url");
            var fileUrl = await GetJson<FileUrlDto>(url);
            // The check is a case-sensitive substring test, so any URL containing "http" anywhere
            // passes.
            if (string.IsNullOrEmpty(fileUrl?.Url) || !fileUrl.Url.Contains("http"))
            {
                return null;
            }

            var data = await GetBytes(fileUrl.Url);

            if (data == null || data.Length == 0)
            {
                return null;
            }

            return data;
        }

        /// <summary>
        /// Returns the HTTP status code itself, e.g. 404 for a missing record, rather than a yes/no
        /// answer. Null means only that the request threw.
        /// </summary>
        public async Task<int?> GetRecordExists(string pathToRecord) //empty guid for a media record or a Fails path request
        {
            var url = BuildSimpleUrl("v1", pathToRecord);
            try
            {
                //see if the requested integer exists on the server
                var statusCode = await GetStatusCode(url);
                return statusCode;
            }
            catch (DownloadFailedException)
            {
                return null;
            }
        }

        /// <summary>
        /// Does not check IsSuccessStatusCode, so every status is returned; only exceptions are
        /// wrapped.
        /// </summary>
        private async Task<int> GetStatusCode(string uri)
        {
            try
            {
                using (var response = await client.GetAsync(new Uri(uri)))
                {
                    return response.StatusCode;
                }
            }
            catch (Exception e)
            {
                throw new DownloadFailedException(e);
            }
        }

        /// <summary>
        /// Example: recordPath "forms/9", userID 7 and fileName "a b.pdf" give
        /// hostname/v1/forms/9/documents?userId=7&amp;documentName=a%20b.pdf. A null contentType
        /// falls back to application/octet-stream.
        /// </summary>
        public async Task<DocumentDto> UploadFile(string recordPath, long userID, string fileName, string contentType, byte[] contentBytes)
        {
            var fileNameParam = "documentName=" + Uri.EscapeDataString(fileName);
            var userIDParam = "userId=" + Uri.EscapeDataString(userID.ToString());

            var parameters = "?" + userIDParam + "&" + fileNameParam;

            var path = recordPath + "/documents" + parameters;
            var url = BuildSimpleUrl("v1", path);
            if(contentType == null) { contentType = MimeApplicationOctetStream; }

            //if return null that means that the save failed and should return null
            try
            {
                return await PostRawJson<DocumentDto>(url, contentType, contentBytes);
            }
            catch (DownloadFailedException)
            {
                return null;
            }
        }

        /// <summary>
        /// DownloadFailedException is rethrown untouched so the StatusCode set for non-success
        /// responses survives. Every other exception is wrapped, with StatusCode left null.
        /// </summary>
        private async Task<string> PostRawString(string postUrl, string contentType, byte[] contentBytes)
        {
            try
            {
                using (var response = await client.PostAsync(new Uri(postUrl), contentType, contentBytes))
                {
                    if (!response.IsSuccessStatusCode)
                    {
                        throw new DownloadFailedException { StatusCode = response.StatusCode };
                    }

                    return await response.ReadContentAsStringAsync();
                }
            }
            catch (DownloadFailedException) { throw; }
            catch (Exception e)
            {
                throw new DownloadFailedException(e);
            }

        }

        /// <summary>
        /// A null body gives default(T), and a parse error becomes DownloadFailedException with the
        /// JsonException inside.
        /// </summary>
        private async Task<T> PostRawJson<T>(string postUrl, string contentType, byte[] contentBytes)
        {
            var json = await PostRawString(postUrl, contentType, contentBytes);

            //unlike DownloadJason, callers are expecting a null value
            if (json == null) return default(T);

            try
            {
                return JsonConvert.DeserializeObject<T>(json);
            }
            catch (JsonException e)
            {
                throw new DownloadFailedException(e);
            }

        }

        /// <summary>
        /// Same error rules as PostRawString, but returns the raw bytes.
        /// </summary>
        protected async Task<byte[]> GetBytes(string uri)
        {
            try
            {
                using (var response = await client.GetAsync(new Uri(uri)))
                {
                    if (!response.IsSuccessStatusCode)
                    {
                        throw new DownloadFailedException { StatusCode = response.StatusCode };
                    }

                    return await response.ReadContentAsByteArrayAsync();
                }
            }
            catch (DownloadFailedException) { throw; }
            catch (Exception e)
            {
                throw new DownloadFailedException(e);
            }
        }

        private async Task<string> GetString(string uri)
        {
            try
            {
                using (var response = await client.GetAsync(new Uri(uri)))
                {
                    if (!response.IsSuccessStatusCode)
                    {
                        throw new DownloadFailedException { StatusCode = response.StatusCode };
                    }

                    return await response.ReadContentAsStringAsync();
                }
            }
            catch (DownloadFailedException) { throw; }
            catch (Exception e)
            {
                throw new DownloadFailedException(e);
            }
        }

        /// <summary>
        /// Same shape as PostRawJson over GetString; OvernightSync's fallback relies on the wrapped
        /// JsonException.
        /// </summary>
        private async Task<T> GetJson<T>(string uri)
        {
            var json = await GetString(uri);

            if (json == null) return default(T);

            try
            {
                return JsonConvert.DeserializeObject<T>(json);
            }
            catch (JsonException e)
            {
                throw new DownloadFailedException(e);
            }
        }


        /// <summary>
        /// Disposes the shared client, after which no request method on this instance can be used.
        /// </summary>
        public void Dispose()
        {
            client.Dispose();
        }

    }
}
