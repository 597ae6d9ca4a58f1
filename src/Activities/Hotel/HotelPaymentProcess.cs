/*
 * Runs the hotel checkout step. On first creation it parses the displayed total and records a
 * pending booking with the hotel booking service. It then either loads a payment page in a WebView
 * or, when isPayNow is set, books the hotel at once through an asynchronous Book call. When that
 * call completes, hotelapi_BookCompleted stores a full booking record, updates the pending queue
 * entry, saves and emails the booking details, and opens a confirmation, no-voucher or error page.
 * Nearly all input and output passes through GlobalVariables, and each service call builds its own
 * HotelBookingAPI authenticated by account code or site name according to
 * GlobalVariables.useAccountCode.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using Android.App;
using Android.Content;
using Android.Runtime;
using Android.Views;
using Android.Widget;
using Android.OS;
using Android.Net;
using Android.Text;
using Android.Webkit;
using selteDor.BeltaraHotelService;
using System.Xml.Serialization;
using selteDor.App_Code;
using UrlImageViewHelper;
using System.IO;
using AuthenticationData = selteDor.BeltaraHotelService.AuthenticationData;


namespace selteDor.Activities.Hotel
{
    /// <summary>
    /// This activity display the PayU payment web view. 
    /// Once payment is being completed , then PayU return the response string.
    /// After payment successful / fail we move to next activity.
    /// </summary>
    [Activity(Label = "Payment Process")]
    class HotelPaymentProcess : Activity
    {
        private WebView webView;
        /// <summary>
        /// Suffix appended to the remarks of pending-booking updates; nothing in this class assigns
        /// it after initialisation, so the suffix added is the empty string.
        /// </summary>
        private string updateString = string.Empty;
        /// <summary>
        /// Pending-booking request; SavePendingBooking replaces whatever instance is here with the
        /// one it actually sends, and the pay-now path later copies that instance's OrderId into
        /// the update request.
        /// </summary>
        private WSAddPendingHotelBookingRequest pbRequest;
        /// <summary>
        /// Response to the pending-booking call; SavePendingBooking also publishes the same object
        /// as GlobalVariables.pbHotelResponse, which is where HotelQueueId is later read from.
        /// </summary>
        private WSAddPendingHotelBookingResponse pbResponse;
        public string paymentId = string.Empty;
        private string paymentMessage = string.Empty;
        public string orderId = string.Empty;
        private string paymentGateway = string.Empty;
        public string flAmount = string.Empty;
        public string flightPNR { get; set; }
        public string flightTicketNo { get; set; }
        public string referenceId = string.Empty;
        /// <summary>
        /// Field initialisers run when the activity object is constructed, before OnCreate, so
        /// GlobalVariables.DisplayPrice must already be set. Carriage returns are dropped and the
        /// text is split into lines. The first line is later trimmed and used as the currency, and
        /// the last-but-one line (or the only line) holds the amount.
        /// </summary>
        public string[] Price = GlobalVariables.DisplayPrice.Replace("\r", "").Split('\n');
        /// <summary>
        /// Amount parsed from the display price in OnCreate. It is sent as the pending payment
        /// amount when paying now, and it is passed to SaveAndEmailBookingDetails.
        /// </summary>
        public decimal price;
        /// <summary>
        /// Book request amount rounded to two decimals, for example 1234.567 becomes 1234.57. It is
        /// set only on the first-creation path, before SavePendingBooking reads it.
        /// </summary>
        public decimal totalAmountAfterCreditCard;
        private Button Back;

        selteDor.LorraLor.WSUserPreference preference;

        /// <summary>
        /// intializing all variable with default value while loading.
        /// </summary>
        /// <param name="bundle"></param>
        protected override void OnCreate(Bundle bundle)
        {
            // Resets the shared flag before the base class runs, so any later check of
            // GlobalVariables.flag sees 0 for this screen.
            GlobalVariables.flag = 0;
            base.OnCreate(bundle);
            // Adds this instance to the activity list kept in GlobalVariables.
            GlobalVariables.list.Add(this);
            // RequestWindowFeature has to be called before SetContentView. Its result decides
            // below whether the title bar is set up, and with it whether any of the booking flow
            // runs at all.
            bool isTitlePresent = RequestWindowFeature(WindowFeatures.CustomTitle); // set it in activity onCreate

            SetContentView(Resource.Layout.PaymentProcess);
            string[] temp;
            // With one line, that line carries the amount; otherwise the second line does. For
            // example, "USD\nTotal : 1,250.00" yields the line "Total : 1,250.00".
            if (Price.Length == 1)
            {
                temp = Price[0].Split(' ');
            }
            else
            {
                temp = Price[1].Split(' ');
            }
            string amount = "";
            // A single token is taken whole; otherwise the amount must be the third
            // space-separated token. "Total : 1,250.00" splits into three tokens, and index 2 with
            // commas removed gives "1250.00".
            if (temp.Length == 1)
            {
                amount = temp[0].Replace(",", "");
            }
            else
            {
                amount = temp[2].Replace(",", "");
            }
            // Convert.ToDecimal parses with the current culture and throws on text that is not a
            // number. Nothing here catches that, so the display price must follow the layout
            // described above.
            price = System.Convert.ToDecimal(amount);

            // To prevent the application from flicking each time the activity is restarted, bundle will be non-null.

            if (bundle == null)
            {

                // Everything that follows, including the pending booking and payment, runs only
                // when the custom title feature was granted. If it was not, the screen shows the
                // layout and does nothing further.
                if (isTitlePresent)
                {

                    // Installs the Title layout as the custom title. Its buttons are looked up
                    // only after this call, since they belong to that layout.
                    Window.SetFeatureInt(WindowFeatures.CustomTitle, Resource.Layout.Title);

                    // each one of these buttons gets a different handler

                    var button_logo = FindViewById<Button>(Resource.Id.button_logo);
                    var overflow = FindViewById<Button>(Resource.Id.overflow_button);

                    // The logo opens HomePage on top of this activity without finishing it.
                    button_logo.Click += delegate
                    {
                        Intent i = new Intent(this, typeof (HomePage));
                        StartActivity(i);
                        OverridePendingTransition(Resource.Animation.mount_fuji, Resource.Animation.mount_fuji_reverse);
                    };
                    
                    overflow.Click += OnOverflowClick;
                    // Random.Next(1, Int32.MaxValue) returns a value from 1 to Int32.MaxValue - 1.
                    // The string therefore parses back into an int for TrackId. It must be set
                    // before SavePendingBooking, which copies it into the pending request.
                    GlobalVariables.orderId = new Random().Next(1, Int32.MaxValue).ToString();
                    pbRequest = new WSAddPendingHotelBookingRequest();
                    pbResponse = new WSAddPendingHotelBookingResponse();
                    // Computed before SavePendingBooking because that method records this rounded
                    // amount as the pending payment amount when isPayNow is false.
                    totalAmountAfterCreditCard = Math.Round(GlobalVariables._hotelBookRequest.PaymentInfo.Amount, 2);

                    // SavePendingBooking returns the new HotelQueueId, or 0 if the service call
                    // threw. Only a positive queue id lets payment or booking go ahead.
                    if (SavePendingBooking() > 0)
                    {
                        // When isPayNow is false, the user pays through the hosted payment page in
                        // the WebView. Otherwise the hotel is booked straight away with
                        // APICustomer as the payment source.
                        if (GlobalVariables.isPayNow == false)
                        {
                            // The dialog is indeterminate and not cancelable, and it is kept in
                            // GlobalVariables.dialog1.
                            GlobalVariables.dialog1 = ProgressDialog.Show(this, "Redirectiing to payment gateway", "Loading information.Please wait..", true, false);

                            // The currency is the trimmed first line of the display price, for
                            // example "USD" from "USD\nTotal : 1,250.00".
                            string pCurrency = Price[0].Trim();
                            this.Title = "Payment Process";

                            // Construct the web view defined in the layout
                            webView = FindViewById<WebView>(Resource.Id.myWebView);
                            // Page navigation inside the WebView is handled by
                            // PaymentProcessWebViewClient, which receives this activity.
                            webView.SetWebViewClient(new PaymentProcessWebViewClient(this));

                            // Enable the Javascript in the webview   
                            webView.Settings.JavaScriptEnabled = true;
                            // Exposes a MyJavaScriptInterface object to page scripts under the
                            // name HTMLOUT. Scripts can reach it only because JavaScript was
                            // enabled on the line before.
                            webView.AddJavascriptInterface(new MyJavaScriptInterface(), "HTMLOUT");
                            webView = FindViewById<WebView>(Resource.Id.myWebView);
                            String paymentUrl = string.Empty;

                            // The query carries the rounded amount, the currency, the order id and
                            // the first guest's name and email, so guestlist must hold at least
                            // one guest. The caller is identified by AccountCode or SiteName,
                            // matching the choice made for the service authentication elsewhere in
                            // this class.
                            if (GlobalVariables.useAccountCode)
                            paymentUrl = (GlobalVariables.WebUrl + "payu" + "&Amount=" + totalAmountAfterCreditCard + "&currency=" + pCurrency + "&OrderId=" + GlobalVariables.orderId+"&AccountCode=" + GlobalVariables.accountCode + "&locale=en&isFlightBooking=true&BookingType=Android&FName=" + GlobalVariables.guestlist[0].FirstName+"&LName="+GlobalVariables.guestlist[0].LastName+"&EmailId="+GlobalVariables.guestlist[0].Email);           
                            else
                            paymentUrl = (GlobalVariables.WebUrl + "payu" + "&Amount=" + totalAmountAfterCreditCard + "&currency=" + pCurrency + "&OrderId=" + GlobalVariables.orderId + "&SiteName=" + GlobalVariables.siteName + "&locale=en&isFlightBooking=true&BookingType=Android&FName=" + GlobalVariables.guestlist[0].FirstName + "&LName=" + GlobalVariables.guestlist[0].LastName + "&EmailId=" + GlobalVariables.guestlist[0].Email);           
                            
                            // If LoadUrl throws, an alert reports the gateway error, and the
                            // activity stays open with the progress dialog still showing.
                            try
                            {
                                    webView.LoadUrl(paymentUrl);
                            }
                            catch (System.Exception ex)
                            {
                                    new Android.App.AlertDialog.Builder(this).SetTitle("").SetMessage(Resources.GetString(Resource.String.paymentGatewayErrorLabel)).SetNeutralButton(Resources.GetString(Resource.String.okLabel), (senderx, args) => { return; }).Show();
                            }
                        }
                        else
                        {
                            // Pay-now path. It marks the pending entry as in process, swaps in
                            // pay-now payment details and starts the asynchronous Book call.
                            GlobalVariables.dialog1 = ProgressDialog.Show(this, "Please wait", "Loading information...", true, false);

                            AuthenticationData data = new AuthenticationData();
                            HotelBookingAPI hotelapi = new HotelBookingAPI();
                            if (GlobalVariables.useAccountCode)
                                data.AccountCode = GlobalVariables.accountCode;
                            else
                                data.SiteName = GlobalVariables.siteName;

                            hotelapi.AuthenticationDataValue = data;
                            // Fresh update objects replace any left in GlobalVariables.
                            // hotelapi_BookCompleted later passes this same request to
                            // UpdatePBDetails.
                            GlobalVariables.PBUpdateHotelRequest = new WSUpdatePendingHotelBookingRequest();
                            GlobalVariables.PBUpdateHotelResponse = new WSUpdatePendingHotelBookingResponse();

                            // HotelQueueId comes from the response SavePendingBooking stored,
                            // which is why that call has to come first.
                            GlobalVariables.PBUpdateHotelRequest.HotelQueueId = Convert.ToInt32(GlobalVariables.pbHotelResponse.HotelQueueId);
                            GlobalVariables.PBUpdateHotelRequest.BookingStatus = ITimesHotelBookingStatus.Pending;
                            GlobalVariables.PBUpdateHotelRequest.PaymentStatus = PaymentStatus.InProcess;
                            GlobalVariables.PBUpdateHotelRequest.PaymentId = "";
                            // pbRequest here is the instance SavePendingBooking created and sent,
                            // not the one made at the top of this block, so the order id matches
                            // the pending entry.
                            GlobalVariables.PBUpdateHotelRequest.OrderId = pbRequest.OrderId;
                            GlobalVariables.PBUpdateHotelRequest.Remarks = "Pending Hotel queue Entry in case of booking under process(BookNow Pay Later)" + updateString;
                            // A failed update is ignored, and booking continues with the status
                            // the pending entry already had.
                            try
                            {
                                GlobalVariables.PBUpdateHotelResponse = hotelapi.UpdatePendingHotelBookingDetail(GlobalVariables.PBUpdateHotelRequest);
                            }
                            catch (Exception e1)
                            {
                            }

                            // Builds new payment details for the book request. The amount is read
                            // from the old PaymentInfo before it is replaced, without rounding.
                            WSPaymentInformation paymentinfo = new WSPaymentInformation();
                            paymentinfo.Amount = GlobalVariables._hotelBookRequest.PaymentInfo.Amount;
                            paymentinfo.IPAddress = "Android";
                            // This branch runs only when isPayNow is true, so the gateway source
                            // set here is APICustomer.
                            if (GlobalVariables.isPayNow == false)
                                paymentinfo.PaymentGateway = WSPaymentGatewaySource.SBI;
                            else
                                paymentinfo.PaymentGateway = WSPaymentGatewaySource.APICustomer;
                            paymentinfo.PaymentId = GlobalVariables.paymentID;
                            // Converts the order id string back to an int. This cannot overflow,
                            // because the id was drawn below Int32.MaxValue.
                            paymentinfo.TrackId = Convert.ToInt32(GlobalVariables.orderId);

                            GlobalVariables._hotelBookRequest.PaymentInfo = paymentinfo;
                            // The completion handler is attached before BookAsync starts, so the
                            // result is delivered to hotelapi_BookCompleted.
                            hotelapi.BookCompleted += new BookCompletedEventHandler(hotelapi_BookCompleted);
                            hotelapi.BookAsync(GlobalVariables._hotelBookRequest);
                        }
                    }
                    else
                    {
                        // A zero queue id means the pending entry could not be saved. The user
                        // sees the gateway error, and the activity stays on screen with no payment
                        // started.
                        new Android.App.AlertDialog.Builder(this).SetTitle("").SetMessage(Resources.GetString(Resource.String.paymentGatewayErrorLabel)).SetNeutralButton(Resources.GetString(Resource.String.okLabel), (sender, args) => { return; }).Show();

                        return;

                    }    
                }
            }
            else
            {
                // if bundle is non-null then kill process
                Android.OS.Process.KillProcess(Android.OS.Process.MyPid());
                this.Finish();
            }
        }

        /// <summary>
        /// method to handle the key down event for hardware button.
        /// </summary>
        /// <param name="keyCode"></param>
        /// <param name="e"></param>
        /// <returns></returns>
        public override bool OnKeyDown([Android.Runtime.GeneratedEnum] Keycode keyCode, KeyEvent e)
        {
            // Back discards the whole search and booking state held in GlobalVariables, so the
            // next search starts from scratch.
            if (keyCode == Keycode.Back)
            {
                GlobalVariables._BitmapCache = null;
                GlobalVariables.pbHotelRequest = null;
                GlobalVariables.pbHotelResponse = null;
                GlobalVariables.PBUpdateHotelRequest = null;
                GlobalVariables.PBUpdateHotelResponse = null;
                GlobalVariables.selected_item = null;
                GlobalVariables.Selected_hotel = null;
                GlobalVariables.SessionId = null;
                GlobalVariables.Selected_Hotel_Index = 0;
                GlobalVariables.guestlist = null;

                GlobalVariables.child_ages = null;
                GlobalVariables.child_ages_2 = null;
                GlobalVariables.child_ages_3 = null;
                GlobalVariables.child_ages_4 = null;
                GlobalVariables.num_adults_room_2 = 0;
                GlobalVariables.num_children_in_room2 = 0;
                GlobalVariables.num_adults_room_3 = 0;
                GlobalVariables.num_children_in_room3 = 0;
                GlobalVariables.num_adults_room_4 = 0;
                GlobalVariables.num_children_in_room4 = 0;
                GlobalVariables.number_of_children = 0;
                GlobalVariables.number_of_adults = 0;
                GlobalVariables.number_of_rooms = 0;
                GlobalVariables.currentDate1 = null;
                GlobalVariables.currentDate2 = null;
                GlobalVariables.hReq = null;
                GlobalVariables.Item = null;
                GlobalVariables.CityCode = 0;
                GlobalVariables.RoomDetails = null;
                GlobalVariables._hotelBookRequest = null;
                GlobalVariables.Response = null;
                // Cleared so a later booking defaults to the payment-page path.
                GlobalVariables.isPayNow = false;
                Intent newIntent = new Intent(this, typeof(HotelSearchPage));
                // ClearTop brings back an existing HotelSearchPage and removes the activities
                // above it in the task.
                newIntent.AddFlags(ActivityFlags.ClearTop);
                StartActivity(newIntent);
                OverridePendingTransition(Resource.Animation.mount_fuji, Resource.Animation.mount_fuji_reverse);
                Finish();
                // Returning true consumes the key, so the default Back handling does not run as
                // well.
                return true;
            }
            else
            {
                return base.OnKeyDown(keyCode, e);
            }

        }

        /// <summary>
        /// This method saves the client_id and the order id to the database to make it consistent for us to relate the correct 
        /// product to the correct order / user.
        /// </summary>
        public int SavePendingBooking()
        {
            // Search for the hotel using the index and then assign other data
            WSHotelResult hr = GlobalVariables.Response.Result.FirstOrDefault(s => s.Index == GlobalVariables.Selected_Hotel_Index);
            // The selected index must match a search result: hr is used without a null check and
            // outside the try, so a missing match throws to the caller. A new request replaces the
            // pbRequest field.
            pbRequest = new WSAddPendingHotelBookingRequest();
            pbRequest.HotelIndex = GlobalVariables.Selected_Hotel_Index;
            pbRequest.SessionId = GlobalVariables.SessionId;
            pbRequest.Address1 = hr.HotelInfo.HotelAddress;
            pbRequest.Address2 = hr.HotelInfo.HotelLocation;
            int totalAdults = 0, totalChilds = 0;

            // Totals guests over all rooms. For example, rooms of (2 adults, 1 child) and (1
            // adult, 0 children) give 3 adults and 1 child.
            for (int i = 0; i < hr.RoomGuestDetails.Length; i++)
            {
                totalAdults += hr.RoomGuestDetails[i].NoOfAdults;
                totalChilds += hr.RoomGuestDetails[i].NoOfChild;
            }
            pbRequest.AdultCount = totalAdults;
            pbRequest.ChildCount = totalChilds;
            pbRequest.Country = GlobalVariables.hReq.CountryName;
            pbRequest.BookingStatus = ITimesHotelBookingStatus.Pending;
            pbRequest.CheckInDate = hr.CheckInDate;
            pbRequest.CheckOutDate = hr.CheckOutDate;
            pbRequest.CityCode = hr.CityCode;
            pbRequest.CityRef = GlobalVariables.hReq.CityReference;
            // Converts between the result's booking source and the pending-request enum by
            // underlying value, so both enums must use the same numbering; the star rating below
            // works the same way.
            pbRequest.Source = (ITimesHotelBookingSource)hr.BookingSource;
            pbRequest.Email = GlobalVariables.guestlist[0].Email;
            pbRequest.HotelCode = hr.HotelInfo.HotelCode;
            pbRequest.HotelName = hr.HotelInfo.HotelName;
            pbRequest.HotelQueueId = 0;
            pbRequest.IPAddress = "Android";
            pbRequest.IsDomestic = GlobalVariables.hReq.IsDomestic;
            pbRequest.NumberOfRooms = GlobalVariables.hReq.NoOfRooms;
            pbRequest.OrderId = GlobalVariables.orderId;
            // Stores the guests as UTF-16 XML; this is empty if serialization failed.
            pbRequest.PassengerInfo = GetGuestResponseXml(GlobalVariables.guestlist.ToArray());
            // Paying now records the parsed display price, and paying through the gateway records
            // the rounded book amount. getAddHotelBookingRequest makes the opposite choice.
            if (GlobalVariables.isPayNow == true)
                pbRequest.PaymentAmount = price;
            else
                pbRequest.PaymentAmount = totalAmountAfterCreditCard;
            pbRequest.PaymentId = "";
            pbRequest.PaymentStatus = PaymentStatus.InProcess;
            if (GlobalVariables.isPayNow == false)
                pbRequest.PaySource = WSPaymentGatewaySource.SBI;
            else
                pbRequest.PaySource = WSPaymentGatewaySource.APICustomer;

            // Joins the room type names with "|". For example, "Deluxe" and "Suite" give
            // "Deluxe|Suite", and an empty array leaves "".
            WSHotelRoomsDetails[] roomDetails = GlobalVariables.SelectedRoomDetails;
            string roomName = "";
            for (int i = 0; i < roomDetails.Length; i++)
            {
                if (i == 0)
                    roomName = roomDetails[i].RoomTypeName;
                else
                    roomName = roomName + "|" + roomDetails[i].RoomTypeName;
            }
            pbRequest.RoomName = roomName;

            pbRequest.BookingDeviceType = BookingTypeId.Android;
            pbRequest.Phone = GlobalVariables.guestlist[0].Phoneno;

            pbRequest.Remarks = "Pending hotel queue entry, before going to payment gateway.";
            pbRequest.StarRating = (ITimesHotelRating)hr.HotelInfo.Rating;
            // Both timestamps use local device time.
            pbRequest.CreatedOn = DateTime.Now;
            pbRequest.LastModifiedOn = DateTime.Now;
            pbRequest.BookingId = 0;

            AuthenticationData data = new AuthenticationData();

            HotelBookingAPI hotelapi = new HotelBookingAPI();

            // Only the authentication setup and the service call are guarded. Any exception is
            // written to the console and turns into a return value of 0, which OnCreate treats as
            // failure.
            try
            {
                if (GlobalVariables.useAccountCode)
                    data.AccountCode = GlobalVariables.accountCode;
                else
                    data.SiteName = GlobalVariables.siteName;
                hotelapi.AuthenticationDataValue = data;

                // The request is published before the call, and the response is published only if
                // the call returns.
                GlobalVariables.pbHotelRequest = pbRequest;

                pbResponse = hotelapi.AddPendingHotelBookingDetail(pbRequest);

                GlobalVariables.pbHotelResponse = pbResponse;
            }
            catch (Exception e)
            {
                String s = e.ToString();
                Console.WriteLine(s);
                return 0;

            }
            // Returns the new queue id. OnCreate proceeds only when it is positive.
            return Convert.ToInt32(GlobalVariables.pbHotelResponse.HotelQueueId);

        }

        #region this Method  to convert object into AddGuestRequest

        /// <summary>
        /// Serializes the guest array as XML under a root element named Guest, writing UTF-16 into
        /// memory and decoding the bytes back to a string. Any exception yields an empty string
        /// instead of an error.
        /// </summary>
        public static String GetGuestResponseXml(WSGuest[] guest)
        {

            MemoryStream memoryStream = null;
            TextWriter writer = null;
            try
            {
                memoryStream = new MemoryStream();
                // The writer and the decoder below both use UTF-16, so the bytes read back decode
                // to the same text.
                writer = new StreamWriter(memoryStream, Encoding.Unicode);
                XmlRootAttribute xmlRootAttribute = new XmlRootAttribute("Guest");
                XmlSerializer serializer = new XmlSerializer(typeof(WSGuest[]), xmlRootAttribute);
                serializer.Serialize(writer, guest);
                // Copies the whole stream from the start. Seek is needed because writing left the
                // position at the end.
                int count = (int)memoryStream.Length;
                byte[] arr = new byte[count];
                memoryStream.Seek(0, SeekOrigin.Begin);
                memoryStream.Read(arr, 0, count);
                UnicodeEncoding utf = new UnicodeEncoding();
                return utf.GetString(arr).Trim();
            }
            catch
            { return string.Empty; }
            finally
            {
                // Both streams are closed whether serialization succeeded or not.
                if (memoryStream != null)
                    memoryStream.Close();
                if (writer != null)
                    writer.Close();
            }
        }
        #endregion

        #region this Method  to convert object into AddGuestRequest

        /// <summary>
        /// Builds a "Key=Value" list joined by "##" from the adult lead guest, for example
        /// "Title=Mr##FirstName=A##LastName=B##...". If no guest matches, the result is ""; if
        /// several match, the last one wins.
        /// </summary>
        public static String GetGuestResponseString(WSGuest[] guest)
        {
            string str = "";
            for (int i = 0; i < guest.Length; i++)
            {
                if (guest[i].GuestType == WSHotelGuestType.Adult && guest[i].LeadGuest == true)
                {
                    str = "Title=" + guest[i].Title + "##" + "FirstName=" + guest[i].FirstName + "##" + "LastName=" + guest[i].LastName;
                    str = str + "##" + "Email=" + guest[i].Email + "##" + "AddressLine1=" + guest[i].Addressline1 + "##" + "AddressLine2=" + guest[i].Addressline2;
                    str = str + "##" + "GuestType=" + guest[i].GuestType + "##" + "Age=" + guest[i].Age;
                    str = str + "##" + "Phoneno=" + guest[i].Phoneno + "##" + "Zipcode=" + guest[i].Zipcode + "##" + "Country=" + guest[i].Country;
                }
            }

            return str;
        }

        #endregion

        #region Hotel booking and pending booking related methods

        /// <summary>
        /// Completion handler for BookAsync. On an error, cancellation or missing result, it
        /// dismisses the progress dialog and opens HotelErrorPage on the UI thread. Otherwise it
        /// records the booking, updates the pending entry, saves and emails the details, and picks
        /// the next screen from the book status.
        /// </summary>
        public void hotelapi_BookCompleted(object sender, BookCompletedEventArgs e)
        {
            if (e.Error != null || e.Cancelled || e.Result == null)
            {
                RunOnUiThread(() =>
                {
                    GlobalVariables.dialog1.Dismiss();
                    Intent errorIntent = new Intent(this, typeof(HotelErrorPage));
                    errorIntent.SetFlags(ActivityFlags.NewTask);
                    StartActivity(errorIntent);
                    OverridePendingTransition(Resource.Animation.mount_fuji, Resource.Animation.mount_fuji_reverse);
                });
                return;
            }
            AuthenticationData data = new AuthenticationData();

            HotelBookingAPI hotelapi = new HotelBookingAPI();

            if (GlobalVariables.useAccountCode)
                data.AccountCode = GlobalVariables.accountCode;
            else
                data.SiteName = GlobalVariables.siteName;
            hotelapi.AuthenticationDataValue = data;
            // Hotel Booking after successful booking call
            WSAddHotelBookingResponse addHotelBookingResponse = null;
            // Builds the full booking record from the book result and stores it synchronously;
            // this call is not guarded.
            WSAddHotelBookingRequest addHotelBookingRequest = getAddHotelBookingRequest(e.Result);
            addHotelBookingResponse = hotelapi.AddHotelBookingDetail(addHotelBookingRequest);
            string tripId = "";
            if (addHotelBookingResponse != null)
            {
                // The reference id returned by the add-booking call is used as the trip id, which
                // is shared through GlobalVariables.TripId and passed to the email step.
                tripId = addHotelBookingResponse.ReferenceId;
                GlobalVariables.TripId = tripId;
            }

            GlobalVariables.dialog1.Dismiss();
            RunOnUiThread(() =>
            {
                if (!string.IsNullOrEmpty(e.Result.ToString()))
                {
                    // Updates the pending entry first, then saves and emails the booking. Both
                    // steps use the same book result.
                    UpdatePBDetails(GlobalVariables.PBUpdateHotelRequest, e.Result,addHotelBookingResponse);
                    SaveB2CBookingDetails(e.Result,tripId);
                    // The booking counts as confirmed only when the status code is "01" and
                    // BookingId is non-empty and not "0". Any other result goes to
                    // HotelPaymentDoneWithoutVoucher.
                    if (e.Result != null && e.Result.Status.StatusCode == "01" && e.Result.BookingId != null && e.Result.BookingId != "" && e.Result.BookingId!="0")
                    {
                        try
                        {
                            // A new progress dialog is placed in GlobalVariables.dialog1 before
                            // the confirmation screen starts. The confirmation number is shared
                            // through GlobalVariables.
                            GlobalVariables.dialog1 = ProgressDialog.Show(this, "Booking Confirmation", "Please wait while loading data..", true, false);
                            GlobalVariables.confirmationNo = e.Result.ConfirmationNo;
                            Intent newIntent = new Intent(this, typeof(HotelConfirmation));
                            newIntent.SetFlags(ActivityFlags.NewTask);
                            StartActivity(newIntent);
                            OverridePendingTransition(Resource.Animation.mount_fuji, Resource.Animation.mount_fuji_reverse);
                        }
                        catch (Exception ex)
                        {
                            // If starting the confirmation fails, the new dialog is dismissed and
                            // the error page is shown instead.
                            GlobalVariables.dialog1.Dismiss();
                            Intent newIntent = new Intent(this, typeof(HotelErrorPage));
                            newIntent.SetFlags(ActivityFlags.NewTask);
                            StartActivity(newIntent);
                            OverridePendingTransition(Resource.Animation.mount_fuji, Resource.Animation.mount_fuji_reverse);
                        }
                    }
                    else
                    {
                        Intent newIntent = new Intent(this, typeof(HotelPaymentDoneWithoutVoucher));
                        newIntent.SetFlags(ActivityFlags.NewTask);
                        StartActivity(newIntent);
                        OverridePendingTransition(Resource.Animation.mount_fuji, Resource.Animation.mount_fuji_reverse);
                    }
                }
            });
        }

        /// <summary>
        /// Sets the final pending-entry status and sends the update. Statuses change only when
        /// HotelQueueId is greater than 1; otherwise the request is sent as it is. The same request
        /// object is returned.
        /// </summary>
        public WSUpdatePendingHotelBookingRequest UpdatePBDetails(WSUpdatePendingHotelBookingRequest pbUpdateRequest, WSBookResponse bResponse,WSAddHotelBookingResponse addHBResponse)
        {
            if (pbUpdateRequest.HotelQueueId > 1)
            {
                // BookingId must be a numeric string here, since Int32.Parse throws on other text.
                // A positive id gives Vouchered when paying through the gateway and Confirmed when
                // paying now.
                if (bResponse != null && bResponse.BookingId != null && bResponse.BookingId != "" && Int32.Parse(bResponse.BookingId) > 0)
                {
                    pbUpdateRequest.BookingId = Int32.Parse(bResponse.BookingId);
                    if (GlobalVariables.isPayNow == false)
                        pbUpdateRequest.BookingStatus = ITimesHotelBookingStatus.Vouchered;
                    else
                        pbUpdateRequest.BookingStatus = ITimesHotelBookingStatus.Confirmed;
                }
                else
                    pbUpdateRequest.BookingStatus = ITimesHotelBookingStatus.Failed;

                pbUpdateRequest.Remarks = "penging hotel queue entry, after Book call." + updateString;
                // A successful add-booking call (status "01") overrides the status with Moved. For
                // example, BookingId "123" with isPayNow true becomes Confirmed, then Moved.
                if (addHBResponse != null && addHBResponse.Status != null && addHBResponse.Status.StatusCode.Equals("01"))
                {
                    pbUpdateRequest.BookingStatus = ITimesHotelBookingStatus.Moved;
                }
            }

            AuthenticationData data = new AuthenticationData();

            HotelBookingAPI hotelapi = new HotelBookingAPI();

            if (GlobalVariables.useAccountCode)
                data.AccountCode = GlobalVariables.accountCode;
            else
                data.SiteName = GlobalVariables.siteName;
            hotelapi.AuthenticationDataValue = data;

            // The update is not guarded, so a service failure propagates to
            // hotelapi_BookCompleted.
            hotelapi.UpdatePendingHotelBookingDetail(pbUpdateRequest);
            return pbUpdateRequest;
        }
        /// <summary>
        /// Fetches the stored booking by id and asks the service to save it and email it to the
        /// first guest of the book request. The agency email and the parsed display price are
        /// passed along as well. Every failure is swallowed.
        /// </summary>
        public void SaveB2CBookingDetails(WSBookResponse bookResponse,string tripId)
        {
            AuthenticationData data = new AuthenticationData();

            HotelBookingAPI hotelapi = new HotelBookingAPI();

            if (GlobalVariables.useAccountCode)
                data.AccountCode = GlobalVariables.accountCode;
            else
                data.SiteName = GlobalVariables.siteName;
            hotelapi.AuthenticationDataValue = data;

            try
            {
                WSGetHotelBookingRequest getBookingRequest = new WSGetHotelBookingRequest();
                getBookingRequest.BookingId = bookResponse.BookingId;
                // A null BookingId converts to 0. Non-numeric text throws and is caught by the
                // outer handler.
                int bookingId = Convert.ToInt32(bookResponse.BookingId);
                WSGetHotelBookingResponse getBookingResponse = hotelapi.GetHotelBooking(getBookingRequest);
                string[] myList = new string[] { GlobalVariables._hotelBookRequest.Guest[0].Email };
                List<string> recipientList = new List<string>(myList);
                try
                {
                    hotelapi.SaveAndEmailBookingDetails(getBookingResponse, recipientList.ToArray(), 0, bookingId, tripId, GlobalVariables.AgencyEmail,price);
                }
                catch (Exception e)
                {
                    string w = e.ToString();
                }
            }
            catch (Exception e)
            {

            }
        }
        /// <summary>
        /// Builds the booking record from the selected search result, the shared search request and
        /// guest list, and the book result. The display price is parsed again exactly as in
        /// OnCreate, so the same format rules apply.
        /// </summary>
        public WSAddHotelBookingRequest getAddHotelBookingRequest(WSBookResponse bResponse)
        {
            // Search for the hotel using the index and then assign other data
            WSHotelResult hr = GlobalVariables.Response.Result.FirstOrDefault(s => s.Index == GlobalVariables.Selected_Hotel_Index);
            WSHotel Hotel = GlobalVariables.Selected_hotel;
            WSAddHotelBookingRequest addHBookingRequest = new WSAddHotelBookingRequest();

            addHBookingRequest.SessionId = GlobalVariables.SessionId;
            addHBookingRequest.HotelIndex = GlobalVariables.Selected_Hotel_Index;
            addHBookingRequest.Address1 = hr.HotelInfo.HotelAddress;
            // Both address lines take HotelAddress here, while the pending request puts
            // HotelLocation in Address2.
            addHBookingRequest.Address2 = hr.HotelInfo.HotelAddress;
            int totalAdults = 0, totalChilds = 0;
            string[] splitPrice = GlobalVariables.DisplayPrice.Replace("\r", "").Split('\n');
            decimal amount;
            string[] temp;
            if (splitPrice.Length == 1)
            {
                temp = splitPrice[0].Split(' ');
            }
            else
            {
                temp = splitPrice[1].Split(' ');
            }
            string amountStr = "";
            if (temp.Length == 1)
            {
                amountStr = temp[0].Replace(",", "");
            }
            else
            {
                amountStr = temp[2].Replace(",", "");
            }
            amount = System.Convert.ToDecimal(amountStr);
            WSRoomGuestData[] Adult = hr.RoomGuestDetails;
            for (int i = 0; i < hr.RoomGuestDetails.Length; i++)
            {
                totalAdults += Adult[i].NoOfAdults;
                totalChilds += Adult[i].NoOfChild;
            }
            addHBookingRequest.AdultCount = totalAdults;
            addHBookingRequest.ChildCount = totalChilds;
            // A positive numeric BookingId marks the record Vouchered and carries the booking
            // reference and confirmation numbers. Without one, a confirmation number alone still
            // gives Vouchered with BookingId 0, and anything else gives Failed.
            if (bResponse.BookingId != null && bResponse.BookingId != "" && Int32.Parse(bResponse.BookingId) > 0)
            {
                addHBookingRequest.BookingId = Int32.Parse(bResponse.BookingId);
                addHBookingRequest.BookingRefNo = bResponse.ReferenceNo;
                addHBookingRequest.ConfirmationNo = bResponse.ConfirmationNo;
                addHBookingRequest.BookingStatus = ITimesHotelBookingStatus.Vouchered;
                addHBookingRequest.Remarks = "Hotel Booked Successfully";
            }
            else if (!String.IsNullOrEmpty(bResponse.ConfirmationNo))
            {
                addHBookingRequest.BookingId = 0;
                addHBookingRequest.ConfirmationNo = bResponse.ConfirmationNo;
                addHBookingRequest.BookingStatus = ITimesHotelBookingStatus.Vouchered;
                addHBookingRequest.Remarks = "Hotel booking created but failed to save, please use import booking for hotel.";
            }
            else
            {
                addHBookingRequest.BookingStatus = ITimesHotelBookingStatus.Failed;
                addHBookingRequest.Remarks = "Hotel Booking Failed";
            }
            addHBookingRequest.CheckInDate = hr.CheckInDate;
            addHBookingRequest.CheckOutDate = hr.CheckOutDate;
            addHBookingRequest.CityCode = hr.CityCode;
            addHBookingRequest.CityRef = GlobalVariables.hReq.CityReference;
            addHBookingRequest.Country = GlobalVariables.hReq.CountryName;
            addHBookingRequest.CreatedOn = DateTime.Now;
            addHBookingRequest.LastModifiedOn = DateTime.Now;
            addHBookingRequest.Source = (ITimesHotelBookingSource)hr.BookingSource;
            addHBookingRequest.Email = GlobalVariables.guestlist[0].Email;
            addHBookingRequest.Phone = GlobalVariables.guestlist[0].Phoneno;
            addHBookingRequest.HotelCode = hr.HotelInfo.HotelCode;
            addHBookingRequest.HotelName = hr.HotelInfo.HotelName;
            addHBookingRequest.IPAddress = "Android";
            addHBookingRequest.IsDomestic = GlobalVariables.hReq.IsDomestic;
            addHBookingRequest.NoOfRooms = GlobalVariables.hReq.NoOfRooms;
            // Combines the "##" lead-guest string and the guest XML with "#&#" between them.
            addHBookingRequest.PassengerInfo = GetGuestResponseString(GlobalVariables.guestlist.ToArray()) + "#&#" + GetGuestResponseXml(GlobalVariables.guestlist.ToArray());
            // Gateway payments record the parsed display amount, and pay-now records the rounded
            // book amount. SavePendingBooking uses the reverse mapping.
            if (GlobalVariables.isPayNow == false)
                addHBookingRequest.PaymentAmount = amount;
            else
                addHBookingRequest.PaymentAmount = totalAmountAfterCreditCard;
            if (!String.IsNullOrEmpty(GlobalVariables.paymentID))
                addHBookingRequest.PaymentId = GlobalVariables.paymentID;
            else
                addHBookingRequest.PaymentId = "";
            if (GlobalVariables.isPayNow == false)
                addHBookingRequest.PaySource = PaymentGatewaySource.PayU;
            else
                addHBookingRequest.PaySource = PaymentGatewaySource.APICustomer;


            WSHotelRoomsDetails[] roomDetails = GlobalVariables.SelectedRoomDetails;
            string roomName = "";
            for (int i = 0; i < roomDetails.Length; i++)
            {
                if (i == 0)
                    roomName = roomDetails[i].RoomTypeName;
                else
                    roomName = roomName + "|" + roomDetails[i].RoomTypeName;
            }

            addHBookingRequest.RoomName = roomName;

            addHBookingRequest.StarRating = (ITimesHotelRating)hr.HotelInfo.Rating;
            // VoucherStatus is true exactly when the status set above is Vouchered.
            if (addHBookingRequest.BookingStatus == ITimesHotelBookingStatus.Vouchered)
                addHBookingRequest.VoucherStatus = true;
            else
                addHBookingRequest.VoucherStatus = false;

            return addHBookingRequest;
        }

        #endregion

        #region Top menus related methods
        /// <summary>
        /// Each tap builds a new popup with its own item handler. Logout is hidden only when both
        /// the stored user name and the password are empty.
        /// </summary>
        public void OnOverflowClick(object sender, EventArgs args)
        {
            var popup = new PopupMenu(this, (View)sender);
            popup.MenuInflater.Inflate(Resource.Menu.SettingMenu, popup.Menu);
            if (GlobalVariables.userName == string.Empty && GlobalVariables.userPassword == string.Empty)
            {
                popup.Menu.FindItem(Resource.Id.menuLogout).SetVisible(false);
            }
            popup.Show();
            popup.MenuItemClick += OnPopupMenuItemSelected;
        }

        public void OnPopupMenuItemSelected(object sender, PopupMenu.MenuItemClickEventArgs args)
        {
            switch (args.Item.ItemId)
            {
                case (Resource.Id.menuMailUs):
                    var emailIntent = new Intent(Android.Content.Intent.ActionSend);
                    emailIntent.SetType("plain/text");
                    // The mail intent is addressed to the agency, uses the agency name as subject
                    // and puts an HTML body, converted by Html.FromHtml, with both app links.
                    emailIntent.PutExtra(Intent.ExtraEmail, GlobalVariables.AgencyEmail);
                    emailIntent.PutExtra(Intent.ExtraSubject, GlobalVariables.AgencyName);
                    emailIntent.PutExtra(Intent.ExtraText, Html.FromHtml("Check out this application on the App Store: <br> " + GlobalVariables.AgencyName + " <br> Category : Travel <br> <a href= '" + GlobalVariables.IPhoneAppUrl + "'>iPhone Application</a> <br> <a href= '" + GlobalVariables.AndroidAppUrl + "'>Android Application</a>"));
                    emailIntent.SetFlags(ActivityFlags.NewTask);
                    StartActivity(Intent.CreateChooser(emailIntent, "Send mail..."));
                    OverridePendingTransition(Resource.Animation.mount_fuji, Resource.Animation.mount_fuji_reverse);
                    break;

                case (Resource.Id.menuViewFAQ):
                    // The FAQ is fetched asynchronously. HandleBaGetMobileFAQCompleted then builds
                    // the list and opens the FAQ screen.
                    selteDor.LorraLor.AuthenticationData data = new selteDor.LorraLor.AuthenticationData();

                    selteDor.LorraLor.BookingAPI mltibookingapi = new selteDor.LorraLor.BookingAPI();
                    if (GlobalVariables.useAccountCode)
                        data.AccountCode = GlobalVariables.accountCode;
                    else
                        data.SiteName = GlobalVariables.siteName;
                    mltibookingapi.AuthenticationDataValue = data;

                    mltibookingapi.GetMobileFAQCompleted += new selteDor.LorraLor.GetMobileFAQCompletedEventHandler(HandleBaGetMobileFAQCompleted);

                    mltibookingapi.GetMobileFAQAsync();
                    break;
                case (Resource.Id.menuContactUs):
                    // Shows the agency number with a Call button that dials it directly through
                    // ActionCall, which needs the phone-call permission on Android.
                    AlertDialog.Builder alert = new AlertDialog.Builder(this);
                    alert.SetMessage(GlobalVariables.AgencyMobile);

                    alert.SetPositiveButton("Call", delegate
                    {
                        Intent callIntent = new Intent(Intent.ActionCall, Android.Net.Uri.Parse("tel:" + GlobalVariables.AgencyMobile));
                        callIntent.SetFlags(ActivityFlags.NewTask);
                        StartActivity(callIntent);
                        OverridePendingTransition(Resource.Animation.mount_fuji, Resource.Animation.mount_fuji_reverse);
                    });
                    alert.SetNegativeButton((Resources.GetString(Resource.String.cancelLabel)), (param1, param2) => { return; });

                    Dialog dialog = alert.Create();
                    dialog.Show();

                    OverridePendingTransition(Resource.Animation.mount_fuji, Resource.Animation.mount_fuji_reverse);
                    break;
                case (Resource.Id.menuFeedback):
                    var feedbackform = new Intent(this, typeof(Feedback));
                    feedbackform.SetFlags(ActivityFlags.NewTask);
                    StartActivity(feedbackform);
                    OverridePendingTransition(Resource.Animation.mount_fuji, Resource.Animation.mount_fuji_reverse);
                    break;
                case (Resource.Id.menuLogout):
                    // Logout clears the stored credentials and returns to HomePage.
                    GlobalVariables.userName = string.Empty;
                    GlobalVariables.userPassword = string.Empty;
                    var loginPage = new Intent(this, typeof(HomePage));
                    loginPage.SetFlags(ActivityFlags.NewTask);
                    StartActivity(loginPage);
                    OverridePendingTransition(Resource.Animation.mount_fuji, Resource.Animation.mount_fuji_reverse);
                    break;
            }
        }

        /// <summary>
        /// Turns the service's question and answer pairs into the shared FAQ list and opens the FAQ
        /// screen. An empty result gives a single "No Question Added" entry. Any exception,
        /// including an unusable result, shows an alert instead.
        /// </summary>
        void HandleBaGetMobileFAQCompleted(object sender, selteDor.LorraLor.GetMobileFAQCompletedEventArgs args)
        {
            try
            {
                List<FaqElement> mFAQList = new List<FaqElement>();
                FaqElement mFAQItems = new FaqElement();
                if (args.Result.Length > 0)
                {
                    for (int i = 0; i < args.Result.Length; i++)
                    {
                        mFAQItems.lblQuestion = (args.Result[i].Question);
                        mFAQItems.lblAnswer = (args.Result[i].Answer);
                        mFAQList.Add(mFAQItems);
                    }

                }
                else
                {
                    mFAQItems.lblQuestion = ("No Question Added");
                    mFAQItems.lblAnswer = (""); mFAQList.Add(mFAQItems);
                }

                // The list is shared through GlobalVariables before the FAQ activity starts.
                GlobalVariables.FaqList = mFAQList;   //Again redirect to faq page
                var redirecttoFAQPage = new Intent(this, typeof(FAQ));
                redirecttoFAQPage.SetFlags(ActivityFlags.NewTask);
                StartActivity(redirecttoFAQPage);
                OverridePendingTransition(Resource.Animation.mount_fuji, Resource.Animation.mount_fuji_reverse);
            }
            catch (Exception ex)
            {
                new Android.App.AlertDialog.Builder(this).SetTitle("Alert").SetMessage("Unable to load FAQ right now.Please try again later.").SetNeutralButton(Resources.GetString(Resource.String.okLabel), (senderx, argsx) => { return; }).Show();
            }
        }

        #endregion    
    }
}
