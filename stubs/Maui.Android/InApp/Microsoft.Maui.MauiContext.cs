// Stand-in for MAUI's Android MauiContext (Microsoft.Maui.MauiContext of the net10.0-android assembly), which also
// holds the Android context the MAUI views are made in. The net10.0 assembly's MauiContext has no such constructor,
// so this file is compiled into the app (FieldViewMobile.csproj), where a source type takes precedence (CS0436).
using System;

namespace Microsoft.Maui
{
	public class MauiContext : IMauiContext
	{
		public MauiContext (IServiceProvider services, Android.Content.Context context)
		{
			Services = services;
			Context = context;
		}

		public IServiceProvider Services { get; }

		public IMauiHandlersFactory Handlers => (IMauiHandlersFactory) Services.GetService (typeof (IMauiHandlersFactory));

		public Android.Content.Context Context { get; }
	}
}
