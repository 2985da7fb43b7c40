namespace Britetec.FieldView.Sync.Net
{
    /// <summary>
    /// The mobile API client as the sync engine names it; the Core MobileApiClient implements it. Its
    /// factory (IMobileApiClientFactory) stands in a block of 007's PostEventContainer that is not
    /// compiled, so nothing calls through it.
    /// </summary>
    public interface IMobileApiClient
    {
    }
}
