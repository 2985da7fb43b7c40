// Stand-in for Java.Interop.JavaLibraryReferenceAttribute: a binding assembly names the Java library (jar/aar) it
// binds. Here the Java library is a stand-in assembly of that name; AndroidHost.Start loads it and runs its
// module initializers, which register the Java side of its members with JavaHost.Register.
using System;

namespace Java.Interop
{
	[AttributeUsage (AttributeTargets.Assembly, AllowMultiple = true)]
	public sealed class JavaLibraryReferenceAttribute : Attribute
	{
		public JavaLibraryReferenceAttribute (string filename) => Filename = filename;

		public string Filename { get; }
	}
}
