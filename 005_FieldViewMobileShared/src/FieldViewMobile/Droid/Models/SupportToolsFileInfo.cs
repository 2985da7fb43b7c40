/*
 * Lists every file under a folder, recursively, with its size, UTC modified time and path relative
 * to that folder, sorted by that relative path. It also works out how many fixed-size chunks each
 * file splits into for upload, and the CSV line that describes each file.
 */
using System.IO;
using FieldViewMobile.Shared;
using FieldViewMobile.Shared.Interfaces;

namespace FieldViewMobile.Droid.Models
{
	public class SupportToolsFileInfo : IComparable
	{
		// Constants
		public const long CHUNK_SIZE = 10485760L;

		// Properties
		public string ModifiedDate { get; set; }

		public long FileLength { get; set; }

		public string FilePath { get; set; }

		public string DisplayName { get; set; }

		/// <summary>
		/// Ceiling division: a 25,000,000-byte file gives (25,000,000 + 10,485,759) / 10,485,760 =
		/// 3 chunks, and an empty file gives 0.
		/// </summary>
		public long ChunkCount => (FileLength + CHUNK_SIZE - 1) / CHUNK_SIZE;

		public bool IsUploadable => !DisplayName.Contains("/DeepZoom/");

		public string FileListLine => FilePath + "," + FileLength + "," + ModifiedDate;

		// Functions
		public static async Task<List<SupportToolsFileInfo>> GetBranelorFileInfo()
		{
			List<SupportToolsFileInfo> files = await GetDirFileInfo(SharedContainer.Container.Resolve<IFieldViewFolderStructure>().GetBranelorFolderPath());
			files.Sort();
			return files;
		}

		private static async Task<List<SupportToolsFileInfo>> GetDirFileInfo(string directory)
		{
			// Normalised to a full path so that it matches the start of the paths GetFiles returns
			// and can be cut from them to form DisplayName.
			directory = new DirectoryInfo(directory).FullName;
			List<SupportToolsFileInfo> files = new List<SupportToolsFileInfo>();
			string[] allFiles = Directory.GetFiles(directory, "*", SearchOption.AllDirectories);
			foreach (string text in allFiles)
			{
				FileInfo fileInfo = new FileInfo(text);
				SupportToolsFileInfo supportToolsFileInfo = new SupportToolsFileInfo
				{
					DisplayName = text.Replace(directory, string.Empty),
					ModifiedDate = fileInfo.LastWriteTimeUtc.ToString("O", System.Globalization.CultureInfo.InvariantCulture),
					FileLength = fileInfo.Length,
					FilePath = Path.GetFullPath(text)
				};
				files.Add(supportToolsFileInfo);

			}

			return files;
		}

		public int CompareTo(object obj)
		{
			return DisplayName.CompareTo((obj as SupportToolsFileInfo)?.DisplayName);
		}
	}
}
