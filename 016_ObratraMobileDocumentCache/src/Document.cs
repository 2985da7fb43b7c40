/*
 * Metadata for one cached document: its id, file extension, byte size and modification time.
 */
using System;

namespace Obratra.Mobile.DocumentCache
{
    public class Document
    {
        public Guid FileId { get; set; }
        public string Extension { get; set; }
        public long Size { get; set; }
        public DateTime ModifiedTime { get; set; }
    }
}
