/*
 * Shows a country's article from the mobile Wikipedia site inside a WebView, under a custom title
 * bar whose title button returns to the home page and whose Back button opens an overflow popup
 * menu. OnCreate registers the activity in a shared global list, builds the URL from the
 * "countryname" intent extra, and stores a progress dialog in a global field.
 * DestinationGuideWebViewClient dismisses that dialog when a page finishes, since it holds no
 * reference to the activity. Menu items start email, dialer or navigation intents. The FAQ item
 * calls a booking web service asynchronously, and its completion handler publishes the results to
 * a global list before opening the FAQ screen.
 */
using System;
using System.Collections.Generic;
using System.Text;
using Android.App;
using Android.Content;
using Android.Database;
using Android.Database.Sqlite;
using Android.OS;
using Android.Util;
using Android.Views;
using Android.Widget;
using Mono.Data.Sqlite;
using selteDor.Activities;
using System.IO;
using Android.Webkit;

namespace selteDor.Activities.TripTools
{
    /// <summary>
    /// The Label sets the title Android shows for this activity.
    /// </summary>
    [Activity(Label = "Destination Guide")]
	public class DestinationGuideWebView : Activity 
    {
        /// <summary>
        /// Assigned in OnCreate, and its client keeps followed links inside this view.
        /// </summary>
        WebView webView;
        /// <summary>
        /// Assigned only when the custom title is granted, and OnOverflowClick anchors the popup
        /// menu to it.
        /// </summary>
        Button Back;
        protected override void OnCreate(Bundle bundle)
        {

            base.OnCreate(bundle);

            // Adds this instance to the shared global activity list, so code elsewhere can reach
            // every open screen.
            selteDor.App_Code.GlobalVariables.list.Add(this);
            // Must run before SetContentView, and returns whether the custom title was granted;
            // the header wiring below runs only in that case.
            bool value = RequestWindowFeature(WindowFeatures.CustomTitle);

            SetContentView(Resource.Layout.DestinationGuideWebView);
            if (value)
            {
                // Places the Header layout in the title bar, which is why pageTitle and Back can
                // only be looked up after this call.
                Window.SetFeatureInt(WindowFeatures.CustomTitle, (int)Resource.Layout.Header);

                Button pageTitle = FindViewById<Button>(Resource.Id.pageTitle);
                Back = FindViewById<Button>(Resource.Id.Back);

                // Tapping the title opens HomePage with the same right-to-left slide used
                // throughout this screen.
                pageTitle.Click += delegate
                {
                    var tab = new Intent(
                        this,
                        typeof(HomePage));
                    this.StartActivity(tab);
                    OverridePendingTransition(Resource.Animation.slide_in_right, Resource.Animation.slide_out_left);
                };
                Back.Click += new EventHandler(OnOverflowClick);
            }
            // Only countryname feeds the URL below.
            string countryname = Intent.GetStringExtra("countryname");
            string cityname = Intent.GetStringExtra("cityname");
            webView = FindViewById<WebView>(Resource.Id.DestinationGuideWebView);
            // Without this client, tapped links would leave the app and the loading dialog would
            // never be dismissed.
            webView.SetWebViewClient(new DestinationGuideWebViewClient());
            webView.Settings.JavaScriptEnabled = true;
            // Stored globally because OnPageFinished in the client class dismisses it; the last
            // true makes the progress indeterminate.
            selteDor.App_Code.GlobalVariables.dialog1 = ProgressDialog.Show(this, "", "Loading information.Please wait..", true);
            string newURLString = "https://en.m.wikipedia.org/wiki/";
            newURLString += countryname;
            try
            {
                // Any exception thrown by this call shows the connection alert, whose OK handler
                // only closes the dialog.
                webView.LoadUrl(newURLString);

            }
            catch (Exception ex)
            {
                new AlertDialog.Builder(this).SetTitle("").SetMessage("Unable to load Destination Guide.Please check your internet connection.").SetNeutralButton("OK", delegate
                {
                    return;
                }).Show();
            }

        }

        public void OnOverflowClick(object sender, EventArgs args)
        {
            // A new menu is built on each tap, so the logout visibility check below always
            // reflects the current login globals.
            PopupMenu menu = new PopupMenu(this, Back);
            menu.MenuInflater.Inflate(Resource.Menu.homepage, menu.Menu);
            // Logout is hidden only when both the user name and the password are empty strings.
            if (selteDor.App_Code.GlobalVariables.userName == string.Empty && selteDor.App_Code.GlobalVariables.userPassword == string.Empty)
            {
                menu.Menu.FindItem(Resource.Id.logout).SetVisible(false);
            }
            menu.Show();
            // Selections are routed to OnPopupMenuItemSelected; item ids not handled there do
            // nothing.
            menu.MenuItemClick += new EventHandler<PopupMenu.MenuItemClickEventArgs>(OnPopupMenuItemSelected);
        }

        public void OnPopupMenuItemSelected(object sender, PopupMenu.MenuItemClickEventArgs args)
        {
            switch (args.Item.ItemId)
            {
                case Resource.Id.email:
                    {

                        var email = new Intent(Android.Content.Intent.ActionSend);
                        email.SetType("plain/text");
                        // Shares the app with the agency address as recipient and the agency name
                        // as subject. The HTML body carries the agency name and links to both
                        // store listings.
                        email.PutExtra(Android.Content.Intent.ExtraEmail, selteDor.App_Code.GlobalVariables.AgencyEmail);
                        email.PutExtra(Android.Content.Intent.ExtraSubject, selteDor.App_Code.GlobalVariables.AgencyName);
                        email.PutExtra(Android.Content.Intent.ExtraText, Android.Text.Html.FromHtml("Check out this application on the App Store: <br> " + selteDor.App_Code.GlobalVariables.AgencyName+" <br> Category : Travel <br> <a href= '"+selteDor.App_Code.GlobalVariables.IPhoneAppUrl+"'>iPhone Application</a> <br> <a href= '"+selteDor.App_Code.GlobalVariables.AndroidAppUrl +"'>Android Application</a>"));
                        email.SetFlags(ActivityFlags.NewTask);
                        this.StartActivity(Intent.CreateChooser(email, "Send mail..."));
                        OverridePendingTransition(Resource.Animation.slide_in_right, Resource.Animation.slide_out_left);
                        break;
                    }

                case Resource.Id.faq:
                    {
                        // Authenticates with the account code when the global flag is set,
                        // otherwise with the site name, never both.
                        var authenticationData = new selteDor.LorraLor.AuthenticationData();
                        var aservice = new selteDor.LorraLor.BookingAPI();
                        if (selteDor.App_Code.GlobalVariables.useAccountCode)
                        {
                            authenticationData.AccountCode = selteDor.App_Code.GlobalVariables.accountCode;
                        }
                        else
                        {
                            authenticationData.SiteName = selteDor.App_Code.GlobalVariables.siteName;
                        }
                        aservice.AuthenticationDataValue = authenticationData;
                        aservice.GetMobileFAQCompleted += HandleBaGetMobileFAQCompleted;
                        // Returns at once; HandleBaGetMobileFAQCompleted does the navigation when
                        // the service replies.
                        aservice.GetMobileFAQAsync();
                        break;
                    }
                case Resource.Id.call:
                    {
                        // Shows the agency mobile number for confirmation first. Call dials it
                        // directly through ActionCall with a tel: URI, and Cancel does nothing.
                        var itent = new AlertDialog.Builder(this);
                        itent.SetMessage(selteDor.App_Code.GlobalVariables.AgencyMobile);
                        itent.SetPositiveButton("Call", delegate
                        {
                            var dialIntent = new Intent(Intent.ActionCall, Android.Net.Uri.Parse("tel:" + selteDor.App_Code.GlobalVariables.AgencyMobile));
                            dialIntent.SetFlags(ActivityFlags.NewTask);
                            this.StartActivity(dialIntent);
                            OverridePendingTransition(Resource.Animation.slide_in_right, Resource.Animation.slide_out_left);
                        });
                        itent.SetNegativeButton(Resources.GetString(Resource.String.cancel), delegate { });
                        Dialog diag = itent.Create();
                        diag.Show();
                        OverridePendingTransition(Resource.Animation.slide_in_right, Resource.Animation.slide_out_left);
                        break;
                    }

                case Resource.Id.contact:
                    {

                        var email = new Intent(Android.Content.Intent.ActionSend);
                        email.SetType("plain/text");
                        string enail = selteDor.App_Code.GlobalVariables.AgencyEmail.Replace("<", "");
                        email.PutExtra(Android.Content.Intent.ExtraEmail, new string[] { enail });
                        email.PutExtra(Android.Content.Intent.ExtraSubject, "");
                        email.PutExtra(Android.Content.Intent.ExtraText, "");
                        email.SetFlags(ActivityFlags.NewTask);
                        this.StartActivity(Intent.CreateChooser(email, "Send mail..."));
                        OverridePendingTransition(Resource.Animation.slide_in_right, Resource.Animation.slide_out_left);

                        break;
                    }

                case Resource.Id.aboutus:
                    {
                        var intent2 = new Intent(this, typeof(AboutUs));
                        intent2.SetFlags(ActivityFlags.NewTask);
                        this.StartActivity(intent2);
                        OverridePendingTransition(Resource.Animation.slide_in_right, Resource.Animation.slide_out_left);
                        break;
                    }
                case Resource.Id.deleteprofile:
                    {
                        // The deleteprofile item opens DestinationGuideDetails.
                        var intent1 = new Intent(this, typeof(DestinationGuideDetails));
                        intent1.SetFlags(ActivityFlags.NewTask);
                        this.StartActivity(intent1);
                        OverridePendingTransition(Resource.Animation.slide_in_right, Resource.Animation.slide_out_left);
                        break;
                    }
                case Resource.Id.Feedback:
                    {
                        var intent1 = new Intent(this, typeof(Feedback));
                        intent1.SetFlags(ActivityFlags.NewTask);
                        this.StartActivity(intent1);
                        OverridePendingTransition(Resource.Animation.slide_in_right, Resource.Animation.slide_out_left);
                        break;
                    }


                case Resource.Id.logout:
                    {
                        // Clearing both fields makes the next OnOverflowClick hide logout; the
                        // user then returns to HomePage.
                        selteDor.App_Code.GlobalVariables.userName = string.Empty;
                        selteDor.App_Code.GlobalVariables.userPassword = string.Empty;
                        var signout = new Intent(this, typeof(HomePage));
                        signout.SetFlags(ActivityFlags.NewTask);
                        this.StartActivity(signout);
                        OverridePendingTransition(Resource.Animation.slide_in_right, Resource.Animation.slide_out_left);

                        break;
                    }


            }
        }
        /// <summary>
        /// Turns the service's FAQ array into FaqElement entries and hands them to the FAQ activity
        /// through GlobalVariables.FaqList. An empty array yields a single "No Question Added"
        /// entry. Any exception thrown while reading the result or starting the activity shows an
        /// alert instead.
        /// </summary>
        private void HandleBaGetMobileFAQCompleted(object sender, selteDor.LorraLor.GetMobileFAQCompletedEventArgs args)
        {
            try
            {
                List<selteDor.App_Code.FaqElement> FaqItems = new List<selteDor.App_Code.FaqElement>();
                App_Code.FaqElement elements = new selteDor.App_Code.FaqElement();
                if (args.Result.Length > 0)
                {
                    for (int i = 0; i < args.Result.Length; i++)
                    {

                        elements.lblQuestion = args.Result[i].Question;
                        elements.lblAnswer = args.Result[i].Answer;
                        FaqItems.Add(elements);

                    }
                }
                else
                {
                    elements.lblQuestion = "No Question Added";
                    elements.lblAnswer = "";
                    FaqItems.Add(elements);
                }

                // The FAQ activity reads this global, so it must be set before StartActivity
                // below.
                App_Code.GlobalVariables.FaqList = FaqItems;
                var faqx = new Intent(this, typeof(FAQ));
                faqx.SetFlags(ActivityFlags.NewTask);
                this.StartActivity(faqx);
                OverridePendingTransition(Resource.Animation.slide_in_right, Resource.Animation.slide_out_left);
            }

            catch (Exception ex)
            {
                new AlertDialog.Builder(this)
                              .SetTitle("Alert")
                             .SetMessage("Unable to load FAQ right now.Please try again later.")
                             .SetNeutralButton(Resources.GetString(Resource.String.ok), delegate
                             {
                                 return;
                             })
                             .Show();
            }
        }
    }

    /// <summary>
    /// Keeps navigation inside the hosting WebView and closes the shared loading dialog that
    /// OnCreate stored.
    /// </summary>
    public class DestinationGuideWebViewClient : WebViewClient
    {
        public override void OnPageStarted(WebView view, string url, Android.Graphics.Bitmap favicon)
        {
            // Only defers to the base class; nothing is shown or tracked when a page starts.
            base.OnPageStarted(view, url, favicon);
        }
        public override bool ShouldOverrideUrlLoading(WebView view, string urlString)
        {
            // Loads the link in the same view and returns true, so Android does not hand the URL
            // to a browser app.
            view.LoadUrl(urlString);
            return true;

        }
        public override void OnPageFinished(WebView view, string url)
        {
            // Runs for every finished page, including pages reached by tapping links, and depends
            // on OnCreate having set dialog1 first.
            selteDor.App_Code.GlobalVariables.dialog1.Dismiss();
        }
    }

}
