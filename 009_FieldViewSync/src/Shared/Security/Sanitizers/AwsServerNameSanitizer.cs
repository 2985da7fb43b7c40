/*
 * Checks a database server name against fixed part lists and returns a rebuilt name or null. A
 * name that equals one of the local server entries, ignoring case, is returned in the list's own
 * spelling. Any other name must split on '-' into exactly five parts: tier, app, region, database
 * and instance. Each of the first four parts is swapped for its matching list entry and the
 * instance is rebuilt by CleanseInstance, so the output carries only list text and formatted
 * digits; a single failed part gives null.
 */
using System;
using System.Linq;
using System.Text.RegularExpressions;

namespace FieldViewSync.Shared.Security.Sanitizers
{
    public class AwsServerNameSanitizer
    {
        private static readonly String[] ValidTiers = new[]{"P", "S", "R", "Q", "D", "L"};
        private static readonly String[] ValidApps = new[]{"FV"};
        private static readonly String[] ValidRegions = new[]{"AA", "AS", "UE", "EL", "EU", "US"};
        private static readonly String[] ValidDatabaseAppNames = new[]{"DB", "DBS"};
        private static readonly String[] ValidAvailabilityZone = new[]{"A", "B", "C", "D"};
        private static readonly String[] ValidLocalServers = new[]{"LTDEVWORKSTATION\\FVSERVER", "fv-core-sql"};
        /// <summary>
        /// The instance is an optional letter A to D followed by one or more digits, matched
        /// ignoring case.
        /// </summary>
        private static readonly Regex InstanceRegex = new Regex(@"^([A-D]?)(\d+)$", RegexOptions.IgnoreCase);
    
        public static string? DatabaseServerNameCleanser(string serverName) {
            var correspondingLocalDbMachineName = SanitizerUtils.ConsiderThisCleansedForSqlQuery(ValidLocalServers.FirstOrDefault(o => o.Equals(serverName, StringComparison.OrdinalIgnoreCase)));
            string? cleansedName;
            if (string.IsNullOrEmpty(correspondingLocalDbMachineName)) {
                var parts = serverName.Split('-');
                if (5 != parts.Length) {
                    return null;
                }
                var tier = SanitizerUtils.CaseInsensitiveMatch(parts[0], SanitizerUtils.ConsiderThisCleansedForSqlQuery(ValidTiers));
                var app = SanitizerUtils.CaseInsensitiveMatch(parts[1], SanitizerUtils.ConsiderThisCleansedForSqlQuery(ValidApps));
                var region = SanitizerUtils.CaseInsensitiveMatch(parts[2], SanitizerUtils.ConsiderThisCleansedForSqlQuery(ValidRegions));
                var database = SanitizerUtils.CaseInsensitiveMatch(parts[3], SanitizerUtils.ConsiderThisCleansedForSqlQuery(ValidDatabaseAppNames));
                // Example: p-fv-ue-db-a7 becomes P-FV-UE-DB-A7, and P-FV-UE-DB-007 becomes
                // P-FV-UE-DB-07.
                var instance = CleanseInstance(parts);
                string? cleanedName = null;
                if (null != tier && null != app && null != region && null != database && null != instance) {
                    cleanedName = tier + "-" + app + "-" + region + "-" + database + "-" + instance;
                }

                cleansedName = cleanedName;
            }
            else {
                cleansedName = correspondingLocalDbMachineName;
            }

            return cleansedName;
        }

        private static string? CleanseInstance(string[] parts) {
            var instanceMatch = InstanceRegex.Match(parts[4]);
            if (!instanceMatch.Success) {
                return null;
            }

            var zone = instanceMatch.Groups[1].Value;
            // Digits beyond the int range make int.Parse throw an OverflowException rather than
            // return null.
            var number = int.Parse(instanceMatch.Groups[2].Value);
            string instanceString;
            // With a zone the number is written without padding (A007 gives A7); without one it is
            // padded to at least two digits (7 gives 07, 123 stays 123).
            if (ContainsZone(zone)) {
                var zoneResult = SanitizerUtils.CaseInsensitiveMatch(zone, SanitizerUtils.ConsiderThisCleansedForSqlQuery(ValidAvailabilityZone));
                instanceString = $"{zoneResult}{number}";
            }
            else {
                instanceString = $"{number:00}";
            }

            return instanceString;
        }

        private static bool ContainsZone(string zoneSubstring) {
            return zoneSubstring != string.Empty;
        }
    }
}
