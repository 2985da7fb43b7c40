#if TESTINGBUILD || PRODUCTION

using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using Autofac;
using BRANELOR.Sync.Client;
using Britetec.FieldView.Sync.Database;
using Britetec.FieldView.Sync.FormTemplateBlob;
using Britetec.FieldView.Sync.Net;


namespace BRANELOR.Sync
{
    public interface RPC
    {

        string GetVersion();
        DateTime GetTimeUTC();

        bool StartSyncSession(string sessionID, string deviceName, string devicePassword, 
            string deviceDatabaseSource, string deviceDatabaseInstance, string deviceSerialNumber, string deviceSyncVersion,
            ref string syncParameters, out string message, out string sessionSecret, bool isRealtimeUpload,
            bool isOvernight = false, bool isUploadOnly = false);

        FieldViewSync.DataAdjustList GetDataAdjustList(string sessionID);
        bool ConfirmDataAdjust(string sessionID, DateTime serverUtc);


        bool ChangeState(string sessionID, Definitions.SyncState syncState, string stateParameters);
        Definitions.SyncState CheckSyncProgress(string sessionID, out string progress, out int percentA, out int percentB);
        bool RemoveDownloadFiles(string sessionID, string deviceSessionSecret, String[] fileNames);


        FieldViewMobile.Shared.Enums.LogLevel CompleteSyncSession(string sessionID, FieldViewMobile.Shared.Enums.LogLevel deviceLogLevel);

        FieldViewSync.Contracts.KillSwitch GetKillSwitch(FieldViewSync.Core.Enums.Platform platform);

        FieldViewSync.Contracts.Rpc.GetDeviceDataRecoveryReturn GetDeviceDataRecovery();
    }
}

namespace BRANELOR.Sync.Client
{
    /// <summary>
    /// This is the object which implements Sync operations not requiring a "service"
    /// Call SetupAndSync to begin.
    /// </summary>
    public interface ISyncManager
    {
		Task SetupAndSync(FieldViewSync.Core.Interfaces.IFrontEndCallbacks frontEndCallbacks, bool isOvernightSync = false, bool isUploadOnly = false, System.Collections.Generic.IEnumerable<int> deviceIdsForOvernightSync = null);
		Definitions.SyncState GetState();
        FieldViewMobile.Shared.Enums.LogLevel GetWorstLogLevel();

        bool IsOvernightSyncRunning { get; }
        bool IsOvernightSyncingPrimaryBranelorFolder { get; }
	}
}

namespace Britetec.FieldView.Sync.Database
{
    /// <summary>
    /// Class representing interfacing DBConnection to interact with underlying database
    /// </summary>
    public interface IDBConnection : IDisposable
    {
        List<String> GetTables(string nameLike);

        System.Data.Common.DbConnection GetDbConnection();
    }

    /// <summary>
    /// Factory to create IDBConnection implementing Sqlite.
    /// </summary>
    public interface IDBConnectionSQLiteFactory
    {
        IDBConnection Create(string connectionString);
    }
}

namespace Britetec.FieldView.Sync.FormTemplateBlob
{
    public interface IFormTemplateBlobDataRepository : IDisposable
    {
        List<string> GetPresentHashes();

        void Remove(IEnumerable<string> unwantedHashes);

        void Insert(string hash, byte[] bytes);
    }
}

namespace Britetec.FieldView.Sync.FormTemplateBlob
{
    public interface IFormTemplateBlobDatabaseHelper
    {
        void CreateIfNotExist();
        void Clean();
    }
}

namespace Britetec.FieldView.Sync.FormTemplateBlob
{
    public interface IFormTemplateBlobDownloadClient : IDisposable
    {
        Task<byte[]> DownloadBlobAsync(string hash, string url);
    }

}

namespace Britetec.FieldView.Sync.FormTemplateBlob
{
    public interface IFormTemplateBlobRefreshService : IDisposable
    {
        void Refresh();
    }

}

namespace Britetec.FieldView.Sync.FormTemplateBlob
{
    public interface IFormTemplateBlobRepository : IDisposable
    {
        List<string> GetRequiredHashes();
    }
}

namespace Britetec.FieldView.Sync.Net
{
    public interface IMobileApiClientFactory
    {
        /// <summary>
		/// Get new instance of API client
		/// </summary>
		IMobileApiClient NewInstance();
    }
}

#endif
