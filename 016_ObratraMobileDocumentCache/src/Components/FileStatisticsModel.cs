/*
 * A cached file's full path, size and last access time.
 */
using System;

namespace Obratra.Mobile.DocumentCache.Components
{
    public class FileStatisticsModel
    {
        public string Path { get; set; }
        public long Size { get; set; }
        public DateTime AccessedTime { get; set; }
    }
}
