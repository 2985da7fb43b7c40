/*
 * Carries the parameters of one media download from the media provider's query to
 * MediaDownloadResult.ForRequest.
 */
using System;
using System.Collections.Generic;

namespace com.obratra.fieldview
{
    public class MediaDownloadRequest
    {
        
        public string MediaId { get; set; }
        public string MediaType { get; set; }
        public IEnumerable<Guid> OldGuids { get; set; }
        public Guid Guid { get; set; }
        public string Host { get; set; }
        public string Extension { get; set; }
    }
}
