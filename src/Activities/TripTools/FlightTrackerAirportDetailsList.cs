/*
 * Shows the flight records from an earlier airport flight-history lookup and opens the details
 * screen for the record that is tapped. Nothing is fetched here. The adapter takes its data from
 * GlobalVariables.serviceResponseAirport when OnCreate constructs it, so that value must be set
 * before this activity starts. A tap stores the response, its index and the response again as
 * serviceResponseFlight in GlobalVariables, then starts FlightTrackerFlightDetails; state passes
 * through those globals, not intent extras. The title bar carries the same overflow menu as
 * AirportSelection, including the asynchronous FAQ lookup.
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
using selteDor.FlightTrackerService;

namespace selteDor.Activities.TripTools
{
    [Activity(Label = "Flight tracker")]
    public class FlightTrackerAirportDetailsList : Activity
    {
        /// <summary>
        /// Kept as a field so the click handler can read the response back through
        /// GetItemAtPosition.
        /// </summary>
        private FlightTrackerAirportDetailsListAdapter listAdapter;
        private Button Back;

        protected override void OnCreate(Bundle savedInstanceState)
        {
            // Clears the previous selection first, so no earlier flight stays selected while this
            // list is shown.
            GlobalVariables.selectedItem = null;
            base.OnCreate(savedInstanceState);
            GlobalVariables.list.Add(this);

            bool customTitleSupported = this.RequestWindowFeature(WindowFeatures.CustomTitle);
            SetContentView(Resource.Layout.FlightTrackerAirportDetailsList);

            if (customTitleSupported)
            {
                // This screen uses the flight-details title layout, and its home button leads to
                // FlightTrackerDetails rather than HomePage.
                Window.SetFeatureInt(WindowFeatures.CustomTitle, Resource.Layout.FlightDetailsCustomTitleBar);

                var btnHome = FindViewById<Button>(Resource.Id.btnHomePage);
                Back = FindViewById<Button>(Resource.Id.btnBack);
                btnHome.Click += delegate
                {
                    Intent HomePage = new Intent(this, typeof(FlightTrackerDetails));
                    this.StartActivity(HomePage);
                    //Animation
                    this.OverridePendingTransition(Resource.Animation.SlideInLeft, Resource.Animation.SlideOutLeft);
                };
                Back.Click += this.OnOverflowClick;
            }

            // The adapter takes GlobalVariables.serviceResponseAirport now; reassigning that
            // global later does not change this list.
            listAdapter = new FlightTrackerAirportDetailsListAdapter(this);

            var flightListView = FindViewById<ListView>(Resource.Id.FlightListView);
            flightListView.Adapter = listAdapter;
            flightListView.ItemClick += FlightList_ItemClick;
        }

        /// <summary>
        /// Handles the item click.
        /// </summary>
        /// <param name='sender'>
        /// Sender.
        /// </param>
        /// <param name='e'>
        /// E.
        /// </param>
        private void FlightList_ItemClick(object sender, AdapterView.ItemClickEventArgs e)
        {
            // GetItemAtPosition ignores the position and returns the whole response, so the tapped
            // record is identified by indexSelected, which is stored just below.
            GlobalVariables.selectedItem = listAdapter.GetItemAtPosition(e.Position);

            Intent intent = new Intent(this, typeof(FlightTrackerFlightDetails));
            // The same response object is also published as serviceResponseFlight.
            GlobalVariables.serviceResponseFlight = GlobalVariables.selectedItem;
            GlobalVariables.indexSelected = e.Position;

            // Only the activity start is guarded. A failure there is logged and reported in a
            // dialog, and the globals stay as already set.
            try
            {
                intent.SetFlags(ActivityFlags.ClearTop);
                this.StartActivity(intent);
                this.OverridePendingTransition(Resource.Animation.SlideInLeft, Resource.Animation.SlideOutLeft);
            }
            catch (Exception ex)
            {
                Log.Debug("Fare Rules Error", ex.ToString());
                new AlertDialog.Builder(this)

                           .SetTitle("")

                           .SetMessage("An error has occurrred.The application cannot proceed further.")

                           .SetNeutralButton("OK", delegate { return; })

                           .Show();
            }
        }

        /// <summary>
        /// Same popup as in AirportSelection. Logout is hidden only when both credentials are
        /// exactly the empty string, not when they are null.
        /// </summary>
        public void OnOverflowClick(object sender, EventArgs args)
        {
            PopupMenu menu = new PopupMenu(this, Back);
            menu.MenuInflater.Inflate(Resource.Menu.menu_layout_mobileapp, menu.Menu);
            if (GlobalVariables.userName == string.Empty && GlobalVariables.userPassword == string.Empty)
            {
                menu.Menu.FindItem(Resource.Id.mnuLogout).SetVisible(false);
            }
            menu.Show();
            menu.MenuItemClick += OnPopupMenuItemSelected;

        }

        /// <summary>
        /// Each entry navigates right away with ClearTop and a slide animation, except FAQ, which
        /// waits for its web response.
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
                    shareIntent.PutExtra(Intent.ExtraText, Html.FromHtml("Check out this application on the App Store: <br> " + GlobalVariables.AgencyName + " <br> Category : Travel <br> <a href= '" + GlobalVariables.IPhoneAppUrl + "'>iPhone Application</a> <br> <a href= '" + GlobalVariables.AndroidAppUrl + "'>Android Application</a>"));
                    shareIntent.SetFlags(ActivityFlags.ClearTop);
                    StartActivity(Intent.CreateChooser(shareIntent, "Send mail..."));
                    this.OverridePendingTransition(Resource.Animation.SlideInLeft, Resource.Animation.SlideOutLeft);

                    break;

                case Resource.Id.mnuFaqmobileapp:
                    //Load FAQ's
                    AuthenticationData authData = new AuthenticationData();
                    BookingAPI apiInst = new BookingAPI();
                    // The FAQ call authenticates by account code or by site name, whichever
                    // GlobalVariables.useAccountCode selects.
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
                    // Navigation happens later, in HandleBaGetMobileFAQCompleted, once the
                    // response arrives.
                    apiInst.GetMobileFAQAsync();
                    break;

                case Resource.Id.mnuMylocationmobileapp:
                    AlertDialog.Builder callBuilder = new AlertDialog.Builder(this);
                    callBuilder.SetMessage(GlobalVariables.AgencyMobile);
                    callBuilder.SetPositiveButton("Call", delegate
                    {
                        // Dialing happens only after the user presses Call in the dialog.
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
                    // Clearing both credentials makes the next overflow menu hide Logout.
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
            // Fills GlobalVariables.FaqList before starting the FAQ activity. An empty result
            // gives a single "No Question Added" entry. Any exception, such as a null Result after
            // a failed call, shows an alert and no navigation happens.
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

    /// <summary>
    /// Adapts the FlightHistory array of one FlightHistoryGetRecordsResponse to list rows; the row
    /// count and each row's contents come from that array.
    /// </summary>
    class FlightTrackerAirportDetailsListAdapter : BaseAdapter
    {
        Activity context;
        /// <summary>
        /// Must be non-null and have a non-null FlightHistory, because Count dereferences both.
        /// </summary>
        public FlightHistoryGetRecordsResponse FlightInfo;

        /// <summary>
        /// Initializes a new instance of the <see cref="selteDor.Activities.TripTools.FlightTrackerAirportDetailsListAdapter"/> class.
        /// </summary>
        /// <param name='context'>
        /// Context.
        /// </param>
        public FlightTrackerAirportDetailsListAdapter(Activity context)
        {
            this.context = context;
            FlightInfo = GlobalVariables.serviceResponseAirport;
        }

        /// <summary>
        /// Gets the count.
        /// </summary>
        /// <value>
        /// The count.
        /// </value>
        public override int Count
        {
            // One row per FlightHistory entry; for example, a response with 4 records gives
            // positions 0 to 3.
            get { return FlightInfo.FlightHistory.Length; }
        }

        /// <summary>
        /// Gets the item.
        /// </summary>
        /// <returns>
        /// The item.
        /// </returns>
        /// <param name='position'>
        /// Position.
        /// </param>
        public override Java.Lang.Object GetItem(int position)
        {

            // Returns the position itself, converted to a Java object, not a flight record.
            return position;
        }

        /// <summary>
        /// Gets the item identifier.
        /// </summary>
        /// <returns>
        /// The item identifier.
        /// </returns>
        /// <param name='position'>
        /// Position.
        /// </param>
        public override long GetItemId(int position)
        {
            // Row ids equal positions, so they only identify a record while the array is
            // unchanged.
            return position;
        }

        /// <summary>
        /// Gets the view.
        /// </summary>
        /// <returns>
        /// The view.
        /// </returns>
        /// <param name='position'>
        /// Position.
        /// </param>
        /// <param name='convertView'>
        /// Convert view.
        /// </param>
        /// <param name='parent'>
        /// Parent.
        /// </param>
        public override View GetView(int position, View convertView, ViewGroup parent)
        {
            // Each row is built from FlightHistory[position] of this single response.
            var FlightHistory = FlightInfo;

            View view = convertView;
            try
            {
                // A recycled view is reused only when it is a LinearLayout; otherwise a fresh row
                // is inflated without attaching it to the parent, which the ListView does itself.
                if (convertView == null || !(convertView is LinearLayout))
                {
                    view = context.LayoutInflater.Inflate(Resource.Layout.FlightTrackerAirportDetailsRow, parent, false);
                }

                var flightName = view.FindViewById(Resource.Id.txtFlightName) as TextView;
                var route = view.FindViewById(Resource.Id.txtRoute) as TextView;
                var origin = view.FindViewById(Resource.Id.txtOrigin) as TextView;
                var DepartureTime = view.FindViewById(Resource.Id.txtDepartTime) as TextView;
                var DepartureDate = view.FindViewById(Resource.Id.txtDepartOnDate) as TextView;
                var destination = view.FindViewById(Resource.Id.txtDestination) as TextView;
                var ArrivalTime = view.FindViewById(Resource.Id.txtArrivalTime) as TextView;
                var ArrivalDate = view.FindViewById(Resource.Id.txtArrivalOnDate) as TextView;

                // The title reads code, number, then airline name in parentheses; code "AB",
                // number "101" and name "Example Air" give "AB 101 (Example Air)".
                flightName.SetText(FlightHistory.FlightHistory[position].Airline.AirlineCode + " " + FlightHistory.FlightHistory[position].FlightNumber + " (" + FlightHistory.FlightHistory[position].Airline.Name + ")", TextView.BufferType.Normal);
                // The route joins the two airport codes, for example "AAA to BBB".
                route.SetText(FlightHistory.FlightHistory[position].Origin.AirportCode + " to " + FlightHistory.FlightHistory[position].Destination.AirportCode, TextView.BufferType.Normal);

                origin.SetText(FlightHistory.FlightHistory[position].Origin.AirportCode, TextView.BufferType.Normal);
                // Times and dates use the current culture's short time and short date patterns.
                DepartureTime.SetText(FlightHistory.FlightHistory[position].DepartureDate.ToShortTimeString(), TextView.BufferType.Normal);
                DepartureDate.SetText(FlightHistory.FlightHistory[position].DepartureDate.ToShortDateString(), TextView.BufferType.Normal);

                destination.SetText(FlightHistory.FlightHistory[position].Destination.AirportCode, TextView.BufferType.Normal);
                ArrivalTime.SetText(FlightHistory.FlightHistory[position].ArrivalDate.ToShortTimeString(), TextView.BufferType.Normal);
                ArrivalDate.SetText(FlightHistory.FlightHistory[position].ArrivalDate.ToShortDateString(), TextView.BufferType.Normal);
            }
            catch (Exception)
            {
                // A failure while filling the row, such as a missing Airline or Origin, shows an
                // alert, and the view is still returned so the list keeps drawing.
                new AlertDialog.Builder(context)

                       .SetTitle("")

                       .SetMessage("An error has occurred while getting information.")

                       .SetNeutralButton("Ok", delegate { })

                       .Show();
            }
            return view;
        }

        /// <summary>
        /// Returns the whole response whatever the position; callers pair it with the stored index
        /// to reach one record.
        /// </summary>
        public FlightHistoryGetRecordsResponse GetItemAtPosition(int position)
        {
            return FlightInfo;
        }
    }
}
