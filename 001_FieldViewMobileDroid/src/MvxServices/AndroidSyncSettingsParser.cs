/*
 * Reads sync settings through p2d2.ParseSyncSettings and wraps them in PclSettings. Any exception,
 * an empty device name, or an empty sync server yields an already-completed task with a null
 * result.
 */
using System.Threading.Tasks;
using FieldViewSync.Client;
using FieldViewSync.Client.Core.Interfaces;
using p2d2 = Com.Obratra.Fieldview.P2D2;

namespace FieldViewMobile.Droid.MvxServices
{
    internal class AndroidSyncSettingsParser : ISyncSettingsParser
    {
        public Task<IFieldViewSettings> GetFieldViewSettings(string branelorFolderPath = null)
        {
            IFieldViewSettings fieldViewSettings = null;
            try
            {
                var settings = p2d2.ParseSyncSettings(branelorFolderPath);
                if (!string.IsNullOrEmpty(settings.DeviceName))
                {
                    fieldViewSettings = new PclSettings(settings.ServerAddress, settings.DeviceName, settings.DevicePassword);
                }
            }
            catch {}

            if (fieldViewSettings == null || string.IsNullOrEmpty(fieldViewSettings.SyncServer))
            {
                return Task.FromResult<IFieldViewSettings>(null);
            }

            return Task.FromResult(fieldViewSettings);
        }
    }
}
