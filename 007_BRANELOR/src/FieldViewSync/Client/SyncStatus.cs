/*
 * Records the outcome of the last sync, persists it to a small versioned text file and turns it
 * into a message for the user. WriteToFile and ReadSyncStatus must agree on the line order:
 * version 1, success as 1 or 0, numeric log level, invariant timestamp, then message. FromFile
 * returns a default error status when reading fails, and a fresh WarningHigh status when no file
 * exists.
 */
using System;
using System.Globalization;
using System.IO;
using FieldView.Sync;
using FieldViewSync.Io;
using FieldViewMobile.Shared.Enums;

namespace FieldViewSync.Client
{
    public class SyncStatus
    {
        public bool _success;
        public LogLevel _logLevel;
        public DateTime _dateTime;
        public string _message;
        private IFolderStructure _folderStructure;

        /// <summary>
        /// These defaults describe a status that could not be read; FromFile returns them, with the
        /// exception text as message, when parsing fails.
        /// </summary>
        public SyncStatus()
        {
            _success = false;
            _logLevel = LogLevel.BadDevice;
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

        public string GetStatusMessage()
        {
            var result = "Last Sync: ";

            // Determine date format from the current culture
            bool culture_Year = CultureInfo.CurrentCulture.DateTimeFormat.ShortDatePattern.Substring(0, 1).ToLower() == "y";
            bool culture_Month = CultureInfo.CurrentCulture.DateTimeFormat.ShortDatePattern.Substring(0, 1).ToLower() == "m";
            string dateYear = " MM/dd ";  // default to English
            string dateDay = " dd/MM ";
            string dateFormat = "ddd";
            dateFormat += culture_Year || culture_Month ? dateYear : dateDay;
            dateFormat += CultureInfo.CurrentCulture.DateTimeFormat.ShortTimePattern;

            // A timestamp read back by ParseExact has unspecified kind, which ToLocalTime treats
            // as UTC, matching the UtcNow used when no file exists.
            var date = _dateTime.ToLocalTime().ToString(dateFormat, CultureInfo.CurrentCulture);

            // The branches rely on the numeric order of LogLevel. A level at or below BadDevice
            // reports errors, a level above that up to Debug asks for a retry, and anything higher
            // is success.
            if (_logLevel <= LogLevel.BadDevice)
            {
                result += date + "\r\nwith errors. Please contact\r\nsupport";
            }
            else if (_logLevel <= LogLevel.Debug)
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
            var path = _folderStructure.GetSyncStatusFilePath();
            FieldViewSync.Io.Directory.EnsureDirectoryExists(FieldViewSync.Io.Path.GetDirectory(path));
            using (Stream strm = FieldViewSync.Io.FileStream.OpenCreate(path))
            {
                using (var sw = new StreamWriter(strm))
                {
                    WriteFileFormatVersion(sw);
                    sw.WriteLine(_success ? "1" : "0");
                    sw.WriteLine((int)_logLevel);
                    sw.WriteLine(_dateTime.ToString("yyyy-MM-dd HH:mm:ss", CultureInfo.InvariantCulture));
                    // The message is written on one line; if it holds line breaks, only its first
                    // line is read back.
                    sw.WriteLine(_message);
                }
            }
        }
        
        private static void WriteFileFormatVersion(StreamWriter writer)
        {
            writer.WriteLine(1);
        }

        public static SyncStatus FromFile()
        {
            var folderStructure = DiContainer.Resolve<IFolderStructure>();
            SyncStatus result = new SyncStatus();

            if (FieldViewSync.Io.File.Exists(folderStructure.GetSyncStatusFilePath()))
            {
                try
                {
                    using (Stream strm = FieldViewSync.Io.FileStream.OpenRead(folderStructure.GetSyncStatusFilePath()))
                    using (StreamReader sr = new StreamReader(strm))
                    {
                        result = ReadSyncStatus(sr);
                    }
                }
                catch (Exception ex)
                {
                    // result is still the default instance here, because ReadSyncStatus threw
                    // before it could assign, so the status keeps BadDevice and failure.
                    result._message = "Error:" + ex;
                }
                return result;
            }
            
            result._dateTime = DateTime.UtcNow;
            result._logLevel = LogLevel.WarningHigh;
            result._success = false;
            result._message = string.Empty;
            return result;
        }

        private static SyncStatus ReadSyncStatus(StreamReader reader)
        {
            SyncStatus status = new SyncStatus();
            ReadFileFormatVersion(reader);
            string line = reader.ReadLine();
            status._success = line == "1";
            line = reader.ReadLine();
            status._logLevel = (LogLevel)Convert.ToInt32(line, CultureInfo.InvariantCulture);
            line = reader.ReadLine();
            status._dateTime = DateTime.ParseExact(line, "yyyy-MM-dd HH:mm:ss", CultureInfo.InvariantCulture);
            line = reader.ReadLine();
            status._message = line;
            return status;
        }

        private static void ReadFileFormatVersion(StreamReader reader)
        {
            var version = reader.ReadLine();
            // Any version other than 1, including a missing line, throws; FromFile catches the
            // exception.
            if (version != "1")
            {
                throw new Exception("Status file incorrect version"); 
            }
        }
    }
}
