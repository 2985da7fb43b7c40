/*
 * Reports a disk space problem with a message prefixed "Disk Space Error: ", and replaces the base
 * default LogLevel with InterventionError.
 */
using FieldViewMobile.Shared.Enums;

namespace Britetec.FieldView.Sync.Exceptions
{
	public class FieldViewSyncClientDiskSpaceException : FieldViewSyncClientException
	{
		private const string CommunicationError = "Disk Space Error";

		public FieldViewSyncClientDiskSpaceException(string message) : base(BuildMessage(message))
		{
			LogLevel = LogLevel.InterventionError;
		}

		private static string BuildMessage(string message)
		{
			return CommunicationError + ": " + message;
		}
	}
}
