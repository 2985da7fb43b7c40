/*
 * Holds the server address, device credentials, protocol and compression flag used by sync,
 * defaulting to https with compression on.
 */
using System.Text;

namespace FieldViewSync.Client
{
    public class PclSettings : IFieldViewSettings
    {
        const string InsecurePrefix = "http://";
        private string _devicePassword;

        void SetDefaults()
        {
            Protocol = "https";
            EnableCompression = true;
        }

        public PclSettings(string serverAddress, string deviceName, string devicePassword)
        {
            SetDefaults();
            SyncServer = serverAddress;
            // Must run after SyncServer is set, because it can overwrite SyncServer with the
            // stripped address.
            AllowDebugBuildToDisableHttps(serverAddress);

            // Whitespace is trimmed from both ends of the device name; the password is stored as
            // given.
            DeviceName = deviceName.TrimStart();
            DeviceName = DeviceName.TrimEnd();
            DevicePassword = devicePassword;
        }

        private void AllowDebugBuildToDisableHttps(string serverAddress)
        {
            if (serverAddress.StartsWith(InsecurePrefix))
            {
                Protocol = "http";
                SyncServer = serverAddress.Substring(InsecurePrefix.Length);
            }
        }

        public string DeviceName { get; private set; }

        public string Protocol { get; private set; }

        public bool EnableCompression { get; private set; }

        public string SyncServer { get; private set; }

        public string DevicePassword
        {
            get { return _devicePassword; }
            set { _devicePassword = value; }
        }

        /// <summary>
        /// Produces one "name: value" line per setting, with names padded to 15 characters; the
        /// password is not included.
        /// </summary>
        public string GetLogString()
        {
            var sb = new StringBuilder();
            sb.Append(GetLogString("deviceName", DeviceName));
            sb.Append(GetLogString("server", SyncServer));
            sb.Append(GetLogString("protocol", Protocol));
            sb.Append(GetLogString("compression", EnableCompression ? "Enabled" : "Disabled"));
            return sb.ToString();
        }

        private string GetLogString(string setting, string value)
        {
            return setting.PadRight(15) + ":" + value + "\r\n";
        }
    }
}
