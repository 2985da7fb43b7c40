// Stand-in for MAUI's Android application base (Microsoft.Maui.MauiApplication, net10.0-android only):
// OnCreate builds the app's MauiApp through CreateMauiApp, keeps its services and makes its MAUI Application, then
// runs Android's OnCreate.
using System;
using Android.OS;
using Android.Runtime;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Maui.ApplicationModel;
using Microsoft.Maui.Hosting;

namespace Microsoft.Maui
{
	public abstract class MauiApplication : Android.App.Application, IPlatformApplication
	{
		protected MauiApplication (IntPtr handle, JniHandleOwnership ownership) : base (handle, ownership) { }

		public static MauiApplication Current { get; private set; }

		public IServiceProvider Services { get; private set; }

		public IApplication Application { get; private set; }

		protected abstract MauiApp CreateMauiApp ();

		public override void OnCreate ()
		{
			Current = this;
			IPlatformApplication.Current = this;
			Services = CreateMauiApp ().Services;
			Application = Services.GetRequiredService<IApplication> ();
			base.OnCreate ();
		}
	}

	/// <summary>Stand-in for MAUI's Android host activity: an AppCompat activity the MAUI pages show in. When created it
	/// becomes Essentials' current activity and asks the app for its window (the app's page, e.g. its Shell); the
	/// window is activated while the activity is resumed. In place of the Shell's renderer, the page of the Shell's
	/// current content is made (from its template, with the navigation's query) whenever the Shell navigates.</summary>
	public class MauiAppCompatActivity : AndroidX.AppCompat.App.AppCompatActivity
	{
		IWindow window;
		public MauiAppCompatActivity () { }

		protected MauiAppCompatActivity (IntPtr handle, JniHandleOwnership ownership) : base (handle, ownership) { }

		protected override void OnCreate (Bundle savedInstanceState)
		{
			base.OnCreate (savedInstanceState);
			Microsoft.Maui.ApplicationModel.Platform.Init (this, savedInstanceState);
			var context = new MauiContext (MauiApplication.Current.Services);
			window = MauiApplication.Current.Application.CreateWindow (new ActivationState (context));
			window.Handler = new WindowHost (context);
			window.Created ();
			if (window.Content is Controls.Shell shell) {
				shell.PropertyChanged += (sender, e) => {
					if (e.PropertyName == nameof (Controls.Shell.CurrentState))
						Show (shell);
				};
				Show (shell);
			}
		}

		Controls.Page shown;

		void Show (Controls.Shell shell)
		{
			var page = (shell.CurrentItem?.CurrentItem?.CurrentItem as Controls.IShellContentController)?.GetOrCreateContent ();
			if (page == shown)
				return;
			shown?.SendDisappearing ();
			shown = page;
			page?.SendAppearing ();
		}

		protected override void OnResume ()
		{
			base.OnResume ();
			window?.Activated ();
		}

		protected override void OnPause ()
		{
			window?.Deactivated ();
			base.OnPause ();
		}

		protected override void OnDestroy ()
		{
			window?.Destroying ();
			base.OnDestroy ();
		}
	}

	/// <summary>The window's handler as far as the pages need one: it hands out the window's MauiContext (whose services
	/// make the Shell's pages); there is no platform window to update.</summary>
	sealed class WindowHost : IElementHandler
	{
		public WindowHost (IMauiContext context) => MauiContext = context;

		public IMauiContext MauiContext { get; private set; }
		public object PlatformView => null;
		public IElement VirtualView { get; private set; }

		public void SetMauiContext (IMauiContext mauiContext) => MauiContext = mauiContext;
		public void SetVirtualView (IElement view) => VirtualView = view;
		public void UpdateValue (string property) { }
		public void Invoke (string command, object args = null) { }
		public void DisconnectHandler () => VirtualView = null;
	}
}
