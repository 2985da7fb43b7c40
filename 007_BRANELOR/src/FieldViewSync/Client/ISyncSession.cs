namespace FieldViewSync.Client
{
    /// <summary>The session with the sync server that one sync of a folder runs in.</summary>
    public interface ISyncSession
    {
        string SessionId { get; set; }

        string SessionSecret { get; set; }

        SyncParameters Parameters { get; set; }

        void Reset();

        /// <summary>The database files the server asks to replace, ";"-separated.</summary>
        string GetDatabasesMarkedForReplace();
    }
}
