// Stand-in for com.obratra.fieldview.util.FragmentUtil's showDialog (the app's Java library): shows a dialog
// fragment under its tag, as the support tools are opened from P2D2SyncInterface.OpenSupportTools.
using System.Runtime.CompilerServices;
using AndroidX.Fragment.App;
using Java.Interop;

namespace FieldViewJava
{
    internal static class FragmentUtil
    {
        [ModuleInitializer]
        internal static void Register()
        {
            JavaHost.Register("com/obratra/fieldview/util/FragmentUtil",
                "showDialog.(Landroidx/fragment/app/FragmentManager;Landroidx/fragment/app/DialogFragment;Ljava/lang/String;)V",
                (self, args) =>
                {
                    ((DialogFragment)((JavaObjectState)args[1]).Peer).Show((FragmentManager)((JavaObjectState)args[0]).Peer, (string)args[2]);
                    return null;
                });
        }
    }
}
