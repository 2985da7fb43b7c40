/*
 * Read-only sync connection settings, holding the device credentials, protocol, compression flag
 * and server, plus a text form for logging.
 */
namespace FieldViewSync.Client;

public interface IFieldViewSettings
{
    string DeviceName { get; }
    string DevicePassword { get; }
    string Protocol { get; }
    bool EnableCompression { get; }
    string SyncServer { get; }

    string GetLogString();
}
