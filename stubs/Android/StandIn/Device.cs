// Stand-in host: the device's activity back stack, its one UI thread and what the screen shows (toasts, dialogs, menus, intents that left the app).
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Threading;
using Android.App;
using Android.Content;
using Android.Views;
using Android.Widget;

namespace StandIn
{
    /// <summary>
    /// The device the app runs on. The thread that calls Start, WaitIdle or Back is the UI thread:
    /// app code runs there, and work posted from other threads (RunOnUiThread, Handler.Post, the SOAP
    /// clients' ...Completed events) waits in a queue until WaitIdle runs it. An exception thrown by
    /// app code comes out of the call that ran it, as a crash would.
    /// </summary>
    public static class Device
    {
        sealed class Work
        {
            public long Due;
            public long Seq;
            public Action Action;
        }

        static readonly object gate = new object();
        static readonly List<Work> queue = new List<Work>();
        static readonly List<Activity> stack = new List<Activity>();
        static UiSynchronizationContext context = new UiSynchronizationContext();
        static long clock;
        static long seq;
        static int pending;
        static int launches;

        static Device()
        {
            Online = true;
            Toasts = new List<string>();
            Dialogs = new List<Dialog>();
            ExternalIntents = new List<Intent>();
            PopupMenus = new List<PopupMenu>();
        }

        /// <summary>Whether the network is up; ConnectivityManager reports from it. False is airplane mode.</summary>
        public static bool Online { get; set; }

        /// <summary>The app's assembly (set by Start from the activity type when not set before).</summary>
        public static Assembly AppAssembly { get; set; }

        /// <summary>The app's resources: the Resources folder next to the app's dll.</summary>
        public static string ResourcesFolder
        {
            get { return System.IO.Path.Combine(System.IO.Path.GetDirectoryName(AppAssembly.Location), "Resources"); }
        }

        /// <summary>The activity back stack, bottom first.</summary>
        public static IList<Activity> Activities
        {
            get { return stack.AsReadOnly(); }
        }

        /// <summary>The activity on top of the stack (the one on screen), or null.</summary>
        public static Activity Current
        {
            get { return stack.Count == 0 ? null : stack[stack.Count - 1]; }
        }

        /// <summary>True once the last activity has finished or the process was killed.</summary>
        public static bool Ended { get; private set; }

        /// <summary>Every toast shown, oldest first.</summary>
        public static List<string> Toasts { get; private set; }

        /// <summary>The dialogs showing, oldest first (each knows its Context).</summary>
        public static List<Dialog> Dialogs { get; private set; }

        /// <summary>Intents that left the app (mail, calls, browser, choosers): recorded, not performed.</summary>
        public static List<Intent> ExternalIntents { get; private set; }

        /// <summary>The popup menus open, oldest first.</summary>
        public static List<PopupMenu> PopupMenus { get; private set; }

        /// <summary>The dialogs showing over the current activity.</summary>
        public static IList<Dialog> VisibleDialogs
        {
            get { return Dialogs.Where(d => IsOnScreen(d.Context)).ToList(); }
        }

        /// <summary>The popup menus open over the current activity.</summary>
        public static IList<PopupMenu> VisiblePopupMenus
        {
            get { return PopupMenus.Where(m => IsOnScreen(m.Context)).ToList(); }
        }

        /// <summary>The UI thread (the thread that last drove the device).</summary>
        public static Thread UiThread { get; private set; }

        /// <summary>The UI thread's SynchronizationContext.</summary>
        public static SynchronizationContext UiContext
        {
            get { return context; }
        }

        /// <summary>Starts an activity as the launcher does, then runs until idle.</summary>
        public static void Start(Type activityType)
        {
            if (AppAssembly == null)
                AppAssembly = activityType.Assembly;
            Drive();
            Android.Runtime.ResourceIdManager.UpdateIdValues();
            Ended = false;
            var intent = new Intent(Intent.ActionMain);
            intent.SetComponentType(activityType);
            launches++;
            Post(() => Launch(intent, null, -1));
            WaitIdle();
        }

        /// <summary>Starts an activity given its class name (full or short) in the app's assembly.</summary>
        public static void Start(string className)
        {
            var type = FindActivityType(className);
            if (type == null)
                throw new ArgumentException("No activity class named '" + className + "' in " + (AppAssembly == null ? "the loaded assemblies" : AppAssembly.GetName().Name) + ".");
            Start(type);
        }

        /// <summary>Finds an activity class by full name, short name or [Activity(Name)] in the app's assembly (any loaded one before it is known).</summary>
        public static Type FindActivityType(string className)
        {
            var assemblies = AppAssembly != null ? new[] { AppAssembly } : AppDomain.CurrentDomain.GetAssemblies().Where(a => a != typeof(Activity).Assembly && !a.IsDynamic).ToArray();
            var activities = assemblies.SelectMany(Types).Where(t => typeof(Activity).IsAssignableFrom(t) && !t.IsAbstract).ToList();
            return activities.FirstOrDefault(t => t.FullName == className)
                ?? activities.FirstOrDefault(t => t.Name == className)
                ?? activities.FirstOrDefault(t =>
                {
                    var a = t.GetCustomAttribute<ActivityAttribute>();
                    return a != null && a.Name == className;
                });
        }

        static IEnumerable<Type> Types(Assembly assembly)
        {
            try
            {
                return assembly.GetTypes();
            }
            catch (ReflectionTypeLoadException e)
            {
                return e.Types.Where(t => t != null);
            }
        }

        /// <summary>Queues work for the UI thread.</summary>
        public static void Post(Action action)
        {
            PostDelayed(action, 0);
        }

        /// <summary>Queues work for the UI thread to run after a delay (device time: delays keep their order, nobody waits them out).</summary>
        public static void PostDelayed(Action action, long delayMillis)
        {
            lock (gate)
            {
                if (Ended)
                    return;
                queue.Add(new Work { Due = clock + Math.Max(0, delayMillis), Seq = seq++, Action = action });
                Monitor.PulseAll(gate);
            }
        }

        /// <summary>
        /// Runs queued UI work, and waits for pending background work (SOAP calls) that posts back,
        /// until nothing is pending. Returns false when the time-out passed first.
        /// </summary>
        public static bool WaitIdle(int timeoutMilliseconds = 30000)
        {
            Drive();
            var deadline = DateTime.UtcNow.AddMilliseconds(timeoutMilliseconds);
            while (true)
            {
                Action next = null;
                lock (gate)
                {
                    if (Ended)
                        return true;
                    if (DateTime.UtcNow >= deadline)
                        return false;
                    var first = queue.OrderBy(w => w.Due).ThenBy(w => w.Seq).FirstOrDefault();
                    if (first != null && (first.Due <= clock || pending == 0))
                    {
                        if (first.Due > clock)
                            clock = first.Due;
                        queue.Remove(first);
                        next = first.Action;
                    }
                    else if (first == null && pending == 0)
                    {
                        return true;
                    }
                    else
                    {
                        var left = deadline - DateTime.UtcNow;
                        if (left <= TimeSpan.Zero)
                            return false;
                        Monitor.Wait(gate, left);
                        continue;
                    }
                }
                next();
            }
        }

        /// <summary>The Back key: closes the top dialog or popup menu, else goes to the current activity.</summary>
        public static void Back()
        {
            Drive();
            var top = Current;
            if (top == null)
                return;
            var dialog = VisibleDialogs.LastOrDefault();
            if (dialog != null)
            {
                dialog.OnBackPressed();
                return;
            }
            var menu = VisiblePopupMenus.LastOrDefault();
            if (menu != null)
            {
                menu.Dismiss();
                return;
            }
            var down = new KeyEvent(KeyEventActions.Down, Keycode.Back);
            int shown = Dialogs.Count;
            top.OnKeyDown(Keycode.Back, down);
            // The key-up goes to whichever window has focus: a dialog shown on key-down takes it.
            if (down.IsTracking && Current == top && Dialogs.Count <= shown)
                top.OnKeyUp(Keycode.Back, new KeyEvent(KeyEventActions.Up, Keycode.Back, true));
        }

        /// <summary>Clears everything for the next test: stack, queue, Ended, Online, toasts, dialogs, menus, intents; the locale is English again.</summary>
        public static void Reset()
        {
            lock (gate)
            {
                queue.Clear();
                pending = 0;
                launches = 0;
                stack.Clear();
                Ended = false;
                Online = true;
                Toasts.Clear();
                Dialogs.Clear();
                ExternalIntents.Clear();
                PopupMenus.Clear();
                Android.Content.Res.Resources.App.Configuration.Locale = new Java.Util.Locale("en");
                UiThread = null;
                context = new UiSynchronizationContext();
            }
        }

        static bool IsOnScreen(Context owner)
        {
            var activity = owner as Activity;
            return activity == null || activity == Current;
        }

        static void Drive()
        {
            UiThread = Thread.CurrentThread;
            // The device's locale: English (United States), as its Configuration reports.
            Thread.CurrentThread.CurrentCulture = System.Globalization.CultureInfo.GetCultureInfo("en-US");
            if (SynchronizationContext.Current != context)
                SynchronizationContext.SetSynchronizationContext(context);
        }

        internal static bool OnUiThread
        {
            get { return UiThread == null || UiThread == Thread.CurrentThread; }
        }

        internal static void OperationStarted()
        {
            lock (gate)
                pending++;
        }

        internal static void OperationCompleted()
        {
            lock (gate)
            {
                if (pending > 0)
                    pending--;
                Monitor.PulseAll(gate);
            }
        }

        /// <summary>Android.OS.Process.KillProcess: the app is gone, with no more callbacks.</summary>
        internal static void Kill()
        {
            lock (gate)
            {
                Ended = true;
                queue.Clear();
                launches = 0;
                stack.Clear();
                Dialogs.Clear();
                PopupMenus.Clear();
                Monitor.PulseAll(gate);
            }
        }

        /// <summary>Context.StartActivity: an intent for an app class starts it, any other leaves the app.</summary>
        internal static void StartActivity(Intent intent, Activity caller, int requestCode)
        {
            if (intent.ComponentType == null)
            {
                ExternalIntents.Add(intent);
                return;
            }
            launches++;
            Post(() => Launch(intent, caller, requestCode));
        }

        static void Launch(Intent intent, Activity caller, int requestCode)
        {
            launches--;
            var type = intent.ComponentType;
            var flags = intent.Flags;
            bool singleTop = (flags & ActivityFlags.SingleTop) != 0;
            var existing = stack.LastOrDefault(a => a.GetType() == type);

            if (existing != null && (flags & ActivityFlags.ClearTop) != 0)
            {
                foreach (var above in stack.Skip(stack.IndexOf(existing) + 1).Reverse().ToList())
                    Destroy(above);
                if (singleTop)
                {
                    existing.DeliverNewIntent(intent);
                    Show(existing);
                    return;
                }
                Destroy(existing);
            }
            else if (existing != null && (flags & ActivityFlags.ReorderToFront) != 0)
            {
                if (existing != Current)
                {
                    var previous = Current;
                    Hide(previous);
                    stack.Remove(existing);
                    stack.Add(existing);
                    existing.DeliverNewIntent(intent);
                    Show(existing);
                    Stop(previous);
                }
                return;
            }
            else if (existing != null && existing == Current && singleTop)
            {
                existing.DeliverNewIntent(intent);
                return;
            }

            var below = Current;
            var activity = (Activity)Activator.CreateInstance(type);
            activity.Intent = intent;
            activity.ResultTo = caller;
            activity.RequestCode = requestCode;
            activity.NoHistory = (flags & ActivityFlags.NoHistory) != 0;
            Hide(below);
            stack.Add(activity);
            activity.State = Activity.LifeState.Created;
            activity.OnCreate(null);
            if (activity.IsFinishing)
            {
                Remove(activity);
                return;
            }
            Show(activity);
            activity.GiveInitialFocus();
            if (below != null && stack.Contains(below))
            {
                Stop(below);
                if (below.NoHistory)
                    Destroy(below);
            }
        }

        /// <summary>Activity.Finish, run from the queue: pops the activity and resumes the one below.</summary>
        internal static void Remove(Activity activity)
        {
            if (!stack.Contains(activity))
                return;
            if (activity != Current)
            {
                Destroy(activity);
                EndWhenEmpty();
                return;
            }
            Hide(activity);
            stack.Remove(activity);
            var below = Current;
            var caller = activity.ResultTo;
            if (below != null)
            {
                if (below.State == Activity.LifeState.Stopped)
                {
                    below.OnRestart();
                    below.OnStart();
                    below.State = Activity.LifeState.Started;
                }
            }
            if (caller != null && activity.RequestCode >= 0 && stack.Contains(caller))
                caller.OnActivityResult(activity.RequestCode, activity.ResultCode, activity.ResultData);
            if (below != null)
                Show(below);
            Stop(activity);
            activity.OnDestroy();
            activity.State = Activity.LifeState.Destroyed;
            Forget(activity);
            EndWhenEmpty();
        }

        /// <summary>The session ends when no activity is left and none is on its way.</summary>
        static void EndWhenEmpty()
        {
            if (stack.Count == 0 && launches == 0)
                Ended = true;
        }

        static void Show(Activity activity)
        {
            if (activity.State == Activity.LifeState.Stopped)
            {
                activity.OnRestart();
                activity.State = Activity.LifeState.Started;
            }
            if (activity.State == Activity.LifeState.Created || activity.State == Activity.LifeState.Stopped)
            {
                activity.OnStart();
                activity.State = Activity.LifeState.Started;
            }
            if (activity.State != Activity.LifeState.Resumed)
            {
                activity.OnResume();
                activity.State = Activity.LifeState.Resumed;
            }
        }

        static void Hide(Activity activity)
        {
            if (activity != null && activity.State == Activity.LifeState.Resumed)
            {
                activity.OnPause();
                activity.State = Activity.LifeState.Paused;
            }
        }

        static void Stop(Activity activity)
        {
            Hide(activity);
            if (activity != null && (activity.State == Activity.LifeState.Paused || activity.State == Activity.LifeState.Started))
            {
                activity.OnStop();
                activity.State = Activity.LifeState.Stopped;
            }
        }

        static void Destroy(Activity activity)
        {
            Stop(activity);
            stack.Remove(activity);
            if (activity.State != Activity.LifeState.Destroyed)
            {
                activity.OnDestroy();
                activity.State = Activity.LifeState.Destroyed;
            }
            Forget(activity);
        }

        static void Forget(Activity activity)
        {
            foreach (var dialog in Dialogs.Where(d => d.Context == activity).ToList())
                dialog.Detach();
            PopupMenus.RemoveAll(m => m.Context == activity);
        }

        sealed class UiSynchronizationContext : SynchronizationContext
        {
            // A context replaced by Reset drops what earlier tests' calls still post.
            bool Stale
            {
                get { return this != context; }
            }

            public override void Post(SendOrPostCallback d, object state)
            {
                if (!Stale)
                    Device.Post(() => d(state));
            }

            public override void Send(SendOrPostCallback d, object state)
            {
                if (OnUiThread)
                {
                    d(state);
                    return;
                }
                using (var done = new ManualResetEvent(false))
                {
                    Device.Post(() =>
                    {
                        try { d(state); }
                        finally { done.Set(); }
                    });
                    done.WaitOne();
                }
            }

            public override void OperationStarted()
            {
                if (!Stale)
                    Device.OperationStarted();
            }

            public override void OperationCompleted()
            {
                if (!Stale)
                    Device.OperationCompleted();
            }

            public override SynchronizationContext CreateCopy()
            {
                return this;
            }
        }
    }
}
