// Stand-in for Xamarin's Android.OS: Bundle, Handler on the device's UI queue, Process.KillProcess ending the device session.
using System;
using System.Collections.Generic;
using System.Linq;
using Android.Runtime;

namespace Android.OS
{
    public interface IBinder : IJavaObject
    {
    }

    /// <summary>Named values (intent extras, saved state).</summary>
    [Register("android/os/Bundle", DoNotGenerateAcw = true)]
    public sealed class Bundle : Java.Lang.Object
    {
        readonly Dictionary<string, object> values = new Dictionary<string, object>();

        public Bundle()
        {
        }

        internal void Put(string key, object value)
        {
            values[key] = value;
        }

        /// <summary>The value as stored (string, int, string[], Intent, ...), or null.</summary>
        public object Get(string key)
        {
            object value;
            values.TryGetValue(key, out value);
            return value;
        }

        public ICollection<string> KeySet()
        {
            return values.Keys.ToList();
        }

        public int Size()
        {
            return values.Count;
        }

        public void PutString(string key, string value)
        {
            Put(key, value);
        }

        public string GetString(string key)
        {
            return Get(key) as string;
        }
    }

    /// <summary>Posts to the device's UI queue.</summary>
    [Register("android/os/Handler", DoNotGenerateAcw = true)]
    public class Handler : Java.Lang.Object
    {
        public Handler()
        {
        }

        public bool Post(Action action)
        {
            StandIn.Device.Post(action);
            return true;
        }

        public bool PostDelayed(Action action, long delayMillis)
        {
            StandIn.Device.PostDelayed(action, delayMillis);
            return true;
        }
    }

    public static class Process
    {
        /// <summary>The app's process id (any number: there is one app).</summary>
        public static int MyPid()
        {
            return 4242;
        }

        /// <summary>Ends the device session at once: no more callbacks run (StandIn.Device.Ended).</summary>
        public static void KillProcess(int pid)
        {
            StandIn.Device.Kill();
        }
    }
}
