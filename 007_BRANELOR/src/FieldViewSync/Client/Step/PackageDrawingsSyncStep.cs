/*
 * Aligns the project's deep zoom drawings on disk with the ones the device database marks as
 * needed. Execute opens the database, reads the project id and ensures the project's deep zoom
 * folder exists. It collects GUIDs from existing .deepzoom.zip files and subfolders, reads the
 * distinct required DeepZoomURI values, and deletes any existing entry that is not required. Only
 * if every deletion succeeded does it ask a server job for the missing ones, and the job's result
 * becomes the next state. When nothing is missing it moves to DownloadingDrawings. When a deletion
 * fails the state is not switched.
 */
using System;
using System.Data.Common;
using System.Collections.Generic;
using System.Linq;
using BRANELOR.Data;
using BRANELOR.Framework;
using static BRANELOR.Sync.Definitions;
using FieldViewSync;
using FieldViewSync.Io;
using System.Globalization;

namespace FieldViewSync.Client.Step
{
    public class PackageDrawingsSyncStep : SyncStep, IPackageDrawingsSyncStep
    {
        /// <summary>
        /// Length of a GUID in its hyphenated text form; names shorter than this make Substring
        /// throw.
        /// </summary>
        private const Int32 GuidLength = 36;
        private const BRANELOR.Sync.Definitions.SyncState DownloadingDrawings = SyncState.DownloadingDrawings_23;

        /// <summary>
        /// Opened in Initialize rather than BindDependencies, and disposed in
        /// DisposeManagedResources.
        /// </summary>
        private DBConnection _connection;
        private int _projectId;
        private IFolderStructure _folderStructure;

        public override BRANELOR.Sync.ISyncStep BindDependencies()
        {
            _folderStructure = FieldView.Sync.DiContainer.Resolve<IFolderStructure>();
            return this;
        }

        public override BRANELOR.Sync.ISyncStep Execute()
        {
            Initialize();
            // A GUID present both as a zip and as a folder appears twice in this list.
            var existingDeepZooms = GetExistingDeepZoomGuids();
            var requiredDeepZooms = GetRequiredDeepZooms();
            var removalSucceeded = RemoveUnwantedDeepZooms(requiredDeepZooms, existingDeepZooms.ToArray());
            
            if (removalSucceeded)
            {
                var requestList = BuildDeepZoomRequestList(requiredDeepZooms, existingDeepZooms);
                if (requestList.IsNotEmpty)
                {
                    var job = FieldView.Sync.DiContainer.Resolve<FieldViewSync.Client.IServerJob>().SetParameters(requestList);
                    SwitchState(job.Execute());
                }
                else
                {
                    SwitchState(DownloadingDrawings);
                }
            }

            return this;
        }

        void Initialize()
        {
            _connection = new DBConnectionSQLite(FieldView.Sync.DiContainer.Resolve<FieldViewSync.Client.IPlatform>()
                .GetDeviceDatabaseConnectionString(_folderStructure.GetObretiaDatabasePath()));
            // ExecuteScalar takes ProjectID from the first row of the device table.
            _projectId = Convert.ToInt32(_connection.ExecuteScalar("SELECT ProjectID FROM tbl_DVC_Device"), CultureInfo.InvariantCulture);
            Directory.EnsureDirectoryExists(_folderStructure.GetDeepZoomFolder(_projectId));
        }

        List<String> GetExistingDeepZoomGuids()
        {
            var existingDeepZooms = new List<String>(GetExistingDeepZoomFileGuids());
            existingDeepZooms.AddRange(GetExistingDeepZoomFolderGuids());
            return existingDeepZooms;
        }

        IEnumerable<String> GetExistingDeepZoomFileGuids()
        {
            // For a file named with a GUID followed by .deepzoom.zip, the first 36 characters give
            // the GUID.
            var existingDeepFileNames = Directory.GetFiles(_folderStructure.GetDeepZoomFolder(_projectId), "*.deepzoom.zip");
            return GetGuidsFromFileNames(existingDeepFileNames);
        }

        static IEnumerable<String> GetGuidsFromFileNames(IEnumerable<String> existingDeepFileNames)
        {
            return existingDeepFileNames.Select(
                existingDeepZoom => Path.GetFileName(existingDeepZoom).Substring(0, GuidLength));
        }

        IEnumerable<String> GetExistingDeepZoomFolderGuids()
        {
            var existingDeepFolders = Directory.GetDirectories(_folderStructure.GetDeepZoomFolder(_projectId));
            return GetGuidsFromFoldersNames(existingDeepFolders);
        }

        IEnumerable<String> GetGuidsFromFoldersNames(String[] folders)
        {
            return folders.Select(existingDeepZoom => Path.GetFileName(existingDeepZoom).Substring(0, GuidLength));
        }

        List<String> GetRequiredDeepZooms()
        {
            var requiredDeepZooms = new List<string>();
            // The WHERE test on E.DrawingOnDevice drops image rows with no matching element, and
            // DISTINCT removes URIs shared by several elements.
            using (DbDataReader reader = _connection.ExecuteQueryGetDataReader(@"
                SELECT
                DISTINCT
                EI.DeepZoomURI
                FROM tbl_GEO_ElementImage 
                EI LEFT JOIN tbL_GEO_Element E ON E.ElementImageID = EI.ElementImageID
                WHERE EI.DeepZoomURI IS NOT NULL
                AND E.DrawingOnDevice = 1
                ORDER BY EI.DeepZoomURI"))
            {
                int ordDeepZoomURI = reader.GetOrdinal("DeepZoomURI");
                while (reader.Read())
                {
                    requiredDeepZooms.Add(reader.GetString(ordDeepZoomURI));
                }
            }
            return requiredDeepZooms;
        }

        bool RemoveUnwantedDeepZooms(List<String> requiredDeepZooms, string[] existingDeepZooms)
        {
            bool success = true;

            foreach (var existingDeepZoom in existingDeepZooms)
            {
                CancelSync.Check();
                // List.Contains uses exact, case-sensitive string equality between on-disk names
                // and the stored URIs.
                if (!requiredDeepZooms.Contains(existingDeepZoom))
                {
                    Logger.Log(FieldViewMobile.Shared.Enums.LogLevel.Verbose, 
                        string.Format(CultureInfo.InvariantCulture, "Delete DeepZoom {0}", existingDeepZoom));
                    // Both removals are attempted for each unwanted entry, and the loop carries on
                    // after a failure; any failure makes the whole result false.
                    CheckSuccess(ref success, RemoveDeepZoomFolderIfExists(existingDeepZoom));
                    CheckSuccess(ref success, RemoveDeepZoomFileIfExists(existingDeepZoom));
                }
            }

            return success;
        }

        bool RemoveDeepZoomFileIfExists(String existingDeepZoom)
        {
            bool success = false;
            var filePath = _folderStructure.GetDeepZoomFilePath(_projectId, existingDeepZoom);
            try
            {
                if (File.Exists(filePath))
                {
                    File.Delete(filePath);
                }
                // Also reached when no file exists, so an absent file counts as success.
                success = true;
            }
            catch (Exception)
            {
                Logger.Log(FieldViewMobile.Shared.Enums.LogLevel.Warning, "Error removing DeepZoom " + filePath);
            }
            return success;
        }

        bool RemoveDeepZoomFolderIfExists(String existingDeepZoom)
        {
            bool success = false;
            var folder = _folderStructure.GetDeepZoomFolder(_projectId, existingDeepZoom);
            try
            {
                if (Directory.Exists(folder))
                {
                    // The recursive flag removes the folder together with all its contents.
                    Directory.Delete(folder, true);
                }
                success = true;
            }
            catch (Exception)
            {
                Logger.Log(FieldViewMobile.Shared.Enums.LogLevel.Warning, "Error removing DeepZoom " + folder);
            }
            return success;
        }

        /// <summary>
        /// Requests required items that are not on disk. For example, with required A, B, C and
        /// existing A, only B and C are added, joined by the Bar separator.
        /// </summary>
        SyncParameters BuildDeepZoomRequestList(List<String> requiredDeepZooms, List<String> existingDeepZoomArray)
        {
            SyncParameters requestList = new SyncParameters();

            foreach (var requiredDeepZoom in requiredDeepZooms)
            {
                if (!existingDeepZoomArray.Contains(requiredDeepZoom))
                {
                    requestList.AddWithSeparator(requiredDeepZoom, SyncParameters.Bar);
                }
            }

            return requestList;
        }

        /// <summary>
        /// Can only lower success, never set it back to true, so one failure sticks for the whole
        /// loop.
        /// </summary>
        static void CheckSuccess(ref bool success, bool localSuccess)
        {
            if (!localSuccess)
            {
                success = false;
            }
        }

        protected override void DisposeManagedResources()
        {
            BRANELOR.Framework.Disposable.DisposeAndNull(ref _connection);

            base.DisposeManagedResources();
        }
    }
}
