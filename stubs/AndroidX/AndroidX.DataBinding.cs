// Stand-in for AndroidX DataBinding (androidx.databinding) and the app's generated Androidx.Databinding component
// interface (part of the Android host stand-in).
using System;
using Android.Runtime;
using Java.Interop;

namespace AndroidX.DataBinding
{
	[Register ("androidx/databinding/ViewDataBinding", DoNotGenerateAcw = true)]
	public abstract partial class ViewDataBinding : Java.Lang.Object
	{
		protected ViewDataBinding (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }

		public abstract bool HasPendingBindings { get; }
		public abstract void InvalidateAll ();
		protected abstract void ExecuteBindings ();
		protected abstract bool OnFieldChange (int localFieldId, Java.Lang.Object @object, int fieldId);
		public abstract bool SetVariable (int variableId, Java.Lang.Object variable);
	}

	[Register ("androidx/databinding/DataBinderMapper", DoNotGenerateAcw = true)]
	public abstract partial class DataBinderMapper : Java.Lang.Object
	{
		public DataBinderMapper () { }
		protected DataBinderMapper (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }

		public abstract string ConvertBrIdToString (int localId);
		public abstract int GetLayoutId (string tag);
	}
}

namespace Androidx.Databinding
{
	[Register ("androidx/databinding/DataBindingComponent", DoNotGenerateAcw = true)]
	public partial interface IDataBindingComponent : IJavaObject, IJavaPeerable { }
}
