// Stand-in for Microsoft.AppCenter, Microsoft.AppCenter.Analytics and Microsoft.AppCenter.Crashes
// (App Center is retired): Start records the app secret and the services started, nothing is sent.
namespace Microsoft.AppCenter
{
    public static class AppCenter
    {
        private static readonly List<string> events = new List<string>();

        public static bool Configured { get; private set; }

        public static string AppSecret { get; private set; }

        public static void Start(string appSecret, params Type[] services)
        {
            lock (events)
            {
                AppSecret = appSecret;
                Configured = true;
                foreach (var service in services)
                {
                    events.Add("Start " + service.Name);
                }
            }
        }
    }
}

namespace Microsoft.AppCenter.Analytics
{
    /// <summary>The analytics service, named to AppCenter.Start.</summary>
    public class Analytics
    {
    }
}

namespace Microsoft.AppCenter.Crashes
{
    /// <summary>The crash reporting service, named to AppCenter.Start.</summary>
    public class Crashes
    {
    }
}
