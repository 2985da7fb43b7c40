// Stand-in for com.obratra.fieldview.util.BarcodeManager's initiateScan (the app's Java library): a scan is the app's
// own (P2D2Sync.scanBarcode, which P2D2SyncInterface implements with the camera scanner); its result goes to the
// handler.
using System.Runtime.CompilerServices;
using Java.Interop;

namespace FieldViewJava
{
    internal static class BarcodeManager
    {
        private const string Class = "com/obratra/fieldview/util/BarcodeManager";

        [ModuleInitializer]
        internal static void Register()
        {
            JavaHost.Register(Class, "initiateScan.(Lcom/obratra/fieldview/model/BarcodeResult$IBarcodeResultHandler;)V",
                (self, args) => ScanBarcode("(Lcom/obratra/fieldview/model/BarcodeResult$IBarcodeResultHandler;)V", args));
            JavaHost.Register(Class, "initiateScan.(Lcom/obratra/fieldview/model/BarcodeResult$IBarcodeResultHandler;Landroidx/lifecycle/LifecycleOwner;)V",
                (self, args) => ScanBarcode("(Lcom/obratra/fieldview/model/BarcodeResult$IBarcodeResultHandler;Landroidx/lifecycle/LifecycleOwner;)V", args));
        }

        private static object ScanBarcode(string signature, object[] args) =>
            JavaHost.CallVirtual(P2D2.Sync, "com/obratra/fieldview/P2D2Sync", "scanBarcode", signature, args);
    }
}
