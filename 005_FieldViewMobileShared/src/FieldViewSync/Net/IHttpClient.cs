using System;
using System.Threading.Tasks;

namespace FieldViewSync.Net;

/// <summary>
///     Represents an http client.
///     This interface needs to be implemented once per platform.
/// </summary>
public interface IHttpClient : IDisposable
{
	/// <summary>
	///     Sends <see cref="IHttpRequestMessage" /> and returns an <see cref="IHttpResponseMessage" />.
	/// </summary>
	IHttpResponseMessage SendRequest(IHttpRequestMessage httpRequestMessage);

	/// <summary>
	///     Adds a request header that should be sent with any subsequent requests made by this <see cref="IHttpClient" />
	/// </summary>
	void AddDefaultRequestHeader(string name, string value);

	/// <summary>
	///     Adds an HTTP authorization header containing the device username and password credentials to the client instance
	/// </summary>
	void AppendDeviceAuthorizationHeader();

	/// <summary>
	///     Sends a GET request with no content, and the specified Uri.
	/// </summary>
	/// <returns>
	///     A task that represents the asynchronous send operation. The task result contains the <see cref="IHttpResponseMessage" />.
	/// </returns>
	Task<IHttpResponseMessage> GetAsync(Uri uri);

	/// <summary>
	///     Sends a POST request with the specified contents to the supplied Uri.
	/// </summary>
	/// <param name="uri">Uri for the HTTP resource.</param>
	/// <param name="contentType">Name of the content type, e.g. "sync-request".</param>
	/// <param name="contentBytes">The content body of the request.</param>
	/// <returns>
	///     A task that represents the asynchronous send operation. The task result contains the <see cref="IHttpResponseMessage" />.
	/// </returns>
	Task<IHttpResponseMessage> PostAsync(Uri uri, string contentType, byte[] contentBytes);

	/// <summary>
	///     Sends a PUT request with the specified contents to the supplied Uri.
	/// </summary>
	/// <param name="uri">Uri for the HTTP resource.</param>
	/// <param name="contentBytes">The content body of the request.</param>
	/// <returns>
	///     A task that represents the asynchronous send operation. The task result contains the <see cref="IHttpResponseMessage" />.
	/// </returns>
	Task<IHttpResponseMessage> PutAsync(Uri uri, string contentType, byte[] contentBytes);
}
