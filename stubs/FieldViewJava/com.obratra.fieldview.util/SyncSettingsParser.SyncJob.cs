// Stand-in for com.obratra.fieldview.util.SyncSettingsParser (the app's Java library), as far as the sync needs it
// until the connection settings job's stand-in of this class is merged (then this file goes): SyncSettings.xml holds
// one element per field of the SyncSettings object; the default file is the one the app's BaseFileStructure names.
using System.Runtime.CompilerServices;
using System.Xml.Linq;
using Java.Interop;

namespace FieldViewJava
{
    internal static class SyncSettingsParser
    {
        private const string Class = "com/obratra/fieldview/util/SyncSettingsParser";
        private const string SyncSettings = "com/obratra/fieldview/model/SyncSettings";

        [ModuleInitializer]
        internal static void Register()
        {
            JavaHost.Register(Class, "<init>.()V", (self, args) => self.Fields["path"] = DefaultPath());
            JavaHost.Register(Class, "<init>.(Ljava/lang/String;)V", (self, args) => self.Fields["path"] = args[0]);
            JavaHost.Register(Class, "getDefaultSyncSettingsFilePath.()Ljava/lang/String;", (self, args) => DefaultPath());
            JavaHost.Register(Class, "parse.()Lcom/obratra/fieldview/model/SyncSettings;", (self, args) => Parse((string)self.Fields["path"]));
            JavaHost.Register(Class, "saveSyncSettingsFile.(Lcom/obratra/fieldview/model/SyncSettings;)Z", (self, args) => Save((JavaObjectState)args[0], DefaultPath()));
            JavaHost.Register(Class, "saveSyncSettingsFile.(Lcom/obratra/fieldview/model/SyncSettings;Ljava/io/File;)Z",
                (self, args) => Save((JavaObjectState)args[0], ((Java.IO.File)JavaHost.ToManaged(args[1], typeof(Java.IO.File))).AbsolutePath));
        }

        private static string DefaultPath() =>
            Path.Combine(P2D2Sync.FileStructurePath("getSyncSettingsParentFolderPath"), P2D2Sync.FileStructurePath("getSyncSettingsFileName"));

        /// <summary>The settings in the file; none (an empty SyncSettings) when there is no file.</summary>
        internal static JavaObjectState Parse(string path)
        {
            var settings = JavaHost.New(SyncSettings);
            if (File.Exists(path))
                foreach (var e in XDocument.Load(path).Root.Elements())
                    settings.Fields[e.Name.LocalName] = e.Value;
            return settings;
        }

        private static bool Save(JavaObjectState settings, string path)
        {
            Directory.CreateDirectory(Path.GetDirectoryName(path));
            new XDocument(new XElement("SyncSettings", settings.Fields.Where(f => f.Value is string).Select(f => new XElement(f.Key, f.Value)))).Save(path);
            return true;
        }
    }
}
