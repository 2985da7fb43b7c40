using System.Threading.Tasks;
using Microsoft.Maui.Storage;

namespace MigrationHelpers
{
    /// <summary>
    /// The secure store of the app's Xamarin generation, read once so that SecureStorageService can
    /// move each sync password into MAUI's SecureStorage. Xamarin.Essentials kept those values in the
    /// preferences named "&lt;package&gt;.xamarinessentials"; they are read and removed there.
    /// </summary>
    public static class LegacySecureStorage
    {
        private static string Alias => $"{Android.App.Application.Context.PackageName}.xamarinessentials";

        /// <summary>
        /// The value stored under the key, or null when there is none.
        /// </summary>
        public static Task<string> GetAsync(string key)
        {
            return Task.FromResult(Preferences.Default.Get<string>(key, null, Alias));
        }

        public static void Remove(string key)
        {
            Preferences.Default.Remove(key, Alias);
        }
    }
}
