/*
 * Keeps every link the trip page follows inside the same WebView and dismisses the progress dialog
 * that CheckMyTripWebView stores in GlobalVariables.dialog1 when a page finishes loading.
 */
using Android.App;
using Android.Content;
using Android.OS;
using Android.Runtime;
using Android.Views;
using Android.Widget;
using Android.Locations;

using Android.Webkit;
using selteDor.App_Code;


namespace selteDor.Activities.TripTools
{
    public class CheckMyTripWebViewClient : WebViewClient
    {

        public override void OnPageStarted(WebView view, string url, Android.Graphics.Bitmap favicon)
        {
            base.OnPageStarted(view, url, favicon);

        }

        public override bool ShouldOverrideUrlLoading(WebView view, string urlString)
        {
            // Returning true after LoadUrl tells the WebView the app handled this navigation
            // itself.
            view.LoadUrl(urlString);

            return true;
        }

        public override void OnPageFinished(WebView view, string url)
        {
            GlobalVariables.dialog1.Dismiss();
        }
    }
}
