// Stand-in for AndroidX Lifecycle (androidx.lifecycle) (part of the Android host stand-in): a LifecycleRegistry
// moves through the states as its owner's events arrive and tells its observers, through DefaultLifecycleObserver
// or the methods marked with [Lifecycle.Event.OnXxx] (OnLifecycleEvent).
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using Android.Runtime;
using Java.Interop;

namespace AndroidX.Lifecycle
{
	[Register ("androidx/lifecycle/LifecycleOwner", DoNotGenerateAcw = true)]
	public partial interface ILifecycleOwner : IJavaObject, IJavaPeerable
	{
		Lifecycle Lifecycle { get; }
	}

	[Register ("androidx/lifecycle/LifecycleObserver", DoNotGenerateAcw = true)]
	public partial interface ILifecycleObserver : IJavaObject, IJavaPeerable { }

	[Register ("androidx/lifecycle/DefaultLifecycleObserver", DoNotGenerateAcw = true)]
	public partial interface IDefaultLifecycleObserver : ILifecycleObserver
	{
		void OnCreate (ILifecycleOwner owner) { }
		void OnStart (ILifecycleOwner owner) { }
		void OnResume (ILifecycleOwner owner) { }
		void OnPause (ILifecycleOwner owner) { }
		void OnStop (ILifecycleOwner owner) { }
		void OnDestroy (ILifecycleOwner owner) { }
	}

	[Register ("androidx/lifecycle/Lifecycle", DoNotGenerateAcw = true)]
	public abstract partial class Lifecycle : Java.Lang.Object
	{
		public Lifecycle () { }
		protected Lifecycle (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }

		public abstract State CurrentState { get; }
		public abstract void AddObserver (ILifecycleObserver observer);
		public abstract void RemoveObserver (ILifecycleObserver observer);

		[Register ("androidx/lifecycle/Lifecycle$State", DoNotGenerateAcw = true)]
		public sealed partial class State : Java.Lang.Enum
		{
			State (int ordinal, string name) : base (JavaHost.NewRef (JavaHost.New ("androidx/lifecycle/Lifecycle$State")), JniHandleOwnership.TransferLocalRef)
			{
				JavaHost.Deref (Handle).Fields ["ordinal"] = ordinal;
				JavaHost.Deref (Handle).Fields ["name"] = name;
			}
			internal State (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }

			public static State Destroyed { get; } = new State (0, "DESTROYED");
			public static State Initialized { get; } = new State (1, "INITIALIZED");
			public static State Created { get; } = new State (2, "CREATED");
			public static State Started { get; } = new State (3, "STARTED");
			public static State Resumed { get; } = new State (4, "RESUMED");

			public bool IsAtLeast (State state) => Ordinal () >= state.Ordinal ();
		}

		[Register ("androidx/lifecycle/Lifecycle$Event", DoNotGenerateAcw = true)]
		public sealed partial class Event : Java.Lang.Enum
		{
			Event (int ordinal, string name, Func<State> target) : base (JavaHost.NewRef (JavaHost.New ("androidx/lifecycle/Lifecycle$Event")), JniHandleOwnership.TransferLocalRef)
			{
				JavaHost.Deref (Handle).Fields ["ordinal"] = ordinal;
				JavaHost.Deref (Handle).Fields ["name"] = name;
				this.target = target;
			}
			internal Event (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }

			readonly Func<State> target;
			public State TargetState => target ();

			public static Event OnCreate { get; } = new Event (0, "ON_CREATE", () => State.Created);
			public static Event OnStart { get; } = new Event (1, "ON_START", () => State.Started);
			public static Event OnResume { get; } = new Event (2, "ON_RESUME", () => State.Resumed);
			public static Event OnPause { get; } = new Event (3, "ON_PAUSE", () => State.Started);
			public static Event OnStop { get; } = new Event (4, "ON_STOP", () => State.Created);
			public static Event OnDestroy { get; } = new Event (5, "ON_DESTROY", () => State.Destroyed);
			/// <summary>
			/// ON_ANY gives a null target state here, so handling it sets the state to null;
			/// Lifecycle.Event throws IllegalArgumentException because ON_ANY has no target state.
			/// </summary>
			public static Event OnAny { get; } = new Event (6, "ON_ANY", () => null);

			/// <summary>[OnLifecycleEvent(ON_XXX)]: the method runs on that event.</summary>
			[AttributeUsage (AttributeTargets.Method)]
			public abstract class OnLifecycleEventAttribute : Attribute
			{
				internal abstract Event Event { get; }
			}

			public sealed class OnCreateAttribute : OnLifecycleEventAttribute { internal override Event Event => OnCreate; }
			public sealed class OnStartAttribute : OnLifecycleEventAttribute { internal override Event Event => OnStart; }
			public sealed class OnResumeAttribute : OnLifecycleEventAttribute { internal override Event Event => OnResume; }
			public sealed class OnPauseAttribute : OnLifecycleEventAttribute { internal override Event Event => OnPause; }
			public sealed class OnStopAttribute : OnLifecycleEventAttribute { internal override Event Event => OnStop; }
			public sealed class OnDestroyAttribute : OnLifecycleEventAttribute { internal override Event Event => OnDestroy; }
		}
	}

	/// <summary>A lifecycle its owner drives: each event moves the state and reaches every observer; a new observer
	/// first gets the events up to the current state.</summary>
	[Register ("androidx/lifecycle/LifecycleRegistry")]
	public partial class LifecycleRegistry : Lifecycle
	{
		static readonly Event[] up = { Event.OnCreate, Event.OnStart, Event.OnResume };
		readonly ILifecycleOwner owner;
		readonly List<ILifecycleObserver> observers = new List<ILifecycleObserver> ();
		State state = State.Initialized;

		public LifecycleRegistry (ILifecycleOwner provider) => owner = provider;
		protected LifecycleRegistry (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }

		public override State CurrentState => state;

		public override void AddObserver (ILifecycleObserver observer)
		{
			// An observer added twice is kept twice and gets every event twice, whereas
			// LifecycleRegistry ignores an observer it already holds.
			lock (observers)
				observers.Add (observer);
			foreach (var e in up.Where (e => e.TargetState.Ordinal () <= state.Ordinal ()))
				Dispatch (observer, e);
		}

		public override void RemoveObserver (ILifecycleObserver observer)
		{
			lock (observers)
				observers.Remove (observer);
		}

		public void HandleLifecycleEvent (Event e)
		{
			// Each call dispatches its event even when the state does not change, and sends only
			// that event, whereas LifecycleRegistry dispatches nothing for an unchanged state and
			// sends observers every event in between, such as ON_START before ON_RESUME when
			// moving from CREATED.
			state = e.TargetState;
			List<ILifecycleObserver> targets;
			lock (observers)
				targets = observers.ToList ();
			foreach (var o in targets)
				Dispatch (o, e);
		}

		void Dispatch (ILifecycleObserver observer, Event e)
		{
			if (observer is IDefaultLifecycleObserver d) {
				if (e == Event.OnCreate) d.OnCreate (owner);
				else if (e == Event.OnStart) d.OnStart (owner);
				else if (e == Event.OnResume) d.OnResume (owner);
				else if (e == Event.OnPause) d.OnPause (owner);
				else if (e == Event.OnStop) d.OnStop (owner);
				else if (e == Event.OnDestroy) d.OnDestroy (owner);
				return;
			}
			foreach (var m in observer.GetType ().GetMethods (BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic))
				foreach (var a in m.GetCustomAttributes<Event.OnLifecycleEventAttribute> ())
					if (a.Event == e || a.Event == Event.OnAny)
						m.Invoke (observer, m.GetParameters ().Length switch { 0 => null, 1 => new object [] { owner }, _ => new object [] { owner, e } });
		}
	}

	/// <summary>The app process's lifecycle: the host moves it as the app starts and its activities start and stop.</summary>
	[Register ("androidx/lifecycle/ProcessLifecycleOwner")]
	public sealed partial class ProcessLifecycleOwner : Java.Lang.Object, ILifecycleOwner
	{
		static readonly ProcessLifecycleOwner instance = new ProcessLifecycleOwner ();
		readonly LifecycleRegistry registry;

		ProcessLifecycleOwner () => registry = new LifecycleRegistry (this);

		public static ILifecycleOwner Get () => instance;
		public Lifecycle Lifecycle => registry;
		internal static LifecycleRegistry Registry => instance.registry;
	}
}
