// Stand-in for Syncfusion.Licensing (not served): keeps the licence key the app registers.
// It checks nothing and unlocks nothing.
namespace Syncfusion.Licensing;

public static class SyncfusionLicenseProvider
{
    internal static string LicenseKey { get; private set; }

    public static void RegisterLicense(string licenseKey) => LicenseKey = licenseKey;
}
