namespace BRANELOR.Framework
{
    /// <summary>The device's cryptography service; the sync client registers it and calls none of it.</summary>
    public interface ICryptography
    {
    }

    public class Cryptography : ICryptography
    {
    }
}
