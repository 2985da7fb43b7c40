namespace FieldViewSync.Core.Enums
{
    /// <summary>The device platform, sent as PlatformID when the kill switch is fetched.</summary>
    public enum Platform
    {
        Android = 2,
    }
}
