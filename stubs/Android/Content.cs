// Stand-in for Xamarin's Android.Content (and Content.PM, Content.Res): Context, Intent, Bundle-backed extras, dialog-interface events and app resources.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using Android.App;
using Android.Content.PM;
using Android.Content.Res;
using Android.OS;
using Android.Runtime;
using Android.Views;
using Android.Views.InputMethods;

namespace Android.Content
{
    [Flags]
    public enum ActivityFlags
    {
        ClearTask = 32768,
        ReorderToFront = 131072,
        ClearWhenTaskReset = 524288,
        ExcludeFromRecents = 8388608,
        NoAnimation = 65536,
        ClearTop = 67108864,
        NewTask = 268435456,
        SingleTop = 536870912,
        NoHistory = 1073741824,
    }

    [Register("android/content/Context", DoNotGenerateAcw = true)]
    public abstract class Context : Java.Lang.Object
    {
        public const string ConnectivityService = "connectivity";
        public const string WifiService = "wifi";
        public const string TelephonyService = "phone";
        public const string LayoutInflaterService = "layout_inflater";

        public virtual Resources Resources
        {
            get { return Resources.App; }
        }

        public virtual Context ApplicationContext
        {
            get { return Application.Instance; }
        }

        public virtual string PackageName
        {
            get { return StandIn.Device.AppAssembly == null ? "app" : StandIn.Device.AppAssembly.GetName().Name; }
        }

        public virtual PackageManager PackageManager
        {
            get { return new PackageManager(); }
        }

        public string GetString(int resId)
        {
            return Resources.GetString(resId);
        }

        public virtual Java.Lang.Object GetSystemService(string name)
        {
            switch (name)
            {
                case ConnectivityService:
                    return new Android.Net.ConnectivityManager();
                case WifiService:
                    return new Android.Net.Wifi.WifiManager();
                case TelephonyService:
                    return new Android.Telephony.TelephonyManager();
                case LayoutInflaterService:
                    return LayoutInflater.From(this);
                default:
                    return null;
            }
        }

        /// <summary>An intent for an app class starts that activity (from the UI queue); any other is recorded as leaving the app.</summary>
        public virtual void StartActivity(Intent intent)
        {
            StandIn.Device.StartActivity(intent, this as Activity, -1);
        }

        public void StartActivity(Type type)
        {
            StartActivity(new Intent(this, type));
        }
    }

    [Register("android/content/ContextWrapper", DoNotGenerateAcw = true)]
    public class ContextWrapper : Context
    {
    }

    /// <summary>An intent: an app class to start (ComponentType), or an action that leaves the app; extras in a Bundle.</summary>
    [Register("android/content/Intent", DoNotGenerateAcw = true)]
    public class Intent : Java.Lang.Object
    {
        public const string ActionMain = "android.intent.action.MAIN";
        public const string ActionView = "android.intent.action.VIEW";
        public const string ActionSend = "android.intent.action.SEND";
        public const string ActionSendto = "android.intent.action.SENDTO";
        public const string ActionCall = "android.intent.action.CALL";
        public const string ActionDial = "android.intent.action.DIAL";
        public const string ActionChooser = "android.intent.action.CHOOSER";
        public const string ExtraEmail = "android.intent.extra.EMAIL";
        public const string ExtraSubject = "android.intent.extra.SUBJECT";
        public const string ExtraText = "android.intent.extra.TEXT";
        public const string ExtraIntent = "android.intent.extra.INTENT";
        public const string ExtraTitle = "android.intent.extra.TITLE";

        public Intent()
        {
        }

        public Intent(string action)
        {
            Action = action;
        }

        public Intent(string action, Android.Net.Uri uri)
        {
            Action = action;
            Data = uri;
        }

        /// <summary>
        /// The context is ignored here, unlike Android, which takes the package name for the
        /// component from it.
        /// </summary>
        public Intent(Context packageContext, Type type)
        {
            SetComponentType(type);
        }

        public string Action { get; set; }
        public Android.Net.Uri Data { get; set; }
        public string Type { get; set; }
        public ActivityFlags Flags { get; set; }

        /// <summary>The app class this intent starts, or null for one that leaves the app.</summary>
        public Type ComponentType { get; private set; }

        public Bundle Extras { get; private set; }

        internal void SetComponentType(Type type)
        {
            ComponentType = type;
        }

        public static Intent CreateChooser(Intent target, string title)
        {
            var chooser = new Intent(ActionChooser);
            chooser.PutExtra(ExtraIntent, target);
            chooser.PutExtra(ExtraTitle, title);
            return chooser;
        }

        public static Intent CreateChooser(Intent target, Java.Lang.ICharSequence title)
        {
            return CreateChooser(target, title == null ? null : title.ToString());
        }

        public Intent SetFlags(ActivityFlags flags)
        {
            Flags = flags;
            return this;
        }

        public Intent AddFlags(ActivityFlags flags)
        {
            Flags |= flags;
            return this;
        }

        public Intent SetType(string type)
        {
            Type = type;
            return this;
        }

        Intent Put(string name, object value)
        {
            if (Extras == null)
                Extras = new Bundle();
            Extras.Put(name, value);
            return this;
        }

        public Intent PutExtra(string name, string value) { return Put(name, value); }
        public Intent PutExtra(string name, string[] value) { return Put(name, value); }
        public Intent PutExtra(string name, Java.Lang.ICharSequence value) { return Put(name, value); }
        public Intent PutExtra(string name, int value) { return Put(name, value); }
        public Intent PutExtra(string name, long value) { return Put(name, value); }
        public Intent PutExtra(string name, bool value) { return Put(name, value); }
        public Intent PutExtra(string name, double value) { return Put(name, value); }
        public Intent PutExtra(string name, Bundle value) { return Put(name, value); }
        public Intent PutExtra(string name, Intent value) { return Put(name, value); }

        public string GetStringExtra(string name)
        {
            return Extras == null ? null : Extras.GetString(name);
        }

        /// <summary>"act=... dat=... typ=... extras: NAME=value ..." (the chooser shows its title and target).</summary>
        public override string ToString()
        {
            var b = new StringBuilder();
            if (ComponentType != null)
                b.Append("cmp=").Append(ComponentType.FullName).Append(' ');
            if (Action != null)
                b.Append("act=").Append(Action).Append(' ');
            if (Data != null)
                b.Append("dat=").Append(Data).Append(' ');
            if (Type != null)
                b.Append("typ=").Append(Type).Append(' ');
            // Extras are listed with their values here, while Android's Intent.toString only notes
            // that extras exist.
            if (Extras != null && Extras.Size() > 0)
            {
                b.Append("extras:");
                foreach (var key in Extras.KeySet())
                {
                    var value = Extras.Get(key);
                    var shown = value is string[] ? "[" + string.Join(", ", (string[])value) + "]" : value is Intent ? "{ " + value + " }" : Convert.ToString(value);
                    b.Append(' ').Append(key.StartsWith("android.intent.extra.") ? key.Substring(21) : key).Append('=').Append(shown);
                }
            }
            return b.ToString().TrimEnd();
        }
    }

    public interface IDialogInterface : IJavaObject
    {
        void Cancel();
        void Dismiss();
    }

    public class DialogClickEventArgs : EventArgs
    {
        public DialogClickEventArgs(int which)
        {
            Which = which;
        }

        public int Which { get; private set; }
    }
}

namespace Android.Content.PM
{
    public enum ScreenOrientation
    {
        Unspecified = -1,
        Landscape = 0,
        Portrait = 1,
        Sensor = 4,
        Nosensor = 5,
    }

    public class PackageManager : Java.Lang.Object
    {
        internal PackageManager()
        {
        }

        /// <summary>The app's version is its assembly version.</summary>
        public PackageInfo GetPackageInfo(string packageName, int flags)
        {
            // The package name and flags are ignored, so any name gives the app's own info, unlike
            // Android, which throws NameNotFoundException for a package that is not installed.
            var version = StandIn.Device.AppAssembly == null ? new Version(1, 0) : StandIn.Device.AppAssembly.GetName().Version;
            return new PackageInfo { VersionName = version.ToString(2) };
        }
    }

    public class PackageInfo : Java.Lang.Object
    {
        public string VersionName { get; set; }
    }
}

namespace Android.Content.Res
{
    public class Configuration : Java.Lang.Object
    {
        public Java.Util.Locale Locale { get; set; }
    }

    /// <summary>The app's resources (one for the whole app): strings and arrays from Resources/values, drawables by name.</summary>
    public class Resources : Java.Lang.Object
    {
        internal static readonly Resources App = new Resources();

        Resources()
        {
            // The configuration starts with a fixed English locale and default display metrics,
            // not the device's.
            Configuration = new Configuration { Locale = new Java.Util.Locale("en") };
            DisplayMetrics = new Android.Util.DisplayMetrics();
        }

        public Configuration Configuration { get; private set; }
        public Android.Util.DisplayMetrics DisplayMetrics { get; private set; }

        public string GetString(int id)
        {
            return StandIn.AppResources.GetString(id);
        }

        public string[] GetStringArray(int id)
        {
            return StandIn.AppResources.GetStringArray(id);
        }

        public Android.Graphics.Drawables.Drawable GetDrawable(int id)
        {
            // A resource id with no known drawable name still gives a drawable here, named after
            // the number, where Android throws Resources.NotFoundException.
            return new Android.Graphics.Drawables.Drawable(StandIn.AppResources.NameOf("Drawable", id) ?? id.ToString());
        }

        public void UpdateConfiguration(Configuration config, Android.Util.DisplayMetrics metrics)
        {
            Configuration = config;
            if (metrics != null)
                DisplayMetrics = metrics;
        }

        public class NotFoundException : Exception
        {
            public NotFoundException(string message) : base(message)
            {
            }
        }
    }
}
