/*
 * Helpers for matching input against lists of allowed strings, plus pass-through markers.
 */
using System;
using System.Linq;
using System.Text;

namespace FieldViewSync.Shared.Security.Sanitizers
{
    public class SanitizerUtils
    {
        public static string EnsureCaseInsensitiveMatch(string value, string[] validValues) {
            string result;
            try
            {
                // First throws when nothing matches, and the catch turns that and any other error,
                // such as a null list, into SanitizerException with the message No Match. The
                // comparison uses the current culture, and the result is the list's own spelling.
                var caseInsensitiveMatch = validValues.First(o => o.Equals(value, StringComparison.CurrentCultureIgnoreCase));
                result = ConsiderThisCleansedForSqlQuery(caseInsensitiveMatch);
            }
            catch (Exception)
            {
                throw new SanitizerException("No Match");
            }

            return result;
        }
        
        public static string? CaseInsensitiveMatch(string value, string[] validValues) {
            // Returns null when no entry matches instead of throwing.
            var caseInsensitiveMatch = validValues.FirstOrDefault(o => o.Equals(value, StringComparison.CurrentCultureIgnoreCase));
            return ConsiderThisCleansedForSqlQuery(caseInsensitiveMatch);
        }
        
        /// <summary>
        /// Each ConsiderThisCleansedForSqlQuery overload returns its argument unchanged.
        /// </summary>
        public static string? ConsiderThisCleansedForSqlQuery(string? incoming) {
            return incoming;
        }
        public static string[] ConsiderThisCleansedForSqlQuery(string[] incoming) {
            return incoming;
        }

        public static StringBuilder ConsiderThisCleansedForSqlQuery(StringBuilder incoming) {
            return incoming;
        }

        public static int ConsiderThisCleansedForSqlQuery(int incoming) {
            return incoming;
        }
    }
}
