/*
 * Wraps a Java event carrying a FilterTile, letting managed code create the event with a tile and
 * later read that tile back. The static _members table at the bottom links this type to its JNI
 * class, and the handle and threshold properties plus both access paths look everything up through
 * it. Construction runs in three steps, start, attach handle, finish, which stay in that order.
 * Reads of FilterTile go to Java's getFilterTile, and n_GetFilterTile handles Java calling back
 * into a managed override.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Obratra.Fieldview.Model.Event
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.obratra.fieldview.model.event']/class[@name='OnFilterTileUpdatedEvent']"
	[global::Android.Runtime.Register ("com/obratra/fieldview/model/event/OnFilterTileUpdatedEvent", DoNotGenerateAcw=true)]
	public class OnFilterTileUpdatedEvent : global::Java.Lang.Object
	{
		/// <summary>
		/// JNI class handle of the Java type, taken from _members on each read.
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

		/// <summary>
		/// The runtime checks an instance's type against this: an exact instance of this class gets
		/// a virtual Java call, while a managed subclass gets a call aimed at this class, so a base
		/// call from an override does not loop back into it.
		/// </summary>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("CodeQuality", "CA1510:Use 'ArgumentNullException.ThrowIfNull' (and potentially remove braces as well)", Justification = "Generated code.")]
		[global::System.Diagnostics.DebuggerBrowsableAttribute (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Used by the runtime to wrap a Java instance it already holds; no new Java object is
		/// made.
		/// </summary>
		protected OnFilterTileUpdatedEvent (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.obratra.fieldview.model.event']/class[@name='OnFilterTileUpdatedEvent']/constructor[@name='OnFilterTileUpdatedEvent' and count(parameter)=1 and parameter[1][@type='com.obratra.fieldview.model.FilterTile']]"
		[global::Android.Runtime.Register (".ctor", "(Lcom/obratra/fieldview/model/FilterTile;)V", "")]
		public unsafe OnFilterTileUpdatedEvent (global::Com.Obratra.Fieldview.Model.FilterTile filterTile) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A handle that is already set means the Java side exists for this wrapper, so no
			// second instance is created.
			if (Handle != IntPtr.Zero)
				return;

			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// Passing null for the tile sends a zero handle, so the Java constructor receives
				// null.
				__args [0] = new JniArgumentValue ((filterTile == null) ? IntPtr.Zero : ((global::Java.Lang.Object) filterTile).Handle);
				var __r = _members.InstanceMethods.StartCreateInstance ("(Lcom/obratra/fieldview/model/FilterTile;)V", this.GetType (), __args);
				// Binding the handle here, before the finish step, ties this wrapper to the new
				// Java object; TransferLocalRef gives the wrapper the local reference.
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Lcom/obratra/fieldview/model/FilterTile;)V", this, __args);
			} finally {
				// Prevents filterTile from being collected while its handle is still in use by the
				// constructor call.
				GC.KeepAlive (filterTile);
			}
		}

		/// <summary>
		/// Cached delegate for n_GetFilterTile, created lazily by GetGetFilterTileHandler, which
		/// the Register attribute on FilterTile names.
		/// </summary>
		static Delegate? cb_getFilterTile;
#pragma warning disable CS0618 // Type or member is obsolete
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("CodeQuality", "CA1510:Use 'ArgumentNullException.ThrowIfNull' (and potentially remove braces as well)", Justification = "Generated code.")]
		static Delegate GetGetFilterTileHandler ()
		{
			if (cb_getFilterTile is null)
				cb_getFilterTile = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetFilterTile);
			return cb_getFilterTile;
		}

		/// <summary>
		/// Called from Java for getFilterTile: it looks up the managed wrapper without taking the
		/// handle's ownership, reads FilterTile so an override applies, and hands back a new local
		/// reference.
		/// </summary>
		static IntPtr n_GetFilterTile (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Obratra.Fieldview.Model.Event.OnFilterTileUpdatedEvent> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.ToLocalJniHandle (__this.FilterTile);
		}
#pragma warning restore CS0618 // Type or member is obsolete

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("CodeQuality", "CA1510:Use 'ArgumentNullException.ThrowIfNull' (and potentially remove braces as well)", Justification = "Generated code.")]
		public virtual unsafe global::Com.Obratra.Fieldview.Model.FilterTile FilterTile {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.obratra.fieldview.model.event']/class[@name='OnFilterTileUpdatedEvent']/method[@name='getFilterTile' and count(parameter)=0]"
			[global::Android.Runtime.Register ("getFilterTile", "()Lcom/obratra/fieldview/model/FilterTile;", "GetGetFilterTileHandler")]
			get {
				const string __id = "getFilterTile.()Lcom/obratra/fieldview/model/FilterTile;";
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// The wrapper built here takes ownership of the call's local reference and
				// releases it.
				return global::Java.Lang.Object.GetObject<global::Com.Obratra.Fieldview.Model.FilterTile> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Static table pairing the JNI class name with this managed type, shared by all members
		/// above.
		/// </summary>
		private static readonly XAPeerMembers _members = new XAPeerMembers ("com/obratra/fieldview/model/event/OnFilterTileUpdatedEvent", typeof (OnFilterTileUpdatedEvent));
	}
}
