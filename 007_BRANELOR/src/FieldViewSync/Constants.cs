/*
 * Holds shared string constants; here only the MIME type for raw binary bodies.
 */
namespace FieldViewSync
{
    public static class Constants
    {
        public static class MimeType
        {
            public const string ApplicationOctetStream = "application/octet-stream";
        }
    }
}
