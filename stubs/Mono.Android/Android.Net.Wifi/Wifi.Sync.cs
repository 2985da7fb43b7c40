// Stand-in for android.net's connectivity and Wi-Fi managers (part of the Android host stand-in),
// for the sync's comms test: the machine's network interfaces stand for the device's networks.
using System.Linq;
using System.Net.NetworkInformation;

namespace Android.Net
{
	public enum NetworkInfoDetailedState { Connected, Disconnected }

	public partial class NetworkInfo : Java.Lang.Object
	{
		readonly NetworkInterface networkInterface;

		internal NetworkInfo (NetworkInterface networkInterface) => this.networkInterface = networkInterface;

		public NetworkInfoDetailedState GetDetailedState () =>
			networkInterface.OperationalStatus == OperationalStatus.Up ? NetworkInfoDetailedState.Connected : NetworkInfoDetailedState.Disconnected;

		public override string ToString () => $"[type: {networkInterface.NetworkInterfaceType}, name: {networkInterface.Name}]";
	}

	public partial class ConnectivityManager : Java.Lang.Object
	{
		public NetworkInfo[] GetAllNetworkInfo () => NetworkInterface.GetAllNetworkInterfaces ().Select (n => new NetworkInfo (n)).ToArray ();
	}
}

namespace Android.Net.Wifi
{
	public partial class DhcpInfo : Java.Lang.Object
	{
		public override string ToString () => "ipaddr " + string.Join (",", NetworkInterface.GetAllNetworkInterfaces ()
			.SelectMany (n => n.GetIPProperties ().UnicastAddresses).Select (a => a.Address.ToString ()));
	}

	public partial class WifiManager : Java.Lang.Object
	{
		public DhcpInfo DhcpInfo => new DhcpInfo ();
	}
}
