/*
 * Mirrors a Java colour helper class through JNI. Four static int properties read and write Java
 * static fields directly on every access, with no copy kept on the .NET side, so a value set here
 * is seen by Java code and vice versa. Three static methods each pass one int colour to a Java
 * static method and return the int it computes. Colours travel as plain 32-bit ints, and how
 * channels are packed inside them is left to the Java side. No argument here is an object or
 * string, so no local reference is created or freed.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Obratra.Fieldview.Util
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.obratra.fieldview.util']/class[@name='Colour']"
	[global::Android.Runtime.Register ("com/obratra/fieldview/util/Colour", DoNotGenerateAcw=true)]
	public class Colour : global::Java.Lang.Object {
		static readonly global::Java.Interop.JniPeerMembers _members = new XAPeerMembers ("com/obratra/fieldview/util/Colour", typeof (Colour));

		// Metadata.xml XPath field reference: path="/api/package[@name='com.obratra.fieldview.util']/class[@name='Colour']/field[@name='disabledTextDark']"
		[Register ("disabledTextDark")]
		public static int DisabledTextDark {
			get {
				const string __id = "disabledTextDark.I";

				// Reads the current value of the Java static field each time. Caching it in a
				// local .NET variable would miss later changes made on the Java side.
				var __v = _members.StaticFields.GetInt32Value (__id);
				return __v;
			}
			set {
				const string __id = "disabledTextDark.I";

				try {
					// Writes straight into the Java static field, so all later reads from either
					// side see the new value. The finally block has nothing to release.
					_members.StaticFields.SetValue (__id, value);
				} finally {
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.obratra.fieldview.util']/class[@name='Colour']/field[@name='disabledTextLight']"
		[Register ("disabledTextLight")]
		public static int DisabledTextLight {
			get {
				const string __id = "disabledTextLight.I";

				// Read from Java on each access, like DisabledTextDark.
				var __v = _members.StaticFields.GetInt32Value (__id);
				return __v;
			}
			set {
				const string __id = "disabledTextLight.I";

				try {
					// Sets the Java field directly, and the new value is visible to Java code at
					// once.
					_members.StaticFields.SetValue (__id, value);
				} finally {
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.obratra.fieldview.util']/class[@name='Colour']/field[@name='enabledTextDark']"
		[Register ("enabledTextDark")]
		public static int EnabledTextDark {
			get {
				const string __id = "enabledTextDark.I";

				// Uses the same live read through the "name.I" id.
				var __v = _members.StaticFields.GetInt32Value (__id);
				return __v;
			}
			set {
				const string __id = "enabledTextDark.I";

				try {
					// A live write to the Java static field, with no range check on value here.
					_members.StaticFields.SetValue (__id, value);
				} finally {
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.obratra.fieldview.util']/class[@name='Colour']/field[@name='enabledTextLight']"
		[Register ("enabledTextLight")]
		public static int EnabledTextLight {
			get {
				const string __id = "enabledTextLight.I";

				// Read from Java on each access, so it reflects any change made by either side.
				var __v = _members.StaticFields.GetInt32Value (__id);
				return __v;
			}
			set {
				const string __id = "enabledTextLight.I";

				try {
					// Direct write to the Java static field, the last of the four int properties.
					_members.StaticFields.SetValue (__id, value);
				} finally {
				}
			}
		}

		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// The runtime uses this to wrap an existing Java Colour object.
		/// </summary>
		protected Colour (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

/*
 * Constructors
 */

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.obratra.fieldview.util']/class[@name='Colour']/constructor[@name='Colour' and count(parameter)=0]"
		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public unsafe Colour () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Skips creation when a Java object is already bound to this peer.
			if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
				return;

			const string __id = "()V";

			// The handle is set between StartCreateInstance and FinishCreateInstance, so
			// construction completes on an object already bound to this peer.
			global::Java.Interop.JniObjectReference o = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), null);
			SetHandle (o.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance (__id, this, null);
		}

/*
 * Methods
 */
		// Metadata.xml XPath method reference: path="/api/package[@name='com.obratra.fieldview.util']/class[@name='Colour']/method[@name='darken' and count(parameter)=1 and parameter[1][@type='int']]"
		[global::Android.Runtime.Register ("darken", "(I)I", "")]
		public static unsafe int Darken (int colour)
		{
			const string __id = "darken.(I)I";

			// A single int argument needs no local reference, so there is no try/finally.
			var __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (colour);
			// Returns whatever the Java darken method computes, with no range check on the input
			// or the result here.
			var __rm = _members.StaticMethods.InvokeInt32Method (__id, __args);
			return __rm;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.obratra.fieldview.util']/class[@name='Colour']/method[@name='visibleContrast' and count(parameter)=1 and parameter[1][@type='int']]"
		[global::Android.Runtime.Register ("visibleContrast", "(I)I", "")]
		public static unsafe int VisibleContrast (int colour)
		{
			const string __id = "visibleContrast.(I)I";

			var __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (colour);
			// Passes the int colour by value, and the result comes back unchanged from Java.
			var __rm = _members.StaticMethods.InvokeInt32Method (__id, __args);
			return __rm;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.obratra.fieldview.util']/class[@name='Colour']/method[@name='visibleContrastDisabled' and count(parameter)=1 and parameter[1][@type='int']]"
		[global::Android.Runtime.Register ("visibleContrastDisabled", "(I)I", "")]
		public static unsafe int VisibleContrastDisabled (int colour)
		{
			const string __id = "visibleContrastDisabled.(I)I";

			var __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (colour);
			// Follows the same one-int-in, one-int-out path as VisibleContrast, but calls the
			// separate Java method visibleContrastDisabled.
			var __rm = _members.StaticMethods.InvokeInt32Method (__id, __args);
			return __rm;
		}
	}
}
