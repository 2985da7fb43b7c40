/*
 * Exposes a Java enum of point-of-interest kinds to C# through JNI. Each static constant property
 * reads the matching static field of the Java class and wraps the returned reference as a managed
 * POIType. Instance properties call Java getters on the wrapped object, and From, ValueOf and
 * Values call Java static methods. Every accessor resolves its Java member through the one static
 * _members descriptor declared at the end of the class.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Obratra.Fieldview.Model
{
	/// <summary>
	/// <para>Contains constants representing POI types. </para>
	/// </summary>
	/// <java-name>
	/// com/obratra/fieldview/model/POIType
	/// </java-name>
	[global::Android.Runtime.Register ("com/obratra/fieldview/model/POIType", DoNotGenerateAcw=true)]
	public sealed class POIType : global::Java.Lang.Enum {
		/// <summary>
		/// <para>POI type representing Asset. </para>
		/// </summary>
		/// <java-name>
		/// ASSET
		/// </java-name>
		[global::Android.Runtime.Register ("ASSET")]
		public static global::Com.Obratra.Fieldview.Model.POIType Asset {
			// The lookup key names the Java field and its type together. TransferLocalRef hands
			// the new local reference to the managed wrapper, so callers never delete it
			// themselves. Each read goes back to Java rather than using a managed copy.
			get { return global::Java.Lang.Object.GetObject<global::Com.Obratra.Fieldview.Model.POIType> (_members.StaticFields.GetObjectValue ("ASSET.Lcom/obratra/fieldview/model/POIType;").Handle, JniHandleOwnership.TransferLocalRef); }
		}

		/// <summary>
		/// <para>POI type representing Form. </para>
		/// </summary>
		/// <java-name>
		/// FORM
		/// </java-name>
		[global::Android.Runtime.Register ("FORM")]
		public static global::Com.Obratra.Fieldview.Model.POIType Form {
			// Same lookup as Asset; only the field name in the key differs.
			get { return global::Java.Lang.Object.GetObject<global::Com.Obratra.Fieldview.Model.POIType> (_members.StaticFields.GetObjectValue ("FORM.Lcom/obratra/fieldview/model/POIType;").Handle, JniHandleOwnership.TransferLocalRef); }
		}

		/// <summary>
		/// <para>POI type representing Process. </para>
		/// </summary>
		/// <java-name>
		/// PROCESS
		/// </java-name>
		[global::Android.Runtime.Register ("PROCESS")]
		public static global::Com.Obratra.Fieldview.Model.POIType Process {
			// Same lookup as Asset, keyed on the PROCESS field.
			get { return global::Java.Lang.Object.GetObject<global::Com.Obratra.Fieldview.Model.POIType> (_members.StaticFields.GetObjectValue ("PROCESS.Lcom/obratra/fieldview/model/POIType;").Handle, JniHandleOwnership.TransferLocalRef); }
		}

		/// <summary>
		/// <para>POI type representing Task. </para>
		/// </summary>
		/// <java-name>
		/// TASK
		/// </java-name>
		[global::Android.Runtime.Register ("TASK")]
		public static global::Com.Obratra.Fieldview.Model.POIType Task {
			// Same lookup as Asset, keyed on the TASK field.
			get { return global::Java.Lang.Object.GetObject<global::Com.Obratra.Fieldview.Model.POIType> (_members.StaticFields.GetObjectValue ("TASK.Lcom/obratra/fieldview/model/POIType;").Handle, JniHandleOwnership.TransferLocalRef); }
		}

		/// <summary>
		/// JNI class handle for com/obratra/fieldview/model/POIType, resolved through the shared
		/// peer members.
		/// </summary>
		internal static IntPtr class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// Gives the base Java.Lang.Object code this class's member descriptor. It is hidden from
		/// the debugger and from editor completion.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			// Reports the same Java class as class_ref, taken from _members, so the two cannot
			// disagree.
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps a Java object that already exists. The transfer argument decides whether the
		/// wrapper takes over the JNI reference.
		/// </summary>
		internal POIType (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.obratra.fieldview.model']/class[@name='POIType']/method[@name='getTranslatedNameResourceId' and count(parameter)=0]"
		public unsafe int TranslatedNameResourceId {
			[global::Android.Runtime.Register ("getTranslatedNameResourceId", "()I", "")]
			get {
				// Dispatches on the wrapped Java object through a "name.(signature)" key and
				// returns the Java int unchanged.
				int __ret = _members.InstanceMethods.InvokeAbstractInt32Method ("getTranslatedNameResourceId.()I", this, null);
				return __ret;
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.obratra.fieldview.model']/class[@name='POIType']/method[@name='getValue' and count(parameter)=0]"
		public unsafe int Value {
			[global::Android.Runtime.Register ("getValue", "()I", "")]
			get {
				// Same call pattern as TranslatedNameResourceId, keyed on getValue.
				int __ret = _members.InstanceMethods.InvokeAbstractInt32Method ("getValue.()I", this, null);
				return __ret;
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.obratra.fieldview.model']/class[@name='POIType']/method[@name='from' and count(parameter)=1 and parameter[1][@type='int']]"
		[global::Android.Runtime.Register ("from", "(I)Lcom/obratra/fieldview/model/POIType;", "")]
		public static unsafe global::Com.Obratra.Fieldview.Model.POIType From (int value)
		{
			const string __id = "from.(I)Lcom/obratra/fieldview/model/POIType;";
			// Packs the int into a single stack-allocated JNI argument for the static Java method
			// from(int).
			var __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (value);
			return global::Java.Lang.Object.GetObject<global::Com.Obratra.Fieldview.Model.POIType> (_members.StaticMethods.InvokeObjectMethod (__id, __args).Handle, JniHandleOwnership.TransferLocalRef);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.obratra.fieldview.model']/class[@name='POIType']/method[@name='valueOf' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[global::Android.Runtime.Register ("valueOf", "(Ljava/lang/String;)Lcom/obratra/fieldview/model/POIType;", "")]
		public static unsafe global::Com.Obratra.Fieldview.Model.POIType ValueOf (string name)
		{
			// Converts the managed name into a new Java string local reference. That reference is
			// only valid until the finally block deletes it.
			IntPtr native_name = global::Android.Runtime.JNIEnv.NewString (name);
			const string __id = "valueOf.(Ljava/lang/String;)Lcom/obratra/fieldview/model/POIType;";
			// A name that matches no constant makes Java's enum valueOf throw. The finally still
			// frees the string in that case.
			try {
				var __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_name);
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				return global::Java.Lang.Object.GetObject<global::Com.Obratra.Fieldview.Model.POIType> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_name);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.obratra.fieldview.model']/class[@name='POIType']/method[@name='values' and count(parameter)=0]"
		[global::Android.Runtime.Register ("values", "()[Lcom/obratra/fieldview/model/POIType;", "")]
		public static unsafe global::Com.Obratra.Fieldview.Model.POIType[] Values ()
		{
			const string __id = "values.()[Lcom/obratra/fieldview/model/POIType;";
			// GetArray converts the returned Java array into a managed POIType[], one wrapper per
			// element. TransferLocalRef lets it release the Java array reference.
			return (global::Com.Obratra.Fieldview.Model.POIType[]) global::Android.Runtime.JNIEnv.GetArray (_members.StaticMethods.InvokeObjectMethod (__id, null).Handle, JniHandleOwnership.TransferLocalRef, typeof (global::Com.Obratra.Fieldview.Model.POIType));
		}

		/// <summary>
		/// Binds the JNI class name to typeof(POIType). The static initializer runs before any
		/// accessor above reads it.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/obratra/fieldview/model/POIType", typeof (POIType));
	}
}
