/*
 * Formats a byte count and elapsed milliseconds as a kilobyte, millisecond and throughput summary
 * string.
 */
namespace BRANELOR.Framework
{
    public class Diagnostics
    {
        protected static string _diagnosticPath = string.Empty;
        protected static int _diagnosticMode = -1;

        public static string GetPerformanceString(long bytes, long ms)
        {
            string message = (bytes / 1024).ToString() + "kB:" + ms.ToString() + "ms";
            if (ms > 0)
            {
                // Skipped when ms is zero or less, so there is no division by zero; 2048 bytes
                // over 500 ms gives "2kB:500ms:4kBps".
                message += ":" + ((bytes / 1024) * 1000 / ms).ToString() + "kBps";
            }
            return message;
        }
    }
}
