// Stand-in for com.obratra.fieldview.P2D2Sync's configureApp (the app's Java library): the start of the app
// (Application.OnCreate through P2D2SyncInterface.ConfigureApp) hands the library the application, which P2D2
// then gives out as its Context, and the app's P2D2Sync, which P2D2Sync.getInstance then returns.
using System.Runtime.CompilerServices;
using Java.Interop;

namespace FieldViewJava
{
    internal static class P2D2Sync
    {
        [ModuleInitializer]
        internal static void Register()
        {
            JavaHost.Register("com/obratra/fieldview/P2D2Sync",
                "configureApp.(Landroid/app/Application;Landroidx/lifecycle/LifecycleOwner;Lcom/obratra/fieldview/P2D2Sync;Ljava/lang/String;)V",
                (self, args) =>
                {
                    JavaHost.StaticState("com/obratra/fieldview/P2D2").Fields["context"] = args[0];
                    JavaHost.StaticState("com/obratra/fieldview/P2D2Sync").Fields["instance"] = args[2];
                    return null;
                });
        }
    }
}
