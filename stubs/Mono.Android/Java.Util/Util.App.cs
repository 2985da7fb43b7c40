// The java.util members that the app head (001/003) calls, beside Util.cs (part of the Android host stand-in), and
// the namespaces it imports without using a type of them.
using System;
using Android.Runtime;
using Java.Interop;

namespace Java.Util
{
	public enum CalendarField { Year = 1, Month = 2, Date = 5, HourOfDay = 11, Minute = 12, Second = 13 }

	public abstract partial class Calendar
	{
		/// <summary>A calendar at the current time.</summary>
		public static Calendar Instance => new GregorianCalendar ();

		public virtual void Add (CalendarField field, int amount)
		{
			var state = JavaHost.Deref (Handle);
			var time = (DateTime) state.Value;
			state.Value = field switch {
				CalendarField.Year => time.AddYears (amount),
				CalendarField.Month => time.AddMonths (amount),
				CalendarField.Date => time.AddDays (amount),
				CalendarField.HourOfDay => time.AddHours (amount),
				CalendarField.Minute => time.AddMinutes (amount),
				CalendarField.Second => time.AddSeconds (amount),
				_ => throw new ArgumentException ("field " + field),
			};
		}
	}

	/// <summary>A calendar whose Java value is its time (UTC).</summary>
	[Register ("java/util/GregorianCalendar", DoNotGenerateAcw = true)]
	public partial class GregorianCalendar : Calendar
	{
		public GregorianCalendar () : base (JavaHost.NewRef (JavaHost.New ("java/util/GregorianCalendar", DateTime.UtcNow)), JniHandleOwnership.TransferLocalRef) { }
		protected GregorianCalendar (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
	}
}

namespace Java.Util.Zip { internal static class NamespaceAnchor { } }
