// Stand-in for the java.util classes that Mono.Android binds and the code uses (part of the Android host stand-in).
using System;
using Android.Runtime;
using Java.Interop;

namespace Java.Util
{
	[Register ("java/util/Calendar", DoNotGenerateAcw = true)]
	public abstract partial class Calendar : Java.Lang.Object
	{
		protected Calendar (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
	}

	[Register ("java/util/Date", DoNotGenerateAcw = true)]
	public partial class Date : Java.Lang.Object
	{
		protected Date (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
	}

	[Register ("java/util/Locale", DoNotGenerateAcw = true)]
	public sealed partial class Locale : Java.Lang.Object
	{
		internal Locale (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
	}

	[Register ("java/util/TimeZone", DoNotGenerateAcw = true)]
	public abstract partial class TimeZone : Java.Lang.Object
	{
		protected TimeZone (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
	}

	[Register ("java/util/Stack", DoNotGenerateAcw = true)]
	public partial class Stack : Java.Lang.Object
	{
		/// <summary>
		/// The body is empty, so no java.util.Stack is created, whereas the Mono.Android binding's
		/// constructor creates the Java instance.
		/// </summary>
		public Stack () { }
		protected Stack (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
	}

	/// <summary>java.util.ArrayList as a plain Java object (the collection views are Android.Runtime.JavaList).</summary>
	[Register ("java/util/ArrayList", DoNotGenerateAcw = true)]
	public partial class ArrayList : Java.Lang.Object
	{
		/// <summary>
		/// Only Add and Size are bound here, out of all the java.util.ArrayList members that the
		/// Mono.Android binding offers.
		/// </summary>
		public ArrayList () : base (JavaHost.NewRef (JavaHost.New ("java/util/ArrayList", new System.Collections.Generic.List<object> ())), JniHandleOwnership.TransferLocalRef) { }
		protected ArrayList (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }

		System.Collections.Generic.List<object> Items => (System.Collections.Generic.List<object>) JavaHost.Deref (Handle).Value;

		public virtual bool Add (Java.Lang.Object item) { Items.Add (JavaHost.ToJava (item)); return true; }
		public virtual int Size () => Items.Count;
	}
}

namespace Java.Util.Functions
{
	[Register ("java/util/function/Consumer", DoNotGenerateAcw = true)]
	public partial interface IConsumer : IJavaObject, IJavaPeerable
	{
	}
}

namespace Java.Text
{
	[Register ("java/text/DateFormat", DoNotGenerateAcw = true)]
	public abstract partial class DateFormat : Java.Lang.Object
	{
		protected DateFormat (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
	}
}
