/*
 * Hands out sqlite-net async connections to the main database and to the form-template blob
 * database, resolving each file path once from the folder-structure service and caching it in a
 * static field. The main connection is gated by an offline flag: while it is set,
 * GetAsyncConnection returns null instead of a connection, so callers must check for null.
 * TakeDatabaseOffline and BringDatabaseOnline flip that flag, and taking it offline also resets
 * the connection pool.
 */
namespace FieldViewMobile.Shared.Data
{
	using SQLite;
	using Interfaces;
	using Droid.Utils;

	public static class Database
	{
		private static readonly object InitializeMutex = new object();
		private static readonly object DatabaseOfflineMutex = new object();

		private static string _databaseFilePath;
		private static string _formTemplateBlobDatabaseFilePath;

		private static bool _databaseOffline = false;

		public static bool DatabaseOffline
		{
			get
			{
				return _databaseOffline;
			}
		}

		public static SQLiteAsyncConnection GetAsyncConnection()
		{
			SQLiteAsyncConnection connection = null;
			// The path is checked again inside the lock so only one thread resolves it; the
			// offline flag is seeded from the upload-session check only on this first call, when
			// no path is cached yet.
			if (_databaseFilePath == null)
			{
				lock (InitializeMutex)
				{
					_databaseOffline = SupportToolsUtil.IsUploadSessionActive();

					if (_databaseFilePath == null)
					{
						_databaseFilePath = SharedContainer.Container.Resolve<IFieldViewFolderStructure>().GetDatabaseFilePath();
					}
				}
			}

			bool databaseOffline;
			lock (DatabaseOfflineMutex)
			{
				databaseOffline = _databaseOffline;
			}

			if (!databaseOffline)
			{
				connection = new SQLiteAsyncConnection(_databaseFilePath,
					SQLiteOpenFlags.ReadWrite,
					storeDateTimeAsTicks: true); 
			}
			
			return connection;
		}

		public static SQLiteAsyncConnection GetFormTemplateBlobAsyncConnection()
		{
			if (_formTemplateBlobDatabaseFilePath == null)
			{
				lock (InitializeMutex)
				{
					if (_formTemplateBlobDatabaseFilePath == null)
					{
						_formTemplateBlobDatabaseFilePath = SharedContainer.Container.Resolve<IFieldViewFolderStructure>().GetFormTemplateBlobDatabaseFilePath();
					}
				}
			}

			return new SQLiteAsyncConnection(_formTemplateBlobDatabaseFilePath,
				SQLiteOpenFlags.ReadWrite,
				storeDateTimeAsTicks: true);
		}

		public static void ResetConnection()
		{
			SQLiteAsyncConnection.ResetPool();
		}

		public static void TakeDatabaseOffline()
		{
			lock (DatabaseOfflineMutex)
			{
				_databaseOffline = true;
			}
			
			// The flag is set before the pool is reset, so once the path is cached a later caller
			// gets null rather than a connection that reopens the file.
			ResetConnection();
		}

		public static void BringDatabaseOnline()
		{
			lock (DatabaseOfflineMutex)
			{
				_databaseOffline = false;
			}
		}
		
	}
}
