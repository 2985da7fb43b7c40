// Stand-in for the android.widget classes the code uses (part of the Android host stand-in): views that keep their
// text, checked state and progress in their Java object's fields, and toasts, which go to the host log.
using System;
using Android.Content;
using Android.Runtime;
using Android.Views;
using Java.Interop;

namespace Android.Widget
{
	[Register ("android/widget/TextView")]
	public partial class TextView : View
	{
		public TextView (Context context) : base (context) { }
		protected TextView (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }

		public virtual string Text { get => Field<string> ("text", ""); set => Fields ["text"] = value ?? ""; }
	}

	[Register ("android/widget/EditText")]
	public partial class EditText : TextView
	{
		public EditText (Context context) : base (context) { }
		protected EditText (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
	}

	[Register ("android/widget/Button")]
	public partial class Button : TextView
	{
		public Button (Context context) : base (context) { }
		protected Button (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
	}

	[Register ("android/widget/CompoundButton")]
	public abstract partial class CompoundButton : Button
	{
		protected CompoundButton (Context context) : base (context) { }
		protected CompoundButton (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }

		/// <summary>
		/// Every set calls OnCheckedChanged, even when the value is unchanged, whereas Android's
		/// setChecked notifies only when the checked state actually changes.
		/// </summary>
		public virtual bool Checked { get => Field ("checked", false); set { Fields ["checked"] = value; OnCheckedChanged (); } }

		public override bool PerformClick ()
		{
			Checked = !Checked;
			return base.PerformClick ();
		}
	}

	[Register ("android/widget/CheckBox")]
	public partial class CheckBox : CompoundButton
	{
		public CheckBox (Context context) : base (context) { }
		protected CheckBox (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
	}

	[Register ("android/widget/ImageView")]
	public partial class ImageView : View
	{
		protected ImageView (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
	}

	[Register ("android/widget/ImageButton")]
	public partial class ImageButton : ImageView
	{
		protected ImageButton (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
	}

	[Register ("android/widget/ProgressBar")]
	public partial class ProgressBar : View
	{
		public ProgressBar (Context context) : base (context) { }
		protected ProgressBar (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }

		/// <summary>
		/// Any value is stored as given here, while Android's setProgress clamps it to the bar's
		/// min and max, so -5 or 500 on a 0 to 100 bar reads back as 0 or 100 there.
		/// </summary>
		public virtual int Progress { get => Field ("progress", 0); set => Fields ["progress"] = value; }
	}

	[Register ("android/widget/FrameLayout")]
	public partial class FrameLayout : ViewGroup
	{
		public FrameLayout (Context context) : base (context) { }
		protected FrameLayout (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
	}

	[Register ("android/widget/LinearLayout")]
	public partial class LinearLayout : ViewGroup
	{
		public LinearLayout (Context context) : base (context) { }
		protected LinearLayout (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }

		public Orientation Orientation { get; set; }
	}

	public enum Orientation { Horizontal = 0, Vertical = 1 }

	[Register ("android/widget/TableLayout")]
	public partial class TableLayout : LinearLayout
	{
		protected TableLayout (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
	}

	[Register ("android/widget/TableRow")]
	public partial class TableRow : LinearLayout
	{
		protected TableRow (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
	}

	[Register ("android/widget/ScrollView")]
	public partial class ScrollView : FrameLayout
	{
		protected ScrollView (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
	}

	[Register ("android/widget/HorizontalScrollView")]
	public partial class HorizontalScrollView : FrameLayout
	{
		protected HorizontalScrollView (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
	}

	[Register ("android/widget/Spinner")]
	public partial class Spinner : ViewGroup
	{
		public Spinner (Context context) : base (context) { }
		protected Spinner (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }

		// As on Android, a spinner with items has the first selected until another is.
		public virtual int SelectedItemPosition { get => Field ("selection", Adapter?.Count > 0 ? 0 : -1); set => Fields ["selection"] = value; }
	}

	[Register ("android/widget/ListView")]
	public partial class ListView : ViewGroup
	{
		public ListView (Context context) : base (context) { }
		protected ListView (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
	}

	[Register ("android/widget/TimePicker")]
	public partial class TimePicker : FrameLayout
	{
		public TimePicker (Context context) : base (context) { }
		protected TimePicker (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }

		public virtual int Hour { get => Field ("hour", 0); set { Fields ["hour"] = value; OnTimeChanged (); } }
		public virtual int Minute { get => Field ("minute", 0); set { Fields ["minute"] = value; OnTimeChanged (); } }
	}

	public enum ToastLength { Short = 0, Long = 1 }

	/// <summary>A toast: showing it writes its text to the host log.</summary>
	[Register ("android/widget/Toast")]
	public partial class Toast : Java.Lang.Object
	{
		string text;

		Toast (string text) => this.text = text;
		protected Toast (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }

		/// <summary>
		/// The context and duration are ignored here, while Android uses them to build the toast
		/// and to decide how long it stays on screen.
		/// </summary>
		public static Toast MakeText (Context context, string text, ToastLength duration) => new Toast (text);
		public static Toast MakeText (Context context, int resId, ToastLength duration) => new Toast (context.Resources.GetString (resId));
		public virtual void Show () => HostLog.Write ($"toast: {text}");
	}
}
