// Stand-in for android.database (part of the Android host stand-in): ICursor, and MatrixCursor in managed code.
// Cursors that Java code makes (AbstractCursor, SQLiteCursor, ICursorInvoker) forward to their Java side.
using System;
using System.Collections.Generic;
using System.Linq;
using Android.Runtime;
using Java.Interop;

namespace Android.Database
{
	[Register ("android/database/Cursor", "", "Android.Database.ICursorInvoker")]
	public partial interface ICursor : IJavaObject, IJavaPeerable, IDisposable
	{
		int Count {
			[Register ("getCount", "()I", "")] get;
		}
		int ColumnCount {
			[Register ("getColumnCount", "()I", "")] get;
		}
		[Register ("moveToFirst", "()Z", "")]
		bool MoveToFirst ();
		[Register ("moveToNext", "()Z", "")]
		bool MoveToNext ();
		[Register ("moveToPosition", "(I)Z", "")]
		bool MoveToPosition (int position);
		[Register ("getString", "(I)Ljava/lang/String;", "")]
		string GetString (int columnIndex);
		[Register ("getLong", "(I)J", "")]
		long GetLong (int columnIndex);
		[Register ("getInt", "(I)I", "")]
		int GetInt (int columnIndex);
		[Register ("getDouble", "(I)D", "")]
		double GetDouble (int columnIndex);
		[Register ("getBlob", "(I)[B", "")]
		byte[] GetBlob (int columnIndex);
		[Register ("isNull", "(I)Z", "")]
		bool IsNull (int columnIndex);
		[Register ("getColumnIndex", "(Ljava/lang/String;)I", "")]
		int GetColumnIndex (string columnName);
		[Register ("getColumnName", "(I)Ljava/lang/String;", "")]
		string GetColumnName (int columnIndex);
		[Register ("close", "()V", "")]
		void Close ();
	}

	/// <summary>A Java cursor with no managed peer: its members are AbstractCursor's, which go to its Java side.</summary>
	[Register ("android/database/Cursor", DoNotGenerateAcw = true)]
	internal sealed partial class ICursorInvoker : AbstractCursor
	{
		public ICursorInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) { }
	}

	[Register ("android/database/AbstractCursor", DoNotGenerateAcw = true)]
	public abstract partial class AbstractCursor : Java.Lang.Object, ICursor
	{
		static readonly JniPeerMembers _members = new XAPeerMembers ("android/database/AbstractCursor", typeof (AbstractCursor));
		public override JniPeerMembers JniPeerMembers => _members;
		public AbstractCursor () { }
		protected AbstractCursor (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }

		public virtual unsafe int Count {
			[Register ("getCount", "()I", "")]
			get {
				const string __id = "getCount.()I";
				try {
					return _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
				} finally {
				}
			}
		}

		public virtual unsafe int ColumnCount {
			[Register ("getColumnCount", "()I", "")]
			get {
				const string __id = "getColumnCount.()I";
				try {
					return _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
				} finally {
				}
			}
		}

		[Register ("moveToFirst", "()Z", "")]
		public virtual unsafe bool MoveToFirst ()
		{
			const string __id = "moveToFirst.()Z";
			try {
				return _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
			} finally {
			}
		}

		[Register ("moveToNext", "()Z", "")]
		public virtual unsafe bool MoveToNext ()
		{
			const string __id = "moveToNext.()Z";
			try {
				return _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
			} finally {
			}
		}

		[Register ("moveToPosition", "(I)Z", "")]
		public virtual unsafe bool MoveToPosition (int position)
		{
			const string __id = "moveToPosition.(I)Z";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (position);
				return _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, __args);
			} finally {
			}
		}

		[Register ("getString", "(I)Ljava/lang/String;", "")]
		public virtual unsafe string GetString (int columnIndex)
		{
			const string __id = "getString.(I)Ljava/lang/String;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (columnIndex);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		[Register ("getLong", "(I)J", "")]
		public virtual unsafe long GetLong (int columnIndex)
		{
			const string __id = "getLong.(I)J";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (columnIndex);
				return _members.InstanceMethods.InvokeVirtualInt64Method (__id, this, __args);
			} finally {
			}
		}

		[Register ("getInt", "(I)I", "")]
		public virtual unsafe int GetInt (int columnIndex)
		{
			const string __id = "getInt.(I)I";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (columnIndex);
				return _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, __args);
			} finally {
			}
		}

		[Register ("getDouble", "(I)D", "")]
		public virtual unsafe double GetDouble (int columnIndex)
		{
			const string __id = "getDouble.(I)D";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (columnIndex);
				return _members.InstanceMethods.InvokeVirtualDoubleMethod (__id, this, __args);
			} finally {
			}
		}

		[Register ("isNull", "(I)Z", "")]
		public virtual unsafe bool IsNull (int columnIndex)
		{
			const string __id = "isNull.(I)Z";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (columnIndex);
				return _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, __args);
			} finally {
			}
		}

		[Register ("getBlob", "(I)[B", "")]
		public virtual unsafe byte[] GetBlob (int columnIndex)
		{
			const string __id = "getBlob.(I)[B";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (columnIndex);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				return (byte[]) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (byte));
			} finally {
			}
		}

		[Register ("getColumnIndex", "(Ljava/lang/String;)I", "")]
		public virtual unsafe int GetColumnIndex (string columnName)
		{
			const string __id = "getColumnIndex.(Ljava/lang/String;)I";
			IntPtr native_columnName = JNIEnv.NewString (columnName);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_columnName);
				return _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_columnName);
			}
		}

		[Register ("getColumnName", "(I)Ljava/lang/String;", "")]
		public virtual unsafe string GetColumnName (int columnIndex)
		{
			const string __id = "getColumnName.(I)Ljava/lang/String;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (columnIndex);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		[Register ("close", "()V", "")]
		public virtual unsafe void Close ()
		{
			const string __id = "close.()V";
			try {
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
			} finally {
			}
		}
	}

	/// <summary>A cursor over rows held in managed memory (android.database.MatrixCursor).</summary>
	[Register ("android/database/MatrixCursor")]
	public partial class MatrixCursor : AbstractCursor
	{
		readonly string[] columns;
		readonly List<object[]> rows = new List<object[]> ();
		int position = -1;

		public MatrixCursor (string[] columnNames) : this (columnNames, 16) { }
		public MatrixCursor (string[] columnNames, int initialCapacity) => columns = columnNames;
		protected MatrixCursor (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }

		public void AddRow (Java.Lang.Object[] columnValues) => AddRow ((IEnumerable<object>) columnValues);
		public void AddRow (object[] columnValues) => AddRow ((IEnumerable<object>) columnValues);
		public void AddRow (IEnumerable<object> columnValues)
		{
			var row = columnValues.Select (v => v is Java.Lang.Object o ? JavaHost.ToJava (o) : v).ToArray ();
			if (row.Length != columns.Length)
				throw new Java.Lang.IllegalArgumentException ($"{row.Length} values for {columns.Length} columns");
			rows.Add (row);
		}

		/// <summary>
		/// A column index outside the row throws .NET's IndexOutOfRangeException here; Android's
		/// MatrixCursor throws CursorIndexOutOfBoundsException for a bad column too.
		/// </summary>
		object Cell (int column) => position >= 0 && position < rows.Count ? rows [position] [column] : throw new CursorIndexOutOfBoundsException (position, rows.Count);

		public override int Count => rows.Count;
		public override int ColumnCount => columns.Length;
		public override bool MoveToFirst () => MoveToPosition (0);
		public override bool MoveToNext () => MoveToPosition (position + 1);
		public override bool MoveToPosition (int position)
		{
			this.position = Math.Max (-1, Math.Min (position, rows.Count));
			return this.position >= 0 && this.position < rows.Count;
		}
		/// <summary>
		/// A byte[] cell gives null here, where Android gives the array's Java toString text, and
		/// numbers are formatted by .NET's invariant culture, so a double 1.0 reads "1" rather than
		/// Java's "1.0".
		/// </summary>
		public override string GetString (int columnIndex) => Cell (columnIndex) is object v ? (v is byte[] ? null : Convert.ToString (v is JavaObjectState s ? s.Value : v, System.Globalization.CultureInfo.InvariantCulture)) : null;
		/// <summary>
		/// Convert.ToInt64 rounds a fractional value to the nearest even integer, so 2.5 gives 2
		/// and 2.7 gives 3, where Android's MatrixCursor truncates a Number with longValue, giving
		/// 2 for both.
		/// </summary>
		public override long GetLong (int columnIndex) => Cell (columnIndex) is object v ? Convert.ToInt64 (v is JavaObjectState s ? s.Value : v, System.Globalization.CultureInfo.InvariantCulture) : 0L;
		public override int GetInt (int columnIndex) => (int) GetLong (columnIndex);
		public override double GetDouble (int columnIndex) => Cell (columnIndex) is object v ? Convert.ToDouble (v is JavaObjectState s ? s.Value : v, System.Globalization.CultureInfo.InvariantCulture) : 0d;
		public override bool IsNull (int columnIndex) => Cell (columnIndex) == null;
		/// <summary>
		/// A cell that is not a byte array comes back as the UTF-8 bytes of its text; Android's
		/// MatrixCursor casts the value to byte[] and throws ClassCastException.
		/// </summary>
		public override byte[] GetBlob (int columnIndex) => Cell (columnIndex) switch { null => null, byte[] b => b, JavaObjectState s when s.Value is byte[] b => b, var v => System.Text.Encoding.UTF8.GetBytes (v.ToString ()) };
		/// <summary>
		/// The name is compared whole; Android's AbstractCursor first drops any "table." prefix up
		/// to the last dot before its case-insensitive comparison, so "t.name" finds column "name"
		/// there but not here.
		/// </summary>
		public override int GetColumnIndex (string columnName) => Array.FindIndex (columns, c => string.Equals (c, columnName, StringComparison.OrdinalIgnoreCase));
		public override string GetColumnName (int columnIndex) => columns [columnIndex];
		/// <summary>The rows are managed memory: there is nothing to release.</summary>
		public override void Close () { }
	}

	[Register ("android/database/CursorIndexOutOfBoundsException", DoNotGenerateAcw = true)]
	public partial class CursorIndexOutOfBoundsException : Java.Lang.IndexOutOfBoundsException
	{
		public CursorIndexOutOfBoundsException (int index, int size) : base ($"No row {index} in {size} rows") { }
		protected CursorIndexOutOfBoundsException (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) { }
	}

	[Register ("android/database/DataSetObserver", DoNotGenerateAcw = true)]
	public abstract partial class DataSetObserver : Java.Lang.Object
	{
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
	public partial class SQLiteCursor : AbstractCursor
	{
		protected SQLiteCursor (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
	}
}
