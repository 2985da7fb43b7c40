using Android.Content;
using Android.Views;
using Android.Widget;
using FieldViewMobile.Droid.Models;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;

namespace FieldViewMobile.Droid.Adapters
{
	public class SupportToolsFileInfoAdapter : ArrayAdapter<SupportToolsFileInfo>
	{
		WeakReference<Func<SupportToolsFileInfo, Task>> onDeleteFile;
		private readonly Func<SupportToolsFileInfo, Task> onDeleteFileTarget;

		public SupportToolsFileInfoAdapter(Context context, List<SupportToolsFileInfo> items, Func<SupportToolsFileInfo, Task> onDeleteFile)
			: base(context, Android.Resource.Layout.SimpleListItemMultipleChoice, items.Where(x => x.IsUploadable).ToList()) {
			// The rows hold the callback weakly; the adapter keeps it alive for as long as the
			// adapter itself lives, so delete clicks keep working while the list is shown.
			this.onDeleteFileTarget = onDeleteFile;
			this.onDeleteFile = new WeakReference<Func<SupportToolsFileInfo, Task>>(onDeleteFile);
		}

		public List<SupportToolsFileInfo> getSelectedFiles(ListView listView)
		{
			List<SupportToolsFileInfo> selection = new List<SupportToolsFileInfo>();
			Android.Util.SparseBooleanArray checkedItems = listView.CheckedItemPositions;
			// CheckedItemPositions can also hold entries for items that were unchecked, stored
			// with a false value. For example, {0:true, 3:false} gives just the item at position
			// 0.
			for (int i = 0; i < checkedItems.Size(); i++)
			{
				if (checkedItems.ValueAt(i))
				{
					int position = checkedItems.KeyAt(i);
					SupportToolsFileInfo item = GetItem(position);
					selection.Add(item);
				}
			}
			return selection;
		}

		public override View GetView(int position, View convertView, ViewGroup parent)
		{
			SupportToolsFileInfo fileInfo = GetItem(position); //Get the current data object

			//Inflate/Create the layout if it is not already instantiated/created
			ViewHolder holder;
			if (convertView == null)
			{
				holder = new ViewHolder();
				LayoutInflater inflater = LayoutInflater.From(Context);
				convertView = inflater.Inflate(Resource.Layout.support_tools_import_file_item, parent, false);

				holder.filename = (TextView)convertView.FindViewById(Resource.Id.filename);
				holder.button = (Button)convertView.FindViewById(Resource.Id.remove);

				convertView.Tag = holder;
			}
			else
			{
				holder = (ViewHolder)convertView.Tag;
			}

			//Populate the layout
			holder.filename.Text = fileInfo.DisplayName;
			// A recycled row may have been showing another file, so a fresh listener is attached
			// on every bind. This makes the delete button always act on the file at this position.
			holder.button.SetOnClickListener(new DeleteButtonListener(fileInfo, onDeleteFile));

			return convertView;
		}

		private class ViewHolder : Java.Lang.Object //This is just a container for the views so that any given instantiation only needs to find the views only once.
		{
			public TextView filename;
			public Button button;
		}

		private class DeleteButtonListener : Java.Lang.Object, View.IOnClickListener
		{
			public SupportToolsFileInfo FileInfo { get; }
			public WeakReference<Func<SupportToolsFileInfo, Task>> OnDeleteFile { get; }

			public DeleteButtonListener(SupportToolsFileInfo fileInfo, WeakReference<Func<SupportToolsFileInfo, Task>> onDeleteFile)
			{
				FileInfo = fileInfo;
				OnDeleteFile = onDeleteFile;
			}

			/// <summary>
			/// async void is needed because this is a Java listener method. An exception from the
			/// delete callback is not caught here.
			/// </summary>
			public async void OnClick(View v)
			{
				OnDeleteFile.TryGetTarget(out var onDeleteFile);

				if (onDeleteFile != null)
				{
					await onDeleteFile(FileInfo);
				}
			}
		}
	}
}
