using System;

namespace FieldViewSync.Core.Utils
{
    public static class UriUtils
    {
        /// <summary>
        /// A builder for a server address as the settings hold it: with its scheme, or https when it
        /// has none ("host:5000/" becomes https://host:5000/).
        /// </summary>
        public static UriBuilder GetAssumedHttpsUriBuilder(string address)
        {
            return new UriBuilder(address.Contains("://") ? address : "https://" + address);
        }
    }
}
