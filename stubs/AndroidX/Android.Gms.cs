// Stand-in for Google Play services (Xamarin.GooglePlayServices: Android.Gms.Common, .Location) (part of the Android host stand-in).
using System;
using Android.Runtime;
using Java.Interop;

namespace Android.Gms.Common
{
	[Register ("com/google/android/gms/common/ConnectionResult", DoNotGenerateAcw = true)]
	public sealed partial class ConnectionResult : Java.Lang.Object
	{
		internal ConnectionResult (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
	}
}

namespace Android.Gms.Common.Apis
{
	[Register ("com/google/android/gms/common/api/GoogleApiClient", DoNotGenerateAcw = true)]
	public abstract partial class GoogleApiClient : Java.Lang.Object
	{
		protected GoogleApiClient (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }

		[Register ("com/google/android/gms/common/api/GoogleApiClient$ConnectionCallbacks", DoNotGenerateAcw = true)]
		public partial interface IConnectionCallbacks : Android.Gms.Common.Api.Internal.IConnectionCallbacks { }

		[Register ("com/google/android/gms/common/api/GoogleApiClient$OnConnectionFailedListener", DoNotGenerateAcw = true)]
		public partial interface IOnConnectionFailedListener : Android.Gms.Common.Api.Internal.IOnConnectionFailedListener { }
	}
}

namespace Android.Gms.Common.Api.Internal
{
	[Register ("com/google/android/gms/common/api/internal/ConnectionCallbacks", DoNotGenerateAcw = true)]
	public partial interface IConnectionCallbacks : IJavaObject, IJavaPeerable { }

	[Register ("com/google/android/gms/common/api/internal/OnConnectionFailedListener", DoNotGenerateAcw = true)]
	public partial interface IOnConnectionFailedListener : IJavaObject, IJavaPeerable { }
}

namespace Android.Gms.Location
{
	[Register ("com/google/android/gms/location/LocationRequest", DoNotGenerateAcw = true)]
	public sealed partial class LocationRequest : Java.Lang.Object
	{
		internal LocationRequest (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
	}
}
