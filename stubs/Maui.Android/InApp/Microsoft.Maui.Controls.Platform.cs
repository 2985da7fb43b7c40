// Stand-in for MAUI's Android PlatformEffect (Microsoft.Maui.Controls.Platform.PlatformEffect of the net10.0-android
// assembly): an effect whose Container and Control are Android views. The net10.0 assembly has the same type with
// object views, so this file is compiled into the app (FieldViewMobile.csproj), where a source type takes precedence
// over the referenced one (CS0436). The host attaches no effects: there is no renderer.
namespace Microsoft.Maui.Controls.Platform
{
	public abstract partial class PlatformEffect : PlatformEffect<Android.Views.View, Android.Views.View>
	{
	}
}
