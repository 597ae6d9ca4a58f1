// Stand-in for Xamarin's Android.Graphics and Android.Graphics.Drawables: colours, typefaces, and bitmaps/drawables known by name only.
using System;
using System.IO;
using Android.Content.Res;

namespace Android.Graphics
{
    public struct Color
    {
        readonly int argb;

        public Color(int r, int g, int b) : this(r, g, b, 255)
        {
        }

        public Color(int r, int g, int b, int a)
        {
            argb = (a & 0xff) << 24 | (r & 0xff) << 16 | (g & 0xff) << 8 | (b & 0xff);
        }

        public static Color Rgb(int red, int green, int blue)
        {
            return new Color(red, green, blue);
        }

        public static Color Black { get { return new Color(0, 0, 0); } }
        public static Color White { get { return new Color(255, 255, 255); } }
        public static Color Gray { get { return new Color(128, 128, 128); } }
        public static Color DarkGray { get { return new Color(169, 169, 169); } }
        public static Color LightGray { get { return new Color(211, 211, 211); } }
        public static Color Red { get { return new Color(255, 0, 0); } }
        public static Color Wheat { get { return new Color(245, 222, 179); } }
        public static Color DarkOrange { get { return new Color(255, 140, 0); } }

        public static implicit operator int(Color color)
        {
            return color.argb;
        }

        public override string ToString()
        {
            return "#" + argb.ToString("X8");
        }
    }

    public enum TypefaceStyle
    {
        Normal = 0,
        Bold = 1,
        Italic = 2,
        BoldItalic = 3,
    }

    [Flags]
    public enum PaintFlags
    {
        AntiAlias = 1,
        UnderlineText = 8,
        StrikeThruText = 16,
    }

    public sealed class Typeface : Java.Lang.Object
    {
        readonly string name;

        Typeface(string name)
        {
            this.name = name;
        }

        public static Typeface Default { get; } = new Typeface("default");
        public static Typeface DefaultBold { get; } = new Typeface("default-bold");
        public static Typeface SansSerif { get; } = new Typeface("sans-serif");

        public override string ToString()
        {
            return name;
        }
    }

    /// <summary>A bitmap with no pixels: its name says where it came from.</summary>
    public sealed class Bitmap : Java.Lang.Object
    {
        readonly string name;

        internal Bitmap(string name)
        {
            this.name = name;
        }


        public override string ToString()
        {
            return name;
        }
    }

    public static class BitmapFactory
    {
        /// <summary>A blank bitmap named after the drawable.</summary>
        public static Bitmap DecodeResource(Resources res, int id)
        {
            return new Bitmap(StandIn.AppResources.NameOf("Drawable", id) ?? id.ToString());
        }

        /// <summary>Reads the stream to its end; the bitmap is blank.</summary>
        public static Bitmap DecodeStream(Stream stream)
        {
            // Reads and disposes the stream, then returns a bitmap even for data that is no image,
            // where Android leaves the stream open and returns null.
            using (stream)
                stream.CopyTo(Stream.Null);
            return new Bitmap("bitmap");
        }
    }
}

namespace Android.Graphics.Drawables
{
    /// <summary>A drawable known by name only.</summary>
    public class Drawable : Java.Lang.Object
    {
        readonly string name;

        internal Drawable(string name)
        {
            this.name = name;
        }

        /// <summary>
        /// Always 0 here, where Android gives the image's width, or -1 when it has none.
        /// </summary>
        public int IntrinsicWidth { get { return 0; } }

        public override string ToString()
        {
            return name;
        }
    }

    public class BitmapDrawable : Drawable
    {
        public BitmapDrawable(Bitmap bitmap) : base(bitmap == null ? "bitmap" : bitmap.ToString())
        {
            Bitmap = bitmap;
        }

        public Bitmap Bitmap { get; private set; }
    }
}
