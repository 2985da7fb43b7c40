/*
 * Tries AzureServerNameSanitizer first and falls back to AwsServerNameSanitizer only when that
 * returns null; a null or empty result throws a SanitizerException carrying BadSqlServerName as
 * its message.
 */
namespace FieldViewSync.Shared.Security.Sanitizers
{
    public class ServerNameSanitizer
    {
        public const string BadSqlServerName = "f5eb8f29";


        public static string? DatabaseServerNameCleanser(string serverName) {
            var cleanedName = AzureServerNameSanitizer.DatabaseServerNameCleanser(serverName);
            if (null == cleanedName) {
                cleanedName = AwsServerNameSanitizer.DatabaseServerNameCleanser(serverName);
            }

            if (string.IsNullOrEmpty(cleanedName)) {
                throw new SanitizerException(BadSqlServerName);
            }

            return cleanedName;
        }
    }
}
