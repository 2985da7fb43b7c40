// Stand-in for com.obratra.fieldview.util.SyncSettingsParser and P2D2.parseSyncSettings (the app's Java library), as
// far as the mobile API's jobs need them: a device's SyncSettings.xml (server address, device name and password) in
// its BRANELOR folder's Database folder, read into a SyncSettings and written from one.
using System.IO;
using System.Runtime.CompilerServices;
using System.Xml.Linq;
using Java.Interop;

namespace FieldViewJava
{
    internal static class SyncSettingsParserMobileApi
    {
        private const string Class = "com/obratra/fieldview/util/SyncSettingsParser";
        private static readonly string[] Fields = { "serverAddress", "deviceName", "devicePassword" };

        [ModuleInitializer]
        internal static void Register()
        {
            JavaHost.Register(Class, "<init>.(Ljava/lang/String;)V", (self, args) => self.Fields["path"] = args[0]);
            JavaHost.Register(Class, "parse.()Lcom/obratra/fieldview/model/SyncSettings;",
                (self, args) => Parse(self.Fields.TryGetValue("path", out var path) ? (string)path : DefaultPath()));
            JavaHost.Register(Class, "saveSyncSettingsFile.(Lcom/obratra/fieldview/model/SyncSettings;)Z", (self, args) =>
            {
                var settings = (JavaObjectState)args[0];
                var path = DefaultPath();
                Directory.CreateDirectory(Path.GetDirectoryName(path));
                var root = new XElement("SyncSettings");
                foreach (var field in Fields)
                    root.Add(new XElement(field, settings.Fields.TryGetValue(field, out var value) ? value : null));
                root.Save(path);
                return true;
            });
            JavaHost.Register("com/obratra/fieldview/P2D2", "parseSyncSettings.(Ljava/lang/String;)Lcom/obratra/fieldview/model/SyncSettings;",
                (self, args) => Parse(args[0] == null ? DefaultPath() : (string)args[0] + "/Database/SyncSettings.xml"));
        }

        private static string DefaultPath()
        {
            return Path.Combine(Path.GetDirectoryName(DatabaseUtilMobileApi.DatabasePath()), "SyncSettings.xml");
        }

        /// <summary>The settings in the file; empty settings when there is none.</summary>
        private static JavaObjectState Parse(string path)
        {
            var settings = JavaHost.New("com/obratra/fieldview/model/SyncSettings");
            if (File.Exists(path))
                foreach (var element in XDocument.Load(path).Root.Elements())
                    settings.Fields[element.Name.LocalName] = element.Value;
            return settings;
        }
    }
}
