// The android.content.res members that the app head (001/003) calls, beside Resources.cs (part of the Android host
// stand-in): a raw resource is the file of its name in the app's Resources/raw.
using System.IO;
using System.Linq;
using Android.App;

namespace Android.Content.Res
{
	public partial class Resources
	{
		public Stream OpenRawResource (int id)
		{
			var name = ResourceTable.Name ("Raw", id);
			var dir = Path.Combine (AndroidHost.ResourcesDir, "raw");
			var file = Directory.Exists (dir) ? Directory.EnumerateFiles (dir, name + ".*").FirstOrDefault () : null;
			return file != null ? File.OpenRead (file) : throw new NotFoundException ($"Raw resource {name} (#0x{id:x}) has no file");
		}
	}
}
