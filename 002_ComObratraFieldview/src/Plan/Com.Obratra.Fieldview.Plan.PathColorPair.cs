/*
 * Mirrors a Java object that pairs a color string with an Android Path. Both values are read and
 * written directly in the Java instance fields, so the managed side keeps no copy of either. Each
 * access goes through the static member table, which looks up a field by its name and JNI
 * signature. The constructor has to create the Java instance before either field can be used.
 */
using System;
using System.Text;
using Android.Runtime;
using Android.Views;
using Java.Interop;
using IOnClickListener = Android.Content.IDialogInterfaceOnClickListener;


namespace Com.Obratra.Fieldview.Plan {
	/// <summary>
	/// <para>Color and associated path. </para>
	/// </summary>
	/// <java-name>com/obratra/fieldview/plan/PathColorPair</java-name>
	[global::Android.Runtime.Register ("com/obratra/fieldview/plan/PathColorPair", DoNotGenerateAcw=true)]
	public partial class PathColorPair : global::Java.Lang.Object {

		/// <java-name>color</java-name>
		[Register ("color")]
		public string? Color {
			get {
				// Reads the Java String field and converts it to a .NET string. TransferLocalRef
				// hands the local reference from the field read to the conversion, which releases
				// it, so repeated reads do not accumulate local references.
				return JNIEnv.GetString (_members.InstanceFields.GetObjectValue ("color.Ljava/lang/String;", this).Handle, JniHandleOwnership.TransferLocalRef)!;
			}
			set {
				// A new Java String is built from the value. The field keeps its own reference, so
				// the local one is deleted in the finally block even if the write throws.
				IntPtr jnivalue = JNIEnv.NewString (value);
				try {
					_members.InstanceFields.SetValue ("color.Ljava/lang/String;", this, new JniObjectReference (jnivalue));
				} finally {
					JNIEnv.DeleteLocalRef (jnivalue);
				}
			}
		}

		/// <java-name>path</java-name>
		[Register ("path")]
		public global::Android.Graphics.Path? Path {
			get {
				// Each read fetches the current field value, so a Path assigned on the Java side
				// shows up here with no refresh step.
				return global::Java.Lang.Object.GetObject<global::Android.Graphics.Path> (_members.InstanceFields.GetObjectValue ("path.Landroid/graphics/Path;", this).Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				IntPtr jnivalue = JNIEnv.ToLocalJniHandle (value);
				try {
					_members.InstanceFields.SetValue ("path.Landroid/graphics/Path;", this, new JniObjectReference (jnivalue));
				} finally {
					JNIEnv.DeleteLocalRef (jnivalue);
				}
			}
		}

		internal static IntPtr class_ref {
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

		protected PathColorPair (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// One table serves all instances and maps keys such as "color.Ljava/lang/String;" to JNI
		/// field IDs. If a field is renamed or retyped on the Java side, these strings must change
		/// to match.
		/// </summary>
		static readonly global::Java.Interop.JniPeerMembers _members = new XAPeerMembers ("com/obratra/fieldview/plan/PathColorPair", typeof (PathColorPair));

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.obratra.fieldview.plan']/class[@name='PathColorPair']"
		[Register (".ctor", "()V", "")]
		public unsafe PathColorPair () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Handle is already set when this wrapper is being attached to an existing Java
			// object; in that case no second Java instance is made.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// StartCreateInstance produces the Java object for the runtime type, SetHandle
				// adopts that reference into this wrapper, and FinishCreateInstance completes
				// construction with the same "()V" signature. The three steps must stay in this
				// order.
				var __o = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
				SetHandle (__o.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
			} finally {
			}
		}

	}
}
