/*
 * Wraps a Java event object that carries one FilterTile, so managed code can create the event in
 * the Java VM and read its tile back. The public constructor passes the tile's handle to the Java
 * constructor, and the FilterTile property calls the Java getter and wraps the reference it
 * returns. The static delegate and n_GetFilterTile let Java calls to getFilterTile reach an
 * overriding managed property. Every member resolves its Java class and method IDs through the one
 * static _members table.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Obratra.Fieldview.Model.Event
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.obratra.fieldview.model.event']/class[@name='OnFilterTileAddedEvent']"
	[global::Android.Runtime.Register ("com/obratra/fieldview/model/event/OnFilterTileAddedEvent", DoNotGenerateAcw=true)]
	public partial class OnFilterTileAddedEvent : global::Java.Lang.Object
	{
		/// <summary>
		/// Peer-member table keyed by the JNI class name; the constructor and the getter both look
		/// up their Java methods through it.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/obratra/fieldview/model/event/OnFilterTileAddedEvent", typeof (OnFilterTileAddedEvent));

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Used by the runtime to wrap an existing Java object; transfer decides whether this
		/// wrapper takes over the given JNI reference.
		/// </summary>
		protected OnFilterTileAddedEvent (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		[Register (".ctor", "(Lcom/obratra/fieldview/model/FilterTile;)V", "")]
		public unsafe OnFilterTileAddedEvent (global::Com.Obratra.Fieldview.Model.FilterTile filterTile)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// When the base constructor has already bound a Java object, for example because Java
			// created this peer, no second Java instance is made.
			if (Handle != IntPtr.Zero)
				return;

			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null tile is sent as IntPtr.Zero, so the Java constructor receives null.
				__args [0] = new JniArgumentValue ((filterTile == null) ? IntPtr.Zero : ((global::Java.Lang.Object) filterTile).Handle);
				// The Java object is allocated for GetType(), so a managed subclass gets its own
				// Java class; SetHandle then takes over the local reference before
				// FinishCreateInstance runs the Java constructor.
				var __r = _members.InstanceMethods.StartCreateInstance ("(Lcom/obratra/fieldview/model/FilterTile;)V", GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Lcom/obratra/fieldview/model/FilterTile;)V", this, __args);
			} finally {
				// Keeps filterTile reachable until the JNI calls that used its raw handle have
				// returned.
				GC.KeepAlive (filterTile);
			}
		}

		static Delegate cb_getFilterTile;
#pragma warning disable 0169
		static Delegate GetGetFilterTileHandler ()
		{
			// The delegate is made on first request and cached; later requests reuse it.
			if (cb_getFilterTile == null)
				cb_getFilterTile = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetFilterTile);
			return cb_getFilterTile;
		}

		static IntPtr n_GetFilterTile (IntPtr jnienv, IntPtr native__this)
		{
			// Runs when Java calls getFilterTile on this peer: it finds the managed wrapper
			// without taking ownership of native__this, reads the virtual property, and returns a
			// fresh local reference to Java.
			global::Com.Obratra.Fieldview.Model.Event.OnFilterTileAddedEvent __this = global::Java.Lang.Object.GetObject<global::Com.Obratra.Fieldview.Model.Event.OnFilterTileAddedEvent> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.FilterTile);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.obratra.fieldview.model.event']/class[@name='OnFilterTileAddedEvent']/method[@name='getFilterTile' and count(parameter)=0]"
		public virtual unsafe global::Com.Obratra.Fieldview.Model.FilterTile FilterTile {
			[Register ("getFilterTile", "()Lcom/obratra/fieldview/model/FilterTile;", "GetGetFilterTileHandler")]
			get {
				const string __id = "getFilterTile.()Lcom/obratra/fieldview/model/FilterTile;";
				// Virtual dispatch happens on the Java side; GetObject with TransferLocalRef makes
				// the returned wrapper own and release the local reference, and a null result
				// gives null.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::Com.Obratra.Fieldview.Model.FilterTile> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

	}
}
