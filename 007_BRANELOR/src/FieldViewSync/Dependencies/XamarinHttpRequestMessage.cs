/*
 * Adapts the sync layer's own request-message interface to System.Net.Http.HttpRequestMessage. The
 * wrapped message is created in the constructor, and the header and content methods fill it in.
 * GetPlatformHttpRequestMessage exposes it as an object so the HTTP client layer can send it.
 * Disposal disposes the wrapped message and sets the field to null, so every method on a disposed
 * instance fails.
 */
using BRANELOR.Framework;
using NetHttp = System.Net.Http;
using System.Net.Http;
using System.Text;
using Newtonsoft.Json;
using Hm = FieldViewSync.Net;
using HttpMethod = FieldViewSync.Net.HttpMethod;

namespace FieldViewSync.Dependencies
{
    public class XamarinHttpRequestMessage : Disposable, Hm.IHttpRequestMessage
    {
        private HttpRequestMessage _httpRequestMessage;

        public XamarinHttpRequestMessage(HttpMethod httpMethod, System.Uri uri)
        {
            // An unsupported method throws during construction, so no instance exists for it.
            _httpRequestMessage = new NetHttp.HttpRequestMessage(TranslateHttpMethod(httpMethod), uri);
        }

        protected override void DisposeManagedResources()
        {
            Disposable.DisposeAndNull(ref _httpRequestMessage);
            base.DisposeManagedResources();
        }

        /// <summary>
        /// Only Get and Post are mapped. Every other value throws NotSupportedException.
        /// </summary>
        private NetHttp.HttpMethod TranslateHttpMethod(HttpMethod httpMethod)
        {
            switch (httpMethod)
            {
                case HttpMethod.Get:
                    return NetHttp.HttpMethod.Get;

                case HttpMethod.Post:
                    return NetHttp.HttpMethod.Post;

                default:
                    throw new System.NotSupportedException();
            }
        }

        public void AddHeader(string headerName, string headerValue)
        {
            // This uses the request headers, not the content headers, so content headers such as
            // Content-Type cannot be added here.
            _httpRequestMessage.Headers.Add(headerName, headerValue);
        }

        /// <summary>
        /// Binary content is always labelled with the octet-stream MIME type from Constants,
        /// replacing any content set earlier.
        /// </summary>
        public void SetContent(byte[] bytes)
        {
            _httpRequestMessage.Content = new ByteArrayContent(bytes);
            _httpRequestMessage.Content.Headers.ContentType =
                        NetHttp.Headers.MediaTypeHeaderValue.Parse(Constants.MimeType.ApplicationOctetStream);
        }

        public object GetPlatformHttpRequestMessage()
        {
            return _httpRequestMessage;
        }

        public void SetContent(string value)
        {
            // This uses StringContent's defaults, which are UTF-8 and text/plain.
            _httpRequestMessage.Content = new StringContent(value);
        }

        /// <summary>
        /// The object is serialized with Newtonsoft.Json default settings and sent as UTF-8
        /// application/json.
        /// </summary>
        public void SetJsonContent(object objectToBeSerialized)
        {
            _httpRequestMessage.Content = new StringContent(
                            JsonConvert.SerializeObject(objectToBeSerialized), 
                            Encoding.UTF8, 
                            "application/json");
        }
    }
}
