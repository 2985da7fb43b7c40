// Stand-in for com.obratra.fieldview.util.NetworkUtils's isNetworkAvailable (the app's Java library): whether the
// device has a connected network, as the context's connectivity manager reports its networks.
using System.Linq;
using System.Runtime.CompilerServices;
using Android.Content;
using Android.Net;
using Java.Interop;

namespace FieldViewJava
{
    internal static class NetworkUtils
    {
        [ModuleInitializer]
        internal static void Register()
        {
            JavaHost.Register("com/obratra/fieldview/util/NetworkUtils", "isNetworkAvailable.(Landroid/content/Context;)Z", (self, args) =>
            {
                var context = (Context)JavaHost.ToManaged(args[0], typeof(Context));
                var connectivity = (ConnectivityManager)context.GetSystemService(Context.ConnectivityService);
                return connectivity.GetAllNetworkInfo().Any(n => n.GetDetailedState() == NetworkInfoDetailedState.Connected);
            });
        }
    }
}
