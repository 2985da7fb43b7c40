/*
 * Validates a four-part bracketed name of the form [server].[database].[owner].[table] and
 * rebuilds it from sanitized parts. The server goes through ServerNameSanitizer, the database
 * through DatabaseNameSanitizer, the owner must be dbo, and the table must follow the device table
 * pattern with a listed middle name. Any failed part throws.
 */
using System;
using System.Text.RegularExpressions;

namespace FieldViewSync.Shared.Security.Sanitizers
{
    public class DrcSantizer
    {
        private static readonly String[] ValidOwners = new []{"dbo"};
        private static readonly Regex deviceTableRegex = new Regex(@"tbl_DRC_D(\d+)_X_(.*)_v(\d+)");
		/// <summary>
		/// Neither regex is anchored, so text before or after the matched portion is ignored.
		/// </summary>
		private static readonly Regex sqtnPartsRegex = new Regex(@"\[(.*)\]\.\[(.*)\]\.\[(.*)\]\.\[(.*)\]");


		public static string SanitizeSqtn(string dirty) {
            var match = sqtnPartsRegex.Match(dirty);
	        if (!match.Success) {throw new SanitizerException(nameof(SanitizeSqtn));}

	        var serverName = ServerNameSanitizer.DatabaseServerNameCleanser(match.Groups[1].Value);
	        var databaseName = DatabaseNameSanitizer.SanitizeSyncDatabaseName(match.Groups[2].Value);
	        var owner = SanitizerUtils.EnsureCaseInsensitiveMatch(match.Groups[3].Value, ValidOwners);
	        var table = SanitizeTableName(match.Groups[4].Value);

	        return SanitizerUtils.ConsiderThisCleansedForSqlQuery("[" + serverName + "].[" + databaseName + "].[" + owner + "].[" + table + "]");
		}

        private static string SanitizeTableName(string taintedDrcTable) {
	        var match = deviceTableRegex.Match(taintedDrcTable);
	        if (!match.Success) {throw new SanitizerException(nameof(SanitizeTableName));}

	        var deviceTableNumber = int.Parse(match.Groups[1].Value);

	        var taintedTableName = match.Groups[2].Value;
	        var cleanTableName = SanitizerUtils.EnsureCaseInsensitiveMatch(taintedTableName, ValidTableNames.ValidNames);

	        var outputVersion = int.Parse(match.Groups[3].Value);

	        // The device number is zero-padded to eight digits and the version loses leading
	        // zeros, so tbl_DRC_D12_X_Name_v03 becomes tbl_DRC_D00000012_X_Name_v3, given Name is
	        // a listed table name.
	        var cleanTableNameSpecian = $"tbl_DRC_D{deviceTableNumber:00000000}_X_{cleanTableName}_v{outputVersion}";
	        return SanitizerUtils.ConsiderThisCleansedForSqlQuery(cleanTableNameSpecian);
        }
    }
}
