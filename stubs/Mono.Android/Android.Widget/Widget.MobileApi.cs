// The android.widget members that the overnight sync QA screen (OverNightSyncJavaUtil.OpenQAScreen) calls, beside
// Widget.cs (part of the Android host stand-in): the time picker's 24-hour view and time change, and a compound
// button's check change.
using System;

namespace Android.Widget
{
	public partial class TimePicker
	{
		public event EventHandler<TimeChangedEventArgs> TimeChanged;

		/// <summary>The host draws no clock face.</summary>
		public virtual void SetIs24HourView (Java.Lang.Boolean is24HourView) { }

		void OnTimeChanged () => TimeChanged?.Invoke (this, new TimeChangedEventArgs (Hour, Minute));

		public class TimeChangedEventArgs : EventArgs
		{
			public TimeChangedEventArgs (int hourOfDay, int minute)
			{
				HourOfDay = hourOfDay;
				Minute = minute;
			}

			public int HourOfDay { get; }
			public int Minute { get; }
		}
	}

	public partial class CompoundButton
	{
		public event EventHandler<CheckedChangeEventArgs> CheckedChange;

		void OnCheckedChanged () => CheckedChange?.Invoke (this, new CheckedChangeEventArgs (Checked));

		public class CheckedChangeEventArgs : EventArgs
		{
			public CheckedChangeEventArgs (bool isChecked) => IsChecked = isChecked;

			public bool IsChecked { get; }
		}
	}
}
