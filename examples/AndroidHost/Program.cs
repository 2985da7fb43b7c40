// The host's part of a start, as Android does it and no more: it makes the app's folders under a root, starts the app
// from its [Application] class (Application.OnCreate runs the app's own chain), then delivers the intent named on the
// command line, if any, to the activity, service or content provider that the app's attributes resolve it to, waits
// for started services to stop and for a started activity to finish (or the log to be quiet for 5 s), and prints what
// the host's log received.
//
//   AndroidHost <root> [<component class | action | content:// URI>] [name=value ...]
using Android.App;
using Android.Content;
using Android.Runtime;

if (args.Length == 0) {
	Console.Error.WriteLine ("usage: AndroidHost <root> [<component class | action | content:// URI>] [name=value ...]");
	return 2;
}
AndroidHost.Root = Path.GetFullPath (args [0]);
var written = Environment.TickCount64;
HostLog.Written += line => { written = Environment.TickCount64; Console.WriteLine (line); };

AndroidHost.Start (typeof (com.obratra.fieldview.Application).Assembly);

if (args.Length > 1) {
	Activity activity = null;
	string target = args [1];
	if (target.StartsWith (ContentResolver.SchemeContent + "://", StringComparison.Ordinal)) {
		using var cursor = AndroidHost.ContentResolver.Query (Android.Net.Uri.Parse (target), null, null, null, null);
		HostLog.Write ($"host: {target} gave {cursor?.Count ?? 0} rows");
		while (cursor != null && cursor.MoveToNext ())
			HostLog.Write ("  " + string.Join (" | ", Enumerable.Range (0, cursor.ColumnCount).Select (i => $"{cursor.GetColumnName (i)}={cursor.GetString (i)}")));
	} else {
		var intent = target.Contains ('.') && char.IsUpper (target [target.LastIndexOf ('.') + 1])
			? new Intent ().SetComponent (new ComponentName (AndroidHost.PackageName, target))
			: new Intent (target);
		foreach (var extra in args.Skip (2).Select (a => a.Split ('=', 2)))
			intent.PutExtra (extra [0], extra [1]);
		if (AndroidHost.Resolve<ActivityAttribute> (intent) != null)
			activity = AndroidHost.StartActivity (intent, AndroidHost.Application, -1);
		else if (AndroidHost.Resolve<ServiceAttribute> (intent) != null)
			AndroidHost.StartService (intent);
		else
			AndroidHost.SendBroadcast (intent, AndroidHost.Application);
	}
	// Android keeps the process while a service runs or a screen is open; a screen left open for the user ends the run
	// once the log has been quiet for 5 s.
	for (var waited = TimeSpan.Zero; (AndroidHost.Services.Count > 0 || activity is { IsFinishing: false } && Environment.TickCount64 - written < 5000)
		&& waited < TimeSpan.FromMinutes (10); waited += TimeSpan.FromMilliseconds (200))
		Thread.Sleep (200);
}
return 0;
