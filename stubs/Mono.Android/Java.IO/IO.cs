// Stand-in for the java.io classes that Mono.Android binds and the code uses (part of the Android host stand-in).
// java.io.File keeps its path in its Java object's field "path" and works on the host's file system.
using System;
using System.Linq;
using Android.Runtime;
using Java.Interop;

namespace Java.IO
{
	[Register ("java/io/Serializable", DoNotGenerateAcw = true)]
	public partial interface ISerializable : IJavaObject, IJavaPeerable { }

	[Register ("java/io/FileFilter", DoNotGenerateAcw = true)]
	public partial interface IFileFilter : IJavaObject, IJavaPeerable
	{
		[Register ("accept", "(Ljava/io/File;)Z", "")]
		bool Accept (File pathname);
	}

	[Register ("java/io/File")]
	public partial class File : Java.Lang.Object, ISerializable, Java.Lang.IComparable
	{
		public static readonly string Separator = "/";

		protected File (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }

		/// <summary>
		/// Only trailing slashes are trimmed ("a/b/" becomes "a/b", "/" stays), whereas Java's File
		/// also collapses repeated separators, turning "a//b" into "a/b", which this stub keeps as
		/// is.
		/// </summary>
		public File (string pathname) => JavaHost.Deref (Handle).Fields ["path"] = Normalize (pathname ?? throw new ArgumentNullException (nameof (pathname)));
		public File (File parent, string child) : this (parent == null ? child : Join (parent.Path, child)) { }

		static string Join (string parent, string child) => parent.Length == 0 ? "/" + child : parent.TrimEnd ('/') + "/" + child.TrimStart ('/');
		static string Normalize (string path) => path.Length > 1 ? path.TrimEnd ('/') : path;

		public string Path => (string) JavaHost.Deref (Handle).Fields ["path"];
		public string AbsolutePath => System.IO.Path.GetFullPath (Path);
		public string Name => System.IO.Path.GetFileName (Path);
		/// <summary>
		/// The parent is taken from the absolute path, so a relative "a" gives the working
		/// directory, whereas Java's getParent works on the path as given and returns null for "a".
		/// </summary>
		public string Parent => System.IO.Path.GetDirectoryName (AbsolutePath);
		public File ParentFile => Parent == null ? null : new File (Parent);
		public bool IsDirectory => System.IO.Directory.Exists (Path);

		[Register ("exists", "()Z", "")]
		public bool Exists () => System.IO.File.Exists (Path) || System.IO.Directory.Exists (Path);

		[Register ("mkdirs", "()Z", "")]
		public bool Mkdirs ()
		{
			if (Exists ())
				return false;
			System.IO.Directory.CreateDirectory (Path);
			return true;
		}

		[Register ("delete", "()Z", "")]
		public bool Delete ()
		{
			try {
				if (System.IO.File.Exists (Path))
					System.IO.File.Delete (Path);
				else if (System.IO.Directory.Exists (Path) && !System.IO.Directory.EnumerateFileSystemEntries (Path).Any ())
					System.IO.Directory.Delete (Path);
				else
					return false;
				return true;
			} catch (System.IO.IOException) {
				return false;
			} catch (UnauthorizedAccessException) {
				return false;
			}
		}

		[Register ("renameTo", "(Ljava/io/File;)Z", "")]
		public bool RenameTo (File dest)
		{
			try {
				if (System.IO.File.Exists (Path))
					System.IO.File.Move (Path, dest.Path, true);
				else if (System.IO.Directory.Exists (Path) && !dest.Exists ())
					System.IO.Directory.Move (Path, dest.Path);
				else
					return false;
				return true;
			} catch (System.IO.IOException) {
				return false;
			}
		}

		public string[] List () => IsDirectory ? System.IO.Directory.EnumerateFileSystemEntries (Path).Select (System.IO.Path.GetFileName).ToArray () : null;

		[Register ("listFiles", "()[Ljava/io/File;", "")]
		public File[] ListFiles () => List ()?.Select (n => new File (this, n)).ToArray ();

		[Register ("listFiles", "(Ljava/io/FileFilter;)[Ljava/io/File;", "")]
		public File[] ListFiles (IFileFilter filter) => ListFiles ()?.Where (f => filter == null || filter.Accept (f)).ToArray ();

		public int CompareTo (Java.Lang.Object o) => string.CompareOrdinal (Path, ((File) o).Path);

		public override string ToString () => Path;
	}

	[Register ("java/io/IOException", DoNotGenerateAcw = true)]
	public partial class IOException : Java.Lang.Exception
	{
		public IOException () { }
		public IOException (string message) : base (message) { }
		protected IOException (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) { }
	}

	[Register ("java/io/FileNotFoundException", DoNotGenerateAcw = true)]
	public partial class FileNotFoundException : IOException
	{
		public FileNotFoundException () { }
		public FileNotFoundException (string message) : base (message) { }
		protected FileNotFoundException (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) { }
	}
}
