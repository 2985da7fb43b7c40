/*
 * Reads the version of the assembly containing this class as text.
 */
using System.Reflection;

namespace FieldViewSync;

public class VersionHelper
{
    public static string GetVersion()
    {
        var info = typeof(VersionHelper).GetTypeInfo();
        return info.Assembly.GetName().Version.ToString();
    }
}
