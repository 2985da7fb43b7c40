using System;

namespace FiledViewSync.Client
{
    internal class ChunkCorruptException : Exception
    {
        public ChunkCorruptException(string message) : base(message)
        {
        }
    }
}
