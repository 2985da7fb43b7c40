// Stand-in for com.obratra.fieldview.model.BarcodeResult (the app's Java library): the text of a scanned barcode.
using System.Runtime.CompilerServices;
using Java.Interop;

namespace FieldViewJava
{
    internal static class BarcodeResult
    {
        [ModuleInitializer]
        internal static void Register()
        {
            JavaHost.Register("com/obratra/fieldview/model/BarcodeResult", "<init>.(Ljava/lang/String;)V", (self, args) => self.Fields["barcode"] = args[0]);
        }
    }
}
