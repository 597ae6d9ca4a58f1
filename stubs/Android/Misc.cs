// Stand-in for Xamarin's smaller Android namespaces the app uses: Net, Net.Wifi, Telephony, Util, Media, Locations, Preferences, Provider, Database, and Java.IO / Java.Util.Regex.
using System;
using Android.Content;
using Android.Runtime;

namespace Android.Net
{
    [Register("android/net/Uri", DoNotGenerateAcw = true)]
    public abstract class Uri : Java.Lang.Object
    {
        public static Uri Parse(string uriString)
        {
            return new StringUri(uriString);
        }

        sealed class StringUri : Uri
        {
            readonly string text;

            public StringUri(string text)
            {
                this.text = text;
            }

            public override string ToString()
            {
                return text;
            }
        }
    }

    /// <summary>Reports a connected network unless StandIn.Device.Online is false (airplane mode).</summary>
    public class ConnectivityManager : Java.Lang.Object
    {
        internal ConnectivityManager()
        {
        }

        public NetworkInfo ActiveNetworkInfo
        {
            get { return StandIn.Device.Online ? new NetworkInfo() : null; }
        }
    }

    public class NetworkInfo : Java.Lang.Object
    {
        internal NetworkInfo()
        {
        }

        public bool IsAvailable { get { return true; } }
        public bool IsConnected { get { return true; } }
    }
}

namespace Android.Net.Wifi
{
    /// <summary>The device is on mobile data: Wi-Fi has no address.</summary>
    public class WifiManager : Java.Lang.Object
    {
        internal WifiManager()
        {
        }

        public WifiInfo ConnectionInfo
        {
            get { return new WifiInfo(); }
        }
    }

    public class WifiInfo : Java.Lang.Object
    {
        internal WifiInfo()
        {
        }

        public int IpAddress { get { return 0; } }
    }
}

namespace Android.Telephony
{
    /// <summary>The emulator's plain values.</summary>
    public class TelephonyManager : Java.Lang.Object
    {
        internal TelephonyManager()
        {
        }

        public string DeviceId { get { return "000000000000000"; } }
        public string SimSerialNumber { get { return "89014103211118510720"; } }
    }
}

namespace Android.Util
{
    public interface IAttributeSet : IJavaObject
    {
    }

    public enum ComplexUnitType
    {
        Px = 0,
        Dip = 1,
        Sp = 2,
    }

    public class DisplayMetrics : Java.Lang.Object
    {
        public DisplayMetrics()
        {
            Density = 1f;
            // Fixed values, density 1 and an 800-pixel height, instead of the device screen's.
            HeightPixels = 800;
        }

        public float Density { get; set; }
        public int HeightPixels { get; set; }
    }

    public static class Log
    {
        public static int Debug(string tag, string msg)
        {
            // Writes to the .NET debug output and returns 0, where Android's Log returns the
            // number of bytes written.
            System.Diagnostics.Debug.WriteLine(tag + ": " + msg);
            return 0;
        }
    }

    /// <summary>
    /// Derives from System.Exception here, where Android's AndroidRuntimeException is a
    /// RuntimeException.
    /// </summary>
    public class AndroidRuntimeException : Exception
    {
        public AndroidRuntimeException(string message) : base(message)
        {
        }
    }
}

namespace Android.Media
{
    [Register("android/media/MediaPlayer", DoNotGenerateAcw = true)]
    public class MediaPlayer : Java.Lang.Object
    {
        MediaPlayer()
        {
        }
    }
}

namespace Android.Locations
{
    [Register("android/location/LocationManager", DoNotGenerateAcw = true)]
    public class LocationManager : Java.Lang.Object
    {
        LocationManager()
        {
        }
    }
}

namespace Android.Preferences
{
    [Register("android/preference/PreferenceManager", DoNotGenerateAcw = true)]
    public class PreferenceManager : Java.Lang.Object
    {
        PreferenceManager()
        {
        }
    }
}

namespace Android.Provider
{
    [Register("android/provider/Settings", DoNotGenerateAcw = true)]
    public sealed class Settings : Java.Lang.Object
    {
        Settings()
        {
        }
    }
}

namespace Android.Database
{
    [Register("android/database/Cursor", DoNotGenerateAcw = true)]
    public interface ICursor : IJavaObject
    {
    }
}

namespace Android.Database.Sqlite
{
    [Register("android/database/sqlite/SQLiteDatabase", DoNotGenerateAcw = true)]
    public sealed class SQLiteDatabase : Java.Lang.Object
    {
        SQLiteDatabase()
        {
        }
    }
}

namespace Android.Text.Format
{
    [Register("android/text/format/DateFormat", DoNotGenerateAcw = true)]
    public class DateFormat : Java.Lang.Object
    {
        DateFormat()
        {
        }
    }
}

namespace Android.Graphics.Drawables.Shapes
{
    [Register("android/graphics/drawable/shapes/Shape", DoNotGenerateAcw = true)]
    public abstract class Shape : Java.Lang.Object
    {
    }
}

namespace Java.Util.Regex
{
    [Register("java/util/regex/Pattern", DoNotGenerateAcw = true)]
    public sealed class Pattern : Java.Lang.Object
    {
        Pattern()
        {
        }
    }
}

namespace Java.IO
{
    [Register("java/io/IOException", DoNotGenerateAcw = true)]
    public class IOException : Java.Lang.Exception
    {
        public IOException(string message) : base(message)
        {
        }
    }
}
