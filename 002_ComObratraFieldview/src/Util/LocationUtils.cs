/*
 * Exposes a Java utility class and its nested Java enum to managed code: each member forwards
 * across JNI to the Java side rather than computing anything in C#. LocationUtils turns a float
 * into a Direction and checks GPS state for a Context. Direction wraps the Java enum constants,
 * two string instance fields, and the enum's valueOf and values methods. Each type keeps one
 * static JniPeerMembers object, _members, and all calls, field reads and field writes in that type
 * go through it. Java local references are released or handed to a wrapper on every path.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Obratra.Fieldview.Util {


	// Metadata.xml XPath class reference: path="/api/package[@name='com.obratra.fieldview.util']/class[@name='LocationUtils']"
	[global::Android.Runtime.Register ("com/obratra/fieldview/util/LocationUtils", DoNotGenerateAcw=true)]
	public class LocationUtils : global::Java.Lang.Object {

		/// <summary>
		/// Handle of the Java class object for LocationUtils, taken from _members; "new" hides the
		/// inherited class_ref so this type reports its own Java class.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			// Returns the shared static _members, so the Java.Lang.Object base resolves members
			// against this binding's Java class rather than a base class.
			get { return _members; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			// Reports the Java class this wrapper stands for; together with ThresholdType it lets
			// the base class tell this exact type apart from managed subclasses of it.
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an existing Java instance; transfer says whether the wrapper takes over the
		/// reference. No other constructor is declared, so managed code can only wrap Java objects,
		/// not create them through this type.
		/// </summary>
		protected LocationUtils (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Created once per type when the class is initialized; it resolves the Java class by its
		/// JNI name, and later calls look up fields and methods by the "name.signature" strings
		/// passed to it.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/obratra/fieldview/util/LocationUtils", typeof (LocationUtils));

		// Metadata.xml XPath method reference: path="/api/package[@name='com.obratra.fieldview.util']/class[@name='LocationUtils']/method[@name='getDirection' and count(parameter)=1 and parameter[1][@type='float']]"
		[global::Android.Runtime.Register ("getDirection", "(F)Lcom/obratra/fieldview/util/LocationUtils$Direction;", "")]
		public static unsafe global::Com.Obratra.Fieldview.Util.LocationUtils.Direction GetDirection (float degrees)
		{
			// The member key is the Java name, a dot, then the JNI signature: (F) is one float
			// parameter, and the part after the closing parenthesis is the return type, here a
			// Direction object.
			const string __id = "getDirection.(F)Lcom/obratra/fieldview/util/LocationUtils$Direction;";
			var __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (degrees);
			// Calls the static Java method with the single float argument; how degrees map to a
			// Direction is decided entirely on the Java side.
			var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
			// GetObject takes ownership of the returned local reference (TransferLocalRef), so no
			// DeleteLocalRef is needed here.
			return global::Java.Lang.Object.GetObject<global::Com.Obratra.Fieldview.Util.LocationUtils.Direction> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.obratra.fieldview.util']/class[@name='LocationUtils']/method[@name='isGpsEnabled' and count(parameter)=1 and parameter[1][@type='android.content.Context']]"
		[global::Android.Runtime.Register ("isGpsEnabled", "(Landroid/content/Context;)Z", "")]
		public static unsafe bool IsGpsEnabled (global::Android.Content.Context context)
		{
			// Signature (Landroid/content/Context;)Z means one Context argument and a Java boolean
			// result, read with InvokeBooleanMethod.
			const string __id = "isGpsEnabled.(Landroid/content/Context;)Z";
			try {
				var __args = stackalloc JniArgumentValue [1];
				// A null context is passed as a zero handle rather than throwing in managed code;
				// what the Java method does with it is up to the Java side.
				__args [0] = new JniArgumentValue ((context == null) ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
				var __rm = _members.StaticMethods.InvokeBooleanMethod (__id, __args);
				return __rm;
			} finally {
				// Keeps the managed Context wrapper reachable until the native call has returned,
				// so its Java handle stays valid for the whole call.
				global::System.GC.KeepAlive (context);
			}
		}

		// Metadata.xml XPath class reference: path="/api/package[@name='com.obratra.fieldview.util']/class[@name='LocationUtils.Direction']"
		[global::Android.Runtime.Register ("com/obratra/fieldview/util/LocationUtils$Direction", DoNotGenerateAcw=true)]
		public sealed class Direction : global::Java.Lang.Enum {

			// Metadata.xml XPath field reference: path="/api/package[@name='com.obratra.fieldview.util']/class[@name='LocationUtils.Direction']/field[@name='EAST']"
			[Register ("EAST")]
			public static global::Com.Obratra.Fieldview.Util.LocationUtils.Direction East {
				get {
					// Each access reads the Java static field through JNI and wraps the result;
					// callers reading constants in a loop may want to hold on to the value.
					return global::Java.Lang.Object.GetObject<global::Com.Obratra.Fieldview.Util.LocationUtils.Direction> (_members.StaticFields.GetObjectValue ("EAST.Lcom/obratra/fieldview/util/LocationUtils$Direction;").Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='com.obratra.fieldview.util']/class[@name='LocationUtils.Direction']/field[@name='longTitle']"
			[Register ("longTitle")]
			public string LongTitle {
				get {
					// Reads the Java String field of this instance and converts it to a managed
					// string, releasing the local reference afterwards.
					return JNIEnv.GetString (_members.InstanceFields.GetObjectValue ("longTitle.Ljava/lang/String;", this).Handle, JniHandleOwnership.TransferLocalRef);
				}
				set {
					// Creates a Java String local reference from the managed value before storing
					// it in the field.
					IntPtr __dest = JNIEnv.NewString (value);
					try {
						// The Java field keeps its own reference to the string once set, so the
						// local reference can be dropped afterwards.
						_members.InstanceFields.SetValue ("longTitle.Ljava/lang/String;", this, new JniObjectReference (__dest));
					} finally {
						// Deleted in finally so the local reference is released even if SetValue
						// throws, keeping the JNI local reference table from filling up.
						JNIEnv.DeleteLocalRef (__dest);
					}
				}
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='com.obratra.fieldview.util']/class[@name='LocationUtils.Direction']/field[@name='NORTH']"
			[Register ("NORTH")]
			public static global::Com.Obratra.Fieldview.Util.LocationUtils.Direction North {
				get {
					return global::Java.Lang.Object.GetObject<global::Com.Obratra.Fieldview.Util.LocationUtils.Direction> (_members.StaticFields.GetObjectValue ("NORTH.Lcom/obratra/fieldview/util/LocationUtils$Direction;").Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='com.obratra.fieldview.util']/class[@name='LocationUtils.Direction']/field[@name='NORTH_EAST']"
			[Register ("NORTH_EAST")]
			public static global::Com.Obratra.Fieldview.Util.LocationUtils.Direction NorthEast {
				get {
					return global::Java.Lang.Object.GetObject<global::Com.Obratra.Fieldview.Util.LocationUtils.Direction> (_members.StaticFields.GetObjectValue ("NORTH_EAST.Lcom/obratra/fieldview/util/LocationUtils$Direction;").Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='com.obratra.fieldview.util']/class[@name='LocationUtils.Direction']/field[@name='NORTH_WEST']"
			[Register ("NORTH_WEST")]
			public static global::Com.Obratra.Fieldview.Util.LocationUtils.Direction NorthWest {
				get {
					return global::Java.Lang.Object.GetObject<global::Com.Obratra.Fieldview.Util.LocationUtils.Direction> (_members.StaticFields.GetObjectValue ("NORTH_WEST.Lcom/obratra/fieldview/util/LocationUtils$Direction;").Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='com.obratra.fieldview.util']/class[@name='LocationUtils.Direction']/field[@name='shortTitle']"
			[Register ("shortTitle")]
			public string ShortTitle {
				get {
					return JNIEnv.GetString (_members.InstanceFields.GetObjectValue ("shortTitle.Ljava/lang/String;", this).Handle, JniHandleOwnership.TransferLocalRef);
				}
				set {
					// Same pattern as LongTitle: build a Java String, store it in the field, then
					// always release the local reference.
					IntPtr __dest = JNIEnv.NewString (value);
					try {
						_members.InstanceFields.SetValue ("shortTitle.Ljava/lang/String;", this, new JniObjectReference (__dest));
					} finally {
						JNIEnv.DeleteLocalRef (__dest);
					}
				}
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='com.obratra.fieldview.util']/class[@name='LocationUtils.Direction']/field[@name='SOUTH']"
			[Register ("SOUTH")]
			public static global::Com.Obratra.Fieldview.Util.LocationUtils.Direction South {
				get {
					return global::Java.Lang.Object.GetObject<global::Com.Obratra.Fieldview.Util.LocationUtils.Direction> (_members.StaticFields.GetObjectValue ("SOUTH.Lcom/obratra/fieldview/util/LocationUtils$Direction;").Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='com.obratra.fieldview.util']/class[@name='LocationUtils.Direction']/field[@name='SOUTH_EAST']"
			[Register ("SOUTH_EAST")]
			public static global::Com.Obratra.Fieldview.Util.LocationUtils.Direction SouthEast {
				get {
					return global::Java.Lang.Object.GetObject<global::Com.Obratra.Fieldview.Util.LocationUtils.Direction> (_members.StaticFields.GetObjectValue ("SOUTH_EAST.Lcom/obratra/fieldview/util/LocationUtils$Direction;").Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='com.obratra.fieldview.util']/class[@name='LocationUtils.Direction']/field[@name='SOUTH_WEST']"
			[Register ("SOUTH_WEST")]
			public static global::Com.Obratra.Fieldview.Util.LocationUtils.Direction SouthWest {
				get {
					return global::Java.Lang.Object.GetObject<global::Com.Obratra.Fieldview.Util.LocationUtils.Direction> (_members.StaticFields.GetObjectValue ("SOUTH_WEST.Lcom/obratra/fieldview/util/LocationUtils$Direction;").Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='com.obratra.fieldview.util']/class[@name='LocationUtils.Direction']/field[@name='WEST']"
			[Register ("WEST")]
			public static global::Com.Obratra.Fieldview.Util.LocationUtils.Direction West {
				get {
					return global::Java.Lang.Object.GetObject<global::Com.Obratra.Fieldview.Util.LocationUtils.Direction> (_members.StaticFields.GetObjectValue ("WEST.Lcom/obratra/fieldview/util/LocationUtils$Direction;").Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			/// <summary>
			/// Handle of the nested Java enum class, named with a $ as Java does for nested
			/// classes; hides the class_ref inherited from Java.Lang.Enum.
			/// </summary>
			internal new static IntPtr class_ref {
				get {
					return _members.JniPeerType.PeerReference.Handle;
				}
			}

			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get { return _members; }
			}

			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			protected override IntPtr ThresholdClass {
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			protected override global::System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}

			/// <summary>
			/// Internal, so only this assembly's runtime wrapping creates Direction instances; new
			/// enum values cannot be made from managed code.
			/// </summary>
			internal Direction (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

			/// <summary>
			/// Separate from LocationUtils._members because Direction is its own Java class; every
			/// Direction field and method resolves through this one.
			/// </summary>
			static readonly JniPeerMembers _members = new XAPeerMembers ("com/obratra/fieldview/util/LocationUtils$Direction", typeof (Direction));

			// Metadata.xml XPath method reference: path="/api/package[@name='com.obratra.fieldview.util']/class[@name='LocationUtils.Direction']/method[@name='valueOf' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
			[Register ("valueOf", "(Ljava/lang/String;)Lcom/obratra/fieldview/util/LocationUtils$Direction;", "")]
			public static unsafe global::Com.Obratra.Fieldview.Util.LocationUtils.Direction ValueOf (string name)
			{
				const string __id = "valueOf.(Ljava/lang/String;)Lcom/obratra/fieldview/util/LocationUtils$Direction;";
				// The managed name is copied into a new Java String local reference that must be
				// freed after the call.
				IntPtr native_name = JNIEnv.NewString (name);
				try {
					var __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_name);
					// Java's enum valueOf needs an exact constant name, e.g. "NORTH_EAST" rather
					// than "NorthEast"; an unknown name makes the Java method throw.
					var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
					return global::Java.Lang.Object.GetObject<global::Com.Obratra.Fieldview.Util.LocationUtils.Direction> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
					// Freed in finally so the argument string is released whether the call returns
					// or throws.
					JNIEnv.DeleteLocalRef (native_name);
				}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.obratra.fieldview.util']/class[@name='LocationUtils.Direction']/method[@name='values' and count(parameter)=0]"
			[Register ("values", "()[Lcom/obratra/fieldview/util/LocationUtils$Direction;", "")]
			public static unsafe global::Com.Obratra.Fieldview.Util.LocationUtils.Direction[] Values ()
			{
				const string __id = "values.()[Lcom/obratra/fieldview/util/LocationUtils$Direction;";
				// No arguments, so null is passed instead of an argument buffer.
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, null);
				// Converts the returned Java array into a managed Direction array in the Java
				// enum's declaration order, taking ownership of the array's local reference.
				return (global::Com.Obratra.Fieldview.Util.LocationUtils.Direction[]) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (global::Com.Obratra.Fieldview.Util.LocationUtils.Direction));
			}
		}
	}
}
