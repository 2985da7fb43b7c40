// Stand-in for the android.view classes the code uses (part of the Android host stand-in).
using System;
using Android.Runtime;
using Java.Interop;

namespace Android.Views
{
	[Register ("android/view/View", DoNotGenerateAcw = true)]
	public partial class View : Java.Lang.Object
	{
		public View () { }
		protected View (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }

		public virtual TouchDelegate TouchDelegate { get; set; }

		[Register ("android/view/View$OnClickListener", DoNotGenerateAcw = true)]
		public partial interface IOnClickListener : IJavaObject, IJavaPeerable
		{
			void OnClick (View v);
		}
	}

	[Register ("android/view/ViewGroup", DoNotGenerateAcw = true)]
	public abstract partial class ViewGroup : View
	{
		public ViewGroup () { }
		protected ViewGroup (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
	}

	[Register ("android/view/LayoutInflater", DoNotGenerateAcw = true)]
	public abstract partial class LayoutInflater : Java.Lang.Object
	{
		public LayoutInflater () { }
		protected LayoutInflater (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
	}

	[Register ("android/view/ViewParent", DoNotGenerateAcw = true)]
	public partial interface IViewParent : IJavaObject, IJavaPeerable
	{
	}

	[Register ("android/view/ViewTreeObserver", DoNotGenerateAcw = true)]
	public sealed partial class ViewTreeObserver : Java.Lang.Object
	{
		internal ViewTreeObserver (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }

		[Register ("android/view/ViewTreeObserver$OnScrollChangedListener", DoNotGenerateAcw = true)]
		public partial interface IOnScrollChangedListener : IJavaObject, IJavaPeerable
		{
			void OnScrollChanged ();
		}
	}

	[Register ("android/view/TouchDelegate", DoNotGenerateAcw = true)]
	public partial class TouchDelegate : Java.Lang.Object
	{
		protected TouchDelegate (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }

		/// <summary>Forwards the event to the delegate view (its Java side).</summary>
		public virtual bool OnTouchEvent (MotionEvent e) => false;
	}

	public enum MotionEventActions { Down = 0, Up = 1, Move = 2, Cancel = 3 }

	[Register ("android/view/MotionEvent", DoNotGenerateAcw = true)]
	public sealed partial class MotionEvent : Java.Lang.Object
	{
		internal MotionEvent (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }

		public MotionEventActions Action => (MotionEventActions) (int) JavaHost.Deref (Handle).Fields ["action"];
		public float GetX () => (float) JavaHost.Deref (Handle).Fields ["x"];
		public float GetY () => (float) JavaHost.Deref (Handle).Fields ["y"];

		public static MotionEvent Obtain (long downTime, long eventTime, MotionEventActions action, float x, float y, int metaState)
		{
			var state = JavaHost.New ("android/view/MotionEvent");
			state.Fields ["downTime"] = downTime;
			state.Fields ["eventTime"] = eventTime;
			state.Fields ["action"] = (int) action;
			state.Fields ["x"] = x;
			state.Fields ["y"] = y;
			state.Fields ["metaState"] = metaState;
			return new MotionEvent (JavaHost.NewRef (state), JniHandleOwnership.TransferLocalRef);
		}
	}
}
