/*
 * Wraps a System.Net.Http response behind IHttpResponseMessage and owns it, disposing it along
 * with this object. Status members read straight through to the wrapped response. The synchronous
 * readers block on the async HttpContent calls, while the async wrappers await them.
 */
using System;
using System.IO;
using System.Linq;
using System.Net.Http;
using System.Threading.Tasks;
using BRANELOR.Framework;

namespace FieldViewSync.Net
{
    public class XamarinHttpResponseMessage : Disposable, IHttpResponseMessage
    {
        /// <summary>
        /// Set once by the constructor and nulled on disposal, so no member can be used after
        /// Dispose.
        /// </summary>
        HttpResponseMessage _httpResponseMessage;

        public XamarinHttpResponseMessage(HttpResponseMessage httpResponseMessage)
        {
            _httpResponseMessage = httpResponseMessage;
        }

        protected override void DisposeManagedResources()
        {
            Disposable.DisposeAndNull(ref _httpResponseMessage);

            base.DisposeManagedResources();
        }

        #region IHttpResponseMessage Members

        /// <summary>
        /// The cast gives the numeric code, so NotFound becomes 404. StatusCodeString gives the
        /// enum name "NotFound" instead, or just digits for a code with no named value.
        /// </summary>
        public int StatusCode => (int)_httpResponseMessage.StatusCode;
        public bool IsSuccessStatusCode => _httpResponseMessage.IsSuccessStatusCode;
        public string StatusCodeString => _httpResponseMessage.StatusCode.ToString();
        public string ReasonPhrase => _httpResponseMessage.ReasonPhrase;

        /// <summary>
        /// reads stream from http
        /// </summary>
        public Stream GetContentStream()
        {
            // Blocks the caller until the stream is ready. GetResult rethrows the original
            // exception rather than an AggregateException.
            return _httpResponseMessage.Content.ReadAsStreamAsync().GetAwaiter().GetResult();
        }

        /// <summary>
        /// reads the first string associated with a key into memory
        /// </summary>
        public string GetHeader(string key)
        {
            // Searches response headers only, not content headers such as Content-Type, so those
            // come back null like a missing key.
            return _httpResponseMessage.Headers.TryGetValues(key, out var values) ? values.FirstOrDefault() : null;
        }

        /// <summary>
        /// reads string from http
        /// </summary>
        public string ReadAsString()
        {
            // Buffers the whole body and blocks until it is read.
            return _httpResponseMessage.Content.ReadAsStringAsync().GetAwaiter().GetResult();
        }

        #endregion
        #region Async Wrappers

        public async Task<byte[]> ReadContentAsByteArrayAsync()
        {
            //this is calling HttpContent not HttpResponseMessage
            return await _httpResponseMessage.Content.ReadAsByteArrayAsync();
        }

        public async Task<string> ReadContentAsStringAsync()
        {
            return await _httpResponseMessage.Content.ReadAsStringAsync();
        }

        #endregion
    }
}
