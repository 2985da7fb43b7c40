/*
 * Immutable holder that pairs a chunk's bytes in a MemoryStream with the path being downloaded and
 * the file offset where the chunk starts.
 */
using System.IO;

namespace FieldViewSync.Client
{
    public class DownloadedChunk
    {
        private readonly string downloadingPath;
        private readonly MemoryStream chunkStream;
        private readonly long chunkStartPosition;

        /// <summary>
        /// Keeps the given stream reference itself, so the caller and this object share one
        /// MemoryStream.
        /// </summary>
        public DownloadedChunk(string downloadingPath, MemoryStream
            chunkStream, long chunkStartPosition) {
            this.downloadingPath = downloadingPath;
            this.chunkStream = chunkStream;
            this.chunkStartPosition = chunkStartPosition;
        }

        public long ChunkStartPosition
        {
            get { return chunkStartPosition; }
        }

        public MemoryStream ChunkStream
        {
            get { return chunkStream; }
        }

        public string DownloadingPath
        {
            get { return downloadingPath; }
        }
    }
}
