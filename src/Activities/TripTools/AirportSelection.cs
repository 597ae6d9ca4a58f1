/*
 * Lets the user type part of an airport code or city name and pick a match from a list filled by
 * an asynchronous web service call. Each edit of at least keyCount characters sends a new
 * BookingAPI request. Its completion handler replaces AirportList and rebinds the ListView on the
 * UI thread. The item-click handler reads from that same list, so a click only acts once some
 * response has arrived. Picking an entry hands the chosen string back to the calling activity as
 * the "key" extra through SetResult and finishes. The title bar's overflow button opens a shared
 * menu for sharing, FAQ, calling, mail, navigation and logout; its FAQ entry makes its own async
 * call and opens the FAQ screen only when that call completes.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;

using Android.App;
using Android.Content;
using Android.Graphics;
using Android.Media;
using Android.OS;
using Android.Preferences;
using Android.Runtime;
using Android.Text;
using Android.Views;
using Android.Widget;
using System.IO;

using selteDor.App_Code;
using selteDor.LorraLor;
using Android.Util;

namespace selteDor.Activities.TripTools
{
    [Activity(Label = "Flight tracker")]
    public class AirportSelection : Activity
    {
        private ProgressDialog dialog;        
        /// <summary>
        /// Airport strings currently shown in the ListView. It is null until the first search
        /// response, then replaced as a whole by each response. It is never empty after that,
        /// because failures insert a placeholder string.
        /// </summary>
        private List<string> AirportList;
        private Button Back;
        /// <summary>
        /// Minimum number of typed characters before a search is sent; with 3, typing "L" and "LO"
        /// does nothing and "LON" sends the first request.
        /// </summary>
        private int keyCount = 3;
        
        protected override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);
            // Registers this activity in the shared GlobalVariables.list next to the other
            // screens.
            GlobalVariables.list.Add(this);

            // RequestWindowFeature has to come before SetContentView, since Android rejects window
            // features requested after the content is set.
            bool customTitleSupported = this.RequestWindowFeature(WindowFeatures.CustomTitle);
            SetContentView(Resource.Layout.AirportSelection);

            // The home and overflow buttons live in the custom title layout, so they are wired
            // only when that feature was granted; otherwise Back stays null and the overflow menu
            // is never attached.
            if (customTitleSupported)
            {
                Window.SetFeatureInt(WindowFeatures.CustomTitle, Resource.Layout.CustomTitleBar);

                var btnHome = FindViewById<Button>(Resource.Id.btnHomePage);
                Back = FindViewById<Button>(Resource.Id.btnBack);
                btnHome.Click += delegate
                {
                    Intent HomePage = new Intent(this, typeof(HomePage));
                    this.StartActivity(HomePage);
                    //Animation
                    this.OverridePendingTransition(Resource.Animation.SlideInLeft, Resource.Animation.SlideOutLeft);

                };
                Back.Click += this.OnOverflowClick;
            }
            var btnSearch = FindViewById<Button>(Resource.Id.BtnSearch);
            var airportText = FindViewById<EditText>(Resource.Id.AirportText);
            var airportListView = FindViewById<ListView>(Resource.Id.AirportListView);
            // Caller extras are read once here and captured by the click handlers below.
            String airline = Intent.GetStringExtra("key");
            // Searches are driven by text changes, not by the search button.
            airportText.TextChanged += new EventHandler<Android.Text.TextChangedEventArgs>(AirportText_TextChanged);

            string tab = Intent.GetStringExtra("tabselect");

            airportListView.ItemClick += new EventHandler<AdapterView.ItemClickEventArgs>
            (
                (sender, args) =>
                {

                    // The list is null before any response arrives, so clicks before then are
                    // ignored.
                    if (AirportList != null && AirportList.Count >= args.Position)
                    {
                        // The selected string, which may be the placeholder "Unable to load
                        // list.", goes back to the caller under "key" with Result.Ok before the
                        // activity finishes.
                        Intent myIntent = new Intent();
                        myIntent.PutExtra("key", AirportList[args.Position].ToString());
                        SetResult(Result.Ok, myIntent);

                        Intent intent = new Intent(this, typeof(FlightTrackerDetails));
                        intent.PutExtra("airport", AirportList[args.Position].ToString());
                        intent.SetFlags(ActivityFlags.ClearTop);
                        intent.PutExtra("air", airline);
                        intent.PutExtra("tabselect", tab);
                        this.OverridePendingTransition(Resource.Animation.SlideInLeft, Resource.Animation.SlideOutLeft);
                        this.Finish();
                        intent.PutExtra("airport", AirportList[args.Position].ToString());
                    }

                }
            );

            // The search button finishes this screen without calling SetResult, so the caller
            // receives the default canceled result and no airport.
            btnSearch.Click += new EventHandler(delegate
            {

                Intent intent = new Intent(this, typeof(FlightTrackerDetails));
                intent.SetFlags(ActivityFlags.ClearTop);
                intent.PutExtra("tabselect", tab);
                this.OverridePendingTransition(Resource.Animation.SlideInLeft, Resource.Animation.SlideOutLeft);
                this.Finish();
            });
        }

        /// <summary>
        /// Runs on every text change. Each qualifying keystroke starts its own request, so typing
        /// "LOND" after "LON" sends two requests, and whichever completes last decides the list
        /// shown.
        /// </summary>
        protected void AirportText_TextChanged(object sender, System.EventArgs arg)
        {
            var editText = (EditText)sender;
            String keyword = editText.Text;

            if (keyword.Length >= keyCount)
            {

                WSAirport airportRequest = new WSAirport();
                airportRequest.Language = "ENG";
                airportRequest.AirportCode = keyword;
                airportRequest.CityName = keyword;

                //create booking api
                BookingAPI apiInst = new BookingAPI();

                //Get Authentication Data
                AuthenticationData authData = new AuthenticationData();

                // Only exceptions thrown while starting the request are caught here; failures that
                // arrive later come through the completion event's Error instead.
                try
                {

                    // This search always authenticates with the account code, unlike the FAQ call
                    // below, which may use the site name.
                    authData.AccountCode = GlobalVariables.accountCode;
                    apiInst.AuthenticationDataValue = authData;


                    // The completion handler is attached before the async call starts, so the
                    // result cannot arrive unobserved.
                    apiInst.GetAirportListCompleted += new GetAirportListCompletedEventHandler(AirportListAPI_GetAirportListCompleted);
                    apiInst.GetAirportListAsync(airportRequest);
                }
                catch (Exception)
                {

                    //show alert
                    new AlertDialog.Builder(this)

                           .SetTitle("")

                           .SetMessage("Error compelting request. Please check your internet connection.")

                           .SetNeutralButton(Resources.GetString(Resource.String.Ok), delegate { return; })

                           .Show();

                }                

                
            }            
        }

        /// <summary>
        /// Runs when a search completes. An error, cancellation, null result or empty array each
        /// leave a single "Unable to load list." entry. The list is therefore never empty, and the
        /// Count check below always passes.
        /// </summary>
        protected void AirportListAPI_GetAirportListCompleted(object sender, GetAirportListCompletedEventArgs arg)
        {
            AirportList = new List<string>();

            if (arg.Error == null && !arg.Cancelled && arg.Result != null)
            {
                if (arg.Result.AirportList.Length > 0)
                {
                    // Copies the service's array into a new list that becomes the adapter's
                    // backing data.
                    AirportList = arg.Result.AirportList.ToList();
                }
                else
                {
                    AirportList.Add("Unable to load list.");
                }                
            }
            else
            {
                AirportList.Add("Unable to load list.");
            }

            // The adapter swap is posted to the UI thread because Android views may only be
            // changed there.
            RunOnUiThread(() =>
            {
                if (AirportList.Count > 0)
                {
                    var airportListView = FindViewById<ListView>(Resource.Id.AirportListView);
                    // A fresh ArrayAdapter is built for each response rather than updating the
                    // previous one.
                    var arrayAdapter = new ArrayAdapter<string>(this, Resource.Layout.ListRowNoArrow, AirportList);

                    airportListView.Adapter = arrayAdapter;
                }
            });
        }

        /// <summary>
        /// Anchors the popup menu to the title bar's Back button, so that button must have been
        /// found in OnCreate.
        /// </summary>
        public void OnOverflowClick(object sender, EventArgs args)
        {
            PopupMenu menu = new PopupMenu(this, Back);
            menu.MenuInflater.Inflate(Resource.Menu.menu_layout_mobileapp, menu.Menu);
            // Logout is hidden only when both stored credentials equal the empty string; a null
            // value does not count as logged out here.
            if (GlobalVariables.userName == string.Empty && GlobalVariables.userPassword == string.Empty)
            {
                menu.Menu.FindItem(Resource.Id.mnuLogout).SetVisible(false);
            }
            menu.Show();
            menu.MenuItemClick += OnPopupMenuItemSelected;

        }

        /// <summary>
        /// Dispatches the chosen menu entry. Most entries start another activity with ClearTop and
        /// the same slide animation. The FAQ entry only starts a web request and navigates later
        /// from its completion handler.
        /// </summary>
        public void OnPopupMenuItemSelected(object sender, PopupMenu.MenuItemClickEventArgs args)
        {
            int item = args.Item.ItemId;
            switch (item)
            {
                case Resource.Id.mnuSharemobileapp:
                    Intent shareIntent = new Intent(Intent.ActionSend);
                    shareIntent.SetType("plain/text");
                    shareIntent.PutExtra(Intent.ExtraEmail, GlobalVariables.AgencyEmail);
                    shareIntent.PutExtra(Intent.ExtraSubject, GlobalVariables.AgencyName);
                    // The share body is HTML, passed through Html.FromHtml so the two app links
                    // arrive as link text.
                    shareIntent.PutExtra(Intent.ExtraText, Html.FromHtml("Check out this application on the App Store: <br> " + GlobalVariables.AgencyName + " <br> Category : Travel <br> <a href= '" + GlobalVariables.IPhoneAppUrl + "'>iPhone Application</a> <br> <a href= '" + GlobalVariables.AndroidAppUrl + "'>Android Application</a>"));
                    shareIntent.SetFlags(ActivityFlags.ClearTop);
                    StartActivity(Intent.CreateChooser(shareIntent, "Send mail..."));
                    this.OverridePendingTransition(Resource.Animation.SlideInLeft, Resource.Animation.SlideOutLeft);


                    break;

                case Resource.Id.mnuFaqmobileapp:
                    //Load FAQ's
                    AuthenticationData authData = new AuthenticationData();
                    BookingAPI apiInst = new BookingAPI();
                    // FAQ requests authenticate with either the account code or the site name,
                    // chosen by GlobalVariables.useAccountCode, never both.
                    if (GlobalVariables.useAccountCode == true)
                    {
                        authData.AccountCode = GlobalVariables.accountCode;
                    }
                    else
                    {
                        authData.SiteName = GlobalVariables.siteName;
                    }

                    apiInst.AuthenticationDataValue = authData;

                    apiInst.GetMobileFAQCompleted += HandleBaGetMobileFAQCompleted;
                    // Nothing else happens here; HandleBaGetMobileFAQCompleted opens the FAQ
                    // screen when the response arrives.
                    apiInst.GetMobileFAQAsync();
                    break;

                case Resource.Id.mnuMylocationmobileapp:
                    AlertDialog.Builder callBuilder = new AlertDialog.Builder(this);
                    callBuilder.SetMessage(GlobalVariables.AgencyMobile);
                    // The dialog shows the agency number and dials it through a tel: URI only when
                    // the user presses Call.
                    callBuilder.SetPositiveButton("Call", delegate
                    {
                        Intent callIntent = new Intent(Intent.ActionCall, Android.Net.Uri.Parse("tel:" + GlobalVariables.AgencyMobile));
                        callIntent.SetFlags(ActivityFlags.ClearTop);
                        this.StartActivity(callIntent);
                        this.OverridePendingTransition(Resource.Animation.SlideInLeft, Resource.Animation.SlideOutLeft);
                    });
                    callBuilder.SetNegativeButton(Resources.GetString(Resource.String.Cancel), delegate { return; });
                    AlertDialog callDialog = callBuilder.Create();
                    callDialog.Show();
                    this.OverridePendingTransition(Resource.Animation.SlideInLeft, Resource.Animation.SlideOutLeft);
                    break;
                case Resource.Id.mnuAboutusmobileapp:

                    Intent intent1 = new Intent(this, typeof(AboutUs));
                    intent1.SetFlags(ActivityFlags.ClearTop);
                    this.StartActivity(intent1);

                    this.OverridePendingTransition(Resource.Animation.SlideInLeft, Resource.Animation.SlideOutLeft);

                    break;
                case Resource.Id.mnuSendmailmobileapp:

                    Intent sendMailIntent = new Intent(Intent.ActionSend);
                    sendMailIntent.SetType("plain/text");

                    //To remove < from email
                    string sendmail = GlobalVariables.AgencyEmail.Replace("<", "");

                    sendMailIntent.PutExtra(Intent.ExtraEmail, new[] { sendmail });
                    sendMailIntent.PutExtra(Intent.ExtraSubject, "");
                    sendMailIntent.PutExtra(Intent.ExtraText, "");
                    sendMailIntent.SetFlags(ActivityFlags.ClearTop);
                    StartActivity(Intent.CreateChooser(sendMailIntent, "Send mail..."));
                    this.OverridePendingTransition(Resource.Animation.SlideInLeft, Resource.Animation.SlideOutLeft);


                    break;

                case Resource.Id.mnuDestinationguidemobileapp:
                    Intent intent2 = new Intent(this, typeof(DestinationGuideDetails));
                    intent2.SetFlags(ActivityFlags.ClearTop);
                    this.StartActivity(intent2);
                    this.OverridePendingTransition(Resource.Animation.SlideInLeft, Resource.Animation.SlideOutLeft);

                    break;
                case Resource.Id.mnuSendFeedbackmobileapp:
                    Intent intent3 = new Intent(this, typeof(Feedback));
                    intent3.SetFlags(ActivityFlags.ClearTop);
                    this.StartActivity(intent3);
                    this.OverridePendingTransition(Resource.Animation.SlideInLeft, Resource.Animation.SlideOutLeft);

                    break;
                case Resource.Id.mnuLogout:
                    // Clearing both credentials also makes OnOverflowClick hide the Logout entry
                    // the next time the menu opens.
                    GlobalVariables.userName = string.Empty;
                    GlobalVariables.userPassword = string.Empty;

                    Intent intent = new Intent(this, typeof(HomePage));
                    intent.SetFlags(ActivityFlags.ClearTop);
                    this.StartActivity(intent);
                    this.OverridePendingTransition(Resource.Animation.SlideInLeft, Resource.Animation.SlideOutLeft);

                    break;
            }
        }

        /// <summary>
        /// Handles the ba get mobile FAQ completed.
        /// </summary>
        /// <param name='sender'>
        /// Sender.
        /// </param>
        /// <param name='args'>
        /// Arguments.
        /// </param>
        private void HandleBaGetMobileFAQCompleted(object sender, GetMobileFAQCompletedEventArgs args)
        {
            // Converts the FAQ response into GlobalVariables.FaqList before starting the FAQ
            // activity, so the list is in place when that screen opens. An empty response yields
            // one "No Question Added" entry. Any exception here, such as a null Result after a
            // failed call, shows an alert instead of navigating.
            try
            {
                List<FaqElement> DataSrc = new List<FaqElement>();
                FaqElement Data;
                Data = new FaqElement();

                if (args.Result.Length > 0)
                {
                    for (int iCount = 0; iCount < args.Result.Length; iCount++)
                    {
                        Data.lblQuestion = args.Result[iCount].Question;
                        Data.lblAnswer = args.Result[iCount].Answer;
                        DataSrc.Add(Data);
                    }
                }
                else
                {
                    Data.lblQuestion = "No Question Added";
                    Data.lblAnswer = "";
                    DataSrc.Add(Data);
                }

                GlobalVariables.FaqList = DataSrc;

                Intent intent = new Intent(this, typeof(FAQ));
                intent.SetFlags(ActivityFlags.ClearTop);
                this.StartActivity(intent);
                this.OverridePendingTransition(Resource.Animation.SlideInLeft, Resource.Animation.SlideOutLeft);

            }
            catch (Exception)
            {
                new AlertDialog.Builder(this)
                           .SetTitle("Alert")
                           .SetMessage("Unable to load FAQ right now.Please try again later.")
                           .SetNeutralButton(Resources.GetString(Resource.String.Ok), delegate { return; })
                           .Show();
            }

        }
    }
}
