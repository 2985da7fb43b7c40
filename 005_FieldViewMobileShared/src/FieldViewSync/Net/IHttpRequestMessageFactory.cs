using System;

namespace FieldViewSync.Net;

/// <summary>
/// Creates platform request messages; only GET and POST are offered.
/// </summary>
public interface IHttpRequestMessageFactory
{
	/// <summary>
	///     Factory method that creates a valid <see cref="IHttpRequestMessage" />
	/// </summary>
	IHttpRequestMessage Create(HttpMethod method, Uri uri);
}

/// <summary>
/// PutAsync on IHttpClient does not go through this enum, since it has no Put value.
/// </summary>
public enum HttpMethod
{
	Get,
	Post,
	POST = Post,
}
