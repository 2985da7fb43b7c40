/*
 * Runs connection diagnostics for the sync client and turns the results into text, returned either
 * as a plain string or as a one-row Android MatrixCursor. Settings and the RPC client are resolved
 * from DiContainer on each call. TestConnection and TestDestination first issue a raw HTTP GET to
 * the server's getversion endpoint and then ask the RPC client for the server version. Most cursor
 * methods catch failures and write the exception message into the report instead. GetSettings and
 * GetAdapterInfo have no catch, so their errors reach the caller.
 */
using System;
using System.Globalization;
using System.Net;
using System.Text;
using Android.Content;
using Android.Database;
using Android.Net;
using Android.Net.Wifi;
using Android.OS;
using FieldView.Sync;
using FieldViewSync.Client;
using FieldViewSync.Core.Utils;

namespace BRANELOR.Sync.Client
{
	public class CommsTest
	{
		public static string TestConnection()
		{
			string result;

			try
			{
				// The raw GET runs first, so a basic HTTP failure is reported on its own; if it
				// throws, the RPC call is skipped and the exception message becomes the result.
				TrySimpleRequestToUrlFirst();
				result = TryRequestViaRpcClient();
			}
			catch (System.Exception e)
			{
				result = e.Message;
			}

			return result;
		}

		static void TrySimpleRequestToUrlFirst()
		{
			var settings = DiContainer.Resolve<IFieldViewSettings>();
			var uri = string.Format("{0}://{1}/{2}{3}getversion?device={4}",
				settings.Protocol,
				settings.SyncServer,
				"Obretia.Sync/",
				"api/sync/",
				settings.DeviceName);
			var RPCWebRequest = (HttpWebRequest)WebRequest.Create(uri);
			RPCWebRequest.Method = "GET";
			// Only whether GetResponse succeeds matters; the body is never read. HttpWebRequest
			// throws a WebException for error status codes, which ends up as the TestConnection
			// result.
			using (var response = RPCWebRequest.GetResponse())
			{
				response.GetResponseStream().Dispose();
				RPCWebRequest.Abort();
			}
		}

		static string TryRequestViaRpcClient()
		{
			// The client is disposed after one GetVersion call; on success the result reads "OK",
			// a CRLF, then "Server version:" and the version.
			using (var client = DiContainer.Resolve<RPCClient>())
			{
				return "OK\r\nServer version:" + client.GetVersion();
			}
		}

		/// <summary>
		/// Builds a "== Config ==" block in which each label line is followed by its value line,
		/// ending with a blank line.
		/// </summary>
		public static string GetSettings()
		{
			var stringBuilder = new StringBuilder();

			var settings = DiContainer.Resolve<IFieldViewSettings>();
			stringBuilder.AppendLine("== Config ==");
			stringBuilder.AppendLine("Transport Protocol:");
			stringBuilder.AppendLine(settings.Protocol.ToString());
			stringBuilder.AppendLine("Transport Compression:");
			stringBuilder.AppendLine(settings.EnableCompression.ToString());
			stringBuilder.AppendLine("Device Name:");
			stringBuilder.AppendLine(settings.DeviceName);
			stringBuilder.AppendLine("Server:");
			stringBuilder.AppendLine(settings.SyncServer);
			stringBuilder.AppendLine();

			return stringBuilder.ToString();
		}

		public static MatrixCursor GetHostName()
		{
			var id = "<none>";
			var stringBuilder = new StringBuilder();
			stringBuilder.AppendLine("== Device ==");
			try
			{
				id = Dns.GetHostName();
				stringBuilder.AppendLine(id);
			}
			catch (System.Exception e)
			{
				stringBuilder.AppendLine(e.Message);
			}
			stringBuilder.AppendLine();

			return ToCursor(stringBuilder.ToString(), id);
		}

		/// <summary>
		/// Lists each address that resolves for the host, one per line; if the lookup fails, its
		/// message is written instead.
		/// </summary>
		public static MatrixCursor GetIpAddresses(string hostName)
		{
			var stringBuilder = new StringBuilder();

			stringBuilder.AppendLine("Host: " + hostName);

			try
			{
				var ipHostInfo = Dns.GetHostEntry(hostName);
				foreach (var ip in ipHostInfo.AddressList)
				{
					stringBuilder.AppendLine(ip.ToString());
				}
			}
			catch (System.Exception e)
			{
				stringBuilder.AppendLine(e.Message);
			}
			stringBuilder.AppendLine();

			return ToCursor(stringBuilder.ToString());
		}

		/// <summary>
		/// Writes every network that ConnectivityManager reports, each with its detailed state,
		/// followed by the Wi-Fi DHCP info.
		/// </summary>
		public static MatrixCursor GetAdapterInfo(Context context)
		{
			var stringBuilder = new StringBuilder();
			stringBuilder.AppendLine("== Gateways ==");

			var cm = (ConnectivityManager)context.GetSystemService(Context.ConnectivityService);
			var infos = cm.GetAllNetworkInfo();
			foreach (var info in infos)
			{
				stringBuilder.AppendLine(info.ToString());
				stringBuilder.AppendLine(info.GetDetailedState().ToString());
			}

			var wifiManager = (WifiManager)context.GetSystemService(Context.WifiService);
			stringBuilder.AppendLine("WiFi:" + wifiManager.DhcpInfo.ToString());
			stringBuilder.AppendLine();

			return ToCursor(stringBuilder.ToString());
		}

		/// <summary>
		/// Wraps the text in a MatrixCursor with exactly one row; this overload adds a "param1"
		/// column next to "message".
		/// </summary>
		static MatrixCursor ToCursor(string message, string param1)
		{
			var cursor = new MatrixCursor(new[] { "message", "param1" });
			cursor.AddRow(new Java.Lang.Object[] { message, param1 });
			return cursor;
		}

		static MatrixCursor ToCursor(string message)
		{
			var cursor = new MatrixCursor(new[] { "message" });
			cursor.AddRow(new Java.Lang.Object[] { message });
			return cursor;
		}

		/// <summary>
		/// Runs the raw GET test and then the RPC test against the destination. Each writes its own
		/// outcome, so a failure in the first does not stop the second.
		/// </summary>
		internal static MatrixCursor TestDestination(string destination)
		{
			var stringBuilder = new StringBuilder();
			stringBuilder.AppendLine("== Connect to: " + destination + " ==");
			var settings = DiContainer.Resolve<IFieldViewSettings>();
			TrySimpleUrlGet(destination, stringBuilder, settings);
			TestRpc(destination, stringBuilder, settings);

			stringBuilder.AppendLine();

			return ToCursor(stringBuilder.ToString());
		}

		/// <summary>
		/// Produces "Ping:" followed by the local time in yyyy-MM-dd HH:mm:ss invariant format.
		/// Then it appends either " OK:" with the elapsed milliseconds, or the exception message
		/// with no separator.
		/// </summary>
		internal static MatrixCursor Ping(Context context)
		{
			var stringBuilder = new StringBuilder();

			stringBuilder.Append("Ping:" + DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss",
				CultureInfo.InvariantCulture));
			var pm = (PowerManager)context.GetSystemService(Context.PowerService);

			// The wake lock wakes the device and keeps it awake during the call. It is released in
			// finally, even if resolving the client throws.
			var wl = pm.NewWakeLock(
				WakeLockFlags.Full | WakeLockFlags.AcquireCausesWakeup,
				"P2D2SyncMono");
			wl.Acquire();

			var timer = new System.Diagnostics.Stopwatch();

			try
			{
				var rpc = DiContainer.Resolve<RPCClient>();
				try
				{
					// The stopwatch covers only the GetVersion call, not resolving the client.
					timer.Start();
					rpc.GetVersion();
					timer.Stop();
					stringBuilder.Append(" OK:" + timer.ElapsedMilliseconds + "ms");
				}
				catch (System.Exception e)
				{
					stringBuilder.Append(e.Message);
				}
			}
			finally
			{
				wl.Release();
			}

			return ToCursor(stringBuilder.ToString());
		}

		/// <summary>
		/// Writes an "RPC:" heading followed by the server version, or by the exception message if
		/// resolving the client or calling it fails.
		/// </summary>
		static void TestRpc(string server, StringBuilder message, IFieldViewSettings settings)
		{
			message.AppendLine("RPC:");
			try
			{
				var client = DiContainer.Resolve<RPCClient>();
				message.AppendLine("Server version:" + client.GetVersion());
			}
			catch (System.Exception e)
			{
				message.AppendLine(e.Message);
			}
		}

		/// <summary>
		/// Writes a "GET" heading and then "OK" or the exception message. The destination is turned
		/// into a URI by UriUtils.GetAssumedHttpsUriBuilder, then the getversion path and the
		/// device query are added to it.
		/// </summary>
		static void TrySimpleUrlGet(string destination, StringBuilder message, IFieldViewSettings settings)
		{
			message.AppendLine("GET");
			try
			{
				var uriBuilder = UriUtils.GetAssumedHttpsUriBuilder(destination);
				// The path segments are appended to whatever path the builder already holds.
				uriBuilder.Path += "Obretia.Sync/" + 
				                   "api/sync/" +
				                   "getversion";
				uriBuilder.Query = uriBuilder.Query + "device=" + settings.DeviceName;
				var RPCWebRequest = (HttpWebRequest)WebRequest.Create(uriBuilder.Uri);
				RPCWebRequest.Method = "GET";
				using (var response = RPCWebRequest.GetResponse())
				{
					response.GetResponseStream().Dispose();
					RPCWebRequest.Abort();
					// "OK" is written only after a response has been obtained and its stream
					// disposed.
					message.AppendLine("OK");
				}
			}

			catch (System.Exception e)
			{
				message.AppendLine(e.Message);
			}
		}
	}
}
