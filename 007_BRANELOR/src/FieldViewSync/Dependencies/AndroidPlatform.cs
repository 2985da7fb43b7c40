using System.Threading;
using Android.App;
using FieldView.Data;
using FieldView.Sync;
using FieldViewSync.Client;
using FieldViewSync.Core.Enums;

namespace FieldViewSync.Dependencies
{
    /// <summary>The sync engine's view of the Android device.</summary>
    public class AndroidPlatform : IPlatform
    {
        public string UiAppVersion => Application.Context.PackageManager.GetPackageInfo(Application.Context.PackageName, 0).VersionName;

        public Platform GetPlatform()
        {
            return Platform.Android;
        }

        public string GetDeviceDatabaseConnectionString(string databaseFilePath)
        {
            return SqliteConnectionString.ConnectionStringFromFile(databaseFilePath);
        }

        public string GetDeviceTimeIncorrectMessage()
        {
            return "The date and time of this device differ from the server's by more than a day. Please set them in the device's Settings and sync again.";
        }

        public void Sleep(int milliseconds)
        {
            Thread.Sleep(milliseconds);
        }

        /// <summary>
        /// The server names a download's destination as a Windows Mobile path; on Android every
        /// download lands in the BRANELOR folder's download folder under its file name.
        /// </summary>
        public string TranslateWMPath(string path)
        {
            var fileName = path.Substring(path.LastIndexOfAny(new[] { '\\', '/' }) + 1);
            return System.IO.Path.Combine(DiContainer.Resolve<IFolderStructure>().GetDownloadFolder(), fileName);
        }

        public string GetFileTransferPlatformName()
        {
            return "Android";
        }
    }
}
