namespace FieldViewSync.Client.Core.SyncOptions
{
    /// <summary>The kind of sync that is running, set by SyncManager for each folder.</summary>
    public class SyncType
    {
        public bool IsOvernightSync { get; set; }

        public bool IsUploadOnly { get; set; }
    }
}
