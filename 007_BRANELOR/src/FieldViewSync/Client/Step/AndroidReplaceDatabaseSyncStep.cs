/*
 * Swaps a device database file for a newly delivered copy, then opens the copy to check it and
 * apply table patches. The close, closed-check and open hooks do nothing here, and the closed
 * check always reports true. ReplaceDatabaseIfSourceExists gets the source path from
 * GetSourceFilePath using the current session id. When that file exists, it deletes the current
 * destination with retries, moves the source into place, clears deep zooms through the base helper
 * and calls ApplyPatches. When the file is absent it logs a warning and returns false, leaving the
 * destination untouched.
 */
using System;
using System.Diagnostics;
using System.IO;
using BRANELOR.Data;
using BRANELOR.Framework;
using BRANELOR.Sync;
using static BRANELOR.Sync.Definitions;

namespace FieldViewSync.Client.Step
{
    public class AndroidReplaceDatabaseSyncStep : ReplaceDatabaseSyncStep
    {
        /// <summary>
        /// Counts every try, the first included, so up to nine failed deletes are logged with a
        /// one-second sleep after each before the tenth failure escapes the filter.
        /// </summary>
        private const int DeleteAttempts = 10;

        protected override void CloseDatabase()
        {
        }

        /// <summary>
        /// Returns true unconditionally, matching the empty CloseDatabase and OpenDatabase
        /// overrides.
        /// </summary>
        protected override bool CheckDatabaseIsClosed()
        {
            return true;
        }

        protected override void OpenDatabase()
        {
        }

        protected override bool ReplaceDatabaseIfSourceExists(string destinationFileName)
        {
            bool success = false;
            var sourceFilePath = string.Empty;
            var destinationFilePath = FolderStructure.GetDatabaseFolder() + "/" + destinationFileName;
            string sessionId = FieldView.Sync.DiContainer.Resolve<FieldViewSync.Client.ISyncSession>().SessionId;
            if (sourceFilePath == string.Empty)
            {
                // Only the path built from the destination name and the session id is tried; if no
                // file is there, sourceFilePath stays empty and the replace branch is skipped.
                string newFile = GetSourceFilePath(destinationFileName, sessionId);
                if (System.IO.File.Exists(newFile))
                {
                    sourceFilePath = newFile;
                }
            }
            if (sourceFilePath != string.Empty)
            {
                Logger.Log(FieldViewMobile.Shared.Enums.LogLevel.Verbose, "ReplaceDatabase:Start:" + destinationFileName);
                // Retries the delete of the old database a second apart; the last failure fails
                // the step.
                if (System.IO.File.Exists(sourceFilePath))
                {
                    bool tryAgain = true;
                    // attempt climbs on each pass so the when filter can see how many tries are
                    // used up; tryAgain stops the loop at the first delete that does not throw.
                    for (int attempt = 1; tryAgain; attempt++)
                    {
                        try
                        {
                            FieldViewSync.Io.File.Delete(destinationFilePath);
                            tryAgain = false;
                        }
                        catch (Exception ex) when (attempt < DeleteAttempts)
                        {
                            Logger.Log(FieldViewMobile.Shared.Enums.LogLevel.Info, "Unable to delete old database:" + ex.Message);
                            FieldView.Sync.DiContainer.Resolve<FieldViewSync.Client.IPlatform>().Sleep(1000);
                        }
                    }
                }
                // System.IO.File.Move throws if the destination still exists, which is why the
                // delete above has to succeed first.
                System.IO.File.Move(sourceFilePath, destinationFilePath);
                Logger.Log(FieldViewMobile.Shared.Enums.LogLevel.Verbose, "ReplaceDatabase:Success:" + destinationFileName);

                // Both calls need the new file already in place, because ApplyPatches opens the
                // file at the destination path.
                RemoveDeepZoomsIfMainDatabaseReplaced(destinationFileName);
                ApplyPatches(destinationFilePath);

                success = true;
            }

            if (success == false)
            {
                Logger.Log(FieldViewMobile.Shared.Enums.LogLevel.Warning, "Unable to replace database file " + destinationFileName);
            }

            return success;
        }

        static void ApplyPatches(string destinationFilePath)
        {
            string databaseName = FieldViewSync.Io.Path.GetFileName(destinationFilePath);
            // The size is read before the connection opens, so the timing log reports the size of
            // the file as moved, before any patch runs.
            long length = new FileInfo(destinationFilePath).Length;

            Stopwatch stopWatch = new Stopwatch();
            Logger.Log(FieldViewMobile.Shared.Enums.LogLevel.Verbose, "ReplaceDatabase:OpenDB:Start:" + databaseName);
            stopWatch.Start();
            using (DBConnection connection = new DBConnectionSQLite(FieldView.Sync.DiContainer.Resolve<FieldViewSync.Client.IPlatform>().GetDeviceDatabaseConnectionString(destinationFilePath)))
            {
                // If this query throws, the exception leaves the using block, so patches are not
                // applied and the method does not return normally.
                TestDatabaseOpens(connection);
                TableDefinitionDeviceObretia.ApplyPatches(connection, DbEngineType.SQLite);
            }
            Logger.Log(FieldViewMobile.Shared.Enums.LogLevel.Verbose, "ReplaceDatabase:OpenDB:End:" + databaseName + ":" + BRANELOR.Framework.Diagnostics.GetPerformanceString(length, stopWatch.ElapsedMilliseconds));
        }

        private static void TestDatabaseOpens(DBConnection connection)
        {
            connection.ExecuteScalar("SELECT 1 as One");
        }
    }
}
