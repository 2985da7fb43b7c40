// Stand-in for com.obratra.fieldview.util.StringUtils (the app's Java library): the null-safe string helpers the
// password check (Validator, OldAlgorithm) calls, and the test for an answer marked not applicable that the form
// calculation makes (the app's marks: Constants.NotApplicableAnswerShort "N/A" and NotApplicalbeAnswerLong).
using System.Runtime.CompilerServices;
using System.Text.RegularExpressions;
using Java.Interop;

namespace FieldViewJava
{
    internal static class StringUtils
    {
        private const string Class = "com/obratra/fieldview/util/StringUtils";

        [ModuleInitializer]
        internal static void Register()
        {
            JavaHost.Register(Class, "safeSplit.(Ljava/lang/String;Ljava/lang/String;I)[Ljava/lang/String;",
                (self, args) => JavaHost.ToJava(SafeSplit((string)args[0], (string)args[1], (int)args[2])));
            JavaHost.Register(Class, "equals.(Ljava/lang/String;Ljava/lang/String;)Z",
                (self, args) => Equals((string)args[0], (string)args[1]));
            JavaHost.Register(Class, "isStringNotApplicable.(Ljava/lang/String;)Z",
                (self, args) => IsStringNotApplicable((string)args[0]));
        }

        /// <summary>String.split(regex, limit) as Java does it, with null giving no parts.</summary>
        private static string[] SafeSplit(string value, string regex, int limit)
        {
            if (value == null) return new string[0];
            return limit > 0 ? new Regex(regex).Split(value, limit) : Regex.Split(value, regex);
        }

        /// <summary>Equal strings, two nulls included.</summary>
        private static bool Equals(string a, string b) => a == b;

        /// <summary>The short or the long not-applicable mark, in any case; null is no mark.</summary>
        private static bool IsStringNotApplicable(string value) =>
            string.Equals(value, "N/A", StringComparison.OrdinalIgnoreCase) || string.Equals(value, "Not Applicable", StringComparison.OrdinalIgnoreCase);
    }
}
