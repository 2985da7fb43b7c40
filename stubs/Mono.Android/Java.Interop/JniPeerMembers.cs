// Stand-in for Java.Interop's JNI surface (JniObjectReference, JniArgumentValue, JniPeerMembers, TypeManager):
// part of the Android host stand-in. Bound members call Java through JniPeerMembers; here that is JavaHost.
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using Android.Runtime;

namespace Java.Interop
{
	public enum JniObjectReferenceType { Invalid, Local, Global }

	public struct JniObjectReference
	{
		public JniObjectReference (IntPtr handle, JniObjectReferenceType type = JniObjectReferenceType.Local)
		{
			Handle = handle;
			Type = handle == IntPtr.Zero ? JniObjectReferenceType.Invalid : type;
		}

		public IntPtr Handle { get; }
		public JniObjectReferenceType Type { get; }
	}

	[StructLayout (LayoutKind.Explicit)]
	public struct JniArgumentValue
	{
		[FieldOffset (0)] bool z;
		[FieldOffset (0)] sbyte b;
		[FieldOffset (0)] char c;
		[FieldOffset (0)] short s;
		[FieldOffset (0)] int i;
		[FieldOffset (0)] long j;
		[FieldOffset (0)] float f;
		[FieldOffset (0)] double d;
		[FieldOffset (0)] IntPtr l;

		public JniArgumentValue (bool value) : this () { z = value; }
		public JniArgumentValue (int value) : this () { i = value; }
		public JniArgumentValue (long value) : this () { j = value; }
		public JniArgumentValue (float value) : this () { f = value; }
		public JniArgumentValue (double value) : this () { d = value; }
		public JniArgumentValue (IntPtr value) : this () { l = value; }
		public JniArgumentValue (IJavaPeerable value) : this () { l = value == null ? IntPtr.Zero : value.PeerReference.Handle; }

		/// <summary>The Java value held, read as the JNI type letter says.</summary>
		public object Get (char jniType)
		{
			switch (jniType) {
			case 'Z': return z;
			case 'B': return b;
			case 'C': return c;
			case 'S': return s;
			case 'I': return i;
			case 'J': return j;
			case 'F': return f;
			case 'D': return d;
			}
			return JavaHost.ValueOf (l);
		}
	}

	public interface IJavaPeerable : IDisposable
	{
		JniObjectReference PeerReference { get; }
	}

	public sealed class JniType
	{
		public JniType (string name) => PeerReference = new JniObjectReference (JavaHost.NewRef (JavaHost.ClassObject (name)), JniObjectReferenceType.Global);

		public JniObjectReference PeerReference { get; }
	}

	public class JniPeerMembers
	{
		JniType type;

		public JniPeerMembers (string jniPeerTypeName, Type managedPeerType)
		{
			JniPeerTypeName = jniPeerTypeName;
			ManagedPeerType = managedPeerType;
			JavaHost.Map (jniPeerTypeName, managedPeerType);
			InstanceMethods = new JniInstanceMethods (this);
			StaticMethods = new JniStaticMethods (this);
			InstanceFields = new JniInstanceFields ();
			StaticFields = new JniStaticFields (this);
		}

		public string JniPeerTypeName { get; }
		public Type ManagedPeerType { get; }
		public JniType JniPeerType => type ??= new JniType (JniPeerTypeName);
		public JniInstanceMethods InstanceMethods { get; }
		public JniStaticMethods StaticMethods { get; }
		public JniInstanceFields InstanceFields { get; }
		public JniStaticFields StaticFields { get; }

		public sealed unsafe class JniInstanceMethods
		{
			readonly JniPeerMembers m;
			internal JniInstanceMethods (JniPeerMembers members) { m = members; }

			object Run (string id, IJavaPeerable self, JniArgumentValue* p) => JavaHost.Invoke (m.JniPeerTypeName, id, self, p);

			/// <summary>A new Java object for the peer: of the bound class, or of the managed subclass being constructed.</summary>
			public JniObjectReference StartCreateInstance (string constructorSignature, Type declaringType, JniArgumentValue* parameters)
			{
				// constructorSignature and parameters go unused here: the object is only
				// allocated, and its constructor runs in FinishCreateInstance, the split that
				// Java.Interop uses when it allocates an object before constructing it instead of
				// calling NewObject.
				var name = declaringType == m.ManagedPeerType ? m.JniPeerTypeName : JNIEnv.GetJniName (declaringType);
				return new JniObjectReference (JavaHost.NewRef (JavaHost.New (name)));
			}

			/// <summary>Runs the Java constructor (its stand-in, if one is registered) on the new object.</summary>
			public void FinishCreateInstance (string constructorSignature, IJavaPeerable self, JniArgumentValue* parameters)
				=> Run ("<init>." + constructorSignature, self, parameters);

			public void InvokeVirtualVoidMethod (string encodedMember, IJavaPeerable self, JniArgumentValue* parameters) => Run (encodedMember, self, parameters);
			public JniObjectReference InvokeVirtualObjectMethod (string encodedMember, IJavaPeerable self, JniArgumentValue* parameters) => JavaHost.ObjectResult (Run (encodedMember, self, parameters));
			public bool InvokeVirtualBooleanMethod (string encodedMember, IJavaPeerable self, JniArgumentValue* parameters) => JavaHost.Result<bool> (Run (encodedMember, self, parameters), 'Z');
			public int InvokeVirtualInt32Method (string encodedMember, IJavaPeerable self, JniArgumentValue* parameters) => JavaHost.Result<int> (Run (encodedMember, self, parameters), 'I');
			public long InvokeVirtualInt64Method (string encodedMember, IJavaPeerable self, JniArgumentValue* parameters) => JavaHost.Result<long> (Run (encodedMember, self, parameters), 'J');
			public float InvokeVirtualSingleMethod (string encodedMember, IJavaPeerable self, JniArgumentValue* parameters) => JavaHost.Result<float> (Run (encodedMember, self, parameters), 'F');
			public double InvokeVirtualDoubleMethod (string encodedMember, IJavaPeerable self, JniArgumentValue* parameters) => JavaHost.Result<double> (Run (encodedMember, self, parameters), 'D');
			public void InvokeAbstractVoidMethod (string encodedMember, IJavaPeerable self, JniArgumentValue* parameters) => Run (encodedMember, self, parameters);
			public JniObjectReference InvokeAbstractObjectMethod (string encodedMember, IJavaPeerable self, JniArgumentValue* parameters) => JavaHost.ObjectResult (Run (encodedMember, self, parameters));
			public bool InvokeAbstractBooleanMethod (string encodedMember, IJavaPeerable self, JniArgumentValue* parameters) => JavaHost.Result<bool> (Run (encodedMember, self, parameters), 'Z');
			public int InvokeAbstractInt32Method (string encodedMember, IJavaPeerable self, JniArgumentValue* parameters) => JavaHost.Result<int> (Run (encodedMember, self, parameters), 'I');
			/// <summary>
			/// Goes through the same lookup as InvokeVirtualVoidMethod, so an override of the
			/// member can run here, whereas a JNI nonvirtual call runs the named class's own
			/// implementation.
			/// </summary>
			public void InvokeNonvirtualVoidMethod (string encodedMember, IJavaPeerable self, JniArgumentValue* parameters) => Run (encodedMember, self, parameters);
		}

		public sealed unsafe class JniStaticMethods
		{
			readonly JniPeerMembers m;
			internal JniStaticMethods (JniPeerMembers members) { m = members; }

			object Run (string id, JniArgumentValue* p) => JavaHost.Invoke (m.JniPeerTypeName, id, null, p);

			public void InvokeVoidMethod (string encodedMember, JniArgumentValue* parameters) => Run (encodedMember, parameters);
			public JniObjectReference InvokeObjectMethod (string encodedMember, JniArgumentValue* parameters) => JavaHost.ObjectResult (Run (encodedMember, parameters));
			public bool InvokeBooleanMethod (string encodedMember, JniArgumentValue* parameters) => JavaHost.Result<bool> (Run (encodedMember, parameters), 'Z');
			public int InvokeInt32Method (string encodedMember, JniArgumentValue* parameters) => JavaHost.Result<int> (Run (encodedMember, parameters), 'I');
			public long InvokeInt64Method (string encodedMember, JniArgumentValue* parameters) => JavaHost.Result<long> (Run (encodedMember, parameters), 'J');
			public float InvokeSingleMethod (string encodedMember, JniArgumentValue* parameters) => JavaHost.Result<float> (Run (encodedMember, parameters), 'F');
		}

		/// <summary>Fields are entries of the object's field dictionary, keyed by name ("name.type" encodes them).</summary>
		public sealed class JniInstanceFields
		{

			internal static object Get (JavaObjectState target, string encodedMember)
			{
				// Fields are keyed by simple name alone, so a subclass field that hides a
				// superclass field of the same name shares one entry here, unlike the JVM, where
				// each declaring class keeps its own field.
				var name = encodedMember.Substring (0, encodedMember.IndexOf ('.'));
				lock (target.Fields)
					return target.Fields.TryGetValue (name, out var v) ? v : JavaHost.Default (encodedMember [name.Length + 1]);
			}

			internal static void Set (JavaObjectState target, string encodedMember, object value)
			{
				lock (target.Fields)
					target.Fields [encodedMember.Substring (0, encodedMember.IndexOf ('.'))] = value;
			}

			static JavaObjectState Of (IJavaPeerable self) => JavaHost.Deref (self.PeerReference.Handle);

			public JniObjectReference GetObjectValue (string encodedMember, IJavaPeerable self) => JavaHost.ObjectResult (Get (Of (self), encodedMember));
			public bool GetBooleanValue (string encodedMember, IJavaPeerable self) => JavaHost.Result<bool> (Get (Of (self), encodedMember), 'Z');
			public int GetInt32Value (string encodedMember, IJavaPeerable self) => JavaHost.Result<int> (Get (Of (self), encodedMember), 'I');
			public long GetInt64Value (string encodedMember, IJavaPeerable self) => JavaHost.Result<long> (Get (Of (self), encodedMember), 'J');
			public float GetSingleValue (string encodedMember, IJavaPeerable self) => JavaHost.Result<float> (Get (Of (self), encodedMember), 'F');
			public double GetDoubleValue (string encodedMember, IJavaPeerable self) => JavaHost.Result<double> (Get (Of (self), encodedMember), 'D');
			public void SetValue (string encodedMember, IJavaPeerable self, JniObjectReference value) => Set (Of (self), encodedMember, JavaHost.ValueOf (value.Handle));
			public void SetValue (string encodedMember, IJavaPeerable self, bool value) => Set (Of (self), encodedMember, value);
			public void SetValue (string encodedMember, IJavaPeerable self, int value) => Set (Of (self), encodedMember, value);
			public void SetValue (string encodedMember, IJavaPeerable self, long value) => Set (Of (self), encodedMember, value);
			public void SetValue (string encodedMember, IJavaPeerable self, float value) => Set (Of (self), encodedMember, value);
			public void SetValue (string encodedMember, IJavaPeerable self, double value) => Set (Of (self), encodedMember, value);
		}

		/// <summary>Static fields live in the class's static state. A static field of an enum class's own type holds
		/// that enum constant (made on first read, its name() the field's name).</summary>
		public sealed class JniStaticFields
		{
			readonly JniPeerMembers m;
			internal JniStaticFields (JniPeerMembers members) { m = members; }

			JavaObjectState Statics => JavaHost.StaticState (m.JniPeerTypeName);

			public JniObjectReference GetObjectValue (string encodedMember)
				=> JavaHost.ObjectResult (encodedMember.EndsWith (".L" + m.JniPeerTypeName + ";", StringComparison.Ordinal)
						&& typeof (Java.Lang.Enum).IsAssignableFrom (m.ManagedPeerType)
					? JavaHost.EnumConstant (m.JniPeerTypeName, encodedMember.Substring (0, encodedMember.IndexOf ('.')))
					: JniInstanceFields.Get (Statics, encodedMember));

			public int GetInt32Value (string encodedMember) => JavaHost.Result<int> (JniInstanceFields.Get (Statics, encodedMember), 'I');
			public void SetValue (string encodedMember, JniObjectReference value) => JniInstanceFields.Set (Statics, encodedMember, JavaHost.ValueOf (value.Handle));
			public void SetValue (string encodedMember, int value) => JniInstanceFields.Set (Statics, encodedMember, value);
		}
	}

	[AttributeUsage (AttributeTargets.Class | AttributeTargets.Interface | AttributeTargets.Method, AllowMultiple = false)]
	public sealed class JavaTypeParametersAttribute : Attribute
	{
		public JavaTypeParametersAttribute (string[] typeParameters) { TypeParameters = typeParameters; }
		public string[] TypeParameters { get; }
	}

	/// <summary>Java class names mapped to managed types by the app's generated __TypeRegistrations.</summary>
	public static class TypeManager
	{
		static readonly List<(string package, Converter<string, Type> lookup)> packages = new List<(string, Converter<string, Type>)> ();
		static bool registered;

		public static void RegisterPackages (string[] packageNames, Converter<string, Type>[] lookups)
		{
			lock (packages)
				for (int i = 0; i < packageNames.Length; i++)
					packages.Add ((packageNames [i], lookups [i]));
		}

		public static string LookupTypeMapping (string[] mappings, string javaType)
		{
			foreach (var m in mappings) {
				int colon = m.IndexOf (':');
				if (string.CompareOrdinal (m, 0, javaType, 0, colon) == 0 && colon == javaType.Length)
					return m.Substring (colon + 1).Replace ('/', '+');
			}
			return null;
		}

		internal static Type Lookup (string javaType)
		{
			if (!registered) {
				registered = true;
				// the runtime runs each assembly's generated registrations once
				foreach (var asm in AppDomain.CurrentDomain.GetAssemblies ())
					asm.GetType ("Java.Interop.__TypeRegistrations")?.GetMethod ("RegisterPackages")?.Invoke (null, null);
			}
			lock (packages)
				foreach (var (package, lookup) in packages)
					if (javaType.StartsWith (package + "/", StringComparison.Ordinal) && lookup (javaType) is Type t)
						return t;
			return null;
		}
	}

	[AttributeUsage (AttributeTargets.Method, AllowMultiple = false)]
	public sealed class ExportAttribute : Attribute
	{
		public ExportAttribute () { }
		public ExportAttribute (string name) { Name = name; }
		public string Name { get; }
	}
}
