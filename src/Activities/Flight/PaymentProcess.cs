/*
 * Starts a flight payment. On creation it takes the booking request held in GlobalVariables, draws
 * a random order number and records a pending booking with the booking web service. Only when the
 * custom title is available and that call yields a positive queue id does it open the payment
 * gateway page in a WebView, passing the amount, currency, order number and passenger details as
 * URL parameters. Much of the state is shared through static GlobalVariables: the order id must be
 * set before SavePendingBooking runs, and the request, response and queue id it stores there stay
 * available to other screens. Service failures are sent to an audit call and shown to the user as
 * alerts. The title bar's back button opens a popup menu, and the hardware Back key steps back in
 * the WebView and restarts the flight search.
 */
using System;
using System.Collections.Generic;
using System.Net;
using System.Net.Sockets;
using System.Security.Cryptography;
using System.Text;
using System.Web;
using System.Web.Services;
using System.Web.Services.Protocols;
using System.Xml.Serialization;
using System.IO;
using com.alliance.calendar;

using Android.App;
using Android.Content;
using Android.OS;
using Android.Runtime;
using Android.Views;
using Android.Webkit;
using Android.Widget;
using Android.Preferences;
using selteDor.App_Code;
using selteDor.LorraLor;
using System.Net.Mail;
using System.ComponentModel;
using Android.Locations;
using Android.Telephony;
using Android.Util;

using WSUserPreference = selteDor.LorraLor.WSUserPreference;

namespace selteDor.Activities.Flight
{
    /// <summary>
    /// The Activity that loads the payment gateway page on a WebView.
    /// </summary>
    [Activity(Label = "Payment Process")]
    class PaymentProcess : Activity
    {
        private string updateString = string.Empty;
        private WebView webView;
        public string paymentId = string.Empty;
        private string paymentMessage = string.Empty;
        private string paymentGateway = string.Empty;
        public string flAmount = string.Empty;
        public string referenceId = string.Empty;
        public string flightPNR { get; set; }
        public string flightTicketNo { get; set; }

        /// <summary>
        /// Booking request copied from GlobalVariables.bookRequest in OnCreate. SavePendingBooking
        /// reads its first segment, origin, destination and passengers, so it must be set first.
        /// </summary>
        WSBookRequest wsBook;
        WSAddPendingBookingRequest pbRequest;
        WSAddPendingBookingResponse pbResponse;

        /// <summary>
        /// Queue id returned by AddPendingBookingDetail, kept as a string. It stays null if the
        /// call fails, and SavePendingBooking turns null into 0.
        /// </summary>
        string queueId;

        WSUserPreference preference;

        /// <summary>
        /// Payment amount sent to the gateway, rounded to a whole number. The pending booking
        /// record keeps the unrounded TotalAmount instead.
        /// </summary>
        public decimal totalAmountAfterCreditCard = 0;

        private Button Back;

        /// <summary>
        /// Called when this Activity is first created.
        /// </summary>
        protected override void OnCreate(Bundle bundle)
        {
            selteDor.App_Code.GlobalVariables.flag = 0;
            base.OnCreate(bundle);
            // Registers this activity in the shared GlobalVariables.list alongside the other open
            // screens.
            selteDor.App_Code.GlobalVariables.list.Add(this);
            bool isTitleAvailable = RequestWindowFeature(WindowFeatures.CustomTitle);
            this.SetContentView(Resource.Layout.PaymentProcessPage);
            var o = WindowManager.DefaultDisplay.Rotation;
            if (o != SurfaceOrientation.Rotation0 || (o != SurfaceOrientation.Rotation180))
            {
                bundle = null;
            }
            if (bundle == null)
            {
                // Everything below, including the pending booking and the page load, happens only
                // when the custom title feature could be requested. Otherwise the activity shows
                // an empty layout.
                if (isTitleAvailable)
                {
                    Window.SetFeatureInt(WindowFeatures.CustomTitle, Resource.Layout.Title);
                    Button Home = FindViewById<Button>(Resource.Id.home);
                    Back = FindViewById<Button>(Resource.Id.back);
                    Home.Click += delegate
                    {
                        Intent homeIntent = new Intent(this, typeof(HomePage));
                        this.StartActivity(homeIntent);
                        OverridePendingTransition(Resource.Animation.slide_out_right, Resource.Animation.mainfadeout);
                    };
                    // The title's back button opens the overflow popup menu rather than navigating
                    // back.
                    Back.Click += OnOverflowClick;

                    wsBook = new WSBookRequest();
                    wsBook = selteDor.App_Code.GlobalVariables.bookRequest;
                    // The new order number goes into GlobalVariables, read by the pending booking,
                    // the OrderId parameter of the URL and the ticket.
                    selteDor.App_Code.GlobalVariables.orderId = NextOrderNumber().ToString();
                    pbRequest = new WSAddPendingBookingRequest();
                    pbResponse = new WSAddPendingBookingResponse();
                    // Math.Round on a decimal uses round-half-to-even by default. For example,
                    // 1234.5 becomes 1234, 1235.5 becomes 1236, and 1235.49 becomes 1235.
                    totalAmountAfterCreditCard = System.Math.Round(Convert.ToDecimal(selteDor.App_Code.GlobalVariables.TotalAmount));
                    // The gateway page is loaded only after the pending booking exists.
                    // SavePendingBooking returns the queue id as an int, which is 0 when the
                    // service call failed, so a failed call takes the alert branch below.
                    if (this.SavePendingBooking() > 0)
                    {
                        Title = "Payment Process";

                        webView = FindViewById<WebView>(Resource.Id.paypalWebView);
                        // Set the JavaScript instance 
                        webView.SetWebViewClient(new PaymentProcessWebViewClient(this));
                        webView.Settings.JavaScriptEnabled = true;
                        // Exposes a MyJavaScriptInterface instance to scripts in the loaded page
                        // under the name HTMLOUT. JavaScript must be enabled on the line above for
                        // the page to reach it.
                        webView.AddJavascriptInterface(new MyJavaScriptInterface(), "HTMLOUT");
                        // The progress dialog is kept in GlobalVariables.dialog1. Nothing in this
                        // class dismisses it.
                        selteDor.App_Code.GlobalVariables.dialog1 = ProgressDialog.Show(this, "", "Loading information.Please wait..", true);

                        webView = FindViewById<WebView>(Resource.Id.paypalWebView);
                        string url = string.Empty;
                        // The gateway URL identifies the agency by AccountCode or by SiteName,
                        // following the same useAccountCode switch that SavePendingBooking uses
                        // for authentication. The other parameters are identical in both branches.
                        if (selteDor.App_Code.GlobalVariables.useAccountCode)
                        {
                            url = selteDor.App_Code.GlobalVariables.WebUrl + "payu&Amount=" + totalAmountAfterCreditCard.ToString() + "&currency=" + selteDor.App_Code.GlobalVariables.fSelectedResult.Fare.AgentCurrency + "&OrderId=" + selteDor.App_Code.GlobalVariables.orderId + "&AccountCode=" + selteDor.App_Code.GlobalVariables.accountCode + "&locale=en&isFlightBooking=true&BookingType=Android&FName="+selteDor.App_Code.GlobalVariables.paxFname+"&LName="+selteDor.App_Code.GlobalVariables.paxLname+"&EmailId="+selteDor.App_Code.GlobalVariables.paxEmail;
                        }
                        else
                        {
                            url = selteDor.App_Code.GlobalVariables.WebUrl + "payu&Amount=" + totalAmountAfterCreditCard.ToString() + "&currency=" + selteDor.App_Code.GlobalVariables.fSelectedResult.Fare.AgentCurrency + "&OrderId=" + selteDor.App_Code.GlobalVariables.orderId + "&SiteName=" + selteDor.App_Code.GlobalVariables.siteName + "&locale=en&isFlightBooking=true&BookingType=Android&FName=" + selteDor.App_Code.GlobalVariables.paxFname + "&LName=" + selteDor.App_Code.GlobalVariables.paxLname + "&EmailId=" + selteDor.App_Code.GlobalVariables.paxEmail;
                        }
                        // The audit call runs before LoadUrl. If that synchronous service call
                        // throws, the page is not loaded and the catch block shows the connection
                        // alert.
                        try
                        {
                            AuthenticationData objAuthHotel = new AuthenticationData();
                            BookingAPI wsHotel = new BookingAPI();
                            objAuthHotel.SiteName = selteDor.App_Code.GlobalVariables.siteName;
                            wsHotel.AuthenticationDataValue = objAuthHotel;
                            WSAuditIphone auditIphone = new WSAuditIphone();
                            auditIphone.EVType = IPEventType.Exception;
                            auditIphone.EVSeverity = IPSeverity.High;
                            // The audit record holds the full gateway URL followed by the app's
                            // version name.
                            auditIphone.Details = url.ToString() + " " + PackageManager.GetPackageInfo(PackageName, 0).VersionName;
                            auditIphone.UserId = 0;
                            auditIphone.UdId = "Android";
                            wsHotel.AuditIphone(auditIphone);

                            webView.LoadUrl(url);
                        }
                        catch (Exception ex)
                        {
                            AuthenticationData objAuthHotel = new AuthenticationData();
                            BookingAPI wsHotel = new BookingAPI();
                            objAuthHotel.SiteName = selteDor.App_Code.GlobalVariables.siteName;
                            wsHotel.AuthenticationDataValue = objAuthHotel;
                            WSAuditIphone auditIphone = new WSAuditIphone();
                            auditIphone.EVType = IPEventType.Exception;
                            auditIphone.EVSeverity = IPSeverity.High;
                            auditIphone.Details = ex.Message + ex.StackTrace + " " + PackageManager.GetPackageInfo(PackageName, 0).VersionName;
                            auditIphone.UserId = 0;
                            auditIphone.UdId = "Android";
                            // The second audit attempt is wrapped on its own, so a failure while
                            // reporting the first error is dropped and the alert is still shown.
                            try
                            {
                                wsHotel.AuditIphone(auditIphone);
                            }
                            catch (Exception)
                            {
                            }
                            new Android.App.AlertDialog.Builder(this).SetTitle("").SetMessage("Unable to load .Please check your internet connection.").SetNeutralButton("OK", delegate
                            {
                                return;
                            }).Show();
                        }
                    }
                    else
                    {
                        // Reached when SavePendingBooking returned 0 or less. No WebView is set
                        // up, so webView stays null for OnKeyDown.
                        new Android.App.AlertDialog.Builder(this).SetTitle("").SetMessage("Please check your internet connection or Timed out due to slow network, Please try again").SetNeutralButton("OK", delegate
                        {
                            return;
                        }).Show();
                        return;
                    }
                }
            }
            else
            {
                Android.OS.Process.KillProcess(Android.OS.Process.MyPid());
                this.Finish();
            }
        }

        /// <summary>
        /// Returns a random order number in the range 1 to 2147483646. Numbers are random rather
        /// than sequential, and nothing here checks for repeats.
        /// </summary>
        private static int NextOrderNumber()
        {
            byte[] buffer = new byte[4];
            using (RandomNumberGenerator rng = RandomNumberGenerator.Create())
            {
                int value;
                do
                {
                    rng.GetBytes(buffer);
                    // Masking with int.MaxValue clears the sign bit, so any four bytes give a
                    // value from 0 to int.MaxValue. For example, bytes read as -5 become
                    // 2147483643.
                    value = BitConverter.ToInt32(buffer, 0) & int.MaxValue;
                } while (value < 1 || value == int.MaxValue);
                return value;
            }
        }

        public override bool OnKeyDown(Keycode keyCode, KeyEvent e)
        {
            // Back is intercepted only when the WebView exists and has history. In every other
            // case the default handling runs.
            if (keyCode == Keycode.Back)
            {
                if (webView != null && webView.CanGoBack())
                {
                    // Besides stepping the WebView back, this clears the passenger counts, the
                    // selected results, the booking request and the other search state in
                    // GlobalVariables. It then reopens FlightSearch with ClearTop, which drops the
                    // activities above it.
                    webView.GoBack();
                    selteDor.App_Code.GlobalVariables.adultCount = 0;
                    selteDor.App_Code.GlobalVariables.childCount = 0;
                    selteDor.App_Code.GlobalVariables.infantCount = 0;
                    selteDor.App_Code.GlobalVariables.selectedResult = 0;
                    selteDor.App_Code.GlobalVariables.focussedResult = 0;
                    selteDor.App_Code.GlobalVariables.result = null;
                    selteDor.App_Code.GlobalVariables.DobArray = null;
                    selteDor.App_Code.GlobalVariables.PNR = null;
                    selteDor.App_Code.GlobalVariables.response = null;
                    selteDor.App_Code.GlobalVariables.bookRequest = null;
                    selteDor.App_Code.GlobalVariables.re = null;
                    selteDor.App_Code.GlobalVariables.selectedCity = null;
                    selteDor.App_Code.GlobalVariables.searchType = SearchType.OneWay;
                    selteDor.App_Code.GlobalVariables.ReturnStopDetails = null;
                    selteDor.App_Code.GlobalVariables.OneWayStopDetails = null;
                    selteDor.App_Code.GlobalVariables.txtCity = null;
                    Intent intent = new Intent(this, typeof(FlightSearch));
                    intent.AddFlags(ActivityFlags.ClearTop);
                    this.StartActivity(intent);
                    OverridePendingTransition(Resource.Animation.slide_out_right, Resource.Animation.mainfadeout);
                    return true;
                }
            }
            return base.OnKeyDown(keyCode, e);
        }

        /// <summary>
        /// Builds a pending booking record from wsBook, GlobalVariables.re and fSelectedResult and
        /// sends it to AddPendingBookingDetail. It returns the queue id as an int, or 0 when the
        /// service call throws. GlobalVariables.orderId must already hold the new order number.
        /// </summary>
        public int SavePendingBooking()
        {
            // Replaces the request object created in OnCreate, so each call starts from an empty
            // request.
            pbRequest = new WSAddPendingBookingRequest();
            pbRequest.AirlineCodeOut = wsBook.Segment[0].Airline.AirlineCode;
            // The outbound booking id is set only when re has one, and the PNR only when it is
            // also non-empty.
            if (selteDor.App_Code.GlobalVariables.re.BookingId != null)
            {
                pbRequest.BookingIdOut = Convert.ToInt32(selteDor.App_Code.GlobalVariables.re.BookingId);
                if (selteDor.App_Code.GlobalVariables.re.PNR != null && selteDor.App_Code.GlobalVariables.re.PNR != "")
                {
                    pbRequest.OutPNR = selteDor.App_Code.GlobalVariables.re.PNR;
                }
            }
            pbRequest.DepDate = wsBook.Segment[0].DepTIme;
            pbRequest.FlightNumberOut = wsBook.Segment[0].FlightNumber;
            if (selteDor.App_Code.GlobalVariables.fSelectedResult.IbSegCount > 0)
            {
                // Segments list the outbound legs first, so index ObSegCount is the first inbound
                // leg. For example, with ObSegCount 2 and IbSegCount 1, Segment[2] supplies the
                // return date, flight number and airline.
                pbRequest.ReturnDate = selteDor.App_Code.GlobalVariables.fSelectedResult.Segment[selteDor.App_Code.GlobalVariables.fSelectedResult.ObSegCount].DepTIme;
                pbRequest.FlightNumberIn = selteDor.App_Code.GlobalVariables.fSelectedResult.Segment[selteDor.App_Code.GlobalVariables.fSelectedResult.ObSegCount].FlightNumber;
                pbRequest.AirlineCodeIn = selteDor.App_Code.GlobalVariables.fSelectedResult.Segment[selteDor.App_Code.GlobalVariables.fSelectedResult.ObSegCount].Airline.AirlineCode;
            }
            pbRequest.IsDomesticReturn=false;
            if (selteDor.App_Code.GlobalVariables.fSelectedResult.IbSegCount > 0)
            {
                // A return trip gives a three-point sector such as AAA-BBB-AAA, and a one-way trip
                // gives AAA-BBB.
                pbRequest.Sector = wsBook.Origin + "-" + wsBook.Destination + "-" + wsBook.Origin;
            }
            else
            {
                pbRequest.Sector = wsBook.Origin + "-" + wsBook.Destination;
            }
            // Passengers are stored as an XML string. It is empty if serialization fails.
            pbRequest.PassengerInfo = GetPassengerResponseXml(wsBook.Passenger);
            pbRequest.PaymentAmount = Convert.ToDecimal(selteDor.App_Code.GlobalVariables.TotalAmount);
            pbRequest.PaymentId = "";
            pbRequest.PaySource = PaymentGatewaySource.PayPal;
            pbRequest.Phone = wsBook.Passenger[0].Phone;
            pbRequest.IsDomestic = false;
            pbRequest.Email = wsBook.Passenger[0].Email;
            pbRequest.IPAddress = "Android";
            pbRequest.OutTicketed = false;
            // Non-LCC results are recorded as Booked and LCC results as Failed. Payment itself
            // always starts as InProcess.
            if (!selteDor.App_Code.GlobalVariables.fSelectedResult.IsLcc)
            {
                pbRequest.BookingStatus = ITimesBookingStatus.Booked;
            }
            else
            {
                pbRequest.BookingStatus = ITimesBookingStatus.Failed;
            }
            pbRequest.Remarks = "";
            pbRequest.OrderId = selteDor.App_Code.GlobalVariables.orderId;
            pbRequest.PaymentStatus = PaymentStatus.InProcess;
            AuthenticationData authenticationDataValue = new AuthenticationData();
            BookingAPI bookingAPIService = new BookingAPI();
            try
            {
                if (selteDor.App_Code.GlobalVariables.useAccountCode)
                {
                    authenticationDataValue.AccountCode = System.Convert.ToString(selteDor.App_Code.GlobalVariables.accountCode);
                }
                else
                {
                    authenticationDataValue.SiteName = System.Convert.ToString(selteDor.App_Code.GlobalVariables.siteName);
                }
                bookingAPIService.AuthenticationDataValue = authenticationDataValue;
                // The request is published to GlobalVariables before the call, so it is there even
                // when the call fails. The response and queue id are published only after a
                // successful return.
                selteDor.App_Code.GlobalVariables.pbRequest = pbRequest;
                pbResponse = bookingAPIService.AddPendingBookingDetail(pbRequest);
                selteDor.App_Code.GlobalVariables.pbResponse = pbResponse;
                // A null response makes this line throw, and the catch below then leaves queueId
                // unset.
                queueId = selteDor.App_Code.GlobalVariables.pbResponse.QueueId;
                selteDor.App_Code.GlobalVariables.queueId = queueId;
            }
            catch (Exception ex)
            {
                WSAuditIphone auditIphone = new WSAuditIphone();
                auditIphone.EVType = IPEventType.Exception;
                auditIphone.EVSeverity = IPSeverity.High;
                auditIphone.Details = ex.Message + "Save Pending booking before payment gateway Android version- " + PackageManager.GetPackageInfo(PackageName, 0).VersionName + ex.StackTrace;
                auditIphone.UserId = 0;
                auditIphone.UdId = "Android";
                try
                {
                    bookingAPIService.AuditIphone(auditIphone);
                }
                catch (Exception)
                {
                }
            }
            // Convert.ToInt32 turns a null queueId into 0, which OnCreate treats as failure.
            return System.Convert.ToInt32(queueId);
        }

        /// <summary>
        /// Serializes the passenger array as UTF-16 XML with a root element named Passenger, then
        /// decodes the written bytes back into a string. Any serialization error yields an empty
        /// string.
        /// </summary>
        private string GetPassengerResponseXml(WSPassenger[] passenger)
        {
            MemoryStream stream = null;
            TextWriter writer = null;
            try
            {
                stream = new MemoryStream();
                writer = new StreamWriter(stream, Encoding.Unicode);
                XmlRootAttribute xRoot = new XmlRootAttribute("Passenger");
                XmlSerializer serializer = new XmlSerializer(typeof(WSPassenger[]), xRoot);
                serializer.Serialize(writer, passenger);
                // The whole stream is read back from position 0, so the string holds everything
                // the serializer wrote.
                int count = (int)stream.Length;
                byte[] arr = new byte[count];
                stream.Seek(0, SeekOrigin.Begin);
                stream.Read(arr, 0, count);
                UnicodeEncoding utf = new UnicodeEncoding();
                return utf.GetString(arr).Trim();
            }
            catch (Exception)
            {
                selteDor.LorraLor.AuthenticationData objAuthHotel = new selteDor.LorraLor.AuthenticationData();
                selteDor.LorraLor.BookingAPI wsHotel = new selteDor.LorraLor.BookingAPI();
                return String.Empty;
            }
            finally
            {
                // Both the stream and the writer are closed on every path, including the early
                // return from the catch block.
                if (stream != null)
                {
                    stream.Close();
                }
                if (writer != null)
                {
                    writer.Close();
                }
            }
        }

        /// <summary>
        /// Each click builds a new popup anchored to the title's back button, so the item handler
        /// is attached once per menu instance.
        /// </summary>
        public void OnOverflowClick(object sender, EventArgs args)
        {
            PopupMenu menu = new PopupMenu(this, Back);
            menu.MenuInflater.Inflate(Resource.Menu.filght_pax_details_item, menu.Menu);
            // The My Account item is hidden only when both the user name and the password are
            // empty.
            if (GlobalVariables.userName == string.Empty && GlobalVariables.userPassword == string.Empty)
            {
                menu.Menu.FindItem(Resource.Id.menu_item_my_account).SetVisible(false);
            }
            menu.Show();
            menu.MenuItemClick += new EventHandler<PopupMenu.MenuItemClickEventArgs>(OnPopupMenuItemSelected);
        }

        public void OnPopupMenuItemSelected(object sender, PopupMenu.MenuItemClickEventArgs args)
        {
            switch (args.Item.ItemId)
            {

                // Opens a chooser for sending a plain-text message to the agency address, with
                // links to the iPhone and Android apps in an HTML body.
                case Resource.Id.menu_item_share:
                    var intent = new Intent(Intent.ActionSend);
                    intent.SetType("plain/text");
                    intent.PutExtra(Intent.ExtraEmail, selteDor.App_Code.GlobalVariables.AgencyEmail);
                    intent.PutExtra(Intent.ExtraSubject, selteDor.App_Code.GlobalVariables.AgencyName);
                    intent.PutExtra(Intent.ExtraText, Android.Text.Html.FromHtml("Check out this application on the App Store: <br> " + selteDor.App_Code.GlobalVariables.AgencyName + " <br> Category : Travel <br> <a href= '" + selteDor.App_Code.GlobalVariables.IPhoneAppUrl + "'>iPhone Application</a> <br> <a href= '" + selteDor.App_Code.GlobalVariables.AndroidAppUrl + "'>Android Application</a>"));
                    intent.SetFlags(ActivityFlags.NoAnimation);
                    StartActivity(Intent.CreateChooser(intent, "Send mail..."));
                    OverridePendingTransition(Resource.Animation.slide_out_right, Resource.Animation.mainfadeout);
                    break;


                // Fetches the FAQ asynchronously, authenticating the same way as
                // SavePendingBooking. The FAQ screen opens only when HandleBaGetMobileFAQCompleted
                // receives the result.
                case Resource.Id.menu_item_faq:
                    AuthenticationData authenticationDataValue1 = new AuthenticationData();
                    BookingAPI bookingAPIService1 = new BookingAPI();
                    if (selteDor.App_Code.GlobalVariables.useAccountCode)
                    {
                        authenticationDataValue1.AccountCode = System.Convert.ToString(selteDor.App_Code.GlobalVariables.accountCode);
                    }
                    else
                    {
                        authenticationDataValue1.SiteName = System.Convert.ToString(selteDor.App_Code.GlobalVariables.siteName);
                    }
                    bookingAPIService1.AuthenticationDataValue = authenticationDataValue1;
                    bookingAPIService1.GetMobileFAQCompleted += new GetMobileFAQCompletedEventHandler(HandleBaGetMobileFAQCompleted);
                    bookingAPIService1.GetMobileFAQAsync();
                    break;

                case Resource.Id.menu_item_phone_call:

                    // Asks for confirmation before placing the call. ActionCall dials directly,
                    // which needs Android's CALL_PHONE permission.
                    AlertDialog.Builder builder = new AlertDialog.Builder(this);
                    builder.SetMessage(selteDor.App_Code.GlobalVariables.AgencyMobile);
                    builder.SetPositiveButton("Call", (param0, param1) =>
                    {
                        Intent intent1 = new Intent(Intent.ActionCall, Android.Net.Uri.Parse("tel:" + selteDor.App_Code.GlobalVariables.AgencyMobile));
                        intent1.SetFlags(ActivityFlags.NoAnimation);
                        StartActivity(intent1);
                        OverridePendingTransition(Resource.Animation.slide_out_right, Resource.Animation.mainfadeout);
                    });
                    builder.SetNegativeButton(this.Resources.GetString(Resource.String.cancel), (param0, param1) =>
                    {
                        return;
                    });
                    AlertDialog alertDialog = builder.Create();
                    alertDialog.Show();
                    OverridePendingTransition(Resource.Animation.slide_out_right, Resource.Animation.mainfadeout);
                    break;

                case Resource.Id.menu_item_feedback:
                    Intent nextIntent = new Intent(this, typeof(Feedback));
                    nextIntent.SetFlags(ActivityFlags.NoAnimation);
                    this.StartActivity(nextIntent);
                    OverridePendingTransition(Resource.Animation.slide_out_right, Resource.Animation.mainfadeout);
                    break;

                // Clears the stored credentials, so the My Account item is hidden in later menus,
                // then goes to HomePage.
                case Resource.Id.menu_item_my_account:
                    GlobalVariables.userName = string.Empty;
                    GlobalVariables.userPassword = string.Empty;
                    Intent nextIntent3 = new Intent(this, typeof(HomePage));
                    nextIntent3.SetFlags(ActivityFlags.NoAnimation);
                    this.StartActivity(nextIntent3);
                    OverridePendingTransition(Resource.Animation.slide_out_right, Resource.Animation.mainfadeout);
                    break;
            }
        }

        /// <summary>
        /// Copies the questions and answers into GlobalVariables.FaqList and opens the FAQ
        /// activity. An empty result gives a single placeholder entry.
        /// </summary>
        private void HandleBaGetMobileFAQCompleted(object sender, GetMobileFAQCompletedEventArgs args)
        {
            try
            {
                List<selteDor.App_Code.FaqElement> faqList = new List<selteDor.App_Code.FaqElement>();
                selteDor.App_Code.FaqElement LicenseStruct = new selteDor.App_Code.FaqElement();
                // Reading Result after a failed async call throws, so failures end in the catch
                // block's alert instead of an empty list.
                if (args.Result.Length > 0)
                {
                    for (int i = 0; i < args.Result.Length; i++)
                    {
                        LicenseStruct.lblQuestion = args.Result[i].Question;
                        LicenseStruct.lblAnswer = args.Result[i].Answer;
                        faqList.Add(LicenseStruct);
                    }
                }
                else
                {
                    LicenseStruct.lblQuestion = "No Question Added";
                    LicenseStruct.lblAnswer = "";
                    faqList.Add(LicenseStruct);
                }
                selteDor.App_Code.GlobalVariables.FaqList = faqList;
                Intent myIntent = new Intent(this, typeof(FAQ));
                myIntent.SetFlags(ActivityFlags.NoAnimation);
                this.StartActivity(myIntent);
                OverridePendingTransition(Resource.Animation.slide_out_right, Resource.Animation.mainfadeout);
            }
            catch (Exception)
            {
                new Android.App.AlertDialog.Builder(this).SetTitle("Alert").SetMessage("Unable to load FAQ right now.Please try again later.").SetNeutralButton(this.Resources.GetString(Resource.String.ok), delegate
                {
                    return;
                }).Show();
            }
        }
    }
}
