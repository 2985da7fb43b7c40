// Stand-in for the android.view classes the code uses (part of the Android host stand-in). Views keep their
// properties in their Java object's fields (id, visibility, enabled, text, ...) and a group's children in its value;
// LayoutInflater builds them from the layout XML under AndroidHost.ResourcesDir. Nothing is drawn.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Xml.Linq;
using Android.App;
using Android.Content;
using Android.Content.Res;
using Android.Runtime;
using Java.Interop;

namespace Android.Views
{
	public enum ViewStates { Visible = 0, Invisible = 4, Gone = 8 }

	[Flags]
	public enum WindowManagerFlags { KeepScreenOn = 128, Fullscreen = 1024 }

	[Flags]
	public enum SoftInput { StateHidden = 2, StateAlwaysVisible = 5 }

	public enum WindowFeatures { NoTitle = 1 }

	/// <summary>An activity's or dialog's window: nothing is drawn, so its flags and soft-input mode change nothing.</summary>
	[Register ("android/view/Window")]
	public partial class Window : Java.Lang.Object
	{
		internal Window () { }
		protected Window (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }

		public void AddFlags (WindowManagerFlags flags) { }
		public void ClearFlags (WindowManagerFlags flags) { }
		public void SetFlags (WindowManagerFlags flags, WindowManagerFlags mask) { }
		/// <summary>There is no soft keyboard.</summary>
		public void SetSoftInputMode (SoftInput mode) { }
	}

	[Register ("android/view/View")]
	public partial class View : Java.Lang.Object
	{
		public View (Context context) { }
		protected View (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
		protected View () : this (Application.Context) { }

		internal Dictionary<string, object> Fields => JavaHost.Deref (Handle).Fields;
		internal T Field<T> (string name, T defaultValue) => Fields.TryGetValue (name, out var v) && v != null ? (T) JavaHost.ToManaged (v, typeof (T)) : defaultValue;

		public virtual int Id { get => Field ("id", -1); set => Fields ["id"] = value; }
		public virtual ViewStates Visibility { get => (ViewStates) Field ("visibility", 0); set => Fields ["visibility"] = (int) value; }
		public virtual bool Enabled { get => Field ("enabled", true); set => Fields ["enabled"] = value; }
		public virtual Java.Lang.Object Tag { get => Field<Java.Lang.Object> ("tag", null); set => Fields ["tag"] = JavaHost.ToJava (value); }
		public ViewGroup Parent => Field<ViewGroup> ("parent", null);
		public virtual TouchDelegate TouchDelegate { get; set; }

		public event EventHandler Click;

		public void SetOnClickListener (IOnClickListener l) => Fields ["onClickListener"] = JavaHost.ToJava (l);

		/// <summary>A tap: the Click handlers and the click listener run, as on Android.</summary>
		public virtual bool PerformClick ()
		{
			Click?.Invoke (this, EventArgs.Empty);
			Field<IOnClickListener> ("onClickListener", null)?.OnClick (this);
			return Click != null || Fields.ContainsKey ("onClickListener");
		}

		/// <summary>
		/// Asking for -1 finds any view that has no id here, while Android's findViewById gives
		/// null for View.NO_ID (-1).
		/// </summary>
		public virtual View FindViewById (int id) => id == Id ? this : null;
		public T FindViewById<T> (int id) where T : View => (T) FindViewById (id);

		[Register ("android/view/View$OnClickListener", DoNotGenerateAcw = true)]
		public partial interface IOnClickListener : IJavaObject, IJavaPeerable
		{
			[Register ("onClick", "(Landroid/view/View;)V", "")]
			void OnClick (View v);
		}
	}

	[Register ("android/view/ViewGroup")]
	public abstract partial class ViewGroup : View
	{
		protected ViewGroup (Context context) : base (context) { }
		protected ViewGroup (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }

		List<object> Children => (List<object>) (JavaHost.Deref (Handle).Value ??= new List<object> ());

		public int ChildCount => Children.Count;
		public View GetChildAt (int index) => (View) JavaHost.ToManaged (Children [index], typeof (View));

		public virtual void AddView (View child)
		{
			// A child that already has a parent is moved out of it first, where Android's addView
			// throws an IllegalStateException.
			child.Parent?.RemoveView (child);
			Children.Add (JavaHost.ToJava (child));
			child.Fields ["parent"] = JavaHost.ToJava (this);
		}

		public virtual void RemoveView (View view)
		{
			Children.Remove (JavaHost.ToJava (view));
			view.Fields.Remove ("parent");
		}

		public virtual void RemoveAllViews ()
		{
			foreach (var v in Enumerable.Range (0, ChildCount).Select (GetChildAt).ToList ())
				RemoveView (v);
		}

		public override View FindViewById (int id)
			=> base.FindViewById (id) ?? Enumerable.Range (0, ChildCount).Select (i => GetChildAt (i).FindViewById (id)).FirstOrDefault (v => v != null);
	}

	[Register ("android/view/ViewParent", DoNotGenerateAcw = true)]
	public partial interface IViewParent : IJavaObject, IJavaPeerable { }

	/// <summary>Builds views from a layout's XML: each element names its view class (android.widget and android.view
	/// by short name, others by full name); android:id gives its id from the app's Resource.Id.</summary>
	[Register ("android/view/LayoutInflater")]
	public partial class LayoutInflater : Java.Lang.Object
	{
		const string Android = "http://schemas.android.com/apk/res/android";

		internal LayoutInflater (Context context) => Context = context;
		protected LayoutInflater (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }

		public Context Context { get; }

		public static LayoutInflater From (Context context) => new LayoutInflater (context);

		public View Inflate (int resource, ViewGroup root) => Inflate (resource, root, root != null);

		public View Inflate (int resource, ViewGroup root, bool attachToRoot)
		{
			var name = ResourceTable.Name ("Layout", resource);
			var file = Path.Combine (AndroidHost.ResourcesDir, "layout", name + ".xml");
			if (!File.Exists (file))
				throw new Resources.NotFoundException ($"Layout {name} (#0x{resource:x}): no {file}");
			var element = XDocument.Load (file).Root;
			// A merge layout puts its children into root even when attachToRoot is false, and with
			// a null root they are built, dropped and null returned; Android throws an
			// InflateException in both cases.
			if (element.Name.LocalName == "merge") {
				foreach (var child in element.Elements ())
					Build (child, root);
				return root;
			}
			var view = Build (element, attachToRoot ? root : null);
			return attachToRoot && root != null ? root : view;
		}

		View Build (XElement element, ViewGroup parent)
		{
			if (element.Name.LocalName == "include") {
				var layout = ((string) element.Attribute ("layout"))?.Replace ("@layout/", "");
				// Attributes on the include element itself, such as android:id or
				// android:visibility, are not applied to the included view, unlike Android, where
				// they override those of the layout's root.
				return Inflate (ResourceTable.Id ("Layout", layout), parent, parent != null);
			}
			var view = Create (element.Name.LocalName, element.HasElements);
			var res = Context?.Resources ?? Resources.System;
			foreach (var a in element.Attributes ().Where (a => a.Name.NamespaceName == Android)) {
				switch (a.Name.LocalName) {
				case "id":
					view.Id = ResourceTable.Id ("Id", a.Value.Substring (a.Value.IndexOf ('/') + 1));
					break;
				case "visibility":
					view.Visibility = a.Value == "gone" ? ViewStates.Gone : a.Value == "invisible" ? ViewStates.Invisible : ViewStates.Visible;
					break;
				case "enabled":
					view.Enabled = a.Value != "false";
					break;
				case "text":
				case "hint":
				case "checked":
				case "tag":
					view.Fields [a.Name.LocalName] = a.Name.LocalName == "checked" ? (object) (a.Value == "true") : res.Text (a.Value);
					break;
				}
			}
			parent?.AddView (view);
			if (view is ViewGroup group)
				foreach (var child in element.Elements ())
					Build (child, group);
			return view;
		}

		View Create (string name, bool hasChildren)
		{
			var asm = typeof (View).Assembly;
			var type = name.Contains ('.')
				? JavaHost.ManagedType (name.Replace ('.', '/'))
				: asm.GetType ("Android.Widget." + name) ?? asm.GetType ("Android.Views." + name) ?? asm.GetType ("Android.Webkit." + name);
			// An unknown view class is logged and replaced by a FrameLayout or a plain View, where
			// Android's inflater throws an InflateException.
			if (type == null || !typeof (View).IsAssignableFrom (type) || type.IsAbstract) {
				HostLog.Write ($"inflater: no view class {name}; a {(hasChildren ? "FrameLayout" : "View")} stands in");
				type = hasChildren ? asm.GetType ("Android.Widget.FrameLayout") : typeof (View);
			}
			if (type.GetConstructor (new [] { typeof (Context) }) is ConstructorInfo ctor)
				return (View) ctor.Invoke (new object [] { Context });
			return (View) Java.Lang.Object.GetObject (JavaHost.NewRef (JavaHost.New (Java.Lang.Object.JniName (type))), JniHandleOwnership.TransferLocalRef, type);
		}
	}

	[Register ("android/view/ViewTreeObserver", DoNotGenerateAcw = true)]
	public sealed partial class ViewTreeObserver : Java.Lang.Object
	{
		internal ViewTreeObserver (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }

		[Register ("android/view/ViewTreeObserver$OnScrollChangedListener", DoNotGenerateAcw = true)]
		public partial interface IOnScrollChangedListener : IJavaObject, IJavaPeerable
		{
		}
	}

	[Register ("android/view/TouchDelegate", DoNotGenerateAcw = true)]
	public partial class TouchDelegate : Java.Lang.Object
	{
		protected TouchDelegate (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }

		/// <summary>The host has no touch input: no delegate view takes the event.</summary>
		public virtual bool OnTouchEvent (MotionEvent e) => false;
	}

	public enum MotionEventActions { Down = 0, Up = 1 }

	[Register ("android/view/MotionEvent", DoNotGenerateAcw = true)]
	public sealed partial class MotionEvent : Java.Lang.Object
	{
		internal MotionEvent (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }

		/// <summary>A new event; nothing reads its time, action or position (no view takes touch input here).</summary>
		public static MotionEvent Obtain (long downTime, long eventTime, MotionEventActions action, float x, float y, int metaState)
			=> new MotionEvent (JavaHost.NewRef (JavaHost.New ("android/view/MotionEvent")), JniHandleOwnership.TransferLocalRef);
	}
}
