/*
 * Wraps a Java event object that takes no constructor arguments and exposes no members of its own,
 * so managed code only creates it. All lookups go through the static _members table, which ties
 * this type to its JNI class. The protected constructor only wraps an existing Java instance,
 * while the public one creates a new one.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Obratra.Fieldview.Model.Event
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.obratra.fieldview.model.event']/class[@name='OnFilterTilesReorderedEvent']"
	[global::Android.Runtime.Register ("com/obratra/fieldview/model/event/OnFilterTilesReorderedEvent", DoNotGenerateAcw=true)]
	public class OnFilterTilesReorderedEvent : global::Java.Lang.Object
	{
		/// <summary>
		/// JNI class handle of the Java type, read from _members.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("CodeQuality", "CA1510:Use 'ArgumentNullException.ThrowIfNull' (and potentially remove braces as well)", Justification = "Generated code.")]
		[global::System.Diagnostics.DebuggerBrowsableAttribute (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("CodeQuality", "CA1510:Use 'ArgumentNullException.ThrowIfNull' (and potentially remove braces as well)", Justification = "Generated code.")]
		[global::System.Diagnostics.DebuggerBrowsableAttribute (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("CodeQuality", "CA1510:Use 'ArgumentNullException.ThrowIfNull' (and potentially remove braces as well)", Justification = "Generated code.")]
		[global::System.Diagnostics.DebuggerBrowsableAttribute (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Used by the runtime to wrap a Java instance that already exists; nothing is created.
		/// </summary>
		protected OnFilterTilesReorderedEvent (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.obratra.fieldview.model.event']/class[@name='OnFilterTilesReorderedEvent']/constructor[@name='OnFilterTilesReorderedEvent' and count(parameter)=0]"
		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public unsafe OnFilterTilesReorderedEvent () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A handle that is already set means this wrapper has a Java instance, so no second
			// one is made.
			if (Handle != IntPtr.Zero)
				return;

			// There are no arguments, so null stands in for the argument array, and the signature
			// must match Java's no-argument constructor.
			var __r = _members.InstanceMethods.StartCreateInstance ("()V", this.GetType (), null);
			// The handle is attached before the finish step so the wrapper owns the new object;
			// TransferLocalRef hands over the local reference.
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}

		/// <summary>
		/// Static table linking the JNI class name to this managed type, used by every member
		/// above.
		/// </summary>
		private static readonly XAPeerMembers _members = new XAPeerMembers ("com/obratra/fieldview/model/event/OnFilterTilesReorderedEvent", typeof (OnFilterTilesReorderedEvent));
	}
}
