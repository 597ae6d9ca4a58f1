/*
 * Shows the user's bookings from the shared GlobalVariables.bookingList as a list and opens
 * MyTripFareDetails for a tapped row. Each row is built by MyTripBookingListAdapter, which works
 * out a rounded total charge from per-passenger fares, shared charges and the agent exchange rate.
 * A custom title bar offers a home button and a popup menu for sharing, FAQ, calling, about,
 * contact, destination guide, feedback and log out. The FAQ entry fetches data asynchronously and
 * opens the FAQ screen only when the server call completes. Failures are reported to the booking
 * service's audit call and shown in an alert dialog.
 */
using System;
using System.Collections.Generic;
using Android.App;
using Android.Content;
using Android.OS;
using Android.Views;
using Android.Widget;
using selteDor.LorraLor;

namespace selteDor.Activities.TripTools
{
    /// <summary>
    /// Booking list screen; the bookings themselves come from shared global state filled before
    /// this activity starts.
    /// </summary>
    [Activity(Label = "My Trip")]
    public class MyTripBookingList : Activity
    {
        /// <summary>
        /// Kept as a field so the item click handler can map a tapped position back to its booking.
        /// </summary>
        MyTripBookingListAdapter listAdapter;
        /// <summary>
        /// Title bar back button; also used as the anchor view for the overflow popup menu, so it
        /// is set only when the custom title is supported.
        /// </summary>
        Button Back;
        protected override void OnCreate(Bundle bundle)
        {
            base.OnCreate(bundle);
            // Registers this activity in the shared GlobalVariables.list.
            App_Code.GlobalVariables.list.Add(this);

            // RequestWindowFeature must come before SetContentView, because Android rejects window
            // feature requests once content is set.
            bool supportsCustomTitle = RequestWindowFeature(WindowFeatures.CustomTitle);
            SetContentView(Resource.Layout.MyTripBookingList);

            // When the custom title is unsupported, neither title button is wired and Back stays
            // null.
            if (supportsCustomTitle)
            {
                this.Window.SetFeatureInt(WindowFeatures.CustomTitle, Resource.Layout.Title);
                Button btnHome = this.FindViewById<Button>(Resource.Id.btnHOME);
                btnHome.Click += delegate
                {
                    Intent a = new Intent(this, typeof(MyTripTabs));
                    StartActivity(a);
                    OverridePendingTransition(Resource.Layout.animation1, Resource.Layout.animation2);
                };

                Back = this.FindViewById<Button>(Resource.Id.btnBack);
                Back.Click += new EventHandler(OnOverflowClick);
            }
            // The adapter reads GlobalVariables.bookingList once here, so bookings added to a
            // different list object later are not shown.
            listAdapter = new MyTripBookingListAdapter(this);

            ListView listView = this.FindViewById<ListView>(Resource.Id.lvBookingList);
            listView.Adapter = listAdapter;

            listView.ItemClick += new EventHandler<AdapterView.ItemClickEventArgs>(listView_ItemClick);
        }

        /// <summary>
        /// Passes the selected booking to the fare details screen through shared state and not
        /// through intent extras.
        /// </summary>
        void listView_ItemClick(object sender, AdapterView.ItemClickEventArgs e)
        {
            // Stored before StartActivity so the next screen finds the booking already in
            // GlobalVariables.item.
            App_Code.GlobalVariables.item = listAdapter.GetItemAtPosition(e.Position);
            Intent nextScreen = new Intent(this, typeof(MyTripFareDetails));
            try
            {
                // ClearWhenTaskReset marks the new activity to be cleared from the task when the
                // task is reset from the launcher.
                nextScreen.SetFlags(ActivityFlags.ClearWhenTaskReset);
                StartActivity(nextScreen);
                OverridePendingTransition(Resource.Layout.animation1, Resource.Layout.animation2);
            }
            catch (Exception ex)
            {
                // Any failure while starting the fare details screen is reported to the audit
                // service and then shown to the user.
                AuthenticationData authData = new AuthenticationData();
                BookingAPI bookData = new BookingAPI();

                WSAuditMobileRequest myReq = new WSAuditMobileRequest();
                myReq.EVType = EventType.Search;
                myReq.EVSeverity = Severity.Normal;
                // Details combine the agency name, the exception message and its stack trace in
                // one string.
                myReq.Details = "Error Message : (" + App_Code.GlobalVariables.AgencyName + ") " + ex.Message + ", Stack Trace : " + ex.StackTrace;
                myReq.UserId = 0;
                // The device id is the fixed text "Android" here, while the adapter's error path
                // sends GlobalVariables.deviceId.
                myReq.DeviceId = "Android";
                myReq.MobileType = BookingTypeId.Android;
                bookData.AuditMobile(myReq);


                // The full exception is also written to the Android debug log under the "Fare
                // Rules Error" tag.
                Android.Util.Log.Debug("Fare Rules Error", ex.ToString());
                new AlertDialog.Builder(this).SetTitle("")
                                             .SetMessage("An error has occurrred.The application cannot proceed further.")
                                             .SetNeutralButton("OK", delegate { return; }).Show();
            } 
        }

        /// <summary>
        /// Builds the overflow popup from Resource.Menu.menu each time the back button is clicked,
        /// anchored to the Back button.
        /// </summary>
        public void OnOverflowClick(System.Object sender, EventArgs args)
        {
            PopupMenu overMenu = new PopupMenu(this, Back);

            overMenu.MenuInflater.Inflate(Resource.Menu.menu, overMenu.Menu);

            // The log out item is hidden only when both stored credentials equal string.Empty; a
            // null user name or password leaves it visible.
            if (App_Code.GlobalVariables.userName == string.Empty && App_Code.GlobalVariables.userPassword == string.Empty)
            {
                overMenu.Menu.FindItem(Resource.Id.logOut).SetVisible(false);
            }

            overMenu.Show();

            // Item clicks are routed to OnPopupMenuItemSelected, which switches on the menu item
            // id.
            overMenu.MenuItemClick += new EventHandler<PopupMenu.MenuItemClickEventArgs>
                                        (OnPopupMenuItemSelected);
        }

        #region INHERITED POPUP MENU HANDLER

        /// <summary>
        /// Pops up menu
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="args"></param>
        public void OnPopupMenuItemSelected(System.Object sender, PopupMenu.MenuItemClickEventArgs args)
        {
            // Each case starts its own activity or dialog; unknown ids fall through to default and
            // do nothing.
            var selectedNavigation = args.Item.ItemId;

            switch (selectedNavigation)
            {

                // Offers a send chooser with an HTML body that links to both the iPhone and
                // Android app URLs held in global state.
                case Resource.Id.shareToFriend:
                    var email = new Intent(Intent.ActionSend);
                    email.SetType("plain/text");
                    email.PutExtra(Intent.ExtraEmail, App_Code.GlobalVariables.AgencyEmail);
                    email.PutExtra(Intent.ExtraSubject, App_Code.GlobalVariables.AgencyName);
                    // Html.FromHtml turns the markup into styled text, so the anchors arrive as
                    // links in mail apps that keep spans.
                    email.PutExtra(Intent.ExtraText, Android.Text.Html.FromHtml("Check out this application on the App Store: <br> " + App_Code.GlobalVariables.AgencyName + " <br> Category : Travel <br> <a href= '" + App_Code.GlobalVariables.IPhoneAppUrl + "'>iPhone Application</a> <br> <a href= '" + App_Code.GlobalVariables.AndroidAppUrl + "'>Android Application</a>"));
                    email.SetFlags(ActivityFlags.ClearWhenTaskReset);
                    StartActivity(Intent.CreateChooser(email, "Send mail..."));
                    OverridePendingTransition(Resource.Layout.animation1, Resource.Layout.animation2);
                    break;
                // Starts an asynchronous FAQ request; the FAQ screen opens from
                // HandleBaGetMobileFAQCompleted and not from here.
                case Resource.Id.CheckFAQ:
                    AuthenticationData authData = new AuthenticationData();
                    BookingAPI bookData = new BookingAPI();
                    // Authentication uses either the account code or the site name, depending on
                    // the useAccountCode flag, never both.
                    if (App_Code.GlobalVariables.useAccountCode)
                    {
                        authData.AccountCode = App_Code.GlobalVariables.accountCode;
                    }
                    else
                    {
                        authData.SiteName = App_Code.GlobalVariables.siteName;
                    }
                    bookData.AuthenticationDataValue = authData;
                    // The handler is attached before the async call starts; a new BookingAPI is
                    // created on each selection, so handlers do not pile up on one instance.
                    bookData.GetMobileFAQCompleted += HandleBaGetMobileFAQCompleted; ;
                    bookData.GetMobileFAQAsync();
                    break;
                // Shows the agency mobile number in a dialog, and the Call button dials that same
                // number.
                case Resource.Id.callFromMobile:
                    Android.App.AlertDialog.Builder alert = new Android.App.AlertDialog.Builder(this);

                    alert.SetMessage(App_Code.GlobalVariables.AgencyMobile);

                    alert.SetPositiveButton("Call", delegate
                    {
                        // ActionCall with a tel: URI asks the system to place the call directly
                        // rather than opening the dialer first.
                        Intent callIntent = new Intent(Intent.ActionCall, Android.Net.Uri.Parse("tel:" + App_Code.GlobalVariables.AgencyMobile));
                        callIntent.SetFlags(ActivityFlags.ClearWhenTaskReset);
                        StartActivity(callIntent);
                        OverridePendingTransition(Resource.Layout.animation1, Resource.Layout.animation2);
                    });

                    // Cancel only dismisses the dialog.
                    alert.SetNegativeButton(Resources.GetString(Resource.String.Cancel), delegate { return; });

                    Android.App.Dialog dialog = alert.Create();
                    dialog.Show();
                    OverridePendingTransition(Resource.Layout.animation1, Resource.Layout.animation2);
                    break;
                case Resource.Id.aboutUs:
                    Intent nextScreen = new Intent(this, typeof(AboutUs));
                    nextScreen.SetFlags(ActivityFlags.ClearWhenTaskReset);
                    StartActivity(nextScreen);
                    OverridePendingTransition(Resource.Layout.animation1, Resource.Layout.animation2);

                    break;
                case Resource.Id.contactUs:
                    var contactEmail = new Intent(Intent.ActionSend);
                    contactEmail.SetType("plain/text");
                    // Any "<" characters are removed from the agency email before it is used as
                    // the single recipient.
                    string ContactemailAddress = App_Code.GlobalVariables.AgencyEmail.Replace("<", "");
                    // ExtraEmail is given a one-element string array of recipients.
                    contactEmail.PutExtra(Intent.ExtraEmail, new string[] { ContactemailAddress });
                    contactEmail.PutExtra(Intent.ExtraSubject, "");
                    contactEmail.PutExtra(Intent.ExtraText, "");

                    contactEmail.SetFlags(ActivityFlags.ClearWhenTaskReset);
                    StartActivity(Intent.CreateChooser(contactEmail, "Send mail..."));
                    OverridePendingTransition(Resource.Layout.animation1, Resource.Layout.animation2);
                    break;
                case Resource.Id.goToDestinationGuide:
                    Intent DestinationNextScreen = new Intent(this, typeof(DestinationGuideDetails));
                    DestinationNextScreen.SetFlags(ActivityFlags.ClearWhenTaskReset);
                    StartActivity(DestinationNextScreen);
                    OverridePendingTransition(Resource.Layout.animation1, Resource.Layout.animation2);
                    break;

                case Resource.Id.feedBack:
                    Intent feedNextScreen = new Intent(this, typeof(Feedback));
                    feedNextScreen.SetFlags(ActivityFlags.ClearWhenTaskReset);
                    StartActivity(feedNextScreen);
                    OverridePendingTransition(Resource.Layout.animation1, Resource.Layout.animation2);
                    break;
                // Clearing both credentials to string.Empty also makes the next overflow menu hide
                // the log out item, through the check in OnOverflowClick.
                case Resource.Id.logOut:
                    App_Code.GlobalVariables.userName = string.Empty;
                    App_Code.GlobalVariables.userPassword = string.Empty;
                    // After log out the user is sent to HomePage.
                    Intent mainNextScreen = new Intent(this, typeof(HomePage));
                    mainNextScreen.SetFlags(ActivityFlags.ClearWhenTaskReset);
                    StartActivity(mainNextScreen);
                    OverridePendingTransition(Resource.Layout.animation1, Resource.Layout.animation2);
                    break;
                default:
                    break;
            }
        }
        #endregion

        #region GET FAQ FROM SERVER

        /// <summary>
        /// Handles the get mobile faq completed of BA get mobile faq.
        /// </summary>
        /// <param name="sender">Sender.</param>
        /// <param name="args">Arguments.</param>
        private void HandleBaGetMobileFAQCompleted(object sender, GetMobileFAQCompletedEventArgs args)
        {
            // Converts the FAQ service result into GlobalVariables.FaqList and opens the FAQ
            // screen; any exception on the way shows an alert.
            try
            {
                List<App_Code.FaqElement> FaqList = new List<App_Code.FaqElement>();
                App_Code.FaqElement item = new App_Code.FaqElement();

                // An empty result still yields one entry, "No Question Added" with an empty
                // answer, so the FAQ screen always gets a non-empty list.
                if (args.Result.Length > 0)
                {
                    for (int i = 0; i < args.Result.Length; i++)
                    {
                        item.lblQuestion = args.Result[i].Question;
                        item.lblAnswer = args.Result[i].Answer;
                        FaqList.Add(item);
                    }
                }
                else
                {
                    item.lblQuestion = "No Question Added";
                    item.lblAnswer = "";
                    FaqList.Add(item);
                }
                // The list is published through shared state before the FAQ activity starts, so
                // that screen can read it on creation.
                selteDor.App_Code.GlobalVariables.FaqList = FaqList;
                Intent myIntent = new Intent(this, typeof(FAQ));
                myIntent.SetFlags(ActivityFlags.ClearWhenTaskReset);
                StartActivity(myIntent);
                OverridePendingTransition(Resource.Layout.animation1, Resource.Layout.animation2);
            }
            catch (Exception)
            {
                // On failure no FAQ screen is opened; the user only sees this alert.
                Android.App.AlertDialog.Builder alert = new Android.App.AlertDialog.Builder(this);
                alert.SetTitle("Alert");
                alert.SetMessage("Unable to load FAQ right now.Please try again later.");
                alert.SetNeutralButton(
                        Resources.GetString(Resource.String.ok),
                        delegate { return; }
                        ).Show();
            }
        }
        #endregion
    }

    /// <summary>
    /// Adapter over the shared booking list; each row shows the PNR, the first flight, the route,
    /// the total charge, the lead passenger, the passenger counts and three dates.
    /// </summary>
    class MyTripBookingListAdapter : BaseAdapter
    {
        Activity context;
        /// <summary>
        /// Holds the same list object as GlobalVariables.bookingList; a null list makes Count
        /// throw.
        /// </summary>
        public List<WSGetBookingResponse> bookingItems;

        public MyTripBookingListAdapter(Activity context)
        {
            this.context = context;
            this.bookingItems = selteDor.App_Code.GlobalVariables.bookingList;
        }

        public override int Count
        {
            get { return bookingItems.Count; }
        }

        /// <summary>
        /// Returns the position itself wrapped as a Java object, not the booking; callers needing
        /// the booking use GetItemAtPosition.
        /// </summary>
        public override Java.Lang.Object GetItem(int position)
        {
            return position;
        }

        /// <summary>
        /// Ids are plain positions, so they are only stable while the list order does not change.
        /// </summary>
        public override long GetItemId(int position)
        {
            return position;
        }

        /// <summary>
        /// Builds one row; all binding runs inside the try, so an error in one booking is reported
        /// without stopping the list.
        /// </summary>
        public override View GetView(int position, View convertView, ViewGroup parent)
        {
            WSGetBookingResponse item = bookingItems[position];
            View view = convertView;
            try
            {
                // A recycled view is reused only when it is a LinearLayout; otherwise my_trip_item
                // is inflated with attachToRoot false, as ListView rows need.
                if (convertView == null || !(convertView is LinearLayout))
                {
                    view = context.LayoutInflater.Inflate(Resource.Layout.my_trip_item, parent, false);
                }
                TextView TicketNumber = view.FindViewById(Resource.Id.tvTicketNumber) as TextView;
                TextView FlightNumber = view.FindViewById(Resource.Id.tvFlightNumber) as TextView;
                TextView Destination = view.FindViewById(Resource.Id.tvDestination) as TextView;
                TextView Charged = view.FindViewById(Resource.Id.tvCharged) as TextView;
                TextView Passenger = view.FindViewById(Resource.Id.tvPassenger) as TextView;
                TextView Travelers = view.FindViewById(Resource.Id.tvTravelers) as TextView;
                TextView BookingDate = view.FindViewById(Resource.Id.tvBookingDate) as TextView;
                TextView TravelDate = view.FindViewById(Resource.Id.tvTravelDate) as TextView;
                TextView LastTicketDate = view.FindViewById(Resource.Id.tvLastTicketDate) as TextView;

                // Set when any segment has indicator 2; the route text then returns to the origin.
                bool roundTripValidation = false;

                #region Round Trip Validation
                int segmentLength = item.Segment.Length;
                for (int i = 0; i < segmentLength; i++)
                {
                    if (item.Segment[i].SegmentIndicator == 2)
                    {
                        roundTripValidation = true;
                    }
                }
                #endregion

                #region Passenger Validation
                // Counts passengers by type and remembers the index of the last child and the last
                // infant, whose fares stand in for every passenger of that type.
                int length = item.Passenger.Length;
                int childArrayNumber = 0;
                int infantArrayNumber = 0;
                int adultCount = 0;
                int childCount = 0;
                int infantCount = 0;
                for (int i = 0; i < length; i++)
                {
                    if (item.Passenger[i].Type == PassengerType.Adult)
                    {
                        adultCount = adultCount + 1;
                    }
                    if (item.Passenger[i].Type == PassengerType.Child)
                    {
                        childCount = childCount + 1;
                        childArrayNumber = i;
                    }
                    if (item.Passenger[i].Type == PassengerType.Infant)
                    {
                        infantCount = infantCount + 1;
                        infantArrayNumber = i;
                    }
                }
                #endregion

                decimal adultDiscount = new decimal(0);
                decimal childDiscount = new decimal(0);
                decimal infantDiscount = new decimal(0);

                decimal adultFare = new decimal(0);
                decimal adultTax = new decimal(0);

                decimal childFare = new decimal(0);
                decimal childTax = new decimal(0);

                decimal infantFare = new decimal(0);
                decimal infantTax = new decimal(0);

                decimal taxFareDiffer = new decimal(0);
                decimal taxValue = new decimal(0);

                decimal totalOtherCharges = new decimal(0);

                // Booking-level charges are summed, then split evenly over all passengers.
                // Example: other charges 20, service tax 6, transaction fee 3 and transfer fee 1
                // give 30; with 3 passengers taxValue is 10.
                totalOtherCharges = item.Fare.OtherCharges + item.Fare.ServiceTax + item.Fare.AdditionalTxnFee + item.Fare.AirTransFee;

                // With no passengers the divisor is zero, decimal division throws, and the catch
                // below reports the error.
                taxValue = totalOtherCharges / (adultCount + childCount + infantCount);

                // The adult price always comes from the first passenger, whatever that passenger's
                // type.
                adultDiscount = item.Passenger[0].Fare.Discount;
                // Child and infant fares are used only when their remembered index is above 0;
                // otherwise they stay zero.
                if (childArrayNumber > 0)
                {
                    childDiscount = item.Passenger[childArrayNumber].Fare.Discount;
                }
                if (infantArrayNumber > 0)
                {
                    infantDiscount = item.Passenger[infantArrayNumber].Fare.Discount;
                }

                // Base fare is converted with AgentRoe before the discount is taken off. Example:
                // base 100, AgentRoe 1.5, discount 5 gives 145.
                adultFare = (item.Passenger[0].Fare.BaseFare * item.Fare.AgentRoe) - adultDiscount;
                // Per-passenger tax plus the shared taxValue are converted with AgentRoe, then
                // markup and the WL charge are added unconverted. Example: tax 20, taxValue 10,
                // AgentRoe 1.5, markup 3, WL 2 gives 50, so totalAdultPrice is 195.
                adultTax = ((item.Passenger[0].Fare.Tax + taxValue) * item.Fare.AgentRoe) + item.Passenger[0].Fare.AgentMarkUp + item.Passenger[0].Fare.WLCharge;

                decimal totalAdultPrice = adultFare + adultTax;

                if (childArrayNumber > 0)
                {
                    childFare = (item.Passenger[childArrayNumber].Fare.BaseFare * item.Fare.AgentRoe) - childDiscount;
                    childTax = ((item.Passenger[childArrayNumber].Fare.Tax + taxValue) * item.Fare.AgentRoe) + item.Passenger[childArrayNumber].Fare.AgentMarkUp + item.Passenger[childArrayNumber].Fare.WLCharge;
                }

                decimal totalcChildPrice = childFare + childTax;

                if (infantArrayNumber > 0)
                {
                    infantFare = (item.Passenger[infantArrayNumber].Fare.BaseFare * item.Fare.AgentRoe) - infantDiscount;
                    infantTax = ((item.Passenger[infantArrayNumber].Fare.Tax + taxValue) * item.Fare.AgentRoe) + item.Passenger[infantArrayNumber].Fare.AgentMarkUp + item.Passenger[infantArrayNumber].Fare.WLCharge;
                }

                decimal totalInfantPrice = infantFare + infantTax;

                // Each type's unit price is multiplied by its count. Example: 2 adults at 195 plus
                // 1 child at 120 gives 510.
                decimal totalFare = (totalAdultPrice * adultCount) + (totalcChildPrice * childCount) + (totalInfantPrice * infantCount);

                // Math.Round on a decimal with no mode uses banker's rounding, so 510.5 becomes
                // 510 and 511.5 becomes 512.
                totalFare = Math.Round(totalFare);

                #region Binding Display Values
                TicketNumber.SetText("PNR-" + item.PNR, TextView.BufferType.Normal);
                // Flight text uses only the first segment, as the airline code, then "|" and the
                // flight number.
                FlightNumber.SetText(item.Segment[0].Airline.AirlineCode + "|" + item.Segment[0].FlightNumber, TextView.BufferType.Normal);

                // For a round trip the route reads origin-destination-origin, for example
                // DEL-BOM-DEL; otherwise it reads DEL-BOM.
                if (roundTripValidation == true)
                {
                    Destination.SetText(item.Origin + "-" + item.Destination + "-" + item.Origin, TextView.BufferType.Normal);
                }
                else
                {
                    Destination.SetText(item.Origin + "-" + item.Destination, TextView.BufferType.Normal);
                }

                // The charge is shown in the agent currency with the rounded total.
                Charged.SetText(item.Fare.AgentCurrency + " " + totalFare, TextView.BufferType.Normal);
                Passenger.SetText(item.Passenger[0].Title + " " + item.Passenger[0].FirstName + " " + item.Passenger[0].LastName, TextView.BufferType.Normal);

                // Child and infant counts appear only when non-zero, for example "2 ADT|1 CNN" or
                // "1 ADT|1 INF"; the adult count is always shown.
                if (childCount > 0 && infantCount > 0)
                {
                    Travelers.SetText(adultCount + " ADT|" + childCount + " CNN|" + infantCount + " INF", TextView.BufferType.Normal);
                }
                else if (childCount > 0 && infantCount == 0)
                {
                    Travelers.SetText(adultCount + " ADT|" + childCount + " CNN", TextView.BufferType.Normal);
                }
                else if (childCount == 0 && infantCount > 0)
                {
                    Travelers.SetText(adultCount + " ADT|" + infantCount + " INF", TextView.BufferType.Normal);
                }
                else if (childCount == 0 && infantCount == 0)
                {
                    Travelers.SetText(adultCount + " ADT", TextView.BufferType.Normal);
                }
                // Booking, travel and last ticket dates share one short format with the weekday,
                // day, month and two-digit year; travel date is the first segment's departure.
                BookingDate.SetText(item.CreatedOn.ToString("ddd,d MMM yy"), TextView.BufferType.Normal);
                TravelDate.SetText(item.Segment[0].DepTIme.ToString("ddd,d MMM yy"), TextView.BufferType.Normal);
                LastTicketDate.SetText(item.LastTicketDate.ToString("ddd,d MMM yy"), TextView.BufferType.Normal);
                #endregion

            }
            catch (Exception ex)
            {

                // Error reporting in the adapter sets authentication the same way as the FAQ
                // request, by account code or by site name.
                AuthenticationData authData = new AuthenticationData();
                BookingAPI bookData = new BookingAPI();
                if (App_Code.GlobalVariables.useAccountCode)
                {
                    authData.AccountCode = App_Code.GlobalVariables.accountCode;
                }
                else
                {
                    authData.SiteName = App_Code.GlobalVariables.siteName;
                }
                bookData.AuthenticationDataValue = authData;

                WSAuditMobileRequest myReq = new WSAuditMobileRequest();
                myReq.EVType = EventType.Search;
                myReq.EVSeverity = Severity.Normal;
                myReq.Details = "Error Message : (" + App_Code.GlobalVariables.AgencyName + ") " + ex.Message + ", Stack Trace : " + ex.StackTrace;
                myReq.UserId = 0;
                myReq.DeviceId = App_Code.GlobalVariables.deviceId;
                myReq.MobileType = BookingTypeId.Android;
                // The audit call runs off the UI thread, so the row does not wait on the booking
                // service and a failed audit does not end the app.
                System.Threading.Tasks.Task.Run(() => bookData.AuditMobile(myReq));

                // The dialog is built on the activity passed in, since the adapter itself is not a
                // Context.
                new AlertDialog.Builder(context).SetTitle("")
                                             .SetMessage("An error has occurred while getting information for the booking.")
                                             .SetNeutralButton("OK", delegate { return; }).Show();
            }
            // The row is returned even after a failure, so a recycled view may still show values
            // from the booking it held before.
            return view;
        }

        /// <summary>
        /// Returns the booking object for a position; out-of-range positions throw from the list
        /// indexer.
        /// </summary>
        public WSGetBookingResponse GetItemAtPosition(int position)
        {
            return bookingItems[position];
        }
    }
}
