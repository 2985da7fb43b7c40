// Stand-in for ExifLibrary's property types (not served): each holds one tag's value and writes it
// into an ImageSharp EXIF profile.
using System;
using System.Linq;
using System.Reflection;
using System.Text;
using SixLabors.ImageSharp;
using SixLabors.ImageSharp.Metadata.Profiles.Exif;
using ImageSharpExifTag = SixLabors.ImageSharp.Metadata.Profiles.Exif.ExifTag;

namespace ExifLibrary
{
    public static class MathEx
    {
        public struct UFraction32
        {
            public UFraction32(uint numerator, uint denominator)
            {
                Numerator = numerator;
                Denominator = denominator;
            }

            public uint Numerator { get; }
            public uint Denominator { get; }

            internal Rational ToRational() => new Rational(Numerator, Denominator, false);
        }
    }

    public abstract class ExifProperty
    {
        protected ExifProperty(ExifTag tag)
        {
            Tag = tag;
        }

        public ExifTag Tag { get; }

        internal abstract void WriteTo(ExifProfile profile);

        /// <summary>ImageSharp's tag of the same name; its value type decides how the value is stored.</summary>
        protected ImageSharpExifTag ImageSharpTag =>
            (ImageSharpExifTag)typeof(ImageSharpExifTag)
                .GetProperty(Tag.ToString(), BindingFlags.Public | BindingFlags.Static | BindingFlags.IgnoreCase)
                .GetValue(null);
    }

    public class ExifAscii : ExifProperty
    {
        public ExifAscii(ExifTag tag, string value, Encoding encoding) : base(tag)
        {
            Value = value;
            Encoding = encoding;
        }

        public string Value { get; }
        public Encoding Encoding { get; }

        /// <summary>
        /// Unlike ExifLibrary, which encodes the string with the given Encoding, this stub ignores
        /// Encoding and writes the value as a plain string or as an ASCII-coded string, whichever
        /// ImageSharp's tag takes.
        /// </summary>
        internal override void WriteTo(ExifProfile profile)
        {
            switch (ImageSharpTag)
            {
                case ExifTag<string> tag: profile.SetValue(tag, Value); break;
                case ExifTag<EncodedString> tag: profile.SetValue(tag, new EncodedString(EncodedString.CharacterCode.ASCII, Value)); break;
            }
        }
    }

    public class ExifUInt : ExifProperty
    {
        public ExifUInt(ExifTag tag, uint value) : base(tag)
        {
            Value = value;
        }

        public uint Value { get; }

        /// <summary>
        /// Unlike ExifLibrary, which writes a 32-bit LONG, this stub stores a byte or ushort where
        /// ImageSharp's tag has that type, keeping only the low bits (300 as a byte gives 44).
        /// </summary>
        internal override void WriteTo(ExifProfile profile)
        {
            switch (ImageSharpTag)
            {
                case ExifTag<byte> tag: profile.SetValue(tag, (byte)Value); break;
                case ExifTag<ushort> tag: profile.SetValue(tag, (ushort)Value); break;
                case ExifTag<uint> tag: profile.SetValue(tag, Value); break;
            }
        }
    }

    public class ExifUIntArray : ExifProperty
    {
        public ExifUIntArray(ExifTag tag, uint[] value) : base(tag)
        {
            Value = value;
        }

        public uint[] Value { get; }

        internal override void WriteTo(ExifProfile profile)
        {
            profile.SetValue((ExifTag<byte[]>)ImageSharpTag, Value.Select(x => (byte)x).ToArray());
        }
    }

    public class ExifURational : ExifProperty
    {
        public ExifURational(ExifTag tag, MathEx.UFraction32 value) : base(tag)
        {
            Value = value;
        }

        public MathEx.UFraction32 Value { get; }

        internal override void WriteTo(ExifProfile profile)
        {
            profile.SetValue((ExifTag<Rational>)ImageSharpTag, Value.ToRational());
        }
    }

    public class ExifURationalArray : ExifProperty
    {
        public ExifURationalArray(ExifTag tag, MathEx.UFraction32[] value) : base(tag)
        {
            Value = value;
        }

        public MathEx.UFraction32[] Value { get; }

        internal override void WriteTo(ExifProfile profile)
        {
            profile.SetValue((ExifTag<Rational[]>)ImageSharpTag, Value.Select(x => x.ToRational()).ToArray());
        }
    }
}
