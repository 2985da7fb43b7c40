/*
 * Wraps a Java object that holds three int values named for package, project and task type
 * resolution periods, so that managed code can get and set them through JNI. The pattern is the
 * same in both directions. A managed property call is forwarded to the Java accessor named in its
 * identifier. A Java call to an accessor comes back through an n_ static method, which finds the
 * managed wrapper and uses the property. All lookups go through the single static _members table.
 * Each callback delegate is made once and then reused from its static field.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Obratra.Fieldview.Model {

	// Metadata.xml XPath class reference: path="/api/package[@name='com.obratra.fieldview.model']/class[@name='ResolutionPeriod']"
	[global::Android.Runtime.Register ("com/obratra/fieldview/model/ResolutionPeriod", DoNotGenerateAcw=true)]
	public class ResolutionPeriod : global::Java.Lang.Object {
		// Metadata.xml XPath method reference: path="/api/package[@name='com.obratra.fieldview.model']/class[@name='ResolutionPeriod']/method[@name='getPackageResolutionPeriod' and count(parameter)=0]"
		public virtual unsafe int PackageResolutionPeriod {
			[Register ("getPackageResolutionPeriod", "()I", "GetGetPackageResolutionPeriodHandler")]
			get {
				// The name and the "()I" signature must together match the Java getter exactly,
				// because this string is the key used to find the method.
				const string __id = "getPackageResolutionPeriod.()I";
				// An int return maps directly to a C# int, so the value is returned without
				// conversion.
				var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
				return __rm;
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.obratra.fieldview.model']/class[@name='ResolutionPeriod']/method[@name='setPackageResolutionPeriod' and count(parameter)=1 and parameter[1][@type='int']]"
			[Register ("setPackageResolutionPeriod", "(I)V", "GetSetPackageResolutionPeriod_IHandler")]
			set {
				const string __id = "setPackageResolutionPeriod.(I)V";
				// The stack buffer holds exactly one argument, the int that "(I)V" declares. It is
				// released automatically when the setter returns.
				var __args = stackalloc global::Java.Interop.JniArgumentValue [1];
				__args [0] = new global::Java.Interop.JniArgumentValue (value);
				// This is a void call, so nothing comes back. Any Java exception raised by the
				// setter surfaces here.
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.obratra.fieldview.model']/class[@name='ResolutionPeriod']/method[@name='getProjectResolutionPeriod' and count(parameter)=0]"
		public virtual unsafe int ProjectResolutionPeriod {
			[Register ("getProjectResolutionPeriod", "()I", "GetGetProjectResolutionPeriodHandler")]
			get {
				const string __id = "getProjectResolutionPeriod.()I";
				var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
				return __rm;
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.obratra.fieldview.model']/class[@name='ResolutionPeriod']/method[@name='setProjectResolutionPeriod' and count(parameter)=1 and parameter[1][@type='int']]"
			[Register ("setProjectResolutionPeriod", "(I)V", "GetSetProjectResolutionPeriod_IHandler")]
			set {
				const string __id = "setProjectResolutionPeriod.(I)V";
				var __args = stackalloc global::Java.Interop.JniArgumentValue [1];
				__args [0] = new global::Java.Interop.JniArgumentValue (value);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.obratra.fieldview.model']/class[@name='ResolutionPeriod']/method[@name='getTaskTypeResolutionPeriod' and count(parameter)=0]"
		public virtual unsafe int TaskTypeResolutionPeriod {
			[Register ("getTaskTypeResolutionPeriod", "()I", "GetGetTaskTypeResolutionPeriodHandler")]
			get {
				const string __id = "getTaskTypeResolutionPeriod.()I";
				var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
				return __rm;
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.obratra.fieldview.model']/class[@name='ResolutionPeriod']/method[@name='setTaskTypeResolutionPeriod' and count(parameter)=1 and parameter[1][@type='int']]"
			[Register ("setTaskTypeResolutionPeriod", "(I)V", "GetSetTaskTypeResolutionPeriod_IHandler")]
			set {
				const string __id = "setTaskTypeResolutionPeriod.(I)V";
				var __args = stackalloc global::Java.Interop.JniArgumentValue [1];
				__args [0] = new global::Java.Interop.JniArgumentValue (value);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			}
		}

		/// <summary>
		/// Created once per class and shared by all instances. It ties the Java class name to this
		/// managed type for method and constructor lookup.
		/// </summary>
		static readonly JniPeerMembers _members =  new XAPeerMembers ("com/obratra/fieldview/model/ResolutionPeriod", typeof (ResolutionPeriod));
		/// <summary>
		/// Gives the raw Java class handle held by _members to code that needs the class reference
		/// itself.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never), global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			// Hands the base class the same _members table, so inherited members resolve against
			// this Java class.
			get { return _members; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never), global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never), global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Used when a Java object already exists and only needs a managed wrapper. The n_ methods
		/// reach it indirectly through GetObject.
		/// </summary>
		protected ResolutionPeriod (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.obratra.fieldview.model']/class[@name='ResolutionPeriod']/constructor[@name='ResolutionPeriod' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe ResolutionPeriod () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			const string __id = "()V";

			// The base constructor is called with IntPtr.Zero, so the handle is normally unset
			// here. A non-zero handle means a Java instance is already attached, and returning
			// early avoids making a second one.
			if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
				return;

			// The actual runtime type is passed rather than ResolutionPeriod, so a managed
			// subclass gets a Java object of its matching class.
			var __r = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), null);
			// Taking over the local reference makes this wrapper responsible for it from this
			// point on.
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			// Runs only after SetHandle, because it operates on the handle that is now attached to
			// this object.
			_members.InstanceMethods.FinishCreateInstance (__id, this, null);
		}

		private static Delegate cb_getPackageResolutionPeriod;
#pragma warning disable 1591
		/// <summary>
		/// Creates the delegate only when the field is still null. Every later request returns the
		/// cached delegate, and the static field keeps it from being collected while Java may still
		/// call it.
		/// </summary>
		static Delegate GetGetPackageResolutionPeriodHandler ()
		{
			if (cb_getPackageResolutionPeriod == null)
				cb_getPackageResolutionPeriod = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_GetPackageResolutionPeriod);
			return cb_getPackageResolutionPeriod;
		}

		private static int n_GetPackageResolutionPeriod (IntPtr jnienv, IntPtr native__this)
		{
			// GetObject maps the Java reference to its managed wrapper. DoNotTransfer leaves
			// ownership of the reference with the JNI caller.
			global::Com.Obratra.Fieldview.Model.ResolutionPeriod __this = global::Java.Lang.Object.GetObject<global::Com.Obratra.Fieldview.Model.ResolutionPeriod> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Going through the virtual property means a managed subclass override decides the
			// value that Java sees.
			return __this.PackageResolutionPeriod;
		}

		private static Delegate cb_setPackageResolutionPeriod_I;
#pragma warning disable 1591
		static Delegate GetSetPackageResolutionPeriod_IHandler ()
		{
			if (cb_setPackageResolutionPeriod_I == null)
				cb_setPackageResolutionPeriod_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_V) n_SetPackageResolutionPeriod_I);
			return cb_setPackageResolutionPeriod_I;
		}

		/// <summary>
		/// The Java setter's int argument arrives here unchanged and is assigned through the
		/// property in the next lines.
		/// </summary>
		private static void n_SetPackageResolutionPeriod_I (IntPtr jnienv, IntPtr native__this, int packageResolutionPeriod)
		{
			global::Com.Obratra.Fieldview.Model.ResolutionPeriod __this = global::Java.Lang.Object.GetObject<global::Com.Obratra.Fieldview.Model.ResolutionPeriod> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.PackageResolutionPeriod = packageResolutionPeriod;
		}

		private static Delegate cb_getProjectResolutionPeriod;
#pragma warning disable 1591
		static Delegate GetGetProjectResolutionPeriodHandler ()
		{
			if (cb_getProjectResolutionPeriod == null)
				cb_getProjectResolutionPeriod = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_GetProjectResolutionPeriod);
			return cb_getProjectResolutionPeriod;
		}

		private static int n_GetProjectResolutionPeriod (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Obratra.Fieldview.Model.ResolutionPeriod __this = global::Java.Lang.Object.GetObject<global::Com.Obratra.Fieldview.Model.ResolutionPeriod> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.ProjectResolutionPeriod;
		}

		private static Delegate cb_setProjectResolutionPeriod_I;
#pragma warning disable 1591
		static Delegate GetSetProjectResolutionPeriod_IHandler ()
		{
			if (cb_setProjectResolutionPeriod_I == null)
				cb_setProjectResolutionPeriod_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_V) n_SetProjectResolutionPeriod_I);
			return cb_setProjectResolutionPeriod_I;
		}

		/// <summary>
		/// Mirrors the other setters: it resolves the wrapper, then assigns the incoming int
		/// through the managed property.
		/// </summary>
		private static void n_SetProjectResolutionPeriod_I (IntPtr jnienv, IntPtr native__this, int projectResolutionPeriod)
		{
			global::Com.Obratra.Fieldview.Model.ResolutionPeriod __this = global::Java.Lang.Object.GetObject<global::Com.Obratra.Fieldview.Model.ResolutionPeriod> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.ProjectResolutionPeriod = projectResolutionPeriod;
		}

		private static Delegate cb_getTaskTypeResolutionPeriod;
#pragma warning disable 1591
		static Delegate GetGetTaskTypeResolutionPeriodHandler ()
		{
			if (cb_getTaskTypeResolutionPeriod == null)
				cb_getTaskTypeResolutionPeriod = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_GetTaskTypeResolutionPeriod);
			return cb_getTaskTypeResolutionPeriod;
		}

		private static int n_GetTaskTypeResolutionPeriod (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Obratra.Fieldview.Model.ResolutionPeriod __this = global::Java.Lang.Object.GetObject<global::Com.Obratra.Fieldview.Model.ResolutionPeriod> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Reads the task type value through the property rather than a field, so overrides
			// still apply when Java is the caller.
			return __this.TaskTypeResolutionPeriod;
		}

		private static Delegate cb_setTaskTypeResolutionPeriod_I;
#pragma warning disable 1591
		static Delegate GetSetTaskTypeResolutionPeriod_IHandler ()
		{
			if (cb_setTaskTypeResolutionPeriod_I == null)
				cb_setTaskTypeResolutionPeriod_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_V) n_SetTaskTypeResolutionPeriod_I);
			return cb_setTaskTypeResolutionPeriod_I;
		}

		private static void n_SetTaskTypeResolutionPeriod_I (IntPtr jnienv, IntPtr native__this, int taskTypeResolutionPeriod)
		{
			global::Com.Obratra.Fieldview.Model.ResolutionPeriod __this = global::Java.Lang.Object.GetObject<global::Com.Obratra.Fieldview.Model.ResolutionPeriod> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// The assignment goes through the virtual setter, so a managed override runs even when
			// the call began on the Java side.
			__this.TaskTypeResolutionPeriod = taskTypeResolutionPeriod;
		}
#pragma warning restore 1591
	}
}
