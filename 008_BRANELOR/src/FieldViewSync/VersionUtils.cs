using System;

namespace FieldViewSync
{
    public class VersionUtils
    {
        /// <summary>
        /// Compares this instance to a specified version number, where less than zero means this is a lower version than that
        /// </summary>
        /// <param name="a">Compared to this, ay Zero if the number being compared is older, positive if newer</param>
        /// <param name="b">The version number being compared to this</param>
        public static int CompareVersions(string a, string b)
        {
            var pcs_a = a.Split('.');
            var pcs_b = b.Split('.');

            var i = 0;
            while ((i < pcs_a.Length) && (i < pcs_b.Length) && (pcs_a[i].Equals(pcs_b[i])))
            {
                i++;
            }

            if ((i < pcs_a.Length) && (i < pcs_b.Length))
            {
                var result = TryParse(pcs_a[i], 0).CompareTo(TryParse(pcs_b[i], 0));
                return result < 0 ? -1 : (result == 0 ? 0 : 1);
            }
            return pcs_a.Length < pcs_b.Length ? -1 : (pcs_a.Length == pcs_b.Length ? 0 : 1);
        }

        private static int TryParse(string text, int defaultValue)
        {

            if (!int.TryParse(text, out var i))
            {
                i = defaultValue;
            }
            return i;
        }
    }
}
