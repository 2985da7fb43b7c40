using System;
using System.IO;

namespace FieldViewSync.Core.Utils
{
    /// <summary>
    /// A read-only stream over a chain of streams: each injected stream wraps the previous outer
    /// one (e.g. the response, then a GZipStream, then a hash), and Read reads the outermost.
    /// </summary>
    public class PipelineStream : Stream
    {
        private Stream _outer;

        public PipelineStream(Stream source)
        {
            _outer = source;
        }

        public void InjectStream(Func<object, Stream> createWrapper)
        {
            _outer = createWrapper(_outer);
        }

        public override int Read(byte[] buffer, int offset, int count)
        {
            return _outer.Read(buffer, offset, count);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                _outer.Dispose();
            }
            base.Dispose(disposing);
        }

        public override bool CanRead => true;
        public override bool CanSeek => false;
        public override bool CanWrite => false;
        public override long Length => throw new NotSupportedException();
        public override long Position { get => throw new NotSupportedException(); set => throw new NotSupportedException(); }
        public override void Flush() { }
        public override long Seek(long offset, SeekOrigin origin) => throw new NotSupportedException();
        public override void SetLength(long value) => throw new NotSupportedException();
        public override void Write(byte[] buffer, int offset, int count) => throw new NotSupportedException();
    }
}
