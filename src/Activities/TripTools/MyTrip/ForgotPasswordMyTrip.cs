/*
 * Forgot-password screen for the My Trip area. It checks a typed email with a small format test,
 * sends it to the booking web service's reset-password call, and reports the returned status in
 * dialogs. OnCreate wires the form and the cancel button, and, when the custom title bar is
 * available, a header button that opens a popup menu whose choices start other activities, open
 * mail or dialer intents, or fetch FAQs asynchronously. Both web calls authenticate with either
 * the account code or the site name from GlobalVariables. Their completion handlers navigate back
 * to MyTripTabs or on to the FAQ screen.
 */
using System;
using System.Collections.Generic;
using System.Text;
using Android.App;
using Android.Content;
using Android.OS;
using Android.Runtime;
using Android.Text;
using Android.Views;
using Android.Widget;
using selteDor.App_Code;
using selteDor.LorraLor;
using Android.Util;


namespace selteDor.Activities.TripTools.MyTrip
{
    [Activity(Label = "Forgot password")]
    class ForgotPasswordMyTrip : Activity
    {
        /// <summary>
        /// Back is assigned only when the custom title is supported, and OnOverflowClick anchors
        /// its popup to it, so the menu is reachable only from that header button.
        /// </summary>
        Button Back;
        protected override void OnCreate(Bundle bundle)
        {
            base.OnCreate(bundle);
            // Registers this activity in the shared list held by GlobalVariables; nothing in this
            // class removes it again.
            GlobalVariables.list.Add(this);

            // Android requires window features to be requested before SetContentView, which is why
            // this request comes first. The returned flag decides whether the custom title layout
            // and its two header buttons are set up.
            bool CustomTitleSupported = RequestWindowFeature(WindowFeatures.CustomTitle);
            SetContentView(Resource.Layout.ForgotPasswordMyTrip);
            if (CustomTitleSupported)
            {
                Window.SetFeatureInt(WindowFeatures.CustomTitle, Resource.Layout.Title);
                // The header buttons live in the custom title layout, so they can only be looked
                // up after SetFeatureInt has installed it.
                Button searchnewFlight = FindViewById<Button>(Resource.Id.searchNewFlightPasswordFP);
                searchnewFlight.Click += delegate { StartActivity(new Intent(this, typeof(MyTripTabs))); OverridePendingTransition(Resource.Animation.pushUpIn, Resource.Animation.pushUpOut); };

                Back = FindViewById<Button>(Resource.Id.backbuttonnewPasswordFP);
                Back.Click += this.OnOverflowClick;

            }
            Button forgotPasswordForm = FindViewById<Button>(Resource.Id.btnForgotPassword);
            Button forgotPasswordCancel = FindViewById<Button>(Resource.Id.btnCancel);
            EditText email = FindViewById<EditText>(Resource.Id.editEmail);


            // An email that is blank after trimming shows one alert. A non-blank one goes through
            // EmailValid, and only a pass leads on to the service call.
            forgotPasswordForm.Click += delegate
            {
                bool IsFormValid = false;
                string emailId = email.Text.Trim();

                if (emailId == "")//Blank Email
                {
                    IsFormValid = false;
                    new AlertDialog.Builder(this).SetTitle("Alert").SetMessage("Please enter email.").SetNeutralButton("OK", delegate { }).Show();
                }//End Of Blank Email

                if (emailId != "")//Check Email
                {
                    if (EmailValid(emailId) == true)
                    {
                        IsFormValid = true;
                    }
                    else
                    {
                        IsFormValid = false;
                        new AlertDialog.Builder(this).SetTitle("Alert").SetMessage("Enter a valid Email address.").SetNeutralButton("OK", delegate { }).Show();
                    }

                }//End Of Email Check

                if (IsFormValid == true)
                {
                    AuthenticationData authData = new AuthenticationData();
                    // A fresh BookingAPI on each click gives each request its own single
                    // ResetPasswordCompleted subscription, so handlers do not pile up across
                    // repeated submits.
                    BookingAPI Booking = new BookingAPI();
                    try
                    {

                       
                                // Like the FAQ request below, this chooses between AccountCode
                                // and SiteName using useAccountCode.
                                if (GlobalVariables.useAccountCode)
                                {
                                    authData.AccountCode = GlobalVariables.accountCode;
                                }
                                else
                                {
                                    authData.SiteName = GlobalVariables.siteName;
                                }
                            

                        Booking.AuthenticationDataValue = authData;
                        // Subscribes before ResetPasswordAsync starts so that the completion event
                        // cannot be missed.
                        Booking.ResetPasswordCompleted += new ResetPasswordCompletedEventHandler(HandleResetPasswordCompleted);
                        // The request takes email.Text directly; concatenating it with "" yields a
                        // string even if Text is null.
                        Booking.ResetPasswordAsync("" + email.Text);
                    }
                    catch (Exception e1)
                    {
                        // An exception thrown while building or starting the request is turned
                        // into an audit record with user id 0, the agency name, the message and
                        // the stack trace. That record is sent through the same Booking instance
                        // and also written to the debug log; the user sees no dialog.
                        WSAuditMobileRequest Audit = new WSAuditMobileRequest();
                        Audit.EVType = EventType.Search;
                        Audit.EVSeverity = Severity.Normal;
                        Audit.Details = "Error Message : (" + GlobalVariables.AgencyName + ") " + e1.Message + ", Stack Trace : " + e1.StackTrace;
                        Audit.UserId = 0;
                        Audit.DeviceId = "Android";
                        Audit.MobileType = BookingTypeId.Android;
                        Booking.AuditMobile(Audit);
                        Log.Debug("Fare Rules Error", e1.ToString());

                    }
                }

            };

            // Cancel brings an existing MyTripTabs forward through ReorderToFront rather than
            // stacking a new copy, and Finish removes this screen from the back stack.
            forgotPasswordCancel.Click += delegate { Intent entryIntent = new Intent(this, typeof(MyTripTabs)); entryIntent.SetFlags(ActivityFlags.ReorderToFront); StartActivity(entryIntent); OverridePendingTransition(Resource.Animation.pushUpIn, Resource.Animation.pushUpOut); Finish(); };
        }

        /// <summary>
        /// Completion handler for the reset request. The proxy may raise it off the UI thread, so
        /// all dialog work is posted through RunOnUiThread.
        /// </summary>
        private void HandleResetPasswordCompleted(object sender, selteDor.LorraLor.ResetPasswordCompletedEventArgs args)
        {


            try
            {

                RunOnUiThread(() =>
                {
                    // A failed or cancelled call, or a null Result, shows a generic error and returns to MyTripTabs.
                    if (args.Error == null && !args.Cancelled && args.Result != null)
                    {
                        // On status "01" the sent-password message is shown, and confirming it
                        // returns to MyTripTabs and closes this screen. On "02" the user stays
                        // here to correct the address. Any other code shows a technical error and
                        // then returns to MyTripTabs.
                        if (args.Result.StatusCode == "01")
                        {
                            new AlertDialog.Builder(this).SetTitle("Alert").SetMessage("New password has been sent to email id, please check").SetNeutralButton("OK", delegate { Intent entryIntent = new Intent(this, typeof(MyTripTabs)); entryIntent.SetFlags(ActivityFlags.ReorderToFront); StartActivity(entryIntent); OverridePendingTransition(Resource.Animation.pushUpIn, Resource.Animation.pushUpOut); Finish(); }).Show();
                        }
                        else if (args.Result.StatusCode == "02")
                        {
                            new AlertDialog.Builder(this).SetTitle("Alert").SetMessage("Email id does not exists.").SetNeutralButton("OK", delegate { }).Show();
                        }
                        else
                        {
                            new AlertDialog.Builder(this).SetTitle("Alert").SetMessage("Some technical error occured, Please try again.").SetNeutralButton("OK", delegate { Intent entryIntent = new Intent(this, typeof(MyTripTabs)); entryIntent.SetFlags(ActivityFlags.ReorderToFront); StartActivity(entryIntent); OverridePendingTransition(Resource.Animation.pushUpIn, Resource.Animation.pushUpOut); Finish(); }).Show();

                        }

                    }
                    else
                    {
                        new AlertDialog.Builder(this).SetTitle("Alert").SetMessage("An error Occured please try again later.").SetNeutralButton("OK", delegate { Intent entryIntent = new Intent(this, typeof(MyTripTabs)); entryIntent.SetFlags(ActivityFlags.ReorderToFront); StartActivity(entryIntent); OverridePendingTransition(Resource.Animation.pushUpIn, Resource.Animation.pushUpOut); Finish(); }).Show();

                    }



                });
            }
            catch (Exception e)
            {


                // The try covers only the call to RunOnUiThread. The lambda runs later on the UI
                // thread, so exceptions thrown inside it never reach this audit code.
                AuthenticationData authData = new AuthenticationData();
                BookingAPI Booking = new BookingAPI();
                WSAuditMobileRequest Audit = new WSAuditMobileRequest();
                Audit.EVType = EventType.Search;
                Audit.EVSeverity = Severity.Normal;
                Audit.Details = "Error Message : (" + GlobalVariables.AgencyName + ") " + e.Message + ", Stack Trace : " + e.StackTrace;
                Audit.UserId = 0;
                Audit.DeviceId = "Android";
                Audit.MobileType = BookingTypeId.Android;
                Booking.AuditMobile(Audit);
                Log.Debug("Fare Rules Error", e.ToString());

            }
        }
        public bool EmailValid(string email)
        {
            string strEmail = email;
            int numAlphabetPosition = strEmail.IndexOf("@");

            int numLength = strEmail.Length;
            if (numAlphabetPosition <= 0 || numAlphabetPosition > numLength - 6)

            {
                return false;
            }

            string StrValidate = strEmail.Substring(numAlphabetPosition + 1, numLength - numAlphabetPosition - 1);

            numLength = StrValidate.Length;

            if (StrValidate.IndexOf("..") >= 0)
            {
                return false;
            }
            int Num = StrValidate.LastIndexOf('.');
            return Num <= 0 || Num > numLength - 3 ? false : true;

        }
        /// <summary>
        /// Builds a new popup from the Maintabs menu on each click, anchored to the Back button.
        /// </summary>
        public void OnOverflowClick(object sender, System.EventArgs args)
        {

            PopupMenu menu = new PopupMenu(this, Back);
            menu.MenuInflater.Inflate(Resource.Menu.Maintabs, menu.Menu);
            // Logout is hidden only when both the stored user name and the stored password are
            // empty; if either one is set, it stays visible.
            if ((GlobalVariables.userName == string.Empty) && (GlobalVariables.userPassword == string.Empty))
            {
                menu.Menu.FindItem(Resource.Id.logout).SetVisible(false);

            }

            menu.Show();
            // The handler is attached after Show, which is still before any item can be tapped.
            // Each click builds its own PopupMenu, so the subscription is never shared.
            menu.MenuItemClick += new System.EventHandler<PopupMenu.MenuItemClickEventArgs>(this.OnPopupMenuItemSelected);

        }
        public void OnPopupMenuItemSelected(object sender, PopupMenu.MenuItemClickEventArgs args)
        {


            // Each case starts another screen or an external intent with ReorderToFront and the
            // push-up animation. Item ids not listed here do nothing.
            switch (args.Item.ItemId)
            {
                case Resource.Id.email:

                    // Shares the app: the agency name is the subject, and the body is HTML
                    // converted by Html.FromHtml with links to both store URLs. The chooser lets
                    // the user pick a mail app.
                    Intent InnerIntentj = new Intent(Intent.ActionSend);
                    InnerIntentj.SetType("plain/text");
                    InnerIntentj.PutExtra(Intent.ExtraEmail, GlobalVariables.AgencyEmail);
                    InnerIntentj.PutExtra(Intent.ExtraSubject, GlobalVariables.AgencyName);
                    InnerIntentj.PutExtra(Intent.ExtraText, Html.FromHtml("Check out this application on the App Store: <br> " + GlobalVariables.AgencyName + " <br> Category : Travel <br> <a href= '" + GlobalVariables.IPhoneAppUrl + "'>iPhone Application</a> <br> <a href= '" + GlobalVariables.AndroidAppUrl + "'>Android Application</a>"));
                    InnerIntentj.SetFlags(ActivityFlags.ReorderToFront);
                    StartActivity(Intent.CreateChooser(InnerIntentj, "Send mail..."));
                    OverridePendingTransition(Resource.Animation.pushUpIn, Resource.Animation.pushUpOut);
                    break;


                case Resource.Id.faq:
                    {

                        // Authenticates the same way as the reset request. The FAQ list is fetched
                        // asynchronously, and HandleBaGetMobileFAQCompleted opens the FAQ screen
                        // when the result arrives.
                        AuthenticationData authData = new AuthenticationData();
                        BookingAPI Booking = new BookingAPI();

                        if (GlobalVariables.useAccountCode)
                        {
                            authData.AccountCode = GlobalVariables.accountCode;
                        }
                        else
                        {
                            authData.SiteName = GlobalVariables.siteName;

                        }

                        Booking.AuthenticationDataValue = authData;

                        Booking.GetMobileFAQCompleted += new GetMobileFAQCompletedEventHandler(HandleBaGetMobileFAQCompleted);
                        Booking.GetMobileFAQAsync();

                    }
                    break;

                case Resource.Id.callus:
                    {

                        AlertDialog.Builder alert = new AlertDialog.Builder(this);
                        alert.SetMessage(GlobalVariables.AgencyMobile);


                        alert.SetPositiveButton("" + "Call", delegate
                        {
                            // ActionCall dials the agency number directly instead of opening the
                            // dialer, which Android allows only with the CALL_PHONE permission.
                            Intent callIntent = new Intent(Android.Content.Intent.ActionCall, Android.Net.Uri.Parse("tel:" + GlobalVariables.AgencyMobile));
                            callIntent.SetFlags(ActivityFlags.ReorderToFront);
                            StartActivity(callIntent);
                            OverridePendingTransition(Resource.Animation.pushUpIn, Resource.Animation.pushUpOut);
                        });

                        // Cancel only dismisses the dialog.
                        alert.SetNegativeButton(Resources.GetString(Resource.String.cancel), delegate { });

                        AlertDialog alertCall = alert.Create();
                        alertCall.Show();
                        OverridePendingTransition(Resource.Animation.pushUpIn, Resource.Animation.pushUpOut);

                    }
                    break;

                case Resource.Id.logout:

                    // Clearing both credentials is what makes OnOverflowClick hide Logout next
                    // time; the user is then sent to HomePage.
                    GlobalVariables.userName = string.Empty;
                    GlobalVariables.userPassword = string.Empty;
                    Intent intent = new Intent(this, typeof(HomePage));
                    intent.SetFlags(ActivityFlags.ReorderToFront);
                    StartActivity(intent);
                    OverridePendingTransition(Resource.Animation.pushUpIn, Resource.Animation.pushUpOut);

                    break;


                case Resource.Id.about:

                    Intent intentAbout = new Intent(this, typeof(AboutUs));
                    intentAbout.SetFlags(ActivityFlags.ReorderToFront);
                    StartActivity(intentAbout);
                    OverridePendingTransition(Resource.Animation.pushUpIn, Resource.Animation.pushUpOut);
                    break;


                case Resource.Id.moreApps:
                    Intent InnerIntent = new Intent(Intent.ActionSend);
                    InnerIntent.SetType("plain/text");
                    // Removes every '<' from AgencyEmail and passes the result as a one-element
                    // recipient array, with an empty subject and body.
                    string emailIDs = GlobalVariables.AgencyEmail.Replace("<", "");
                    InnerIntent.PutExtra(Intent.ExtraEmail, new string[] { emailIDs });
                    InnerIntent.PutExtra(Intent.ExtraSubject, string.Empty);
                    InnerIntent.PutExtra(Intent.ExtraText, string.Empty);
                    InnerIntent.SetFlags(ActivityFlags.ReorderToFront);
                    StartActivity(Intent.CreateChooser(InnerIntent, "Send mail..."));
                    OverridePendingTransition(Resource.Animation.pushUpIn, Resource.Animation.pushUpOut);
                    break;


                case Resource.Id.destinationGuide:
                    Intent intentdg = new Intent(this, typeof(DestinationGuideDetails));
                    intentdg.SetFlags(ActivityFlags.ReorderToFront);
                    StartActivity(intentdg);
                    OverridePendingTransition(Resource.Animation.pushUpIn, Resource.Animation.pushUpOut);
                    break;

                case Resource.Id.feedback:
                    Android.Content.Intent GPSIntent = new Android.Content.Intent(this, typeof(Feedback));
                    GPSIntent.SetFlags(ActivityFlags.ReorderToFront);
                    this.StartActivity(GPSIntent);
                    OverridePendingTransition(Resource.Animation.pushUpIn, Resource.Animation.pushUpOut);
                    break;
            }
        }
        /// <summary>
        /// Turns the FAQ response into FaqElement entries in GlobalVariables.FaqList and then opens
        /// FAQ. An empty result yields a single placeholder entry, "No Question Added". Any
        /// exception while reading the result, such as a null Result, shows an alert instead of
        /// navigating.
        /// </summary>
        private void HandleBaGetMobileFAQCompleted(object sender, GetMobileFAQCompletedEventArgs args)
        {
            try
            {
                List<FaqElement> list = new List<FaqElement>();
                FaqElement favourites = new FaqElement();
                if (args.Result.Length > 0)
                {
                    for (int i = 0; i < args.Result.Length; i++)
                    {
                        // Copies each result's Question and Answer into favourites and adds it to
                        // the list.
                        favourites.lblQuestion = args.Result[i].Question;
                        favourites.lblAnswer = args.Result[i].Answer;
                        list.Add(favourites);
                    }
                }
                else
                {
                    favourites.lblQuestion = "No Question Added";
                    favourites.lblAnswer = "";
                    list.Add(favourites);
                }
                // FaqList is set before StartActivity so that it is already in place when the FAQ
                // screen is launched.
                GlobalVariables.FaqList = list;
                Intent innerIntent = new Intent(this, typeof(FAQ));
                innerIntent.SetFlags(ActivityFlags.ReorderToFront);
                this.StartActivity(innerIntent);
                OverridePendingTransition(Resource.Animation.pushUpIn, Resource.Animation.pushUpOut);

            }
            catch (Exception)
            {
                new AlertDialog.Builder(this).SetTitle("Alert").SetMessage("Unable to load FAQ right now.Please try again later.").SetNeutralButton(this.Resources.GetString(Resource.String.ok), delegate { }).Show();

            }
        }
    }
}
