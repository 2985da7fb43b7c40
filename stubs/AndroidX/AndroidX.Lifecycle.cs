// Stand-in for AndroidX Lifecycle (androidx.lifecycle) (part of the Android host stand-in).
using System;
using Android.Runtime;
using Java.Interop;

namespace AndroidX.Lifecycle
{
	[Register ("androidx/lifecycle/LifecycleOwner", DoNotGenerateAcw = true)]
	public partial interface ILifecycleOwner : IJavaObject, IJavaPeerable
	{
		Lifecycle Lifecycle { get; }
	}

	[Register ("androidx/lifecycle/LifecycleObserver", DoNotGenerateAcw = true)]
	public partial interface ILifecycleObserver : IJavaObject, IJavaPeerable { }

	[Register ("androidx/lifecycle/DefaultLifecycleObserver", DoNotGenerateAcw = true)]
	public partial interface IDefaultLifecycleObserver : ILifecycleObserver { }

	[Register ("androidx/lifecycle/Lifecycle", DoNotGenerateAcw = true)]
	public abstract partial class Lifecycle : Java.Lang.Object
	{
		public Lifecycle () { }
		protected Lifecycle (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
	}
}
