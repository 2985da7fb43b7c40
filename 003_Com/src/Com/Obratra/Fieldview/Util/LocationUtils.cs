/*
 * Binds a Java utility class with two static calls, plus its nested Java enum Direction.
 * GetDirection passes a float angle to Java and returns a Direction; IsGpsEnabled passes a Context
 * and returns a bool. Direction exposes eight static constant properties and two per-instance
 * string fields, LongTitle and ShortTitle, which are read and written directly through JNI field
 * access, along with the usual ValueOf and Values lookups. Each field property resolves its JNI
 * field ID on first use and keeps it in a static IntPtr, so later accesses skip the lookup.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Obratra.Fieldview.Util {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.obratra.fieldview.util']/class[@name='LocationUtils']"
	[global::Android.Runtime.Register ("com/obratra/fieldview/util/LocationUtils", DoNotGenerateAcw=true)]
	public partial class LocationUtils : global::Java.Lang.Object {
		// Metadata.xml XPath class reference: path="/api/package[@name='com.obratra.fieldview.util']/class[@name='LocationUtils.Direction']"
		[global::Android.Runtime.Register ("com/obratra/fieldview/util/LocationUtils$Direction", DoNotGenerateAcw=true)]
		public sealed partial class Direction : global::Java.Lang.Enum {

			/// <summary>
			/// Cached JNI field ID for EAST, where zero means it has not been looked up yet. Each
			/// *_jfieldId field below follows the same rule.
			/// </summary>
			static IntPtr EAST_jfieldId;

			// Metadata.xml XPath field reference: path="/api/package[@name='com.obratra.fieldview.util']/class[@name='LocationUtils.Direction']/field[@name='EAST']"
			[Register ("EAST")]
			public static global::Com.Obratra.Fieldview.Util.LocationUtils.Direction? East {
				// Each read fetches the static field again and wraps it. TransferLocalRef hands
				// the local reference to the wrapper, and the runtime may return the same managed
				// peer for the same Java constant.
				get {
					if (EAST_jfieldId == IntPtr.Zero)
						EAST_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EAST", "Lcom/obratra/fieldview/util/LocationUtils$Direction;");
					return global::Java.Lang.Object.GetObject<global::Com.Obratra.Fieldview.Util.LocationUtils.Direction> (JNIEnv.GetStaticObjectField (class_ref, EAST_jfieldId), JniHandleOwnership.TransferLocalRef);
				}
			}

			/// <summary>
			/// Field ID for the instance field longTitle. Unlike the constants, it is found with
			/// GetFieldID, because the field belongs to each Direction object rather than to the
			/// class.
			/// </summary>
			static IntPtr longTitle_jfieldId;

			// Metadata.xml XPath field reference: path="/api/package[@name='com.obratra.fieldview.util']/class[@name='LocationUtils.Direction']/field[@name='longTitle']"
			[Register ("longTitle")]
			public string LongTitle {
				get {
					if (longTitle_jfieldId == IntPtr.Zero)
						longTitle_jfieldId = JNIEnv.GetFieldID (class_ref, "longTitle", "Ljava/lang/String;");
					// GetString copies the Java string into a managed string and releases the
					// local reference. The null-forgiving operator means a Java null comes back as
					// null despite the non-nullable type.
					return JNIEnv.GetString (JNIEnv.GetObjectField (((global::Java.Lang.Object) this).Handle, longTitle_jfieldId), JniHandleOwnership.TransferLocalRef)!;
				}
				set {
					if (longTitle_jfieldId == IntPtr.Zero)
						longTitle_jfieldId = JNIEnv.GetFieldID (class_ref, "longTitle", "Ljava/lang/String;");
					// NewString creates a local reference to a new Java string. Once SetField has
					// stored it, the field holds its own reference, so the local one is deleted to
					// keep the JNI local reference table from growing across repeated sets.
					IntPtr native_value = JNIEnv.NewString (value);
					JNIEnv.SetField (((global::Java.Lang.Object) this).Handle, longTitle_jfieldId, native_value);
					JNIEnv.DeleteLocalRef (native_value);
				}
			}

			static IntPtr NORTH_jfieldId;

			// Metadata.xml XPath field reference: path="/api/package[@name='com.obratra.fieldview.util']/class[@name='LocationUtils.Direction']/field[@name='NORTH']"
			[Register ("NORTH")]
			public static global::Com.Obratra.Fieldview.Util.LocationUtils.Direction? North {
				// Same lazy field-ID pattern as East, reused on every later read of North.
				get {
					if (NORTH_jfieldId == IntPtr.Zero)
						NORTH_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "NORTH", "Lcom/obratra/fieldview/util/LocationUtils$Direction;");
					return global::Java.Lang.Object.GetObject<global::Com.Obratra.Fieldview.Util.LocationUtils.Direction> (JNIEnv.GetStaticObjectField (class_ref, NORTH_jfieldId), JniHandleOwnership.TransferLocalRef);
				}
			}

			static IntPtr NORTH_EAST_jfieldId;

			// Metadata.xml XPath field reference: path="/api/package[@name='com.obratra.fieldview.util']/class[@name='LocationUtils.Direction']/field[@name='NORTH_EAST']"
			[Register ("NORTH_EAST")]
			public static global::Com.Obratra.Fieldview.Util.LocationUtils.Direction? NorthEast {
				// Diagonal constants such as NORTH_EAST use the same static-field path; only the
				// field name differs.
				get {
					if (NORTH_EAST_jfieldId == IntPtr.Zero)
						NORTH_EAST_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "NORTH_EAST", "Lcom/obratra/fieldview/util/LocationUtils$Direction;");
					return global::Java.Lang.Object.GetObject<global::Com.Obratra.Fieldview.Util.LocationUtils.Direction> (JNIEnv.GetStaticObjectField (class_ref, NORTH_EAST_jfieldId), JniHandleOwnership.TransferLocalRef);
				}
			}

			static IntPtr NORTH_WEST_jfieldId;

			// Metadata.xml XPath field reference: path="/api/package[@name='com.obratra.fieldview.util']/class[@name='LocationUtils.Direction']/field[@name='NORTH_WEST']"
			[Register ("NORTH_WEST")]
			public static global::Com.Obratra.Fieldview.Util.LocationUtils.Direction? NorthWest {
				get {
					if (NORTH_WEST_jfieldId == IntPtr.Zero)
						NORTH_WEST_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "NORTH_WEST", "Lcom/obratra/fieldview/util/LocationUtils$Direction;");
					return global::Java.Lang.Object.GetObject<global::Com.Obratra.Fieldview.Util.LocationUtils.Direction> (JNIEnv.GetStaticObjectField (class_ref, NORTH_WEST_jfieldId), JniHandleOwnership.TransferLocalRef);
				}
			}

			/// <summary>
			/// Field ID for shortTitle, looked up the same way as longTitle.
			/// </summary>
			static IntPtr shortTitle_jfieldId;

			// Metadata.xml XPath field reference: path="/api/package[@name='com.obratra.fieldview.util']/class[@name='LocationUtils.Direction']/field[@name='shortTitle']"
			[Register ("shortTitle")]
			public string ShortTitle {
				// Same get pattern as LongTitle, applied to the shortTitle field of the same
				// object.
				get {
					if (shortTitle_jfieldId == IntPtr.Zero)
						shortTitle_jfieldId = JNIEnv.GetFieldID (class_ref, "shortTitle", "Ljava/lang/String;");
					return JNIEnv.GetString (JNIEnv.GetObjectField (((global::Java.Lang.Object) this).Handle, shortTitle_jfieldId), JniHandleOwnership.TransferLocalRef)!;
				}
				// The setter mirrors LongTitle: create a local Java string, store it, then delete
				// the local reference.
				set {
					if (shortTitle_jfieldId == IntPtr.Zero)
						shortTitle_jfieldId = JNIEnv.GetFieldID (class_ref, "shortTitle", "Ljava/lang/String;");
					IntPtr native_value = JNIEnv.NewString (value);
					JNIEnv.SetField (((global::Java.Lang.Object) this).Handle, shortTitle_jfieldId, native_value);
					JNIEnv.DeleteLocalRef (native_value);
				}
			}

			static IntPtr SOUTH_jfieldId;

			// Metadata.xml XPath field reference: path="/api/package[@name='com.obratra.fieldview.util']/class[@name='LocationUtils.Direction']/field[@name='SOUTH']"
			[Register ("SOUTH")]
			public static global::Com.Obratra.Fieldview.Util.LocationUtils.Direction? South {
				get {
					if (SOUTH_jfieldId == IntPtr.Zero)
						SOUTH_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "SOUTH", "Lcom/obratra/fieldview/util/LocationUtils$Direction;");
					return global::Java.Lang.Object.GetObject<global::Com.Obratra.Fieldview.Util.LocationUtils.Direction> (JNIEnv.GetStaticObjectField (class_ref, SOUTH_jfieldId), JniHandleOwnership.TransferLocalRef);
				}
			}

			static IntPtr SOUTH_EAST_jfieldId;

			// Metadata.xml XPath field reference: path="/api/package[@name='com.obratra.fieldview.util']/class[@name='LocationUtils.Direction']/field[@name='SOUTH_EAST']"
			[Register ("SOUTH_EAST")]
			public static global::Com.Obratra.Fieldview.Util.LocationUtils.Direction? SouthEast {
				get {
					if (SOUTH_EAST_jfieldId == IntPtr.Zero)
						SOUTH_EAST_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "SOUTH_EAST", "Lcom/obratra/fieldview/util/LocationUtils$Direction;");
					return global::Java.Lang.Object.GetObject<global::Com.Obratra.Fieldview.Util.LocationUtils.Direction> (JNIEnv.GetStaticObjectField (class_ref, SOUTH_EAST_jfieldId), JniHandleOwnership.TransferLocalRef);
				}
			}

			static IntPtr SOUTH_WEST_jfieldId;

			// Metadata.xml XPath field reference: path="/api/package[@name='com.obratra.fieldview.util']/class[@name='LocationUtils.Direction']/field[@name='SOUTH_WEST']"
			[Register ("SOUTH_WEST")]
			public static global::Com.Obratra.Fieldview.Util.LocationUtils.Direction? SouthWest {
				get {
					if (SOUTH_WEST_jfieldId == IntPtr.Zero)
						SOUTH_WEST_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "SOUTH_WEST", "Lcom/obratra/fieldview/util/LocationUtils$Direction;");
					return global::Java.Lang.Object.GetObject<global::Com.Obratra.Fieldview.Util.LocationUtils.Direction> (JNIEnv.GetStaticObjectField (class_ref, SOUTH_WEST_jfieldId), JniHandleOwnership.TransferLocalRef);
				}
			}

			/// <summary>
			/// WEST completes the eight constants exposed here, all read through the same
			/// static-field path.
			/// </summary>
			static IntPtr WEST_jfieldId;

			// Metadata.xml XPath field reference: path="/api/package[@name='com.obratra.fieldview.util']/class[@name='LocationUtils.Direction']/field[@name='WEST']"
			[Register ("WEST")]
			public static global::Com.Obratra.Fieldview.Util.LocationUtils.Direction? West {
				get {
					if (WEST_jfieldId == IntPtr.Zero)
						WEST_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "WEST", "Lcom/obratra/fieldview/util/LocationUtils$Direction;");
					return global::Java.Lang.Object.GetObject<global::Com.Obratra.Fieldview.Util.LocationUtils.Direction> (JNIEnv.GetStaticObjectField (class_ref, WEST_jfieldId), JniHandleOwnership.TransferLocalRef);
				}
			}

			/// <summary>
			/// JNI class handle for Direction itself. Inside Direction this hides the outer
			/// LocationUtils class_ref, so the field lookups above resolve against the enum class.
			/// </summary>
			internal static IntPtr class_ref {
				get => _members.JniPeerType.PeerReference.Handle;
			}

			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get { return _members; }
			}

			/// <summary>
			/// Threshold members for Direction, used like those of the outer class when the runtime
			/// chooses between virtual and non-virtual calls.
			/// </summary>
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
			/// Internal, so outside this assembly Direction values can only be obtained from Java:
			/// through the constant properties, ValueOf, Values or GetDirection.
			/// </summary>
			internal Direction (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.obratra.fieldview.util']/class[@name='LocationUtils.Direction']/method[@name='valueOf' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
			[Register ("valueOf", "(Ljava/lang/String;)Lcom/obratra/fieldview/util/LocationUtils$Direction;", "")]
			public static unsafe global::Com.Obratra.Fieldview.Util.LocationUtils.Direction? ValueOf (string? name)
			{
				// The name first becomes a Java string local reference; the finally block deletes
				// it whether or not the call throws.
				IntPtr native_name = JNIEnv.NewString (name);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_name);
					// Java's enum valueOf matches the declared constant name exactly: "NORTH_EAST"
					// yields the NorthEast constant, while an unknown name makes Java throw
					// instead of returning null.
					var __rm = _members.StaticMethods.InvokeObjectMethod ("valueOf.(Ljava/lang/String;)Lcom/obratra/fieldview/util/LocationUtils$Direction;", __args);
					return global::Java.Lang.Object.GetObject<global::Com.Obratra.Fieldview.Util.LocationUtils.Direction> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
					JNIEnv.DeleteLocalRef (native_name);
				}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.obratra.fieldview.util']/class[@name='LocationUtils.Direction']/method[@name='values' and count(parameter)=0]"
			[Register ("values", "()[Lcom/obratra/fieldview/util/LocationUtils$Direction;", "")]
			public static unsafe global::Com.Obratra.Fieldview.Util.LocationUtils.Direction? []? Values ()
			{
				// Key for the Java values() method, which returns a new array of all constants in
				// declaration order on each call.
				const string __id = "values.()[Lcom/obratra/fieldview/util/LocationUtils$Direction;";
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, null);
				// GetArray copies the Java array into a managed array of Direction wrappers and
				// releases the local reference.
				return (global::Com.Obratra.Fieldview.Util.LocationUtils.Direction?[]?) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (global::Com.Obratra.Fieldview.Util.LocationUtils.Direction));
			}

			/// <summary>
			/// Member table for the nested Java class, named with the $ separator that JNI uses for
			/// nested classes.
			/// </summary>
			static readonly JniPeerMembers _members = new XAPeerMembers ("com/obratra/fieldview/util/LocationUtils$Direction", typeof (Direction));
		}

		/// <summary>
		/// Handle of the outer LocationUtils class; it is separate from the class_ref that
		/// Direction declares.
		/// </summary>
		internal static IntPtr class_ref {
			get => _members.JniPeerType.PeerReference.Handle;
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
		/// Wraps an existing Java object; callers have no public constructor and use the static
		/// methods.
		/// </summary>
		protected LocationUtils (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.obratra.fieldview.util']/class[@name='LocationUtils']/method[@name='getDirection' and count(parameter)=1 and parameter[1][@type='float']]"
		[Register ("getDirection", "(F)Lcom/obratra/fieldview/util/LocationUtils$Direction;", "")]
		public static unsafe global::Com.Obratra.Fieldview.Util.LocationUtils.Direction? GetDirection (float degrees)
		{
			// One float slot, which passes the angle to Java unchanged as a JNI float.
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (degrees);
			var __rm = _members.StaticMethods.InvokeObjectMethod ("getDirection.(F)Lcom/obratra/fieldview/util/LocationUtils$Direction;", __args);
			// Wraps the returned constant; a null from Java yields null.
			return global::Java.Lang.Object.GetObject<global::Com.Obratra.Fieldview.Util.LocationUtils.Direction> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.obratra.fieldview.util']/class[@name='LocationUtils']/method[@name='isGpsEnabled' and count(parameter)=1 and parameter[1][@type='android.content.Context']]"
		[Register ("isGpsEnabled", "(Landroid/content/Context;)Z", "")]
		public static unsafe bool IsGpsEnabled (global::Android.Content.Context? context)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null context is sent to Java as a zero handle.
				__args [0] = new JniArgumentValue ((context == null) ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
				var __rm = _members.StaticMethods.InvokeBooleanMethod ("isGpsEnabled.(Landroid/content/Context;)Z", __args);
				return __rm;
			} finally {
				// Keeps context reachable until the Java call has returned.
				global::System.GC.KeepAlive (context);
			}
		}

		/// <summary>
		/// Member table for the outer class, through which GetDirection and IsGpsEnabled find their
		/// static method IDs.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/obratra/fieldview/util/LocationUtils", typeof (LocationUtils));
	}
}
