/*
 * Declares the managed peer of Java com/obratra/fieldview/model/ProcessTask, a PointOfInterest
 * subclass. It holds two node-type constants, the _members table that every property accessor of
 * this partial class uses for Java calls, and constructors that either wrap an existing Java
 * handle or create a new Java object.
 */
#pragma warning disable 1591

using System;
using System.ComponentModel;
using System.Diagnostics;
using Android.Runtime;
using Java.Interop;

namespace Com.Obratra.Fieldview.Model {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.obratra.fieldview.model']/class[@name='ProcessTask']"
	[global::Android.Runtime.Register ("com/obratra/fieldview/model/ProcessTask", DoNotGenerateAcw=true)]
	public partial class ProcessTask : global::Com.Obratra.Fieldview.Model.PointOfInterest {

		// Metadata.xml XPath field reference: path="/api/package[@name='com.obratra.fieldview.model']/class[@name='ProcessTask']/field[@name='NODE_TYPE_GROUP']"
		[Register ("NODE_TYPE_GROUP")]
		public const int NodeTypeGroup = (int) 2;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.obratra.fieldview.model']/class[@name='ProcessTask']/field[@name='NODE_TYPE_TASK']"
		[Register ("NODE_TYPE_TASK")]
		public const int NodeTypeTask = (int) 1;

		static readonly JniPeerMembers _members = new XAPeerMembers ("com/obratra/fieldview/model/ProcessTask", typeof (ProcessTask));

		internal static IntPtr class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[DebuggerBrowsable (DebuggerBrowsableState.Never)]
		[EditorBrowsable (EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		[DebuggerBrowsable (DebuggerBrowsableState.Never)]
		[EditorBrowsable (EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[DebuggerBrowsable (DebuggerBrowsableState.Never)]
		[EditorBrowsable (EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an existing Java reference; transfer says whether this peer takes over that
		/// reference or leaves it with the caller.
		/// </summary>
		protected ProcessTask (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.obratra.fieldview.model']/class[@name='ProcessTask']/constructor[count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe ProcessTask () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			const string __id = "()V";

			// A handle already set means the Java object exists, so creating a second one is
			// skipped.
			if (Handle != IntPtr.Zero)
				return;

			// Passing GetType() lets a managed subclass get its own Java type created instead of
			// ProcessTask.
			var __r = _members.InstanceMethods.StartCreateInstance (__id, GetType (), null);
			// The peer takes over the local reference; FinishCreateInstance then runs the Java
			// no-argument constructor on it.
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance (__id, this, null);
		}
	}
}
