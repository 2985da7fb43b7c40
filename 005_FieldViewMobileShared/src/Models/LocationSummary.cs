/*
 * Holds complete and total counts for the tasks, forms, processes and assets at a location, one
 * pair per kind, with no derived ratio.
 */
namespace FieldViewMobile.Shared.Models;

public class LocationSummary
{
    public int CompleteTaskCount    { get; set; }
    public int TotalTaskCount       { get; set; }

    public int CompleteFormCount    { get; set; }
    public int TotalFormCount       { get; set; }

    public int CompleteProcessCount    { get; set; }
    public int TotalProcessCount       { get; set; }

    public int CompleteAssetCount       { get; set; }
    public int TotalAssetCount          { get; set; }
}
