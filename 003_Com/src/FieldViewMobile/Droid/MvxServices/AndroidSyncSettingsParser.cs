/*
 * Reads sync settings for an optional folder and turns them into an IFieldViewSettings. Any
 * exception while parsing, a missing device name, or an empty sync server address gives a null
 * result instead.
 */
using Com.Obratra.Fieldview;
using Com.Obratra.Fieldview.Model;
using Com.Obratra.Fieldview.Util;
using FieldViewMobile.Shared.Services.Interfaces;
using FieldViewSync.Client;
using FieldViewSync.Client.Core.Interfaces;

namespace FieldViewMobile.Droid.MvxServices
{
    class AndroidSyncSettingsParser : ISyncSettingsParser
    {
        public System.Threading.Tasks.Task<IFieldViewSettings> GetFieldViewSettings(string branelorFolderPath = null)
        {
            IFieldViewSettings settings = null;
            try
            {
                SyncSettings ss = P2D2.ParseSyncSettings(branelorFolderPath);
                // A device name is required; settings without one are treated as absent.
                if (!string.IsNullOrEmpty(ss.DeviceName))
                {
                    settings = new PclSettings(ss.ServerAddress, ss.DeviceName, ss.DevicePassword);
                }
            }
            catch { } // We are safely ignoring any exceptions


            // Settings that parsed but have no server address are also reported as null.
            if (settings == null || string.IsNullOrEmpty(settings.SyncServer))
            {
                return System.Threading.Tasks.Task.FromResult<IFieldViewSettings>(null);
            }

            return System.Threading.Tasks.Task.FromResult(settings);
        }

    }
}
