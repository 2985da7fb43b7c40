using static FieldViewSync.Contracts;

namespace FieldViewSync.Client
{
    /// <summary>The server's kill switch, or the copy kept from the last time it was reached.</summary>
    public interface IKillSwitchCache
    {
        KillSwitch Fetch();
    }
}
