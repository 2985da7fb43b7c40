/*
 * Stores and reads device sync passwords with Xamarin.Essentials SecureStorage, using a key built
 * from the settings' server address and lower-cased device name. Populate copies a stored password
 * and its key into a SyncSettings. Store writes the password and removes the entry under the old
 * key if the key has changed. Remove deletes the entry under the recorded key. The async
 * SecureStorage reads and writes are blocked on with Wait, so callers get synchronous methods.
 * MigrateProjectsToSecureStorage builds a SyncSettingsParser and calls Parse for each project
 * folder that has a sync settings file.
 */
using System;
using System.Linq;
using Android.Content;
using MvvmCross;
using MvvmCross.Plugin.File;
using Com.Obratra.Fieldview.Util;
using Com.Obratra.Fieldview.Model;
using Xamarin.Essentials;

namespace FieldViewMobile.Droid.Utils
{
    /**
     * Abstraction over an encrypted password storage database.
     * Can potentially be used for general key storage if we need it to be.
     */
    class SecureStorageService : BaseSecureStorageService
    {
        private const string SECURE_STORAGE_KEY_PREFIX = "sync|";

        private static SecureStorageService instance;
        /// <summary>
        /// Created on first access and reused after that.
        /// </summary>
        public static BaseSecureStorageService Instance => instance ?? (instance = new SecureStorageService());

        public override void PopulatePasswordFromSecureStorage(SyncSettings syncSettings)
        {
            // Without both values no key can be built. Returning here also avoids the
            // NullReferenceException that GetSecureStorageKeyForSettings throws.
            if (string.IsNullOrEmpty(syncSettings.ServerAddress) || string.IsNullOrEmpty(syncSettings.DeviceName))
            {
                return;
            }

            var secureStorageKey = GetSecureStorageKeyForSettings(syncSettings);
            var passwordClearTextTask = SecureStorage.GetAsync(secureStorageKey);
            passwordClearTextTask.Wait();

            var passwordClearText = passwordClearTextTask.Result;
            // A missing or empty stored value leaves DevicePassword and SecureStorageKey as they
            // were.
            if (!string.IsNullOrEmpty(passwordClearText))
            {
                syncSettings.DevicePassword = passwordClearText;
                syncSettings.SecureStorageKey = secureStorageKey;
            }
        }

        public override void StorePasswordInSecureStorage(SyncSettings syncSettings)
        {
            if (string.IsNullOrEmpty(syncSettings.ServerAddress) || string.IsNullOrEmpty(syncSettings.DeviceName))
            {
                return;
            }

            var secureStorageKey = GetSecureStorageKeyForSettings(syncSettings);
            // If the server address or device name has changed since the last store, the recorded
            // key no longer matches. For example, "sync|srv|tab1" becomes "sync|srv|tab2". The old
            // entry is then removed so the password does not stay under the stale key.
            if (syncSettings.SecureStorageKey != null && !syncSettings.SecureStorageKey.Equals(secureStorageKey))
            {
                SecureStorage.Remove(syncSettings.SecureStorageKey);
            }
            SecureStorage.SetAsync(secureStorageKey, syncSettings.DevicePassword).Wait();
            // Recording the key lets later Store and Remove calls find this entry.
            syncSettings.SecureStorageKey = secureStorageKey;
        }

        public override void RemoveSecureStorageKey(SyncSettings syncSettings)
        {
            if (syncSettings.SecureStorageKey != null)
            {
                SecureStorage.Remove(syncSettings.SecureStorageKey);
            }
        }

        private string GetSecureStorageKeyForSettings(SyncSettings syncSettings)
        {
            // Public callers check these values before calling, so this throw only fires on a
            // direct call with missing values.
            if (string.IsNullOrEmpty(syncSettings.ServerAddress) || string.IsNullOrEmpty(syncSettings.DeviceName))
            {
                throw new NullReferenceException();
            }

            // I don't think the secure storage database needs to obfuscate the password DB keys, just encrypt the passwords/rows.
            // Lowercasing these is safe; we won't want to store the password at all if it's empty, and it's lowercased in ParseSyncSettings anyway.
            return SECURE_STORAGE_KEY_PREFIX + syncSettings.ServerAddress.ToLower() + "|" + syncSettings.DeviceName.ToLower();
        }

        private void MigrateProjectToSecureStorage(Java.IO.File branelorFolder)
        {
            // This will do the migration to secure storage
            try
            {
                var syncSettingsParser = new SyncSettingsParser(ProjectFolderUtil.Instance.GetSyncSettingsFilePath(branelorFolder));
                syncSettingsParser.Parse();
            }
            catch (Exception e)
            {
               // A failure in one project is reported and swallowed, so the remaining projects are
               // still processed.
               e.Report();
            }
        }

        public override void MigrateProjectsToSecureStorage()
        {
            var fileStore = Mvx.Resolve<IMvxFileStore>();
            // The query is lazy. The two filters below each run it again, re-checking the file
            // system.
            var projectsToMigrate = ProjectFolderUtil.Instance.GetProjectFolders()
                .Where(x =>
                {
                    var projectSettingsFile = ProjectFolderUtil.Instance.GetProjectSyncSettingsFile(x);
                    return projectSettingsFile.Exists();
                });

            // Order by databasa exists, and date modified descending
            var orderedProjects = projectsToMigrate.Where(x => ProjectFolderUtil.Instance.GetProjectDatabaseFile(x).Exists()).OrderByDescending(x =>
                    fileStore.GetLastWriteTimeUtc(ProjectFolderUtil.Instance.GetSyncSettingsFilePath(x)))
                .Concat(projectsToMigrate.Where(x => !ProjectFolderUtil.Instance.GetProjectDatabaseFile(x).Exists()).OrderByDescending(x =>
                    fileStore.GetLastWriteTimeUtc(ProjectFolderUtil.Instance.GetSyncSettingsFilePath(x))));

            // Projects with a database file come first, then those without one. Within each group,
            // the most recently written settings file comes first.
            foreach (var x in orderedProjects)
            {
                MigrateProjectToSecureStorage(x);
            }
        }
    }
}
