/*
 * Wraps one HttpClient behind the app's IHttpClient. A platform subclass creates the client when
 * the constructor calls CreateHttpClient. Default headers and the device's Basic credentials are
 * set once on that client, and each send, GET, POST or PUT wraps the platform response in
 * XamarinHttpResponseMessage. Every request shares the same client and its headers until disposal
 * nulls it.
 */
using System;
using System.Net.Http;
using System.Net.Http.Headers;
using System.Text;
using System.Threading.Tasks;
using BRANELOR.Framework;
using FieldView.Sync;
using FieldViewSync.Client;

namespace FieldViewSync.Net
{
    /// <summary>
    /// IHttpClient over System.Net.Http.HttpClient; the platform subclass (AndroidHttpClient)
    /// creates the client and sets its User-Agent header.
    /// </summary>
    public abstract class XamarinHttpClient : Disposable, IHttpClient
    {
        protected HttpClient _httpClient;

        protected XamarinHttpClient()
        {
            // This virtual call runs before the subclass constructor's body, so an override can
            // use only state that already exists; the empty default leaves _httpClient null.
            CreateHttpClient();
        }

        protected virtual void CreateHttpClient()
        {
        }

        protected void SetUserAgentHeader()
        {
            _httpClient.DefaultRequestHeaders.UserAgent.Add(new ProductInfoHeaderValue("FieldViewSync", VersionHelper.GetVersion()));
        }

        public IHttpResponseMessage SendRequest(IHttpRequestMessage httpRequestMessage)
        {
            return new XamarinHttpResponseMessage(_httpClient.Send((HttpRequestMessage)httpRequestMessage.GetPlatformHttpRequestMessage()));
        }

        public void AddDefaultRequestHeader(string name, string value)
        {
            _httpClient.DefaultRequestHeaders.Add(name, value);
        }

        /// <summary>Basic authorization with the device name and password of the sync settings.</summary>
        public void AppendDeviceAuthorizationHeader()
        {
            var settings = DiContainer.Resolve<IFieldViewSettings>();
            // For device name dev1 and password pw this encodes the UTF-8 bytes of dev1:pw as
            // ZGV2MTpwdw==; the assignment replaces any earlier Authorization value.
            var credentials = Convert.ToBase64String(Encoding.UTF8.GetBytes(settings.DeviceName + ":" + settings.DevicePassword));
            _httpClient.DefaultRequestHeaders.Authorization = new AuthenticationHeaderValue("Basic", credentials);
        }

        public async Task<IHttpResponseMessage> GetAsync(Uri uri)
        {
            // ConfigureAwait(false) lets the continuation run without the caller's synchronization
            // context, which matters when a caller blocks on the task.
            return new XamarinHttpResponseMessage(await _httpClient.GetAsync(uri).ConfigureAwait(false));
        }

        public async Task<IHttpResponseMessage> PostAsync(Uri uri, string contentType, byte[] contentBytes)
        {
            return new XamarinHttpResponseMessage(await _httpClient.PostAsync(uri, CreateContent(contentType, contentBytes)).ConfigureAwait(false));
        }

        public async Task<IHttpResponseMessage> PutAsync(Uri uri, string contentType, byte[] contentBytes)
        {
            return new XamarinHttpResponseMessage(await _httpClient.PutAsync(uri, CreateContent(contentType, contentBytes)).ConfigureAwait(false));
        }

        private static HttpContent CreateContent(string contentType, byte[] contentBytes)
        {
            var content = new ByteArrayContent(contentBytes);
            // Parse throws FormatException for an invalid type; application/json; charset=utf-8
            // yields a media type plus a charset.
            content.Headers.ContentType = MediaTypeHeaderValue.Parse(contentType);
            return content;
        }

        protected override void DisposeManagedResources()
        {
            DisposeAndNull(ref _httpClient);
            base.DisposeManagedResources();
        }
    }
}
