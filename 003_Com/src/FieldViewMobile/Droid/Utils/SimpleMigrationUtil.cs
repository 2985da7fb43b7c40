using Android.App;
using System;
using Com.Obratra.Fieldview.Util.File;
using System.Collections.Generic;
using Java.IO;
using System.Linq;

namespace FieldViewMobile.Droid.Utils
{
	/// <summary>
	/// Moves project folders from the backed-up FilesDir into NoBackupFilesDir.
	/// </summary>
	class SimpleMigrationUtil : BaseSimpleMigrationUtil
	{
		private static SimpleMigrationUtil instance;

		private SimpleMigrationUtil()
		{
		}

		public static SimpleMigrationUtil Instance
		{
			get
			{
				if (instance == null)
				{
					instance = new SimpleMigrationUtil();
				}
				return instance;
			}
		}

		public override bool SimpleMigrationRequired => ProjectFolderUtil.Instance.GetProjectFoldersToMigrate().Any();

		/// <summary>
		/// A name clash aborts before anything moves. Moving stops at the first failed rename, and
		/// folders already moved stay moved, so a later run handles the rest. Returns true when
		/// there is nothing to move.
		/// </summary>
		public override bool DoSimpleMigration()
		{
			bool done = true;
			File[] projectFolders = ProjectFolderUtil.Instance.GetProjectFoldersToMigrate();
			List<String> currentProjectFolderNames = ProjectFolderUtil.Instance.GetProjectFolders().Select(x => x.Name).ToList();

			// Rename was failing b/c a folder with the same name already exists
			foreach (File folder in projectFolders)
			{
				if (currentProjectFolderNames.Contains(folder.Name))
				{
					return false;
				}
			}

			// Move project folders from filesDir to the NoBackupFilesDir
			foreach (File folder in projectFolders)
			{
				// Move the contents from the old folder to the new folder
				File newFolder = new File(Application.Context.NoBackupFilesDir, folder.Name);
				done = folder.RenameTo(newFolder);
				if (!done)
				{
					return done;
				}
			}
			return done;
		}
	}
}
