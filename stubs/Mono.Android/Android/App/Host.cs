// Stand-in for the Android system around the app: the UI (main) thread, the activity back stack, open dialogs, toasts and intents.
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Diagnostics;
using System.Runtime.ExceptionServices;
using System.Threading;
using Android.Content;
using Android.Widget;

namespace Android.App
{
    public static class Host
    {
        static readonly BlockingCollection<Action> queue = new BlockingCollection<Action>();
        static readonly Thread thread;
        static int pending, ops;
        static long lastWork;
        static readonly List<Toast> newToasts = new List<Toast>();

        public static readonly List<Activity> Stack = new List<Activity>();
        public static readonly List<Dialog> Dialogs = new List<Dialog>();
        public static readonly List<Intent> Intents = new List<Intent>();
        public static readonly List<Exception> Errors = new List<Exception>();
        public static Activity Current => Stack.Count > 0 ? Stack[Stack.Count - 1] : null;
        public static Dialog TopDialog => Dialogs.FindLast(OnScreen);
        // A dialog shows over its own activity only: one left open stays behind the activity started over it.
        public static bool OnScreen(Dialog d) => d.Context is not Activity a || a == Current;
        public static bool IsUiThread => Thread.CurrentThread == thread;

        static Host()
        {
            thread = new Thread(Loop) { IsBackground = true, Name = "main" };
            thread.Start();
        }

        static void Loop()
        {
            SynchronizationContext.SetSynchronizationContext(new UiContext());
            foreach (var a in queue.GetConsumingEnumerable())
            {
                try { a(); }
                catch (Exception e) { lock (Errors) Errors.Add(e); Console.Error.WriteLine("UI thread: " + e); }
                lastWork = Environment.TickCount64;
                Interlocked.Decrement(ref pending);
            }
        }

        public static void Post(Action a)
        {
            Interlocked.Increment(ref pending);
            queue.Add(a);
        }

        // Runs a on the UI thread and waits for it; its exception is thrown here.
        public static void Send(Action a)
        {
            if (IsUiThread) { a(); return; }
            ExceptionDispatchInfo err = null;
            using var done = new ManualResetEventSlim();
            Post(() => { try { a(); } catch (Exception e) { err = ExceptionDispatchInfo.Capture(e); } finally { done.Set(); } });
            done.Wait();
            err?.Throw();
        }

        public static T Send<T>(Func<T> f) { T r = default; Send(() => { r = f(); }); return r; }

        // Waits until the UI queue is empty and no async void work is pending for quietMs.
        public static bool WaitIdle(int quietMs = 300, int timeoutMs = 30000)
        {
            var sw = Stopwatch.StartNew();
            while (sw.ElapsedMilliseconds < timeoutMs)
            {
                if (Volatile.Read(ref pending) == 0 && Volatile.Read(ref ops) == 0 && Environment.TickCount64 - lastWork >= quietMs) return true;
                Thread.Sleep(20);
            }
            return false;
        }

        // Toasts shown since the last call.
        public static List<Toast> TakeToasts()
        {
            lock (newToasts) { var r = new List<Toast>(newToasts); newToasts.Clear(); return r; }
        }

        internal static void AddToast(Toast t) { lock (newToasts) newToasts.Add(t); }

        // What the launcher or `am start` does: starts the activity class in a new task.
        public static void Start(Type activity) => Post(() => Launch(new Intent(null, activity).SetFlags(ActivityFlags.NewTask | ActivityFlags.ClearTask)));

        // The back key: cancels the top dialog if it is cancelable, else calls the activity's OnBackPressed.
        public static void Back() => Post(() =>
        {
            var d = TopDialog;
            if (d != null) { if (d.Cancelable) d.Cancel(); }
            else Current?.OnBackPressed();
        });

        internal static void StartActivity(Intent intent)
        {
            // An intent without a component class is only recorded here, whereas Android looks for
            // a matching activity and throws ActivityNotFoundException when none exists.
            if (intent.ComponentType == null) { lock (Intents) Intents.Add(intent); return; }
            Post(() => Launch(intent));
        }

        static void Launch(Intent intent)
        {
            var f = intent.Flags;
            var top = Current;
            top?.PerformPause();
            var keep = top;
            if ((f & ActivityFlags.ClearTask) != 0 && (f & ActivityFlags.NewTask) != 0)
                while (Stack.Count > 0) Destroy(Stack[Stack.Count - 1]);
            else if ((f & ActivityFlags.ClearTop) != 0)
            {
                int i = Stack.FindLastIndex(a => a.GetType() == intent.ComponentType);
                if (i >= 0)
                {
                    while (Stack.Count > i + 1) Destroy(Stack[Stack.Count - 1]);
                    // The existing activity is only resumed and keeps its old Intent, whereas
                    // Android also hands it the new intent through OnNewIntent; the same holds for
                    // the SingleTop case below.
                    if ((f & ActivityFlags.SingleTop) != 0) { Stack[i].PerformResume(); return; }
                    Destroy(Stack[i]);
                }
            }
            else if ((f & ActivityFlags.SingleTop) != 0 && top != null && top.GetType() == intent.ComponentType) { top.PerformResume(); return; }
            var act = (Activity)Activator.CreateInstance(intent.ComponentType);
            act.Intent = intent;
            Stack.Add(act);
            act.PerformCreate();
            if (act.IsFinishing) return;
            act.PerformResume();
        }

        internal static void Finish(Activity a) => Post(() =>
        {
            if (!Stack.Contains(a)) return;
            bool wasTop = a == Current;
            if (wasTop) a.PerformPause();
            Destroy(a);
            if (wasTop) Current?.PerformResume();
        });

        static void Destroy(Activity a)
        {
            Stack.Remove(a);
            Dialogs.RemoveAll(d => d.Context == a);
            a.PerformDestroy();
        }

        sealed class UiContext : SynchronizationContext
        {
            public override void Post(SendOrPostCallback d, object state) => Host.Post(() => d(state));
            public override void Send(SendOrPostCallback d, object state) => Host.Send(() => d(state));
            public override void OperationStarted() => Interlocked.Increment(ref ops);
            public override void OperationCompleted() { lastWork = Environment.TickCount64; Interlocked.Decrement(ref ops); }
            public override SynchronizationContext CreateCopy() => this;
        }
    }
}
