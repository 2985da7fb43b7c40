using BRANELOR.Sync;

namespace FieldViewSync.Client
{
    /// <summary>A state the server works through (ServerJob); Execute returns the state it reports next.</summary>
    public interface IServerJob
    {
        IServerJob SetParameters(SyncParameters parameters);

        Definitions.SyncState Execute();
    }
}
