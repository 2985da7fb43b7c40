// Stand-in for the FieldView mobile API server, which can't be had: a small working server on loopback for the
// calls of the app's two MobileApiClient generations (v1/v2), for the self-onboarding API that 010's generated
// client calls (/api/DeviceSelfOnboarding), and for the blob storage that the support uploads and file downloads
// go to (short-lived signed /files/ URLs that point back at this server). Its state lies under its root folder:
// state.json (devices, support codes, projects, records, documents, overnight grants, accepted access tokens)
// and the files it holds (media/, documents/, formtemplateblobs/, help/, support/<code>/).
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Net;
using System.Security.Cryptography;
using System.Text;
using System.Text.Json;
using System.Text.RegularExpressions;
using System.Threading.Tasks;

namespace MobileApiServer
{
    public sealed class Device
    {
        public int DeviceId { get; set; }
        public string Name { get; set; }
        public string Password { get; set; }
        /// <summary>The Android id of the handset that syncs this device's project, learnt from its overnight requests.</summary>
        public string UniqueId { get; set; }
        public bool UseWifiOnlyForOvernightSync { get; set; }
        /// <summary>The project a self-onboarding enrolled this device in.</summary>
        public int? ProjectId { get; set; }
    }

    public sealed class SupportCode
    {
        public string Code { get; set; }
        /// <summary>1 = file upload, 2 = impersonate.</summary>
        public int Type { get; set; }
        public string RequestorEmail { get; set; }
        public string RequestorName { get; set; }
        public string Token { get; set; }
        public List<string> Chunks { get; set; } = new List<string> ();
    }

    public sealed class Project
    {
        public int ProjectId { get; set; }
        public string ProjectName { get; set; }
        public string BusinessUnitName { get; set; }
        public int BusinessUnitOrganisationID { get; set; }
        public string EnterpriseName { get; set; }
        public int EnterpriseOrganisationID { get; set; }
        public bool IsEligible { get; set; }
    }

    public sealed class Document
    {
        public long DocumentId { get; set; }
        public string DocumentName { get; set; }
        public string DocumentType { get; set; }
        public string MimeType { get; set; }
        public long UserId { get; set; }
        public DateTimeOffset Date { get; set; }
        public string Notes { get; set; }
        public string ParentId { get; set; }
        public long ParentTypeId { get; set; }
    }

    public sealed class OvernightGrant
    {
        public string UniqueId { get; set; }
        public DateTime GrantedUtc { get; set; }
    }

    public sealed class ServerState
    {
        public List<Device> Devices { get; set; } = new List<Device> ();
        public List<SupportCode> SupportCodes { get; set; } = new List<SupportCode> ();
        public List<Project> Projects { get; set; } = new List<Project> ();
        /// <summary>The bearer tokens of signed-in users that the self-onboarding API accepts.</summary>
        public List<string> AccessTokens { get; set; } = new List<string> ();
        /// <summary>The records documents can be saved against: forms/{id}, forms/{id}/answers/{id}, tasks/{id}.</summary>
        public List<string> Records { get; set; } = new List<string> ();
        public List<Document> Documents { get; set; } = new List<Document> ();
        public List<OvernightGrant> OvernightGrants { get; set; } = new List<OvernightGrant> ();
        /// <summary>How many handsets may run their overnight sync at once, and for how long a granted sync holds its place.</summary>
        public int MaxConcurrentOvernightSyncs { get; set; } = 10;
        public int OvernightSyncMinutes { get; set; } = 30;
        /// <summary>The first letter of the device names that self-onboarding hands out: it names the device's sync server.</summary>
        public char DeviceLetter { get; set; } = 'l';
    }

    public sealed class MobileApiServerHost : IDisposable
    {
        static readonly JsonSerializerOptions Pascal = new JsonSerializerOptions { PropertyNameCaseInsensitive = true, WriteIndented = true };
        static readonly JsonSerializerOptions Camel = new JsonSerializerOptions { PropertyNamingPolicy = JsonNamingPolicy.CamelCase };
        static readonly Regex ChunkName = new Regex (@"^(.+)\.file\.(\d+)\.(\d+)$");

        readonly HttpListener listener = new HttpListener ();
        readonly byte[] signingKey = RandomNumberGenerator.GetBytes (32);
        /// <summary>The chunk each upload URL handed out is for, until its PUT arrives.</summary>
        readonly Dictionary<string, (SupportCode support, string chunk)> pendingChunks = new Dictionary<string, (SupportCode, string)> ();

        public string Root { get; }
        public string Address { get; }
        public ServerState State { get; }

        /// <summary>Serves on http://127.0.0.1:port, with its state under root.</summary>
        public MobileApiServerHost (string root, int port)
        {
            Root = Path.GetFullPath (root);
            Directory.CreateDirectory (Root);
            var stateFile = Path.Combine (Root, "state.json");
            State = File.Exists (stateFile) ? JsonSerializer.Deserialize<ServerState> (File.ReadAllText (stateFile), Pascal) : new ServerState ();
            Address = "http://127.0.0.1:" + port.ToString (CultureInfo.InvariantCulture);
            listener.Prefixes.Add (Address + "/");
            listener.Start ();
            Task.Run (Serve);
        }

        public static void Main (string[] args)
        {
            var root = args.Length > 0 ? args [0] : Path.Combine (Path.GetTempPath (), "MobileApiServer");
            var port = args.Length > 1 ? int.Parse (args [1], CultureInfo.InvariantCulture) : 8086;
            using (var server = new MobileApiServerHost (root, port)) {
                Console.WriteLine ("Mobile API at " + server.Address + ", state under " + server.Root);
                Console.ReadLine ();
            }
        }

        /// <summary>Writes the state to state.json (after a change made through State).</summary>
        public void Save ()
        {
            File.WriteAllText (Path.Combine (Root, "state.json"), JsonSerializer.Serialize (State, Pascal));
        }

        /// <summary>A file the server holds, by its path under the root (e.g. "media/42").</summary>
        public string FilePath (string relative) => Path.Combine (Root, relative.Replace ('/', Path.DirectorySeparatorChar));

        async Task Serve ()
        {
            while (listener.IsListening) {
                HttpListenerContext context;
                try {
                    context = await listener.GetContextAsync ();
                } catch (Exception) {
                    return;
                }
                try {
                    Handle (context.Request, context.Response);
                } catch (Exception e) {
                    context.Response.StatusCode = 500;
                    Write (context.Response, Encoding.UTF8.GetBytes (e.Message));
                }
                context.Response.Close ();
            }
        }

        void Handle (HttpListenerRequest request, HttpListenerResponse response)
        {
            var segments = request.Url.AbsolutePath.Trim ('/').Split ('/').Select (Uri.UnescapeDataString).ToArray ();
            var path = string.Join ("/", segments);
            var method = request.HttpMethod;
            object reply = null;
            int status = 200;
            bool camel = false;

            if (segments [0] == "files")
                status = Files (request, response, string.Join ("/", segments.Skip (1)));
            else if (segments [0] == "api") {
                // The self-onboarding API: a signed-in user's bearer token.
                camel = true;
                var auth = request.Headers ["Authorization"];
                if (auth == null || !auth.StartsWith ("Bearer ", StringComparison.Ordinal) || !State.AccessTokens.Contains (auth.Substring (7)))
                    status = 401;
                else if (method == "GET" && path.Equals ("api/DeviceSelfOnboarding/GetProjects", StringComparison.OrdinalIgnoreCase))
                    reply = State.Projects;
                else if (method == "POST" && segments.Length == 4 && path.StartsWith ("api/DeviceSelfOnboarding/ProvisionProjectForDevice/", StringComparison.OrdinalIgnoreCase))
                    status = Provision (int.Parse (segments [3], CultureInfo.InvariantCulture), out reply);
                else
                    status = 404;
            } else if (path.Equals ("v1/help/url", StringComparison.OrdinalIgnoreCase))
                status = FileUrl ("help/index.html", out reply);
            else if (path.Equals ("v1/DeviceSupportCode/GenerateToken", StringComparison.OrdinalIgnoreCase) && method == "POST")
                reply = GenerateToken (JsonSerializer.Deserialize<string> (Body (request)));
            else if (path.StartsWith ("v2/DeviceSupportUploads/", StringComparison.OrdinalIgnoreCase)) {
                // The support calls: Basic support code and token.
                var support = Credentials (request, out var code, out var token) ? State.SupportCodes.FirstOrDefault (s => s.Code == code && s.Token != null && s.Token == token) : null;
                switch (segments [2].ToLowerInvariant ()) {
                case "validatetoken": reply = new { Valid = support != null }; break;
                case "listchunks" when support != null: reply = support.Chunks; break;
                case "chunkuploadurl" when support != null && method == "POST":
                    var chunk = JsonSerializer.Deserialize<string> (Body (request));
                    var target = "support/" + support.Code + "/chunks/" + chunk.TrimStart ('/');
                    pendingChunks [target] = (support, chunk);
                    Write (response, Encoding.UTF8.GetBytes (SignedUrl (target, "w")));
                    return;
                default: status = support == null ? 401 : 404; break;
                }
            } else {
                // The device calls: Basic device name and password.
                var device = Credentials (request, out var name, out var password) ? State.Devices.FirstOrDefault (d => d.Name == name && d.Password == password) : null;
                if (device == null)
                    status = 401;
                else if (segments.Length == 4 && segments [1].Equals ("OvernightSync", StringComparison.OrdinalIgnoreCase))
                    reply = Overnight (device, segments [3]);
                else if (segments.Length == 4 && segments [3] == "url" && (segments [1] == "media" || segments [1] == "documents"))
                    status = FileUrl (segments [1] + "/" + segments [2], out reply);
                else if (segments.Length == 4 && path.StartsWith ("v1/formtemplateblob/blob/", StringComparison.OrdinalIgnoreCase))
                    status = Files (request, response, "formtemplateblobs/" + segments [3], signed: false);
                else if (segments.Last () == "documents" && method == "POST")
                    status = SaveDocument (request, string.Join ("/", segments.Skip (1).SkipLast (1)), out reply);
                else
                    status = State.Records.Contains (string.Join ("/", segments.Skip (1))) ? 200 : 404;
            }

            if (status < 0)
                return;
            response.StatusCode = status;
            if (reply != null) {
                response.ContentType = "application/json";
                Write (response, JsonSerializer.SerializeToUtf8Bytes (reply, camel ? Camel : Pascal));
            }
        }

        // ---- overnight sync ----

        /// <summary>
        /// A handset syncs overnight once a day, and only so many at a time: NotToday when it was granted today,
        /// TryAfter (UTC) when every place is taken until the first one frees, else SyncNow with the devices
        /// (projects) that sync on that handset.
        /// </summary>
        object Overnight (Device device, string uniqueId)
        {
            device.UniqueId = uniqueId;
            var now = DateTime.UtcNow;
            var hold = TimeSpan.FromMinutes (State.OvernightSyncMinutes);
            if (State.OvernightGrants.Any (g => g.UniqueId == uniqueId && g.GrantedUtc.Date == now.Date)) {
                Save ();
                return new { Response = "NotToday" };
            }
            var active = State.OvernightGrants.Where (g => g.GrantedUtc + hold > now).ToList ();
            if (active.Count >= State.MaxConcurrentOvernightSyncs) {
                Save ();
                return new { Response = "TryAfter", Extra = (active.Min (g => g.GrantedUtc) + hold).ToString ("o", CultureInfo.InvariantCulture) };
            }
            State.OvernightGrants.Add (new OvernightGrant { UniqueId = uniqueId, GrantedUtc = now });
            Save ();
            return new {
                Response = "SyncNow",
                DeviceSettings = State.Devices.Where (d => d.UniqueId == uniqueId)
                    .Select (d => new { d.DeviceId, d.UseWifiOnlyForOvernightSync }).ToArray (),
            };
        }

        // ---- support codes ----

        object GenerateToken (string code)
        {
            var support = State.SupportCodes.FirstOrDefault (s => s.Code == code);
            if (support == null)
                return new { Valid = false };
            support.Token = Convert.ToHexString (RandomNumberGenerator.GetBytes (16));
            Save ();
            return new { Valid = true, support.Type, support.Token, support.RequestorEmail, support.RequestorName };
        }

        /// <summary>Records a support chunk; when a file's chunks are all there, joins them into support/&lt;code&gt;/files/.</summary>
        void ChunkStored (string relative)
        {
            if (!pendingChunks.Remove (relative, out var pending))
                return;
            var (support, chunk) = pending;
            if (!support.Chunks.Contains (chunk))
                support.Chunks.Add (chunk);
            Save ();
            var match = ChunkName.Match (chunk.TrimStart ('/'));
            if (!match.Success)
                return;
            var count = int.Parse (match.Groups [3].Value, CultureInfo.InvariantCulture);
            var pieces = Enumerable.Range (1, count).Select (n => FilePath ($"support/{support.Code}/chunks/{match.Groups [1].Value}.file.{n}.{count}")).ToList ();
            if (!pieces.All (File.Exists))
                return;
            var whole = FilePath ($"support/{support.Code}/files/{match.Groups [1].Value}");
            Directory.CreateDirectory (Path.GetDirectoryName (whole));
            using (var output = File.Create (whole))
                foreach (var piece in pieces)
                    using (var input = File.OpenRead (piece))
                        input.CopyTo (output);
        }

        // ---- self-onboarding ----

        /// <summary>Enrolls a new device in an eligible project: its name (the server's letter and a number) and password.</summary>
        int Provision (int projectId, out object reply)
        {
            reply = null;
            var project = State.Projects.FirstOrDefault (p => p.ProjectId == projectId);
            if (project == null)
                return 404;
            if (!project.IsEligible)
                return 403;
            var id = State.Devices.Count == 0 ? 1 : State.Devices.Max (d => d.DeviceId) + 1;
            var device = new Device {
                DeviceId = id,
                Name = State.DeviceLetter + id.ToString ("D6", CultureInfo.InvariantCulture),
                Password = Convert.ToHexString (RandomNumberGenerator.GetBytes (8)),
                ProjectId = projectId,
            };
            State.Devices.Add (device);
            Save ();
            reply = new { device.Name, device.Password };
            return 200;
        }

        // ---- documents ----

        int SaveDocument (HttpListenerRequest request, string recordPath, out object reply)
        {
            reply = null;
            if (!State.Records.Contains (recordPath))
                return 404;
            var record = recordPath.Split ('/');
            var name = request.QueryString ["documentName"];
            var document = new Document {
                DocumentId = State.Documents.Count == 0 ? 1 : State.Documents.Max (d => d.DocumentId) + 1,
                DocumentName = name,
                DocumentType = Path.GetExtension (name).TrimStart ('.').ToLowerInvariant (),
                MimeType = request.ContentType,
                UserId = long.Parse (request.QueryString ["userId"], CultureInfo.InvariantCulture),
                Date = DateTimeOffset.UtcNow,
                Notes = "",
                ParentId = record.Last (),
                ParentTypeId = record.Length == 4 ? 3 : record [0] == "forms" ? 2 : 1,
            };
            var file = FilePath ("documents/" + document.DocumentId.ToString (CultureInfo.InvariantCulture));
            Directory.CreateDirectory (Path.GetDirectoryName (file));
            using (var output = File.Create (file))
                request.InputStream.CopyTo (output);
            State.Documents.Add (document);
            Save ();
            reply = document;
            return 200;
        }

        // ---- files: short-lived signed URLs back to this server ----

        int FileUrl (string relative, out object reply)
        {
            reply = File.Exists (FilePath (relative)) ? new { Url = SignedUrl (relative, "r") } : null;
            return reply == null ? 404 : 200;
        }

        string SignedUrl (string relative, string permission)
        {
            var expiry = DateTimeOffset.UtcNow.AddMinutes (15).ToUnixTimeSeconds ().ToString (CultureInfo.InvariantCulture);
            return Address + "/files/" + string.Join ("/", relative.Split ('/').Select (Uri.EscapeDataString)) +
                "?se=" + expiry + "&sp=" + permission + "&sig=" + Uri.EscapeDataString (Sign (relative, expiry, permission));
        }

        string Sign (string relative, string expiry, string permission) =>
            Convert.ToBase64String (HMACSHA256.HashData (signingKey, Encoding.UTF8.GetBytes (relative + "\n" + expiry + "\n" + permission)));

        /// <summary>GET reads (and answers, giving -1) and PUT (a block blob) writes the file a signed URL names.</summary>
        int Files (HttpListenerRequest request, HttpListenerResponse response, string relative, bool signed = true)
        {
            var file = FilePath (relative);
            if (!file.StartsWith (Root + Path.DirectorySeparatorChar, StringComparison.Ordinal))
                return 400;
            if (signed) {
                var expiry = request.QueryString ["se"];
                var permission = request.HttpMethod == "PUT" ? "w" : "r";
                // Unlike an Azure Storage SAS, whose signature covers more fields and needs sv and
                // sr as well, this signature covers only the path, the expiry and the permission,
                // under a key made new for each server instance. An Azure-issued SAS is therefore
                // refused here, and so is any URL issued before a restart. The sp value must match
                // exactly: "r" for a GET and "w" for a PUT. Azure also accepts combined
                // permissions such as sp=rw, which get 403 here.
                if (expiry == null || request.QueryString ["sp"] != permission || request.QueryString ["sig"] != Sign (relative, expiry, permission)
                    || DateTimeOffset.FromUnixTimeSeconds (long.Parse (expiry, CultureInfo.InvariantCulture)) < DateTimeOffset.UtcNow)
                    return 403;
            }
            if (request.HttpMethod == "PUT") {
                // Only single-request Put Blob uploads are taken: the whole body is written as the
                // file in one go. Azure's staged uploads work differently. Put Block (comp=block)
                // sends no x-ms-blob-type header, so it gets 400 here where Azure would stage the
                // block, and Put Block List is never assembled.
                if (request.Headers ["x-ms-blob-type"] != "BlockBlob")
                    return 400;
                Directory.CreateDirectory (Path.GetDirectoryName (file));
                using (var output = File.Create (file))
                    request.InputStream.CopyTo (output);
                if (relative.StartsWith ("support/", StringComparison.Ordinal))
                    ChunkStored (relative);
                return 201;
            }
            if (!File.Exists (file))
                return 404;
            // Every GET answers with the whole file as application/octet-stream. A Range header is
            // ignored, where Azure would answer 206 with just the range. The content type given at
            // upload is not kept, where Azure returns the stored Content-Type.
            response.ContentType = "application/octet-stream";
            Write (response, File.ReadAllBytes (file));
            return -1;
        }

        // ---- plumbing ----

        static bool Credentials (HttpListenerRequest request, out string user, out string password)
        {
            user = password = null;
            var auth = request.Headers ["Authorization"];
            if (auth == null || !auth.StartsWith ("Basic ", StringComparison.Ordinal))
                return false;
            var pair = Encoding.UTF8.GetString (Convert.FromBase64String (auth.Substring (6)));
            var colon = pair.IndexOf (':');
            if (colon < 0)
                return false;
            user = pair.Substring (0, colon);
            password = pair.Substring (colon + 1);
            return true;
        }

        static string Body (HttpListenerRequest request)
        {
            using (var reader = new StreamReader (request.InputStream, Encoding.UTF8))
                return reader.ReadToEnd ();
        }

        static void Write (HttpListenerResponse response, byte[] bytes)
        {
            response.ContentLength64 = bytes.Length;
            response.OutputStream.Write (bytes, 0, bytes.Length);
        }

        public void Dispose ()
        {
            listener.Stop ();
            listener.Close ();
        }
    }
}
