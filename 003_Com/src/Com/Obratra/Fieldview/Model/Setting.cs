/*
 * Wraps a Java model class whose one bound member is the string Value. Reading Value from .NET
 * calls the Java getValue method through the peer table. When Java calls getValue on an object
 * backed by a managed subclass, the handler named in the Register attribute routes the call to
 * n_GetValue, which reads the managed Value and returns it as a new Java string. The delegate for
 * that path is made on first request and cached in cb_getValue.
 */
using System;
using System.Collections.Generic;
using Android.Runtime;
using Java.Interop;

namespace Com.Obratra.Fieldview.Model {

	[global::Android.Runtime.Register ("com/obratra/fieldview/model/Setting", DoNotGenerateAcw=true)]
	public partial class Setting : global::Java.Lang.Object {

		/// <summary>
		/// Shared peer table for this type; every handle lookup and the getValue call go through
		/// it.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/obratra/fieldview/model/Setting", typeof (Setting));

		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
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
		/// Wraps an existing Java object instead of creating one; transfer says who owns the
		/// reference afterwards.
		/// </summary>
		protected Setting (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Cached marshalling delegate; it stays null until GetGetValueHandler first runs.
		/// </summary>
		static Delegate? cb_getValue;
#pragma warning disable 0169
		/// <summary>
		/// The runtime finds this method by the name written in the Register attribute on Value, so
		/// the two names must stay in step.
		/// </summary>
		static Delegate GetGetValueHandler ()
		{
			if (cb_getValue == null)
				cb_getValue = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetValue);
			return cb_getValue;
		}

		/// <summary>
		/// Looks up the managed wrapper for the Java object without taking over its reference. It
		/// reads Value, which dispatches to a managed override if one exists, and returns the
		/// result as a new Java string.
		/// </summary>
		static IntPtr n_GetValue (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<Setting> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.NewString (__this.Value);
		}
#pragma warning restore 0169

		public virtual unsafe string? Value {
			[Register ("getValue", "()Ljava/lang/String;", "GetGetValueHandler")]
			get {
				const string __id = "getValue.()Ljava/lang/String;";
				// GetString takes over the returned local reference with TransferLocalRef, so that
				// reference is released once the text has been copied into a managed string.
				try {
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

	}
}
