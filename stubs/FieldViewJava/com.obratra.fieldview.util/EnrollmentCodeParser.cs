// Stand-in for com.obratra.fieldview.util.EnrollmentCodeParser (the app's Java library): reads the enrollment code
// that a device scans (a QR code) into an EnrollmentCode. The code holds the fields of the EnrollmentCode model, in
// its constructor's order, separated by '|':
//   <server address>|<device name>|<device password>|<expiry, ISO 8601 with offset, e.g. 2030-01-31T17:00:00Z>
// (the password is everything between the device name and the expiry). Whether the code has expired is the
// EnrollmentCode's own check (hasExpired), which the screen makes before it uses the code.
using System.Globalization;
using System.Runtime.CompilerServices;
using Java.Interop;

namespace FieldViewJava
{
    internal static class EnrollmentCodeParser
    {
        private const string Class = "com/obratra/fieldview/util/EnrollmentCodeParser";
        private const string Result = Class + "$EnrollmentCodeParseResult";
        private const string ErrorType = Class + "$EnrollmentCodeParseErrorType";

        [ModuleInitializer]
        internal static void Register()
        {
            JavaHost.Register(Class, "parse.(Lcom/obratra/fieldview/model/BarcodeResult;)Lcom/obratra/fieldview/util/EnrollmentCodeParser$EnrollmentCodeParseResult;",
                (self, args) => Parse((args[0] as JavaObjectState)?.Fields.GetValueOrDefault("barcode") as string));
        }

        private static JavaObjectState Parse(string code)
        {
            if (string.IsNullOrWhiteSpace(code))
                return Error("EMPTY_CODE");
            var parts = code.Split('|');
            if (parts.Length < 4 || parts[1].Length == 0)
                return Error("INVALID_CODE");
            var server = parts[0].Trim();
            if (Uri.CheckHostName(server.Split(':')[0]) == UriHostNameType.Unknown)
                return Error("INVALID_SERVER_ADDRESS");
            if (!DateTimeOffset.TryParseExact(parts[^1].Trim(), "yyyy-MM-dd'T'HH:mm:ssK", CultureInfo.InvariantCulture, DateTimeStyles.None, out var expiry))
                return Error("INVALID_EXPIRY_DATE");

            var enrollmentCode = JavaHost.New(EnrollmentCode.Class);
            JavaHost.Call(EnrollmentCode.Class, "<init>.(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/util/Calendar;)V", enrollmentCode,
                server, parts[1], string.Join("|", parts[2..^1]), JavaHost.New("java/util/GregorianCalendar", expiry.UtcDateTime));
            return NewResult(enrollmentCode, JavaHost.EnumConstant(ErrorType, "NONE"));
        }

        private static JavaObjectState Error(string errorType) => NewResult(null, JavaHost.EnumConstant(ErrorType, errorType));

        private static JavaObjectState NewResult(JavaObjectState enrollmentCode, JavaObjectState errorType)
        {
            var result = JavaHost.New(Result);
            result.Fields["enrollmentCode"] = enrollmentCode;
            result.Fields["errorType"] = errorType;
            result.Fields["success"] = enrollmentCode != null;
            return result;
        }
    }
}
