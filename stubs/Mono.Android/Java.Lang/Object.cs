// Stand-in for java.lang.Object and java.lang.Throwable as Mono.Android binds them (part of the Android host
// stand-in): a peer holds a handle to its Java object's state; GetObject finds or makes the peer of a handle.
using System;
using System.Collections.Generic;
using System.Reflection;
using Android.Runtime;
using Java.Interop;

namespace Java.Lang
{
	[Register ("java/lang/Object", DoNotGenerateAcw = true)]
	public partial class Object : IJavaObject, IJavaPeerable, IDisposable
	{
		static readonly JniPeerMembers _members = new XAPeerMembers ("java/lang/Object", typeof (Object));
		IntPtr handle;

		/// <summary>A managed class's own Java object (an app class deriving from Java.Lang.Object).</summary>
		public Object ()
		{
			if (handle == IntPtr.Zero)
				SetHandle (JavaHost.NewRef (JavaHost.New (JniName (GetType ()))), JniHandleOwnership.TransferLocalRef);
		}

		public Object (IntPtr handle, JniHandleOwnership transfer)
		{
			if (handle != IntPtr.Zero)
				SetHandle (handle, transfer);
		}

		public IntPtr Handle => handle;
		public JniObjectReference PeerReference => new JniObjectReference (handle, JniObjectReferenceType.Global);
		public virtual JniPeerMembers JniPeerMembers => _members;
		protected virtual IntPtr ThresholdClass => _members.JniPeerType.PeerReference.Handle;
		protected virtual Type ThresholdType => typeof (Object);

		protected void SetHandle (IntPtr value, JniHandleOwnership transfer) => handle = Attach (this, value, transfer);

		internal static IntPtr Attach (object peer, IntPtr value, JniHandleOwnership transfer)
		{
			var state = JavaHost.Deref (value);
			lock (state)
				state.Peer ??= peer;
			return transfer == JniHandleOwnership.TransferLocalRef ? value : JavaHost.NewRef (state);
		}

		public void Dispose ()
		{
			Dispose (true);
			GC.SuppressFinalize (this);
		}

		protected virtual void Dispose (bool disposing)
		{
			if (handle == IntPtr.Zero)
				return;
			Detach (this, handle);
			handle = IntPtr.Zero;
		}

		internal static void Detach (object peer, IntPtr handle)
		{
			var state = JavaHost.Deref (handle);
			lock (state)
				if (state.Peer == peer)
					state.Peer = null;
			JavaHost.DeleteRef (handle);
		}

		public override string ToString () => handle == IntPtr.Zero ? base.ToString () : JavaHost.Deref (handle).ToString ();

		public override bool Equals (object obj) => obj is IJavaObject o && handle != IntPtr.Zero && o.Handle != IntPtr.Zero ? JavaHost.Deref (handle) == JavaHost.Deref (o.Handle) : base.Equals (obj);

		public override int GetHashCode () => handle == IntPtr.Zero ? base.GetHashCode () : JavaHost.Deref (handle).GetHashCode ();

		public static T GetObject<T> (IntPtr jnienv, IntPtr handle, JniHandleOwnership transfer) where T : class, IJavaObject
			=> GetObject<T> (handle, transfer);

		public static T GetObject<T> (IntPtr handle, JniHandleOwnership transfer) where T : class, IJavaObject
			=> (T) GetObject (handle, transfer, typeof (T));

		/// <summary>The managed peer of a Java object: the one it has, else a new wrapper of the managed type bound to its
		/// Java class (if that fits <paramref name="type"/>) or of <paramref name="type"/>, through the Invoker of an
		/// interface or abstract class.</summary>
		public static IJavaObject GetObject (IntPtr handle, JniHandleOwnership transfer, Type type)
		{
			if (handle == IntPtr.Zero)
				return null;
			var state = JavaHost.Deref (handle);
			if (state.Peer is IJavaObject peer && type.IsInstanceOfType (peer)) {
				if (transfer == JniHandleOwnership.TransferLocalRef)
					JavaHost.DeleteRef (handle);
				return peer;
			}
			var target = JavaHost.ManagedType (state.ClassName);
			if (target == null || !type.IsAssignableFrom (target) || target.ContainsGenericParameters)
				target = type;
			if (target.IsInterface || target.IsAbstract)
				target = JavaHost.InvokerType (target) ?? throw new NotSupportedException ($"No Invoker for {target}, to wrap a {state.ClassName}.");
			var ctor = target.GetConstructor (BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null,
				new [] { typeof (IntPtr), typeof (JniHandleOwnership) }, null)
				?? throw new NotSupportedException ($"{target} has no (IntPtr, JniHandleOwnership) constructor.");
			try {
				return (IJavaObject) ctor.Invoke (new object [] { handle, transfer });
			} catch (TargetInvocationException e) when (e.InnerException != null) {
				System.Runtime.ExceptionServices.ExceptionDispatchInfo.Capture (e.InnerException).Throw ();
				throw;
			}
		}

		/// <summary>The Java class name of a managed type: its own [Register] name, the Name of its [Activity], [Service],
		/// [BroadcastReceiver] or [Application] attribute, else its namespace in lower case and its name.</summary>
		internal static string JniName (Type type)
		{
			if (type.GetCustomAttribute<RegisterAttribute> (false) is RegisterAttribute r)
				return r.Name;
			foreach (var a in type.GetCustomAttributes (false))
				if (a.GetType ().Namespace?.StartsWith ("Android.", StringComparison.Ordinal) == true
						&& a.GetType ().GetProperty ("Name")?.GetValue (a) is string name && name.Length > 0) {
					JavaHost.Map (name.Replace ('.', '/'), type);
					return name.Replace ('.', '/');
				}
			if (type == typeof (string))
				return "java/lang/String";
			// The package here is the lower-cased namespace, whereas Xamarin.Android by default
			// derives the package from a CRC64 hash, so without a Register or component Name this
			// Java name differs from the one the build gives.
			var acw = (type.Namespace == null ? "" : type.Namespace.ToLowerInvariant ().Replace ('.', '/') + "/") + type.Name.Replace ('`', '_');
			for (var outer = type.DeclaringType; outer != null; outer = outer.DeclaringType)
				acw = acw.Insert (acw.LastIndexOf ('/') + 1, outer.Name + "_");
			JavaHost.Map (acw, type);
			return acw;
		}
		public static implicit operator Object (string value) => value == null ? null : new String (value);
		public static implicit operator Object (bool value) => new Boolean (value);
		public static implicit operator Object (int value) => new Integer (value);
		public static implicit operator Object (long value) => new Long (value);
		public static implicit operator Object (float value) => new Float (value);
		public static implicit operator Object (double value) => new Double (value);
		public static explicit operator string (Object value) => value?.ToString ();
	}

	[Register ("java/lang/Throwable", DoNotGenerateAcw = true)]
	public partial class Throwable : System.Exception, IJavaObject, IJavaPeerable
	{
		IntPtr handle;

		public Throwable () : this ((string) null) { }

		public Throwable (string message) : base (message)
		{
			handle = Object.Attach (this, JavaHost.NewRef (JavaHost.New (Object.JniName (GetType ()))), JniHandleOwnership.TransferLocalRef);
			JavaHost.Deref (handle).Fields ["message"] = message;
		}

		public Throwable (IntPtr handle, JniHandleOwnership transfer) : base (null)
		{
			if (handle != IntPtr.Zero)
				this.handle = Object.Attach (this, handle, transfer);
		}

		public IntPtr Handle => handle;
		public JniObjectReference PeerReference => new JniObjectReference (handle, JniObjectReferenceType.Global);
		/// <summary>
		/// Null here, unlike Mono.Android's Throwable, which has members bound to
		/// java/lang/Throwable.
		/// </summary>
		public virtual JniPeerMembers JniPeerMembers => null;
		protected virtual IntPtr ThresholdClass => IntPtr.Zero;
		protected virtual Type ThresholdType => typeof (Throwable);

		public override string Message => handle != IntPtr.Zero && JavaHost.Deref (handle).Fields.TryGetValue ("message", out var m) && m is string s ? s : base.Message;

		public void Dispose ()
		{
			Dispose (true);
			GC.SuppressFinalize (this);
		}

		protected virtual void Dispose (bool disposing)
		{
			if (handle != IntPtr.Zero)
				Object.Detach (this, handle);
			handle = IntPtr.Zero;
		}

		/// <summary>
		/// Writes one line with the type name and message, where Java's printStackTrace also prints
		/// the stack frames and any causes.
		/// </summary>
		public void PrintStackTrace () => HostLog.Write ($"{GetType ().FullName}: {Message}");
	}

	[Register ("java/lang/Exception", DoNotGenerateAcw = true)]
	public partial class Exception : Throwable
	{
		public Exception () { }
		public Exception (string message) : base (message) { }
		protected Exception (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) { }
	}

	[Register ("java/lang/RuntimeException", DoNotGenerateAcw = true)]
	public partial class RuntimeException : Exception
	{
		public RuntimeException () { }
		public RuntimeException (string message) : base (message) { }
		protected RuntimeException (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) { }
	}

	[Register ("java/lang/Enum", DoNotGenerateAcw = true)]
	public abstract partial class Enum : Object, IComparable
	{
		protected Enum (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }

		public string Name () => (string) JavaHost.Deref (Handle).Fields.GetValueOrDefault ("name");
		public int Ordinal () => (int) (JavaHost.Deref (Handle).Fields.GetValueOrDefault ("ordinal") ?? 0);
		/// <summary>
		/// Enums of different classes compare by ordinal here, where Java's compareTo throws
		/// ClassCastException.
		/// </summary>
		public int CompareTo (Object o) => Ordinal () - ((Enum) o).Ordinal ();
		public override string ToString () => Name ();
	}
}
