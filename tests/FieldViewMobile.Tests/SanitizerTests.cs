/*
 * Table-driven checks of the five sync sanitizers, reached through a single switch on a short key.
 * Good values come back in their expected normalised form, and bad values throw the expected
 * exception type.
 */
using FieldViewSync.Shared.Security.Sanitizers;
using Xunit;

namespace FieldViewMobile.Tests;

public class SanitizerTests
{
    /// <summary>
    /// An unknown key throws ArgumentException, which no row expects, so a mistyped key fails its
    /// row.
    /// </summary>
    private static string Sanitize(string sanitizer, string value) => sanitizer switch
    {
        "server" => ServerNameSanitizer.DatabaseServerNameCleanser(value),
        "database" => DatabaseNameSanitizer.SanitizeSyncDatabaseName(value),
        "device" => DeviceNameSanitizer.SanitizeDeviceName(value),
        "session" => SyncSessionIdSanitizer.SanitizeSyncSessionId(value),
        "drc" => DrcSantizer.SanitizeSqtn(value),
        _ => throw new ArgumentException(sanitizer)
    };

    /// <summary>
    /// The expected values show normalisation as well as acceptance: "fv-eus-p-dbs-01" becomes
    /// "FV-eus-P-DBS-1", and the DRC's D42 is padded to D00000042.
    /// </summary>
    [Theory]
    [InlineData("server", "fv-eus-p-dbs-01", "FV-eus-P-DBS-1")]
    [InlineData("server", "p-fv-ue-db-7", "P-FV-UE-DB-07")]
    [InlineData("server", "p-fv-ue-db-a1", "P-FV-UE-DB-A1")]
    [InlineData("database", "fieldview_sync", "FieldView_Sync")]
    [InlineData("device", "Tab01", "Tab01")]
    [InlineData("session", "Tab01$20240101120000", "Tab01$20240101120000")]
    [InlineData("drc", "[fv-core-sql].[FieldView_Sync].[dbo].[tbl_DRC_D42_X_tbl_FRM_Form_v3]",
        "[fv-core-sql].[FieldView_Sync].[dbo].[tbl_DRC_D00000042_X_tbl_FRM_Form_v3]")]
    public void AcceptsAGoodValue(string sanitizer, string value, string expected)
    {
        Assert.Equal(expected, Sanitize(sanitizer, value));
    }

    [Theory]
    [InlineData("server", "fv-eus-p-dbs-01;drop", typeof(SanitizerException))]
    [InlineData("database", "master", typeof(SanitizerException))]
    [InlineData("device", "Tab 01'", typeof(ArgumentOutOfRangeException))]
    [InlineData("session", "Tab01$2024", typeof(SanitizerException))]
    [InlineData("drc", "[fv-core-sql].[FieldView_Sync].[dbo].[tbl_DRC_D42_X_sys_users_v3]", typeof(SanitizerException))]
    public void RejectsABadValue(string sanitizer, string value, Type exception)
    {
        // Assert.Throws matches the exact type, so a derived exception fails the row.
        Assert.Throws(exception, () => Sanitize(sanitizer, value));
    }
}
