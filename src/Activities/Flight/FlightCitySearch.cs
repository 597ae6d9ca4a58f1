/*
 * Lets the user pick an airport by typing part of a city name or code, and returns the code of the
 * chosen row to the calling activity. Each change in the search box can send an asynchronous
 * airport-list request to the booking web service, and the reply fills the list view. Tapping a
 * row takes the text inside its parentheses and returns it as the "key" result extra. A custom
 * title bar adds a home button and an overflow popup menu that sends mail, loads FAQs, dials the
 * agency, opens other screens or logs out. State is shared with other screens through
 * GlobalVariables, including the search box, the chosen city and the login and agency details.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using Android.App;
using Android.Content;
using Android.OS;
using Android.Runtime;
using Android.Views;
using Android.Widget;
using Android.Net;


using Android.Database;
using Android.Database.Sqlite;
using Java.IO;
using selteDor.Library;
using selteDor.Activities.Hotel;
using Java.Util;
using Android.Text;
using Android.Graphics;
using Android.Util;
using selteDor.App_Code;
using selteDor.Activities.TripTools;
using selteDor.Activities.Flight;


using selteDor.LorraLor;
namespace selteDor.Activities.Flight {
    [Activity(Label = "City Search")]
    public class FlightCitySearch : Activity {
        /// <summary>
        /// Rows from the latest airport-list reply. It stays null until a reply arrives, so taps
        /// before that do nothing.
        /// </summary>
        string[] cityList = null;
        Button Back;
        /// <summary>
        /// Length of the search text at the previous change, used to tell typing (the text grows)
        /// from deleting.
        /// </summary>
        int keyCount = 0;
        protected override void OnCreate(Bundle bundle) {
            base.OnCreate(bundle);
            GlobalVariables.list.Add(this);
            // Android needs the custom title requested before SetContentView. The title layout and
            // its buttons are wired only if the request succeeded, so Back stays null otherwise.
            bool isTitle = RequestWindowFeature(WindowFeatures.CustomTitle);
            SetContentView(Resource.Layout.CitySearch);
            if (isTitle) {
                Window.SetFeatureInt(WindowFeatures.CustomTitle, Resource.Layout.FlightSearch);
                Button HomePage = FindViewById<Button>(Resource.Id.ctlHomePage);
                Back = FindViewById<Button>(Resource.Id.ctlBackPage);
                HomePage.Click += delegate {
                    Intent intent = new Intent(this, typeof(FlightSearch));
                    StartActivity(intent);
                    OverridePendingTransition(Resource.Animation.left_in, Resource.Animation.left_out);
                };
                Back.Click += new EventHandler(OnOverflowClick);
            }

            // The search box is stored globally and reassigned on every text change, so
            // GlobalVariables.txtCity always points at this screen's field while it is in use.
            GlobalVariables.txtCity = FindViewById<EditText>(Resource.Id.ctlSearch);
            GlobalVariables.txtCity.TextChanged += new EventHandler<Android.Text.TextChangedEventArgs>(
            txtCity_TextChanged);

            Android.Widget.ListView listView = FindViewById<Android.Widget.ListView>(Resource.Id.ctlCityList);
            // The bounds check ignores taps on positions that the current cityList does not have.
            listView.ItemClick += (sender, args) => {
                if (cityList != null) {
                    if (cityList.Length > args.Position) {
                        GlobalVariables.selectedCity = cityList[args.Position];
                        // Each row must contain '(' for strArr1[1] to exist. For "Paris (CDG)",
                        // splitting on '(' gives "Paris " and "CDG)", then splitting on ')' gives
                        // "CDG", which becomes displaycity.
                        string[] strArr1 = GlobalVariables.selectedCity.Split('(');
                        string[] strArr2 = strArr1[1].Split(')');
                        GlobalVariables.displaycity = strArr2[0];

                        // The chosen code goes back to the caller under "key". Finish then closes
                        // this screen so the caller receives the Ok result.
                        Intent result = new Intent();
                        result.PutExtra("key",GlobalVariables.displaycity);
                        SetResult(Android.App.Result.Ok, result);

                        Intent Flgt = new Intent(this, typeof(FlightSearch));
                        Flgt.PutExtra("FirstData", GlobalVariables.displaycity);
                        Flgt.PutExtra("DestVal", GlobalVariables.displaycity);
                        OverridePendingTransition(Resource.Animation.left_in, Resource.Animation.left_out);

                        this.Finish();
                    }
                }
            };
        }
        /// <summary>
        /// Sends a request only when the text has grown and is three or four characters long.
        /// Typing "lon" sends one, "lond" sends another, and "londo" sends none. Deleting "lond"
        /// back to "lon" only lowers keyCount to 3, so retyping "lond" sends again.
        /// </summary>
        protected void txtCity_TextChanged(object sender, EventArgs arg) {
            GlobalVariables.txtCity = (EditText)sender;
            string s1 = GlobalVariables.txtCity.Text;
            if (keyCount < s1.Length) {
                keyCount = s1.Length;
                if (s1.Length > 2 && s1.Length < 5) {
                    // With no connection, dialog 0 (the connection-failure alert from
                    // OnCreateDialog) is shown instead.
                    if (GlobalVariables.checkInternetConnection(this))
                    {
                        WSAirport objRq = new WSAirport();
                        objRq.Language = "ENG";
                        // The same typed text goes into both CityName and AirportCode of the
                        // request.
                        objRq.CityName = s1;
                        objRq.AirportCode = s1;

                        BookingAPI objBook = new BookingAPI();
                        AuthenticationData objAuth = new AuthenticationData();
                        // Authentication carries either the account code or the site name, never
                        // both, chosen by GlobalVariables.useAccountCode.
                        if (GlobalVariables.useAccountCode) {
                            objAuth.AccountCode = GlobalVariables.accountCode;
                        } else {
                            objAuth.SiteName = GlobalVariables.siteName;
                        }
                        objBook.AuthenticationDataValue = objAuth;
                        // A new BookingAPI is made for each qualifying change. Several requests
                        // can be in flight at once, and each one calls ba_GetAirportListCompleted
                        // when it finishes.
                        objBook.GetAirportListCompleted += new GetAirportListCompletedEventHandler(ba_GetAirportListCompleted);
                        objBook.GetAirportListAsync(objRq);
                    }
                    else {
                        
                        ShowDialog(0);
                    }
                }
            } else
                keyCount = s1.Length;
        }
        protected void ba_GetAirportListCompleted(object sender, GetAirportListCompletedEventArgs arg) {
            Android.Util.Log.Debug("Line 197", GlobalVariables.focussedResult.ToString());
            // This runs on the web service callback thread, so only the field assignment happens
            // here and the list view is updated inside RunOnUiThread. Each reply replaces
            // cityList, so the last reply to arrive decides what a tap selects, even if it belongs
            // to an earlier, shorter query. A failed lookup shows the connection failure alert.
            if (arg.Error != null || arg.Cancelled) {
                RunOnUiThread(() => ShowDialog(0));
                return;
            }
            // An empty reply still replaces cityList but leaves the old adapter in place. Rows
            // from the previous reply stay visible, while taps on them fail the bounds check and
            // are ignored.
            cityList = arg.Result.AirportList.ToArray();
            RunOnUiThread(() => {
                if (cityList.Length > 0) {
                    Android.Widget.ListView listView = FindViewById<Android.Widget.ListView>(Resource.Id.ctlCityList);
                    // Each row is drawn with the ListCellTextView layout, showing the raw strings
                    // that the tap handler later splits.
                    Android.Widget.ArrayAdapter<String> arrayAdp = new Android.Widget.ArrayAdapter<String>(this, Resource.Layout.ListCellTextView, cityList);
                    listView.Adapter = arrayAdp;
                }
            });
        }
        /// <summary>
        /// Every dialog id gets the same connection-failure alert, and this screen only uses id 0.
        /// Android keeps the created dialog for that id and reuses it on later ShowDialog calls.
        /// </summary>
        protected override Dialog OnCreateDialog(int id) {

            Android.App.AlertDialog.Builder dialog = new Android.App.AlertDialog.Builder(this);
            dialog.SetMessage(Resources.GetString(Resource.String.connectionFailure));
            dialog.SetPositiveButton(Resource.String.ok, delegate { });
            return dialog.Create();
        }
        public  void OnOverflowClick(object sender, EventArgs args)
        {
            
            // A new popup anchored to Back is built on each click, so the logout check below sees
            // the current login state every time.
            PopupMenu menu = new PopupMenu(this, Back);
            menu.MenuInflater.Inflate(Resource.Menu.OverflowOptions, menu.Menu);
            // The logout item is hidden only when both the stored user name and the password are
            // empty.
            if (GlobalVariables.userName == string.Empty && GlobalVariables.userPassword == string.Empty)
            {
                menu.Menu.FindItem(Resource.Id.logout).SetVisible(false); 
            }

            menu.Show();

            // Attaching the handler after Show still works, because item clicks are delivered
            // later on the UI thread.
            menu.MenuItemClick += new EventHandler<PopupMenu.MenuItemClickEventArgs>(OnPopupMenuItemSelected);
        }
        public void OnPopupMenuItemSelected(object sender, PopupMenu.MenuItemClickEventArgs args)
        {
            // Each branch compares the item id with an ApplicationEnums.SocialNetwork value. An id
            // that matches none of them does nothing.
            if (args.Item.ItemId == (int)ApplicationEnums.SocialNetwork.Email) {
                Intent sendIntent = new Intent(Intent.ActionSend);
                sendIntent.SetType("plain/text");
                sendIntent.PutExtra(Intent.ExtraEmail, GlobalVariables.AgencyEmail);
                sendIntent.PutExtra(Intent.ExtraSubject, GlobalVariables.AgencyName);
                // Html.FromHtml turns the message into styled text with links to the two app store
                // URLs.
                sendIntent.PutExtra(Intent.ExtraText, Html.FromHtml("Check out this application on the App Store: <br> " + GlobalVariables.AgencyName + " <br> Category : Travel <br> <a href= '" + GlobalVariables.IPhoneAppUrl + "'>iPhone Application</a> <br> <a href= '" + GlobalVariables.AndroidAppUrl + "'>Android Application</a>"));
                sendIntent.SetFlags(ActivityFlags.SingleTop);
                this.StartActivity(Intent.CreateChooser(sendIntent, "Send mail..."));
                OverridePendingTransition(Resource.Animation.left_in, Resource.Animation.left_out);
            } else if (args.Item.ItemId == (int)ApplicationEnums.SocialNetwork.Faqs) {
                // FAQ loading is asynchronous, and the FAQ screen is opened later from
                // HandleBaGetMobileFAQCompleted. Authentication is chosen the same way as in
                // txtCity_TextChanged.
                AuthenticationData objAuth = new AuthenticationData();
                BookingAPI objBooking = new BookingAPI();
                if (GlobalVariables.useAccountCode) {
                    objAuth.AccountCode = GlobalVariables.accountCode;
                }
                else {
                    objAuth.SiteName = GlobalVariables.siteName;
                }
                objBooking.AuthenticationDataValue = objAuth;
                objBooking.GetMobileFAQCompleted += new GetMobileFAQCompletedEventHandler(HandleBaGetMobileFAQCompleted);
                objBooking.GetMobileFAQAsync();
            } else if (args.Item.ItemId == (int)ApplicationEnums.SocialNetwork.Mobile) {
                Android.App.AlertDialog.Builder builder = new Android.App.AlertDialog.Builder(this);
                builder.SetMessage(GlobalVariables.AgencyMobile);
                builder.SetPositiveButton("Call",
                   delegate
                   {
                       // ActionCall places the call directly instead of only filling in the
                       // dialer.
                       Intent callIntent = new Intent(Intent.ActionCall, Android.Net.Uri.Parse("tel:" + GlobalVariables.AgencyMobile));
                       callIntent.SetFlags(ActivityFlags.SingleTop);
                       StartActivity(callIntent);
                       OverridePendingTransition(Resource.Animation.left_in, Resource.Animation.left_out);
                   });
                builder.SetNegativeButton(Resources.GetString(Resource.String.cancel),
                   delegate
                   {

                   });
                Android.App.AlertDialog alert = builder.Create();
                alert.Show();
                OverridePendingTransition(Resource.Animation.left_in, Resource.Animation.left_out);
            } else if (args.Item.ItemId == (int)ApplicationEnums.SocialNetwork.About) {
                Intent aboutus = new Intent(this, typeof(AboutUs));
                aboutus.SetFlags(ActivityFlags.SingleTop);
                StartActivity(aboutus);
                OverridePendingTransition(Resource.Animation.left_in, Resource.Animation.left_out);
            } else if (args.Item.ItemId == (int)ApplicationEnums.SocialNetwork.Request) {
                Intent emailRequest = new Intent(Intent.ActionSend);
                emailRequest.SetType("plain/text");
                // Removes every '<' from the agency email before using it as the only recipient.
                String email = GlobalVariables.AgencyEmail.Replace("<", "");
                emailRequest.PutExtra(Intent.ExtraEmail, new String[] { email });
                emailRequest.PutExtra(Intent.ExtraSubject, "");
                emailRequest.PutExtra(Intent.ExtraText, "");
                emailRequest.SetFlags(ActivityFlags.SingleTop);
                this.StartActivity(Intent.CreateChooser(emailRequest, "Send mail..."));
                OverridePendingTransition(Resource.Animation.left_in, Resource.Animation.left_out);
            } else if (args.Item.ItemId == (int)ApplicationEnums.SocialNetwork.Guide) {
                Intent Guide = new Intent(this, typeof(DestinationGuideDetails));
                Guide.SetFlags(ActivityFlags.SingleTop);
                StartActivity(Guide);
                OverridePendingTransition(Resource.Animation.left_in, Resource.Animation.left_out);
            } else if (args.Item.ItemId == (int)ApplicationEnums.SocialNetwork.Feedback) {
                Intent Feedback = new Intent(this, typeof(Feedback));
                Feedback.SetFlags(ActivityFlags.SingleTop);
                StartActivity(Feedback);
                OverridePendingTransition(Resource.Animation.left_in, Resource.Animation.left_out);
            } else if (args.Item.ItemId == (int)ApplicationEnums.SocialNetwork.Logout) {
                
                // Clearing both credentials also makes the next overflow menu hide the logout
                // item.
                GlobalVariables.userName = string.Empty;
                GlobalVariables.userPassword = string.Empty;
                Intent HomePage = new Intent(this, typeof(HomePage));
                HomePage.SetFlags(ActivityFlags.SingleTop);
                StartActivity(HomePage);
                OverridePendingTransition(Resource.Animation.left_in, Resource.Animation.left_out);
            }
          
        }

        /// <summary>
        /// Turns the FAQ reply into FaqElement entries, stores them in GlobalVariables.FaqList, and
        /// then opens the FAQ activity. An empty reply produces a single "No Question Added" entry.
        /// Any exception while reading the reply or starting the screen shows an alert instead.
        /// </summary>
        void HandleBaGetMobileFAQCompleted(object sender, GetMobileFAQCompletedEventArgs args) {
            
            try {
                List<FaqElement> faqList = new List<FaqElement>();
                FaqElement faqElement = new FaqElement();
                if (args.Result.Length > 0) {
                    for (int i = 0; i < args.Result.Length; i++) {
                        faqElement.lblQuestion = args.Result[i].Question;
                        faqElement.lblAnswer = args.Result[i].Answer;
                        faqList.Add(faqElement);
                    }
                }
                else {
                    faqElement.lblQuestion = "No Question Added";
                    faqElement.lblAnswer = "";
                    faqList.Add(faqElement);
                }
                GlobalVariables.FaqList = faqList;
                Intent FAQ = new Intent(this, typeof(FAQ));
                FAQ.SetFlags(ActivityFlags.SingleTop);
                StartActivity(FAQ);
                OverridePendingTransition(Resource.Animation.left_in, Resource.Animation.left_out);
            }
            catch (System.Exception) {
                new Android.App.AlertDialog.Builder(this)
                .SetTitle("Alert")
                .SetMessage("Unable to load FAQ right now.Please try again later.")
                .SetNeutralButton(Resources.GetString(Resource.String.ok), delegate { })
                .Show();
                return;
            }
        }
    }
}
