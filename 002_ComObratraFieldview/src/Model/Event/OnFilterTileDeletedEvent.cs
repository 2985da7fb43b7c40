/*
 * Wraps a Java event that holds a FilterTile, so managed code can create it with a tile and read
 * that tile back. Each member resolves the Java class and its methods through the static _members
 * table declared at the end. The public constructor builds the Java instance with the tile as its
 * only argument and binds this wrapper to it, while the protected constructor wraps an instance
 * Java already made. The FilterTile property calls Java's getFilterTile, and n_GetFilterTile
 * serves calls coming the other way.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Obratra.Fieldview.Model.Event
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.obratra.fieldview.model.event']/class[@name='OnFilterTileDeletedEvent']"
	[global::Android.Runtime.Register ("com/obratra/fieldview/model/event/OnFilterTileDeletedEvent", DoNotGenerateAcw=true)]
	public class OnFilterTileDeletedEvent : global::Java.Lang.Object
	{
		/// <summary>
		/// Handle of the JNI class, read from _members each time rather than stored here.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Lets the base Java.Lang.Object find this type's JNI class and method IDs through the
		/// same _members table.
		/// </summary>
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
		/// Called by the runtime when an existing Java object of this class surfaces in managed
		/// code, such as the result of the FilterTile getter's caller.
		/// </summary>
		protected OnFilterTileDeletedEvent (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.obratra.fieldview.model.event']/class[@name='OnFilterTileDeletedEvent']/constructor[@name='OnFilterTileDeletedEvent' and count(parameter)=1 and parameter[1][@type='com.obratra.fieldview.model.FilterTile']]"
		[global::Android.Runtime.Register (".ctor", "(Lcom/obratra/fieldview/model/FilterTile;)V", "")]
		public unsafe OnFilterTileDeletedEvent (global::Com.Obratra.Fieldview.Model.FilterTile filterTile) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Skips creation when the handle is already set, since that means a Java instance for
			// this wrapper exists.
			if (Handle != IntPtr.Zero)
				return;

			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null tile is passed as a zero handle and reaches the Java constructor as null.
				__args [0] = new JniArgumentValue ((filterTile == null) ? IntPtr.Zero : ((global::Java.Lang.Object) filterTile).Handle);
				var __r = _members.InstanceMethods.StartCreateInstance ("(Lcom/obratra/fieldview/model/FilterTile;)V", this.GetType (), __args);
				// The wrapper must own the handle before the finish step runs; TransferLocalRef
				// lets it take over the local reference from the start step.
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Lcom/obratra/fieldview/model/FilterTile;)V", this, __args);
			} finally {
				// Holds filterTile alive until the JNI call no longer needs its handle.
				GC.KeepAlive (filterTile);
			}
		}

		/// <summary>
		/// Delegate for n_GetFilterTile, built on first request by GetGetFilterTileHandler, the
		/// handler name the Register attribute on FilterTile gives the runtime.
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
		/// Java's entry into managed code for getFilterTile: it resolves the existing wrapper
		/// without taking ownership of the handle, reads FilterTile so a managed override is
		/// honoured, and returns the result as a fresh local reference.
		/// </summary>
		static IntPtr n_GetFilterTile (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Obratra.Fieldview.Model.Event.OnFilterTileDeletedEvent> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.ToLocalJniHandle (__this.FilterTile);
		}
#pragma warning restore CS0618 // Type or member is obsolete

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("CodeQuality", "CA1510:Use 'ArgumentNullException.ThrowIfNull' (and potentially remove braces as well)", Justification = "Generated code.")]
		public virtual unsafe global::Com.Obratra.Fieldview.Model.FilterTile FilterTile {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.obratra.fieldview.model.event']/class[@name='OnFilterTileDeletedEvent']/method[@name='getFilterTile' and count(parameter)=0]"
			[global::Android.Runtime.Register ("getFilterTile", "()Lcom/obratra/fieldview/model/FilterTile;", "GetGetFilterTileHandler")]
			get {
				const string __id = "getFilterTile.()Lcom/obratra/fieldview/model/FilterTile;";
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// TransferLocalRef lets the wrapper returned here own and release the call's local
				// reference.
				return global::Java.Lang.Object.GetObject<global::Com.Obratra.Fieldview.Model.FilterTile> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// The single static table every member above uses to reach the Java class.
		/// </summary>
		private static readonly XAPeerMembers _members = new XAPeerMembers ("com/obratra/fieldview/model/event/OnFilterTileDeletedEvent", typeof (OnFilterTileDeletedEvent));
	}
}
