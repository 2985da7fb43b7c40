/*
 * Lets managed code create and use Java objects of the class
 * com/obratra/fieldview/model/LocationSummary, which holds eight int counts: open and total
 * assets, forms, processes and tasks. Each property getter or setter calls the matching Java
 * getter or setter through JNI, looking the method up in the shared static _members table by name
 * and signature. Each Java method also has a static n_ callback and a handler that lazily builds
 * and caches a delegate for it. The Register attribute names that handler, so Java calls reach a
 * managed subclass that overrides the property. Values cross as plain 32-bit ints, and nothing in
 * this class checks their range or how they relate.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Obratra.Fieldview.Model
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.obratra.fieldview.model']/class[@name='LocationSummary']"
	[global::Android.Runtime.Register ("com/obratra/fieldview/model/LocationSummary", DoNotGenerateAcw=true)]
	public partial class LocationSummary : global::Java.Lang.Object {
		/// <summary>
		/// Returns the JNI handle of the Java class that _members resolved from its class name, the
		/// same value ThresholdClass returns.
		/// </summary>
		internal static new nint class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}


		/// <summary>
		/// Hands the base Java.Lang.Object this class's member table, so inherited calls resolve
		/// methods on LocationSummary and not on java.lang.Object.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Reports the Java class handle to the base Java.Lang.Object, which compares it with the
		/// runtime class of an instance.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override nint ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// Reports the managed type that _members was built with. For a managed subclass, GetType()
		/// differs from this value.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an existing Java object reference. The transfer value tells the wrapper whether it
		/// takes ownership of that reference or only borrows it.
		/// </summary>
		protected LocationSummary (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.obratra.fieldview.model']/class[@name='LocationSummary']/constructor[@name='LocationSummary' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe LocationSummary () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A nonzero handle means a Java peer is already attached to this instance, so the
			// constructor returns early and does not create a second Java object.
			if (Handle != IntPtr.Zero)
				return;

			// Creates the Java object for GetType(), so a managed subclass gets its own Java peer
			// class. SetHandle then takes over the local reference. FinishCreateInstance runs the
			// no-argument "()V" Java constructor. It comes last because it needs this already
			// bound to the handle.
			JniObjectReference o = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
			SetHandle (o.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}


		/// <summary>
		/// Cached delegate for the getOpenAssets callback. It stays null until
		/// GetGetOpenAssetsHandler is first called, and every later call reuses it.
		/// </summary>
		static Delegate? cb_getOpenAssets;
#pragma warning disable 0169
		/// <summary>
		/// The Register attribute on the OpenAssets getter names this handler. It wraps
		/// n_GetOpenAssets once with JNINativeWrapper.CreateDelegate and returns the cached
		/// delegate on every call after the first.
		/// </summary>
		static Delegate GetGetOpenAssetsHandler ()
		{
			if (cb_getOpenAssets == null)
				cb_getOpenAssets = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_GetOpenAssets);
			return cb_getOpenAssets;
		}

		/// <summary>
		/// Entry point when Java calls getOpenAssets on this object. It finds the managed wrapper
		/// for native__this without taking ownership of the reference, then reads OpenAssets, so a
		/// subclass override is the code that runs.
		/// </summary>
		static int n_GetOpenAssets (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Obratra.Fieldview.Model.LocationSummary> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.OpenAssets;
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached delegate for the setOpenAssets callback, created on first request and then
		/// reused.
		/// </summary>
		static Delegate? cb_setOpenAssets_I;
#pragma warning disable 0169
		static Delegate GetSetOpenAssets_IHandler ()
		{
			if (cb_setOpenAssets_I == null)
				cb_setOpenAssets_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_V) n_SetOpenAssets_I);
			return cb_setOpenAssets_I;
		}

		/// <summary>
		/// Entry point when Java calls setOpenAssets(int). It finds the managed wrapper and assigns
		/// the int unchanged to OpenAssets.
		/// </summary>
		static void n_SetOpenAssets_I (IntPtr jnienv, IntPtr native__this, int openAssets)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Obratra.Fieldview.Model.LocationSummary> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.OpenAssets = openAssets;
		}
#pragma warning restore 0169

		/// <summary>
		/// The getter calls Java getOpenAssets with no arguments. The setter passes value in a
		/// one-element argument array to setOpenAssets. Both are virtual JNI calls on this object's
		/// Java peer, so no value is stored on the managed side.
		/// </summary>
		public virtual unsafe int OpenAssets {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.obratra.fieldview.model']/class[@name='LocationSummary']/method[@name='getOpenAssets' and count(parameter)=0]"
			[Register ("getOpenAssets", "()I", "GetGetOpenAssetsHandler")] get {
				// The id is the Java method name, a dot, then its JNI signature. "()I" means no
				// parameters and an int result, and it must match the Java method exactly for the
				// lookup to find it.
				const string __id = "getOpenAssets.()I";
				var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
				return __rm;
			}
			[Register ("setOpenAssets", "(I)V", "GetSetOpenAssets_IHandler")] set {
				const string __id = "setOpenAssets.(I)V";
				// The argument array is allocated on the stack and lives only for this call, which
				// is why the property is unsafe. One slot holds the single int parameter of
				// "(I)V".
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (value);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			}
		}

		/// <summary>
		/// Cached delegate for the getOpenForms callback. It follows the same lazy build-then-reuse
		/// rule as cb_getOpenAssets.
		/// </summary>
		static Delegate? cb_getOpenForms;
#pragma warning disable 0169
		static Delegate GetGetOpenFormsHandler ()
		{
			if (cb_getOpenForms == null)
				cb_getOpenForms = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_GetOpenForms);
			return cb_getOpenForms;
		}

		/// <summary>
		/// Java calls into this method when getOpenForms runs, and it returns the managed OpenForms
		/// value, so an override in a subclass is honoured.
		/// </summary>
		static int n_GetOpenForms (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Obratra.Fieldview.Model.LocationSummary> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.OpenForms;
		}
#pragma warning restore 0169

		static Delegate? cb_setOpenForms_I;
#pragma warning disable 0169
		static Delegate GetSetOpenForms_IHandler ()
		{
			if (cb_setOpenForms_I == null)
				cb_setOpenForms_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_V) n_SetOpenForms_I);
			return cb_setOpenForms_I;
		}

		/// <summary>
		/// Java calls into this method for setOpenForms(int), and it forwards the value unchanged
		/// to the OpenForms setter.
		/// </summary>
		static void n_SetOpenForms_I (IntPtr jnienv, IntPtr native__this, int openForms)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Obratra.Fieldview.Model.LocationSummary> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.OpenForms = openForms;
		}
#pragma warning restore 0169

		/// <summary>
		/// Reads and writes the Java getOpenForms and setOpenForms pair through _members. As with
		/// OpenAssets, the value lives only in the Java object.
		/// </summary>
		public virtual unsafe int OpenForms {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.obratra.fieldview.model']/class[@name='LocationSummary']/method[@name='getOpenForms' and count(parameter)=0]"
			[Register ("getOpenForms", "()I", "GetGetOpenFormsHandler")] get {
				const string __id = "getOpenForms.()I";
				var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
				return __rm;
			}
			[Register ("setOpenForms", "(I)V", "GetSetOpenForms_IHandler")] set {
				const string __id = "setOpenForms.(I)V";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (value);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			}
		}

		/// <summary>
		/// Cached delegate for the getOpenProcesses callback, null until its handler is first
		/// requested.
		/// </summary>
		static Delegate? cb_getOpenProcesses;
#pragma warning disable 0169
		static Delegate GetGetOpenProcessesHandler ()
		{
			if (cb_getOpenProcesses == null)
				cb_getOpenProcesses = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_GetOpenProcesses);
			return cb_getOpenProcesses;
		}

		/// <summary>
		/// Java calls into this method for getOpenProcesses, and it reads OpenProcesses on the
		/// managed wrapper of native__this.
		/// </summary>
		static int n_GetOpenProcesses (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Obratra.Fieldview.Model.LocationSummary> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.OpenProcesses;
		}
#pragma warning restore 0169

		static Delegate? cb_setOpenProcesses_I;
#pragma warning disable 0169
		static Delegate GetSetOpenProcesses_IHandler ()
		{
			if (cb_setOpenProcesses_I == null)
				cb_setOpenProcesses_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_V) n_SetOpenProcesses_I);
			return cb_setOpenProcesses_I;
		}

		/// <summary>
		/// Java calls into this method for setOpenProcesses(int), and it assigns the argument to
		/// OpenProcesses.
		/// </summary>
		static void n_SetOpenProcesses_I (IntPtr jnienv, IntPtr native__this, int openProcesses)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Obratra.Fieldview.Model.LocationSummary> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.OpenProcesses = openProcesses;
		}
#pragma warning restore 0169

		/// <summary>
		/// Maps to Java getOpenProcesses and setOpenProcesses. The setter sends the int as is, so a
		/// negative or out-of-range count reaches Java unchanged.
		/// </summary>
		public virtual unsafe int OpenProcesses {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.obratra.fieldview.model']/class[@name='LocationSummary']/method[@name='getOpenProcesses' and count(parameter)=0]"
			[Register ("getOpenProcesses", "()I", "GetGetOpenProcessesHandler")] get {
				const string __id = "getOpenProcesses.()I";
				var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
				return __rm;
			}
			[Register ("setOpenProcesses", "(I)V", "GetSetOpenProcesses_IHandler")] set {
				const string __id = "setOpenProcesses.(I)V";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (value);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			}
		}

		/// <summary>
		/// Cached delegate for the getOpenTasks callback, created once by GetGetOpenTasksHandler.
		/// </summary>
		static Delegate? cb_getOpenTasks;
#pragma warning disable 0169
		static Delegate GetGetOpenTasksHandler ()
		{
			if (cb_getOpenTasks == null)
				cb_getOpenTasks = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_GetOpenTasks);
			return cb_getOpenTasks;
		}

		/// <summary>
		/// Java calls into this method for getOpenTasks, and it returns the managed OpenTasks
		/// value.
		/// </summary>
		static int n_GetOpenTasks (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Obratra.Fieldview.Model.LocationSummary> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.OpenTasks;
		}
#pragma warning restore 0169

		static Delegate? cb_setOpenTasks_I;
#pragma warning disable 0169
		static Delegate GetSetOpenTasks_IHandler ()
		{
			if (cb_setOpenTasks_I == null)
				cb_setOpenTasks_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_V) n_SetOpenTasks_I);
			return cb_setOpenTasks_I;
		}

		/// <summary>
		/// Java calls into this method for setOpenTasks(int), and it stores the argument through
		/// the OpenTasks setter.
		/// </summary>
		static void n_SetOpenTasks_I (IntPtr jnienv, IntPtr native__this, int openTasks)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Obratra.Fieldview.Model.LocationSummary> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.OpenTasks = openTasks;
		}
#pragma warning restore 0169

		/// <summary>
		/// Maps to Java getOpenTasks and setOpenTasks. Nothing ties this value to TotalTasks, so
		/// OpenTasks can be set above TotalTasks.
		/// </summary>
		public virtual unsafe int OpenTasks {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.obratra.fieldview.model']/class[@name='LocationSummary']/method[@name='getOpenTasks' and count(parameter)=0]"
			[Register ("getOpenTasks", "()I", "GetGetOpenTasksHandler")] get {
				const string __id = "getOpenTasks.()I";
				var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
				return __rm;
			}
			[Register ("setOpenTasks", "(I)V", "GetSetOpenTasks_IHandler")] set {
				const string __id = "setOpenTasks.(I)V";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (value);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			}
		}

		/// <summary>
		/// Cached delegate for the getTotalAssets callback, built lazily by its handler.
		/// </summary>
		static Delegate? cb_getTotalAssets;
#pragma warning disable 0169
		static Delegate GetGetTotalAssetsHandler ()
		{
			if (cb_getTotalAssets == null)
				cb_getTotalAssets = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_GetTotalAssets);
			return cb_getTotalAssets;
		}

		/// <summary>
		/// Java calls into this method for getTotalAssets, and it reads TotalAssets on the managed
		/// wrapper.
		/// </summary>
		static int n_GetTotalAssets (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Obratra.Fieldview.Model.LocationSummary> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.TotalAssets;
		}
#pragma warning restore 0169

		static Delegate? cb_setTotalAssets_I;
#pragma warning disable 0169
		static Delegate GetSetTotalAssets_IHandler ()
		{
			if (cb_setTotalAssets_I == null)
				cb_setTotalAssets_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_V) n_SetTotalAssets_I);
			return cb_setTotalAssets_I;
		}

		/// <summary>
		/// Java calls into this method for setTotalAssets(int), and it assigns the argument to
		/// TotalAssets.
		/// </summary>
		static void n_SetTotalAssets_I (IntPtr jnienv, IntPtr native__this, int totalAssets)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Obratra.Fieldview.Model.LocationSummary> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.TotalAssets = totalAssets;
		}
#pragma warning restore 0169

		/// <summary>
		/// Maps to Java getTotalAssets and setTotalAssets. Like every count here, it is an int read
		/// from or written to the Java object on each access.
		/// </summary>
		public virtual unsafe int TotalAssets {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.obratra.fieldview.model']/class[@name='LocationSummary']/method[@name='getTotalAssets' and count(parameter)=0]"
			[Register ("getTotalAssets", "()I", "GetGetTotalAssetsHandler")] get {
				const string __id = "getTotalAssets.()I";
				var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
				return __rm;
			}
			[Register ("setTotalAssets", "(I)V", "GetSetTotalAssets_IHandler")] set {
				const string __id = "setTotalAssets.(I)V";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (value);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			}
		}

		/// <summary>
		/// Cached delegate for the getTotalForms callback, created on first request.
		/// </summary>
		static Delegate? cb_getTotalForms;
#pragma warning disable 0169
		static Delegate GetGetTotalFormsHandler ()
		{
			if (cb_getTotalForms == null)
				cb_getTotalForms = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_GetTotalForms);
			return cb_getTotalForms;
		}

		/// <summary>
		/// Java calls into this method for getTotalForms, and it returns the managed TotalForms
		/// value.
		/// </summary>
		static int n_GetTotalForms (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Obratra.Fieldview.Model.LocationSummary> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.TotalForms;
		}
#pragma warning restore 0169

		static Delegate? cb_setTotalForms_I;
#pragma warning disable 0169
		static Delegate GetSetTotalForms_IHandler ()
		{
			if (cb_setTotalForms_I == null)
				cb_setTotalForms_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_V) n_SetTotalForms_I);
			return cb_setTotalForms_I;
		}

		/// <summary>
		/// Java calls into this method for setTotalForms(int), and it forwards the argument to
		/// TotalForms.
		/// </summary>
		static void n_SetTotalForms_I (IntPtr jnienv, IntPtr native__this, int totalForms)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Obratra.Fieldview.Model.LocationSummary> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.TotalForms = totalForms;
		}
#pragma warning restore 0169

		/// <summary>
		/// Maps to Java getTotalForms and setTotalForms through the same JNI calls as the other
		/// counts.
		/// </summary>
		public virtual unsafe int TotalForms {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.obratra.fieldview.model']/class[@name='LocationSummary']/method[@name='getTotalForms' and count(parameter)=0]"
			[Register ("getTotalForms", "()I", "GetGetTotalFormsHandler")] get {
				const string __id = "getTotalForms.()I";
				var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
				return __rm;
			}
			[Register ("setTotalForms", "(I)V", "GetSetTotalForms_IHandler")] set {
				const string __id = "setTotalForms.(I)V";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (value);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			}
		}

		/// <summary>
		/// Cached delegate for the getTotalProcesses callback, reused after its first creation.
		/// </summary>
		static Delegate? cb_getTotalProcesses;
#pragma warning disable 0169
		static Delegate GetGetTotalProcessesHandler ()
		{
			if (cb_getTotalProcesses == null)
				cb_getTotalProcesses = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_GetTotalProcesses);
			return cb_getTotalProcesses;
		}

		/// <summary>
		/// Java calls into this method for getTotalProcesses, and it reads TotalProcesses on the
		/// managed wrapper.
		/// </summary>
		static int n_GetTotalProcesses (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Obratra.Fieldview.Model.LocationSummary> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.TotalProcesses;
		}
#pragma warning restore 0169

		static Delegate? cb_setTotalProcesses_I;
#pragma warning disable 0169
		static Delegate GetSetTotalProcesses_IHandler ()
		{
			if (cb_setTotalProcesses_I == null)
				cb_setTotalProcesses_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_V) n_SetTotalProcesses_I);
			return cb_setTotalProcesses_I;
		}

		/// <summary>
		/// Java calls into this method for setTotalProcesses(int), and it assigns the argument to
		/// TotalProcesses.
		/// </summary>
		static void n_SetTotalProcesses_I (IntPtr jnienv, IntPtr native__this, int totalProcesses)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Obratra.Fieldview.Model.LocationSummary> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.TotalProcesses = totalProcesses;
		}
#pragma warning restore 0169

		/// <summary>
		/// Maps to Java getTotalProcesses and setTotalProcesses. Every read crosses JNI, so code
		/// reading it in a loop pays that cost on each pass.
		/// </summary>
		public virtual unsafe int TotalProcesses {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.obratra.fieldview.model']/class[@name='LocationSummary']/method[@name='getTotalProcesses' and count(parameter)=0]"
			[Register ("getTotalProcesses", "()I", "GetGetTotalProcessesHandler")] get {
				const string __id = "getTotalProcesses.()I";
				var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
				return __rm;
			}
			[Register ("setTotalProcesses", "(I)V", "GetSetTotalProcesses_IHandler")] set {
				const string __id = "setTotalProcesses.(I)V";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (value);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			}
		}

		/// <summary>
		/// Cached delegate for the getTotalTasks callback, null until GetGetTotalTasksHandler first
		/// runs.
		/// </summary>
		static Delegate? cb_getTotalTasks;
#pragma warning disable 0169
		static Delegate GetGetTotalTasksHandler ()
		{
			if (cb_getTotalTasks == null)
				cb_getTotalTasks = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_GetTotalTasks);
			return cb_getTotalTasks;
		}

		/// <summary>
		/// Java calls into this method for getTotalTasks, and it returns the managed TotalTasks
		/// value.
		/// </summary>
		static int n_GetTotalTasks (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Obratra.Fieldview.Model.LocationSummary> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.TotalTasks;
		}
#pragma warning restore 0169

		static Delegate? cb_setTotalTasks_I;
#pragma warning disable 0169
		static Delegate GetSetTotalTasks_IHandler ()
		{
			if (cb_setTotalTasks_I == null)
				cb_setTotalTasks_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_V) n_SetTotalTasks_I);
			return cb_setTotalTasks_I;
		}

		/// <summary>
		/// Java calls into this method for setTotalTasks(int), and it assigns the argument to
		/// TotalTasks.
		/// </summary>
		static void n_SetTotalTasks_I (IntPtr jnienv, IntPtr native__this, int totalTasks)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Obratra.Fieldview.Model.LocationSummary> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.TotalTasks = totalTasks;
		}
#pragma warning restore 0169

		/// <summary>
		/// Maps to Java getTotalTasks and setTotalTasks, the last of the eight int counts exposed
		/// here.
		/// </summary>
		public virtual unsafe int TotalTasks {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.obratra.fieldview.model']/class[@name='LocationSummary']/method[@name='getTotalTasks' and count(parameter)=0]"
			[Register ("getTotalTasks", "()I", "GetGetTotalTasksHandler")] get {
				const string __id = "getTotalTasks.()I";
				var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
				return __rm;
			}
			[Register ("setTotalTasks", "(I)V", "GetSetTotalTasks_IHandler")] set {
				const string __id = "setTotalTasks.(I)V";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (value);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			}
		}

		/// <summary>
		/// The class name must match the Register attribute on the class. This one static table
		/// serves all instances, and every constructor, getter and setter above looks up its Java
		/// method through it.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/obratra/fieldview/model/LocationSummary", typeof (LocationSummary));
	}
}
