// The android.widget and android.view members that the app head (001/003) calls, beside Widget.cs and Views.cs
// (part of the Android host stand-in).
using Android.Runtime;

namespace Android.Views
{
	public partial class View
	{
		/// <summary>Takes the input focus; a view that is not enabled cannot have it.</summary>
		public bool RequestFocus () => Enabled;
	}
}

namespace Android.Widget
{
	public partial class ProgressBar
	{
		public virtual void SetProgress (int progress, bool animate) => Progress = progress;
	}

	public partial class TimePicker
	{
		public virtual Java.Lang.Integer CurrentHour { get => new Java.Lang.Integer (Hour); set => Hour = value.IntValue (); }
		public virtual Java.Lang.Integer CurrentMinute { get => new Java.Lang.Integer (Minute); set => Minute = value.IntValue (); }
	}

	public partial class ArrayAdapter<T>
	{
		public void Remove (T item)
		{
			Items.Remove (item);
			NotifyDataSetChanged ();
		}
	}
}

namespace Android.Text
{
	public static class TextUtils
	{
		public static bool IsEmpty (string str) => string.IsNullOrEmpty (str);
	}
}
