/*
 * Shows, inside a WebView, the trip record for the reservation number and last name passed in by
 * CheckMyTripFillDetails, building the address by appending both values to a fixed retrieval
 * address. A progress dialog is stored in GlobalVariables.dialog1 before loading so that
 * CheckMyTripWebViewClient can dismiss it when a page finishes. The header, overflow popup menu
 * and asynchronous FAQ lookup work the same way as in CheckMyTripFillDetails, sharing
 * GlobalVariables for agency details, credentials and the FAQ list.
 */
using System;
using System.Xml.XPath;
using Android.App;
using Android.Content;
using Android.OS;
using Android.Runtime;
using Android.Views;
using Android.Widget;


using selteDor.LorraLor;
using selteDor.App_Code;
using com.alliance.calendar;
using System.IO;
using System.Text;
using System.Collections.Generic;
using UrlImageViewHelper;
using System.Data;
using Mono.Data.Sqlite;
using Android.Webkit;
using Android.Locations;
using selteDor;

namespace selteDor.Activities.TripTools
{
    [Activity(Label = "Check My Trip")]
    public class CheckMyTripWebView : Activity
    {

        /// <summary>
        /// Overflow button used as the popup anchor; null when the custom title is not granted, in
        /// which case no menu handler is attached.
        /// </summary>
        private Button Back;

        protected override void OnCreate(Bundle bundle)
        {
            base.OnCreate(bundle);

            GlobalVariables.list.Add(this);


            // Requesting the custom title has to happen before SetContentView, and the header
            // layout is applied only after it.
            var titleBar = RequestWindowFeature(WindowFeatures.CustomTitle);

            SetContentView(Resource.Layout.WebView);

            if (titleBar)
            {
                Window.SetFeatureInt(WindowFeatures.CustomTitle, Resource.Layout.bws_header);

                Button HomeButton = FindViewById<Button>(Resource.Id.imgHeaderHome);
                Back = FindViewById<Button>(Resource.Id.btnBack);

                // Home opens HomePage while this activity is left running.
                HomeButton.Click += delegate
                {
                    Intent MainIntent = new Intent(this, typeof(HomePage));
                    StartActivity(MainIntent);
                    OverridePendingTransition(Resource.Drawable.animhomein, Resource.Drawable.animhomeout);
                };

                Back.Click += OnOverflowClick;
            }


            // Extras written by CheckMyTripFillDetails under the same keys; GetStringExtra returns
            // null for a key that was not supplied, and string concatenation below turns such a
            // null into an empty piece of the address.
            String PNR = Intent.GetStringExtra("PNR");
            String LastName = Intent.GetStringExtra("LastName");

            WebView webview = FindViewById<WebView>(Resource.Id.webView1);
          

            // The custom client keeps followed links inside this WebView and dismisses the
            // progress dialog when a page finishes.
            webview.SetWebViewClient(new CheckMyTripWebViewClient()); 
            // Both settings are applied before LoadUrl so the first page already loads with them.
            webview.Settings.JavaScriptEnabled = true;
            webview.Settings.DomStorageEnabled = true;
            // Assigned before LoadUrl because CheckMyTripWebViewClient.OnPageFinished dismisses
            // whatever dialog this field holds.
            GlobalVariables.dialog1 = ProgressDialog.Show(this, "", "Loading information.Please wait..", true);

            // Both values are appended as typed: with reservation ABC123 and last name XY the
            // address ends in R=ABC123&N=XY.
            string hardCodeURL = "https://www.checkmytrip.com/cmt/apf/cmtng/pnr_retrieve?SITE=NCMTNCMT&LANGUAGE=GB&R=";

            hardCodeURL += PNR;

            hardCodeURL += "&N=";

            hardCodeURL += LastName;


                // Only an exception thrown by the LoadUrl call itself reaches the alert below.
                try
                {

                    webview.LoadUrl(hardCodeURL);

                }
                catch (Exception e)
                {
                    new AlertDialog.Builder(this)
                       .SetTitle("")
                       .SetMessage("Unable to load Check My Trip.Please check your internet connection.")
                       .SetNeutralButton("OK", delegate
                       {
                           return;
                       })
                       .Show();
                }

        }
       


        /// <summary>
        /// Inflates a new popup from actionmenu on each tap, anchored to Back, with the item
        /// handler subscribed to that instance only.
        /// </summary>
        public void OnOverflowClick(object sender, EventArgs args)
        {


            PopupMenu menu = new PopupMenu(this, Back);
            var inflater = menu.MenuInflater;
            inflater.Inflate(Resource.Menu.actionmenu, menu.Menu);
            // Logout stays visible unless userName and userPassword both equal the empty string.
            if (GlobalVariables.userName == string.Empty && GlobalVariables.userPassword == string.Empty)
            {
                menu.Menu.FindItem(Resource.Id.Menu_Logout).SetVisible(false);
            }
            menu.Show();
            menu.MenuItemClick += new EventHandler<PopupMenu.MenuItemClickEventArgs>(OnPopupMenuItemSelected);

        }

        /// <summary>
        /// Dispatches on the tapped item id; each listed case starts its target or dialog and
        /// returns, while menu_faxus returns without doing anything.
        /// </summary>
        public void OnPopupMenuItemSelected(object sender, PopupMenu.MenuItemClickEventArgs args)
        {
            switch (args.Item.ItemId)
            {
                case Resource.Id.menu_share: 
                    Intent share = new Intent(Intent.ActionSend);
                    share.SetType("plain/text");
                    // Agency email and name become recipient and subject; the body is HTML turned
                    // into styled text with links for both app URLs.
                    share.PutExtra(Android.Content.Intent.ExtraEmail, GlobalVariables.AgencyEmail);
                    share.PutExtra(Android.Content.Intent.ExtraSubject, GlobalVariables.AgencyName);
                    share.PutExtra(Android.Content.Intent.ExtraText, Android.Text.Html.FromHtml("Check out this application on the App Store: <br> " + GlobalVariables.AgencyName + " <br> Category : Travel <br> <a href= '" + GlobalVariables.IPhoneAppUrl + "'>iPhone Application</a> <br> <a href= '" + GlobalVariables.AndroidAppUrl + "'>Android Application</a>"));
                    share.SetFlags(ActivityFlags.NoHistory);
                    StartActivity(Intent.CreateChooser(share, "Send mail..."));
                    OverridePendingTransition(Resource.Drawable.animhomein, Resource.Drawable.animhomeout);
                    return;
                case Resource.Id.menu_FAQ:
                     // Picks account code or site name for authentication from useAccountCode,
                     // then starts the FAQ request; HandleBaGetMobileFAQCompleted takes over when
                     // it completes.
                     AuthenticationData myAuthentication = new AuthenticationData();
                     BookingAPI BWSAPI = new BookingAPI();
                     if (GlobalVariables.useAccountCode) { myAuthentication.AccountCode = GlobalVariables.accountCode; } else { myAuthentication.SiteName = GlobalVariables.siteName; }
                     BWSAPI.AuthenticationDataValue = myAuthentication;
                     BWSAPI.GetMobileFAQCompleted += new GetMobileFAQCompletedEventHandler(HandleBaGetMobileFAQCompleted);
                     BWSAPI.GetMobileFAQAsync();
                    return;

                case Resource.Id.menu_callus:
                    AlertDialog.Builder callus = new AlertDialog.Builder(this);
                    callus.SetMessage(GlobalVariables.AgencyMobile);
                    callus.SetPositiveButton("Call", delegate
                    {
                        // ActionCall dials AgencyMobile straight away rather than showing the
                        // dialer.
                        Intent CallBusiness = new Intent(Intent.ActionCall, Android.Net.Uri.Parse("tel:" + GlobalVariables.AgencyMobile));
                        CallBusiness.SetFlags(ActivityFlags.NoHistory);
                        this.StartActivity(CallBusiness);
                        OverridePendingTransition(Resource.Drawable.animhomein, Resource.Drawable.animhomeout);
                    });

                    callus.SetNegativeButton(Resources.GetString(Resource.String.CANCEL), delegate { return; });
                    Dialog calldialog = callus.Create();
                    calldialog.Show();
                    OverridePendingTransition(Resource.Drawable.animhomein, Resource.Drawable.animhomeout);
                    return;

                case Resource.Id.menu_faxus:
                    return;

                case Resource.Id.menu_About:
                    var AboutUsIntent = new Intent(this, typeof(AboutUs));
                    AboutUsIntent.SetFlags(ActivityFlags.NoHistory);
                    StartActivity(AboutUsIntent);
                    OverridePendingTransition(Resource.Drawable.animhomein, Resource.Drawable.animhomeout);
                    return;

                case Resource.Id.menu_email:
                    Intent email = new Intent(Android.Content.Intent.ActionSend);
                    email.SetType("plain/text");
                    // Every '<' is stripped from the agency address before it is used as the only
                    // recipient.
                    var AgencyEmail = GlobalVariables.AgencyEmail.Replace("<", "");
                    email.PutExtra(Android.Content.Intent.ExtraEmail, new String[] { AgencyEmail });
                    email.PutExtra(Android.Content.Intent.ExtraSubject, "");
                    email.PutExtra(Android.Content.Intent.ExtraText, "");
                    email.SetFlags(ActivityFlags.NoHistory);
                    StartActivity(Intent.CreateChooser(email, "Send mail..."));
                    OverridePendingTransition(Resource.Drawable.animhomein, Resource.Drawable.animhomeout);
                    return;

                case Resource.Id.menu_Destination:
                    var Destination = new Intent(this, typeof(DestinationGuideDetails));
                    Destination.SetFlags(ActivityFlags.NoHistory);
                    StartActivity(Destination);
                    OverridePendingTransition(Resource.Drawable.animhomein, Resource.Drawable.animhomeout);
                    return;


                case Resource.Id.menu_Feedback:
                    var FeedBack = new Intent(this, typeof(Feedback));
                    FeedBack.SetFlags(ActivityFlags.NoHistory);
                    StartActivity(FeedBack);
                    OverridePendingTransition(Resource.Drawable.animhomein, Resource.Drawable.animhomeout);
                    return;


                case Resource.Id.Menu_Logout:
                    // Emptying both credentials is what makes OnOverflowClick hide Logout from
                    // then on.
                    GlobalVariables.userName = string.Empty;
                    GlobalVariables.userPassword = string.Empty;
                    Intent homeScreen = new Intent(this, typeof(HomePage));
                    homeScreen.SetFlags(ActivityFlags.NoHistory);
                    StartActivity(homeScreen);
                    OverridePendingTransition(Resource.Drawable.animhomein, Resource.Drawable.animhomeout);
                    return;
            }

        }

        /// <summary>
        /// Copies the returned questions and answers into the list, or one placeholder entry when
        /// the result is empty, saves it to GlobalVariables.FaqList, then opens FAQ; any exception
        /// in the block, including one from reading args.Result, shows an alert instead.
        /// </summary>
        void HandleBaGetMobileFAQCompleted(object sender, GetMobileFAQCompletedEventArgs args)
        {
            try
            {
                List<FaqElement> faqlist = new List<FaqElement>();

                FaqElement faq = new FaqElement();
                if (args.Result.Length > 0)
                {
                    for (int j = 0; j < args.Result.Length; j++)
                    {
                        faq.lblQuestion = args.Result[j].Question;
                        faq.lblAnswer = args.Result[j].Answer;
                        faqlist.Add(faq);

                    }
                }
                else
                {
                    faq.lblQuestion = "No Question Added";
                    faq.lblAnswer = "";
                    faqlist.Add(faq);
                }
                GlobalVariables.FaqList = faqlist;

                Intent FAQIntent = new Intent(this, typeof(FAQ));
                FAQIntent.SetFlags(ActivityFlags.NoHistory);
                this.StartActivity(FAQIntent);
                OverridePendingTransition(Resource.Drawable.animhomein, Resource.Drawable.animhomeout);


            }
            catch (Exception ex)
            {
                new AlertDialog.Builder(this)
                                .SetTitle("Alert")
                                .SetMessage("Unable to load FAQ right now.Please try again later.")
                                .SetNeutralButton(Resources.GetString(Resource.String.OK), delegate
                                {
                                    return;
                                })
                                .Show();
            }

        }

        
    }
}
