// Stand-in for the Java VM behind Java.Interop and JNI (part of the Android host stand-in, stubs/Mono.Android).
// Java objects are handles to managed state (JavaObjectState: Java class name, fields, value, managed peer).
// A bound member's Java side runs here: a stand-in registered for it (Register), else the bean rule
// (getX/isX read and setX writes the field x), else Java's default value, logged once.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using Android.Runtime;

namespace Java.Interop
{
	/// <summary>One Java object: its Java class (JNI name), its fields, its value (text of a String, the elements of an
	/// array, list, set or map) and its managed peer, if any.</summary>
	public sealed class JavaObjectState
	{
		public JavaObjectState (string className, object value = null)
		{
			ClassName = className;
			Value = value;
		}

		public string ClassName { get; }
		public Dictionary<string, object> Fields { get; } = new Dictionary<string, object> ();
		public object Value { get; set; }
		public object Peer { get; set; }

		public override string ToString () => Value is string s ? s : Value is ValueType v ? v.ToString () : ClassName.Replace ('/', '.') + "@" + GetHashCode ().ToString ("x");
	}

	/// <summary>The Java side of one member. <paramref name="self"/> is null for a static member; the arguments and the
	/// result are Java values: null, string, a boxed primitive, or a JavaObjectState.</summary>
	public delegate object JavaMember (JavaObjectState self, object[] args);

	public static class JavaHost
	{
		static readonly object gate = new object ();
		static readonly Dictionary<IntPtr, JavaObjectState> handles = new Dictionary<IntPtr, JavaObjectState> ();
		static long nextHandle = 0x10000;
		static readonly Dictionary<string, JavaMember> members = new Dictionary<string, JavaMember> ();
		static readonly Dictionary<string, JavaObjectState> classes = new Dictionary<string, JavaObjectState> ();
		static readonly Dictionary<string, JavaObjectState> statics = new Dictionary<string, JavaObjectState> ();
		static readonly HashSet<string> logged = new HashSet<string> ();
		static readonly Dictionary<string, Type> managedTypes = new Dictionary<string, Type> ();
		static readonly HashSet<Assembly> scanned = new HashSet<Assembly> ();

		static readonly Dictionary<string, string> boxes = new Dictionary<string, string> {
			{ "java/lang/String", null }, { "java/lang/Integer", null }, { "java/lang/Long", null }, { "java/lang/Boolean", null },
			{ "java/lang/Double", null }, { "java/lang/Float", null }, { "java/lang/Short", null }, { "java/lang/Byte", null },
			{ "java/lang/Character", null },
		};

		// ---- handles ----

		/// <summary>A new reference to a Java value (a String or boxed primitive gets its object here).</summary>
		public static IntPtr NewRef (object javaValue)
		{
			if (javaValue == null)
				return IntPtr.Zero;
			var state = javaValue as JavaObjectState ?? Box (javaValue);
			lock (gate) {
				var h = (IntPtr) (++nextHandle);
				handles [h] = state;
				return h;
			}
		}

		public static JavaObjectState Deref (IntPtr handle)
		{
			if (handle == IntPtr.Zero)
				return null;
			lock (gate) {
				if (handles.TryGetValue (handle, out var state))
					return state;
			}
			throw new ArgumentException ($"0x{handle:x} is not a live Java reference.", nameof (handle));
		}

		/// <summary>The Java value a reference points to: a string or boxed primitive as itself, any other object as its state.</summary>
		public static object ValueOf (IntPtr handle) => Unbox (Deref (handle));

		public static void DeleteRef (IntPtr handle)
		{
			lock (gate)
				handles.Remove (handle);
		}

		public static JavaObjectState New (string className, object value = null) => new JavaObjectState (className, value);

		static JavaObjectState Box (object value)
		{
			switch (value) {
			case string _: return New ("java/lang/String", value);
			case int _: return New ("java/lang/Integer", value);
			case long _: return New ("java/lang/Long", value);
			case bool _: return New ("java/lang/Boolean", value);
			case double _: return New ("java/lang/Double", value);
			case float _: return New ("java/lang/Float", value);
			case short _: return New ("java/lang/Short", value);
			case sbyte _: case byte _: return New ("java/lang/Byte", value);
			case char _: return New ("java/lang/Character", value);
			}
			throw new ArgumentException ($"{value.GetType ()} is not a Java value.");
		}

		static object Unbox (JavaObjectState state) => state != null && boxes.ContainsKey (state.ClassName) ? state.Value : state;

		/// <summary>The java.lang.Class object of a Java class (one per name).</summary>
		public static JavaObjectState ClassObject (string className)
		{
			lock (gate) {
				if (!classes.TryGetValue (className, out var c))
					classes [className] = c = New ("java/lang/Class", className);
				return c;
			}
		}

		/// <summary>The static fields of a Java class.</summary>
		public static JavaObjectState StaticState (string className)
		{
			lock (gate) {
				if (!statics.TryGetValue (className, out var s))
					statics [className] = s = New (className);
				return s;
			}
		}

		/// <summary>The constant of a Java enum: the static field of that name in its class's static state, made on
		/// first use with that name() and the next ordinal.</summary>
		public static JavaObjectState EnumConstant (string className, string name)
		{
			var s = StaticState (className);
			lock (s.Fields) {
				if (!s.Fields.TryGetValue (name, out var constant)) {
					var state = New (className);
					state.Fields ["name"] = name;
					state.Fields ["ordinal"] = s.Fields.Count;
					s.Fields [name] = constant = state;
				}
				return (JavaObjectState) constant;
			}
		}

		// ---- the Java side of members ----

		/// <summary>Registers the Java side of a member, keyed by Java class (JNI name) and "name.signature",
		/// e.g. ("com/obratra/fieldview/P2D2", "parseSyncSettings.(Ljava/lang/String;)Lcom/obratra/fieldview/model/SyncSettings;").
		/// A constructor is "&lt;init&gt;.(...)V".</summary>
		public static void Register (string className, string encodedMember, JavaMember implementation)
		{
			lock (gate)
				members [className + "." + encodedMember] = implementation;
		}

		/// <summary>Runs a member's Java side on Java values.</summary>
		public static object Call (string className, string encodedMember, JavaObjectState self, params object[] args)
		{
			JavaMember impl;
			lock (gate)
				members.TryGetValue (className + "." + encodedMember, out impl);
			if (impl == null && self != null && self.ClassName != className)
				lock (gate)
					members.TryGetValue (self.ClassName + "." + encodedMember, out impl);
			if (impl != null)
				return impl (self, args);

			int dot = encodedMember.IndexOf ('.');
			string name = encodedMember.Substring (0, dot), sig = encodedMember.Substring (dot + 1);
			char ret = sig [sig.IndexOf (')') + 1];
			var target = self ?? StaticState (className);
			if (args.Length == 0 && ret != 'V' && (Property (name, "get") ?? (ret == 'Z' ? Property (name, "is") : null)) is string getter) {
				lock (target.Fields)
					return target.Fields.TryGetValue (getter, out var v) ? Convert (v, ret) : Default (ret);
			}
			if (args.Length == 1 && Property (name, "set") is string setter) {
				lock (target.Fields)
					target.Fields [setter] = args [0];
				return ret == 'L' && self != null ? self : Default (ret);
			}
			if (name != "<init>" || args.Length > 0)
				LogOnce (className + "." + encodedMember, $"java: {className.Replace ('/', '.')}.{name}{sig} has no stand-in; it returned Java's default");
			return Default (ret);
		}

		/// <summary>A Java virtual call: a managed peer's member with that Java name and signature (its override, or
		/// its implementation of a Java interface) when there is one, else the member's Java side.</summary>
		public static object CallVirtual (JavaObjectState self, string className, string name, string signature, params object[] args)
		{
			if (self?.Peer != null && IsManagedClass (self.Peer.GetType ()) && FindManaged (self.Peer.GetType (), name, signature) is MethodInfo m)
				return ToJava (InvokeManaged (self.Peer, m, args));
			return Call (className, name + "." + signature, self, args);
		}

		/// <summary>A managed class that Java calls into (an app class deriving from a bound class or implementing a bound
		/// interface), as opposed to a binding's own wrapper or Invoker, which only forward to Java.</summary>
		public static bool IsManagedClass (Type type) => type.GetCustomAttribute<RegisterAttribute> (false)?.DoNotGenerateAcw != true;

		static object InvokeManaged (object peer, MethodInfo m, object[] args)
		{
			var ps = m.GetParameters ();
			var margs = new object [ps.Length];
			for (int i = 0; i < ps.Length; i++)
				margs [i] = ToManaged (i < args.Length ? args [i] : null, ps [i].ParameterType);
			try {
				return m.Invoke (peer, margs);
			} catch (TargetInvocationException e) when (e.InnerException != null) {
				System.Runtime.ExceptionServices.ExceptionDispatchInfo.Capture (e.InnerException).Throw ();
				throw;
			}
		}

		public static MethodInfo FindManaged (Type type, string name, string signature)
		{
			const BindingFlags all = BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly;
			for (var t = type; t != null; t = t.BaseType)
				foreach (var m in t.GetMethods (all))
					if (m.GetCustomAttribute<RegisterAttribute> (false) is RegisterAttribute r && r.Name == name && r.Signature == signature)
						return m;
			foreach (var i in type.GetInterfaces ())
				foreach (var m in i.GetMethods ())
					if (m.GetCustomAttribute<RegisterAttribute> (false) is RegisterAttribute r && r.Name == name && r.Signature == signature)
						return m;
			return null;
		}

		static string Property (string name, string prefix)
		{
			if (name.Length <= prefix.Length || !name.StartsWith (prefix, StringComparison.Ordinal) || !char.IsUpper (name [prefix.Length]))
				return null;
			var p = name.Substring (prefix.Length);
			// java.beans.Introspector.decapitalize: "URL" stays, "Name" becomes "name".
			return p.Length > 1 && char.IsUpper (p [1]) ? p : char.ToLowerInvariant (p [0]) + p.Substring (1);
		}

		public static object Default (char jniType)
		{
			switch (jniType) {
			case 'Z': return false;
			case 'B': return (sbyte) 0;
			case 'C': return '\0';
			case 'S': return (short) 0;
			case 'I': return 0;
			case 'J': return 0L;
			case 'F': return 0f;
			case 'D': return 0d;
			}
			return null;
		}

		static object Convert (object value, char jniType)
		{
			if (value == null)
				return Default (jniType);
			switch (jniType) {
			case 'Z': return System.Convert.ToBoolean (value);
			case 'B': return System.Convert.ToSByte (value);
			case 'C': return System.Convert.ToChar (value);
			case 'S': return System.Convert.ToInt16 (value);
			case 'I': return System.Convert.ToInt32 (value);
			case 'J': return System.Convert.ToInt64 (value);
			case 'F': return System.Convert.ToSingle (value);
			case 'D': return System.Convert.ToDouble (value);
			}
			return value;
		}

		internal static T Result<T> (object value, char jniType) => (T) Convert (value, jniType);

		internal static JniObjectReference ObjectResult (object value) => new JniObjectReference (NewRef (ToJava (value)));

		/// <summary>The argument types of a JNI signature, one letter each ('L' for objects and arrays).</summary>
		public static char[] ArgumentTypes (string signature)
		{
			var types = new List<char> ();
			for (int i = signature.IndexOf ('(') + 1; i < signature.Length && signature [i] != ')'; i++) {
				char c = signature [i];
				if (c == '[') {
					while (signature [i] == '[')
						i++;
					c = 'L';
				}
				if (signature [i] == 'L')
					i = signature.IndexOf (';', i);
				types.Add (c == '[' ? 'L' : c);
			}
			return types.ToArray ();
		}

		internal static unsafe object[] Arguments (string encodedMember, JniArgumentValue* p)
		{
			var types = ArgumentTypes (encodedMember);
			var args = new object [types.Length];
			for (int i = 0; i < types.Length; i++)
				args [i] = p == null ? Default (types [i]) : p [i].Get (types [i]);
			return args;
		}

		internal static unsafe object Invoke (string className, string encodedMember, IJavaPeerable self, JniArgumentValue* p)
			=> Call (className, encodedMember, self == null ? null : Deref (self.PeerReference.Handle), Arguments (encodedMember, p));

		static void LogOnce (string key, string line)
		{
			lock (gate)
				if (!logged.Add (key))
					return;
			HostLog.Write (line);
		}

		// ---- conversions between Java values and managed objects ----

		/// <summary>The Java value of a managed object: strings and primitives as they are, a peer as its object, a list,
		/// set or dictionary as a new java.util collection.</summary>
		public static object ToJava (object value)
		{
			switch (value) {
			case null: return null;
			case JavaObjectState s: return Unbox (s);
			case string _: return value;
			case Enum e: return System.Convert.ToInt32 (e);
			case IJavaObject o: return o.Handle == IntPtr.Zero ? null : Unbox (Deref (o.Handle));
			case IJavaPeerable p: return Unbox (Deref (p.PeerReference.Handle));
			case ValueType _: return value;
			case Array a: return New (ArrayClass (a.GetType ().GetElementType ()), ArrayValue (a));
			case System.Collections.IDictionary d: {
					var map = new Dictionary<object, object> ();
					foreach (System.Collections.DictionaryEntry e in d)
						map [ToJava (e.Key)] = ToJava (e.Value);
					return New ("java/util/HashMap", map);
				}
			case System.Collections.IEnumerable items: {
					var generic = items.GetType ().GetInterfaces ().Any (i => i.IsGenericType && i.GetGenericTypeDefinition () == typeof (ISet<>));
					var list = items.Cast<object> ().Select (ToJava);
					return generic ? New ("java/util/HashSet", new HashSet<object> (list)) : New ("java/util/ArrayList", list.ToList ());
				}
			}
			throw new ArgumentException ($"{value.GetType ()} has no Java form.");
		}

		internal static Array ArrayValue (Array a)
		{
			var e = a.GetType ().GetElementType ();
			if (e.IsPrimitive)
				return (Array) a.Clone ();
			var values = new object [a.Length];
			for (int i = 0; i < a.Length; i++)
				values [i] = ToJava (a.GetValue (i));
			return values;
		}

		internal static string ArrayClass (Type element)
		{
			if (element == typeof (byte) || element == typeof (sbyte)) return "[B";
			if (element == typeof (int)) return "[I";
			if (element == typeof (long)) return "[J";
			if (element == typeof (bool)) return "[Z";
			if (element == typeof (float)) return "[F";
			if (element == typeof (double)) return "[D";
			if (element == typeof (char)) return "[C";
			if (element == typeof (short)) return "[S";
			if (element == typeof (string)) return "[Ljava/lang/String;";
			return "[L" + JNIEnv.GetJniName (element) + ";";
		}

		/// <summary>The managed form of a Java value for a parameter or element of <paramref name="type"/>.</summary>
		public static object ToManaged (object value, Type type)
		{
			if (value is IJavaObject || value is IJavaPeerable)
				value = ToJava (value);
			if (value == null)
				return type.IsValueType && Nullable.GetUnderlyingType (type) == null ? Activator.CreateInstance (type) : null;
			var state = value as JavaObjectState;
			if (type == typeof (JavaObjectState))
				return state;
			if (type == typeof (string))
				return value is string ? value : value.ToString ();
			if (state == null) {
				if (type == typeof (object) || type.IsInstanceOfType (value))
					return value;
				var t = Nullable.GetUnderlyingType (type) ?? type;
				if (t.IsEnum)
					return Enum.ToObject (t, value);
				if (t.IsPrimitive)
					return System.Convert.ChangeType (value, t);
				// a string or boxed primitive where a Java object is expected (Java.Lang.String, Integer, ...)
				state = Box (value);
			}
			if (type.IsArray && state.Value is Array a) {
				var e = type.GetElementType ();
				var r = Array.CreateInstance (e, a.Length);
				for (int i = 0; i < a.Length; i++)
					r.SetValue (ToManaged (a.GetValue (i), e), i);
				return r;
			}
			if (type.IsInterface && type.IsGenericType && !typeof (IJavaObject).IsAssignableFrom (type))
				return Collection (state, type);
			if (type == typeof (object) && state.Peer == null && state.Value is System.Collections.IEnumerable && !(state.Value is string))
				return Collection (state, null);
			return Java.Lang.Object.GetObject (NewRef (state), JniHandleOwnership.TransferLocalRef, type == typeof (object) ? typeof (Java.Lang.Object) : type);
		}

		static object Collection (JavaObjectState state, Type type)
		{
			var h = NewRef (state);
			var args = type?.GetGenericArguments () ?? Type.EmptyTypes;
			var def = type?.GetGenericTypeDefinition ();
			Type wrapper;
			if (state.Value is Dictionary<object, object>)
				wrapper = args.Length == 2 ? typeof (JavaDictionary<,>).MakeGenericType (args) : typeof (JavaDictionary);
			else if (state.Value is HashSet<object>)
				wrapper = args.Length == 1 ? typeof (JavaSet<>).MakeGenericType (args) : typeof (JavaSet);
			else
				wrapper = args.Length == 1 ? typeof (JavaList<>).MakeGenericType (args) : typeof (JavaList);
			return Activator.CreateInstance (wrapper, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null, new object [] { h, JniHandleOwnership.TransferLocalRef }, null);
		}

		// ---- Java names of managed types ----

		/// <summary>The managed type bound to a Java class: a [Register]ed class (not an Invoker), else a [Register]ed
		/// interface or abstract class, else a type mapped by __TypeRegistrations, else a managed subclass's own name.</summary>
		public static Type ManagedType (string className)
		{
			lock (gate) {
				foreach (var asm in AppDomain.CurrentDomain.GetAssemblies ()) {
					if (asm.IsDynamic || !scanned.Add (asm))
						continue;
					Type[] types;
					try {
						types = asm.GetTypes ();
					} catch (ReflectionTypeLoadException e) {
						types = e.Types.Where (t => t != null).ToArray ();
					}
					foreach (var t in types) {
						if (t.IsGenericTypeDefinition || t.GetCustomAttribute<RegisterAttribute> (false) is not RegisterAttribute r)
							continue;
						if (!managedTypes.TryGetValue (r.Name, out var known) || Rank (t) > Rank (known))
							managedTypes [r.Name] = t;
					}
				}
				if (managedTypes.TryGetValue (className, out var type))
					return type;
			}
			return TypeManager.Lookup (className);
		}

		static int Rank (Type t) => t.Name.EndsWith ("Invoker", StringComparison.Ordinal) ? 0 : t.IsInterface || t.IsAbstract ? 1 : 2;

		internal static void Map (string className, Type type)
		{
			lock (gate)
				if (!managedTypes.ContainsKey (className))
					managedTypes [className] = type;
		}

		/// <summary>The Invoker of a bound interface or abstract class: by the generator's naming (T + "Invoker"), else
		/// by the type named in its members' [Register] connectors ("Handler:Type, Assembly"; the assembly is this one).</summary>
		public static Type InvokerType (Type type)
		{
			var named = type.Assembly.GetType (type.FullName + "Invoker");
			if (named != null)
				return named;
			if (type.GetCustomAttribute<RegisterAttribute> (false)?.Connector is string own && own.Length > 0 && !own.Contains (':')
					&& type.Assembly.GetType (own.Split (',') [0].Trim ()) is Type declared)
				return declared;
			const BindingFlags all = BindingFlags.Instance | BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly;
			foreach (var m in type.GetMembers (all)) {
				var c = m.GetCustomAttribute<RegisterAttribute> (false)?.Connector;
				int colon = c?.IndexOf (':') ?? -1;
				if (colon < 0)
					continue;
				var name = c.Substring (colon + 1).Split (',') [0].Trim ();
				var t = type.Assembly.GetType (name) ?? AppDomain.CurrentDomain.GetAssemblies ().Select (a => a.GetType (name)).FirstOrDefault (x => x != null);
				if (t != null)
					return t;
			}
			return null;
		}

		/// <summary>Whether a Java object is an instance of a Java class: its own class, or a class or interface that its
		/// managed type (peer or bound type) is or implements. Without a managed type the Java hierarchy is unknown and
		/// the answer is yes.</summary>
		public static bool IsInstanceOf (JavaObjectState state, string className)
		{
			if (state.ClassName == className || className == "java/lang/Object")
				return true;
			var type = state.Peer?.GetType () ?? ManagedType (state.ClassName);
			if (type == null)
				return true;
			for (var t = type; t != null; t = t.BaseType)
				if (t.GetCustomAttribute<RegisterAttribute> (false)?.Name == className)
					return true;
			return type.GetInterfaces ().Any (i => i.GetCustomAttribute<RegisterAttribute> (false)?.Name == className);
		}
	}
}
