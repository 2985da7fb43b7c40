/*
 * Wraps a Java object holding eight int counters, open and total counts of assets, forms,
 * processes and tasks, so managed code can read and write them through JNI. Every getter and
 * setter calls the Java accessor by a name-and-signature key through the shared _members table, so
 * no value is kept on the managed side. The static n_ methods carry calls the other way, letting
 * Java reach managed overrides. Each n_ method is handed out by a Get…Handler method that builds
 * its delegate once and caches it in a cb_ field.
 */
using Android.Runtime;

namespace Com.Obratra.Fieldview.Model {


	// Metadata.xml XPath class reference: path="/api/package[@name='com.obratra.fieldview.model']/class[@name='LocationSummary']"
	[global::Android.Runtime.Register ("com/obratra/fieldview/model/LocationSummary", DoNotGenerateAcw=true)]
	public class LocationSummary : global::Java.Lang.Object {

		// Metadata.xml XPath method reference: path="/api/package[@name='com.obratra.fieldview.model']/class[@name='LocationSummary']/method[@name='getOpenAssets' and count(parameter)=0]"
		public virtual unsafe int OpenAssets {
			// The attribute ties the Java getter getOpenAssets and its JNI signature ()I, no
			// arguments returning int, to this accessor. It also names the static method that
			// supplies the callback delegate when a managed subclass overrides the property.
			[Register ("getOpenAssets", "()I", "GetGetOpenAssetsHandler")]
			get {
				// The key is the method name followed by its signature, and _members resolves the
				// Java method from it. It must match the Java class exactly, or the lookup fails
				// at run time.
				const string __id = "getOpenAssets.()I";
				// When this instance's runtime type is this class, the call dispatches virtually
				// on the Java side. For a managed subclass it calls this Java method
				// non-virtually, so an override that calls base does not loop back through
				// n_GetOpenAssets.
				var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
				return __rm;
			}

			// Registered like the getter, with signature (I)V: one int argument and no result.
			[Register ("setOpenAssets", "(I)V", "GetSetOpenAssets_IHandler")]
			set {
				const string __id = "setOpenAssets.(I)V";
				// One argument slot on the stack is enough for the single int. The value travels
				// as a Java int, so any int, including zero or a negative one, passes unchanged.
				var __args = stackalloc global::Java.Interop.JniArgumentValue [1];
				__args [0] = new global::Java.Interop.JniArgumentValue (value);
				// The value goes only to the Java object, and a later get reads it back from Java
				// rather than from a managed copy.
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			}
		}

		/// <summary>
		/// Holds the getter callback once it is built; null until GetGetOpenAssetsHandler first
		/// runs.
		/// </summary>
		static global::System.Delegate? cb_getOpenAssets;
#pragma warning disable 0169
		/// <summary>
		/// Found by the name in the Register attribute. Builds the delegate on the first request
		/// and returns the same one afterwards.
		/// </summary>
		static global::System.Delegate GetGetOpenAssetsHandler ()
		{
			if (cb_getOpenAssets is null)
				cb_getOpenAssets = global::Android.Runtime.JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_GetOpenAssets);
			return cb_getOpenAssets;
		}

		/// <summary>
		/// Entry point from Java. DoNotTransfer leaves native__this owned by the JNI caller while
		/// GetObject finds or makes the managed peer. Reading the virtual property then runs any
		/// managed override.
		/// </summary>
		static int n_GetOpenAssets (nint jnienv, nint native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<LocationSummary> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.OpenAssets;
		}
#pragma warning restore 0169

		static global::System.Delegate? cb_setOpenAssets_I;
#pragma warning disable 0169
		/// <summary>
		/// Same lazy build as GetGetOpenAssetsHandler, for the setter callback.
		/// </summary>
		static global::System.Delegate GetSetOpenAssets_IHandler ()
		{
			if (cb_setOpenAssets_I is null)
				cb_setOpenAssets_I = global::Android.Runtime.JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_V) n_SetOpenAssets_I);
			return cb_setOpenAssets_I;
		}

		/// <summary>
		/// Java passes the new count as openAssets. Assigning the virtual property routes it to a
		/// managed override if one exists, otherwise back to the Java setter.
		/// </summary>
		static void n_SetOpenAssets_I (nint jnienv, nint native__this, int openAssets)
		{
			var __this = global::Java.Lang.Object.GetObject<LocationSummary> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.OpenAssets = openAssets;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.obratra.fieldview.model']/class[@name='LocationSummary']/method[@name='getOpenForms' and count(parameter)=0]"
		public virtual unsafe int OpenForms {
			// OpenForms follows the same path as OpenAssets, using getOpenForms and setOpenForms.
			// Only the key strings and callback names differ, and each must agree with its
			// Register attribute.
			[Register ("getOpenForms", "()I", "GetGetOpenFormsHandler")]
			get {
				const string __id = "getOpenForms.()I";
				var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
				return __rm;
			}

			[Register ("setOpenForms", "(I)V", "GetSetOpenForms_IHandler")]
			set {
				const string __id = "setOpenForms.(I)V";
				var __args = stackalloc global::Java.Interop.JniArgumentValue [1];
				__args [0] = new global::Java.Interop.JniArgumentValue (value);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			}
		}

		static global::System.Delegate? cb_getOpenForms;
#pragma warning disable 0169
		static global::System.Delegate GetGetOpenFormsHandler ()
		{
			if (cb_getOpenForms is null)
				cb_getOpenForms = global::Android.Runtime.JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_GetOpenForms);
			return cb_getOpenForms;
		}

		/// <summary>
		/// Returns the managed OpenForms value to Java as a jint. The ! only silences the null
		/// warning and adds no check.
		/// </summary>
		static int n_GetOpenForms (nint jnienv, nint native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<LocationSummary> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.OpenForms;
		}
#pragma warning restore 0169

		static global::System.Delegate? cb_setOpenForms_I;
#pragma warning disable 0169
		static global::System.Delegate GetSetOpenForms_IHandler ()
		{
			if (cb_setOpenForms_I is null)
				cb_setOpenForms_I = global::Android.Runtime.JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_V) n_SetOpenForms_I);
			return cb_setOpenForms_I;
		}

		static void n_SetOpenForms_I (nint jnienv, nint native__this, int openForms)
		{
			var __this = global::Java.Lang.Object.GetObject<LocationSummary> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.OpenForms = openForms;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.obratra.fieldview.model']/class[@name='LocationSummary']/method[@name='getOpenProcesses' and count(parameter)=0]"
		public virtual unsafe int OpenProcesses {
			// OpenProcesses and OpenTasks below use the same JNI path. A value set here is never
			// compared with TotalProcesses, so this class enforces no relation between open and
			// total counts.
			[Register ("getOpenProcesses", "()I", "GetGetOpenProcessesHandler")]
			get {
				const string __id = "getOpenProcesses.()I";
				var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
				return __rm;
			}

			[Register ("setOpenProcesses", "(I)V", "GetSetOpenProcesses_IHandler")]
			set {
				const string __id = "setOpenProcesses.(I)V";
				var __args = stackalloc global::Java.Interop.JniArgumentValue [1];
				__args [0] = new global::Java.Interop.JniArgumentValue (value);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			}
		}

		static global::System.Delegate? cb_getOpenProcesses;
#pragma warning disable 0169
		static global::System.Delegate GetGetOpenProcessesHandler ()
		{
			if (cb_getOpenProcesses is null)
				cb_getOpenProcesses = global::Android.Runtime.JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_GetOpenProcesses);
			return cb_getOpenProcesses;
		}

		static int n_GetOpenProcesses (nint jnienv, nint native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<LocationSummary> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.OpenProcesses;
		}
#pragma warning restore 0169

		static global::System.Delegate? cb_setOpenProcesses_I;
#pragma warning disable 0169
		static global::System.Delegate GetSetOpenProcesses_IHandler ()
		{
			if (cb_setOpenProcesses_I is null)
				cb_setOpenProcesses_I = global::Android.Runtime.JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_V) n_SetOpenProcesses_I);
			return cb_setOpenProcesses_I;
		}

		static void n_SetOpenProcesses_I (nint jnienv, nint native__this, int openProcesses)
		{
			var __this = global::Java.Lang.Object.GetObject<LocationSummary> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.OpenProcesses = openProcesses;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.obratra.fieldview.model']/class[@name='LocationSummary']/method[@name='getOpenTasks' and count(parameter)=0]"
		public virtual unsafe int OpenTasks {
			[Register ("getOpenTasks", "()I", "GetGetOpenTasksHandler")]
			get {
				const string __id = "getOpenTasks.()I";
				// A Java exception thrown by getOpenTasks surfaces from this call on the managed
				// side.
				var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
				return __rm;
			}

			[Register ("setOpenTasks", "(I)V", "GetSetOpenTasks_IHandler")]
			set {
				const string __id = "setOpenTasks.(I)V";
				var __args = stackalloc global::Java.Interop.JniArgumentValue [1];
				__args [0] = new global::Java.Interop.JniArgumentValue (value);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			}
		}

		static global::System.Delegate? cb_getOpenTasks;
#pragma warning disable 0169
		static global::System.Delegate GetGetOpenTasksHandler ()
		{
			if (cb_getOpenTasks is null)
				cb_getOpenTasks = global::Android.Runtime.JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_GetOpenTasks);
			return cb_getOpenTasks;
		}

		static int n_GetOpenTasks (nint jnienv, nint native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<LocationSummary> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.OpenTasks;
		}
#pragma warning restore 0169

		/// <summary>
		/// Every cb_ field is static, so one delegate per accessor serves all instances.
		/// </summary>
		static global::System.Delegate? cb_setOpenTasks_I;
#pragma warning disable 0169
		static global::System.Delegate GetSetOpenTasks_IHandler ()
		{
			if (cb_setOpenTasks_I is null)
				cb_setOpenTasks_I = global::Android.Runtime.JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_V) n_SetOpenTasks_I);
			return cb_setOpenTasks_I;
		}

		static void n_SetOpenTasks_I (nint jnienv, nint native__this, int openTasks)
		{
			var __this = global::Java.Lang.Object.GetObject<LocationSummary> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.OpenTasks = openTasks;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.obratra.fieldview.model']/class[@name='LocationSummary']/method[@name='getTotalAssets' and count(parameter)=0]"
		public virtual unsafe int TotalAssets {
			// The Total… properties are read and written the same way. Because each is a separate
			// JNI call, reading all eight counts crosses into Java eight times.
			[Register ("getTotalAssets", "()I", "GetGetTotalAssetsHandler")]
			get {
				const string __id = "getTotalAssets.()I";
				var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
				return __rm;
			}

			[Register ("setTotalAssets", "(I)V", "GetSetTotalAssets_IHandler")]
			set {
				const string __id = "setTotalAssets.(I)V";
				var __args = stackalloc global::Java.Interop.JniArgumentValue [1];
				// Example: setting TotalAssets to 12 passes 12 to setTotalAssets. The next get
				// returns whatever getTotalAssets reports, which is 12 unless the Java side
				// changed it in between.
				__args [0] = new global::Java.Interop.JniArgumentValue (value);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			}
		}

		static global::System.Delegate? cb_getTotalAssets;
#pragma warning disable 0169
		static global::System.Delegate GetGetTotalAssetsHandler ()
		{
			if (cb_getTotalAssets is null)
				cb_getTotalAssets = global::Android.Runtime.JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_GetTotalAssets);
			return cb_getTotalAssets;
		}

		static int n_GetTotalAssets (nint jnienv, nint native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<LocationSummary> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.TotalAssets;
		}
#pragma warning restore 0169

		static global::System.Delegate? cb_setTotalAssets_I;
#pragma warning disable 0169
		static global::System.Delegate GetSetTotalAssets_IHandler ()
		{
			if (cb_setTotalAssets_I is null)
				cb_setTotalAssets_I = global::Android.Runtime.JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_V) n_SetTotalAssets_I);
			return cb_setTotalAssets_I;
		}

		static void n_SetTotalAssets_I (nint jnienv, nint native__this, int totalAssets)
		{
			var __this = global::Java.Lang.Object.GetObject<LocationSummary> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.TotalAssets = totalAssets;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.obratra.fieldview.model']/class[@name='LocationSummary']/method[@name='getTotalForms' and count(parameter)=0]"
		public virtual unsafe int TotalForms {
			[Register ("getTotalForms", "()I", "GetGetTotalFormsHandler")]
			get {
				const string __id = "getTotalForms.()I";
				var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
				return __rm;
			}

			[Register ("setTotalForms", "(I)V", "GetSetTotalForms_IHandler")]
			set {
				const string __id = "setTotalForms.(I)V";
				var __args = stackalloc global::Java.Interop.JniArgumentValue [1];
				__args [0] = new global::Java.Interop.JniArgumentValue (value);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			}
		}

		static global::System.Delegate? cb_getTotalForms;
#pragma warning disable 0169
		static global::System.Delegate GetGetTotalFormsHandler ()
		{
			if (cb_getTotalForms is null)
				cb_getTotalForms = global::Android.Runtime.JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_GetTotalForms);
			return cb_getTotalForms;
		}

		static int n_GetTotalForms (nint jnienv, nint native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<LocationSummary> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.TotalForms;
		}
#pragma warning restore 0169

		static global::System.Delegate? cb_setTotalForms_I;
#pragma warning disable 0169
		static global::System.Delegate GetSetTotalForms_IHandler ()
		{
			if (cb_setTotalForms_I is null)
				cb_setTotalForms_I = global::Android.Runtime.JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_V) n_SetTotalForms_I);
			return cb_setTotalForms_I;
		}

		static void n_SetTotalForms_I (nint jnienv, nint native__this, int totalForms)
		{
			var __this = global::Java.Lang.Object.GetObject<LocationSummary> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.TotalForms = totalForms;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.obratra.fieldview.model']/class[@name='LocationSummary']/method[@name='getTotalProcesses' and count(parameter)=0]"
		public virtual unsafe int TotalProcesses {
			[Register ("getTotalProcesses", "()I", "GetGetTotalProcessesHandler")]
			get {
				const string __id = "getTotalProcesses.()I";
				var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
				return __rm;
			}

			[Register ("setTotalProcesses", "(I)V", "GetSetTotalProcesses_IHandler")]
			set {
				const string __id = "setTotalProcesses.(I)V";
				var __args = stackalloc global::Java.Interop.JniArgumentValue [1];
				__args [0] = new global::Java.Interop.JniArgumentValue (value);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			}
		}

		static global::System.Delegate? cb_getTotalProcesses;
#pragma warning disable 0169
		static global::System.Delegate GetGetTotalProcessesHandler ()
		{
			if (cb_getTotalProcesses is null)
				cb_getTotalProcesses = global::Android.Runtime.JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_GetTotalProcesses);
			return cb_getTotalProcesses;
		}

		static int n_GetTotalProcesses (nint jnienv, nint native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<LocationSummary> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.TotalProcesses;
		}
#pragma warning restore 0169

		static global::System.Delegate? cb_setTotalProcesses_I;
#pragma warning disable 0169
		static global::System.Delegate GetSetTotalProcesses_IHandler ()
		{
			if (cb_setTotalProcesses_I is null)
				cb_setTotalProcesses_I = global::Android.Runtime.JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_V) n_SetTotalProcesses_I);
			return cb_setTotalProcesses_I;
		}

		static void n_SetTotalProcesses_I (nint jnienv, nint native__this, int totalProcesses)
		{
			var __this = global::Java.Lang.Object.GetObject<LocationSummary> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.TotalProcesses = totalProcesses;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.obratra.fieldview.model']/class[@name='LocationSummary']/method[@name='getTotalTasks' and count(parameter)=0]"
		public virtual unsafe int TotalTasks {
			[Register ("getTotalTasks", "()I", "GetGetTotalTasksHandler")]
			get {
				const string __id = "getTotalTasks.()I";
				var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
				return __rm;
			}

			[Register ("setTotalTasks", "(I)V", "GetSetTotalTasks_IHandler")]
			set {
				const string __id = "setTotalTasks.(I)V";
				var __args = stackalloc global::Java.Interop.JniArgumentValue [1];
				__args [0] = new global::Java.Interop.JniArgumentValue (value);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			}
		}

		static global::System.Delegate? cb_getTotalTasks;
#pragma warning disable 0169
		static global::System.Delegate GetGetTotalTasksHandler ()
		{
			if (cb_getTotalTasks is null)
				cb_getTotalTasks = global::Android.Runtime.JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_GetTotalTasks);
			return cb_getTotalTasks;
		}

		static int n_GetTotalTasks (nint jnienv, nint native__this)
		{
			// Each callback resolves the peer on every call instead of keeping it in a field here.
			var __this = global::Java.Lang.Object.GetObject<LocationSummary> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.TotalTasks;
		}
#pragma warning restore 0169

		static global::System.Delegate? cb_setTotalTasks_I;
#pragma warning disable 0169
		static global::System.Delegate GetSetTotalTasks_IHandler ()
		{
			if (cb_setTotalTasks_I is null)
				cb_setTotalTasks_I = global::Android.Runtime.JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_V) n_SetTotalTasks_I);
			return cb_setTotalTasks_I;
		}

		static void n_SetTotalTasks_I (nint jnienv, nint native__this, int totalTasks)
		{
			var __this = global::Java.Lang.Object.GetObject<LocationSummary> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.TotalTasks = totalTasks;
		}
#pragma warning restore 0169

		/// <summary>
		/// One table per class, keyed by the Java class name and this managed type. Every property
		/// and the constructor resolve their Java methods through it, so the name must match the
		/// registered Java class.
		/// </summary>
		static readonly global::Java.Interop.JniPeerMembers _members =  new global::Android.Runtime.XAPeerMembers ("com/obratra/fieldview/model/LocationSummary", typeof (LocationSummary));
		/// <summary>
		/// Handle of the Java class reference that _members holds; new hides the same member of the
		/// base class.
		/// </summary>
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

		/// <summary>
		/// ThresholdClass and ThresholdType report the Java class and managed type bound here to
		/// the base class.
		/// </summary>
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

		/// <summary>
		/// Used when a managed wrapper is made for an existing Java object. transfer says whether
		/// this peer takes over javaReference or leaves it to the caller.
		/// </summary>
		protected LocationSummary (nint javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.obratra.fieldview.model']/class[@name='LocationSummary']/constructor[@name='LocationSummary' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe LocationSummary () : base (global::System.IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Handle is already set when the Java side created the object and this constructor
			// runs to activate its managed peer. Returning early keeps a second Java object from
			// being made.
			if (Handle != global::System.IntPtr.Zero)
				return;

			const string __id = "()V";
			// Passing the runtime type lets StartCreateInstance allocate a Java object of a
			// managed subclass's Java type when this is a subclass. For this class it constructs
			// the Java object directly.
			var __ret = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), null);
			// TransferLocalRef hands the new local reference to this peer, which keeps its own
			// reference from then on.
			SetHandle (__ret.Handle, JniHandleOwnership.TransferLocalRef);
			// For a subclass this runs the Java no-argument constructor on the allocated object.
			// For this class nothing more is needed.
			_members.InstanceMethods.FinishCreateInstance (__id, this, null);
		}

	}
}
