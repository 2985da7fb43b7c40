// Stand-in for AndroidX Loader, RecyclerView and Core (part of the Android host stand-in).
using System;
using Android.Runtime;
using Java.Interop;

namespace AndroidX.Loader.App
{
	[Register ("androidx/loader/app/LoaderManager", DoNotGenerateAcw = true)]
	public abstract partial class LoaderManager : Java.Lang.Object
	{
		protected LoaderManager (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
	}
}

namespace AndroidX.Loader.Content
{
	[Register ("androidx/loader/content/AsyncTaskLoader", DoNotGenerateAcw = true)]
	public abstract partial class AsyncTaskLoader : Java.Lang.Object
	{
		public AsyncTaskLoader () { }
		protected AsyncTaskLoader (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }

		public abstract Java.Lang.Object LoadInBackground ();
	}
}

namespace AndroidX.RecyclerView.Widget
{
	[Register ("androidx/recyclerview/widget/RecyclerView", DoNotGenerateAcw = true)]
	public partial class RecyclerView : Android.Views.ViewGroup
	{
		protected RecyclerView (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
	}
}

namespace AndroidX.Core.View
{
	internal static class NamespaceAnchor { }
}
