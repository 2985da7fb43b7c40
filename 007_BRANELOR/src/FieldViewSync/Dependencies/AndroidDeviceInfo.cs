/*
 * Reports the Android device to the sync engine: its secure Android id, the database file and
 * BRANELOR folder names, build and runtime strings, IPv4 addresses and free space under the root
 * storage folder. The folder-based values resolve IFolderStructure from DiContainer on each call,
 * so they follow the folder name set last and need the container filled first.
 */
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Net.NetworkInformation;
using System.Net.Sockets;
using Android.App;
using Android.OS;
using FieldView.Sync;
using FieldViewSync.Client;

namespace FieldViewSync.Dependencies
{
    /// <summary>What the sync engine reports of the Android device: its id, build, network and storage.</summary>
    public class AndroidDeviceInfo : IDeviceInfo
    {
        public string GetUniqueId()
        {
            return Android.Provider.Settings.Secure.GetString(Application.Context.ContentResolver, Android.Provider.Settings.Secure.AndroidId);
        }

        public string GetDeviceDatabaseSource()
        {
            return DiContainer.Resolve<IFolderStructure>().GetObretiaDatabaseFileName();
        }

        /// <summary>The BRANELOR folder: BRANELOR, or BRANELOR_nnn for a further project.</summary>
        public string GetDeviceDatabaseInstance()
        {
            // GetFileName keeps only the last segment of the path, so <root>/BRANELOR_002 gives
            // BRANELOR_002.
            return System.IO.Path.GetFileName(DiContainer.Resolve<IFolderStructure>().GetBranelorFolder());
        }

        public List<string> GetGeneralDeviceInfo()
        {
            return new List<string>
            {
                "DeviceInfo:MANUFACTURER: " + Build.Manufacturer,
                "DeviceInfo:MODEL: " + Build.Model,
                "DeviceInfo:SDK: " + Build.VERSION.Release,
            };
        }

        public string GetRuntimeVersionInfo()
        {
            return "DeviceInfo:RUNTIME: " + System.Environment.Version;
        }

        public string GetNetworkAddress()
        {
            // Keeps only interfaces that are up and not loopback, and only IPv4 unicast addresses,
            // joined by commas. It returns an empty string when there are none.
            return string.Join(",", NetworkInterface.GetAllNetworkInterfaces()
                .Where(n => n.OperationalStatus == OperationalStatus.Up && n.NetworkInterfaceType != NetworkInterfaceType.Loopback)
                .SelectMany(n => n.GetIPProperties().UnicastAddresses)
                .Where(a => a.Address.AddressFamily == AddressFamily.InterNetwork)
                .Select(a => a.Address.ToString()));
        }

        public List<string> GetFreeSpaceInfo()
        {
            // One entry of the form Storage:Free:<root>:<bytes>, with the byte count in invariant
            // digits.
            return new List<string> { "Storage:Free:" + GetRoot() + ":" + GetAvailableBytes().ToString(CultureInfo.InvariantCulture) };
        }

        public ulong GetAvailableBytes()
        {
            // StatFs is asked about the root storage folder itself, so the count is the space free
            // on the volume holding it.
            return (ulong)new StatFs(GetRoot()).AvailableBytes;
        }

        private static string GetRoot()
        {
            return DiContainer.Resolve<IFolderStructure>().GetRootStorageFolder();
        }
    }
}
