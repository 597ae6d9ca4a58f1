// Stand-in for Xamarin's Java.* bindings (Java.Lang, Java.Util, Java.Util.Regex, Java.Net, Java.IO, Java.Interop): the members the app calls.
using System;
using System.Collections;
using System.Collections.Generic;
using Android.Runtime;

namespace Java.Lang
{
    [Register("java/lang/Object", DoNotGenerateAcw = true)]
    public class Object : IJavaObject, IDisposable
    {
        public Object()
        {
        }

        /// <summary>
        /// Always IntPtr.Zero, since no Java peer stands behind these objects.
        /// </summary>
        public IntPtr Handle { get { return IntPtr.Zero; } }

        public void Dispose()
        {
            Dispose(true);
        }

        /// <summary>
        /// Releases nothing here, where Xamarin's version frees the object's JNI reference.
        /// </summary>
        protected virtual void Dispose(bool disposing)
        {
        }

        public static implicit operator Object(string value)
        {
            return value == null ? null : new String(value);
        }

        public static implicit operator Object(int value)
        {
            return new Boxed(value);
        }

        /// <summary>A CLR value carried where Java wants an object (Xamarin's JavaObject).</summary>
        internal sealed class Boxed : Object
        {
            public readonly object Value;

            public Boxed(object value)
            {
                Value = value;
            }

            public override string ToString()
            {
                return Convert.ToString(Value, System.Globalization.CultureInfo.InvariantCulture);
            }

            public override bool Equals(object obj)
            {
                var other = obj as Boxed;
                return other != null && Equals(Value, other.Value);
            }

            public override int GetHashCode()
            {
                return Value == null ? 0 : Value.GetHashCode();
            }
        }
    }

    [Register("java/lang/CharSequence", DoNotGenerateAcw = true)]
    public interface ICharSequence : IJavaObject, IEnumerable<char>
    {
        int Length();
        string ToString();
    }

    [Register("java/lang/String", DoNotGenerateAcw = true)]
    public sealed class String : Object, ICharSequence
    {
        readonly string value;

        public String(string value)
        {
            this.value = value ?? "";
        }

        public int Length()
        {
            return value.Length;
        }

        public override string ToString()
        {
            return value;
        }

        public override bool Equals(object obj)
        {
            var other = obj as String;
            return other != null && other.value == value;
        }

        public override int GetHashCode()
        {
            return value.GetHashCode();
        }

        public IEnumerator<char> GetEnumerator()
        {
            return value.GetEnumerator();
        }

        IEnumerator IEnumerable.GetEnumerator()
        {
            return value.GetEnumerator();
        }
    }
}

namespace Java.Lang
{
    [Register("java/lang/Throwable", DoNotGenerateAcw = true)]
    public class Throwable : System.Exception
    {
        public Throwable(string message) : base(message)
        {
        }
    }

    [Register("java/lang/Exception", DoNotGenerateAcw = true)]
    public class Exception : Throwable
    {
        public Exception(string message) : base(message)
        {
        }
    }

    [Register("java/lang/RuntimeException", DoNotGenerateAcw = true)]
    public class RuntimeException : Exception
    {
        public RuntimeException(string message) : base(message)
        {
        }
    }

    [Register("java/lang/IllegalStateException", DoNotGenerateAcw = true)]
    public class IllegalStateException : RuntimeException
    {
        public IllegalStateException(string message) : base(message)
        {
        }
    }

    [Register("java/lang/IndexOutOfBoundsException", DoNotGenerateAcw = true)]
    public class IndexOutOfBoundsException : RuntimeException
    {
        public IndexOutOfBoundsException(string message) : base(message)
        {
        }
    }
}

namespace Java.Util
{
    [Register("java/util/Locale", DoNotGenerateAcw = true)]
    public sealed class Locale : Java.Lang.Object
    {
        public Locale(string language)
        {
            Language = language;
        }

        public string Language { get; private set; }

        public override string ToString()
        {
            return Language;
        }
    }
}

namespace Java.Net
{
    [Register("java/net/URL", DoNotGenerateAcw = true)]
    public sealed class URL : Java.Lang.Object
    {
        readonly System.Uri uri;

        public URL(string spec)
        {
            System.Uri parsed;
            if (!System.Uri.TryCreate(spec, UriKind.Absolute, out parsed))
                throw new MalformedURLException("no protocol: " + spec);
            uri = parsed;
        }

        public string Protocol { get { return uri.Scheme; } }
        public string UserInfo { get { return uri.UserInfo.Length == 0 ? null : uri.UserInfo; } }
        public string Host { get { return uri.Host; } }
        public int Port { get { return uri.IsDefaultPort ? -1 : uri.Port; } }
        public string Path { get { return uri.AbsolutePath; } }
        public string Query { get { return uri.Query.Length == 0 ? null : uri.Query.Substring(1); } }
        public string Ref { get { return uri.Fragment.Length == 0 ? null : uri.Fragment.Substring(1); } }

        public System.IO.Stream OpenStream()
        {
            var request = System.Net.WebRequest.Create(uri);
            return request.GetResponse().GetResponseStream();
        }

        public override string ToString()
        {
            return uri.OriginalString;
        }
    }

    [Register("java/net/URI", DoNotGenerateAcw = true)]
    public sealed class URI : Java.Lang.Object
    {
        readonly string text;

        public URI(string scheme, string userInfo, string host, int port, string path, string query, string fragment)
        {
            var b = new System.Text.StringBuilder();
            b.Append(scheme).Append("://");
            if (userInfo != null) b.Append(userInfo).Append('@');
            b.Append(host);
            if (port != -1) b.Append(':').Append(port);
            b.Append(System.Uri.EscapeUriString(path ?? ""));
            if (query != null) b.Append('?').Append(System.Uri.EscapeUriString(query));
            if (fragment != null) b.Append('#').Append(System.Uri.EscapeUriString(fragment));
            text = b.ToString();
        }

        public URL ToURL()
        {
            return new URL(text);
        }

        public override string ToString()
        {
            return text;
        }
    }

    /// <summary>
    /// Derives from System.Exception here, where Java's MalformedURLException is an IOException.
    /// </summary>
    public class MalformedURLException : System.Exception
    {
        public MalformedURLException(string message) : base(message)
        {
        }
    }
}

namespace Java.Interop
{
    /// <summary>Marks a method that JavaScript may call through AddJavascriptInterface.</summary>
    [AttributeUsage(AttributeTargets.Method | AttributeTargets.Constructor, AllowMultiple = false)]
    public sealed class ExportAttribute : Attribute
    {
        public ExportAttribute()
        {
        }

        public ExportAttribute(string name)
        {
            Name = name;
        }

        public string Name { get; set; }
    }
}
