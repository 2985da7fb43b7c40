/*
 * Names the sync server hosts as string constants and offers a lookup from a single character to
 * one of them. CustomEntryName is read from a resource property once, when the class is
 * initialised, and is not re-read afterwards.
 */
using System.Collections.Generic;

namespace FieldViewMobile.Shared.Utils
{
    public static class SyncSettingsConstants
    {
        /// <summary>
        /// As const values these are copied into any code that references them when that code is
        /// compiled.
        /// </summary>
        public const string ServerAddressEu = "europe-hub.example";

        public const string ServerAddressUk = "britain-hub.example";
        public const string ServerAddressAnz = "australasia-hub.example";
        public const string ServerAddressNa = "america-hub.example";
        public const string ServerAddressApac = "asiapacific-hub.example";

        public const string ServerAddressUkStaging = "britain-preview-hub.example";
        public const string ServerAddressAnzStaging = "australasia-preview-hub.example";
        public const string ServerAddressNaStaging = "america-preview-hub.example";

        public const string ServerAddressDev = "devel-hub.example";
        public const string ServerAddressQa = "test-hub.example";

        public const string ServerAddressLocalHost = "localhost";

        public const string ServerAddressAzureDev = "cloud-devel-hub.example";
        public const string ServerAddressAzureQa = "cloud-test-hub.example";
        public const string ServerAddressAzureRQa = "cloud-regtest-hub.example";
        public const string ServerAddressAzureStage = "cloud-preview-hub.example";

        public static string CustomEntryName = Resources.Strings.sync_setings_custom_selection_name;

        /// <summary>
        /// Keys are case-sensitive characters, so 'A' does not find the entry for 'a'; indexing
        /// with a character not listed throws KeyNotFoundException, while TryGetValue returns
        /// false.
        /// </summary>
        public static readonly Dictionary<char, string> HostsByLetter = new Dictionary<char, string>
        {
            {'a', ServerAddressUk},
            {'b', ServerAddressNa},
            {'c', ServerAddressAnz},

            {'d', ServerAddressDev},
            {'e', ServerAddressQa},

            {'f', ServerAddressUkStaging},
            {'g', ServerAddressAnzStaging},

            {'h', ServerAddressNaStaging},
            {'i', ServerAddressApac},

            {'j', ServerAddressEu},

            {'l', ServerAddressLocalHost},

            {'w', ServerAddressAzureStage},
            {'x', ServerAddressAzureRQa},
            {'y', ServerAddressAzureQa},
            {'z', ServerAddressAzureDev},
        };
    }
}
