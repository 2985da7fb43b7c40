// Stand-in for com.obratra.fieldview.model.BlobFileInfo (the app's Java library): a form template blob's file hash,
// file name and MIME type, which its getters read.
using System.Runtime.CompilerServices;
using Java.Interop;

namespace FieldViewJava
{
    internal static class BlobFileInfo
    {
        [ModuleInitializer]
        internal static void Register()
        {
            JavaHost.Register("com/obratra/fieldview/model/BlobFileInfo", "<init>.(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;)V", (self, args) =>
            {
                self.Fields["fileHash"] = args[0];
                self.Fields["fileName"] = args[1];
                self.Fields["mimeType"] = args[2];
                return null;
            });
        }
    }
}
