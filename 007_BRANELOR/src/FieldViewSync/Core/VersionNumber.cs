/*
 * Parses a dotted version into an int array and orders versions part by part, padding the shorter
 * one with zeros. Equals, GetHashCode and the six operators all go through this same comparison.
 * The static Compare orders null before any version, so the operators accept null on either side.
 */
using System;
using System.Globalization;
using System.Linq;

namespace FieldViewSync.Core
{
    /// <summary>
    /// A dotted version such as 2.31.0.0, compared part by part; a missing part counts as 0, so
    /// 2.31 equals 2.31.0.0.
    /// </summary>
    public class VersionNumber : IComparable<VersionNumber>
    {
        /// <summary>
        /// The array is never changed after construction, so a VersionNumber is immutable.
        /// </summary>
        private readonly int[] _parts;

        private VersionNumber(int[] parts)
        {
            _parts = parts;
        }

        public static VersionNumber FromString(string version)
        {
            // Each dot-separated part must parse as an int, so "2.x" or "2..1" throws a
            // FormatException.
            return new VersionNumber(version.Split('.').Select(part => int.Parse(part, CultureInfo.InvariantCulture)).ToArray());
        }

        /// <summary>The first count parts: 2.31.4.0 gives 2.31 for 2.</summary>
        public VersionNumber GetHead(int count)
        {
            // Take stops at the end of the array, so asking 2.31 for 4 parts gives 2.31 unchanged.
            return new VersionNumber(_parts.Take(count).ToArray());
        }

        /// <summary>True when an upgrade from one version to another passes the threshold.</summary>
        public static bool IsCrossingThreshold(VersionNumber from, VersionNumber to, VersionNumber threshold)
        {
            // From 2.30 to 2.31.0 with threshold 2.31 gives true; from 2.31 to 2.32 gives false,
            // since the start is already at the threshold.
            return from < threshold && to >= threshold;
        }

        public int CompareTo(VersionNumber other)
        {
            // Loops to the longer length and pads with zeros through Part, so 2.31 against 2.31.1
            // compares 0 with 1 in the third slot and returns negative.
            for (int i = 0; i < Math.Max(_parts.Length, other._parts.Length); i++)
            {
                int difference = Part(i).CompareTo(other.Part(i));
                if (difference != 0)
                {
                    return difference;
                }
            }
            return 0;
        }

        private int Part(int index)
        {
            return index < _parts.Length ? _parts[index] : 0;
        }

        public override string ToString()
        {
            return string.Join(".", _parts.Select(part => part.ToString(CultureInfo.InvariantCulture)));
        }

        public override bool Equals(object obj)
        {
            return obj is VersionNumber other && CompareTo(other) == 0;
        }

        public override int GetHashCode()
        {
            return _parts.Reverse().SkipWhile(part => part == 0).Aggregate(17, (hash, part) => hash * 31 + part);
        }

        public static int Compare(VersionNumber a, VersionNumber b)
        {
            // Two nulls count as equal, and a lone null sorts first.
            return ReferenceEquals(a, b) ? 0 : a is null ? -1 : b is null ? 1 : a.CompareTo(b);
        }

        public static bool operator ==(VersionNumber a, VersionNumber b) => Compare(a, b) == 0;
        public static bool operator !=(VersionNumber a, VersionNumber b) => Compare(a, b) != 0;
        public static bool operator <(VersionNumber a, VersionNumber b) => Compare(a, b) < 0;
        public static bool operator <=(VersionNumber a, VersionNumber b) => Compare(a, b) <= 0;
        public static bool operator >(VersionNumber a, VersionNumber b) => Compare(a, b) > 0;
        public static bool operator >=(VersionNumber a, VersionNumber b) => Compare(a, b) >= 0;
    }
}
