/*
 * Maps capture details for a media item to the table named by TABLE_NAME: when it was taken, its
 * resolution and an optional GPS position.
 */
using SQLite;

namespace FieldViewMobile.Shared.Models;

[Table(TABLE_NAME)]
public class MediaMetadata
{
    public const    string  TABLE_NAME                  = "tbl_MDA_MediaMetadata";

    public string       MediaID                         { get; set; }
    public string       DateTimeTaken                   { get; set; }
    public int          XResolution                     { get; set; }
    public int          YResolution                     { get; set; }
    /// <summary>
    /// Nullable, so a missing GPS reading stays null instead of 0.
    /// </summary>
    public double?      GPSLatitude                     { get; set; }
    public double?      GPSLongitude                    { get; set; }
    public double?      GPSAccuracy                     { get; set; }
}
