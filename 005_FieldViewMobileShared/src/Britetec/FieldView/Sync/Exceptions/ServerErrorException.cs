/*
 * Turns an HTTP error status and reason phrase into an exception that keeps the numeric StatusCode
 * and picks a LogLevel from it. 403 maps to InterventionError, 500 to Error, and any other code to
 * RetriableError.
 */
using FieldViewMobile.Shared.Enums;
using static System.Net.HttpStatusCode;

namespace Britetec.FieldView.Sync.Exceptions
{
	public class ServerErrorException : FieldViewSyncClientException
	{
		private const string ServerError = "Server Error.";

		public int StatusCode { get; }

		public ServerErrorException(int statusCode, string reasonPhrase) :
			base(BuildMessage(statusCode, reasonPhrase, string.Empty))
		{
			StatusCode = statusCode;
			LogLevel = GetLogLevel(statusCode);
		}

		public ServerErrorException(int statusCode, string reasonPhrase, string message) :
			base(BuildMessage(statusCode, reasonPhrase, message))
		{
			StatusCode = statusCode;
			LogLevel = GetLogLevel(statusCode);
		}

		/// <summary>
		/// For 404, "Not Found" and "gone" this gives "Server Error. Not Found (404). gone"; a null
		/// or empty message drops the trailing part.
		/// </summary>
		private static string BuildMessage(int statusCode, string reasonPhrase, string message)
		{
			var errorMessage = $"{ServerError} {reasonPhrase} ({statusCode})";
			if (!string.IsNullOrEmpty(message))
			{
				errorMessage += ". " + message;
			}

			return errorMessage;
		}

		private LogLevel GetLogLevel(int statusCode)
		{
			return statusCode switch
			{
				(int)Forbidden => LogLevel.InterventionError,
				(int)InternalServerError => LogLevel.Error,
				_ => LogLevel.RetriableError
			};
		}
	}
}
