// Stand-in for MAUI Essentials' Android geolocation (Microsoft.Maui.Devices.Sensors.IGeolocation), which the net10.0
// assembly lacks: a plain stand-in of the device's GPS. Its position is the environment setting FIELDVIEW_LOCATION,
// "latitude,longitude" (invariant numbers); without the setting, or with one that is no position, it has no fix and
// answers null. It never listens. Platform.Init installs it with the other Essentials (FileBackedEssentials).
using System;
using System.Globalization;
using System.Threading;
using System.Threading.Tasks;
using Microsoft.Maui.Devices.Sensors;

namespace Microsoft.Maui.Essentials
{
	sealed class HostGeolocation : IGeolocation
	{
		public const string LocationSetting = "FIELDVIEW_LOCATION";

		static Location Fix ()
		{
			var parts = Environment.GetEnvironmentVariable (LocationSetting)?.Split (',');
			if (parts?.Length == 2
				&& double.TryParse (parts [0], NumberStyles.Float, CultureInfo.InvariantCulture, out var latitude)
				&& double.TryParse (parts [1], NumberStyles.Float, CultureInfo.InvariantCulture, out var longitude))
				return new Location (latitude, longitude, DateTimeOffset.UtcNow);
			return null;
		}

		public Task<Location> GetLocationAsync (GeolocationRequest request, CancellationToken cancelToken) => Task.FromResult (Fix ());

		public Task<Location> GetLastKnownLocationAsync () => Task.FromResult (Fix ());

		public bool IsEnabled => Fix () != null;

		public bool IsListeningForeground => false;

		public Task<bool> StartListeningForegroundAsync (GeolocationListeningRequest request) => Task.FromResult (false);

		public void StopListeningForeground ()
		{
		}

		public event EventHandler<GeolocationLocationChangedEventArgs> LocationChanged { add { } remove { } }

		public event EventHandler<GeolocationListeningFailedEventArgs> ListeningFailed { add { } remove { } }
	}
}
