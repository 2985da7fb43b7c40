// Stand-in for com.obratra.fieldview.util.SyncSettingsParser (the app's Java library): reads and writes a project's
// SyncSettings.xml, one element per field of the SyncSettings model:
//   <SyncSettings><ServerAddress>...</ServerAddress><DeviceName>...</DeviceName></SyncSettings>
// The device password is kept in the app's secure storage (BaseSecureStorageService from FVContainer), not in the
// file; a file that still holds a <DevicePassword> has it moved there when it is parsed.
using System.Runtime.CompilerServices;
using System.Xml.Linq;
using Java.Interop;

namespace FieldViewJava
{
    internal static class SyncSettingsParser
    {
        private const string Class = "com/obratra/fieldview/util/SyncSettingsParser";
        private const string SettingsClass = "com/obratra/fieldview/model/SyncSettings";
        private const string SecureStorage = "com/obratra/fieldview/util/BaseSecureStorageService";
        private static readonly (string Field, string Element)[] Elements =
            { ("serverAddress", "ServerAddress"), ("deviceName", "DeviceName"), ("compression", "Compression") };

        [ModuleInitializer]
        internal static void Register()
        {
            JavaHost.Register(Class, "<init>.()V", (self, args) => self.Fields["path"] = DefaultPath());
            JavaHost.Register(Class, "<init>.(Ljava/lang/String;)V", (self, args) => self.Fields["path"] = args[0]);
            JavaHost.Register(Class, "parse.()Lcom/obratra/fieldview/model/SyncSettings;", (self, args) => Parse((string)self.Fields["path"]));
            JavaHost.Register(Class, "saveSyncSettingsFile.(Lcom/obratra/fieldview/model/SyncSettings;)Z",
                (self, args) => Save((JavaObjectState)args[0], DefaultPath()));
        }

        internal static string DefaultPath() => P2D2.FileUtilsPath("getSyncSettingsFile");

        /// <summary>The settings in the file (none when there is no file), with the password from secure storage.</summary>
        internal static JavaObjectState Parse(string path)
        {
            var settings = JavaHost.New(SettingsClass);
            if (File.Exists(path))
            {
                var root = XDocument.Load(path).Root;
                foreach (var (field, element) in Elements)
                    settings.Fields[field] = (string)root.Element(element);
                var password = (string)root.Element("DevicePassword");
                if (!string.IsNullOrEmpty(password))
                {
                    settings.Fields["devicePassword"] = password;
                    Save(settings, path);
                    return settings;
                }
            }
            JavaHost.CallVirtual(P2D2.Resolve(SecureStorage), SecureStorage, "populatePasswordFromSecureStorage", "(Lcom/obratra/fieldview/model/SyncSettings;)V", settings);
            return settings;
        }

        /// <summary>Stores a password that is set in secure storage and writes the other fields to the file.</summary>
        private static bool Save(JavaObjectState settings, string path)
        {
            try
            {
                if (!string.IsNullOrEmpty(settings.Fields.GetValueOrDefault("devicePassword") as string))
                    JavaHost.CallVirtual(P2D2.Resolve(SecureStorage), SecureStorage, "storePasswordInSecureStorage", "(Lcom/obratra/fieldview/model/SyncSettings;)V", settings);
                Directory.CreateDirectory(Path.GetDirectoryName(Path.GetFullPath(path)));
                new XDocument(new XElement("SyncSettings", Elements
                    .Where(e => settings.Fields.GetValueOrDefault(e.Field) != null)
                    .Select(e => new XElement(e.Element, settings.Fields[e.Field])))).Save(path);
                return true;
            }
            catch (Exception e) when (e is IOException || e is UnauthorizedAccessException)
            {
                return false;
            }
        }
    }
}
