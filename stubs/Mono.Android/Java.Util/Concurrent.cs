// Stand-in for java.util.concurrent's executors (part of the Android host stand-in): managed threads.
using System;
using System.Collections.Concurrent;
using System.Threading;
using Android.Runtime;
using Java.Interop;

namespace Java.Util.Concurrent
{
	[Register ("java/util/concurrent/Executor", DoNotGenerateAcw = true)]
	public partial interface IExecutor : IJavaObject, IJavaPeerable
	{
		void Execute (Java.Lang.IRunnable command);
	}

	[Register ("java/util/concurrent/ExecutorService", DoNotGenerateAcw = true)]
	public partial interface IExecutorService : IExecutor
	{
	}

	public static partial class Executors
	{
		public static IExecutorService NewSingleThreadExecutor () => new SingleThreadExecutor ();
	}

	/// <summary>Runs its commands one after another on one background thread.</summary>
	[Register ("java/util/concurrent/ThreadPoolExecutor")]
	internal sealed class SingleThreadExecutor : Java.Lang.Object, IExecutorService
	{
		readonly BlockingCollection<Action> queue = new BlockingCollection<Action> ();

		/// <summary>
		/// Unlike Java's default non-daemon worker thread, this one is a background thread, which
		/// does not keep the process running.
		/// </summary>
		public SingleThreadExecutor () => new Thread (() => { foreach (var a in queue.GetConsumingEnumerable ()) a (); }) { IsBackground = true, Name = "executor" }.Start ();

		public void Execute (Java.Lang.IRunnable command) => queue.Add (command.Run);
	}
}
