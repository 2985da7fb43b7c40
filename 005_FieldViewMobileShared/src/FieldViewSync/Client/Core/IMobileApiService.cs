namespace FieldViewSync.Client.Core
{
    /// <summary>
    /// The media download cache, as the sync engine registers and clears it.
    /// </summary>
    public interface IMobileApiService
    {
        void DumpCache();
    }
}
