/*
 * Checks a database server name in app-region-tier-database-instance order and returns a rebuilt
 * name or null. Names equal to a local server entry, ignoring case, come back in the list's
 * spelling. Other names must split on '-' into five parts, each of the first four replaced by its
 * list entry and the instance reduced to its number. A single failed part gives null.
 */
using System;
using System.Linq;
using System.Text.RegularExpressions;

namespace FieldViewSync.Shared.Security.Sanitizers
{
    public class AzureServerNameSanitizer
    {
        private static readonly String[] ValidTiers = new[]{"P", "S", "R", "Q", "D", "L"};
        private static readonly String[] ValidApps = new[]{"FV"};
        private static readonly String[] ValidRegions = new[]{"wus", "uks", "eus", "ae", "sea", "weu"};
        private static readonly String[] ValidDatabaseAppNames = new[]{"DBS"};
        private static readonly String[] ValidLocalServers = new[]{"LTDEVWORKSTATION\\FVSERVER", "fv-core-sql"};
        private static readonly Regex InstanceRegex = new Regex(@"^([A-D]?)(\d+)$", RegexOptions.IgnoreCase);
    
        public static string? DatabaseServerNameCleanser(string serverName) {
            var correspondingLocalDbMachineName = SanitizerUtils.ConsiderThisCleansedForSqlQuery(ValidLocalServers.FirstOrDefault(o => o.Equals(serverName, StringComparison.OrdinalIgnoreCase)));
            string? cleansedName;
            if (string.IsNullOrEmpty(correspondingLocalDbMachineName)) {
                var parts = serverName.Split('-');
                if (5 != parts.Length) {
                    return null;
                }
                
                // The app is read first here, so a tier-first name such as P-FV-UE-DB-01 fails at
                // this check. Example: fv-WUS-p-dbs-A07 becomes FV-wus-P-DBS-7, with each part
                // taking its casing from its list.
                var app = SanitizerUtils.CaseInsensitiveMatch(parts[0], SanitizerUtils.ConsiderThisCleansedForSqlQuery(ValidApps));
                var region = SanitizerUtils.CaseInsensitiveMatch(parts[1], SanitizerUtils.ConsiderThisCleansedForSqlQuery(ValidRegions));
                var tier = SanitizerUtils.CaseInsensitiveMatch(parts[2], SanitizerUtils.ConsiderThisCleansedForSqlQuery(ValidTiers));
                var database = SanitizerUtils.CaseInsensitiveMatch(parts[3], SanitizerUtils.ConsiderThisCleansedForSqlQuery(ValidDatabaseAppNames));
                var instance = CleanseInstance(parts);
                string? cleanedName = null;
                if (null != tier && null != app && null != region && null != database && null != instance) {
                    cleanedName = app + "-" + region + "-" + tier + "-" + database + "-" + instance;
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
            
            // The optional zone letter is matched but dropped, and the number loses leading zeros
            // with no padding, so A07 and 7 both give 7; digits past the int range throw an
            // OverflowException.
            var number = int.Parse(instanceMatch.Groups[2].Value);
            var instanceString = $"{number}";

            return instanceString;
        }
    }
}
