// Stand-in for MAUI Essentials' MainThread (Microsoft.Maui.ApplicationModel.MainThread), whose net10.0 assembly throws
// for want of a platform and offers no implementation to install. Compiled into the app (FieldViewMobile.csproj),
// where a source type takes precedence (CS0436). The host has no separate main thread: as its activities'
// RunOnUiThread runs the work on the calling thread, every thread counts as the main one.
namespace Microsoft.Maui.ApplicationModel
{
	public static class MainThread
	{
		public static bool IsMainThread => true;
	}
}
