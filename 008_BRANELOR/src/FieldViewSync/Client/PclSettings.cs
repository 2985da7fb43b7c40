using System;
using System.Text;

namespace FieldViewSync.Client
{
    public class PclSettings : IFieldViewSettings
    {
        private const string InsecurePrefix = "http://";
        private string _devicePassword;

        private void SetDefaults()
        {
            Protocol = "https";
            EnableCompression = true;
        }

        public PclSettings(string serverAddress, string deviceName, string devicePassword)
        {
            SetDefaults();
            SyncServer = serverAddress;
            AllowDebugBuildToDisableHttps(serverAddress);
            DeviceName = deviceName.TrimStart();
            DeviceName = DeviceName.TrimEnd();
            DevicePassword = devicePassword;
        }

        //safe guard against someone checking in with the dev syncapi urls changed without fixing it.
        private void AllowDebugBuildToDisableHttps(string serverAddress)
        {
#if FIELDVIEW_BUILD_CLASS_DEBUG
            if (serverAddress != null && serverAddress.StartsWith(InsecurePrefix, StringComparison.OrdinalIgnoreCase))
            {
                Protocol = "http";
            }
#endif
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

        #region logging
        
        public string GetLogString()
        {
            StringBuilder logString = new StringBuilder();
            logString.Append(GetLogString("deviceName", DeviceName));
            logString.Append(GetLogString("server", SyncServer));
            logString.Append(GetLogString("protocol", Protocol));
            logString.Append(GetLogString("compression", EnableCompression ? "Enabled" : "Disabled"));
            return logString.ToString();
        }

        private string GetLogString(string setting, string value)
        {
            return setting.PadRight(15) + ":" + value + "\r\n";
        }

        #endregion
    }
}
