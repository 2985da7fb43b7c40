// Stand-in for sdk.alsato.io.Alsato of the Alsato SDK's Java library (a product-analytics SDK; nothing is sent): the
// options builder builds an options object, which nothing reads, and setup records the app key in the host log.
using System.Runtime.CompilerServices;
using Android.Runtime;
using Java.Interop;

namespace AlsatoSdk
{
    internal static class Alsato
    {
        private const string Class = "sdk/alsato/io/Alsato";

        [ModuleInitializer]
        internal static void Register()
        {
            JavaHost.Register(Class + "$AlsatoOptions$Builder", "build.()Lsdk/alsato/io/Alsato$AlsatoOptions;",
                (self, args) => JavaHost.New(Class + "$AlsatoOptions"));
            JavaHost.Register(Class, "setup.(Landroid/content/Context;Ljava/lang/String;Lsdk/alsato/io/Alsato$AlsatoOptions;Lsdk/alsato/io/AlsatoPhasesCallbackInterface;)V",
                (self, args) =>
                {
                    HostLog.Write($"alsato: setup {args[1]}");
                    return null;
                });
        }
    }
}
