/*
 * Wraps a Java class for managed code. It exposes three integer constants taken from the Java
 * class's static fields, plus a no-argument constructor that creates the matching Java object
 * through JNI. The static _members table is shared by every member: it resolves the Java class and
 * backs class_ref, JniPeerMembers, ThresholdClass and ThresholdType, which the Java.Lang.Object
 * base reads to manage the handle and route calls. Reading a constant needs no JNI call because
 * the value is a compile-time literal here.
 */
using System;
using Android.Runtime;
using Java.Interop;

#pragma warning disable 1591

	namespace Com.Obratra.Fieldview.Model {
		// Metadata.xml XPath class reference: path="/api/package[@name='com.obratra.fieldview.model']/class[@name='WorkFlowTemplateUriType']"
		[global::Android.Runtime.Register ("com/obratra/fieldview/model/WorkFlowTemplateUriType", DoNotGenerateAcw=true)]
		public class WorkFlowTemplateUriType : global::Java.Lang.Object {
			// Metadata.xml XPath field reference: path="/api/package[@name='com.obratra.fieldview.model']/class[@name='WorkFlowTemplateUriType']/field[@name='ELEMENT']"
			[Register ("ELEMENT")]
			public const int Element = (int)3;

			// Metadata.xml XPath field reference: path="/api/package[@name='com.obratra.fieldview.model']/class[@name='WorkFlowTemplateUriType']/field[@name='FORM']"
			[Register ("FORM")]
			public const int Form = (int)2;

			// Metadata.xml XPath field reference: path="/api/package[@name='com.obratra.fieldview.model']/class[@name='WorkFlowTemplateUriType']/field[@name='TASK']"
			[Register ("TASK")]
			public const int Task = (int)1;

			/// <summary>
			/// Binds the slash-separated JNI class name to this managed type. It is built once when
			/// the type initializes and is used by every member below. The name must match the Java
			/// class exactly, or every lookup made through it fails.
			/// </summary>
			static readonly JniPeerMembers _members = new XAPeerMembers ("com/obratra/fieldview/model/WorkFlowTemplateUriType", typeof (WorkFlowTemplateUriType));

			/// <summary>
			/// Hides the base class_ref so that code in this assembly gets the global class handle
			/// of this Java class rather than that of java.lang.Object.
			/// </summary>
			internal static new IntPtr class_ref {
				get {
					return _members.JniPeerType.PeerReference.Handle;
				}
			}

			[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:Members annotated with 'RequiresUnreferencedCodeAttribute' require dynamic access otherwise can break functionality when trimming application code", Justification = "XAPeerMembers.JniPeerType.PeerReference refers to a global JNI reference, which isn't subject to trimming.")]
			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get { return _members; }
			}

			[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:Members annotated with 'RequiresUnreferencedCodeAttribute' require dynamic access otherwise can break functionality when trimming application code", Justification = "XAPeerMembers.JniPeerType.PeerReference refers to a global JNI reference, which isn't subject to trimming.")]
			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			protected override IntPtr ThresholdClass {
				// Together with ThresholdType, this tells the base object which Java class and
				// which managed type this wrapper stops at. The base uses that to tell an exact
				// instance apart from a managed subclass when it dispatches calls.
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2073:'parameter type' argument does not satisfy 'DynamicallyAccessedMemberTypes.PublicConstructors' in call to 'System.Type.GetConstructor(Type[])'. The parameter of method does not have matching annotations.", Justification = "Calling the *correct* constructor for a delegate type being passed to an API for registering the type. There's no way to describe a Type that lists only the specific ctor + delegate.  Preserving all constructors would cause a lot of unnecessary code to be kept alive.")]
			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			protected override global::System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}

			/// <summary>
			/// Wraps an existing Java object. transfer says whether this peer takes over the given
			/// reference, for example a local reference to release, or leaves it with the caller.
			/// </summary>
			protected WorkFlowTemplateUriType (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}


			// Metadata.xml XPath constructor reference: path="/api/package[@name='com.obratra.fieldview.model']/class[@name='WorkFlowTemplateUriType']/constructor[@name='WorkFlowTemplateUriType' and count(parameter)=0]"
			[Register (".ctor", "()V", "")]
			public unsafe WorkFlowTemplateUriType () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				// A handle is already set when this peer was bound to an existing Java object
				// before this body ran, so creating a second Java object is skipped.
				if (Handle != IntPtr.Zero)
					return;

				// Passing GetType() lets a managed subclass get an instance of its own Java class.
				// SetHandle must bind that reference before FinishCreateInstance runs the "()V"
				// constructor on this.
				var __o = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
				SetHandle (__o.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
			}

		}
	}
#pragma warning restore 1591
