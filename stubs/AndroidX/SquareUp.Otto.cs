// Stand-in for Otto (com.squareup.otto, bound as SquareUp.Otto) (part of the Android host stand-in).
using System;
using Android.Runtime;
using Java.Interop;

namespace SquareUp.Otto
{
	[Register ("com/squareup/otto/Bus", DoNotGenerateAcw = true)]
	public partial class Bus : Java.Lang.Object
	{
		protected Bus (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
	}
}
