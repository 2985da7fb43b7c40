/*
 * Exposes the Java enum com.obratra.fieldview.model.ScurveSeries to managed code. Its three
 * constants are read from the Java class's static fields on each access. Its static and instance
 * methods forward to Java by name and JNI signature through the shared _members table. The
 * constructor is internal, so code outside this assembly gets values only through the constants,
 * ValueOf or Values.
 */
using System;
using System.ComponentModel;
using System.Diagnostics;
using System.Text;
using Android.Runtime;
using Java.Interop;

#pragma warning disable 1591

namespace Com.Obratra.Fieldview.Model
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.obratra.fieldview.model']/class[@name='ScurveSeries']"
	[global::Android.Runtime.Register ("com/obratra/fieldview/model/ScurveSeries", DoNotGenerateAcw=true)]
	public sealed class ScurveSeries : global::Java.Lang.Enum {

		// Metadata.xml XPath field reference: path="/api/package[@name='com.obratra.fieldview.model']/class[@name='ScurveSeries']/field[@name='Closed']"
		[Register ("Closed")]
		public static global::Com.Obratra.Fieldview.Model.ScurveSeries Closed {
			// Reads the static field on each access. GetObject takes ownership of the local
			// reference and returns a managed wrapper for that Java constant, so compare constants
			// with Equals rather than relying on the same wrapper object.
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Obratra.Fieldview.Model.ScurveSeries> (_members.StaticFields.GetObjectValue ("Closed.Lcom/obratra/fieldview/model/ScurveSeries;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.obratra.fieldview.model']/class[@name='ScurveSeries']/field[@name='Complete']"
		[Register ("Complete")]
		public static global::Com.Obratra.Fieldview.Model.ScurveSeries Complete {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Obratra.Fieldview.Model.ScurveSeries> (_members.StaticFields.GetObjectValue ("Complete.Lcom/obratra/fieldview/model/ScurveSeries;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.obratra.fieldview.model']/class[@name='ScurveSeries']/field[@name='Found']"
		[Register ("Found")]
		public static global::Com.Obratra.Fieldview.Model.ScurveSeries Found {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Obratra.Fieldview.Model.ScurveSeries> (_members.StaticFields.GetObjectValue ("Found.Lcom/obratra/fieldview/model/ScurveSeries;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}
		/// <summary>
		/// Binds this type to the Java enum class; every field and method key in this class
		/// resolves against it.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/obratra/fieldview/model/ScurveSeries", typeof (ScurveSeries));

		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[DebuggerBrowsable (DebuggerBrowsableState.Never)]
		[EditorBrowsable (EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		[DebuggerBrowsable (DebuggerBrowsableState.Never)]
		[EditorBrowsable (EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[DebuggerBrowsable (DebuggerBrowsableState.Never)]
		[EditorBrowsable (EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps handles of existing Java constants. Because it is internal, other assemblies
		/// cannot wrap arbitrary handles as this type.
		/// </summary>
		internal ScurveSeries (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.obratra.fieldview.model']/class[@name='ScurveSeries']/method[@name='getColumnName' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("getColumnName", "(I)Ljava/lang/String;", "")]
		public static unsafe string GetColumnName (int value)
		{
			// (I)Ljava/lang/String; takes a Java int and returns a String. The int passes
			// unchanged, and the returned reference is copied to a managed string and then freed.
			const string __id = "getColumnName.(I)Ljava/lang/String;";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (value);
			var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
			return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.obratra.fieldview.model']/class[@name='ScurveSeries']/method[@name='toInt' and count(parameter)=0]"
		[Register ("toInt", "()I", "")]
		public unsafe int ToInt ()
		{
			const string __id = "toInt.()I";
			// Calls toInt on the Java constant with ordinary virtual dispatch and returns its int
			// unchanged.
			var __rm = _members.InstanceMethods.InvokeAbstractInt32Method (__id, this, null);
			return __rm;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.obratra.fieldview.model']/class[@name='ScurveSeries']/method[@name='valueOf' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("valueOf", "(Ljava/lang/String;)Lcom/obratra/fieldview/model/ScurveSeries;", "")]
		public static unsafe global::Com.Obratra.Fieldview.Model.ScurveSeries ValueOf (string name)
		{
			const string __id = "valueOf.(Ljava/lang/String;)Lcom/obratra/fieldview/model/ScurveSeries;";
			// The name is copied into a Java string local reference, which is freed in finally
			// even when valueOf throws. Java's Enum valueOf throws for a name that matches no
			// constant, and that exception reaches the caller.
			IntPtr native_name = JNIEnv.NewString (name);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_name);
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				return global::Java.Lang.Object.GetObject<global::Com.Obratra.Fieldview.Model.ScurveSeries> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_name);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.obratra.fieldview.model']/class[@name='ScurveSeries']/method[@name='values' and count(parameter)=0]"
		[Register ("values", "()[Lcom/obratra/fieldview/model/ScurveSeries;", "")]
		public static unsafe global::Com.Obratra.Fieldview.Model.ScurveSeries[] Values ()
		{
			const string __id = "values.()[Lcom/obratra/fieldview/model/ScurveSeries;";
			var __rm = _members.StaticMethods.InvokeObjectMethod (__id, null);
			// Java's values returns a new array each time. GetArray copies it into a managed array
			// of wrappers and frees the Java array reference.
			return (global::Com.Obratra.Fieldview.Model.ScurveSeries[]) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (global::Com.Obratra.Fieldview.Model.ScurveSeries));
		}

	}
}
