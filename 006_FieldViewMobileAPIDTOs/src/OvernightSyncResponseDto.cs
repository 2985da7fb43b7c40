/*
 * Returns a response string, an extra string and an array of per-device settings, and the settings
 * type is nested inside this class.
 */
namespace FieldViewMobileAPI.DTOs
{
    public class OvernightSyncResponseDto
    {
        public string Response { get; set; }

        public string Extra { get; set; }

        /// <summary>
        /// Null unless assigned, and each entry pairs one device id with its Wi-Fi-only flag.
        /// </summary>
        public DeviceSetting[] DeviceSettings { get; set; }

        public class DeviceSetting
        {
            public int DeviceId { get; set; }

            public bool UseWifiOnlyForOvernightSync { get; set; }
        }
    }
}
