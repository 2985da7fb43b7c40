// Stand-in for the FieldView sync server (Obretia.Sync), which can't be had: a small working server
// on loopback for the device's sync engine. It answers the RPC commands under /Obretia.Sync/api/sync/
// and the file transfers of /Obretia.Sync/Transfer.p1s, keeps each device's uploads and downloads in
// folders under its root, and drives a session through the sync states: after the device's upload
// it builds the download delta from the uploaded changes (tbl_SNU_* rows become tbl_SND_* updates).
// It builds no reference database (a session that asks for one goes to Error), so a device needs a database of its
// own before it syncs.
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.IO.Compression;
using System.Linq;
using System.Net;
using System.Security.Cryptography;
using System.Text;
using System.Text.Json;
using System.Threading.Tasks;
using Microsoft.Data.Sqlite;

namespace SyncServer
{
    public sealed class SyncServerHost : IDisposable
    {
        // The state numbers of the device's Definitions.SyncState that the server works through.
        const int MergingChangesOnServer = 9, UpgradeDB = 10;
        const int CreatingDeltaDB = 15, DownloadDelta = 16, PackageDrawings = 19, DownloadDrawings = 20, Error = 21;
        const int MergingDeviceLogs = 23, ClosingSession = 24;

        readonly HttpListener listener = new HttpListener ();
        readonly ConcurrentDictionary<string, int> sessionStates = new ConcurrentDictionary<string, int> ();
        readonly string root;

        public string Address { get; }

        public SyncServerHost (string root, int port)
        {
            this.root = root;
            Address = "http://127.0.0.1:" + port.ToString (CultureInfo.InvariantCulture);
            listener.Prefixes.Add (Address + "/");
            listener.Start ();
            Task.Run (Serve);
        }

        public static void Main (string[] args)
        {
            var root = args.Length > 0 ? args [0] : Path.Combine (Path.GetTempPath (), "SyncServer");
            var port = args.Length > 1 ? int.Parse (args [1], CultureInfo.InvariantCulture) : 8085;
            using (var server = new SyncServerHost (root, port)) {
                Console.WriteLine ("Sync server at " + server.Address + ", files under " + root);
                Console.ReadLine ();
            }
        }

        /// <summary>A device's folder: inbox holds its uploads, outbox what it downloads.</summary>
        public string DeviceFolder (string device, string box)
        {
            var path = Path.Combine (root, device, box);
            Directory.CreateDirectory (path);
            return path;
        }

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
            var path = request.Url.AbsolutePath;
            if (path.EndsWith ("/Transfer.p1s", StringComparison.OrdinalIgnoreCase)) {
                Transfer (request, response);
                return;
            }
            var command = path.Substring (path.LastIndexOf ('/') + 1).ToLowerInvariant ();
            var body = new StreamReader (request.InputStream).ReadToEnd ();
            var query = request.QueryString;
            object reply;
            switch (command) {
            case "getversion": reply = "2.31.0.0"; break;
            case "gettimeutc": reply = DateTime.UtcNow; break;
            case "startsyncsessionv3": reply = StartSession (JsonDocument.Parse (body).RootElement); break;
            case "getdataadjustlist": reply = new { items = Array.Empty<object> (), serverUtc = DateTime.UtcNow }; break;
            case "confirmdataadjust": reply = true; break;
            case "getdevicedatarecovery": reply = null; break;
            case "setdevicedatarecoverycomplete": reply = true; break;
            case "getkillswitch": reply = new { KillSwtichPlatform = new { Name = "Android", MinVersion = "0.0", Components = Array.Empty<object> () }, Cached = false, ServerTimestampUtc = DateTime.UtcNow }; break;
            case "changestate": reply = ChangeState (JsonDocument.Parse (body).RootElement); break;
            case "checksyncprogress": reply = new { SyncStateId = sessionStates.GetValueOrDefault (query ["SessionID"], Error), Progress = "", PercentA = 100, PercentB = 0 }; break;
            case "removedownloadfiles": reply = RemoveDownloadFiles (JsonDocument.Parse (body).RootElement); break;
            case "completesyncsession": reply = CompleteSession (JsonDocument.Parse (body).RootElement); break;
            default:
                response.StatusCode = 404;
                return;
            }
            response.ContentType = "application/json";
            Write (response, JsonSerializer.SerializeToUtf8Bytes (reply));
        }

        object StartSession (JsonElement start)
        {
            var session = start.GetProperty ("SessionId").GetString ();
            sessionStates [session] = 0;
            return new {
                Success = true,
                SyncParameters = start.GetProperty ("Parameters").GetString (),
                Message = "Session " + session,
                SessionSecret = Guid.NewGuid ().ToString ("N"),
            };
        }

        /// <summary>Does the server's part of a state and records the state the device goes to next; a state whose part
        /// the server can't do (such as preparing a reference database) leads to Error.</summary>
        bool ChangeState (JsonElement change)
        {
            var session = change.GetProperty ("SessionId").GetString ();
            var device = session.Substring (0, session.IndexOf ('$'));
            int next;
            switch (change.GetProperty ("SyncStateId").GetInt32 ()) {
            case MergingChangesOnServer: next = UpgradeDB; break;
            case CreatingDeltaDB:
                BuildDownloadDelta (device, session);
                next = DownloadDelta;
                break;
            case PackageDrawings: next = DownloadDrawings; break;
            case MergingDeviceLogs: next = ClosingSession; break;
            default: next = Error; break;
            }
            sessionStates [session] = next;
            return true;
        }

        /// <summary>
        /// The session's download delta: each uploaded table's rows as updates the device merges
        /// back, which marks them as the server's.
        /// </summary>
        void BuildDownloadDelta (string device, string session)
        {
            var delta = Path.Combine (DeviceFolder (device, "outbox"), session + ".down.full.sdf");
            using (var output = Open (delta)) {
                foreach (var upload in Directory.GetFiles (DeviceFolder (device, "inbox"), session + ".delta.sdf*")) {
                    Execute (output, "ATTACH DATABASE @file AS upload", ("@file", upload));
                    var tables = Query (output, "SELECT name FROM upload.sqlite_master WHERE type = 'table' AND name LIKE 'tbl_SNU_%'");
                    foreach (var table in tables) {
                        var download = "tbl_SND_" + table.Substring (8);
                        Execute (output, $"CREATE TABLE IF NOT EXISTS [{download}] AS SELECT 'U' AS SyncAction, * FROM upload.[{table}] WHERE 0");
                        Execute (output, $"INSERT INTO [{download}] SELECT 'U', * FROM upload.[{table}]");
                    }
                    Execute (output, "DETACH DATABASE upload");
                }
            }
        }

        bool RemoveDownloadFiles (JsonElement remove)
        {
            var session = remove.GetProperty ("SessionId").GetString ();
            var outbox = DeviceFolder (session.Substring (0, session.IndexOf ('$')), "outbox");
            foreach (var name in remove.GetProperty ("FilePaths").EnumerateArray ()) {
                var file = Path.Combine (outbox, Path.GetFileName (name.GetString ()));
                if (File.Exists (file))
                    File.Delete (file);
            }
            return true;
        }

        int CompleteSession (JsonElement complete)
        {
            sessionStates.TryRemove (complete.GetProperty ("SessionId").GetString (), out _);
            return complete.GetProperty ("DeviceLogLevel").GetInt32 ();
        }

        // ---- Transfer.p1s: the Action header picks the operation ----

        void Transfer (HttpListenerRequest request, HttpListenerResponse response)
        {
            var device = request.Headers ["Device"];
            switch (request.Headers ["Action"]) {
            case "GetDownloadList":
                var records = Directory.GetFiles (DeviceFolder (device, "outbox")).Select (file => "|" + Path.GetFileName (file) + "|" + Path.GetFileName (file) + "|" +
                        File.GetLastWriteTimeUtc (file).ToString ("u", CultureInfo.InvariantCulture)).ToArray ();
                Write (response, Encoding.UTF8.GetBytes (string.Join ("\n", records)));
                break;
            case "DownloadData":
                var source = Path.Combine (DeviceFolder (device, "outbox"), Path.GetFileName (request.Headers ["FileName"].Split ('|').Last ()));
                var bytes = File.ReadAllBytes (source).Skip (int.Parse (request.Headers ["Position"], CultureInfo.InvariantCulture)).ToArray ();
                response.Headers ["FileSize"] = new FileInfo (source).Length.ToString (CultureInfo.InvariantCulture);
                response.Headers ["TransferStatus"] = "OK";
                response.Headers ["Md5"] = Convert.ToHexString (MD5.HashData (bytes)).ToLowerInvariant ();
                var compress = request.Headers ["Compresion"] == "1";
                response.Headers ["Compresion"] = compress ? "1" : "0";
                Write (response, compress ? Gzip (bytes) : bytes);
                break;
            case "RequestUpload":
            case "UploadData":
                var partial = Path.Combine (DeviceFolder (device, "inbox"), Path.GetFileName (request.Headers ["FileName"]) + ".part");
                var target = partial.Substring (0, partial.Length - ".part".Length);
                var size = long.Parse (request.Headers ["FileSize"], CultureInfo.InvariantCulture);
                if (request.Headers ["Action"] == "UploadData") {
                    using (var stream = new FileStream (partial, FileMode.OpenOrCreate)) {
                        stream.Position = long.Parse (request.Headers ["Position"], CultureInfo.InvariantCulture);
                        request.InputStream.CopyTo (stream);
                    }
                }
                var received = File.Exists (partial) ? new FileInfo (partial).Length : 0;
                if (received >= size) {
                    File.Move (partial, target, true);
                    response.Headers ["TransferStatus"] = "Complete";
                } else {
                    response.Headers ["TransferStatus"] = "Continue";
                    response.Headers ["Position"] = received.ToString (CultureInfo.InvariantCulture);
                }
                break;
            default:
                response.StatusCode = 400;
                break;
            }
        }

        static byte[] Gzip (byte[] bytes)
        {
            using (var output = new MemoryStream ()) {
                using (var gzip = new GZipStream (output, CompressionLevel.Fastest))
                    gzip.Write (bytes, 0, bytes.Length);
                return output.ToArray ();
            }
        }

        static void Write (HttpListenerResponse response, byte[] bytes)
        {
            response.ContentLength64 = bytes.Length;
            response.OutputStream.Write (bytes, 0, bytes.Length);
        }

        static SqliteConnection Open (string path)
        {
            var connection = new SqliteConnection ("Data Source=" + path + ";Pooling=False");
            connection.Open ();
            return connection;
        }

        static void Execute (SqliteConnection connection, string sql, params (string name, object value)[] parameters)
        {
            using (var command = connection.CreateCommand ()) {
                command.CommandText = sql;
                foreach (var (name, value) in parameters)
                    command.Parameters.AddWithValue (name, value);
                command.ExecuteNonQuery ();
            }
        }

        static string[] Query (SqliteConnection connection, string sql)
        {
            using (var command = connection.CreateCommand ()) {
                command.CommandText = sql;
                using (var reader = command.ExecuteReader ())
                    return Enumerable.Range (0, int.MaxValue).TakeWhile (_ => reader.Read ()).Select (_ => reader.GetString (0)).ToArray ();
            }
        }

        public void Dispose ()
        {
            listener.Stop ();
            listener.Close ();
        }
    }
}
