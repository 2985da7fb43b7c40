// Stand-in for the android.database classes the code uses (part of the Android host stand-in).
using System;
using Android.Runtime;
using Java.Interop;

namespace Android.Database
{
	[Register ("android/database/Cursor", DoNotGenerateAcw = true)]
	public partial interface ICursor : IJavaObject, IJavaPeerable { }

	[Register ("android/database/DataSetObserver", DoNotGenerateAcw = true)]
	public abstract partial class DataSetObserver : Java.Lang.Object
	{
		public DataSetObserver () { }
		protected DataSetObserver (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
	}
}

namespace Android.Database.Sqlite
{
	[Register ("android/database/sqlite/SQLiteDatabase", DoNotGenerateAcw = true)]
	public sealed partial class SQLiteDatabase : Java.Lang.Object
	{
		internal SQLiteDatabase (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }

		[Register ("android/database/sqlite/SQLiteDatabase$CursorFactory", DoNotGenerateAcw = true)]
		public partial interface ICursorFactory : IJavaObject, IJavaPeerable
		{
			ICursor NewCursor (SQLiteDatabase db, ISQLiteCursorDriver masterQuery, string editTable, SQLiteQuery query);
		}
	}

	[Register ("android/database/sqlite/SQLiteCursorDriver", DoNotGenerateAcw = true)]
	public partial interface ISQLiteCursorDriver : IJavaObject, IJavaPeerable { }

	[Register ("android/database/sqlite/SQLiteQuery", DoNotGenerateAcw = true)]
	public sealed partial class SQLiteQuery : Java.Lang.Object
	{
		internal SQLiteQuery (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
	}

	[Register ("android/database/sqlite/SQLiteCursor", DoNotGenerateAcw = true)]
	public partial class SQLiteCursor : Java.Lang.Object, ICursor
	{
		protected SQLiteCursor (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
	}
}
