// Stand-in for android.view's options menu (part of the Android host stand-in): MenuInflater reads the menu XML
// under AndroidHost.ResourcesDir; the host makes an activity's menu when it first resumes and can select its items.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Xml.Linq;
using Android.App;
using Android.Content;
using Android.Content.Res;
using Android.Runtime;
using Java.Interop;

namespace Android.Views
{
	[Register ("android/view/MenuItem", DoNotGenerateAcw = true)]
	public partial interface IMenuItem : IJavaObject, IJavaPeerable
	{
		int ItemId { get; }
		string Title { get; }
		bool IsVisible { get; }
		bool IsEnabled { get; }
		IMenuItem SetVisible (bool visible);
	}

	[Register ("android/view/Menu", DoNotGenerateAcw = true)]
	public partial interface IMenu : IJavaObject, IJavaPeerable
	{
		IMenuItem FindItem (int id);
	}

	sealed class HostMenuItem : Java.Lang.Object, IMenuItem
	{
		public HostMenuItem (int id, string title, bool visible, bool enabled) { ItemId = id; Title = title; IsVisible = visible; IsEnabled = enabled; }
		public int ItemId { get; }
		public string Title { get; }
		public bool IsVisible { get; private set; }
		public bool IsEnabled { get; private set; }
		public IMenuItem SetVisible (bool visible) { IsVisible = visible; return this; }
	}

	sealed class HostMenu : Java.Lang.Object, IMenu
	{
		readonly List<IMenuItem> items = new List<IMenuItem> ();
		public IMenuItem FindItem (int id) => items.FirstOrDefault (i => i.ItemId == id);
		internal IMenuItem Add (IMenuItem item) { items.Add (item); return item; }
	}

	[Register ("android/view/MenuInflater")]
	public partial class MenuInflater : Java.Lang.Object
	{
		const string Android = "http://schemas.android.com/apk/res/android";
		readonly Context context;

		public MenuInflater (Context context) => this.context = context;
		protected MenuInflater (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }

		/// <summary>Adds the items of res/menu/&lt;name&gt;.xml (their id, title, visibility and enabled state).</summary>
		public void Inflate (int menuRes, IMenu menu)
		{
			var name = ResourceTable.Name ("Menu", menuRes);
			var file = Path.Combine (AndroidHost.ResourcesDir, "menu", name + ".xml");
			// Every item element at any depth is read, so items of a submenu land in the top-level
			// menu; Android's inflater keeps them in their submenu and reads groups too.
			foreach (var e in XDocument.Load (file).Descendants ("item")) {
				var id = (string) e.Attribute (XName.Get ("id", Android));
				((HostMenu) menu).Add (new HostMenuItem (
					id == null ? 0 : ResourceTable.Id ("Id", id.Substring (id.IndexOf ('/') + 1)),
					(context?.Resources ?? Resources.System).Text ((string) e.Attribute (XName.Get ("title", Android))),
					(string) e.Attribute (XName.Get ("visible", Android)) != "false",
					(string) e.Attribute (XName.Get ("enabled", Android)) != "false"));
			}
		}
	}
}

namespace Android.App
{
	public partial class Activity
	{
		Android.Views.IMenu menu;

		public virtual Android.Views.MenuInflater MenuInflater => new Android.Views.MenuInflater (this);
		public Android.Views.IMenu OptionsMenu => menu;

		public virtual bool OnCreateOptionsMenu (Android.Views.IMenu menu) => true;
		public virtual bool OnPrepareOptionsMenu (Android.Views.IMenu menu) => true;
		public virtual bool OnOptionsItemSelected (Android.Views.IMenuItem item) => false;
		public void InvalidateOptionsMenu () => menu = null;

		internal void CreateOptionsMenu ()
		{
			if (menu != null)
				return;
			var m = new Android.Views.HostMenu ();
			// OnPrepareOptionsMenu runs only when the menu is built here, and the menu is kept
			// even when OnCreateOptionsMenu returns false; Android shows no menu on false and
			// prepares it again before showing it.
			if (OnCreateOptionsMenu (m))
				OnPrepareOptionsMenu (m);
			menu = m;
		}
	}

	public static partial class AndroidHost
	{
		/// <summary>Selects an item of an activity's options menu, as a tap on it does.</summary>
		public static bool SelectMenuItem (Activity activity, int itemId)
		{
			activity.CreateOptionsMenu ();
			var item = activity.OptionsMenu.FindItem (itemId);
			if (item == null || !item.IsVisible || !item.IsEnabled)
				return false;
			HostLog.Write ($"menu: {activity.GetType ().Name} {item.Title}");
			return activity.OnOptionsItemSelected (item);
		}
	}
}
