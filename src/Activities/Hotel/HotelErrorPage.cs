/*
 * Shows a hotel error screen with a fixed message and a Try Again button that returns to the hotel
 * search, plus an optional custom title bar whose Home button opens the home page and whose Back
 * button opens an overflow popup menu. The popup's item handler dispatches to share, email, call,
 * about-us, destination guide, feedback and logout actions, and to an FAQ path that calls the
 * booking web service asynchronously. Its completion handler stores the FAQ entries in
 * GlobalVariables.FaqList before opening the FAQ activity. Login state, agency contact details and
 * site identification are all read from GlobalVariables, and each screen change plays the same
 * Left_in/Left_Out transition.
 */
namespace selteDor.Activities.Hotel
{
    using System;

    using Android.App;
    using Android.Content;
    using Android.OS;
    using Android.Views;
    using Android.Widget;


    using selteDor.LorraLor;

    using selteDor.App_Code;
    using selteDor.Activities.Hotel;

    using System.Collections.Generic;
    using selteDor.Activities.TripTools;

    using Android.Text;


    [Activity(Label="Error Page")]
    public class HotelErrorPage : Activity 
    {
        /// <summary>
        /// Kept as a field because OnOverflowClick anchors the popup menu to it; it is assigned
        /// only inside the custom-title branch, so it stays null when that feature is refused.
        /// </summary>
        private Button Back;

        protected override void OnCreate(Bundle bundle)
        {
            base.OnCreate(bundle);

            // Adds this activity to the shared GlobalVariables.list before any view setup.
            GlobalVariables.list.Add(this);

            // RequestWindowFeature has to run before SetContentView, which fixes the order of
            // these two calls; it returns whether the custom title is available.
            var feature = this.RequestWindowFeature(WindowFeatures.CustomTitle);
            this.SetContentView(Resource.Layout.HotelFlightErrorPage);
            // Home and Back are looked up and wired only when the custom title was granted;
            // otherwise neither button gets a handler.
            if (feature)
            {
                this.Window.SetFeatureInt(WindowFeatures.CustomTitle, Resource.Layout.hoticon);
                var Home = this.FindViewById<Button>(Resource.Id.Home);
                this.Back = this.FindViewById<Button>(Resource.Id.Back);
                Home.Click += (sender, e) =>
                    {
                        var intent = new Intent(this, typeof(HomePage));                
                        this.StartActivity(intent);
                        this.OverridePendingTransition(Resource.Animation.Left_in, Resource.Animation.Left_Out);
                    };
                // Back opens the overflow menu instead of navigating back.
                this.Back.Click += this.OnOverflowClick;
            }
            var HotelErrorMessage = this.FindViewById<TextView>(Resource.Id.HotelErrorMessage);
            HotelErrorMessage.Text =  "Please try a again, unable to process your request right now." ;
            var Try_Again = this.FindViewById<Button>(Resource.Id.Try_Again);
            // ClearTop makes Android finish the activities above an existing HotelSearchPage in
            // the task and bring it forward, rather than stacking a new search page on top of this
            // one.
            Try_Again.Click += (s, e) =>
            {
                var hotelSearchApiIntent = new Intent(this, typeof(HotelSearchPage));
                hotelSearchApiIntent.SetFlags(ActivityFlags.ClearTop);
                this.StartActivity(hotelSearchApiIntent);
                this.OverridePendingTransition(Resource.Animation.Left_in, Resource.Animation.Left_Out);
            };
        }

        /// <summary>
        /// This method is used to display menu when overflow key is clicked.
        /// </summary>
        /// <param name="sender">sender whose event is clicked</param>
        /// <param name="args">event args</param>
        public void OnOverflowClick(object sender, EventArgs args)
        {            
            // The popup is anchored to the Back button, so Back must already be set by OnCreate.
            var menu = new PopupMenu(this, this.Back);
            menu.MenuInflater.Inflate(Resource.Menu.Option, menu.Menu);
            // Logout is hidden only when both the user name and the password are empty strings; if
            // either one is set, for example a password with an empty name, the item stays
            // visible.
            if (GlobalVariables.userName == string.Empty && GlobalVariables.userPassword == string.Empty)
            {
                menu.Menu.FindItem(Resource.Id.itemLogout).SetVisible(false);
            }
         
            menu.Show();
            menu.MenuItemClick += this.OnPopupMenuItemSelected;
        }

        /// <summary>
        /// This method to handle overflow popup menuitem select
        /// </summary>
        /// <param name="sender">sender whose event is clicked</param>
        /// <param name="args">event args</param>
        public void OnPopupMenuItemSelected(object sender, PopupMenu.MenuItemClickEventArgs args)
        {      
            // Each case matches a menu resource id; an id with no case does nothing.
            switch (args.Item.ItemId)
            {
                case Resource.Id.itemShare:
                    Intent share = new Intent(Intent.ActionSend);
                    share.SetType("plain/text");
                    // The body is HTML with the agency name and both app links, and Html.FromHtml
                    // below turns it into styled text for the send intent.
                    var emailText = "Check out this application on the App Store: <br> " + GlobalVariables.AgencyName + " <br> Category : Travel <br> <a href= '" + GlobalVariables.IPhoneAppUrl + "'>iPhone Application</a> <br> <a href= '" + GlobalVariables.AndroidAppUrl + "'>Android Application</a>"; 
                    share.PutExtra(Android.Content.Intent.ExtraEmail, GlobalVariables.AgencyEmail);
                    share.PutExtra(Android.Content.Intent.ExtraSubject, GlobalVariables.AgencyName);
                    share.PutExtra(Android.Content.Intent.ExtraText, Html.FromHtml(emailText));
                    share.SetFlags(ActivityFlags.ClearTop);
                    // CreateChooser lets the user pick which installed app sends the message.
                    this.StartActivity(Android.Content.Intent.CreateChooser(share, "Send mail..."));
                    this.OverridePendingTransition(Resource.Animation.Left_in, Resource.Animation.Left_Out);
                    break;
                case Resource.Id.itemFAQ:
                    AuthenticationData authenticationdatawebservice = new AuthenticationData();
                    BookingAPI bookingApitool = new BookingAPI();
                    // The request carries either the account code or the site name, never both,
                    // depending on GlobalVariables.useAccountCode.
                    if (GlobalVariables.useAccountCode == true)
                    {
                        authenticationdatawebservice.AccountCode = GlobalVariables.accountCode;
                    }
                    else
                    {
                        authenticationdatawebservice.SiteName = GlobalVariables.siteName;
                    }
                    bookingApitool.AuthenticationDataValue = authenticationdatawebservice;                
                    // The completion handler is attached before the async call starts; the FAQ
                    // screen opens only from that handler, not from here.
                    bookingApitool.GetMobileFAQCompleted += HandleBaGetMobileFAQCompleted;
                    bookingApitool.GetMobileFAQAsync();
             
                    break;
                case Resource.Id.itemContactus:
                    AlertDialog.Builder alert = new AlertDialog.Builder(this);
                    // The dialog shows the agency mobile number; Call builds a tel: URI from the
                    // same value and starts ACTION_CALL, which dials directly rather than opening
                    // the dialer.
                    alert.SetMessage(GlobalVariables.AgencyMobile);                
                    alert.SetPositiveButton("Call", (senderAlert, argsAlert) =>
                    {
                        var intent = new Intent(Intent.ActionCall, Android.Net.Uri.Parse("tel:" + GlobalVariables.AgencyMobile));
                        intent.SetFlags(ActivityFlags.ClearTop);
                        this.StartActivity(intent);
                        this.OverridePendingTransition(Resource.Animation.Left_in, Resource.Animation.Left_Out);
                    });
                    // Cancel has an empty handler, so the dialog only closes.
                    alert.SetNegativeButton(this.Resources.GetString(Resource.String.alert_cancel), (senderAlert, argsAlert) =>
                    {
                    });
                    var Alert = alert.Create();
                    Alert.Show();
                    this.OverridePendingTransition(Resource.Animation.Left_in, Resource.Animation.Left_Out);
                    break;
                case Resource.Id.itemAboutUs:
                    var AboutUsIntent = new Intent(this, typeof(AboutUs));
                    AboutUsIntent.SetFlags(ActivityFlags.ClearTop);
                    this.StartActivity(AboutUsIntent);
                    this.OverridePendingTransition(Resource.Animation.Left_in, Resource.Animation.Left_Out);
                    break;
                case Resource.Id.itemEmailUs:
                    string mail = GlobalVariables.AgencyEmail.Replace("<",string.Empty);
                    Intent Email = new Intent(Intent.ActionSend);
                    Email.SetType("plain/text");
                    // The recipient is passed as a string array, which is the form ExtraEmail
                    // expects for a send intent.
                    Email.PutExtra(Android.Content.Intent.ExtraEmail, new[] { mail });
                    Email.PutExtra(Android.Content.Intent.ExtraSubject, string.Empty);
                    Email.PutExtra(Android.Content.Intent.ExtraText, string.Empty);
                    Email.SetFlags(ActivityFlags.ClearTop);
                    this.StartActivity(Android.Content.Intent.CreateChooser(Email, "Send mail..."));
                    this.OverridePendingTransition(Resource.Animation.Left_in, Resource.Animation.Left_Out);
                                       
                    break;
                case Resource.Id.itemDestinationGuide:
                    var destinationIntent = new Intent(this, typeof(DestinationGuideDetails));
                    destinationIntent.SetFlags(ActivityFlags.ClearTop);
                    this.StartActivity(destinationIntent);
                    this.OverridePendingTransition(Resource.Animation.Left_in, Resource.Animation.Left_Out);
                    break;
                case Resource.Id.itemFeedback:
                    var feedback = new Intent(this, typeof(Feedback));
                    feedback.SetFlags(ActivityFlags.ClearTop);
                    this.StartActivity(feedback);
                    this.OverridePendingTransition(Resource.Animation.Left_in, Resource.Animation.Left_Out);
                    break;
                case Resource.Id.itemLogout:
                    // Clearing both credentials means the next overflow menu hides Logout, by the
                    // check in OnOverflowClick.
                    GlobalVariables.userName = string.Empty;
                    GlobalVariables.userPassword = string.Empty;
                    var logoutIntent = new Intent(this, typeof(HomePage));
                    logoutIntent.SetFlags(ActivityFlags.ClearTop);
                    this.StartActivity(logoutIntent);
                    this.OverridePendingTransition(Resource.Animation.Left_in, Resource.Animation.Left_Out);
                    break;
            }
        }

        /// <summary>
        /// his method is to handle get faq list webservice completion.
        /// </summary>
        /// <param name="sender">sender whose event is clicked</param>
        /// <param name="args">event args</param>
        private void HandleBaGetMobileFAQCompleted(object sender, GetMobileFAQCompletedEventArgs args)
        {
            // Any exception raised while reading the service result or while starting the FAQ
            // activity ends in the alert below instead of escaping the event handler.
            try
            {
                var result = new List<FaqElement>();
                var faqElement = new FaqElement();
                // When the service returns at least one entry, the loop fills the list from the
                // results; an empty array gives a single placeholder entry with an empty answer.
                if (args.Result.Length > 0)
                {                 
                    for (int i = 0; i < args.Result.Length; i++)
                    {
                        faqElement.lblQuestion = args.Result[i].Question;
                        faqElement.lblAnswer = args.Result[i].Answer;
                        result.Add(faqElement);
                    }
                }
                else
                {
                    faqElement.lblQuestion = "No Question Added";
                    faqElement.lblAnswer = string.Empty;
                    result.Add(faqElement);
                }
                  
                // The list is handed to the FAQ screen through GlobalVariables.FaqList rather than
                // through intent extras, so it is set before the activity starts.
                GlobalVariables.FaqList = result;

                var faqIntent = new Intent(this, typeof(FAQ));
                faqIntent.SetFlags(ActivityFlags.ClearTop);
                this.StartActivity(faqIntent);
                this.OverridePendingTransition(Resource.Animation.Left_in, Resource.Animation.Left_Out);
            }
            catch (Exception)
            {
                // The neutral button's empty delegate only dismisses the dialog, and the user
                // stays on the error page.
                new AlertDialog.Builder(this).SetTitle("Alert").SetMessage("Unable to load FAQ right now.Please try again later.").SetNeutralButton(this.Resources.GetString(Resource.String.alert_ok), delegate { }).Show();
            }
        }
    }
}
