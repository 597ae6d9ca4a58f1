/*
 * Shows the booking confirmation screen: it displays the PNR held in the static GlobalVariables
 * and wires buttons to return to flight search, to open the trip check page, or to open a
 * title-bar overflow menu. The data it reads and later clears is shared static state, so earlier
 * screens must have filled GlobalVariables.PNR and GlobalVariables.bookRequest before this
 * activity starts. Overflow menu choices dispatch to sharing, email, calling, informational pages,
 * logout, or an asynchronous FAQ request. That request's completion handler builds the FAQ list
 * and opens the FAQ page.
 */
using System;
using Android.App;
using Android.Content;
using Android.Graphics;
using Android.Views;
using Android.Webkit;
using Android.Widget;
using Android.OS;
using Android.Content.PM;
using System.Collections.Generic;
using selteDor.LorraLor;
using System.Xml.Serialization;
using System.IO;
using selteDor;
using selteDor.App_Code;
using selteDor.Activities;
using selteDor.Activities.TripTools;
using Android.Text;
using Android.Net;

namespace selteDor.Activities.Flight
{
    [Activity(Label = "Booking Confirmation")]
    public class FlightBookingConfirmation : Activity
    {
        public WSSearchResponse response;
        public WSResult[] result1;
        public WSSegment segment;
        public int selectedResult = 0;
        public WSSegment returnSegment;
        WebView webView;
        Button Back;
        /// <summary>
        /// Evaluated once, when the activity instance is constructed, so later changes to the
        /// passenger counts in GlobalVariables are not reflected here.
        /// </summary>
        public int totalPax = GlobalVariables.adultCount + GlobalVariables.childCount + GlobalVariables.infantCount;

        protected override void OnCreate(Bundle bundle)
        {
            base.OnCreate(bundle);
            // Adds this activity instance to the shared GlobalVariables.list, which keeps a
            // reference to it; the list is not read anywhere in this class.
            GlobalVariables.list.Add(this);
            // Create your application here
            bool val = RequestWindowFeature(WindowFeatures.CustomTitle);

            // The window feature must be requested before SetContentView; its result in val
            // decides below whether the custom title layout and its buttons exist at all.
            SetContentView(Resource.Layout.BookingConfirmationPage);

            // If the custom title was refused, Back stays null and neither title button is wired,
            // so the overflow menu cannot be opened from this screen.
            if (val)
            {
                Window.SetFeatureInt(WindowFeatures.CustomTitle, Resource.Layout.Title);
                Button Calendar = FindViewById<Button>(Resource.Id.btnCal);
                Back = FindViewById<Button>(Resource.Id.imgOverflow);
                // Opens HomePage on top of this screen without finishing it.
                Calendar.Click += delegate
                {
                    Intent callHome1 = new Intent(this, typeof(HomePage));
                    StartActivity(callHome1);
                    OverridePendingTransition(Resource.Animation.animation_enter, Resource.Animation.animation_leave);
                };
                Back.Click += OnOverflowClick;
            }

            TextView PNR = FindViewById<TextView>(Resource.Id.PNR);
            PNR.Text = GlobalVariables.PNR + "  ";

            Button Book = FindViewById<Button>(Resource.Id.btnBook);
            // Finishes this screen and brings up FlightSearch with ClearTop, so an existing
            // FlightSearch in the task is reused and the activities above it are closed.
            Book.Click += delegate
            {
                Finish();
                Intent searchPage = new Intent(this, typeof(FlightSearch));
                searchPage.AddFlags(ActivityFlags.ClearTop);
                StartActivity(searchPage);
            };

            TextView checkmyTrip = FindViewById<TextView>(Resource.Id.txtCheckMyTrip);
            checkmyTrip.PaintFlags = PaintFlags.UnderlineText;
            checkmyTrip.Click += delegate
            {
                // Takes the first passenger of the stored booking request, so bookRequest must be
                // non-null and hold at least one passenger when this link is tapped.
                WSPassenger passengerAdultone = GlobalVariables.bookRequest.Passenger[0];
                Intent checkMYTrip = new Intent(this, typeof(CheckMyTripWebView));
                checkMYTrip.PutExtra("PNR", GlobalVariables.PNR);

                checkMYTrip.PutExtra("LastName", passengerAdultone.LastName);
                // NoHistory keeps the trip page out of the back stack once the user leaves it, and
                // the Finish below removes this screen as well.
                checkMYTrip.SetFlags(ActivityFlags.NoHistory);
                StartActivity(checkMYTrip);
                OverridePendingTransition(Resource.Animation.animation_enter, Resource.Animation.animation_leave);
                Finish();
            };
        }

        public override bool OnKeyDown(Keycode keyCode, KeyEvent e)
        {
            // Back resets the search and booking state in GlobalVariables to defaults (zero
            // passengers, one-way search, no PNR or results) before returning to FlightSearch;
            // returning true consumes the key, so the base handler does not also finish the
            // activity. Other keys go to the base handler.
            switch (keyCode)
            {
                case Keycode.Back:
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
                    Intent morepage1 = new Intent(this, typeof(FlightSearch));
                    morepage1.AddFlags(ActivityFlags.ClearTop);
                    StartActivity(morepage1);
                    OverridePendingTransition(Resource.Animation.animation_enter, Resource.Animation.animation_leave);
                    return true;
            }
            return base.OnKeyDown(keyCode, e);
        }

        public void OnOverflowClick(object sender, EventArgs args)
        {
            // A new popup anchored to the title-bar Back button is built and inflated on every
            // tap.
            PopupMenu overflow = new PopupMenu(this, Back);
            overflow.MenuInflater.Inflate(Resource.Menu.OverFlowMenu, overflow.Menu);
            // Logout is hidden only when both credentials equal string.Empty; a null name or
            // password fails this test, so the item stays visible.
            if (GlobalVariables.userName == string.Empty && GlobalVariables.userPassword == string.Empty)
            {
                overflow.Menu.FindItem(Resource.Id.mnuLogout).SetVisible(false);
            }
            overflow.Show();
            // The item handler is attached to this new popup instance, so each popup has exactly
            // one subscription.
            overflow.MenuItemClick += OnPopupMenuItemSelected;
        }

        public void OnPopupMenuItemSelected(object sender, PopupMenu.MenuItemClickEventArgs args)
        {
            switch (args.Item.ItemId)
            {
                case selteDor.Resource.Id.mnuShare:

                    Intent sharingIntent = new Intent(Android.Content.Intent.ActionSend);
                    sharingIntent.SetType("plain/text");
                    sharingIntent.PutExtra(Android.Content.Intent.ExtraEmail, GlobalVariables.AgencyEmail);
                    sharingIntent.PutExtra(Android.Content.Intent.ExtraSubject, GlobalVariables.AgencyName);
                    // The share text is HTML converted with Html.FromHtml, so the line breaks and
                    // both store links arrive as formatted text rather than raw tags.
                    sharingIntent.PutExtra(Android.Content.Intent.ExtraText, (Html.FromHtml("Check out this application on the App Store: <br> " + GlobalVariables.AgencyName + " <br> Category : Travel <br> <a href= '" + GlobalVariables.IPhoneAppUrl + "'>iPhone Application</a> <br> <a href= '" + GlobalVariables.AndroidAppUrl + "'>Android Application</a>"))); //This is copied the message 
                    sharingIntent.SetFlags(ActivityFlags.NoHistory);
                    StartActivity(Intent.CreateChooser(sharingIntent, "Send mail..."));
                    OverridePendingTransition(Resource.Animation.animation_enter, Resource.Animation.animation_leave);
                    break;

                case selteDor.Resource.Id.mnuFaq:
                    // The FAQ request authenticates with either the account code or the site name,
                    // chosen by useAccountCode, never both; the result arrives later in
                    // HandleBaGetMobileFAQCompleted.
                    AuthenticationData authenticationData = new AuthenticationData();
                    BookingAPI bookingApi = new BookingAPI();




                    if (GlobalVariables.useAccountCode == true)
                    {
                        authenticationData.AccountCode = GlobalVariables.accountCode;
                    }
                    else
                    {
                        authenticationData.SiteName = GlobalVariables.siteName;
                    }
                    bookingApi.AuthenticationDataValue = authenticationData;
                    bookingApi.GetMobileFAQCompleted += HandleBaGetMobileFAQCompleted;
                    bookingApi.GetMobileFAQAsync();

                    break;
                case selteDor.Resource.Id.mnuContactUs:

                    // The dialog shows the agency number; Call uses ActionCall, which places the
                    // call directly instead of opening the dialer, and Cancel only dismisses.
                    AlertDialog.Builder builder3 = new AlertDialog.Builder(this);


                    builder3.SetMessage(GlobalVariables.AgencyMobile); //this is the message for dialog 
                    builder3.SetPositiveButton("Call", (senderx, argsx) => //this is postive button of dialog 
                    {
                        Intent dial = new Intent(Android.Content.Intent.ActionCall, Android.Net.Uri.Parse("tel:" + GlobalVariables.AgencyMobile));
                        dial.SetFlags(ActivityFlags.NoHistory);
                        StartActivity(dial); //intent created 

                        OverridePendingTransition(Resource.Animation.animation_enter, Resource.Animation.animation_leave);
                    });
                    builder3.SetNegativeButton(Resources.GetString(Resource.String.cancel), (senderx, argsx) => //this is the cancel button of the dialog 
                    {

                    });

                    AlertDialog alert3 = builder3.Create();
                    alert3.Show();

                    OverridePendingTransition(Resource.Animation.animation_enter, Resource.Animation.animation_leave);
                    break;
                case selteDor.Resource.Id.mnuAbtUs:

                    Intent aboutUsPage = new Intent(this, typeof(AboutUs));
                    aboutUsPage.SetFlags(ActivityFlags.NoHistory);
                    StartActivity(aboutUsPage);
                    OverridePendingTransition(Resource.Animation.animation_enter, Resource.Animation.animation_leave);
                    break;
                case selteDor.Resource.Id.mnuEmailus:

                    Intent email = new Intent(Android.Content.Intent.ActionSend);
                    email.SetType("plain/text");
                    // Removes every "<" from the stored agency address before it is passed as the
                    // single recipient.
                    String emailID = GlobalVariables.AgencyEmail.Replace("<", "");
                    email.PutExtra(Android.Content.Intent.ExtraEmail, new string[] { emailID });
                    email.PutExtra(Android.Content.Intent.ExtraSubject, "");
                    email.PutExtra(Android.Content.Intent.ExtraText, "");

                    email.SetFlags(ActivityFlags.NoHistory);
                    StartActivity(Intent.CreateChooser(email, "Send mail..."));
                    OverridePendingTransition(Resource.Animation.animation_enter, Resource.Animation.animation_leave);
                    break;
                case selteDor.Resource.Id.mnuDestGuide:

                    Intent destGuide = new Intent(this, typeof(DestinationGuideDetails));
                    destGuide.SetFlags(ActivityFlags.NoHistory);
                    StartActivity(destGuide); // navigate to Destiantion Guide Page
                    OverridePendingTransition(Resource.Animation.animation_enter, Resource.Animation.animation_leave);
                    break;

                case selteDor.Resource.Id.mnuFeedback:
                    Intent GiveFeedback = new Intent(this, typeof(Feedback));
                    GiveFeedback.SetFlags(ActivityFlags.NoHistory);
                    StartActivity(GiveFeedback); // navigate to Feedback Page
                    OverridePendingTransition(Resource.Animation.animation_enter, Resource.Animation.animation_leave);
                    break;

                case selteDor.Resource.Id.mnuLogout:
                    // Setting both credentials to string.Empty is exactly the state
                    // OnOverflowClick checks to hide the Logout item next time.
                    GlobalVariables.userName = String.Empty;
                    GlobalVariables.userPassword = String.Empty;

                    Intent morepage7 = new Intent(this, typeof(HomePage));
                    morepage7.SetFlags(ActivityFlags.NoHistory);
                    StartActivity(morepage7);
                    OverridePendingTransition(Resource.Animation.animation_enter, Resource.Animation.animation_leave);
                    break;
            }
        }

        /// <summary>
        /// Runs when GetMobileFAQAsync completes. Any exception inside the try, including one
        /// raised while reading args.Result, is replaced by an alert and no navigation happens.
        /// </summary>
        private void HandleBaGetMobileFAQCompleted(object sender, GetMobileFAQCompletedEventArgs args)
        {

            try
            {
                List<FaqElement> listFAQ = new List<FaqElement>();
                FaqElement txtFAQ = new FaqElement();

                // An empty result still yields one placeholder entry, so the FAQ page always
                // receives a non-empty list.
                if (args.Result.Length > 0)
                {
                    for (int i = 0; i < args.Result.Length; i++)
                    {
                        txtFAQ.lblQuestion = args.Result[i].Question;
                        txtFAQ.lblAnswer = args.Result[i].Answer;
                        listFAQ.Add(txtFAQ);
                    }
                }
                else
                {
                    txtFAQ.lblQuestion = "No Question Added";
                    txtFAQ.lblAnswer = "";
                    listFAQ.Add(txtFAQ);
                }

                // The list reaches the FAQ page through GlobalVariables.FaqList rather than
                // through the intent.
                GlobalVariables.FaqList = listFAQ;
                Intent faqPage = new Intent(this, typeof(FAQ));
                faqPage.SetFlags(ActivityFlags.NoHistory);
                StartActivity(faqPage); // navigate to FAQ Page
                OverridePendingTransition(Resource.Animation.animation_enter, Resource.Animation.animation_leave);
            }
            catch (Exception)
            {
                AlertDialog.Builder adb = new AlertDialog.Builder(this);
                adb.SetTitle("Alert");
                adb.SetMessage("Unable to load FAQ right now.Please try again later.");
                adb.SetNeutralButton(Resources.GetString(Resource.String.ok), (senderx, argsx) =>
                {
                });
                adb.Show();
            }
        }
    }
}
