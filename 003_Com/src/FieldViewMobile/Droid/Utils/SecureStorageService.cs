using Android.Runtime;
using Com.Obratra.Fieldview.Model;
using Com.Obratra.Fieldview.Util;
using Com.Obratra.Fieldview.Util.File;
using System;
using System.Linq;
using Microsoft.Maui.Storage;

namespace FieldViewMobile.Droid.Utils
{
    /// <summary>
    /// Sync passwords are kept in MAUI SecureStorage under a key built from the server address and
    /// the device name.
    /// </summary>
    internal class SecureStorageService : BaseSecureStorageService
    {
        private static SecureStorageService instance;

        private const String SECURE_STORAGE_KEY_PREFIX = "sync|";

        public static BaseSecureStorageService Instance
        {
            get
            {
                if (instance == null)
                {
                    instance = new SecureStorageService();
                }
                return instance;
            }
        }

        /// <summary>
        /// Does nothing when the server or device name is empty. The async storage calls are
        /// blocked on. SecureStorageKey is set only when a password is found.
        /// </summary>
        public override void PopulatePasswordFromSecureStorage(SyncSettings syncSettings)
        {
            if (string.IsNullOrEmpty(syncSettings.ServerAddress) || string.IsNullOrEmpty(syncSettings.DeviceName))
            {
                return;
            }

            string secureStorageKey = GetSecureStorageKeyForSettings(syncSettings);
            var storeTask = SecureStorage.GetAsync(secureStorageKey);
            storeTask.Wait();
            string storedPassword = storeTask.Result;

            // A password found only in the legacy store is copied over and then removed from it,
            // so each key migrates once.
            if (string.IsNullOrEmpty(storedPassword))
            {
                // Check for a password in the obsolete keystore and migrate if found.
                var task = MigrationHelpers.LegacySecureStorage.GetAsync(secureStorageKey);
                task.Wait();
                storedPassword = task.Result;
                if (!string.IsNullOrEmpty(storedPassword))
                {
                    // Migrate it
                    SecureStorage.SetAsync(secureStorageKey, storedPassword).Wait();

                    // Remove it from the obsolete keystore
                    MigrationHelpers.LegacySecureStorage.Remove(secureStorageKey);
                }
            }

            if (!string.IsNullOrEmpty(storedPassword))
            {
                syncSettings.DevicePassword = storedPassword;
                syncSettings.SecureStorageKey = secureStorageKey;
            }
        }

        public override void StorePasswordInSecureStorage(SyncSettings syncSettings)
        {
            if (string.IsNullOrEmpty(syncSettings.ServerAddress) || string.IsNullOrEmpty(syncSettings.DeviceName))
            {
                return;
            }

            // The key changes when the server or device name changes. The old entry is then
            // removed so the password is not kept twice.
            string secureStorageKey = GetSecureStorageKeyForSettings(syncSettings);

            // Remove the old from the KeyStore if the new key is different
            if (syncSettings.SecureStorageKey != null && !syncSettings.SecureStorageKey.Equals(secureStorageKey))
            {
                SecureStorage.Remove(syncSettings.SecureStorageKey);
            }

            // Store the new password
            SecureStorage.SetAsync(secureStorageKey, syncSettings.DevicePassword).Wait();

            // Save the key to the syncSettings
            syncSettings.SecureStorageKey = secureStorageKey;
        }

        public override void RemoveSecureStorageKey(SyncSettings syncSettings)
        {
            if (syncSettings.SecureStorageKey != null)
            {
                SecureStorage.Remove(syncSettings.SecureStorageKey);
            }
        }

        /// <summary>
        /// Lowercased so that case-only differences map to one entry. For example, server "SrvA"
        /// and device "Tab1" give "sync|srva|tab1". Throws on empty fields, and the public callers
        /// check for these first.
        /// </summary>
        private string GetSecureStorageKeyForSettings(SyncSettings syncSettings)
        {
            if (string.IsNullOrEmpty(syncSettings.ServerAddress) || string.IsNullOrEmpty(syncSettings.DeviceName))
            {
                throw new NullReferenceException();
            }

            return SECURE_STORAGE_KEY_PREFIX + syncSettings.ServerAddress.ToLower() + "|" + syncSettings.DeviceName.ToLower();
        }

        /// <summary>
        /// A failure is reported to telemetry and does not stop the remaining folders.
        /// </summary>
        private void MigrateProjectToSecureStorage(Java.IO.File branelorFolder)
        {
            try
            {
                new SyncSettingsParser(ProjectFolderUtil.Instance.GetSyncSettingsFilePath(branelorFolder)).Parse();
            }
            catch (Exception ex)
            {
                TelemetryWrapper.Report(ex);
            }
        }

        public override void MigrateProjectsToSecureStorage()
        {
            // Folders without a sync settings file are skipped. The queries are lazy, so file
            // checks and write times are read when the loops run.
            var projectFolders = ProjectFolderUtil.Instance.GetProjectFolders().Where(x => ProjectFolderUtil.Instance.GetProjectSyncSettingsFile(x).Exists());

            var projectWithDBFolders = projectFolders.Where(x => ProjectFolderUtil.Instance.GetProjectDatabaseFile(x).Exists()).OrderByDescending(x => System.IO.File.GetLastWriteTimeUtc(ProjectFolderUtil.Instance.GetSyncSettingsFilePath(x)));
            var projectWithoutDBFolders = projectFolders.Where(x => !ProjectFolderUtil.Instance.GetProjectDatabaseFile(x).Exists()).OrderByDescending(x => System.IO.File.GetLastWriteTimeUtc(ProjectFolderUtil.Instance.GetSyncSettingsFilePath(x)));

            // Update the projects with db first. They need to be done in order they where last modified AND they need to be done before another project is switched to.
            // Otherwise it will not have been updated and you can get two projects trying to use the same password.
            foreach (var folder in projectWithDBFolders)
            {
                MigrateProjectToSecureStorage(folder);
            }

            // The projects withtout db should be able to be updated in any order since they are not tied to a database.
            foreach (var folder in projectWithoutDBFolders)
            {
                MigrateProjectToSecureStorage(folder);
            }
        }
    }
}
