// The part of the Android host stand-in that makes the app's [Application] class as Android does for a managed one:
// through its (IntPtr, JniHandleOwnership) constructor on a new Java object of its class, when it has no other.
using System;
using System.Reflection;
using Android.Runtime;
using Java.Interop;

namespace Android.App
{
	public static partial class AndroidHost
	{
		static Application NewApplication (Type type)
		{
			if (type.GetConstructor (BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null, Type.EmptyTypes, null) != null)
				return (Application) Activator.CreateInstance (type, true);
			var handle = JavaHost.NewRef (JavaHost.New (Java.Lang.Object.JniName (type)));
			return (Application) Activator.CreateInstance (type, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null,
				new object [] { handle, JniHandleOwnership.TransferLocalRef }, null);
		}
	}
}
