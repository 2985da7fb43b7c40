/*
 * Exposes a nested Java class to managed code as an object whose two integer constants tag an
 * element as a location (1) or an asset (2). Each constant is registered under the matching Java
 * field name. The static member table at the bottom resolves the Java class, and it backs both the
 * handle and threshold properties and the parameterless constructor. That constructor creates a
 * Java instance only when no handle is attached yet.
 */
using System;
using Android.Runtime;

namespace Com.Obratra.Fieldview.Model {
	public partial class Location {
		[global::Android.Runtime.Register ("com/obratra/fieldview/model/Location$ElementType", DoNotGenerateAcw=true)]
		public partial class ElementType : global::Java.Lang.Object {
			[global::Android.Runtime.Register ("ASSET")]
			public const int Asset = (int) 2;

			[global::Android.Runtime.Register ("LOCATION")]
			public const int Location = (int) 1;


			internal static new nint class_ref {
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
			protected override nint ThresholdClass {
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			protected override global::System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}

			protected ElementType (nint javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer) {}

			[global::Android.Runtime.Register (".ctor", "()V", "")]
			public unsafe ElementType () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				// A non-zero handle here means Java created this object and the runtime is
				// wrapping it, so making a second Java instance must be skipped.
				if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
					return;

				const string __id = "()V";
				var __r = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), null);
				// This peer takes ownership of the local reference that StartCreateInstance
				// returned, so nothing else may delete it.
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance (__id, this, null);
			}

			static readonly global::Java.Interop.JniPeerMembers _members = new global::Android.Runtime.XAPeerMembers ("com/obratra/fieldview/model/Location$ElementType", typeof (global::Com.Obratra.Fieldview.Model.Location.ElementType));
		}
	}
}
