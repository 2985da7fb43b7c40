// Stand-in for AndroidX WorkManager (androidx.work) (part of the Android host stand-in): unique work runs its worker
// after the request's initial delay, on the executor of the app's Configuration.IProvider (else the thread pool);
// Replace drops the pending request, AppendOrReplace runs after the current one. The constraints are kept and
// logged: the host is always connected and idle.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using Android.Content;
using Android.Runtime;
using Java.Interop;

namespace AndroidX.Work
{
	public enum NetworkType { Connected = 1 }

	public enum ExistingWorkPolicy { Replace = 0, AppendOrReplace = 3 }

	[Register ("androidx/work/Constraints")]
	public sealed partial class Constraints : Java.Lang.Object
	{
		public NetworkType RequiredNetworkType { get; private set; }
		public bool RequiresDeviceIdle { get; private set; }

		public override string ToString () => $"network {RequiredNetworkType}{(RequiresDeviceIdle ? ", device idle" : "")}";

		public sealed partial class Builder : Java.Lang.Object
		{
			readonly Constraints c = new Constraints ();
			public Builder SetRequiredNetworkType (NetworkType networkType) { c.RequiredNetworkType = networkType; return this; }
			public Builder SetRequiresDeviceIdle (bool requiresDeviceIdle) { c.RequiresDeviceIdle = requiresDeviceIdle; return this; }
			public Constraints Build () => c;
		}
	}

	/// <summary>A worker's input: key-value pairs.</summary>
	[Register ("androidx/work/Data")]
	public sealed partial class Data : Java.Lang.Object
	{
		readonly Dictionary<string, object> values = new Dictionary<string, object> ();

		public static Data Empty { get; } = new Data ();

		public bool GetBoolean (string key, bool defaultValue) => values.TryGetValue (key, out var v) && v is bool b ? b : defaultValue;

		public sealed partial class Builder : Java.Lang.Object
		{
			readonly Data d = new Data ();
			public Builder PutBoolean (string key, bool value) { d.values [key] = value; return this; }
			public Data Build () => d;
		}
	}

	[Register ("androidx/work/WorkRequest", DoNotGenerateAcw = true)]
	public abstract partial class WorkRequest : Java.Lang.Object
	{
		public Type WorkerType { get; internal set; }
		public TimeSpan InitialDelay { get; internal set; }
		public Constraints Constraints { get; internal set; } = new Constraints ();
		public Data InputData { get; internal set; } = Data.Empty;
	}

	[Register ("androidx/work/OneTimeWorkRequest")]
	public sealed partial class OneTimeWorkRequest : WorkRequest
	{
		public sealed partial class Builder : Java.Lang.Object
		{
			readonly OneTimeWorkRequest r = new OneTimeWorkRequest ();
			public Builder (Type workerClass) => r.WorkerType = workerClass;
			public Builder SetInitialDelay (TimeSpan duration) { r.InitialDelay = duration < TimeSpan.Zero ? TimeSpan.Zero : duration; return this; }
			public Builder SetConstraints (Constraints constraints) { r.Constraints = constraints; return this; }
			public Builder SetInputData (Data inputData) { r.InputData = inputData; return this; }
			public OneTimeWorkRequest Build () => r;
		}
	}

	[Register ("androidx/work/WorkerParameters")]
	public sealed partial class WorkerParameters : Java.Lang.Object
	{
		internal WorkerParameters (WorkRequest request) => Request = request;
		internal WorkRequest Request { get; }
		public Data InputData => Request.InputData;
	}

	[Register ("androidx/work/ListenableWorker", DoNotGenerateAcw = true)]
	public abstract partial class ListenableWorker : Java.Lang.Object
	{
		protected ListenableWorker (Context appContext, WorkerParameters workerParams) => Parameters = workerParams;

		internal WorkerParameters Parameters { get; }
		public Data InputData => Parameters.InputData;

		[Register ("androidx/work/ListenableWorker$Result", DoNotGenerateAcw = true)]
		public abstract partial class Result : Java.Lang.Object
		{
			internal abstract string Kind { get; }
			public static Result InvokeSuccess () => new Outcome ("success");
			public static Result InvokeFailure () => new Outcome ("failure");

			sealed class Outcome : Result
			{
				internal Outcome (string kind) => Kind = kind;
				internal override string Kind { get; }
			}
		}
	}

	[Register ("androidx/work/Worker", DoNotGenerateAcw = true)]
	public abstract partial class Worker : ListenableWorker
	{
		protected Worker (Context context, WorkerParameters workerParams) : base (context, workerParams) { }

		public abstract Result DoWork ();
	}

	[Register ("androidx/work/WorkManager")]
	public partial class WorkManager : Java.Lang.Object
	{
		static WorkManager instance;
		readonly object gate = new object ();
		/// <summary>
		/// The queue lives only in memory, whereas WorkManager stores work in its database and runs
		/// it after a restart.
		/// </summary>
		readonly Dictionary<string, (CancellationTokenSource cancel, Task run, DateTime due)> unique = new Dictionary<string, (CancellationTokenSource, Task, DateTime)> ();
		readonly Context context;
		readonly Java.Util.Concurrent.IExecutor executor;

		WorkManager (Context context)
		{
			this.context = context.ApplicationContext;
			executor = (this.context as Configuration.IProvider)?.WorkManagerConfiguration?.Executor;
		}

		public static WorkManager GetInstance (Context context) => instance ??= new WorkManager (context);

		/// <summary>The unique work waiting or running, by name, with the time it is (or was) due.</summary>
		public IReadOnlyDictionary<string, DateTime> Scheduled { get { lock (gate) return unique.Where (u => !u.Value.run.IsCompleted).ToDictionary (u => u.Key, u => u.Value.due); } }

		/// <summary>
		/// Nothing is returned here, where WorkManager returns an Operation.
		/// </summary>
		public void EnqueueUniqueWork (string uniqueWorkName, ExistingWorkPolicy existingWorkPolicy, OneTimeWorkRequest work)
		{
			lock (gate) {
				unique.TryGetValue (uniqueWorkName, out var current);
				bool pending = current.run != null && !current.run.IsCompleted;
				var cancel = pending && existingWorkPolicy != ExistingWorkPolicy.Replace ? current.cancel : new CancellationTokenSource ();
				if (pending && existingWorkPolicy == ExistingWorkPolicy.Replace)
					current.cancel.Cancel ();
				var after = pending && existingWorkPolicy != ExistingWorkPolicy.Replace ? current.run : Task.CompletedTask;
				var due = DateTime.Now + work.InitialDelay;
				Android.Runtime.HostLog.Write ($"work: {uniqueWorkName} ({work.WorkerType.Name}) due {due:HH:mm:ss}, {work.Constraints}");
				var run = after.ContinueWith (_ => Run (uniqueWorkName, work, cancel.Token), TaskScheduler.Default).Unwrap ();
				unique [uniqueWorkName] = (cancel, run, due);
			}
		}

		public void CancelUniqueWork (string uniqueWorkName)
		{
			lock (gate)
				if (unique.TryGetValue (uniqueWorkName, out var current)) {
					// Cancelling only stops work still waiting out its initial delay; a worker
					// already running carries on, whereas WorkManager also stops it.
					current.cancel.Cancel ();
					Android.Runtime.HostLog.Write ($"work: {uniqueWorkName} cancelled");
				}
		}

		async Task Run (string name, WorkRequest work, CancellationToken token)
		{
			try {
				await Task.Delay (work.InitialDelay, token);
			} catch (TaskCanceledException) {
				return;
			}
			var worker = (Worker) Activator.CreateInstance (work.WorkerType, context, new WorkerParameters (work));
			var done = new TaskCompletionSource<ListenableWorker.Result> ();
			void DoWork ()
			{
				try {
					done.SetResult (worker.DoWork ());
				} catch (Exception e) {
					Android.Runtime.HostLog.Write ($"work: {name} threw {e}");
					done.SetResult (ListenableWorker.Result.InvokeFailure ());
				}
			}
			if (executor != null)
				executor.Execute (new Java.Lang.Runnable (DoWork));
			else
				_ = Task.Run (DoWork);
			var result = await done.Task;
			Android.Runtime.HostLog.Write ($"work: {name} {result.Kind}");
		}
	}

	[Register ("androidx/work/Configuration")]
	public sealed partial class Configuration : Java.Lang.Object
	{
		public Java.Util.Concurrent.IExecutor Executor { get; private set; }

		public sealed partial class Builder : Java.Lang.Object
		{
			readonly Configuration c = new Configuration ();
			public Builder SetExecutor (Java.Util.Concurrent.IExecutor executor) { c.Executor = executor; return this; }
			public Configuration Build () => c;
		}

		[Register ("androidx/work/Configuration$Provider", DoNotGenerateAcw = true)]
		public partial interface IProvider : IJavaObject, IJavaPeerable
		{
			Configuration WorkManagerConfiguration { get; }
		}
	}
}
