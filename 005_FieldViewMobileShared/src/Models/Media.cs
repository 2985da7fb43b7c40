/*
 * Maps a media record to the table named by TABLE_NAME, holding its owner id, recording date,
 * comments, type, project and content bytes.
 */
using SQLite;

namespace FieldViewMobile.Shared.Models;

[Table(TABLE_NAME)]
public class Media
{
    public const string TABLE_NAME = "tbl_MDA_Media";

    public string   MediaID                         { get; set; }
    public string   OwnerID                         { get; set; }
    public string   DateRecorded                    { get; set; }

    /// <summary>
    /// The property name differs from the column name, so the attribute maps MediaBytes to the
    /// Media column.
    /// </summary>
    [Column("Media")]
    public byte[]   MediaBytes                      { get; set; }
    public string   Comments                        { get; set; }
    public short    MediaTypeID                     { get; set; }
    public long     ProjectID                       { get; set; }

    /// <summary>
    /// Copies every property into a new instance, but MediaBytes is assigned by reference, so both
    /// instances share one byte array; a null oldMedia throws.
    /// </summary>
    public static Media Copy(Media oldMedia)
    {
        return new()
            {
                MediaID         = oldMedia.MediaID,
                OwnerID         = oldMedia.OwnerID,
                ProjectID       = oldMedia.ProjectID,
                MediaTypeID     = oldMedia.MediaTypeID,
                Comments        = oldMedia.Comments,
                DateRecorded    = oldMedia.DateRecorded,
                MediaBytes      = oldMedia.MediaBytes
            };
    }
}
