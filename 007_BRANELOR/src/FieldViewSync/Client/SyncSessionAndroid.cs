using System;
using System.Globalization;
using FieldViewSync.Client;
using static BRANELOR.Sync.Definitions;
using FieldView;
using FieldView.Sync;

namespace FieldViewSync.Client
{
	/// <summary>
	/// Exception encapsulating a sync cancel even if wrapped
	/// </summary>
	public class SyncCancelledException : Exception
	{
		public String Reason { get; private set; }
		public SyncCancelledException(String reason)
		{
			Reason = reason;
		}
		public override string Message => Reason;
	}

	public class SyncSession : ISyncSession
	{
		private string _sessionId;

		private SyncParameters _syncParameters;

		public SyncSession()
		{
			Reset();
		}

		public void Reset()
		{
			_syncParameters = new SyncParameters();
			SessionSecret = string.Empty;
		}

		public virtual string SessionId
		{
			get
			{
				// The id is created on first read and then kept. Reset does not clear it; only the
				// setter replaces it.
				return _sessionId ?? (_sessionId = CreateNewSessionID());
			}
			set { _sessionId = value; }
		}

		public SyncParameters Parameters
		{
			get
			{
				return _syncParameters;
			}
			set 
			{ 
				_syncParameters = value; 
			}
		}

		public string SessionSecret { get; set; }

		/// <summary>
		/// Returns a list of all databases marked for replace. This is for determining
		/// which elements the server will clean when the sync is done. 
		/// </summary>
		public string GetDatabasesMarkedForReplace()
		{
			var schemaNames = string.Join(";", Parameters.GetSyncParameterValues(SyncParameter.ReplaceSameID));
			var initialSyncTables = string.Join(";", Parameters.GetSyncParameterValues(SyncParameter.ReplaceAll));

			// The separator is added only when both lists are non-empty, so the result never
			// starts or ends with ";". Both empty gives an empty string.
			if (schemaNames.Length > 0 && initialSyncTables.Length > 0)
				schemaNames += ";";

			schemaNames += initialSyncTables;

			return schemaNames;
		}

		private string CreateNewSessionID()
		{
			// The id is the device name, "$", then a 14-digit UTC stamp in invariant culture. Two
			// ids made in the same second are equal.
			return DiContainer.Resolve<IFieldViewSettings>().DeviceName + "$" + DateTime.UtcNow.ToString("yyyyMMddHHmmss", CultureInfo.InvariantCulture);
		}
	}
}
