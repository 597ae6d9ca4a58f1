/*
 * Shows a fixed booking-failure message, with a button that returns to flight search and an
 * overflow menu in a custom title bar. The Back key clears the shared search and booking state in
 * GlobalVariables before returning to FlightSearch, while the home button returns without clearing
 * it. Menu choices cover sharing the app, loading FAQs from the booking service, calling or
 * emailing the agency, opening the About, destination guide or feedback screens, and logging out.
 * The FAQ choice is asynchronous: the menu starts the call, and HandleBaGetMobileFAQCompleted
 * stores the list and opens the FAQ screen.
 */
using System;
using System.IO;
using System.Collections.Generic;
using System.Text;

using Android.App;
using Android.Content;
using Android.Content.PM;
using Android.Graphics;
using Android.OS;
using Android.Runtime;
using Android.Text;
using Android.Util;
using Android.Views;
using Android.Webkit;
using Android.Widget;
using selteDor.App_Code;
using selteDor.LorraLor;

namespace selteDor.Activities.Flight
{
    [Activity(Label = "Error Payment")]
    public class PaymentError : Activity
    {
        /// <summary>
        /// Overflow button from the custom title bar, also used as the anchor for the popup menu.
        /// </summary>
        private Button Back;
        protected override void OnCreate(Bundle bundle)
        {
            base.OnCreate(bundle);
            // Adds this activity to the shared activity list in GlobalVariables.
            GlobalVariables.list.Add(this); 
         
            // Android requires the custom title feature to be requested before SetContentView. The
            // title buttons are wired only if the request succeeds.
            bool myvar = RequestWindowFeature(WindowFeatures.CustomTitle);
            SetContentView(Resource.Layout.ErrorPayment);
            if (myvar)
            {
                // Uses Top_Nav_Bar as the title layout, hides its back arrow and makes btn2 open
                // the overflow menu.
                Window.SetFeatureInt(WindowFeatures.CustomTitle, Resource.Layout.Top_Nav_Bar);
                //custom title buttons assigned locally
                Button backArrow = FindViewById<Button>(Resource.Id.BtnBackArrow);
                Back = FindViewById<Button>(Resource.Id.btn2);
                backArrow.Visibility = ViewStates.Gone;
                Back.Click += OnOverflowClick;
            }
            TextView txtError = FindViewById<TextView>(Resource.Id.errorPayment);
            txtError.Text = "Can not make booking right now, try again later.";
            //payment error layout initialize 
            Button homepage = FindViewById<Button>(Resource.Id.backhome);
            // Finishes this screen and brings FlightSearch forward with ClearTop. Unlike the Back
            // key, this leaves GlobalVariables untouched.
            homepage.Click += delegate
            {
                Finish();
                Intent i = new Intent(this, typeof(Flight.FlightSearch));
                i.AddFlags(ActivityFlags.ClearTop);

                StartActivity(i);
            };
            
        }
        public override bool OnKeyDown(Keycode keyCode, KeyEvent e)
        {
            // Back resets passenger counts, selections, results, PNR, booking request and stop
            // details, and restores one-way search so FlightSearch starts fresh. Returning true
            // consumes the key.
            if (keyCode == Keycode.Back)
            {
                GlobalVariables.adultCount = 0;
                GlobalVariables.childCount = 0;
                GlobalVariables.infantCount = 0;
                GlobalVariables.selectedResult = 0;
                GlobalVariables.focussedResult = 0;
                GlobalVariables.result = null;
                GlobalVariables.DobArray = null;
                GlobalVariables.PNR = null;
                GlobalVariables.response = null;
                GlobalVariables.bookRequest = null;
                GlobalVariables.re = null;
                GlobalVariables.selectedCity = null;
                GlobalVariables.searchType = SearchType.OneWay;
                GlobalVariables.ReturnStopDetails = null;
                GlobalVariables.OneWayStopDetails = null;
                GlobalVariables.txtCity = null;
                Intent i = new Intent(this, typeof(Flight.FlightSearch));
                // ClearTop removes any activities above an existing FlightSearch instead of
                // stacking a new one on top of them.
                i.AddFlags(ActivityFlags.ClearTop);
                StartActivity(i);
                OverridePendingTransition(Resource.Animation.Slide_In_Left, Resource.Animation.Slide_Out_Right);
                return true;
            }
            // Every other key gets the default handling.
            return base.OnKeyDown(keyCode, e);
        }

        public void OnOverflowClick(object sender, EventArgs args)
        {
            // A new popup is built on each tap, anchored to the title bar button.
            PopupMenu popup = new PopupMenu(this, Back);
            popup.MenuInflater.Inflate(Resource.Menu.home_page_menu, popup.Menu);
            // Logout is hidden only when both the stored user name and password are empty.
            if (GlobalVariables.userName == String.Empty && GlobalVariables.userPassword == String.Empty)
            {
                popup.Menu.FindItem(Resource.Id.menu_logout).SetVisible(false);
               
            }
            popup.Show();
            // The click handler is attached to this popup instance, so each popup has exactly one.
            popup.MenuItemClick += OnPopupMenuItemSelected;
        }

        public void OnPopupMenuItemSelected(object sender, PopupMenu.MenuItemClickEventArgs args)
        {
            switch (args.Item.ItemId)
            {
                case Resource.Id.menu_share:
                    //Setting Up intent for Email.
                    Intent intent = new Intent(Intent.ActionSend);
                    intent.SetType("plain/text");
                    // The share intent passes AgencyEmail as stored, whereas the email option
                    // below strips it and wraps it in an array.
                    intent.PutExtra(Intent.ExtraEmail, GlobalVariables.AgencyEmail);
                    intent.PutExtra(Intent.ExtraSubject, GlobalVariables.AgencyName);
                    // Html.FromHtml turns the line breaks and anchor tags into styled text with
                    // links to both app stores.
                    intent.PutExtra(Intent.ExtraText, Html.FromHtml("Check out this application on the App Store: <br> " + GlobalVariables.AgencyName + " <br> Category : Travel <br> <a href= '" + GlobalVariables.IPhoneAppUrl + "'>iPhone Application</a> <br> <a href= '" + GlobalVariables.AndroidAppUrl + "'>Android Application</a>"));//The text that will be shared.

                    intent.SetFlags(ActivityFlags.NewTask);
                    this.StartActivity(Intent.CreateChooser(intent, "Send mail..."));
                    OverridePendingTransition(Resource.Animation.Slide_In_Left, Resource.Animation.Slide_Out_Right);

                    break;
                case Resource.Id.menu_faqs:
                    // FAQ requests authenticate with the account code when useAccountCode is set,
                    // and with the site name otherwise.
                    AuthenticationData authData1 = new AuthenticationData();
                    BookingAPI bookingAPI1 = new BookingAPI();
                    if (GlobalVariables.useAccountCode)
                    {
                        authData1.AccountCode = GlobalVariables.accountCode;
                    }
                    else
                    {
                        authData1.SiteName = GlobalVariables.siteName;
                    }
                    bookingAPI1.AuthenticationDataValue = authData1;

                    // Nothing opens yet; the FAQ screen starts only when
                    // HandleBaGetMobileFAQCompleted receives the reply.
                    bookingAPI1.GetMobileFAQCompleted += HandleBaGetMobileFAQCompleted;
                    bookingAPI1.GetMobileFAQAsync();

                    break;
                case Resource.Id.menu_callUs:
                    // Shows the agency number and places the call only if the user confirms.
                    AlertDialog.Builder alert = new AlertDialog.Builder(this);
                    alert.SetMessage(GlobalVariables.AgencyMobile);
                    alert.SetPositiveButton("Call", (senderAlert, args2) =>
                    {
                        // ACTION_CALL dials at once rather than opening the dialer, which requires
                        // the CALL_PHONE permission.
                        Intent callUsIntent = new Intent(Intent.ActionCall, Android.Net.Uri.Parse("tel:" + GlobalVariables.AgencyMobile));
                        callUsIntent.SetFlags(ActivityFlags.NewTask);
                        this.StartActivity(callUsIntent);
                        OverridePendingTransition(Resource.Animation.Slide_In_Left, Resource.Animation.Slide_Out_Right);
                    });
                    // Cancel only closes the dialog.
                    alert.SetNegativeButton(Resources.GetString(Resource.String.cancel), (senderAlert, args2) =>
                    {

                    });

                    Dialog dialog = alert.Create();
                    dialog.Show();
                    OverridePendingTransition(Resource.Animation.Slide_In_Left, Resource.Animation.Slide_Out_Right);
                    break;
                case Resource.Id.menu_aboutUs:
                    Intent aboutIntent = new Intent(this, typeof(AboutUs));
                    aboutIntent.SetFlags(ActivityFlags.NewTask);
                    this.StartActivity(aboutIntent);
                    OverridePendingTransition(Resource.Animation.Slide_In_Left, Resource.Animation.Slide_Out_Right);
                    break;

                case Resource.Id.menu_email:
                    Intent emailIntent = new Intent(Intent.ActionSend);
                    emailIntent.SetType("plain/text");
                    // Removes every '<' from the stored address and wraps it in a one-element
                    // array, the form ExtraEmail expects.
                    string AgencyEmailId = GlobalVariables.AgencyEmail.Replace("<", "");
                    emailIntent.PutExtra(Intent.ExtraEmail, new string[] { AgencyEmailId });
                    emailIntent.PutExtra(Intent.ExtraSubject, "");
                    emailIntent.PutExtra(Intent.ExtraText, "");
                    emailIntent.SetFlags(ActivityFlags.NewTask);
                    this.StartActivity(Intent.CreateChooser(emailIntent, "Send mail..."));
                    OverridePendingTransition(Resource.Animation.Slide_In_Left, Resource.Animation.Slide_Out_Right);
                    break;

                case Resource.Id.menu_destination:
                    Intent DestinationGuide = new Intent(this, typeof(Activities.TripTools.DestinationGuideDetails));
                    DestinationGuide.SetFlags(ActivityFlags.NewTask);
                    this.StartActivity(DestinationGuide);
                    OverridePendingTransition(Resource.Animation.Slide_In_Left, Resource.Animation.Slide_Out_Right);
                    break;

                case Resource.Id.menu_feedback:

                    Intent feedBackIntent = new Intent(this, typeof(Activities.Feedback));
                    feedBackIntent.SetFlags(ActivityFlags.NewTask);
                    this.StartActivity(feedBackIntent);
                    OverridePendingTransition(Resource.Animation.Slide_In_Left, Resource.Animation.Slide_Out_Right);
                    break;
                
                case Resource.Id.menu_logout:
                    // Clearing both credentials also hides the logout item the next time the popup
                    // is built.
                    GlobalVariables.userName = string.Empty;
                    GlobalVariables.userPassword = string.Empty;
                    Intent logoutIntent = new Intent(this, typeof(HomePage));
                    logoutIntent.SetFlags(ActivityFlags.NewTask);
                    this.StartActivity(logoutIntent);
                    OverridePendingTransition(Resource.Animation.Slide_In_Left, Resource.Animation.Slide_Out_Right);
                    break;
            }
        }

        #region FAQ METHOD

        /// <summary>
        /// Converts the service's FAQ entries into FaqElement items, stores them in
        /// GlobalVariables.FaqList and then opens the FAQ activity, which reads the list from
        /// there.
        /// </summary>
        private void HandleBaGetMobileFAQCompleted(object sender, GetMobileFAQCompletedEventArgs args)
        {
            try
            {
                List<FaqElement> arrFaq = new List<FaqElement>();
                FaqElement f = new FaqElement();
                // An empty result still produces one placeholder entry, "No Question Added", so
                // the FAQ screen is never given an empty list.
                if (args.Result.Length > 0)
                {
                    for (int i = 0; i < args.Result.Length; i++)
                    {
                        f.lblQuestion = args.Result[i].Question;
                        f.lblAnswer = args.Result[i].Answer;
                        arrFaq.Add(f);
                    }

                }
                else
                {
                    f.lblQuestion = "No Question Added";
                    f.lblAnswer = "";
                    arrFaq.Add(f);
                }
                // The list is stored before the FAQ activity starts so it is ready when that
                // screen loads.
                GlobalVariables.FaqList = arrFaq;
                Intent faqIntent = new Intent(this, typeof(FAQ));
                faqIntent.SetFlags(ActivityFlags.NewTask);
                this.StartActivity(faqIntent);
                OverridePendingTransition(Resource.Animation.Slide_In_Left, Resource.Animation.Slide_Out_Right);
            }
            catch (Exception)
            {
                // A failed service call surfaces when args.Result is read and ends here as an
                // alert. The FAQ screen is not opened.
                new AlertDialog.Builder(this).SetTitle("Alert").SetMessage("Unable to load FAQ right now.Please try again later.").SetNeutralButton(Resources.GetString(Resource.String.ok), (senderx, argsx) =>
                   {

                   }).Show();

            }

        }
        #endregion FAQ METHOD
    }
}
