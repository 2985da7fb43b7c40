/*
 * Turns AndroidX lifecycle stages into awaitable tasks for a lifecycle owner. TasksForLifecycle
 * wraps the owner in a weak reference, so a task source never keeps the owner alive. Each property
 * read creates a new TaskCompletionSource. It is cancelled at once if the owner has been
 * collected, completed at once for stages the owner has already reached, and otherwise handed to a
 * one-shot observer. The observer registers itself with the owner's lifecycle, completes the task
 * on its watched event and then removes itself.
 */
using System;
using System.Threading.Tasks;
using AndroidX.Lifecycle;

namespace FieldViewMobile.Droid.Utils
{
    public class LifecycleTaskUtil
    {        
        /// <summary>
        /// Every call returns a new, independent wrapper.
        /// </summary>
        public static ILifecycleTasks TasksForLifecycle(ILifecycleOwner lifecycleOwner)
        {
            return new LifecycleTasks(lifecycleOwner);
        }

        /// <summary>
        /// Reading a property again gives a new task and, where needed, a new observer, so a task
        /// should be stored if it is awaited more than once.
        /// </summary>
        public interface ILifecycleTasks
        {
            Task OnCreate { get; }

            Task OnDestroy { get; }

            Task OnPause { get; }

            Task OnResume { get; }

            Task OnStart { get; }

            Task OnStop { get; }
        }

        class LifecycleTasks : ILifecycleTasks
        {
            /// <summary>
            /// Weak, so that pending waits do not keep an activity or fragment alive after it is
            /// gone.
            /// </summary>
            private WeakReference<ILifecycleOwner> lifecycleOwnerRef;
            private ILifecycleOwner LifecycleOwner
            {
                get
                {
                    ILifecycleOwner lifecycleOwner = null;
                    lifecycleOwnerRef?.TryGetTarget(out lifecycleOwner);
                    return lifecycleOwner;
                }
            }

            public LifecycleTasks(ILifecycleOwner lifecycleOwner)
            {
                lifecycleOwnerRef = new WeakReference<ILifecycleOwner>(lifecycleOwner);
            }

            public Task OnCreate
            {
                get
                {
                    var taskSource = new TaskCompletionSource<bool>();

                    var lifecycleOwner = LifecycleOwner;

                    // A collected owner gives a cancelled task, so awaiting it throws
                    // TaskCanceledException.
                    if (lifecycleOwner == null)
                    {
                        taskSource.SetCanceled();
                    }
                    else if (lifecycleOwner.Lifecycle.CurrentState.IsAtLeast(Lifecycle.State.Created))
                    {
                        taskSource.SetResult(true);
                    }
                    else
                    {
                        // ReSharper disable once ObjectCreationAsStatement
                        new LifecycleTaskObserver(Lifecycle.Event.OnCreate, taskSource, lifecycleOwner);
                    }

                    return taskSource.Task;
                }
            }

            public Task OnDestroy
            {
                get
                {
                    var taskSource = new TaskCompletionSource<bool>();

                    var lifecycleOwner = LifecycleOwner;

                    if (lifecycleOwner == null)
                    {
                        taskSource.SetCanceled();
                    }
                    else if (!lifecycleOwner.Lifecycle.CurrentState.IsAtLeast(Lifecycle.State.Initialized))
                    {
                        taskSource.SetResult(true);
                    }
                    else
                    {
                        // ReSharper disable once ObjectCreationAsStatement
                        new LifecycleTaskObserver(Lifecycle.Event.OnDestroy, taskSource, lifecycleOwner);
                    }

                    return taskSource.Task;
                }
            }

            /// <summary>
            /// There is no check against the current state, so this always waits for the next
            /// ON_PAUSE event, even if the owner is already paused.
            /// </summary>
            public Task OnPause
            {
                get
                {
                    var taskSource = new TaskCompletionSource<bool>();

                    var lifecycleOwner = LifecycleOwner;

                    if (lifecycleOwner == null)
                    {
                        taskSource.SetCanceled();
                    }
                    else
                    {
                        // ReSharper disable once ObjectCreationAsStatement
                        new LifecycleTaskObserver(Lifecycle.Event.OnPause, taskSource, lifecycleOwner);
                    }

                    return taskSource.Task;
                }
            }

            public Task OnResume
            {
                get
                {
                    var taskSource = new TaskCompletionSource<bool>();

                    var lifecycleOwner = LifecycleOwner;

                    if (lifecycleOwner == null)
                    {
                        taskSource.SetCanceled();
                    }
                    else if (lifecycleOwner.Lifecycle.CurrentState.IsAtLeast(Lifecycle.State.Resumed))
                    {
                        taskSource.SetResult(true);
                    }
                    else
                    {
                        // ReSharper disable once ObjectCreationAsStatement
                        new LifecycleTaskObserver(Lifecycle.Event.OnResume, taskSource, lifecycleOwner);
                    }

                    return taskSource.Task;
                }
            }

            public Task OnStart
            {
                get
                {
                    var taskSource = new TaskCompletionSource<bool>();

                    var lifecycleOwner = LifecycleOwner;

                    if (lifecycleOwner == null)
                    {
                        taskSource.SetCanceled();
                    }
                    else if (lifecycleOwner.Lifecycle.CurrentState.IsAtLeast(Lifecycle.State.Started))
                    {
                        taskSource.SetResult(true);
                    }
                    else
                    {
                        // ReSharper disable once ObjectCreationAsStatement
                        new LifecycleTaskObserver(Lifecycle.Event.OnStart, taskSource, lifecycleOwner);
                    }

                    return taskSource.Task;
                }
            }

            /// <summary>
            /// Like OnPause, this always waits for the next ON_STOP event.
            /// </summary>
            public Task OnStop
            {
                get
                {
                    var taskSource = new TaskCompletionSource<bool>();

                    var lifecycleOwner = LifecycleOwner;

                    if (lifecycleOwner == null)
                    {
                        taskSource.SetCanceled();
                    }
                    else
                    {
                        // ReSharper disable once ObjectCreationAsStatement
                        new LifecycleTaskObserver(Lifecycle.Event.OnStop, taskSource, lifecycleOwner);
                    }

                    return taskSource.Task;
                }
            }
        }

        /// <summary>
        /// Created only for its side effect. The constructor adds it to the owner's lifecycle,
        /// which holds the only strong reference until the observer removes itself.
        /// </summary>
        class LifecycleTaskObserver : Java.Lang.Object, ILifecycleObserver
        {
            private WeakReference<ILifecycleOwner> lifecycleOwnerRef;

            private Lifecycle.Event WatchEvent { get; }
            private TaskCompletionSource<bool> TaskSource { get; }
            private ILifecycleOwner LifecycleOwner
            {
                get
                {
                    lifecycleOwnerRef.TryGetTarget(out var returnValue);
                    return returnValue;
                }
            }

            public LifecycleTaskObserver(Lifecycle.Event watchEvent, 
                TaskCompletionSource<bool> taskSource, 
                ILifecycleOwner lifecycleOwner)
            {
                WatchEvent = watchEvent;
                TaskSource = taskSource;
                lifecycleOwnerRef = new WeakReference<ILifecycleOwner>(lifecycleOwner);
                // Registration happens last, after WatchEvent and TaskSource are set, because the
                // lifecycle may call the handlers on the observer.
                lifecycleOwner.Lifecycle.AddObserver(this);
            }

            /// <summary>
            /// The event attribute and Export together make this method callable from Java for that
            /// lifecycle event.
            /// </summary>
            [Lifecycle.Event.OnCreate]
            [Java.Interop.Export()]
            public void OnCreate(ILifecycleOwner p0)
            {
                // Every handler ignores events other than WatchEvent. After completing, the
                // observer unregisters, so the task source is set only once.
                if (WatchEvent == Lifecycle.Event.OnCreate)
                {
                    TaskSource.SetResult(true);
                    LifecycleOwner?.Lifecycle?.RemoveObserver(this);
                }
            }

            /// <summary>
            /// Completes OnDestroy waits and then unregisters.
            /// </summary>
            [Lifecycle.Event.OnDestroy]
            [Java.Interop.Export()]
            public void OnDestroy(ILifecycleOwner p0)
            {
                if (WatchEvent == Lifecycle.Event.OnDestroy)
                {
                    TaskSource.SetResult(true);
                    LifecycleOwner?.Lifecycle?.RemoveObserver(this);
                }
            }

            /// <summary>
            /// Completes OnPause waits and then unregisters.
            /// </summary>
            [Lifecycle.Event.OnPause]
            [Java.Interop.Export()]
            public void OnPause(ILifecycleOwner p0)
            {
                if (WatchEvent == Lifecycle.Event.OnPause)
                {
                    TaskSource.SetResult(true);
                    LifecycleOwner?.Lifecycle?.RemoveObserver(this);
                }
            }

            /// <summary>
            /// Completes OnResume waits and then unregisters.
            /// </summary>
            [Lifecycle.Event.OnResume]
            [Java.Interop.Export()]
            public void OnResume(ILifecycleOwner p0)
            {
                if (WatchEvent == Lifecycle.Event.OnResume)
                {
                    TaskSource.SetResult(true);
                    LifecycleOwner?.Lifecycle?.RemoveObserver(this);
                }
            }

            /// <summary>
            /// Completes OnStart waits and then unregisters.
            /// </summary>
            [Lifecycle.Event.OnStart]
            [Java.Interop.Export()]
            public void OnStart(ILifecycleOwner p0)
            {
                if (WatchEvent == Lifecycle.Event.OnStart)
                {
                    TaskSource.SetResult(true);
                    LifecycleOwner?.Lifecycle?.RemoveObserver(this);
                }
            }

            /// <summary>
            /// Completes OnStop waits and then unregisters.
            /// </summary>
            [Lifecycle.Event.OnStop]
            [Java.Interop.Export()]
            public void OnStop(ILifecycleOwner p0)
            {
                if (WatchEvent == Lifecycle.Event.OnStop)
                {
                    TaskSource.SetResult(true);
                    LifecycleOwner?.Lifecycle?.RemoveObserver(this);
                }
            }
        }
    }
}
