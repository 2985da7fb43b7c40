using System;

namespace FieldViewMobile.Shared.Utils
{
    public class FileUtil
    {
        private const int KB = 1024;
        private const int MB = 1048576;
        private const int GB = 1073741824;

        /// <summary>
        /// A totalBytes of 0 gives NaN. A freeBytes larger than totalBytes wraps the unsigned
        /// subtraction to a very large value.
        /// </summary>
        public static float GetStoragePercentageUsed(ulong totalBytes, ulong freeBytes)
        {
            // Data can be formatted in any sort of way so use doubles.
            return (float)((double)(totalBytes - freeBytes) / totalBytes);
        }

        /// <summary>
        /// Picks the largest unit that is at least 1, rounded to two places; 1,572,864 bytes gives
        /// "1.5MB".
        /// </summary>
        public static string GetStorageString(ulong bytes)
        {
            string sizeText;
            // Data can be formatted in any sort of way so use doubles.
            var sizeGb = Math.Round((double)bytes / GB, 2);
            var sizeMb = Math.Round((double)bytes / MB, 2);
            var sizeKb = Math.Round((double)bytes / KB, 2);

            if (sizeGb >= 1)
                sizeText = sizeGb + "GB";
            else if (sizeMb >= 1)
                sizeText = sizeMb + "MB";
            else
                sizeText = sizeKb + "KB";

            return sizeText;
        }
    }
}
