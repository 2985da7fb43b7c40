/*
 * Holds the outcome of the last sync and stores it in a small line-based status file at the folder
 * structure's sync status path. WriteToFile writes a format version line, then the success flag,
 * numeric log level, invariant timestamp and message, one per line. ReadSyncStatus reads them back
 * in the same order, and FromFile wraps it with fallbacks for a missing or unreadable file.
 * GetStatusMessage turns the stored level and time into user-facing text. Each constructor
 * resolves IFolderStructure from DiContainer, so the container must be ready before any instance
 * is created.
 */
using System;
using System.Globalization;
using System.IO;
using FieldView.Sync;
using FieldViewMobile.Shared.Enums;
using FieldViewSync.Io;
using Directory = FieldViewSync.Io.Directory;
using File = FieldViewSync.Io.File;
using FileStream = FieldViewSync.Io.FileStream;
using Path = FieldViewSync.Io.Path;

namespace FieldViewSync.Client
{
	public class SyncStatus
	{
		public bool _success;
		public LogLevel _logLevel;
		public DateTime _dateTime;
		public string _message;
		private IFolderStructure _folderStructure;

		#region constructors

		/// <summary>
		/// The defaults describe a status that could not be read: failure, Fatal level, and
		/// DateTime's minimum value.
		/// </summary>
		public SyncStatus()
		{
			_success = false;
            _logLevel = LogLevel.Fatal;
			_dateTime = new DateTime();
			_message = "Error reading status";
			BindDependencies();
		}

        public SyncStatus(bool success, LogLevel logLevel, DateTime dateTime, string message)
		{
			_success = success;
			_logLevel = logLevel;
			_dateTime = dateTime;
			_message = message;
			BindDependencies();
		}

		private void BindDependencies()
		{
			_folderStructure = DiContainer.Resolve<IFolderStructure>();
		}

		#endregion

		public string GetStatusMessage()
		{
			string result = "Last Sync: ";

			// Only the first character of the culture's short date pattern is used. For example,
			// "M/d/yyyy" starts with "m" and "yyyy-MM-dd" with "y", while "dd.MM.yyyy" matches
			// neither.
			bool useYMDorderingForDatesInCode = CultureInfo.CurrentCulture.DateTimeFormat.ShortDatePattern.Substring(0, 1).ToLower() == "y";
			bool useMDorderingForDatesInCode = CultureInfo.CurrentCulture.DateTimeFormat.ShortDatePattern.Substring(0, 1).ToLower() == "m";

			//if we want the number to directly preceede the month, we use 'MM/dd' 
			//but if we need the month to directly preceeed the year, we use 'dd/MM'
			string monthDayYearFormat = " MM/dd ";
			string dayMonthYearFormat = " dd/MM ";
			string customDateFormat = "ddd";
			// With ShortTimePattern "h:mm tt", an "M/d/yyyy" culture gets "ddd MM/dd h:mm tt" and
			// a "dd.MM.yyyy" culture gets "ddd dd/MM h:mm tt". In .NET the "/" is replaced by the
			// culture's date separator.
			customDateFormat += (useYMDorderingForDatesInCode || useMDorderingForDatesInCode) ? monthDayYearFormat : dayMonthYearFormat;
			customDateFormat += CultureInfo.CurrentCulture.DateTimeFormat.ShortTimePattern;
			
			// Times read from the file have Unspecified kind, which ToLocalTime treats as UTC.
			string date = _dateTime.ToLocalTime().ToString(customDateFormat, CultureInfo.CurrentCulture);

            // The branches are tested in order, so a level passing the Fatal comparison never
            // reaches the Success one. Levels above Success read as success.
            if(_logLevel <= LogLevel.Fatal)
			{
				result += date + "\r\nwith errors. Please contact\r\nsupport";
			}
            else if (_logLevel <= LogLevel.Success)
			{
				result += date + "\r\nplease retry.";
			}
			else
			{
				result += date + "\r\nsuccess.";
			}

			return result;
		}

		public void WriteToFile()
		{
			string syncStatusFilePath = _folderStructure.GetSyncStatusFilePath();
            Directory.EnsureDirectoryExists(Path.GetDirectory(syncStatusFilePath));

			using (System.IO.Stream stream = FileStream.OpenCreate(syncStatusFilePath))
			{
				using (StreamWriter writer = new StreamWriter(stream))
				{
					// The field order here must match ReadSyncStatus line for line. The message
					// takes a single line, since it is read back with one ReadLine.
					WriteFileFormatVersion(writer);
					writer.WriteLine(_success ? "1" : "0");
					writer.WriteLine((int)_logLevel);
					// The timestamp is written in invariant culture with no offset, so it parses
					// the same way under any device culture.
					writer.WriteLine(_dateTime.ToString("yyyy-MM-dd HH:mm:ss", CultureInfo.InvariantCulture));
					writer.WriteLine(_message);
				}
			}
		}

		private static void WriteFileFormatVersion(StreamWriter writer)
		{
			writer.WriteLine(1);
		}

		public static SyncStatus FromFile()
		{
			IFolderStructure FolderStructure = DiContainer.Resolve<IFolderStructure>();
			SyncStatus SyncStatus = new SyncStatus();

			if (File.Exists(FolderStructure.GetSyncStatusFilePath()))
			{
				// A parse failure or a wrong version line keeps the default instance from the
				// constructor, which is Fatal and unsuccessful, with the exception text as its
				// message.
				try
				{
					using (System.IO.Stream stream = FileStream.OpenRead(FolderStructure.GetSyncStatusFilePath()))
					{
						using (StreamReader reader = new StreamReader(stream))
						{
							SyncStatus = ReadSyncStatus(reader);
						}
					}
				}
				catch (Exception ex)
				{
					SyncStatus._message = "Error:" + ex;
				}
			}
			else
			{
				// With no file yet, the status reads as an unsuccessful Error-level sync stamped
				// with the current UTC time and an empty message.
				SyncStatus._dateTime = DateTime.UtcNow;
                SyncStatus._logLevel = LogLevel.Error;
				SyncStatus._success = false;
                SyncStatus._message = string.Empty;
			}

			return SyncStatus;
		}

		private static SyncStatus ReadSyncStatus(StreamReader reader)
		{
			SyncStatus syncStatus = new SyncStatus();
			ReadFileFormatVersion(reader);

			string value = reader.ReadLine();
			syncStatus._success = value == "1";

			value = reader.ReadLine();
            syncStatus._logLevel = (LogLevel)Convert.ToInt32(value, CultureInfo.InvariantCulture);

			value = reader.ReadLine();
			// Must match the format in WriteToFile exactly. A malformed line throws here, and
			// FromFile catches it.
			syncStatus._dateTime = DateTime.ParseExact(value, "yyyy-MM-dd HH:mm:ss", CultureInfo.InvariantCulture);

			value = reader.ReadLine();
			syncStatus._message = value;

			return syncStatus;
		}

		private static void ReadFileFormatVersion(StreamReader reader)
		{
			string value = reader.ReadLine();
			// Only version "1" is accepted. Any other first line, including an empty file, fails
			// the whole read.
			if (value != "1")
			{
				throw new Exception("Status file incorrect version");
			}
		}
	}
}
