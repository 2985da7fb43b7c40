using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Obratra.Fieldview.Util {
	/// <summary>
	/// <para>Utility class to handle date and time related functions.</para>
	/// </summary>
	/// <java-name>com/obratra/fieldview/util/DateTimeUtil</java-name>
	[global::Android.Runtime.Register("com/obratra/fieldview/util/DateTimeUtil", DoNotGenerateAcw=true)]
	public class DateTimeUtil : global::Java.Lang.Object {
		/// <summary>
		/// <para>The locale used for formatting.</para>
		/// </summary>
		[global::Android.Runtime.Register ("FORMAT_LOCALE")]
		public static global::Java.Util.Locale FormatLocale {
			get {
				// The returned local reference is handed to the wrapper, which takes ownership of
				// it, so it must not be deleted here; a new wrapper lookup happens on every read.
				var __ret = global::Java.Lang.Object.GetObject<Java.Util.Locale> (_members.StaticFields.GetObjectValue ("FORMAT_LOCALE.Ljava/util/Locale;").Handle, JniHandleOwnership.TransferLocalRef);
				return __ret;
			}
		}


		/// <summary>
		/// JNI class handle for the Java type, shared by every instance; it is never released
		/// because the member table holds it for the life of the process.
		/// </summary>
		internal static new global::System.IntPtr class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			// All field and method lookups in this class go through this one member table, so the
			// JNI names and signatures in the calls below must match the Java class exactly.
			get { return _members; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.IntPtr ThresholdClass {
			// Tells the runtime which Java class to look up members on when this managed type is
			// the target.
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			// Paired with ThresholdClass: members are resolved against this managed type's Java
			// peer, not a subclass's.
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Used when a Java object already exists and only a managed wrapper is needed; transfer
		/// says whether the wrapper takes over the reference or copies it.
		/// </summary>
		protected DateTimeUtil (global::System.IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// The Java class name given here must match the Register attribute on the class, or every
		/// static call and field read fails at lookup time.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/obratra/fieldview/util/DateTimeUtil", typeof (DateTimeUtil));

		/// <java-name>DATETIME_FORMAT</java-name>
		[global::Android.Runtime.Register ("DATETIME_FORMAT")]
		public const string DatetimeFormat = (string) "yyyy-MM-dd HH:mm:ss";

		/// <java-name>DATETIME_SHORT_FORMAT</java-name>
		[global::Android.Runtime.Register ("DATETIME_SHORT_FORMAT")]
		public const string DatetimeShortFormat = (string) "yyyy-MM-dd HH:mm";

		/// <java-name>DATE_FORMAT</java-name>
		[global::Android.Runtime.Register ("DATE_FORMAT")]
		public const string DateFormat = (string) "yyyy-MM-dd";

		/// <java-name>DISPLAY_FORMAT</java-name>
		[global::Android.Runtime.Register ("DISPLAY_FORMAT")]
		public const string DisplayFormat = (string) "MMM d, yyyy";

		/// <java-name>TIMEZONE_UTC</java-name>
		[global::Android.Runtime.Register ("TIMEZONE_UTC")]
		public const string TimezoneUtc = (string) "UTC";

		/// <java-name>TIME_FORMAT</java-name>
		[global::Android.Runtime.Register ("TIME_FORMAT")]
		public const string TimeFormat = (string) "HH:mm";

		/// <java-name>WATERMARK_FORMAT</java-name>
		[global::Android.Runtime.Register ("WATERMARK_FORMAT")]
		public const string WatermarkFormat = (string) "d MMM yyyy 'at' HH:mm zz";
		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.obratra.fieldview.util']/class[@name='DateTimeUtil']/constructor[@name='DateTimeUtil' and count(parameter)=0]"
		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public unsafe DateTimeUtil () : base (global::System.IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A handle is already set when the object is being wrapped around an existing Java
			// instance, so creating a second Java object would leave this wrapper bound to the
			// wrong one.
			if (Handle != IntPtr.Zero)
				return;


			// Passing GetType () rather than a fixed type lets a managed subclass create an
			// instance of its own Java peer class.
			global::Java.Interop.JniObjectReference __r = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
			// The wrapper takes ownership of the new local reference before FinishCreateInstance
			// runs, so the handle is valid during the constructor call.
			SetHandle (__r.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			// Runs the Java no-argument constructor on the object that was just allocated; until
			// this returns the Java object is not initialised.
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}

		/// <summary>
		/// <para>Method to retrieve a string representing the current local date.</para>
		/// </summary>
		/// <returns>
		///   <para>The current date as a string.</para>
		/// </returns>
		/// <java-name>getCurrentLocalDateString</java-name>
		public static unsafe string CurrentLocalDateString {
			[global::Android.Runtime.Register ("getCurrentLocalDateString", "()Ljava/lang/String;", "")]
			get {
				// Each read calls into Java again, so the value follows the clock and the current
				// default time zone at the moment of the read; the text is produced in
				// DatetimeFormat's pattern only if the Java side uses it.
				return JNIEnv.GetString (_members.StaticMethods.InvokeObjectMethod ("getCurrentLocalDateString.()Ljava/lang/String;", null).Handle, JniHandleOwnership.TransferLocalRef);
			}
		}
		/// <summary>
		/// <para>Method to retrieve a string representing the current local date and time.</para>
		/// </summary>
		/// <returns>
		///   <para>The current date and time as a string.</para>
		/// </returns>
		/// <java-name>getCurrentLocalDateTimeString</java-name>
		public static unsafe string CurrentLocalDateTimeString {
			[global::Android.Runtime.Register ("getCurrentLocalDateTimeString", "()Ljava/lang/String;", "")]
			get {
				// Reads the clock on every access, so two reads in a row can differ; cache the
				// result if one value is needed in several places.
				return JNIEnv.GetString (_members.StaticMethods.InvokeObjectMethod ("getCurrentLocalDateTimeString.()Ljava/lang/String;", null).Handle, JniHandleOwnership.TransferLocalRef);
			}
		}
		/// <summary>
		/// <para>Method to retrieve a string representing the current local time.</para>
		/// </summary>
		/// <returns>
		///   <para>The current time as a string.</para>
		/// </returns>
		/// <java-name>getCurrentLocalTimeString</java-name>
		public static unsafe string CurrentLocalTimeString {
			[global::Android.Runtime.Register ("getCurrentLocalTimeString", "()Ljava/lang/String;", "")]
			get {
				// Five characters long when the Java side formats with TimeFormat "HH:mm", with a
				// 24-hour clock and a leading zero on single-digit hours.
				return JNIEnv.GetString (_members.StaticMethods.InvokeObjectMethod ("getCurrentLocalTimeString.()Ljava/lang/String;", null).Handle, JniHandleOwnership.TransferLocalRef);
			}
		}
		/// <summary>
		/// <para>Method to retrieve a string representing the current UTC date and time.</para>
		/// </summary>
		/// <returns>
		///   <para>The current UTC date and time as a string.</para>
		/// </returns>
		/// <java-name>getCurrentUtcDateTimeString</java-name>
		public static unsafe string CurrentUtcDateTimeString {
			[global::Android.Runtime.Register ("getCurrentUtcDateTimeString", "()Ljava/lang/String;", "")]
			get {
				// The UTC string comes from the Java side on every read; when compared with
				// CurrentLocalDateTimeString the two differ by the device's time zone offset.
				return JNIEnv.GetString (_members.StaticMethods.InvokeObjectMethod ("getCurrentUtcDateTimeString.()Ljava/lang/String;", null).Handle, JniHandleOwnership.TransferLocalRef);
			}
		}
		/// <summary>
		/// <para>Method to retrieve the local DateFormat used to parse date strings from the database.</para>
		/// </summary>
		/// <returns>
		///   <para>DateFormat used to parse date strings from the database.</para>
		/// </returns>
		/// <java-name>getDatabaseDateFormat</java-name>
		public static unsafe global::Java.Text.DateFormat? DatabaseDateFormat {
			[global::Android.Runtime.Register ("getDatabaseDateFormat", "()Ljava/text/DateFormat;", "")]
			get {
				// The returned DateFormat is a Java object; java.text.DateFormat instances are not
				// thread-safe, so one returned object should not be shared across threads.
				return global::Java.Lang.Object.GetObject<global::Java.Text.DateFormat> (_members.StaticMethods.InvokeObjectMethod ("getDatabaseDateFormat.()Ljava/text/DateFormat;", null).Handle, JniHandleOwnership.TransferLocalRef);
			}
		}
		/// <summary>
		/// <para>Method to retrieve the local DateFormat used to parse date/time strings from the database.</para>
		/// </summary>
		/// <returns>
		///   <para>DateFormat used to parse date/time strings from the database.</para>
		/// </returns>
		/// <java-name>getDatabaseDateTimeFormat</java-name>
		public static unsafe global::Java.Text.DateFormat? DatabaseDateTimeFormat {
			[global::Android.Runtime.Register ("getDatabaseDateTimeFormat", "()Ljava/text/DateFormat;", "")]
			get {
				// Used for parsing database text; DatetimeFormat "yyyy-MM-dd HH:mm:ss" gives 19
				// characters, so input of another length or layout fails to parse on the Java
				// side.
				return global::Java.Lang.Object.GetObject<global::Java.Text.DateFormat> (_members.StaticMethods.InvokeObjectMethod ("getDatabaseDateTimeFormat.()Ljava/text/DateFormat;", null).Handle, JniHandleOwnership.TransferLocalRef);
			}
		}
		/// <summary>
		/// <para>Method to retrieve the local DateFormat used to parse time strings from the database.</para>
		/// </summary>
		/// <returns>
		///   <para>DateFormat used to parse time strings from the database.</para>
		/// </returns>
		/// <java-name>getDatabaseTimeFormat</java-name>
		public static unsafe global::Java.Text.DateFormat? DatabaseTimeFormat {
			[global::Android.Runtime.Register ("getDatabaseTimeFormat", "()Ljava/text/DateFormat;", "")]
			get {
				// Pairs with TimeFormat "HH:mm", which gives 5-character text such as hour and
				// minute with leading zeros.
				return global::Java.Lang.Object.GetObject<global::Java.Text.DateFormat> (_members.StaticMethods.InvokeObjectMethod ("getDatabaseTimeFormat.()Ljava/text/DateFormat;", null).Handle, JniHandleOwnership.TransferLocalRef);
			}
		}
		/// <summary>
		/// <para>Method to retrieve a local TimeZone.</para>
		/// </summary>
		/// <returns>
		///   <para>local TimeZone.</para>
		/// </returns>
		/// <java-name>getLocalTimeZone</java-name>
		public static unsafe global::Java.Util.TimeZone? LocalTimeZone {
			[global::Android.Runtime.Register ("getLocalTimeZone", "()Ljava/util/TimeZone;", "")]
			get {
				// A fresh lookup on each read, so a change to the device time zone while the app
				// runs is picked up on the next access.
				return global::Java.Lang.Object.GetObject<global::Java.Util.TimeZone> (_members.StaticMethods.InvokeObjectMethod ("getLocalTimeZone.()Ljava/util/TimeZone;", null).Handle, JniHandleOwnership.TransferLocalRef);
			}
		}
		/// <summary>
		/// <para>Method to retrieve the local DateFormat used to parse date strings.</para>
		/// </summary>
		/// <returns>
		///   <para>DateFormat used to parse date strings.</para>
		/// </returns>
		/// <java-name>getMediumDisplayDateFormat</java-name>
		public static unsafe global::Java.Text.DateFormat? MediumDisplayDateFormat {
			[global::Android.Runtime.Register ("getMediumDisplayDateFormat", "()Ljava/text/DateFormat;", "")]
			get {
				// DisplayFormat "MMM d, yyyy" uses a month abbreviation, so its text depends on
				// the locale and is meant for showing, not for storing.
				return global::Java.Lang.Object.GetObject<global::Java.Text.DateFormat> (_members.StaticMethods.InvokeObjectMethod ("getMediumDisplayDateFormat.()Ljava/text/DateFormat;", null).Handle, JniHandleOwnership.TransferLocalRef);
			}
		}
		/// <summary>
		/// <para>Method to retrieve the local short DateFormat used to parse date and time strings.</para>
		/// </summary>
		/// <returns>
		///   <para>DateFormat used to parse date and time strings.</para>
		/// </returns>
		/// <java-name>getShortDateTimeFormat</java-name>
		public static unsafe global::Java.Text.DateFormat? ShortDateTimeFormat {
			[global::Android.Runtime.Register ("getShortDateTimeFormat", "()Ljava/text/DateFormat;", "")]
			get {
				// Returned as a Java object that callers may configure; any change to its time
				// zone or leniency affects only that instance.
				return global::Java.Lang.Object.GetObject<global::Java.Text.DateFormat> (_members.StaticMethods.InvokeObjectMethod ("getShortDateTimeFormat.()Ljava/text/DateFormat;", null).Handle, JniHandleOwnership.TransferLocalRef);
			}
		}
		/// <summary>
		/// <para>Method to retrieve the local short DateFormat used to parse date strings.</para>
		/// </summary>
		/// <returns>
		///   <para>DateFormat used to parse date strings into a shorter format.</para>
		/// </returns>
		/// <java-name>getShortDisplayDateFormat</java-name>
		public static unsafe global::Java.Text.DateFormat? ShortDisplayDateFormat {
			[global::Android.Runtime.Register ("getShortDisplayDateFormat", "()Ljava/text/DateFormat;", "")]
			get {
				// The result is meant for display text, not for database round-trips, since
				// display patterns may drop fields such as seconds.
				return global::Java.Lang.Object.GetObject<global::Java.Text.DateFormat> (_members.StaticMethods.InvokeObjectMethod ("getShortDisplayDateFormat.()Ljava/text/DateFormat;", null).Handle, JniHandleOwnership.TransferLocalRef);
			}
		}
		/// <summary>
		/// <para>Method to retrieve the local short DateFormat used to parse time strings.</para>
		/// </summary>
		/// <returns>
		///   <para>DateFormat used to parse time strings into a shorter format.</para>
		/// </returns>
		/// <java-name>getShortDisplayTimeFormat</java-name>
		public static unsafe global::Java.Text.DateFormat? ShortDisplayTimeFormat {
			[global::Android.Runtime.Register ("getShortDisplayTimeFormat", "()Ljava/text/DateFormat;", "")]
			get {
				// The same instance must not be used from several threads at once, as java.text
				// formats keep parse state.
				return global::Java.Lang.Object.GetObject<global::Java.Text.DateFormat> (_members.StaticMethods.InvokeObjectMethod ("getShortDisplayTimeFormat.()Ljava/text/DateFormat;", null).Handle, JniHandleOwnership.TransferLocalRef);
			}
		}
		/// <summary>
		/// <para>Method to retrieve a UTC TimeZone.</para>
		/// </summary>
		/// <returns>
		///   <para>UTC TimeZone.</para>
		/// </returns>
		/// <java-name>getUtcTimeZone</java-name>
		public static unsafe global::Java.Util.TimeZone? UtcTimeZone {
			[global::Android.Runtime.Register ("getUtcTimeZone", "()Ljava/util/TimeZone;", "")]
			get {
				// TimezoneUtc holds the ID "UTC"; java.util.TimeZone falls back to GMT for IDs it
				// does not know, so a mistyped ID there would not raise an error.
				return global::Java.Lang.Object.GetObject<global::Java.Util.TimeZone> (_members.StaticMethods.InvokeObjectMethod ("getUtcTimeZone.()Ljava/util/TimeZone;", null).Handle, JniHandleOwnership.TransferLocalRef);
			}
		}
		/// <summary>
		/// <para>Retrieves a Calendar object from a given date in string format for a given date format string.</para>
		/// </summary>
		/// <returns>
		///   <para>The Calendar object if successful, null otherwise.</para>
		/// </returns>
		/// <java-name>getCalendar</java-name>
		[global::Android.Runtime.Register ("getCalendar", "(Ljava/lang/String;Ljava/lang/String;)Ljava/util/Calendar;", "")]
		public static unsafe global::Java.Util.Calendar? GetCalendar (string? dateString, string? dateFormatString)
		{
			// Each string becomes a JNI local reference; a null string passes a null reference
			// through to Java.
			IntPtr native_dateString = JNIEnv.NewString (dateString);
			IntPtr native_dateFormatString = JNIEnv.NewString (dateFormatString);
			// The finally block frees the local references even when the Java call throws, so
			// repeated failures cannot fill the local reference table.
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_dateString);
				__args [1] = new JniArgumentValue (native_dateFormatString);
				// The signature string must match the Java overload exactly, as getCalendar has
				// four overloads that differ only in parameter types.
				global::Java.Interop.JniObjectReference __result = _members.StaticMethods.InvokeObjectMethod ("getCalendar.(Ljava/lang/String;Ljava/lang/String;)Ljava/util/Calendar;", __args);
				// Returns null when the Java side returns null, which the summary gives as the
				// result of a failed parse.
				return global::Java.Lang.Object.GetObject<global::Java.Util.Calendar> (__result.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Deleted only after the call returns, since Java reads the strings during the
				// call.
				JNIEnv.DeleteLocalRef (native_dateString);
				JNIEnv.DeleteLocalRef (native_dateFormatString);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.obratra.fieldview.util']/class[@name='DateTimeUtil']/method[@name='getCalendar' and count(parameter)=3 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='java.util.TimeZone']]"
		[global::Android.Runtime.Register ("getCalendar", "(Ljava/lang/String;Ljava/lang/String;Ljava/util/TimeZone;)Ljava/util/Calendar;", "")]
		public static unsafe global::Java.Util.Calendar? GetCalendar (string? dateString, string? dateFormatString, global::Java.Util.TimeZone? timeZone)
		{
			IntPtr native_dateString = JNIEnv.NewString (dateString);
			IntPtr native_dateFormatString = JNIEnv.NewString (dateFormatString);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (native_dateString);
				__args [1] = new JniArgumentValue (native_dateFormatString);
				// A null time zone is passed to Java as null, not replaced by a default here.
				__args [2] = new JniArgumentValue (timeZone == null ? IntPtr.Zero : ((global::Java.Lang.Object) timeZone).Handle);
				global::Java.Interop.JniObjectReference __result = _members.StaticMethods.InvokeObjectMethod ("getCalendar.(Ljava/lang/String;Ljava/lang/String;Ljava/util/TimeZone;)Ljava/util/Calendar;", __args);
				return global::Java.Lang.Object.GetObject<global::Java.Util.Calendar> (__result.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_dateString);
				JNIEnv.DeleteLocalRef (native_dateFormatString);
				// Keeps the managed wrapper, and so the Java handle it owns, alive until the Java
				// call has finished; without it the wrapper could be collected while its handle is
				// still in use.
				GC.KeepAlive (timeZone);
			}
		}
		// Metadata.xml XPath method reference: path="/api/package[@name='com.obratra.fieldview.util']/class[@name='DateTimeUtil']/method[@name='getCalendar' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.text.DateFormat']]"
		[global::Android.Runtime.Register ("getCalendar", "(Ljava/lang/String;Ljava/text/DateFormat;)Ljava/util/Calendar;", "")]
		public static unsafe global::Java.Util.Calendar? GetCalendar (string? dateString, global::Java.Text.DateFormat? dateFormat)
		{
			IntPtr native_dateString = JNIEnv.NewString (dateString);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_dateString);
				// Only the handle of the existing DateFormat is passed, so any state the Java side
				// sets on it, such as a time zone, stays on the caller's object.
				__args [1] = new JniArgumentValue (dateFormat == null ? IntPtr.Zero : ((global::Java.Lang.Object) dateFormat).Handle);
				global::Java.Interop.JniObjectReference __result = _members.StaticMethods.InvokeObjectMethod ("getCalendar.(Ljava/lang/String;Ljava/text/DateFormat;)Ljava/util/Calendar;", __args);
				return global::Java.Lang.Object.GetObject<global::Java.Util.Calendar> (__result.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_dateString);
				// The DateFormat wrapper must outlive the call because only its raw handle was put
				// into the argument array.
				GC.KeepAlive (dateFormat);
			}
		}
		// Metadata.xml XPath method reference: path="/api/package[@name='com.obratra.fieldview.util']/class[@name='DateTimeUtil']/method[@name='getCalendar' and count(parameter)=3 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.text.DateFormat'] and parameter[3][@type='java.util.TimeZone']]"
		[global::Android.Runtime.Register ("getCalendar", "(Ljava/lang/String;Ljava/text/DateFormat;Ljava/util/TimeZone;)Ljava/util/Calendar;", "")]
		public static unsafe global::Java.Util.Calendar? GetCalendar (string? dateString, global::Java.Text.DateFormat? dateFormat, global::Java.Util.TimeZone? timeZone)
		{
			IntPtr native_dateString = JNIEnv.NewString (dateString);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (native_dateString);
				__args [1] = new JniArgumentValue (dateFormat == null ? IntPtr.Zero : ((global::Java.Lang.Object) dateFormat).Handle);
				// Both object arguments pass as raw handles, so each needs a KeepAlive in the
				// finally block.
				__args [2] = new JniArgumentValue (timeZone == null ? IntPtr.Zero : ((global::Java.Lang.Object) timeZone).Handle);
				global::Java.Interop.JniObjectReference __result = _members.StaticMethods.InvokeObjectMethod ("getCalendar.(Ljava/lang/String;Ljava/text/DateFormat;Ljava/util/TimeZone;)Ljava/util/Calendar;", __args);
				return global::Java.Lang.Object.GetObject<global::Java.Util.Calendar> (__result.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_dateString);
				// Order of these calls does not matter; each only marks its object as reachable up
				// to this point.
				GC.KeepAlive (dateFormat);
				GC.KeepAlive (timeZone);
			}
		}

		/// <summary>
		/// <para>Method to retrieve a string representing the current local date using a given pattern.</para>
		/// </summary>
		/// <returns>
		///   <para>The current date as a string.</para>
		/// </returns>
		/// <java-name>getCurrentLocalDateString</java-name>
		[global::Android.Runtime.Register ("getCurrentLocalDateString", "(Ljava/lang/String;)Ljava/lang/String;", "")]
		public static unsafe string? GetCurrentLocalDateString (string? pattern)
		{
			// A null pattern reaches Java as null; what happens then is up to the Java side.
			IntPtr native_pattern = JNIEnv.NewString (pattern);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_pattern);
				global::Java.Interop.JniObjectReference __result = _members.StaticMethods.InvokeObjectMethod ("getCurrentLocalDateString.(Ljava/lang/String;)Ljava/lang/String;", __args);
				// Unlike the property of the same Java name, this overload takes the pattern, so
				// its output layout is chosen by the caller.
				return JNIEnv.GetString (__result.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_pattern);
			}
		}

		/// <summary>
		/// <para>Method to retrieve a string representing a given year, month, and date using the default locale pattern.</para>
		/// </summary>
		/// <returns>
		///   <para>The date formatted as a String.</para>
		/// </returns>
		/// <java-name>getDateString</java-name>
		[global::Android.Runtime.Register ("getDateString", "(III)Ljava/lang/String;", "")]
		public static unsafe string? GetDateString (int year, int monthOfYear, int dayOfMonth)
		{
			// Plain ints need no references, so there is nothing to free and no try block.
			JniArgumentValue* __args = stackalloc JniArgumentValue [3];
			__args [0] = new JniArgumentValue (year);
			__args [1] = new JniArgumentValue (monthOfYear);
			__args [2] = new JniArgumentValue (dayOfMonth);
			// The values are passed as given with no range check here; whether monthOfYear counts
			// from 0 like java.util.Calendar or from 1 is decided on the Java side.
			return JNIEnv.GetString (_members.StaticMethods.InvokeObjectMethod ("getDateString.(III)Ljava/lang/String;", __args).Handle, JniHandleOwnership.TransferLocalRef);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.obratra.fieldview.util']/class[@name='DateTimeUtil']/method[@name='getDateString' and count(parameter)=2 and parameter[1][@type='java.util.Calendar'] and parameter[2][@type='java.lang.String']]"
		[global::Android.Runtime.Register ("getDateString", "(Ljava/util/Calendar;Ljava/lang/String;)Ljava/lang/String;", "")]
		public static unsafe string? GetDateString (global::Java.Util.Calendar? calendar, string? dateFormatString)
		{
			IntPtr native_dateFormatString = JNIEnv.NewString (dateFormatString);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				// A null calendar reaches Java as a null reference rather than the current time.
				__args [0] = new JniArgumentValue (calendar == null ? IntPtr.Zero : ((global::Java.Lang.Object) calendar).Handle);
				__args [1] = new JniArgumentValue (native_dateFormatString);
				global::Java.Interop.JniObjectReference __result = _members.StaticMethods.InvokeObjectMethod ("getDateString.(Ljava/util/Calendar;Ljava/lang/String;)Ljava/lang/String;", __args);
				return JNIEnv.GetString (__result.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_dateFormatString);
				// The calendar wrapper stays reachable until the Java side has read from its
				// handle.
				GC.KeepAlive (calendar);
			}
		}
		// Metadata.xml XPath method reference: path="/api/package[@name='com.obratra.fieldview.util']/class[@name='DateTimeUtil']/method[@name='getDateString' and count(parameter)=3 and parameter[1][@type='java.util.Calendar'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='java.util.TimeZone']]"
		[global::Android.Runtime.Register ("getDateString", "(Ljava/util/Calendar;Ljava/lang/String;Ljava/util/TimeZone;)Ljava/lang/String;", "")]
		public static unsafe string? GetDateString (global::Java.Util.Calendar? calendar, string? dateFormatString, global::Java.Util.TimeZone? timeZone)
		{
			IntPtr native_dateFormatString = JNIEnv.NewString (dateFormatString);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (calendar == null ? IntPtr.Zero : ((global::Java.Lang.Object) calendar).Handle);
				__args [1] = new JniArgumentValue (native_dateFormatString);
				// A separate time zone lets the same calendar instant be shown in another zone
				// without changing the calendar itself.
				__args [2] = new JniArgumentValue (timeZone == null ? IntPtr.Zero : ((global::Java.Lang.Object) timeZone).Handle);
				global::Java.Interop.JniObjectReference __result = _members.StaticMethods.InvokeObjectMethod ("getDateString.(Ljava/util/Calendar;Ljava/lang/String;Ljava/util/TimeZone;)Ljava/lang/String;", __args);
				return JNIEnv.GetString (__result.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_dateFormatString);
				GC.KeepAlive (calendar);
				GC.KeepAlive (timeZone);
			}
		}
		// Metadata.xml XPath method reference: path="/api/package[@name='com.obratra.fieldview.util']/class[@name='DateTimeUtil']/method[@name='getDateString' and count(parameter)=2 and parameter[1][@type='java.util.Calendar'] and parameter[2][@type='java.text.DateFormat']]"
		[global::Android.Runtime.Register ("getDateString", "(Ljava/util/Calendar;Ljava/text/DateFormat;)Ljava/lang/String;", "")]
		public static unsafe string? GetDateString (global::Java.Util.Calendar? calendar, global::Java.Text.DateFormat? dateFormat)
		{
			// No strings are created here, so the finally block only keeps the object wrappers
			// alive.
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (calendar == null ? IntPtr.Zero : ((global::Java.Lang.Object) calendar).Handle);
				__args [1] = new JniArgumentValue (dateFormat == null ? IntPtr.Zero : ((global::Java.Lang.Object) dateFormat).Handle);
				global::Java.Interop.JniObjectReference __result = _members.StaticMethods.InvokeObjectMethod ("getDateString.(Ljava/util/Calendar;Ljava/text/DateFormat;)Ljava/lang/String;", __args);
				return JNIEnv.GetString (__result.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Both wrappers must stay alive until InvokeObjectMethod returns.
				GC.KeepAlive (calendar);
				GC.KeepAlive (dateFormat);
			}
		}
		// Metadata.xml XPath method reference: path="/api/package[@name='com.obratra.fieldview.util']/class[@name='DateTimeUtil']/method[@name='getDateString' and count(parameter)=3 and parameter[1][@type='java.util.Calendar'] and parameter[2][@type='java.text.DateFormat'] and parameter[3][@type='java.util.TimeZone']]"
		[global::Android.Runtime.Register ("getDateString", "(Ljava/util/Calendar;Ljava/text/DateFormat;Ljava/util/TimeZone;)Ljava/lang/String;", "")]
		public static unsafe string? GetDateString (global::Java.Util.Calendar? calendar, global::Java.Text.DateFormat? dateFormat, global::Java.Util.TimeZone? timeZone)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (calendar == null ? IntPtr.Zero : ((global::Java.Lang.Object) calendar).Handle);
				__args [1] = new JniArgumentValue (dateFormat == null ? IntPtr.Zero : ((global::Java.Lang.Object) dateFormat).Handle);
				__args [2] = new JniArgumentValue (timeZone == null ? IntPtr.Zero : ((global::Java.Lang.Object) timeZone).Handle);
				global::Java.Interop.JniObjectReference __result = _members.StaticMethods.InvokeObjectMethod ("getDateString.(Ljava/util/Calendar;Ljava/text/DateFormat;Ljava/util/TimeZone;)Ljava/lang/String;", __args);
				return JNIEnv.GetString (__result.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Three wrappers are held until the call ends because each was passed only as a
				// raw handle.
				GC.KeepAlive (calendar);
				GC.KeepAlive (dateFormat);
				GC.KeepAlive (timeZone);
			}
		}

		/// <summary>
		/// <para>Method to retrieve a string representing a given year, month, date and time.</para>
		/// </summary>
		/// <returns>
		///   <para>The complete date formatted as a String.</para>
		/// </returns>
		/// <java-name>getDateTimeString</java-name>
		[global::Android.Runtime.Register ("getDateTimeString", "(IIIII)Ljava/lang/String;", "")]
		public static unsafe string? GetDateTimeString (int year, int monthOfYear, int dayOfMonth, int hourOfDay, int minute)
		{
			// hourOfDay takes a 24-hour value, matching the HH in the standard patterns.
			JniArgumentValue* __args = stackalloc JniArgumentValue [5];
			__args [0] = new JniArgumentValue (year);
			__args [1] = new JniArgumentValue (monthOfYear);
			__args [2] = new JniArgumentValue (dayOfMonth);
			__args [3] = new JniArgumentValue (hourOfDay);
			__args [4] = new JniArgumentValue (minute);
			// No seconds are passed, so any seconds field in the output comes from the Java side.
			return JNIEnv.GetString (_members.StaticMethods.InvokeObjectMethod ("getDateTimeString.(IIIII)Ljava/lang/String;", __args).Handle, JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// <para>Method to retrieve a string representing a given year, month, date, time, and short format flag.</para>
		/// </summary>
		/// <returns>
		///   <para>The complete date and time formatted as a string based on the short format flag.</para>
		/// </returns>
		/// <java-name>getDateTimeString</java-name>
		[global::Android.Runtime.Register ("getDateTimeString", "(IIIIIZ)Ljava/lang/String;", "")]
		public static unsafe string? GetDateTimeString (int year, int monthOfYear, int dayOfMonth, int hourOfDay, int minute, bool shortFormat)
		{
			// shortFormat selects the output layout; with the standard patterns the short form
			// drops seconds, 16 characters instead of 19.
			JniArgumentValue* __args = stackalloc JniArgumentValue [6];
			__args [0] = new JniArgumentValue (year);
			__args [1] = new JniArgumentValue (monthOfYear);
			__args [2] = new JniArgumentValue (dayOfMonth);
			__args [3] = new JniArgumentValue (hourOfDay);
			__args [4] = new JniArgumentValue (minute);
			// A C# bool maps to a JNI boolean, the Z in the signature.
			__args [5] = new JniArgumentValue (shortFormat);
			return JNIEnv.GetString (_members.StaticMethods.InvokeObjectMethod ("getDateTimeString.(IIIIIZ)Ljava/lang/String;", __args).Handle, JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// <para>Method to obtain the converted local date string from a UTC date/time string using the given local date format.</para>
		/// </summary>
		/// <java-name>getLocalDateStringFromUtcDateTimeString</java-name>
		[global::Android.Runtime.Register ("getLocalDateStringFromUtcDateTimeString", "(Ljava/lang/String;Ljava/lang/String;)Ljava/lang/String;", "")]
		public static unsafe string? GetLocalDateStringFromUtcDateTimeString (string? utcDateTimeString, string? localDateFormatString)
		{
			// The input is expected in the UTC date/time text the Java side parses; the output
			// keeps only the date part in the local zone, so a late-evening UTC time can land on
			// the next or previous local day.
			IntPtr native_utcDateTimeString = JNIEnv.NewString (utcDateTimeString);
			IntPtr native_localDateFormatString = JNIEnv.NewString (localDateFormatString);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_utcDateTimeString);
				__args [1] = new JniArgumentValue (native_localDateFormatString);
				global::Java.Interop.JniObjectReference __result = _members.StaticMethods.InvokeObjectMethod ("getLocalDateStringFromUtcDateTimeString.(Ljava/lang/String;Ljava/lang/String;)Ljava/lang/String;", __args);
				// A null result from Java comes back as a null string.
				return JNIEnv.GetString (__result.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_utcDateTimeString);
				JNIEnv.DeleteLocalRef (native_localDateFormatString);
			}
		}
		// Metadata.xml XPath method reference: path="/api/package[@name='com.obratra.fieldview.util']/class[@name='DateTimeUtil']/method[@name='getLocalDateStringFromUtcDateTimeString' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.text.DateFormat']]"
		[global::Android.Runtime.Register ("getLocalDateStringFromUtcDateTimeString", "(Ljava/lang/String;Ljava/text/DateFormat;)Ljava/lang/String;", "")]
		public static unsafe string? GetLocalDateStringFromUtcDateTimeString (string? utcDateTimeString, global::Java.Text.DateFormat? localDateFormat)
		{
			IntPtr native_utcDateTimeString = JNIEnv.NewString (utcDateTimeString);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_utcDateTimeString);
				// A null format passes through as null; no default format is chosen here.
				__args [1] = new JniArgumentValue (localDateFormat == null ? IntPtr.Zero : ((global::Java.Lang.Object) localDateFormat).Handle);
				global::Java.Interop.JniObjectReference __result = _members.StaticMethods.InvokeObjectMethod ("getLocalDateStringFromUtcDateTimeString.(Ljava/lang/String;Ljava/text/DateFormat;)Ljava/lang/String;", __args);
				return JNIEnv.GetString (__result.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_utcDateTimeString);
				GC.KeepAlive (localDateFormat);
			}
		}

		/// <summary>
		/// <para>Method to retrieve a string representing a given hour, minute using the default locale time pattern.</para>
		/// </summary>
		/// <returns>
		///   <para>The hour and minute formatted based on a time pattern (i.e. 9:45 am)</para>
		/// </returns>
		/// <java-name>getTimeString</java-name>
		[global::Android.Runtime.Register ("getTimeString", "(II)Ljava/lang/String;", "")]
		public static unsafe string? GetTimeString (int hourOfDay, int minute)
		{
			// The output follows the device locale's time pattern, so its layout varies between
			// devices, for example 12-hour with am/pm or 24-hour.
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue (hourOfDay);
			__args [1] = new JniArgumentValue (minute);
			return JNIEnv.GetString (_members.StaticMethods.InvokeObjectMethod ("getTimeString.(II)Ljava/lang/String;", __args).Handle, JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// <para>Method to convert a date into a translated date string using the given format.</para>
		/// </summary>
		/// <returns>
		///   <para>String representing the translated date.</para>
		/// </returns>
		/// <java-name>getTranslatedDateString</java-name>
		[global::Android.Runtime.Register ("getTranslatedDateString", "(Ljava/util/Calendar;Ljava/lang/String;)Ljava/lang/String;", "")]
		public static unsafe string? GetTranslatedDateString (global::Java.Util.Calendar? calendar, string? dateFormatString)
		{
			// The pattern is a string here, so Java builds its own format object for each call.
			IntPtr native_dateFormatString = JNIEnv.NewString (dateFormatString);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (calendar == null ? IntPtr.Zero : ((global::Java.Lang.Object) calendar).Handle);
				__args [1] = new JniArgumentValue (native_dateFormatString);
				global::Java.Interop.JniObjectReference __result = _members.StaticMethods.InvokeObjectMethod ("getTranslatedDateString.(Ljava/util/Calendar;Ljava/lang/String;)Ljava/lang/String;", __args);
				// The translated text depends on the locale, so it should not be parsed back with
				// the database formats.
				return JNIEnv.GetString (__result.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_dateFormatString);
				GC.KeepAlive (calendar);
			}
		}

		/// <summary>
		/// <para>Method to obtain the converted UTC date/time string from a local date string using the given local date format.</para>
		/// </summary>
		/// <java-name>getUtcDateTimeStringFromLocalDateString</java-name>
		[global::Android.Runtime.Register ("getUtcDateTimeStringFromLocalDateString", "(Ljava/lang/String;Ljava/text/DateFormat;)Ljava/lang/String;", "")]
		public static unsafe string? GetUtcDateTimeStringFromLocalDateString (string? localDateString, global::Java.Text.DateFormat? localDateFormat)
		{
			// This converts in the opposite direction to GetLocalDateStringFromUtcDateTimeString;
			// the local text must match localDateFormat or the Java parse fails.
			IntPtr native_localDateString = JNIEnv.NewString (localDateString);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_localDateString);
				__args [1] = new JniArgumentValue (localDateFormat == null ? IntPtr.Zero : ((global::Java.Lang.Object) localDateFormat).Handle);
				global::Java.Interop.JniObjectReference __result = _members.StaticMethods.InvokeObjectMethod ("getUtcDateTimeStringFromLocalDateString.(Ljava/lang/String;Ljava/text/DateFormat;)Ljava/lang/String;", __args);
				return JNIEnv.GetString (__result.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_localDateString);
				GC.KeepAlive (localDateFormat);
			}
		}
		// Metadata.xml XPath method reference: path="/api/package[@name='com.obratra.fieldview.util']/class[@name='DateTimeUtil']/method[@name='getWatermarkString' and count(parameter)=1 and parameter[1][@type='java.util.Date']]"
		[global::Android.Runtime.Register ("getWatermarkString", "(Ljava/util/Date;)Ljava/lang/String;", "")]
		public static unsafe string GetWatermarkString (global::Java.Util.Date? watermarkDate)
		{
			// WatermarkFormat "d MMM yyyy 'at' HH:mm zz" includes literal text and a zone name, so
			// its output is for display only.
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (watermarkDate == null ? IntPtr.Zero : ((global::Java.Lang.Object) watermarkDate).Handle);
				global::Java.Interop.JniObjectReference __result = _members.StaticMethods.InvokeObjectMethod ("getWatermarkString.(Ljava/util/Date;)Ljava/lang/String;", __args);
				// The result is declared non-nullable, but the value comes straight from the Java
				// return, which this code does not check.
				return JNIEnv.GetString (__result.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// The date wrapper is kept alive until the Java call has read its handle.
				GC.KeepAlive (watermarkDate);
			}
		}

	}
}
