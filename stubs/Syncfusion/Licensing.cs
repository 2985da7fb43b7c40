// Stand-in for Syncfusion.Licensing (not served): takes the licence key the app registers and
// keeps nothing. It checks nothing and unlocks nothing.
namespace Syncfusion.Licensing;

public static class SyncfusionLicenseProvider
{
    public static void RegisterLicense(string licenseKey)
    {
    }
}
