/*
 * Wraps a failure to reach the server in an exception whose LogLevel is RetriableError and whose
 * message starts "Communication Error.". The rest of the message is either the caller's trimmed
 * text or the messages from the whole inner-exception chain.
 */
using FieldViewMobile.Shared.Enums;

namespace Britetec.FieldView.Sync.Exceptions
{
	public class CommunicationErrorException : FieldViewSyncClientException
	{
		private const string CommunicationError = "Communication Error.";

		public CommunicationErrorException(Exception exception) : base(BuildMessage(exception), exception)
		{
			LogLevel = LogLevel.RetriableError;
		}

		public CommunicationErrorException(string message, Exception exception) : base(BuildMessage(message), exception)
		{
			LogLevel = LogLevel.RetriableError;
		}

		private static string BuildMessage(Exception exception)
		{
			return CommunicationError + " " + Messages(exception);
		}

		private static string BuildMessage(string message)
		{
			return CommunicationError + " " + message.Trim();
		}

		/// <summary>
		/// Walks the InnerException chain recursively, outer message first. An outer "A" wrapping
		/// "B" gives "A B", and a null exception gives null.
		/// </summary>
		private static string Messages(Exception exception)
		{
			if (exception == null)
			{
				return null;
			}

			var innerMessages = Messages(exception.InnerException);
			var messages = exception.Message;
			if (innerMessages != null)
			{
				messages = messages + " " + innerMessages;
			}

			return messages;
		}
	}
}
