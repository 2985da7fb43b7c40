/*
 * Exposes the Java class com/obratra/fieldview/model/Project to C# through JNI, so managed code
 * can create one and read or write its name and project id. The Name and ProjectId accessors call
 * the Java getName/setName/getProjectId/setProjectId methods virtually, while the static n_*
 * callbacks carry calls the other way, from Java into a managed instance. Each Get*Handler builds
 * and caches the delegate that the matching Register attribute names. Every instance shares the
 * single static _members table, which holds the class and method lookups.
 */
#pragma warning disable 1591

using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Obratra.Fieldview {
	namespace Model {
		// Metadata.xml XPath class reference: path="/api/package[@name='com.obratra.fieldview.model']/class[@name='Project']"
		[global::Android.Runtime.Register ("com/obratra/fieldview/model/Project", DoNotGenerateAcw=true)]
		public partial class Project : global::Java.Lang.Object {
			
			/// <summary>
			/// Reads the Java class handle from the shared _members table, so no separate class
			/// lookup is kept here.
			/// </summary>
			internal new static IntPtr class_ref {
				get {
					return _members.JniPeerType.PeerReference.Handle;
				}
			}

			[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "The framework initializes interop types trimming errors are not a concern.")]
			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				// Returns the same static table for every instance, so method IDs are resolved
				// once per class rather than once per object.
				get { return _members; }
			}

			[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "The framework initializes interop types trimming errors are not a concern.")]
			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			protected override IntPtr ThresholdClass {
				// Reports the Java class handle that belongs to this binding, taken from _members
				// like class_ref.
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "The framework initializes interop types trimming errors are not a concern.")]
			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			protected override global::System.Type ThresholdType {
				// The managed counterpart of ThresholdClass: the Type that _members was built
				// with, which is Project.
				get { return _members.ManagedPeerType; }
			}

			/// <summary>
			/// Wraps a Java reference that already exists; transfer says whether this wrapper takes
			/// over that reference or only borrows it.
			/// </summary>
			protected Project (IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer) {}

			// Metadata.xml XPath constructor reference: path="/api/package[@name='com.obratra.fieldview.model']/class[@name='Project']/constructor[@name='Project' and count(parameter)=0]"
			[global::Android.Runtime.Register (".ctor", "()V", "")]
			[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "The framework initializes interop types trimming errors are not a concern.")]
			public unsafe Project () : base (IntPtr.Zero, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)
			{
				// A handle may already be set by a subclass or by the runtime, and returning here
				// stops a second Java object from being created.
				if (Handle != IntPtr.Zero)
					return;

				// Passing GetType() rather than typeof(Project) lets a managed subclass create its
				// own Java counterpart; "()V" picks the Java no-argument constructor.
				var __id = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
				// The handle has to be set before FinishCreateInstance, because that step runs the
				// Java constructor on this object; TransferLocalRef hands the local reference to
				// this wrapper.
				SetHandle (__id.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("()V", this, null);

			}

			/// <summary>
			/// Stays null until Java first asks for the getName handler, and the cached delegate is
			/// reused after that.
			/// </summary>
			static Delegate? cb_getName;
#pragma warning disable 0169
			static Delegate GetGetNameHandler ()
			{
				if (cb_getName == null)
					cb_getName = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetName);
				return cb_getName;
			}

			/// <summary>
			/// Runs when Java calls getName on the peer of a managed object; DoNotTransfer leaves
			/// the borrowed reference to the caller, and the result is a new Java string built from
			/// Name.
			/// </summary>
			static IntPtr n_GetName (IntPtr jnienv, IntPtr native__this)
			{
				global::Com.Obratra.Fieldview.Model.Project __this = global::Java.Lang.Object.GetObject<global::Com.Obratra.Fieldview.Model.Project> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
				return JNIEnv.NewString (__this.Name);
			}
#pragma warning restore 0169

			static Delegate? cb_setName_Ljava_lang_String_;
#pragma warning disable 0169
			static Delegate GetSetName_Ljava_lang_String_Handler ()
			{
				if (cb_setName_Ljava_lang_String_ == null)
					cb_setName_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetName_Ljava_lang_String_);
				return cb_setName_Ljava_lang_String_;
			}

			static void n_SetName_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_name)
			{
				global::Com.Obratra.Fieldview.Model.Project __this = global::Java.Lang.Object.GetObject<global::Com.Obratra.Fieldview.Model.Project> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
				// Turns the incoming Java string into a C# string without deleting the caller's
				// reference.
				string? name = JNIEnv.GetString (native_name, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
				__this.Name = name;
			}
#pragma warning restore 0169

			static Delegate? cb_getProjectId;
#pragma warning disable 0169
			static Delegate GetGetProjectIdHandler ()
			{
				if (cb_getProjectId == null)
					cb_getProjectId = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_J) n_GetProjectId);
				return cb_getProjectId;
			}

			/// <summary>
			/// A Java long (J) maps straight to a C# long, so the value is returned without
			/// conversion.
			/// </summary>
			static long n_GetProjectId (IntPtr jnienv, IntPtr native__this)
			{
				global::Com.Obratra.Fieldview.Model.Project __this = global::Java.Lang.Object.GetObject<global::Com.Obratra.Fieldview.Model.Project> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
				return __this.ProjectId;
			}
#pragma warning restore 0169

			static Delegate? cb_setProjectId_J;
#pragma warning disable 0169
			static Delegate GetSetProjectId_JHandler ()
			{
				if (cb_setProjectId_J == null)
					cb_setProjectId_J = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPJ_V) n_SetProjectId_J);
				return cb_setProjectId_J;
			}

			static void n_SetProjectId_J (IntPtr jnienv, IntPtr native__this, long projectId)
			{
				global::Com.Obratra.Fieldview.Model.Project __this = global::Java.Lang.Object.GetObject<global::Com.Obratra.Fieldview.Model.Project> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
				__this.ProjectId = projectId;
			}
#pragma warning restore 0169

			[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "The framework initializes interop types trimming errors are not a concern.")]
			public virtual unsafe string? Name {
				[global::Android.Runtime.Register ("getName", "()Ljava/lang/String;", "GetGetNameHandler")]
				get {
					const string __id = "getName.()Ljava/lang/String;";
			
					// The call returns a local reference, and GetString with TransferLocalRef
					// frees it once the text has been copied.
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				}
				[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "The framework initializes interop types trimming errors are not a concern.")]
				[global::Android.Runtime.Register ("setName", "(Ljava/lang/String;)V", "GetSetName_Ljava_lang_String_Handler")]
				set {
					const string __id = "setName.(Ljava/lang/String;)V";
					// Creates a local reference to a Java string; the finally block deletes it
					// even when the Java call throws, so local references do not pile up.
					IntPtr native_value = JNIEnv.NewString (value);
					try {
						// Stack space for the one argument that setName takes.
						JniArgumentValue* __args = stackalloc JniArgumentValue [1];
						__args [0] = new JniArgumentValue (native_value);
						_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
					} finally {
						JNIEnv.DeleteLocalRef (native_value);
					}
				}
			}

			[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "The framework initializes interop types trimming errors are not a concern.")]
			public virtual unsafe long ProjectId {
				[global::Android.Runtime.Register ("getProjectId", "()J", "GetGetProjectIdHandler")]
				get {
					const string __id = "getProjectId.()J";
			
					var __rm = _members.InstanceMethods.InvokeVirtualInt64Method (__id, this, null);
					return __rm;
				}
				[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "The framework initializes interop types trimming errors are not a concern.")]
				[global::Android.Runtime.Register ("setProjectId", "(J)V", "GetSetProjectId_JHandler")]
				set {
					const string __id = "setProjectId.(J)V";
					// A long is passed by value and leaves no reference to free, so this setter
					// needs no try/finally.
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (value);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				}
			}

			/// <summary>
			/// The one table for this class, keyed by its JNI name; the "name.signature" strings
			/// above, such as "getProjectId.()J", pick out methods within it.
			/// </summary>
			static readonly JniPeerMembers _members = new XAPeerMembers ("com/obratra/fieldview/model/Project", typeof (Project));
		}
	}
}
