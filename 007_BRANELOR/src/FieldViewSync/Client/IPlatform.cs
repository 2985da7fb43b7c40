using FieldViewSync.Core.Enums;

namespace FieldViewSync.Client
{
    /// <summary>What the sync engine asks of the device it runs on.</summary>
    public interface IPlatform
    {
        string UiAppVersion { get; }

        Platform GetPlatform();

        string GetDeviceDatabaseConnectionString(string databaseFilePath);

        string GetDeviceTimeIncorrectMessage();

        void Sleep(int milliseconds);

        /// <summary>Maps a destination path of the server's download list to a local path.</summary>
        string TranslateWMPath(string path);

        /// <summary>The Platform header of the file transfer requests.</summary>
        string GetFileTransferPlatformName();
    }
}
