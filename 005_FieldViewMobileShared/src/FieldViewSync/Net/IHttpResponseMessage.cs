using System;
using System.IO;
using System.Threading.Tasks;

namespace FieldViewSync.Net;

/// <summary>
///     Represents an HTTP response message.
/// </summary>
public interface IHttpResponseMessage : IDisposable
{
	/// <summary>
	///     Gets the status code for this response message.
	/// </summary>
	int StatusCode { get; }

	/// <summary>
	///     Gets a value indicating if the HTTP response was successful.
	/// </summary>
	bool IsSuccessStatusCode { get; }

	/// <summary>
	/// Text form of the status code, alongside the numeric StatusCode.
	/// </summary>
	string StatusCodeString { get; }

	/// <summary>
	///     Gets the reason phrase for this response message.
	/// </summary>
	string ReasonPhrase { get; }

	/// <summary>
	///     Gets the response message content.
	/// </summary>
	/// <returns>The response message content.</returns>
	Stream GetContentStream();

	/// <summary>
	///     Gets the response message header value.
	/// </summary>
	/// <param name="key">The key to the header value to be retrieved.</param>
	/// <returns>The header value.</returns>
	string GetHeader(string key);

	/// <summary>
	///     Gets the response message content.
	/// </summary>
	/// <returns>The response message content.</returns>
	string ReadAsString();

	/// <summary>
	///     Asynchronously reads the response message body as a byte array.
	/// </summary>
	/// <returns>The response message content retrieved as a byte array.</returns>
	Task<byte[]> ReadContentAsByteArrayAsync();

	/// <summary>
	///     Asynchronously reads the response message body as a string.
	/// </summary>
	/// <returns>The response message content retrieved as a string.</returns>
	Task<string> ReadContentAsStringAsync();
}
