/*
 * Read-only holder pairing an in-memory chunk of file data with the path it is being downloaded to
 * and the byte offset where that chunk starts.
 */
using System.IO;

namespace FieldViewSync.Client
{
    public class DownloadedChunk
    {
        private readonly string downloadingPath;
        private readonly MemoryStream chunkStream;
        private readonly long chunkStartPosition;

        public long ChunkStartPosition => chunkStartPosition;

        public MemoryStream ChunkStream => chunkStream;

        public string DownloadingPath => downloadingPath;

       public DownloadedChunk(string downloadingPath, MemoryStream chunkStream, long chunkStartPosition)
        {
            this.downloadingPath = downloadingPath;
            this.chunkStream = chunkStream;
            this.chunkStartPosition = chunkStartPosition;
        }
    }
}
