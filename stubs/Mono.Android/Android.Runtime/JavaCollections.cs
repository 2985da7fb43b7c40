// Stand-in for Android.Runtime's JavaList, JavaDictionary, JavaSet, JavaCollection and JavaArray (part of the
// Android host stand-in): managed views of a java.util collection whose elements are Java values in its state.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using Java.Interop;

namespace Android.Runtime
{
	[Register ("java/util/ArrayList", DoNotGenerateAcw = true)]
	public partial class JavaList : Java.Lang.Object, IList
	{
		public JavaList () : base (JavaHost.NewRef (JavaHost.New ("java/util/ArrayList", new List<object> ())), JniHandleOwnership.TransferLocalRef) { }
		public JavaList (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) { }

		internal List<object> Items => (List<object>) JavaHost.Deref (Handle).Value;

		public static IList FromJniHandle (IntPtr handle, JniHandleOwnership transfer)
			=> handle == IntPtr.Zero ? null : JavaHost.Deref (handle).Peer as IList ?? new JavaList (handle, transfer);

		public static IntPtr ToLocalJniHandle (IList items) => JavaHost.NewRef (JavaHost.ToJava (items));

		public object this [int index] { get => JavaHost.ToManaged (Items [index], typeof (object)); set => Items [index] = JavaHost.ToJava (value); }
		public int Count => Items.Count;
		public bool IsFixedSize => false;
		public bool IsReadOnly => false;
		public bool IsSynchronized => false;
		public object SyncRoot => Items;
		public int Add (object value) { Items.Add (JavaHost.ToJava (value)); return Items.Count - 1; }
		public void Clear () => Items.Clear ();
		public bool Contains (object value) => Items.Contains (JavaHost.ToJava (value));
		public int IndexOf (object value) => Items.IndexOf (JavaHost.ToJava (value));
		public void Insert (int index, object value) => Items.Insert (index, JavaHost.ToJava (value));
		public void Remove (object value) => Items.Remove (JavaHost.ToJava (value));
		public void RemoveAt (int index) => Items.RemoveAt (index);
		public void CopyTo (Array array, int index) { foreach (var i in this) array.SetValue (i, index++); }
		public IEnumerator GetEnumerator () { for (int i = 0; i < Count; i++) yield return this [i]; }
	}

	[Register ("java/util/ArrayList", DoNotGenerateAcw = true)]
	public partial class JavaList<T> : JavaList, IList<T>
	{
		public JavaList () { }
		public JavaList (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) { }

		public static new IList<T> FromJniHandle (IntPtr handle, JniHandleOwnership transfer)
			=> handle == IntPtr.Zero ? null : JavaHost.Deref (handle).Peer as IList<T> ?? new JavaList<T> (handle, transfer);

		public static IntPtr ToLocalJniHandle (IList<T> items) => JavaHost.NewRef (JavaHost.ToJava (items));

		public new T this [int index] { get => (T) JavaHost.ToManaged (Items [index], typeof (T)); set => Items [index] = JavaHost.ToJava (value); }
		public void Add (T item) => Items.Add (JavaHost.ToJava (item));
		public bool Contains (T item) => Items.Contains (JavaHost.ToJava (item));
		public int IndexOf (T item) => Items.IndexOf (JavaHost.ToJava (item));
		public void Insert (int index, T item) => Items.Insert (index, JavaHost.ToJava (item));
		public bool Remove (T item) => Items.Remove (JavaHost.ToJava (item));
		public void CopyTo (T[] array, int index) { foreach (var i in (IEnumerable<T>) this) array [index++] = i; }
		IEnumerator<T> IEnumerable<T>.GetEnumerator () { for (int i = 0; i < Count; i++) yield return this [i]; }
	}

	[Register ("java/util/HashMap", DoNotGenerateAcw = true)]
	public partial class JavaDictionary : Java.Lang.Object, IDictionary
	{
		public JavaDictionary () : base (JavaHost.NewRef (JavaHost.New ("java/util/HashMap", new Dictionary<object, object> ())), JniHandleOwnership.TransferLocalRef) { }
		public JavaDictionary (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) { }

		internal Dictionary<object, object> Map => (Dictionary<object, object>) JavaHost.Deref (Handle).Value;

		public static IDictionary FromJniHandle (IntPtr handle, JniHandleOwnership transfer)
			=> handle == IntPtr.Zero ? null : JavaHost.Deref (handle).Peer as IDictionary ?? new JavaDictionary (handle, transfer);

		public static IntPtr ToLocalJniHandle (IDictionary items) => JavaHost.NewRef (JavaHost.ToJava (items));

		public object this [object key] {
			get => Map.TryGetValue (JavaHost.ToJava (key), out var v) ? JavaHost.ToManaged (v, typeof (object)) : null;
			set => Map [JavaHost.ToJava (key)] = JavaHost.ToJava (value);
		}
		/// <summary>
		/// Keys and Values are copied lists taken now, so later changes to the map do not show in
		/// them, unlike java.util.HashMap's live keySet and values views.
		/// </summary>
		public ICollection Keys => Map.Keys.Select (k => JavaHost.ToManaged (k, typeof (object))).ToList ();
		public ICollection Values => Map.Values.Select (v => JavaHost.ToManaged (v, typeof (object))).ToList ();
		public int Count => Map.Count;
		public bool IsFixedSize => false;
		public bool IsReadOnly => false;
		public bool IsSynchronized => false;
		public object SyncRoot => Map;
		public void Add (object key, object value) => Map.Add (JavaHost.ToJava (key), JavaHost.ToJava (value));
		public void Clear () => Map.Clear ();
		public bool Contains (object key) => Map.ContainsKey (JavaHost.ToJava (key));
		public void Remove (object key) => Map.Remove (JavaHost.ToJava (key));
		public void CopyTo (Array array, int index) { foreach (DictionaryEntry e in this) array.SetValue (e, index++); }
		/// <summary>
		/// Enumerates a converted copy, so changing the map during enumeration neither throws nor
		/// shows the change, unlike a java.util.HashMap iterator, which fails fast.
		/// </summary>
		public IDictionaryEnumerator GetEnumerator ()
			=> Map.ToDictionary (e => JavaHost.ToManaged (e.Key, typeof (object)), e => JavaHost.ToManaged (e.Value, typeof (object))).GetEnumerator ();
		IEnumerator IEnumerable.GetEnumerator () => GetEnumerator ();
	}

	[Register ("java/util/HashMap", DoNotGenerateAcw = true)]
	public partial class JavaDictionary<K, V> : JavaDictionary, IDictionary<K, V>
	{
		public JavaDictionary () { }
		public JavaDictionary (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) { }

		public static new IDictionary<K, V> FromJniHandle (IntPtr handle, JniHandleOwnership transfer)
			=> handle == IntPtr.Zero ? null : JavaHost.Deref (handle).Peer as IDictionary<K, V> ?? new JavaDictionary<K, V> (handle, transfer);

		public static IntPtr ToLocalJniHandle (IDictionary<K, V> items) => JavaHost.NewRef (JavaHost.ToJava (items));

		public V this [K key] {
			get => TryGetValue (key, out var v) ? v : throw new KeyNotFoundException (key?.ToString ());
			set => Map [JavaHost.ToJava (key)] = JavaHost.ToJava (value);
		}
		public new ICollection<K> Keys => Map.Keys.Select (k => (K) JavaHost.ToManaged (k, typeof (K))).ToList ();
		public new ICollection<V> Values => Map.Values.Select (v => (V) JavaHost.ToManaged (v, typeof (V))).ToList ();
		public void Add (K key, V value) => Map.Add (JavaHost.ToJava (key), JavaHost.ToJava (value));
		public void Add (KeyValuePair<K, V> item) => Add (item.Key, item.Value);
		public bool ContainsKey (K key) => Map.ContainsKey (JavaHost.ToJava (key));
		public bool Contains (KeyValuePair<K, V> item) => TryGetValue (item.Key, out var v) && Equals (v, item.Value);
		public bool Remove (K key) => Map.Remove (JavaHost.ToJava (key));
		public bool Remove (KeyValuePair<K, V> item) => Contains (item) && Remove (item.Key);
		public bool TryGetValue (K key, out V value)
		{
			var found = Map.TryGetValue (JavaHost.ToJava (key), out var v);
			value = found ? (V) JavaHost.ToManaged (v, typeof (V)) : default;
			return found;
		}
		public void CopyTo (KeyValuePair<K, V>[] array, int index) { foreach (var e in (IEnumerable<KeyValuePair<K, V>>) this) array [index++] = e; }
		IEnumerator<KeyValuePair<K, V>> IEnumerable<KeyValuePair<K, V>>.GetEnumerator ()
		{
			foreach (var e in Map.ToList ())
				yield return new KeyValuePair<K, V> ((K) JavaHost.ToManaged (e.Key, typeof (K)), (V) JavaHost.ToManaged (e.Value, typeof (V)));
		}
	}

	[Register ("java/util/HashSet", DoNotGenerateAcw = true)]
	public partial class JavaSet : Java.Lang.Object, ICollection
	{
		public JavaSet () : base (JavaHost.NewRef (JavaHost.New ("java/util/HashSet", new HashSet<object> ())), JniHandleOwnership.TransferLocalRef) { }
		public JavaSet (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) { }

		internal HashSet<object> Items => (HashSet<object>) JavaHost.Deref (Handle).Value;

		public int Count => Items.Count;
		public bool IsSynchronized => false;
		public object SyncRoot => Items;
		public void CopyTo (Array array, int index) { foreach (var i in this) array.SetValue (i, index++); }
		/// <summary>
		/// Also a copy taken when enumeration starts, so changes made while enumerating are not
		/// seen and nothing throws, unlike a java.util.HashSet iterator.
		/// </summary>
		public IEnumerator GetEnumerator () => Items.Select (i => JavaHost.ToManaged (i, typeof (object))).ToList ().GetEnumerator ();
	}

	[Register ("java/util/HashSet", DoNotGenerateAcw = true)]
	public partial class JavaSet<T> : JavaSet, ICollection<T>
	{
		public JavaSet () { }
		public JavaSet (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) { }

		public static ICollection<T> FromJniHandle (IntPtr handle, JniHandleOwnership transfer)
			=> handle == IntPtr.Zero ? null : JavaHost.Deref (handle).Peer as ICollection<T> ?? new JavaSet<T> (handle, transfer);

		public static IntPtr ToLocalJniHandle (ICollection<T> items) => JavaHost.NewRef (items is JavaSet s ? JavaHost.Deref (s.Handle) : JavaHost.New ("java/util/HashSet", new HashSet<object> (items.Select (i => JavaHost.ToJava (i)))));

		public bool IsReadOnly => false;
		public void Add (T item) => Items.Add (JavaHost.ToJava (item));
		public void Clear () => Items.Clear ();
		public bool Contains (T item) => Items.Contains (JavaHost.ToJava (item));
		public bool Remove (T item) => Items.Remove (JavaHost.ToJava (item));
		public void CopyTo (T[] array, int index) { foreach (var i in (IEnumerable<T>) this) array [index++] = i; }
		IEnumerator<T> IEnumerable<T>.GetEnumerator () => Items.Select (i => (T) JavaHost.ToManaged (i, typeof (T))).ToList ().GetEnumerator ();
	}

	/// <summary>A java.util.Collection seen as a managed collection (a list here).</summary>
	[Register ("java/util/Collection", DoNotGenerateAcw = true)]
	public partial class JavaCollection<T> : JavaList<T>
	{
		public JavaCollection (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) { }

		/// <summary>
		/// A java.util.Collection has no indexed access, but here it is exposed through the list
		/// members, which read the value as a List&lt;object&gt;. For that reason, a value that is
		/// a HashSet is handed a JavaSet&lt;T&gt; instead.
		/// </summary>
		public static new ICollection<T> FromJniHandle (IntPtr handle, JniHandleOwnership transfer)
			=> handle == IntPtr.Zero ? null : JavaHost.Deref (handle).Peer as ICollection<T> ?? (JavaHost.Deref (handle).Value is HashSet<object> ? new JavaSet<T> (handle, transfer) : new JavaCollection<T> (handle, transfer));

		public static IntPtr ToLocalJniHandle (ICollection<T> items) => JavaHost.NewRef (JavaHost.ToJava (items));
	}

	/// <summary>A Java array seen as a managed list.</summary>
	public partial class JavaArray<T> : Java.Lang.Object, IList<T>
	{
		public JavaArray (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) { }

		Array Items => (Array) JavaHost.Deref (Handle).Value;

		public static IList<T> FromJniHandle (IntPtr handle, JniHandleOwnership transfer) => handle == IntPtr.Zero ? null : new JavaArray<T> (handle, transfer);
		public static IntPtr ToLocalJniHandle (IList<T> items) => items is JavaArray<T> a ? JNIEnv.NewLocalRef (a.Handle) : JNIEnv.NewArray (items?.ToArray ());

		public T this [int index] { get => (T) JavaHost.ToManaged (Items.GetValue (index), typeof (T)); set => Items.SetValue (JavaHost.ToJava (value), index); }
		public int Count => Items.Length;
		public bool IsReadOnly => false;
		public void Add (T item) => throw new NotSupportedException ();
		public void Clear () => throw new NotSupportedException ();
		public bool Contains (T item) => IndexOf (item) >= 0;
		public int IndexOf (T item) { for (int i = 0; i < Count; i++) if (Equals (this [i], item)) return i; return -1; }
		public void Insert (int index, T item) => throw new NotSupportedException ();
		public bool Remove (T item) => throw new NotSupportedException ();
		public void RemoveAt (int index) => throw new NotSupportedException ();
		public void CopyTo (T[] array, int index) { for (int i = 0; i < Count; i++) array [index + i] = this [i]; }
		public IEnumerator<T> GetEnumerator () { for (int i = 0; i < Count; i++) yield return this [i]; }
		IEnumerator IEnumerable.GetEnumerator () => GetEnumerator ();
	}

	/// <summary>The host's in-memory log: Java members without a stand-in, android.util.Log, toasts and dialogs.</summary>
	public static class HostLog
	{
		static readonly List<string> lines = new List<string> ();

		public static event Action<string> Written;

		public static IReadOnlyList<string> Lines { get { lock (lines) return lines.ToList (); } }

		public static void Write (string line)
		{
			lock (lines)
				lines.Add (line);
			Written?.Invoke (line);
		}
	}
}
