/*
 * Abstract base for merging a downloaded database into the main connection. Subclasses implement
 * Run and supply the source connection. The base lists the tbl_SND_% tables, maps each one to a
 * destination table name, and forwards progress to an optional delegate.
 */
using System.Collections.Generic;
using BRANELOR.Data;

namespace BRANELOR.Sync
{
	public abstract class Merge
	{
		public delegate void SyncErrorDelegate(
			Definitions.SyncState state,
			string tableName,
			string primaryKey,
			string action,
			string additionalInfo);

		protected DBConnection _mainConnection;
		protected Definitions.ProgressPercentDelegate _progressDelegate;

		public Merge(DBConnection mainConnection)
		{
			_mainConnection = mainConnection;
		}

		public abstract Definitions.Success Run(string sourceFileSpec);

		protected abstract DBConnection GetSourceConnection();

		protected virtual List<string> GetDownloadTableNames()
		{
			return GetSourceConnection().GetTables("tbl_SND_%");
		}

		protected virtual DBConnection GetDestinationConnection()
		{
			return _mainConnection;
		}

		public void SetProgressDelegate(Definitions.ProgressPercentDelegate progressDelegate)
		{
			_progressDelegate = progressDelegate;
		}

		protected void SetProgress(string progress, int percentA, int percentB)
		{
			// With no delegate set, progress reports are silently dropped.
			if (_progressDelegate != null)
			{
				_progressDelegate(progress, percentA, percentB);
			}
		}

		/// <summary>
		/// Drops the first eight characters and everything from the last underscore on. For
		/// example, in "tbl_SND_Task_1" the last underscore is at 12, so Substring(8, 4) gives
		/// "Task". A name with no underscore after index 8 gives a negative length and throws.
		/// </summary>
		protected string GetDestinationTableNameFromDownloadTableName(string downloadTableName)
		{
			var pos = downloadTableName.LastIndexOf("_", System.StringComparison.OrdinalIgnoreCase);

			return downloadTableName.Substring(8, pos - 8);
		}
	}
}
