/*
 * Exception only raised through CrashLikeYouJustDontCare, always carrying the same fixed message.
 */
namespace FieldViewMobile.Shared.Telemetry;

public class PartyCrasher : Exception
{
    private PartyCrasher() : base("I just don't care!")
    {
        
    }
    
    public static void CrashLikeYouJustDontCare() {
        throw new PartyCrasher();
    }
}
