/*
 * Contract for asynchronously producing the sync settings, optionally from the given
 * branelorFolderPath.
 */
using System.Threading.Tasks;

namespace FieldViewSync.Client.Core.Interfaces;

public interface ISyncSettingsParser
{
    Task<IFieldViewSettings> GetFieldViewSettings(string branelorFolderPath = null);
}
