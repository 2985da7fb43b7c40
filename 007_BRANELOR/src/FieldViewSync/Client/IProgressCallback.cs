using static BRANELOR.Sync.Definitions;

namespace FieldViewSync.Client
{
    /// <summary>Hands the progress delegate SyncManager installs to the steps and the server jobs.</summary>
    public interface IProgressCallback
    {
        ProgressPercentDelegate ProgressPercentDelegate { get; set; }
    }
}
