using System;

namespace FieldViewSync.Net;

/// <summary>
///     Wraps an HTTP request that is to be sent to a URI.
/// </summary>
public interface IHttpRequestMessage : IDisposable
{
	/// <summary>
	///     Add a named value to the request header.
	/// </summary>
	/// <param name="headerName">The header name.</param>
	/// <param name="headerValue">The header value.</param>
	void AddHeader(string headerName, string headerValue);

	/// <summary>
	///     Sets the content of the request message.
	/// </summary>
	void SetContent(byte[] bytes);

	/// <summary>
	///     Gets the platform specific http request message
	/// </summary>
	object GetPlatformHttpRequestMessage();

	/// <summary>
	///     Sets the content of the request message.
	/// </summary>
	/// <param name="value">The content to be sent in the request.</param>
	void SetContent(string value);

	/// <summary>
	///     Sets the request message content as a json string by serializing the specified object that is passed in.
	/// </summary>
	void SetJsonContent(object objectToBeSerialized);
}
