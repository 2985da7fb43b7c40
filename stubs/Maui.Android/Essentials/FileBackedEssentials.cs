// Stand-in for MAUI Essentials' Android platform implementations, which the net10.0 assembly lacks (its members
// throw there). Platform.Init(Application) installs these through Essentials' own SetDefault/SetCurrent: secure
// storage and preferences kept in JSON files under the app's NoBackupFilesDir, app package files read from beside
// the app's assembly (its MAUI raw assets), and a web authenticator with a plain stand-in of the identity sign-in: it
// mints the tokens (no identity provider is asked) and sends the browser's redirect to the app's callback URI, and it
// completes when that redirect reaches WebAuthenticatorCallbackActivity; connectivity (Connectivity.MobileApi.cs); and
// the GPS (Geolocation.cs).
using System;
using System.Collections.Generic;
using System.IO;
using System.Reflection;
using System.Text.Json;
using System.Threading;
using System.Threading.Tasks;
using Android.Content;
using Microsoft.Maui.Authentication;
using Microsoft.Maui.Storage;

namespace Microsoft.Maui.Essentials
{
	public static class FileBackedEssentials
	{
		static WebAuthenticatorStandIn webAuthenticator;

		public static void Install (Android.App.Application application)
		{
			var root = Path.Combine (application.NoBackupFilesDir.AbsolutePath, ".essentials");
			Directory.CreateDirectory (root);
			webAuthenticator = new WebAuthenticatorStandIn (application);
			Set (typeof (SecureStorage), "SetDefault", new JsonSecureStorage (new JsonStore (Path.Combine (root, "securestorage.json"))));
			Set (typeof (Preferences), "SetDefault", new JsonPreferences (root));
			Set (typeof (FileSystem), "SetCurrent", new AndroidFileSystem (application));
			Set (typeof (WebAuthenticator), "SetDefault", webAuthenticator);
			Set (typeof (Microsoft.Maui.Networking.Connectivity), "SetCurrent", new HostConnectivity ());
			Set (typeof (Microsoft.Maui.Devices.Sensors.Geolocation), "SetDefault", new HostGeolocation ());
		}

		/// <summary>The browser's redirect to the app's callback scheme.</summary>
		public static void OnWebAuthenticatorRedirect (string uri) => webAuthenticator?.Complete (uri);

		static void Set (Type essentials, string method, object implementation)
		{
			essentials.GetMethod (method, BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic)!.Invoke (null, new[] { implementation });
		}

		sealed class JsonStore
		{
			// One lock for every store: a preferences store is made anew for each call, so its own would not keep
			// another call from reading the file while it is being written.
			static readonly object gate = new object ();
			readonly string path;

			public JsonStore (string path) => this.path = path;

			public T Read<T> (Func<Dictionary<string, string>, T> action)
			{
				lock (gate)
					return action (Load ());
			}

			public T Write<T> (Func<Dictionary<string, string>, T> action)
			{
				lock (gate) {
					var values = Load ();
					var result = action (values);
					File.WriteAllText (path, JsonSerializer.Serialize (values));
					return result;
				}
			}

			Dictionary<string, string> Load () => File.Exists (path)
				? JsonSerializer.Deserialize<Dictionary<string, string>> (File.ReadAllText (path))
				: new Dictionary<string, string> ();
		}

		sealed class JsonSecureStorage : ISecureStorage
		{
			readonly JsonStore store;

			public JsonSecureStorage (JsonStore store) => this.store = store;

			public Task<string> GetAsync (string key) => Task.FromResult (store.Read (v => v.TryGetValue (key, out var value) ? value : null));

			public Task SetAsync (string key, string value) => Task.FromResult (store.Write (v => v [key] = value));

			public bool Remove (string key) => store.Write (v => v.Remove (key));

			public void RemoveAll () => store.Write (v => { v.Clear (); return true; });
		}

		sealed class JsonPreferences : IPreferences
		{
			readonly string root;

			public JsonPreferences (string root) => this.root = root;

			JsonStore Store (string sharedName) => new JsonStore (Path.Combine (root, "preferences." + (sharedName ?? "default") + ".json"));

			public bool ContainsKey (string key, string sharedName = null) => Store (sharedName).Read (v => v.ContainsKey (key));

			public void Remove (string key, string sharedName = null) => Store (sharedName).Write (v => v.Remove (key));

			public void Clear (string sharedName = null) => Store (sharedName).Write (v => { v.Clear (); return true; });

			public void Set<T> (string key, T value, string sharedName = null) =>
				Store (sharedName).Write (v => v [key] = JsonSerializer.Serialize (value));

			public T Get<T> (string key, T defaultValue, string sharedName = null) =>
				Store (sharedName).Read (v => v.TryGetValue (key, out var json) ? JsonSerializer.Deserialize<T> (json) : defaultValue);
		}

		sealed class AndroidFileSystem : IFileSystem
		{
			readonly Context context;

			public AndroidFileSystem (Context context) => this.context = context;

			public string CacheDirectory => context.CacheDir.AbsolutePath;

			public string AppDataDirectory => context.FilesDir.AbsolutePath;

			/// <summary>The app's package files are its MAUI raw assets, which the build puts beside the app's assembly.</summary>
			static string PackageFile (string filename) => Path.Combine (Path.GetDirectoryName (Android.App.AndroidHost.AppAssembly.Location), filename);

			public Task<Stream> OpenAppPackageFileAsync (string filename) => Task.FromResult<Stream> (File.OpenRead (PackageFile (filename)));

			public Task<bool> AppPackageFileExistsAsync (string filename) => Task.FromResult (File.Exists (PackageFile (filename)));
		}

		sealed class WebAuthenticatorStandIn : IWebAuthenticator
		{
			readonly Context context;
			TaskCompletionSource<WebAuthenticatorResult> pending;
			Uri callback;

			public WebAuthenticatorStandIn (Context context) => this.context = context;

			public Task<WebAuthenticatorResult> AuthenticateAsync (WebAuthenticatorOptions webAuthenticatorOptions) =>
				AuthenticateAsync (webAuthenticatorOptions, CancellationToken.None);

			public Task<WebAuthenticatorResult> AuthenticateAsync (WebAuthenticatorOptions webAuthenticatorOptions, CancellationToken cancellationToken)
			{
				pending?.TrySetCanceled ();
				pending = new TaskCompletionSource<WebAuthenticatorResult> ();
				callback = webAuthenticatorOptions.CallbackUrl;
				cancellationToken.Register (() => pending.TrySetCanceled ());
				var task = pending.Task;
				// The sign-in page signs the user in and redirects the browser to the app's callback with its tokens.
				Android.Runtime.HostLog.Write ($"sign-in: {webAuthenticatorOptions.Url}");
				var redirect = new Intent (Intent.ActionView, Android.Net.Uri.Parse (callback + "#" + MintTokens ()));
				redirect.AddFlags (ActivityFlags.NewTask);
				context.StartActivity (redirect);
				return task;
			}

			/// <summary>The sign-in's tokens: an unsigned JWT access token valid for the minutes of the setting
			/// FIELDVIEW_SIGNIN_TOKEN_MINUTES (60 without it) from now, and a refresh token.</summary>
			static string MintTokens ()
			{
				var minutes = int.TryParse (Environment.GetEnvironmentVariable ("FIELDVIEW_SIGNIN_TOKEN_MINUTES"), out var m) ? m : 60;
				var now = DateTimeOffset.UtcNow;
				static string Part (object value) => Convert.ToBase64String (JsonSerializer.SerializeToUtf8Bytes (value)).TrimEnd ('=').Replace ('+', '-').Replace ('/', '_');
				var accessToken = Part (new { alg = "none", typ = "JWT" }) + "." +
					Part (new { sub = "fieldview-user", iat = now.ToUnixTimeSeconds (), nbf = now.ToUnixTimeSeconds (), exp = now.AddMinutes (minutes).ToUnixTimeSeconds () }) + ".";
				return "access_token=" + accessToken + "&refresh_token=" + Guid.NewGuid ().ToString ("N") + "&token_type=Bearer&expires_in=" + minutes * 60;
			}

			public void Complete (string uri)
			{
				if (pending == null || uri == null || callback == null || !uri.StartsWith (callback.Scheme + ":", StringComparison.OrdinalIgnoreCase))
					return;
				pending.TrySetResult (new WebAuthenticatorResult (new Uri (uri)));
			}
		}
	}
}
