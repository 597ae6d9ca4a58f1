/*
 * Lets the user look up an airline by typing at least three characters, shows the matches from a
 * SOAP airline service in a list, and returns the chosen airline's code to the activity that
 * started it. Each qualifying text change sends one asynchronous request, gated by the app-wide
 * GlobalVariables.flag so that only one request is outstanding at a time. The completion handler
 * clears that flag, rebuilds airline_elements2 and rebinds the ListView on the UI thread. A list
 * tap cuts the code out of the row text, sets it as the "Airline" result extra and finishes. The
 * title bar's overflow button opens a popup menu whose items start mail, call, FAQ, info and
 * logout actions, with the FAQ data fetched asynchronously before its screen opens.
 */
using System;
using System.Linq;
using System.Collections.Generic;

using Android.App;
using Android.Content;
using Android.Media;
using Android.Net;
using Android.OS;
using Android.Text;
using Android.Util;
using Android.Views;
using Android.Widget;


using selteDor.FlightTrackerAirlineService;

namespace selteDor.Activities.TripTools.FlightTracker
{
    /// <summary>
    /// Activity whose Ok result carries the picked airline code under the "Airline" extra, which
    /// the starting activity reads once this one finishes.
    /// </summary>
    [Activity(Label = "Airline Search")]
    class AirlineSearch : Activity
    {

        /// <summary>
        /// Plain holder for an airline's code, name, IATA code and ICAO code; the parameterless
        /// constructor leaves all four null.
        /// </summary>
        public class AirlineElement
        {

            public string AirlineCode { get; set; }
            public string AirlineName { get; set; }
            public string IATACode { get; set; }
            public string ICAOCode { get; set; }


            public AirlineElement(string AirlineCode, string AirlineName, string IATACode, string ICAOCode)
            {
                this.AirlineCode = AirlineCode;
                this.AirlineName = AirlineName;
                this.IATACode = IATACode;
                this.ICAOCode = ICAOCode;
            }

            public AirlineElement()
            {
            }
        }

        FlightTrackerDetails sf;
        ProgressDialog dialog;
        EditText SearchText;

        /// <summary>
        /// Row strings from the latest response, in the same order as the adapter's rows, so a
        /// ListView position indexes straight into this list; null until the first response
        /// arrives.
        /// </summary>
        List<String> airline_elements2;

        /// <summary>
        /// Kept as a field because OnOverflowClick anchors the popup menu on it; it stays null when
        /// the custom title feature is not granted.
        /// </summary>
        Button Back; 
   

        /// <summary>
        /// Minimum number of typed characters before a search is sent: with 3, typing "a" and "am"
        /// sends nothing, and "ame" sends the first request.
        /// </summary>
        int keyCount = 3;

        protected override void OnCreate(Bundle bundle)
        {
            base.OnCreate(bundle);
            // The window feature must be requested before SetContentView; the returned flag
            // decides whether the title-bar buttons are looked up and wired.
            bool customTitle = RequestWindowFeature(WindowFeatures.CustomTitle);
            SetContentView(Resource.Layout.AirportSearch);
            // flag is app-wide state that gates searches; setting it to 0 here lets the first
            // qualifying keystroke on this screen send a request even if flag was left at 1
            // elsewhere.
            selteDor.App_Code.GlobalVariables.flag = 0;
            Button more, SearchBtn;
            ListView listView1;
            if (customTitle)
            {
                Window.SetFeatureInt(Android.Views.WindowFeatures.CustomTitle, Resource.Layout.Title);
                more = FindViewById<Button>(Resource.Id.BtnMore);

                Back = FindViewById<Button>(Resource.Id.BtnBack);


                // Opens HomePage on top of this screen without finishing it.
                more.Click += delegate
                {

                    Intent i = new Intent(this, typeof(HomePage));
                    StartActivity(i);
                    OverridePendingTransition(Resource.Animation.slide_in_right, Resource.Animation.hold);
                };

                Back.Click += OnOverflowClick;

            }
            SearchText = FindViewById<EditText>(Resource.Id.atuvSearchText);
            SearchBtn = FindViewById<Button>(Resource.Id.atSearchBtn);
            listView1 = FindViewById<ListView>(Resource.Id.atlvListView1);

            this.SearchText.TextChanged += new EventHandler<Android.Text.TextChangedEventArgs>(SearchText_TextChanged);
             
            // Read once here and captured by the click handlers below.
            string getValue = Intent.GetStringExtra("select");
            string getKey = Intent.GetStringExtra("AirpotChoosen");
        

            listView1.ItemClick += new EventHandler<AdapterView.ItemClickEventArgs>(delegate(Object sender, AdapterView.ItemClickEventArgs args)
            {
                try
                {
                    
                    // Guards against a tap before any response has built airline_elements2; any
                    // exception in this block goes to the alert in the catch.
                    if ((airline_elements2 != null) && airline_elements2.Count >= args.Position)
                    {

                        // Rows look like "XY( Sample Air) XY,XYZ": IndexOf('(') gives 2, index
                        // becomes 3, and Substring(0, 2) returns "XY", the text before the
                        // parenthesis.
                        string AirlineSelection = airline_elements2[args.Position].ToString();
                        int index = AirlineSelection.IndexOf('(');
                        index++;
                        string KeyValue = AirlineSelection.Substring(0, index - 1);
                        Intent intent = new Intent();


                        intent.PutExtra("Airline", KeyValue);

                        // SetResult before Finish hands the "Airline" extra back to the starting
                        // activity with an Ok result.
                        SetResult(Result.Ok, intent);
                        Intent i = new Intent(this, typeof(FlightTrackerDetails));
                        i.SetFlags(ActivityFlags.ClearTop);
                        i.PutExtra("select1", getValue);
                        i.PutExtra("AirpotChoosen", getKey);
                        OverridePendingTransition(Resource.Animation.slide_in_right, Resource.Animation.hold);
                        Finish();
                       
                    }
                }
                catch (Exception e1)
                {
                    selteDor.LorraLor.AuthenticationData ad = new selteDor.LorraLor.AuthenticationData();
                    selteDor.LorraLor.BookingAPI BA = new selteDor.LorraLor.BookingAPI();

                    // The alert's OK button finishes this screen and returns to the caller.
                    new AlertDialog.Builder(this).SetTitle("Alert").SetMessage("Application encountered error. Please try again.").SetNeutralButton(this.Resources.GetString(Resource.String.Btn_Ok), delegate
                    {
                        Intent i = new Intent(this, typeof(FlightTrackerDetails));
                        i.SetFlags(ActivityFlags.ClearTop);
                        OverridePendingTransition(Resource.Animation.slide_in_right, Resource.Animation.hold);
                        i.PutExtra("select1", getValue);
                        i.PutExtra("key", getKey);
                        Finish();
                    }).Show();
                }
            });

            // Finishes the screen without setting a result; the search itself runs from text
            // changes, not from this button.
            SearchBtn.Click += delegate
            {
                Intent i = new Intent(this, typeof(FlightTrackerDetails));
                i.SetFlags(ActivityFlags.ClearTop);
                OverridePendingTransition(Resource.Animation.slide_in_right, Resource.Animation.hold);
                i.PutExtra("select1", getValue);
                i.PutExtra("key", getKey);
                Finish();

            };
        }

        /// <summary>
        /// Sends a search when the text reaches keyCount characters and no request is outstanding.
        /// Keystrokes while flag is 1 are dropped: with a request for "ame" pending, typing "amer"
        /// sends nothing, and only a later change after the response starts a new search.
        /// </summary>
        protected void SearchText_TextChanged(object sender, EventArgs arg)
        {

            string newSearchendText;
            string getValue = Intent.GetStringExtra("select");
            string getKey = Intent.GetStringExtra("AirpotChoosen");

            // sender is the EditText that raised the event; the field is refreshed from it before
            // its text is read.
            SearchText = (EditText)sender;

            newSearchendText = SearchText.Text;
            if (newSearchendText.Length >= keyCount && selteDor.App_Code.GlobalVariables.flag == 0  )
            {
                // Set before the call so further keystrokes are ignored until
                // HandleAirlineGetAirlinesOperationCompleted sets it back to 0.
                selteDor.App_Code.GlobalVariables.flag = 1;

                AirlineGetAirlinesSOAPBinding AirlineSearch = new AirlineGetAirlinesSOAPBinding();
            
                AirlineGetAirlinesRequest AirLineInfo = new AirlineGetAirlinesRequest();

                // Credentials come from the shared GlobalVariables.ots settings and are sent with
                // every request.
                Login LoginInfo = new Login();
                LoginInfo.AccountId = selteDor.App_Code.GlobalVariables.ots.FsAccountCode;
                LoginInfo.UserId = selteDor.App_Code.GlobalVariables.ots.FsUserName;
                LoginInfo.Password = selteDor.App_Code.GlobalVariables.ots.FsPassword;

                AirLineInfo.Login = LoginInfo;


                try
                {
                    AirlineGetAirlinesInfo AirlineGetAirlinesInfo = new AirlineGetAirlinesInfo();
                    SpecificationMatching SpecificationMatching = new SpecificationMatching();
                    // The typed text fills the general match string and the name and code criteria
                    // at once, so one request covers each of them.
                    SpecificationMatching.MatchString = newSearchendText;
                    SpecificationMatching.MatchAirlineName = newSearchendText;
                    SpecificationMatching.MatchAirlineCode = newSearchendText;
                    AirlineGetAirlinesInfo.SpecificationMatching = SpecificationMatching;
                    AirLineInfo.AirlineGetAirlinesInfo = AirlineGetAirlinesInfo;
                    // A new binding is created for each search, so each binding has exactly one
                    // completion subscription.
                    AirlineSearch.AirlineGetAirlinesOperationCompleted += new AirlineGetAirlinesOperationCompletedEventHandler(HandleAirlineGetAirlinesOperationCompleted);
                    // Returns without waiting; the results arrive in
                    // HandleAirlineGetAirlinesOperationCompleted.
                    AirlineSearch.AirlineGetAirlinesOperationAsync(AirLineInfo);
                }
                catch (Exception eRules)
                {
                    selteDor.LorraLor.AuthenticationData ad = new selteDor.LorraLor.AuthenticationData();
                    selteDor.LorraLor.BookingAPI BA = new selteDor.LorraLor.BookingAPI();

                    Log.Debug("Fare Rules Error", eRules.ToString());
                    // Only exceptions raised while building or starting the request are caught
                    // here; OK finishes the screen.
                    new AlertDialog.Builder(this).SetTitle("Alert").SetMessage("Unable to load Airline.").SetNeutralButton(this.Resources.GetString(Resource.String.Btn_Ok), delegate
                    {
                        Intent i = new Intent(this, typeof(FlightTrackerDetails));
                        i.SetFlags(ActivityFlags.ClearTop);
                        OverridePendingTransition(Resource.Animation.slide_in_right, Resource.Animation.hold);
                        i.PutExtra("select1", getValue);
                        i.PutExtra("key", getKey);
                        Finish();
                    }).Show();
                }
            }

        }

        /// <summary>
        /// Completion handler for the airline search. It reopens the search gate, then either
        /// rebinds the list or, when the service returned no airline array, shows an alert chosen
        /// from the error object.
        /// </summary>
        private void HandleAirlineGetAirlinesOperationCompleted(Object sender, AirlineGetAirlinesOperationCompletedEventArgs e)
        {
            string getValue = Intent.GetStringExtra("select");
            string getKey = Intent.GetStringExtra("AirpotChoosen");
            try
            {
                // Reset first, so a new search can go out even if the rest of this handler throws.
                selteDor.App_Code.GlobalVariables.flag = 0;
                // Rebuilt on every response, and the rows shown are cleared with it, so the
                // selection list always matches the most recent rows shown. An empty or null
                // airline array leaves both empty.
                airline_elements2 = new List<string>();
                RunOnUiThread(() => FindViewById<ListView>(Resource.Id.atlvListView1).Adapter = null);
                if (e.Result.Airline != null && (e.Result.Airline.Length) > 0)
                {
                    for (int i = 0; i < e.Result.Airline.Count(); i++)
                    {
                        // Row format is code, "( ", name, ") ", IATA code, ",", ICAO code; the tap
                        // handler relies on the first '(' to cut the code back out.
                        string airlineData = e.Result.Airline[i].AirlineCode + "( " + e.Result.Airline[i].Name + ") " + e.Result.Airline[i].IATACode + "," + e.Result.Airline[i].ICAOCode;

                        airline_elements2.Add(airlineData);
                    }
                }

                if (e.Result.Airline != null)
                {
                    // The completed event may be raised off the UI thread, so the adapter is
                    // replaced through RunOnUiThread. An empty result sets no adapter, and the
                    // list stays cleared.
                    RunOnUiThread(() =>
                    {
                        // A second copy of the rows is built inside the UI-thread action for the
                        // adapter, in the same order as airline_elements2, so positions in both
                        // lists line up.
                        List<string> airline_elements = new List<string>();
                        if (e.Result.Airline.ToList().Count > 0)
                        {
                            for (int i = 0; i < e.Result.Airline.Count(); i++)
                            {

                                string airlineData = e.Result.Airline[i].AirlineCode + "( " + e.Result.Airline[i].Name + ") " + e.Result.Airline[i].IATACode + "," + e.Result.Airline[i].ICAOCode;

                                airline_elements.Add(airlineData);
                            }
                            ListView lvfare = (ListView)FindViewById<ListView>(Resource.Id.atlvListView1);
                            // preference_item is the row layout; each row shows one string built
                            // above.
                            ArrayAdapter<String> adapter = new ArrayAdapter<String>(this, Resource.Layout.preference_item, airline_elements);
                            lvfare.Adapter = adapter;
                        }

                    });
                }
                else if (e.Result.Airline == null && e.Result.Error == null)
                {

                    // No airline array and no error object: a generic alert whose OK only closes
                    // it.
                    new AlertDialog.Builder(this).SetTitle("Alert").SetMessage("Unable to load list.").SetNeutralButton(this.Resources.GetString(Resource.String.Btn_Ok), delegate
                    {
                        return;
                    }).Show();
                }
                else if (e.Result.Error.MajorCode == "4")
                {
                    // Reaching this point means Airline is null and Error is set, so MajorCode can
                    // be read. Only major code "4" gets an alert; any other code leaves the
                    // cleared list with no message.
                    new AlertDialog.Builder(this).SetTitle("Alert").SetMessage("Unable to load list. Contact administrator").SetNeutralButton(this.Resources.GetString(Resource.String.Btn_Ok), delegate
                    {
                        return;
                    }).Show();
                }
            }
            catch (Exception eRules)
            {
                selteDor.LorraLor.AuthenticationData ad = new selteDor.LorraLor.AuthenticationData();
                selteDor.LorraLor.BookingAPI BA = new selteDor.LorraLor.BookingAPI();

                Log.Debug("Fare Rules Error", eRules.ToString());
                // Any exception while reading the response ends here; OK finishes the screen and
                // returns to the caller.
                new AlertDialog.Builder(this).SetTitle("Alert").SetMessage("Please try again.").SetNeutralButton(this.Resources.GetString(Resource.String.Btn_Ok), delegate
                {
                    Intent i = new Intent(this, typeof(FlightTrackerDetails));
                    i.PutExtra("select1", getValue);
                    i.PutExtra("key", getKey);
                    i.SetFlags(ActivityFlags.ClearTop);
                    OverridePendingTransition(Resource.Animation.slide_in_right, Resource.Animation.hold);
                    Finish();
                }).Show();
            }

        }


        /// <summary>
        /// Builds a new popup menu on every tap, anchored on the Back button, and subscribes the
        /// item handler to that instance only.
        /// </summary>
        public void OnOverflowClick(object sender, EventArgs args)
        {
            PopupMenu menu = new PopupMenu(this, Back);
            menu.MenuInflater.Inflate(Resource.Menu.menu, menu.Menu);

            // Both credentials empty means no one is logged in, so the logout entry is hidden.
            if (selteDor.App_Code.GlobalVariables.userName == string.Empty && selteDor.App_Code.GlobalVariables.userPassword == string.Empty)
            {
                menu.Menu.FindItem(Resource.Id.logoutapp).SetVisible(false);
            }

            menu.Show();

            menu.MenuItemClick += OnPopupMenuItemSelected;
        }

        public void OnPopupMenuItemSelected(object sender, PopupMenu.MenuItemClickEventArgs args)
        {
            // Every branch that opens a screen uses ClearTop and the same slide-in animation.
            switch (args.Item.ItemId)
            {

                case (Resource.Id.mailus):
                    Intent email = new Intent(Intent.ActionSend);
                    email.SetType("plain/text");
                    email.PutExtra(Intent.ExtraEmail, selteDor.App_Code.GlobalVariables.AgencyEmail);
                    email.PutExtra(Intent.ExtraSubject, selteDor.App_Code.GlobalVariables.AgencyName);
                    // Shares the app: the agency name becomes the subject, and the HTML body links
                    // to both app store pages.
                    email.PutExtra(Intent.ExtraText, Html.FromHtml("Check out this application on the App Store: <br> " + selteDor.App_Code.GlobalVariables.AgencyName + " <br> Category : Travel <br> <a href= '" + selteDor.App_Code.GlobalVariables.IPhoneAppUrl + "'>iPhone Application</a> <br> <a href= '" + selteDor.App_Code.GlobalVariables.AndroidAppUrl + "'>Android Application</a>"));
                    email.SetFlags(ActivityFlags.ClearTop);
                    StartActivity(Intent.CreateChooser(email, "Send mail..."));
                    OverridePendingTransition(Resource.Animation.slide_in_right, Resource.Animation.hold);
                    break;
                case (Resource.Id.faq):
                    selteDor.LorraLor.AuthenticationData ad = new selteDor.LorraLor.AuthenticationData();
                    selteDor.LorraLor.BookingAPI BA = new selteDor.LorraLor.BookingAPI();

                    // The FAQ request identifies the agency either by account code or by site
                    // name, chosen by useAccountCode.
                    if (selteDor.App_Code.GlobalVariables.useAccountCode == true)
                    {
                        ad.AccountCode = selteDor.App_Code.GlobalVariables.accountCode;
                    }
                    else
                    {
                        ad.SiteName = selteDor.App_Code.GlobalVariables.siteName;
                    }

                    BA.AuthenticationDataValue = ad;
                    BA.GetMobileFAQCompleted += new selteDor.LorraLor.GetMobileFAQCompletedEventHandler(HandleBaGetMobileFAQCompleted);
                    // The FAQ screen opens only after HandleBaGetMobileFAQCompleted receives the
                    // answer.
                    BA.GetMobileFAQAsync();
                    break;
                case (Resource.Id.menu_callus):
                    AlertDialog.Builder alert = new AlertDialog.Builder(this);
                    alert.SetMessage(selteDor.App_Code.GlobalVariables.AgencyMobile);

                    alert.SetPositiveButton("Call", delegate
                    {
                        // ACTION_CALL dials directly instead of opening the dialer, and on Android
                        // it needs the CALL_PHONE permission; the tel: URI uses the same agency
                        // number shown in the dialog.
                        Intent callIntent = new Intent(Intent.ActionCall, Android.Net.Uri.Parse("tel:" + selteDor.App_Code.GlobalVariables.AgencyMobile));
                        callIntent.SetFlags(ActivityFlags.ClearTop);
                        StartActivity(callIntent);
                        OverridePendingTransition(Resource.Animation.slide_in_right, Resource.Animation.hold);
                    });

                    alert.SetNegativeButton(Resources.GetString(Resource.String.cancelBtnText), delegate { });
                    Dialog dialog12 = alert.Create();
                    dialog12.Show();
                    OverridePendingTransition(Resource.Animation.slide_in_right, Resource.Animation.hold);
                    break;
                case (Resource.Id.aboutus):
                    Intent i = new Intent(this, typeof(AboutUs));
                    i.SetFlags(ActivityFlags.ClearTop);
                    StartActivity(i);
                    OverridePendingTransition(Resource.Animation.slide_in_right, Resource.Animation.hold);
                    break;
                case Resource.Id.mailus1:
                    Intent email1 = new Intent(Intent.ActionSend);
                    email1.SetType("plain/text");
                    // Any '<' in the stored address is removed, and the address is passed as a
                    // one-element array with an empty subject and body.
                    string email2 = selteDor.App_Code.GlobalVariables.AgencyEmail.Replace("<", "");

                    email1.PutExtra(Intent.ExtraEmail, new string[] { email2 });

                    email1.PutExtra(Intent.ExtraSubject, "");
                    email1.PutExtra(Intent.ExtraText, "");
                    email1.SetFlags(ActivityFlags.ClearTop);
                    StartActivity(Intent.CreateChooser(email1, "Send mail..."));
                    OverridePendingTransition(Resource.Animation.slide_in_right, Resource.Animation.hold);
                    break;
                case (Resource.Id.destinationGuide):
                    Intent intent = new Intent(this, typeof(DestinationGuideDetails));
                    intent.SetFlags(ActivityFlags.ClearTop);
                    StartActivity(intent);
                    OverridePendingTransition(Resource.Animation.slide_in_right, Resource.Animation.hold);
                    break;
                case (Resource.Id.feedback):
                    Intent i3 = new Intent(this, typeof(Feedback));
                    i3.SetFlags(ActivityFlags.ClearTop);
                    StartActivity(i3);
                    OverridePendingTransition(Resource.Animation.slide_in_right, Resource.Animation.hold);
                    break;
                case Resource.Id.logoutapp:
                    // Clearing both credentials logs the user out, and OnOverflowClick then hides
                    // this item on the next menu.
                    selteDor.App_Code.GlobalVariables.userName = string.Empty;
                    selteDor.App_Code.GlobalVariables.userPassword = string.Empty;

                    Intent intent1 = new Intent(this, typeof(HomePage));
                    intent1.SetFlags(ActivityFlags.ClearTop);
                    StartActivity(intent1);
                    OverridePendingTransition(Resource.Animation.slide_in_right, Resource.Animation.hold);
                    break;

            }
        }

        /// <summary>
        /// Turns the FAQ response into FaqElement entries, stores them in GlobalVariables.FaqList
        /// and then opens the FAQ screen; the entries travel through that shared field, not through
        /// the intent.
        /// </summary>
        private void HandleBaGetMobileFAQCompleted(object sender, selteDor.LorraLor.GetMobileFAQCompletedEventArgs args)
        {
            try
            {
                List<selteDor.App_Code.FaqElement> faqList = new List<selteDor.App_Code.FaqElement>();
                selteDor.App_Code.FaqElement faq = new selteDor.App_Code.FaqElement();
                if (args.Result.Length > 0)
                {
                    for (int i = 0; i < args.Result.Length; i++)
                    {
                        faq.lblQuestion = args.Result[i].Question;
                        faq.lblAnswer = args.Result[i].Answer;
                        faqList.Add(faq);
                    }
                }
                else
                {
                    // An empty response still yields one placeholder entry, so the stored list is
                    // never empty.
                    faq.lblQuestion = "No Question Added";
                    faq.lblAnswer = "";
                    faqList.Add(faq);
                }

                selteDor.App_Code.GlobalVariables.FaqList = faqList;
                Intent intent = new Intent(this, typeof(FAQ));
                intent.SetFlags(ActivityFlags.ClearTop);
                StartActivity(intent);
                OverridePendingTransition(Resource.Animation.slide_in_right, Resource.Animation.hold);
            }
            catch (Exception e1)
            {
                // Any exception while reading the response, such as a null Result, shows this
                // alert and leaves the user on the search screen.
                new AlertDialog.Builder(this).SetTitle("Alert").SetMessage("Unable to load FAQ right now.Please try again later.").SetNeutralButton(this.Resources.GetString(Resource.String.Btn_Ok), delegate
                {
                    return;
                }).Show();
            }

        }



    }
}
