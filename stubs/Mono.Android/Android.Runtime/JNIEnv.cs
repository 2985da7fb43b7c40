// Stand-in for Android.Runtime's JNI surface (JNIEnv, JValue, RegisterAttribute, XAPeerMembers, JNINativeWrapper):
// part of the Android host stand-in. References are JavaHost handles; strings and arrays round-trip through them.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Runtime.InteropServices;
using Java.Interop;

namespace Android.Runtime
{
	public interface IJavaObject : IDisposable
	{
		IntPtr Handle { get; }
	}

	public enum JniHandleOwnership { DoNotTransfer = 0, TransferLocalRef = 1 }

	[AttributeUsage (AttributeTargets.Class | AttributeTargets.Interface | AttributeTargets.Method | AttributeTargets.Constructor |
		AttributeTargets.Property | AttributeTargets.Field | AttributeTargets.Struct | AttributeTargets.Enum, AllowMultiple = false)]
	public sealed class RegisterAttribute : Attribute
	{
		public RegisterAttribute (string name) { Name = name; }
		public RegisterAttribute (string name, string signature, string connector) : this (name)
		{
			Signature = signature;
			Connector = connector;
		}

		public string Name { get; }
		public string Signature { get; set; }
		public string Connector { get; set; }
		public bool DoNotGenerateAcw { get; set; }
	}

	[AttributeUsage (AttributeTargets.Parameter | AttributeTargets.ReturnValue)]
	public sealed class GeneratedEnumAttribute : Attribute { }

	public class XAPeerMembers : JniPeerMembers
	{
		public XAPeerMembers (string jniPeerTypeName, Type managedPeerType) : base (jniPeerTypeName, managedPeerType) { }
	}

	public static class JNINativeWrapper
	{
		/// <summary>Java calls the managed callbacks through these delegates; there is no native frame to wrap here.</summary>
		public static Delegate CreateDelegate (Delegate dlg) => dlg;
	}

	[StructLayout (LayoutKind.Explicit)]
	public struct JValue
	{
		[FieldOffset (0)] JniArgumentValue value;

		public JValue (bool value) : this () { this.value = new JniArgumentValue (value); }
		public JValue (int value) : this () { this.value = new JniArgumentValue (value); }
		public JValue (long value) : this () { this.value = new JniArgumentValue (value); }
		public JValue (IntPtr value) : this () { this.value = new JniArgumentValue (value); }
		public JValue (IJavaObject value) : this () { this.value = new JniArgumentValue (value == null ? IntPtr.Zero : value.Handle); }
	}

	public static unsafe class JNIEnv
	{
		static readonly object gate = new object ();
		static readonly List<(string cls, string name, string sig)> methods = new List<(string, string, string)> ();

		public static IntPtr NewString (string text) => JavaHost.NewRef (text);

		public static string GetString (IntPtr handle, JniHandleOwnership transfer)
		{
			if (handle == IntPtr.Zero)
				return null;
			var value = JavaHost.ValueOf (handle);
			if (transfer == JniHandleOwnership.TransferLocalRef)
				DeleteLocalRef (handle);
			return value as string ?? value.ToString ();
		}

		public static void DeleteLocalRef (IntPtr handle) => JavaHost.DeleteRef (handle);
		public static void DeleteGlobalRef (IntPtr handle) => JavaHost.DeleteRef (handle);
		public static IntPtr NewGlobalRef (IntPtr handle) => JavaHost.NewRef (JavaHost.Deref (handle));
		public static IntPtr NewLocalRef (IntPtr handle) => JavaHost.NewRef (JavaHost.Deref (handle));

		public static IntPtr ToLocalJniHandle (IJavaObject value) => value == null || value.Handle == IntPtr.Zero ? IntPtr.Zero : NewLocalRef (value.Handle);

		// ---- arrays ----

		public static IntPtr NewArray<T> (T[] array)
			=> array == null ? IntPtr.Zero : JavaHost.NewRef (JavaHost.New (JavaHost.ArrayClass (typeof (T)), JavaHost.ArrayValue (array)));

		public static Array GetArray (IntPtr handle, JniHandleOwnership transfer, Type elementType)
		{
			if (handle == IntPtr.Zero)
				return null;
			var result = (Array) JavaHost.ToManaged (JavaHost.Deref (handle), elementType.MakeArrayType ());
			if (transfer == JniHandleOwnership.TransferLocalRef)
				DeleteLocalRef (handle);
			return result;
		}

		/// <summary>Copies a Java array into a managed one.</summary>
		public static void CopyArray<T> (IntPtr src, T[] dest)
		{
			if (src == IntPtr.Zero || dest == null)
				return;
			var values = (Array) JavaHost.Deref (src).Value;
			for (int i = 0; i < Math.Min (values.Length, dest.Length); i++)
				dest [i] = (T) JavaHost.ToManaged (values.GetValue (i), typeof (T));
		}

		/// <summary>Copies a managed array into a Java one.</summary>
		public static void CopyArray<T> (T[] src, IntPtr dest)
		{
			if (src == null || dest == IntPtr.Zero)
				return;
			var values = (Array) JavaHost.Deref (dest).Value;
			var copy = JavaHost.ArrayValue (src);
			Array.Copy (copy, values, Math.Min (values.Length, copy.Length));
		}

		// ---- classes and the legacy method-id calls ----

		public static string GetJniName (Type type) => Java.Lang.Object.JniName (type);

		public static IntPtr FindClass (string className) => JavaHost.NewRef (JavaHost.ClassObject (className.Replace ('.', '/')));
		public static IntPtr FindClass (Type type) => FindClass (GetJniName (type));

		public static IntPtr GetObjectClass (IntPtr handle) => JavaHost.NewRef (JavaHost.ClassObject (JavaHost.Deref (handle).ClassName));

		public static string GetClassNameFromInstance (IntPtr handle) => JavaHost.Deref (handle).ClassName.Replace ('/', '.');

		public static bool IsInstanceOf (IntPtr handle, IntPtr classHandle)
			=> JavaHost.IsInstanceOf (JavaHost.Deref (handle), (string) JavaHost.Deref (classHandle).Value);

		public static IntPtr GetMethodID (IntPtr classHandle, string name, string signature)
		{
			var cls = (string) JavaHost.Deref (classHandle).Value;
			lock (gate) {
				methods.Add ((cls, name, signature));
				// Each call adds an entry and returns its 1-based position, even for a method that
				// was already looked up. Unlike JNI's GetMethodID, which throws NoSuchMethodError,
				// this code does not check whether the name or signature exists.
				return (IntPtr) methods.Count;
			}
		}

		static object Call (IntPtr handle, IntPtr methodId, JValue* args)
		{
			(string cls, string name, string sig) m;
			lock (gate)
				m = methods [(int) methodId - 1];
			// A JValue is one JniArgumentValue (its only field, at offset 0): the arguments read as Java.Interop's do.
			return JavaHost.CallVirtual (JavaHost.Deref (handle), m.cls, m.name, m.sig, JavaHost.Arguments (m.sig, (JniArgumentValue*) args));
		}

		public static IntPtr CallObjectMethod (IntPtr handle, IntPtr methodId) => CallObjectMethod (handle, methodId, null);
		public static IntPtr CallObjectMethod (IntPtr handle, IntPtr methodId, JValue* args) => JavaHost.NewRef (JavaHost.ToJava (Call (handle, methodId, args)));
		public static void CallVoidMethod (IntPtr handle, IntPtr methodId) => Call (handle, methodId, null);
		public static void CallVoidMethod (IntPtr handle, IntPtr methodId, JValue* args) => Call (handle, methodId, args);
		public static bool CallBooleanMethod (IntPtr handle, IntPtr methodId) => JavaHost.Result<bool> (Call (handle, methodId, null), 'Z');
		public static bool CallBooleanMethod (IntPtr handle, IntPtr methodId, JValue* args) => JavaHost.Result<bool> (Call (handle, methodId, args), 'Z');
		public static bool CallBooleanMethod (IntPtr handle, IntPtr methodId, params JValue[] args)
		{
			fixed (JValue* p = args)
				return CallBooleanMethod (handle, methodId, p);
		}
	}

	/// <summary>Resource ids of a library are final here: there is nothing to update.</summary>
	public static class ResourceIdManager
	{
		public static void UpdateIdValues () { }
	}
}
