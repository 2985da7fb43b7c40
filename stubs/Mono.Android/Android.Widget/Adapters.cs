// Stand-in for android.widget's adapters and adapter views (part of the Android host stand-in): a ListView or
// Spinner makes a row view for each item of its adapter (GetView), so the rows can be found and clicked.
using System;
using System.Collections.Generic;
using System.Linq;
using Android.Content;
using Android.Runtime;
using Android.Views;
using Java.Interop;

namespace Android.Widget
{
	[Register ("android/widget/Adapter", DoNotGenerateAcw = true)]
	public partial interface IAdapter : IJavaObject, IJavaPeerable
	{
		int Count { get; }
		Java.Lang.Object GetItem (int position);
		View GetView (int position, View convertView, ViewGroup parent);
	}

	[Register ("android/widget/ListAdapter", DoNotGenerateAcw = true)]
	public partial interface IListAdapter : IAdapter { }

	[Register ("android/widget/SpinnerAdapter", DoNotGenerateAcw = true)]
	public partial interface ISpinnerAdapter : IAdapter { }

	[Register ("android/widget/BaseAdapter")]
	public abstract partial class BaseAdapter : Java.Lang.Object, IListAdapter, ISpinnerAdapter
	{
		internal event EventHandler Changed;

		protected BaseAdapter () { }
		protected BaseAdapter (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }

		public abstract int Count { get; }
		public abstract Java.Lang.Object GetItem (int position);
		public abstract View GetView (int position, View convertView, ViewGroup parent);
		public virtual void NotifyDataSetChanged () => Changed?.Invoke (this, EventArgs.Empty);
	}

	/// <summary>Items shown as text (their ToString) in the given row layout, or in a TextView when the layout is one of
	/// Android's own (Android.Resource.Layout), which the host does not have.</summary>
	[Register ("android/widget/ArrayAdapter")]
	public partial class ArrayAdapter : BaseAdapter
	{
		internal readonly List<object> Items;
		readonly int resource;

		public ArrayAdapter (Context context, int resource, System.Collections.IList objects)
		{
			Context = context;
			this.resource = resource;
			Items = objects.Cast<object> ().ToList ();
		}

		public Context Context { get; }
		public override int Count => Items.Count;
		public override Java.Lang.Object GetItem (int position) => (Java.Lang.Object) JavaHost.ToManaged (JavaHost.ToJava (Items [position]), typeof (Java.Lang.Object));
		/// <summary>
		/// The drop-down layout is ignored; Android uses it for the rows of an open spinner's list.
		/// </summary>
		public void SetDropDownViewResource (int resource) { }

		public override View GetView (int position, View convertView, ViewGroup parent)
		{
			var view = convertView ?? (Android.Resource.IsFramework (resource) ? new TextView (Context) : LayoutInflater.From (Context).Inflate (resource, parent, false));
			// A row that is not a TextView gets its text in a child with Android's Text1 id, or no
			// text at all; Android's ArrayAdapter, given no field id, needs the row itself to be a
			// TextView and throws otherwise.
			var text = view as TextView ?? view.FindViewById<TextView> (Android.Resource.Id.Text1);
			if (text != null)
				text.Text = Items [position]?.ToString ();
			return view;
		}
	}

	public partial class ArrayAdapter<T> : ArrayAdapter
	{
		public ArrayAdapter (Context context, int resource, IList<T> objects) : base (context, resource, objects.ToList ()) { }
		public ArrayAdapter (Context context, int resource, T[] objects) : base (context, resource, objects) { }

		public new T GetItem (int position) => (T) Items [position];
	}

	public partial class ListView
	{
		IListAdapter adapter;
		public Android.Util.SparseBooleanArray CheckedItemPositions { get; } = new Android.Util.SparseBooleanArray ();
		public void SetItemChecked (int position, bool value) => CheckedItemPositions.Put (position, value);

		public IListAdapter Adapter {
			get => adapter;
			set {
				if (adapter is BaseAdapter old)
					old.Changed -= Rebuild;
				adapter = value;
				if (adapter is BaseAdapter b)
					b.Changed += Rebuild;
				Rebuild (this, EventArgs.Empty);
			}
		}

		void Rebuild (object sender, EventArgs e)
		{
			RemoveAllViews ();
			// A row is built for every item, each with a null convertView, where Android builds
			// and recycles rows only for the visible part of the list.
			for (int i = 0; adapter != null && i < adapter.Count; i++)
				AddView (adapter.GetView (i, null, this));
		}
	}

	public partial class Spinner
	{
		public ISpinnerAdapter Adapter { get; set; }
		public Java.Lang.Object SelectedItem => Adapter != null && SelectedItemPosition >= 0 && SelectedItemPosition < Adapter.Count ? Adapter.GetItem (SelectedItemPosition) : null;
	}
}

namespace Android
{
	/// <summary>Android's own resource ids (android.R): the host has none of these resources.</summary>
	public sealed partial class Resource
	{
		public static bool IsFramework (int id) => (uint) id >> 24 == 0x01;

		public sealed partial class Layout
		{
			public const int SimpleSpinnerItem = 17367048;
			public const int SimpleListItemMultipleChoice = 17367059;
		}

		public sealed partial class Id
		{
			public const int Text1 = 16908308;
		}
	}

	public sealed partial class Manifest
	{
		public sealed partial class Permission
		{
			public const string ReadPhoneState = "android.permission.READ_PHONE_STATE";
			public const string PostNotifications = "android.permission.POST_NOTIFICATIONS";
		}
	}
}
