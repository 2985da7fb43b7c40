/*
 * Sets up the Android HTTP client. After the base setup it stores a client over a default
 * HttpClientHandler and sets the user agent. Disposal releases and nulls that client before the
 * base cleanup.
 */
using System.Net.Http;
using BRANELOR.Framework;

namespace FieldViewSync.Net
{
    public class AndroidHttpClient : XamarinHttpClient
    {
        public AndroidHttpClient()
        { }

        protected override void CreateHttpClient()
        {
           base.CreateHttpClient();
            var handler = new HttpClientHandler();
            // Replaces whatever the base call left in _httpClient, so the user agent is set only
            // after this assignment.
            _httpClient = new HttpClient(handler);

            SetUserAgentHeader();
        }

        protected override void DisposeManagedResources()
        {
            Disposable.DisposeAndNull(ref _httpClient);

            base.DisposeManagedResources();
        }
    }
}
