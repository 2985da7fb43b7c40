/*
 * A document-cache entry for one media item: the identifiers and credentials needed to download
 * it, plus the older versions it replaces.
 */
using System.Collections.Generic;
using Obratra.Mobile.DocumentCache;

namespace FieldViewSync.Client.Core
{
    public class MediaDocument : Document
    {
        public string MediaId { get; set; }
        public string MediaType { get; set; }
        public string Host { get; set; }
        public string Device { get; set; }
        public string Password { get; set; }

        public IEnumerable<MediaDocument> OldVersions { get; set; }
    }
}
