// Stand-in for MAUI Essentials' Android connectivity (Microsoft.Maui.Networking.IConnectivity), which the net10.0
// assembly lacks: the machine's network interfaces stand for the device's networks (a wireless one is Wi-Fi), as the
// host's ConnectivityManager has them; a change of their addresses is a connectivity change. Platform.Init installs
// it with the other Essentials (FileBackedEssentials).
using System.Collections.Generic;
using System.Linq;
using System.Net.NetworkInformation;
using Microsoft.Maui.Networking;

namespace Microsoft.Maui.Essentials
{
	sealed class HostConnectivity : IConnectivity
	{
		public HostConnectivity () =>
			NetworkChange.NetworkAddressChanged += (s, e) => ConnectivityChanged?.Invoke (this, new ConnectivityChangedEventArgs (NetworkAccess, ConnectionProfiles));

		static IEnumerable<NetworkInterface> Up => NetworkInterface.GetAllNetworkInterfaces ()
			.Where (n => n.OperationalStatus == OperationalStatus.Up && n.NetworkInterfaceType != NetworkInterfaceType.Loopback);

		public IEnumerable<ConnectionProfile> ConnectionProfiles => Up.Select (n => n.NetworkInterfaceType switch {
			NetworkInterfaceType.Wireless80211 => ConnectionProfile.WiFi,
			NetworkInterfaceType.Ethernet or NetworkInterfaceType.GigabitEthernet or NetworkInterfaceType.FastEthernetT => ConnectionProfile.Ethernet,
			_ => ConnectionProfile.Unknown,
		}).Distinct ().ToList ();

		public NetworkAccess NetworkAccess => Up.Any () ? NetworkAccess.Internet : NetworkAccess.None;

		public event System.EventHandler<ConnectivityChangedEventArgs> ConnectivityChanged;
	}
}
