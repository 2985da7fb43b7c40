// Stand-in for com.obratra.fieldview.model.EnrollmentCode (the app's Java library): a device's sync credentials with
// the time they may be used until; a code has expired once that time has passed.
using System.Runtime.CompilerServices;
using Java.Interop;

namespace FieldViewJava
{
    internal static class EnrollmentCode
    {
        internal const string Class = "com/obratra/fieldview/model/EnrollmentCode";

        [ModuleInitializer]
        internal static void Register()
        {
            JavaHost.Register(Class, "<init>.(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/util/Calendar;)V", (self, args) =>
            {
                self.Fields["serverAddress"] = args[0];
                self.Fields["deviceName"] = args[1];
                self.Fields["devicePassword"] = args[2];
                self.Fields["expiryDate"] = args[3];
                return null;
            });
            JavaHost.Register(Class, "hasExpired.(Ljava/util/Calendar;)Z",
                (self, args) => (DateTime)((JavaObjectState)args[0]).Value > (DateTime)((JavaObjectState)self.Fields["expiryDate"]).Value);
        }
    }
}
