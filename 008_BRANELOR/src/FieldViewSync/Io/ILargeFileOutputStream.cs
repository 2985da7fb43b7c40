/*
 * Disposable output stream contract with a settable Position that writes byte ranges or copies
 * from a source stream; CreateForAppend opens another instance on a path.
 */
using System;
using System.IO;

namespace FieldViewSync.Io
{
    public interface ILargeFileOutputStream : IDisposable
    {
		ILargeFileOutputStream CreateForAppend(string downloadingPath);
		long Position { get; set; }

		long Length { get; }

        void Write(byte[] buffer, int offset, int count);

		void CopyFrom(Stream sourceStream);
    }
}
