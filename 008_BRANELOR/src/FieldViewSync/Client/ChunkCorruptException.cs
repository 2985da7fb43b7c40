/*
 * Exception that carries only a message, for reporting a corrupt chunk.
 */
using System;

namespace FieldViewSync.Client
{
    internal class ChunkCorruptException : Exception
    {
        public ChunkCorruptException(string message) : base(message)
        {
        }
    }
}
