// Stand-in for Xamarin's Android.Webkit: WebView fetches http:// pages (redirects one by one, reported to its WebViewClient) and only reports https:// URLs; no JavaScript runs.
using System;
using System.Collections.Generic;
using System.IO;
using System.Net;
using Android.Content;
using Android.Graphics;
using Android.Util;
using Android.Views;

namespace Android.Webkit
{
    public enum ClientError
    {
        Unknown = -1,
        HostLookup = -2,
        Connect = -6,
        Io = -7,
        Timeout = -8,
        RedirectLoop = -9,
        BadUrl = -12,
    }

    public class WebSettings : Java.Lang.Object
    {
        internal WebSettings()
        {
        }

        /// <summary>
        /// Both settings are only stored here and change nothing. On Android, JavaScriptEnabled
        /// lets pages run scripts and call objects added with AddJavascriptInterface.
        /// </summary>
        public bool JavaScriptEnabled { get; set; }
        public bool DomStorageEnabled { get; set; }
    }

    public class WebViewClient : Java.Lang.Object
    {
        public virtual bool ShouldOverrideUrlLoading(WebView view, string url)
        {
            return false;
        }

        public virtual void OnPageStarted(WebView view, string url, Bitmap favicon)
        {
        }

        public virtual void OnPageFinished(WebView view, string url)
        {
        }

        public virtual void OnReceivedError(WebView view, ClientError errorCode, string description, string failingUrl)
        {
        }
    }

    /// <summary>
    /// A web view without a browser engine. LoadUrl runs from the UI queue: an http:// page is
    /// fetched through the default proxy without auto-redirect, each redirect going through the
    /// client's ShouldOverrideUrlLoading, OnPageStarted and OnPageFinished; any other URL is only
    /// reported (OnPageStarted, OnPageFinished). "javascript:" URLs are ignored.
    /// </summary>
    [Android.Runtime.Register("android/webkit/WebView", DoNotGenerateAcw = true)]
    public class WebView : ViewGroup
    {
        static readonly CookieContainer cookies = new CookieContainer();
        readonly List<string> history = new List<string>();
        WebViewClient client = new WebViewClient();

        public WebView(Context context) : base(context)
        {
            Settings = new WebSettings();
        }

        public WebView(Context context, IAttributeSet attrs) : this(context)
        {
        }

        public WebSettings Settings { get; private set; }

        /// <summary>The URL of the page shown.</summary>
        public string Url { get; private set; }

        /// <summary>The page's HTML as fetched (null for a URL that was only reported).</summary>
        public string PageHtml { get; private set; }

        /// <summary>The page's text without tags.</summary>
        public string PageText
        {
            get { return PageHtml == null ? null : Android.Text.Html.FromHtml(PageHtml).ToString(); }
        }

        // Kept, though no JavaScript runs to call them.
        readonly Dictionary<string, Java.Lang.Object> javascriptInterfaces = new Dictionary<string, Java.Lang.Object>();

        public void SetWebViewClient(WebViewClient client)
        {
            // A null client is replaced by a default one that lets every redirect load in this
            // view. On Android, a WebView with no client asks the system to pick an app for each
            // new URL.
            this.client = client ?? new WebViewClient();
        }

        public void AddJavascriptInterface(Java.Lang.Object obj, string interfaceName)
        {
            javascriptInterfaces[interfaceName] = obj;
        }

        public void LoadUrl(string url)
        {
            if (url.StartsWith("javascript:", StringComparison.OrdinalIgnoreCase))
                return;
            StandIn.Device.Post(() => Load(url));
        }

        public bool CanGoBack()
        {
            return history.Count > 1;
        }

        public void GoBack()
        {
            if (!CanGoBack())
                return;
            history.RemoveAt(history.Count - 1);
            var previous = history[history.Count - 1];
            history.RemoveAt(history.Count - 1);
            StandIn.Device.Post(() => Load(previous));
        }

        void Load(string url)
        {
            var current = url;
            for (int hop = 0; hop < 20; hop++)
            {
                client.OnPageStarted(this, current, null);
                if (!current.StartsWith("http://", StringComparison.OrdinalIgnoreCase))
                {
                    Show(current, null);
                    return;
                }
                string location;
                string html;
                try
                {
                    Fetch(current, out location, out html);
                }
                catch (WebException e)
                {
                    client.OnReceivedError(this, e.Status == WebExceptionStatus.NameResolutionFailure ? ClientError.HostLookup : e.Status == WebExceptionStatus.Timeout ? ClientError.Timeout : ClientError.Connect, e.Message, current);
                    Show(current, null);
                    return;
                }
                if (location == null)
                {
                    Show(current, html);
                    return;
                }
                var next = new Uri(new Uri(current), location).ToString();
                if (client.ShouldOverrideUrlLoading(this, next))
                    return;
                current = next;
            }
            client.OnReceivedError(this, ClientError.RedirectLoop, "Too many redirects", current);
        }

        void Show(string url, string html)
        {
            Url = url;
            PageHtml = html;
            history.Add(url);
            client.OnPageFinished(this, url);
        }

        static void Fetch(string url, out string location, out string html)
        {
            var request = (HttpWebRequest)WebRequest.Create(url);
            request.AllowAutoRedirect = false;
            request.CookieContainer = cookies;
            HttpWebResponse response;
            try
            {
                response = (HttpWebResponse)request.GetResponse();
            }
            catch (WebException e)
            {
                if (e.Response == null)
                    throw;
                response = (HttpWebResponse)e.Response;
            }
            using (response)
            {
                int status = (int)response.StatusCode;
                location = status >= 300 && status < 400 ? response.Headers["Location"] : null;
                using (var reader = new StreamReader(response.GetResponseStream()))
                    html = reader.ReadToEnd();
            }
        }
    }
}
