/*
 * Exposes a Java enum to C# by looking up its Java-side constants and methods by name and type
 * signature through one shared member table, _members. Each constant property reads a static field
 * of the Java class and wraps the returned reference in a managed LogLevel. ToInt, ValueOf and
 * Values each forward to the Java method with the same name and return the result as managed
 * values. No value is cached here, so every property read or method call goes through JNI again.
 */
using Android.Runtime;
using Java.Interop;
using System;

namespace Com.Obratra.Fieldview.Model
{
	/// <summary>
	/// The Java type is used as it already exists and no Java wrapper class is produced for this
	/// managed type, so the Java enum must be present in the app at run time.
	/// </summary>
	[Register ("com/obratra/fieldview/model/LogLevel", DoNotGenerateAcw = true)]
    public sealed class LogLevel : global::Java.Lang.Enum
    {
		/// <summary>
		/// Each constant property follows the same pattern. The field id is the Java field name, a
		/// dot, then the JNI type signature of LogLevel. For example,
		/// "CriticalError.Lcom/obratra/fieldview/model/LogLevel;" selects the static field
		/// CriticalError, which has type LogLevel.
		/// </summary>
		[Register ("CriticalError")]
        public static LogLevel CriticalError {
			get {
				const string __id = "CriticalError.Lcom/obratra/fieldview/model/LogLevel;";
				var __rm = _members.StaticFields.GetObjectValue (__id);
				// TransferLocalRef gives the JNI local reference to the wrapper, so the local
				// reference is released here rather than left open in the calling thread's frame.
				return global::Java.Lang.Object.GetObject<global::Com.Obratra.Fieldview.Model.LogLevel> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("Data")]
		public static LogLevel Data {
			get {
				const string __id = "Data.Lcom/obratra/fieldview/model/LogLevel;";
				var __rm = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Com.Obratra.Fieldview.Model.LogLevel> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("DesignError")]
		public static LogLevel DesignError {
			get {
				const string __id = "DesignError.Lcom/obratra/fieldview/model/LogLevel;";
				var __rm = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Com.Obratra.Fieldview.Model.LogLevel> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("DeveloperNote")]
		public static LogLevel DeveloperNote {
			get {
				const string __id = "DeveloperNote.Lcom/obratra/fieldview/model/LogLevel;";
				var __rm = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Com.Obratra.Fieldview.Model.LogLevel> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("Diagnostic")]
		public static LogLevel Diagnostic {
			get {
				const string __id = "Diagnostic.Lcom/obratra/fieldview/model/LogLevel;";
				var __rm = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Com.Obratra.Fieldview.Model.LogLevel> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("Error")]
		public static LogLevel Error {
			get {
				const string __id = "Error.Lcom/obratra/fieldview/model/LogLevel;";
				var __rm = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Com.Obratra.Fieldview.Model.LogLevel> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("Exception")]
		public static LogLevel Exception {
			get {
				const string __id = "Exception.Lcom/obratra/fieldview/model/LogLevel;";
				var __rm = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Com.Obratra.Fieldview.Model.LogLevel> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("Hex")]
		public static LogLevel Hex {
			get {
				const string __id = "Hex.Lcom/obratra/fieldview/model/LogLevel;";
				var __rm = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Com.Obratra.Fieldview.Model.LogLevel> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("Info")]
		public static LogLevel Info {
			get {
				const string __id = "Info.Lcom/obratra/fieldview/model/LogLevel;";
				var __rm = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Com.Obratra.Fieldview.Model.LogLevel> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("InterventionError")]
		public static LogLevel InterventionError {
			get {
				const string __id = "InterventionError.Lcom/obratra/fieldview/model/LogLevel;";
				var __rm = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Com.Obratra.Fieldview.Model.LogLevel> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("None")]
		public static LogLevel None {
			get {
				const string __id = "None.Lcom/obratra/fieldview/model/LogLevel;";
				var __rm = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Com.Obratra.Fieldview.Model.LogLevel> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("RetriableError")]
		public static LogLevel RetriableError {
			get {
				const string __id = "RetriableError.Lcom/obratra/fieldview/model/LogLevel;";
				var __rm = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Com.Obratra.Fieldview.Model.LogLevel> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// The C# name is Sql, but the Java field is SQL. Both the Register name and the id below
		/// must keep the Java spelling, or the field lookup fails.
		/// </summary>
		[Register ("SQL")]
		public static LogLevel Sql {
			get {
				const string __id = "SQL.Lcom/obratra/fieldview/model/LogLevel;";
				var __rm = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Com.Obratra.Fieldview.Model.LogLevel> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("Temporary")]
		public static LogLevel Temporary {
			get {
				const string __id = "Temporary.Lcom/obratra/fieldview/model/LogLevel;";
				var __rm = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Com.Obratra.Fieldview.Model.LogLevel> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("Verbose")]
		public static LogLevel Verbose {
			get {
				const string __id = "Verbose.Lcom/obratra/fieldview/model/LogLevel;";
				var __rm = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Com.Obratra.Fieldview.Model.LogLevel> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("Warning")]
		public static LogLevel Warning {
			get {
				const string __id = "Warning.Lcom/obratra/fieldview/model/LogLevel;";
				var __rm = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Com.Obratra.Fieldview.Model.LogLevel> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// This returns the same JNI class handle as ThresholdClass. Other code in this assembly
		/// can use it to reach the Java class directly.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get {
				return _members;
			}
		}

		/// <summary>
		/// ThresholdClass and ThresholdType tell the base class which Java class and managed type
		/// this binding stands for. The base class compares them to an instance's real types when
		/// deciding how to dispatch calls.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get {
				return _members.ManagedPeerType;
			}
		}

		/// <summary>
		/// Wraps an existing Java reference. GetObject uses this constructor when it turns a field
		/// or method result into a LogLevel. The transfer value decides whether the wrapper takes
		/// over the reference it was given.
		/// </summary>
		internal LogLevel (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		/// <summary>
		/// This table is created once, when the type is first used, and is shared by every property
		/// and method above. Its class path must match the Register path on the class.
		/// </summary>
		static readonly JniPeerMembers _members =  new XAPeerMembers ("com/obratra/fieldview/model/LogLevel", typeof (LogLevel));

		[Register ("toInt", "()I", "")]
		public unsafe int ToInt ()
		{
			const string __id = "toInt.()I";
			// The id "toInt.()I" selects the method that takes no arguments and returns a Java
			// int. It is invoked on this instance with a null argument list. The numeric mapping
			// comes entirely from the Java side.
			int __rm = _members.InstanceMethods.InvokeAbstractInt32Method (__id, this, null);
			return __rm;
		}

		[Register ("valueOf", "(Ljava/lang/String;)Lcom/obratra/fieldview/model/LogLevel;", "")]
		public static unsafe global::Com.Obratra.Fieldview.Model.LogLevel ValueOf (string name)
		{
			// The name becomes a new Java string held by a local reference. The finally block
			// deletes that reference whether or not the call throws, so repeated lookups do not
			// pile up local references.
			IntPtr native_name = global::Android.Runtime.JNIEnv.NewString (name);
			try {
				const string __id = "valueOf.(Ljava/lang/String;)Lcom/obratra/fieldview/model/LogLevel;";
				// The one argument is packed into a stack-allocated JNI argument array, which is
				// why the method is unsafe. The array is only needed until InvokeObjectMethod
				// returns.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_name);
				// Java's Enum.valueOf matches the name exactly. An unknown name raises
				// IllegalArgumentException on the Java side, and that exception surfaces in
				// managed code.
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				return global::Java.Lang.Object.GetObject<global::Com.Obratra.Fieldview.Model.LogLevel> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_name);
			}
		}

		[Register ("values", "()[Lcom/obratra/fieldview/model/LogLevel;", "")]
		public static unsafe global::Com.Obratra.Fieldview.Model.LogLevel[] Values ()
		{
			const string __id = "values.()[Lcom/obratra/fieldview/model/LogLevel;";
			// Java's values() returns a new array on each call, in the order the constants are
			// declared in Java. That order may differ from the alphabetical order of the
			// properties above.
			var __rm = _members.StaticMethods.InvokeObjectMethod (__id, null);
			// GetArray copies the Java array into a managed array of LogLevel wrappers, then
			// releases the array's local reference because of TransferLocalRef.
			return (global::Com.Obratra.Fieldview.Model.LogLevel[]) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (global::Com.Obratra.Fieldview.Model.LogLevel));
		}
	}
}
