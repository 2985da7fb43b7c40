using System;
using System.IO;
using System.Security.Cryptography;

namespace FieldViewSync.Core.Utils
{
    /// <summary>Passes reads through from its source and hashes the bytes that go by.</summary>
    public abstract class HashStream : PipelineStream
    {
        private readonly IncrementalHash _hash;

        protected HashStream(Stream source, HashAlgorithmName algorithm)
            : base(source)
        {
            _hash = IncrementalHash.CreateHash(algorithm);
        }

        public override int Read(byte[] buffer, int offset, int count)
        {
            int bytesRead = base.Read(buffer, offset, count);
            _hash.AppendData(buffer, offset, bytesRead);
            return bytesRead;
        }

        /// <summary>The hash of the bytes read since the last call.</summary>
        public byte[] GetHashAndReset()
        {
            return _hash.GetHashAndReset();
        }

        /// <summary>Lower-case hex, two digits a byte.</summary>
        public static string BytesToHexString(byte[] bytes)
        {
            return Convert.ToHexString(bytes).ToLowerInvariant();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                _hash.Dispose();
            }
            base.Dispose(disposing);
        }
    }

    public class Md5HashStream : HashStream
    {
        public Md5HashStream(Stream source)
            : base(source, HashAlgorithmName.MD5)
        {
        }
    }
}
