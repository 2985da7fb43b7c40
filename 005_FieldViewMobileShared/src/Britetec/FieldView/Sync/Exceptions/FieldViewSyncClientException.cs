/*
 * Base for the sync client's exceptions. It carries a LogLevel that defaults to
 * LogLevel.Exception, and subclasses overwrite it in their own constructors.
 */
using FieldViewMobile.Shared.Enums;

namespace Britetec.FieldView.Sync.Exceptions
{
	public abstract class FieldViewSyncClientException : Exception
	{
		public LogLevel LogLevel { get; protected set; }

		protected FieldViewSyncClientException(string message, Exception exception) : base(message, exception)
		{
			LogLevel = LogLevel.Exception;
		}

		protected FieldViewSyncClientException(string message) : base(message)
		{
			LogLevel = LogLevel.Exception;
		}
	}
}
