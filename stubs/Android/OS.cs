// Stands in for Android.OS: bundles, the build version and the UI thread's message loop.
using System;
using System.Collections.Concurrent;
using System.Diagnostics;
using System.Threading;

namespace Android.OS
{
    public class Bundle
    {
    }

    public interface IBinder
    {
    }

    public static class Build
    {
        public static class VERSION
        {
            /// <summary>
            /// Android 9.
            /// </summary>
            public static string Sdk => "28";
        }
    }

    public class Handler
    {
    }

    /// <summary>
    /// The message loop of the UI thread. As on Android, an await on that thread comes back to it,
    /// and dialogs and toasts can only be made there.
    /// </summary>
    public sealed class Looper
    {
        [ThreadStatic]
        private static Looper current;
        private static int requests;
        private readonly BlockingCollection<Action> queue = new BlockingCollection<Action>();
        private int operations;
        private volatile bool busy;

        public static Looper MainLooper { get; private set; }

        public static Looper MyLooper() => current;

        /// <summary>
        /// The exception that ended the app, if one was thrown on the UI thread and not caught.
        /// </summary>
        public System.Exception Crash { get; private set; }

        /// <summary>
        /// Starts a UI thread with its message loop, which becomes the main one; the device calls it
        /// once a phone.
        /// </summary>
        public static Looper StartMainThread()
        {
            var looper = new Looper();
            if (MainLooper == null)
            {
                ActivitySource.AddActivityListener(new ActivityListener
                {
                    ShouldListenTo = source => source.Name == "System.Net.Http",
                    Sample = (ref ActivityCreationOptions<ActivityContext> options) => ActivitySamplingResult.PropagationData,
                    ActivityStarted = activity => Interlocked.Increment(ref requests),
                    ActivityStopped = activity => Interlocked.Decrement(ref requests)
                });
            }
            MainLooper = looper;
            new Thread(looper.Loop) { IsBackground = true, Name = "main" }.Start();
            return looper;
        }

        public void Post(Action action)
        {
            queue.Add(action);
        }

        /// <summary>
        /// Runs the action on the UI thread and waits for it.
        /// </summary>
        public void Send(Action action)
        {
            if (current == this)
            {
                action();
                return;
            }
            System.Exception error = null;
            using (var done = new ManualResetEventSlim())
            {
                Post(() =>
                {
                    try
                    {
                        action();
                    }
                    catch (System.Exception e)
                    {
                        error = e;
                    }
                    finally
                    {
                        done.Set();
                    }
                });
                done.Wait();
            }
            if (error != null)
            {
                throw error;
            }
        }

        /// <summary>
        /// Waits until the UI thread has nothing left to do: no message queued, no async handler
        /// running and no HTTP request out, for a short while on end. False when it timed out.
        /// </summary>
        public bool Settle(TimeSpan timeout)
        {
            var watch = Stopwatch.StartNew();
            var quiet = Stopwatch.StartNew();
            while (watch.Elapsed < timeout && Crash == null)
            {
                if (queue.Count > 0 || busy || operations > 0 || requests > 0)
                {
                    quiet.Restart();
                }
                else if (quiet.ElapsedMilliseconds > 150)
                {
                    return true;
                }
                Thread.Sleep(5);
            }
            return Crash != null;
        }

        private void Loop()
        {
            current = this;
            SynchronizationContext.SetSynchronizationContext(new UiContext(this));
            foreach (var action in queue.GetConsumingEnumerable())
            {
                busy = true;
                try
                {
                    action();
                }
                catch (System.Exception e)
                {
                    Crash ??= e;
                }
                busy = false;
            }
        }

        private sealed class UiContext : SynchronizationContext
        {
            private readonly Looper looper;

            public UiContext(Looper looper)
            {
                this.looper = looper;
            }

            public override void Post(SendOrPostCallback callback, object state) => looper.Post(() => callback(state));

            public override void Send(SendOrPostCallback callback, object state) => looper.Send(() => callback(state));

            public override void OperationStarted() => Interlocked.Increment(ref looper.operations);

            public override void OperationCompleted() => Interlocked.Decrement(ref looper.operations);

            public override SynchronizationContext CreateCopy() => this;
        }
    }
}
