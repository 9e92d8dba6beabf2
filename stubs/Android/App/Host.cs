// Stand-in for the phone running the app: UI thread, activity stack, windows, toasts, notifications, printed files and data folder, driven by the device runner and tests.
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using Android.Content;
using Android.Content.Res;
using Android.Views;
using Android.Widget;

namespace Android.App
{
    public sealed partial class Host
    {
        public static Host Current { get; private set; }
        public readonly Assembly App;
        public readonly string DataDir;
        public readonly List<Activity> Stack = new List<Activity>();
        public readonly List<Dialog> Dialogs = new List<Dialog>();
        public readonly List<string> Toasts = new List<string>();
        public readonly List<string> Errors = new List<string>();
        public readonly SortedDictionary<int, Notification> Notifications = new SortedDictionary<int, Notification>();
        public readonly List<string> Printed = new List<string>();
        internal Application Application;
        internal Resources Resources;
        internal readonly NotificationManager NotificationManager = new NotificationManager();
        internal readonly HashSet<string> Granted = new HashSet<string>();
        internal readonly Dictionary<string, SharedPreferences> Preferences = new Dictionary<string, SharedPreferences>();
        private readonly BlockingCollection<Action> Queue = new BlockingCollection<Action>();
        private readonly Thread UiThread;
        private int Busy;

        private Host(Assembly app, string dataDir)
        {
            App = app;
            DataDir = dataDir;
            Directory.CreateDirectory(dataDir);
            Resources = new Resources(app);
            UiThread = new Thread(Loop) { IsBackground = true, Name = "UI" };
            UiThread.Start();
        }

        /// <summary>The data folder a launch uses: the given one, else POLICY_TRACKER_DATA, else a new temp folder.</summary>
        public static string DataFolder(string dataDir = null)
        {
            return dataDir ?? Environment.GetEnvironmentVariable("POLICY_TRACKER_DATA")
                ?? Path.Combine(Path.GetTempPath(), "policy-tracker-" + Guid.NewGuid().ToString("N"));
        }

        /// <summary>Starts the app: its [Application] class, then its MainLauncher activity, on the DataFolder.</summary>
        public static Host Launch(Assembly app, string dataDir = null)
        {
            Current?.Stop();
            var host = Current = new Host(app, DataFolder(dataDir));
            host.Run(() =>
            {
                Type type = app.GetTypes().FirstOrDefault(t => t.IsDefined(typeof(ApplicationAttribute)));
                host.Application = type == null ? new Application() : (Application)Activator.CreateInstance(type);
                host.Application.OnCreate();
                host.Application.StartActivity(app.GetTypes().First(t => t.GetCustomAttribute<ActivityAttribute>()?.MainLauncher == true));
            });
            return host;
        }

        public void Stop()
        {
            Queue.CompleteAdding();
            UiThread.Join(2000);
        }

        private void Loop()
        {
            SynchronizationContext.SetSynchronizationContext(new UiContext(this));
            foreach (Action action in Queue.GetConsumingEnumerable())
            {
                try
                {
                    action();
                }
                catch (Exception ex)
                {
                    // An uncaught exception is logged and the loop goes on with the next action,
                    // whereas on Android it ends the app's process.
                    Errors.Add("crash: " + (ex is TargetInvocationException ? ex.InnerException : ex));
                }
                finally
                {
                    Interlocked.Decrement(ref Busy);
                }
            }
        }

        internal bool OnUiThread => Thread.CurrentThread == UiThread;

        /// <summary>Queues the action for the UI thread; once the phone is stopped, it is dropped.</summary>
        internal void Post(Action action)
        {
            Interlocked.Increment(ref Busy);
            try
            {
                Queue.Add(action);
            }
            catch (InvalidOperationException)
            {
                Interlocked.Decrement(ref Busy);
            }
        }

        internal void BeginWork() => Interlocked.Increment(ref Busy);

        internal void EndWork() => Interlocked.Decrement(ref Busy);

        /// <summary>Waits until the UI thread has nothing queued and no async work is pending.</summary>
        public bool WaitIdle(int timeoutMs = 20000)
        {
            var watch = Stopwatch.StartNew();
            int quiet = 0;
            while (watch.ElapsedMilliseconds < timeoutMs)
            {
                quiet = Volatile.Read(ref Busy) == 0 ? quiet + 1 : 0;
                if (quiet == 3)
                    return true;
                Thread.Sleep(5);
            }
            Errors.Add("still busy after " + timeoutMs + " ms");
            return false;
        }

        /// <summary>Runs the action on the UI thread, then waits until the app is idle.</summary>
        public void Run(Action action)
        {
            Post(action);
            WaitIdle();
        }

        public Activity Top => Stack.LastOrDefault();

        /// <summary>The last shown dialog of the top activity (or of no activity).</summary>
        public Dialog TopDialog => Dialogs.LastOrDefault(d => d.Context == Top || !(d.Context is Activity));

        /// <summary>The root view of the top window: the top dialog, else the top activity.</summary>
        public View Window => TopDialog != null ? TopDialog.ContentView : Top?.ContentView;

        public string IdName(int id) => Resources.Name(id);

        public View Find(string id)
        {
            View view = Window?.FindViewById(Resources.Id("Id", id));
            return view ?? throw new InvalidOperationException("no view " + id + " on the screen");
        }

        private View Usable(string id)
        {
            View view = Find(id);
            if (!view.IsShown || !view.Enabled)
                throw new InvalidOperationException(id + " is " + (view.IsShown ? "not enabled" : "not shown"));
            return view;
        }

        public void Tap(string id)
        {
            View view = Usable(id);
            Run(() => view.PerformClick());
        }

        public void Type(string id, string text)
        {
            var view = Usable(id) as TextView ?? throw new InvalidOperationException(id + " takes no text");
            Run(() => view.Text = text);
        }

        /// <summary>Taps row N (from 0) of a list: the first view of the row that listens for clicks.</summary>
        public void Row(string list, int n)
        {
            var rows = Usable(list) as ViewGroup;
            View row = rows?.GetChildAt(n) ?? throw new InvalidOperationException(list + " has no row " + n);
            View target = Clickable(row) ?? throw new InvalidOperationException("row " + n + " of " + list + " takes no tap");
            Run(() => target.PerformClick());
        }

        private static View Clickable(View view)
        {
            if (!view.IsShown)
                return null;
            if (view.HasClickHandler)
                return view;
            var group = view as ViewGroup;
            for (int i = 0; group != null && i < group.ChildCount; i++)
            {
                View found = Clickable(group.GetChildAt(i));
                if (found != null)
                    return found;
            }
            return null;
        }

        public void Back()
        {
            Run(() =>
            {
                Dialog dialog = TopDialog;
                if (dialog != null)
                {
                    if (dialog.Cancelable)
                        dialog.Cancel();
                }
                else
                {
                    Top?.OnBackPressed();
                }
            });
        }

        internal void Start(Context from, Intent intent, int requestCode)
        {
            Post(() =>
            {
                Type type = intent.Component;
                if (type == null || !typeof(Activity).IsAssignableFrom(type))
                {
                    // An unknown activity is logged as an error after the caller has already
                    // returned, whereas Android's startActivity throws ActivityNotFoundException
                    // to the caller.
                    Errors.Add("could not start activity " + (type?.FullName ?? intent.Action + " " + intent.Data) + ": the app has no such activity");
                    return;
                }
                var activity = (Activity)Activator.CreateInstance(type);
                activity.Intent = intent;
                activity.NoHistory = type.GetCustomAttribute<ActivityAttribute>()?.NoHistory == true;
                if (requestCode >= 0)
                {
                    activity.Caller = from as Activity;
                    activity.RequestCode = requestCode;
                }
                Activity previous = Top;
                Stack.Add(activity);
                activity.OnCreate(null);
                if (type.GetCustomAttribute<Android.Runtime.RegisterAttribute>(false)?.DoNotGenerateAcw == true)
                {
                    // An activity bound from Java: its Java side's onCreate runs, and it closes once that has answered.
                    IntPtr handle = activity.Handle;
                    Android.Runtime.JNIEnv.CallVoidMethod(handle, Android.Runtime.JNIEnv.GetMethodID(Android.Runtime.JNIEnv.GetObjectClass(handle), "onCreate", "(Landroid/os/Bundle;)V"), new Android.Runtime.JValue(IntPtr.Zero));
                    activity.Finish();
                }
                if (!activity.IsFinishing)
                {
                    activity.OnStart();
                    activity.OnResume();
                }
                if (previous != null && !previous.IsFinishing)
                {
                    // The previous activity is paused only after the new one has been created,
                    // started and resumed, and it is never stopped, whereas Android pauses it
                    // before creating the new one and stops it once it is hidden.
                    previous.OnPause();
                    if (previous.NoHistory)
                        previous.Finish();
                }
            });
        }

        internal void Finish(Activity activity)
        {
            Post(() =>
            {
                int index = Stack.IndexOf(activity);
                if (index < 0)
                    return;
                Stack.RemoveAt(index);
                Dialogs.RemoveAll(d => d.Context == activity);
                activity.OnDestroy();
                // The caller gets its result only after the finished activity's OnDestroy has run,
                // whereas Android delivers the result before the finishing activity is stopped and
                // destroyed.
                if (activity.Caller != null && Stack.Contains(activity.Caller))
                    activity.Caller.OnActivityResult(activity.RequestCode, activity.ResultCode, activity.ResultData);
                if (index == Stack.Count && Top != null)
                    Top.OnResume();
            });
        }

        internal void RequestPermissions(Activity activity, string[] permissions, int requestCode)
        {
            var listed = Resources.Permissions;
            // Each requested permission that the manifest lists is granted at once without asking,
            // and any other is denied, whereas Android prompts the user for dangerous permissions.
            var results = permissions.Select(p => listed.Contains(p) ? Android.Content.PM.Permission.Granted : Android.Content.PM.Permission.Denied).ToArray();
            Granted.UnionWith(permissions.Where(p => listed.Contains(p)));
            Post(() => activity.OnRequestPermissionsResult(requestCode, permissions, results));
        }

        private sealed class UiContext : SynchronizationContext
        {
            private readonly Host Host;

            public UiContext(Host host)
            {
                Host = host;
            }

            public override void Post(SendOrPostCallback d, object state) => Host.Post(() => d(state));

            public override void Send(SendOrPostCallback d, object state)
            {
                if (Host.OnUiThread)
                {
                    d(state);
                    return;
                }
                using var done = new ManualResetEventSlim();
                Host.Post(() =>
                {
                    try
                    {
                        d(state);
                    }
                    finally
                    {
                        done.Set();
                    }
                });
                done.Wait();
            }

            public override void OperationStarted() => Host.BeginWork();

            public override void OperationCompleted() => Host.EndWork();

            public override SynchronizationContext CreateCopy() => this;
        }
    }
}
