/*
 * Collects a reservation number and last name, checks them in a fixed order and, when they pass,
 * hands both to CheckMyTripWebView as intent extras and closes itself. The custom header supplies
 * a home button and an overflow button. The overflow button's popup menu routes to sharing, FAQ,
 * calling, email and other screens. The FAQ path goes through an asynchronous BookingAPI call
 * whose completion handler fills GlobalVariables.FaqList before opening FAQ. The Back key clears
 * shared fields in GlobalVariables before finishing, and GlobalVariables.userName and userPassword
 * decide both whether Logout is shown and what Logout clears.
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
using selteDor;

namespace selteDor.Activities.TripTools
{
    [Activity(Label = "Check My Trip")]
    public class CheckMyTripFillDetails : Activity
    {
        
        /// <summary>
        /// Header button that opens the overflow menu and also anchors it; it is assigned only when
        /// the custom title is granted, so it stays null otherwise, and OnOverflowClick is wired
        /// only in that same case.
        /// </summary>
        private Button Back;

        protected override void OnCreate(Bundle bundle)
        {
            base.OnCreate(bundle);

            // Registers this activity in the shared GlobalVariables.list on every creation.
            GlobalVariables.list.Add(this);
            // The custom title must be requested before SetContentView; the result says whether
            // the window accepted it, and the header layout is attached only after the content has
            // been set.
            var titleBar = RequestWindowFeature(WindowFeatures.CustomTitle);

            SetContentView(Resource.Layout.CheckMyTripForm);

            if (titleBar)
            {
                Window.SetFeatureInt(WindowFeatures.CustomTitle, Resource.Layout.bws_header);

                Button HomeButton = FindViewById<Button>(Resource.Id.imgHeaderHome);
                Back = FindViewById<Button>(Resource.Id.btnBack);

                // Home starts HomePage without finishing this form.
                HomeButton.Click += delegate
                {
                    Intent MainIntent = new Intent(this, typeof(HomePage));
                    StartActivity(MainIntent);
                    OverridePendingTransition(Resource.Drawable.animhomein, Resource.Drawable.animhomeout);
                };

                Back.Click += OnOverflowClick;
            }

            EditText ReservationNumber = FindViewById<EditText>(Resource.Id.etReservationNumber);
            EditText LastName = FindViewById<EditText>(Resource.Id.etLastName);

            Button btnSubmit = FindViewById<Button>(Resource.Id.btnSubmit);

            // Branches are tested top to bottom and only the first match sets ShowMessage, so an
            // empty field is always reported before any length rule is checked.
            btnSubmit.Click += delegate
            {
                string ShowMessage = "";

               

                if (ReservationNumber.Text == "" && LastName.Text == "")
                {
                    ShowMessage = "Please enter details.";
                }

                else if (ReservationNumber.Text == "" && LastName.Text != "")
                {
                    ShowMessage = "Please enter Reservation number.";
                }
                else if (ReservationNumber.Text != "" && LastName.Text == "")
                {
                    ShowMessage = "Please enter Last Name.";
                }
                else if (ReservationNumber.Text.Length < 6 && ReservationNumber.Text.Length > 0)
                {
                    ShowMessage = "Please enter a 6 digit Registration number.";
                }
                else if (LastName.Text.Length < 2 && LastName.Text.Length > 0)
                {
                    ShowMessage = "Please enter a valid Last Name.";

                }





                // A non-empty message means the input failed, so the dialog is shown and the
                // handler returns before any intent is built.
                if (ShowMessage.Length > 0)
                {

                    new AlertDialog.Builder(this)
                    .SetTitle("")
                    .SetMessage(ShowMessage!=null?ShowMessage:"")
                    .SetNeutralButton("OK", delegate
                    {
                        return;
                    })
                    .Show();

                    return;
                }

                    


                // The extra keys PNR and LastName must match the names CheckMyTripWebView reads
                // with GetStringExtra.
                Intent webActivity = new Intent(this, typeof(CheckMyTripWebView));
                webActivity.PutExtra("PNR", ReservationNumber.Text);
                webActivity.PutExtra("LastName", LastName.Text);
                // NoHistory keeps the web view activity out of the back stack once the user leaves
                // it, and Finish below also closes this form, so Back from the web view skips past
                // it.
                webActivity.SetFlags(ActivityFlags.NoHistory);
                StartActivity(webActivity);

                OverridePendingTransition(Resource.Drawable.animhomein, Resource.Drawable.animhomeout);
                Finish();
                return;

            };
            


        }

        /// <summary>
        /// Intercepts only the hardware Back key: the listed GlobalVariables counters go to zero
        /// and the references to null, then the activity finishes and true is returned so default
        /// handling does not run as well; every other key goes to the base class.
        /// </summary>
        public override bool OnKeyDown(Android.Views.Keycode keyCode, KeyEvent e)
        {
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
                GlobalVariables.ReturnStopDetails = null;
                GlobalVariables.OneWayStopDetails = null;
                GlobalVariables.txtCity = null;

                Finish();

                return true;

            }

            return base.OnKeyDown(keyCode, e);
        }

        /// <summary>
        /// Builds a fresh popup from the actionmenu resource on each tap, anchored to Back, and
        /// subscribes OnPopupMenuItemSelected to that one instance.
        /// </summary>
        public void OnOverflowClick(object sender, EventArgs args)
        {


            PopupMenu menu = new PopupMenu(this, Back);
            var inflater = menu.MenuInflater;
            inflater.Inflate(Resource.Menu.actionmenu, menu.Menu);
            // Logout is hidden only when both stored credentials equal the empty string; a null
            // value does not match string.Empty here, so it leaves Logout visible.
            if (GlobalVariables.userName == string.Empty && GlobalVariables.userPassword == string.Empty)
            {
                menu.Menu.FindItem(Resource.Id.Menu_Logout).SetVisible(false);
            }
            menu.Show();
            menu.MenuItemClick += new EventHandler<PopupMenu.MenuItemClickEventArgs>(OnPopupMenuItemSelected);

        }

        /// <summary>
        /// Each listed case launches its target or dialog and returns; menu_faxus and any unlisted
        /// id do nothing.
        /// </summary>
        public void OnPopupMenuItemSelected(object sender, PopupMenu.MenuItemClickEventArgs args)
        {

            switch (args.Item.ItemId)
            {
                case Resource.Id.menu_share: 
                    Intent share = new Intent(Intent.ActionSend);
                    share.SetType("plain/text");
                    // The agency email and name become recipient and subject, and the body is HTML
                    // converted by Html.FromHtml into styled text that carries links for both app
                    // URLs.
                    share.PutExtra(Android.Content.Intent.ExtraEmail, GlobalVariables.AgencyEmail);
                    share.PutExtra(Android.Content.Intent.ExtraSubject, GlobalVariables.AgencyName);
                    share.PutExtra(Android.Content.Intent.ExtraText, Android.Text.Html.FromHtml("Check out this application on the App Store: <br> " + GlobalVariables.AgencyName + " <br> Category : Travel <br> <a href= '" + GlobalVariables.IPhoneAppUrl + "'>iPhone Application</a> <br> <a href= '" + GlobalVariables.AndroidAppUrl + "'>Android Application</a>"));
                    share.SetFlags(ActivityFlags.NoHistory);
                    StartActivity(Intent.CreateChooser(share, "Send mail..."));
                    OverridePendingTransition(Resource.Drawable.animhomein, Resource.Drawable.animhomeout);
                    return;
                case Resource.Id.menu_FAQ:
                     // FAQ is fetched asynchronously: authentication uses the account code when
                     // useAccountCode is set, otherwise the site name, and the result arrives in
                     // HandleBaGetMobileFAQCompleted, which opens the FAQ screen.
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
                        // ActionCall places the call to AgencyMobile directly instead of opening
                        // the dialer first.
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
                    // Every '<' character is removed from the stored agency address before it
                    // becomes the single recipient.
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
                    // Emptying both credentials is exactly the condition OnOverflowClick checks to
                    // hide Logout afterwards.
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
        /// Turns the FAQ response into FaqElement entries, stores the list in
        /// GlobalVariables.FaqList before starting FAQ, and shows an alert instead if anything in
        /// the block throws, including reading args.Result.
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
                    // An empty result still yields one placeholder entry, so the list handed on is
                    // never empty.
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
