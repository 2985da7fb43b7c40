namespace FieldViewSync.Core.Enums
{
    /// <summary>The device platform, sent as PlatformID when the kill switch is fetched.</summary>
    public enum Platform
    {
        Unknown = 0,
        iOS = 1,
        Android = 2,
    }
}
