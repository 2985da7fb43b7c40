using System.IO;
using FieldViewSync.Io;

namespace FieldViewSync.Dependencies
{
    /// <summary>
    /// The file a download is written into chunk by chunk: opened again for each chunk, with a
    /// 64-bit position, so it grows past 2 GB.
    /// </summary>
    public class JavaIoLargeFileOutputStream : ILargeFileOutputStream
    {
        private System.IO.FileStream _stream;

        public ILargeFileOutputStream CreateForAppend(string downloadingPath)
        {
            var output = new JavaIoLargeFileOutputStream { _stream = new System.IO.FileStream(downloadingPath, FileMode.OpenOrCreate, FileAccess.Write) };
            output._stream.Seek(0, SeekOrigin.End);
            return output;
        }

        public long Position
        {
            get => _stream.Position;
            set => _stream.Position = value;
        }

        public long Length => _stream.Length;

        public void Write(byte[] buffer, int offset, int count)
        {
            _stream.Write(buffer, offset, count);
        }

        public void CopyFrom(Stream sourceStream)
        {
            sourceStream.CopyTo(_stream);
        }

        public void Dispose()
        {
            _stream?.Dispose();
        }
    }
}
