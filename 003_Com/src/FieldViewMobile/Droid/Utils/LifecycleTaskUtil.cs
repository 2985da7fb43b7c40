using System;
using System.Threading.Tasks;
using Android.App;
using AndroidX.Lifecycle;
using Java.Interop;

namespace FieldViewMobile.Droid.Utils
{
public class LifecycleTaskUtil
{

    /// <summary>
    /// Each call returns a fresh wrapper; it holds the owner only weakly, so keeping it does not
    /// keep the screen alive.
    /// </summary>
    public static ILifecycleTasks TasksForLifecycle(ILifecycleOwner lifecycleOwner)
    {
        return new LifecycleTasks(lifecycleOwner);
    }

    class LifecycleTasks : ILifecycleTasks
    {
        /// <summary>
        /// Weak so a pending wrapper never extends the lifetime of an activity or fragment; once
        /// collected, every property returns a cancelled task.
        /// </summary>
        private WeakReference<ILifecycleOwner> lifecycleOwnerRef;
        private ILifecycleOwner LifecycleOwner
        {
            get
            {
                ILifecycleOwner? lifecycleOwner = null;
                lifecycleOwnerRef?.TryGetTarget(out lifecycleOwner);
                return lifecycleOwner;
            }
        }

        public LifecycleTasks(ILifecycleOwner lifecycleOwner)
        {
            lifecycleOwnerRef = new WeakReference<ILifecycleOwner>(lifecycleOwner);
        }

        /// <summary>
        /// Completes at once if the owner is already at least Created, otherwise on the next
        /// ON_CREATE event. Cancelled if the owner has been collected.
        /// </summary>
        public Task OnCreate
        {
            get
            {
                TaskCompletionSource<bool> taskSource = new TaskCompletionSource<bool>();
                ILifecycleOwner? lifecycleOwner = LifecycleOwner;
                if (lifecycleOwner == null)
                {
                    // Awaiting a cancelled task throws TaskCanceledException, so callers must be
                    // ready for it when the screen is gone.
                    taskSource.SetCanceled();
                }
                else if (!lifecycleOwner.Lifecycle.CurrentState.IsAtLeast(Lifecycle.State.Created))
                {
                    // We use a 2-way connection between the task and the observer in this class because we need
                    // it to be removed in the correct places to ensure the GC can keep up with it.
                    new LifecycleTaskObserver(Lifecycle.Event.OnCreate, taskSource, lifecycleOwner);
                }
                else
                {
                    taskSource.SetResult(true);
                }
                return taskSource.Task;
            }
        }

        /// <summary>
        /// Completes at once only when the state is already Destroyed; otherwise waits for the
        /// ON_DESTROY event.
        /// </summary>
        public Task OnDestroy
        {
            get
            {
                TaskCompletionSource<bool> taskSource = new TaskCompletionSource<bool>();
                ILifecycleOwner? lifecycleOwner = LifecycleOwner;
                if (lifecycleOwner == null)
                {
                    taskSource.SetCanceled();
                }
                else if (!lifecycleOwner.Lifecycle.CurrentState.Equals(Lifecycle.State.Destroyed))
                {
                    // We use a 2-way connection between the task and the observer in this class because we need
                    // it to be removed in the correct places to ensure the GC can keep up with it.
                    new LifecycleTaskObserver(Lifecycle.Event.OnDestroy, taskSource, lifecycleOwner);
                }
                else
                {
                    taskSource.SetResult(true);
                }
                return taskSource.Task;
            }
        }

        /// <summary>
        /// There is no state check here: pause is an event, not a reached state, so this always
        /// waits for the next ON_PAUSE even if the owner is already paused.
        /// </summary>
        public Task OnPause
        {
            get
            {
                TaskCompletionSource<bool> taskSource = new TaskCompletionSource<bool>();
                ILifecycleOwner? lifecycleOwner = LifecycleOwner;
                if (lifecycleOwner == null)
                {
                    taskSource.SetCanceled();
                }
                else
                {
                    // We use a 2-way connection between the task and the observer in this class because we need
                    // it to be removed in the correct places to ensure the GC can keep up with it.
                    new LifecycleTaskObserver(Lifecycle.Event.OnPause, taskSource, lifecycleOwner);
                }
                return taskSource.Task;
            }
        }

        /// <summary>
        /// Completes immediately when already Resumed, so awaiting it twice in a resumed screen
        /// never blocks.
        /// </summary>
        public Task OnResume
        {
            get
            {
                TaskCompletionSource<bool> taskSource = new TaskCompletionSource<bool>();
                ILifecycleOwner? lifecycleOwner = LifecycleOwner;
                if (lifecycleOwner == null)
                {
                    taskSource.SetCanceled();
                }
                else if (!lifecycleOwner.Lifecycle.CurrentState.IsAtLeast(Lifecycle.State.Resumed))
                {
                    // We use a 2-way connection between the task and the observer in this class because we need
                    // it to be removed in the correct places to ensure the GC can keep up with it.
                    new LifecycleTaskObserver(Lifecycle.Event.OnResume, taskSource, lifecycleOwner);
                }
                else
                {
                    taskSource.SetResult(true);
                }
                return taskSource.Task;
            }
        }

        /// <summary>
        /// Started is also satisfied by Resumed, so a resumed screen completes this at once.
        /// </summary>
        public Task OnStart
        {
            get
            {
                TaskCompletionSource<bool> taskSource = new TaskCompletionSource<bool>();
                ILifecycleOwner? lifecycleOwner = LifecycleOwner;
                if (lifecycleOwner == null)
                {
                    taskSource.SetCanceled();
                }
                else if (!lifecycleOwner.Lifecycle.CurrentState.IsAtLeast(Lifecycle.State.Started))
                {
                    // We use a 2-way connection between the task and the observer in this class because we need
                    // it to be removed in the correct places to ensure the GC can keep up with it.
                    new LifecycleTaskObserver(Lifecycle.Event.OnStart, taskSource, lifecycleOwner);
                }
                else
                {
                    taskSource.SetResult(true);
                }
                return taskSource.Task;
            }
        }

        /// <summary>
        /// Like OnPause, always waits for the next ON_STOP event rather than checking current
        /// state.
        /// </summary>
        public Task OnStop
        {
            get
            {
                TaskCompletionSource<bool> taskSource = new TaskCompletionSource<bool>();
                ILifecycleOwner? lifecycleOwner = LifecycleOwner;
                if (lifecycleOwner == null)
                {
                    taskSource.SetCanceled();
                }
                else
                {
                    // We use a 2-way connection between the task and the observer in this class because we need
                    // it to be removed in the correct places to ensure the GC can keep up with it.
                    new LifecycleTaskObserver(Lifecycle.Event.OnStop, taskSource, lifecycleOwner);
                }
                return taskSource.Task;
            }
        }
    }

    /// <summary>
    /// One-shot observer: completes its task on the single watched event and then unregisters
    /// itself. Events other than WatchEvent are ignored.
    /// </summary>
    class LifecycleTaskObserver : Java.Lang.Object, ILifecycleObserver
    {
        /// <summary>
        /// Weak for the same reason as in LifecycleTasks; if the owner is gone at removal time the
        /// observer simply is not removed.
        /// </summary>
        private WeakReference<ILifecycleOwner> lifecycleOwnerRef;
        private Lifecycle.Event WatchEvent { get; }
        private TaskCompletionSource<bool> TaskSource { get; }
        private ILifecycleOwner? LifecycleOwner
        {
            get
            {
                lifecycleOwnerRef.TryGetTarget(out ILifecycleOwner? lifecycleOwner);
                return lifecycleOwner;
            }
        }

        /// <summary>
        /// Lifecycle delivers missed events up to the current state when an observer is added, so
        /// the Created/Started/Resumed checks in the caller decide whether waiting is needed at
        /// all.
        /// </summary>
        public LifecycleTaskObserver(Lifecycle.Event watchEvent, TaskCompletionSource<bool> taskSource, ILifecycleOwner lifecycleOwner)
        {
            WatchEvent = watchEvent;
            TaskSource = taskSource;
            lifecycleOwnerRef = new WeakReference<ILifecycleOwner>(lifecycleOwner);
            // We need to add the observation here because the attribute checks only happen after it's observed.
            // The GC is free to remove this object at any time, which may or may not allow the attribute
            // observation to through, so we need to remove it in each individual binding.
            lifecycleOwner.Lifecycle.AddObserver(this);
        }

        /// <summary>
        /// Export makes the method callable from Java by name; the annotation routes the matching
        /// lifecycle event to it.
        /// </summary>
        [Export]
        [Lifecycle.Event.OnCreate]
        public void OnCreate(ILifecycleOwner owner)
        {
            if (WatchEvent == Lifecycle.Event.OnCreate)
            {
                // SetResult throws if the task is already completed, so removal right after is
                // what keeps a second event from reaching this line.
                TaskSource.SetResult(true);
                LifecycleOwner?.Lifecycle?.RemoveObserver(this);
            }
        }

        [Export]
        [Lifecycle.Event.OnDestroy]
        public void OnDestroy(ILifecycleOwner owner)
        {
            if (WatchEvent == Lifecycle.Event.OnDestroy)
            {
                TaskSource.SetResult(true);
                LifecycleOwner?.Lifecycle?.RemoveObserver(this);
            }
        }

        [Export]
        [Lifecycle.Event.OnPause]
        public void OnPause(ILifecycleOwner owner)
        {
            if (WatchEvent == Lifecycle.Event.OnPause)
            {
                TaskSource.SetResult(true);
                LifecycleOwner?.Lifecycle?.RemoveObserver(this);
            }
        }

        [Export]
        [Lifecycle.Event.OnResume]
        public void OnResume(ILifecycleOwner owner)
        {
            if (WatchEvent == Lifecycle.Event.OnResume)
            {
                TaskSource.SetResult(true);
                LifecycleOwner?.Lifecycle?.RemoveObserver(this);
            }
        }

        [Export]
        [Lifecycle.Event.OnStart]
        public void OnStart(ILifecycleOwner owner)
        {
            if (WatchEvent == Lifecycle.Event.OnStart)
            {
                TaskSource.SetResult(true);
                LifecycleOwner?.Lifecycle?.RemoveObserver(this);
            }
        }

        [Export]
        [Lifecycle.Event.OnStop]
        public void OnStop(ILifecycleOwner owner)
        {
            if (WatchEvent == Lifecycle.Event.OnStop)
            {
                TaskSource.SetResult(true);
                LifecycleOwner?.Lifecycle?.RemoveObserver(this);
            }
        }
    }

    /// <summary>
    /// Each property read starts a new wait; cache the returned Task if the same stage must be
    /// awaited from several places.
    /// </summary>
    public interface ILifecycleTasks
    {
        public Task OnCreate { get; }
        public Task OnDestroy { get; }
        public Task OnPause { get; }
        public Task OnResume { get; }
        public Task OnStart { get; }
        public Task OnStop { get; }
    }

}
}
