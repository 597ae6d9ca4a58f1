/*
 * Handles the pages of a payment gateway shown in a web view during a flight purchase and drives
 * the booking steps that follow. The first time a finished page's URL contains the gateway URL
 * while the shared flag is 0, the query string is parsed, the payment outcome is written to the
 * pending-booking queue, and an accepted payment starts an asynchronous ticket request. A rejected
 * payment, or any URL containing "cancel", shows an alert whose OK button resets the search state
 * and returns to the flight search. When the ticket call completes, HandleTicketCompleted records
 * the booking, updates the pending queue, saves and emails the ticket details, and then opens
 * either the confirmation screen or the screen for a booking without a ticket. State moves through
 * GlobalVariables and through the payment, referenceId and isAddBookingDetail fields, so these
 * steps depend on running in that order.
 */
using System;
using Android.App;
using Android.Runtime;
using Android.Widget;
using Android.OS;
using Android.Webkit;
using Android.Graphics;
using Android.Views;
using Android.Content;
using Android.Content.PM;
using System.Collections;
using selteDor.LorraLor;
using System.IO;
using System.Xml.Serialization;
using System.Text;
using SearchType = selteDor.LorraLor.SearchType;
using GetBookingResponse = selteDor.LorraLor.WSGetBookingResponse;
using GetBookingRequest = selteDor.LorraLor.WSGetBookingRequest;
using selteDor.App_Code;
using Android.Util;

namespace selteDor.Activities.Flight
{
    /// <summary>
    /// Attached to the payment activity's web view. OnPageFinished and the ticket callback use the
    /// context for dialogs, the version-name lookup and navigation, so the class relies on being
    /// built with the one-argument constructor.
    /// </summary>
    public class PaymentProcessWebViewClient : WebViewClient
    {
        #region global variables

        /// <summary>
        /// Set only in OnPageFinished when the gateway reports acceptance. AddBookingDetails and
        /// the without-ticket branch of HandleTicketCompleted read its amount, id and track id, so
        /// they rely on that step having run first.
        /// </summary>
        private WSPaymentInformation payment;
        /// <summary>
        /// Set to true when AddBookingDetails has built its request and set back to false if the
        /// AddBookingDetail call throws. updatePendingBooking reads it together with referenceId to
        /// decide on the Moved status.
        /// </summary>
        private bool isAddBookingDetail;
        /// <summary>
        /// Filled by a cast with as, so it is null when the argument is not a PaymentProcess.
        /// HandleTicketCompleted skips its screen work when it is null.
        /// </summary>
        private PaymentProcess context;
        private PaymentProcessWebViewClient web;
        /// <summary>
        /// Appended to the pending-queue remarks in updatePendingBooking. Nothing in this class
        /// assigns it, so it stays empty.
        /// </summary>
        private string updateString = string.Empty;
        private string queueId = string.Empty;
        private string paymentId = string.Empty;
        private string orderId = string.Empty;
        /// <summary>
        /// Holds the reference returned by AddBookingDetail. It becomes Trip_Id when ticket details
        /// are saved, is copied into GlobalVariables for the without-ticket screen, and is read as
        /// a number in updatePendingBooking.
        /// </summary>
        public string referenceId = string.Empty;
        #endregion

        #region constructor
        /// <summary>
        /// Leaves context null. Every handler below that shows a dialog or navigates needs the
        /// constructor that takes the activity.
        /// </summary>
        public PaymentProcessWebViewClient()
        {
            web = this;
        }
        /// <summary>
        /// The activity passed here is the one whose package version goes into audits, which hosts
        /// the alerts, and which is finished on navigation.
        /// </summary>
        public PaymentProcessWebViewClient(Object c)
        {
            context = c as PaymentProcess;

        }
        #endregion


        #region WebViewClient events

        /// <summary>
        /// When url loading start on webview, this method at client side will call
        /// </summary>
        /// <param name="view">View of webview</param>
        /// <param name="url">Url in webview</param>
        /// <param name="favicon">Favorite icon of the page</param>
        public override void OnPageStarted(WebView view, string url, Bitmap favicon)
        {
            base.OnPageStarted(view, url, favicon);
        }

        /// <summary>
        /// Loads every navigation into this same view and returns true so WebView treats it as
        /// handled. This keeps gateway redirects inside the view, where OnPageFinished can inspect
        /// the return URL instead of the page opening outside the app.
        /// </summary>
        public override bool ShouldOverrideUrlLoading(WebView view, string urlString)
        {

            view.LoadUrl(urlString);
            return true;
        }

        /// <summary>
        /// When url loading completes on webview, this method at client side will call
        /// </summary>
        /// <param name="view">View of webview</param>
        /// <param name="url">Url in webview</param>
        public override void OnPageFinished(WebView view, string url)
        {
            // Runs on every finished page, including pages that match neither branch below. The
            // same dialog field is later replaced by the ticket progress dialog, which
            // HandleTicketCompleted dismisses.
            GlobalVariables.dialog1.Dismiss();        //if success call save post sale activity
            // The flag is set to 1 before any work, so a reload or a second finished event for the
            // return URL does not repeat the queue update and the ticket request. The test only
            // checks that the gateway URL appears anywhere in the loaded URL.
            if (url.IndexOf(GlobalVariables.PaymentGatewayUrl) > -1 && GlobalVariables.flag==0)
            {
                GlobalVariables.flag = 1;
                // Hides the gateway page while the outcome is processed; it stays hidden whichever
                // branch follows.
                view.Visibility = ViewStates.Invisible;
                AuthenticationData authData = new AuthenticationData();
                BookingAPI api = new BookingAPI();
                // The service is identified either by account code or by site name, never both.
                // The same choice is repeated before every BookingAPI call in this class.
                if (GlobalVariables.useAccountCode)
                {
                    authData.AccountCode = GlobalVariables.accountCode;
                }
                else
                {
                    authData.SiteName = GlobalVariables.siteName;
                }
                api.AuthenticationDataValue = authData;
                // Records reaching the return page, with the full URL and the app's version name,
                // before anything is parsed. An audit therefore exists even if a later step fails.
                WSAuditIphone ipAudit = new WSAuditIphone();
                ipAudit.EVType = selteDor.LorraLor.IPEventType.Exception;
                ipAudit.EVSeverity = IPSeverity.High;
                ipAudit.Details = "On PG,Enter on redirecting page " + url.ToString() + context.PackageManager.GetPackageInfo(context.PackageName, 0).VersionName.ToString();
                ipAudit.UserId = 0;
                ipAudit.UdId = "Android";
                api.AuditIphone(ipAudit);


                string[] arr = { "&" };
                // Only the query is split, so its first parameter's key holds no part of the path.
                string[] Data = url.Substring(url.IndexOf('?') + 1).Split(arr, StringSplitOptions.None);
                // Stores each key=value pair of the query. A repeated key gets a numeric suffix
                // from j, so "a=1&b=2&a=3" gives a→1, b→2, a1→3, and a third "a" would become a2.
                // Everything after the first '=' is the value, so "x=y=z" gives x→"y=z", and
                // values are stored without URL decoding.
                Hashtable ht = new Hashtable();
                int j = 1;
                for (int i = 0; i < Data.Length; i++)
                {

                    if (!ht.ContainsKey(Data[i].Substring(0, Data[i].IndexOf('='))))
                    {
                        ht.Add(Data[i].Substring(0, Data[i].IndexOf('=')), Data[i].Substring(Data[i].IndexOf('=') + 1));
                    }
                    else
                    {
                        ht.Add(Data[i].Substring(0, Data[i].IndexOf('=')) + j, Data[i].Substring(Data[i].IndexOf('=') + 1));
                        j++;
                    }

                }
                // Hashtable lookups are case-sensitive and return null for an absent key, so only
                // the exact keys "Success" and "paymentId" are read. A URL without them leaves
                // these globals null.
                GlobalVariables.Dec = (string)ht["Success"];
                GlobalVariables.paymentID = (string)ht["paymentId"];

                // A fresh update request is built, copying most fields from the earlier
                // pending-booking request; only OutPNR comes from GlobalVariables.re. QueueId must
                // hold the number of that earlier queue entry for the update to reach it.
                GlobalVariables.PBUpdateRequest = new WSUpdatePendingBookingRequest();
                GlobalVariables.PBUpdateResponse = new WSUpdatePendingBookingResponse();
                GlobalVariables.PBUpdateRequest.QueueId = Convert.ToInt32(GlobalVariables.queueId);
                GlobalVariables.PBUpdateRequest.BookingIdOut = GlobalVariables.pbRequest.BookingIdOut;
                GlobalVariables.PBUpdateRequest.BookingIdIn = GlobalVariables.pbRequest.BookingIdIn;
                GlobalVariables.PBUpdateRequest.InPNR = GlobalVariables.pbRequest.InPNR;
                GlobalVariables.PBUpdateRequest.InTicketed = GlobalVariables.pbRequest.InTicketed;
                GlobalVariables.PBUpdateRequest.OutPNR = GlobalVariables.re.PNR;
                GlobalVariables.PBUpdateRequest.OutTicketed = GlobalVariables.pbRequest.OutTicketed;
                GlobalVariables.PBUpdateRequest.BookingStatus = GlobalVariables.pbRequest.BookingStatus;
                // Case-insensitive through ToUpper: only ACCEPT, APPROVED and TRUE count as paid.
                // For example, "approved" is accepted while "success" or "1" falls through to
                // Rejected.
                if (GlobalVariables.Dec.ToUpper() == "ACCEPT" || GlobalVariables.Dec.ToUpper() == "APPROVED" || GlobalVariables.Dec.ToUpper() == "TRUE")
                {
                    GlobalVariables.PBUpdateRequest.PaymentStatus = PaymentStatus.Accepted;
                    GlobalVariables.PBUpdateRequest.PaymentId = GlobalVariables.paymentID;
                    GlobalVariables.PBUpdateRequest.OrderId = GlobalVariables.orderId;
                    GlobalVariables.PBUpdateRequest.PaySource = GlobalVariables.pbRequest.PaySource;
                    GlobalVariables.PBUpdateRequest.Remarks = "Pending flight queue before ticket and after successful payment.";

                    // The accepted outcome is audited before the queue update, so the audit trail
                    // shows the payment result even if the update below fails.
                    WSAuditIphone pgFlow = new WSAuditIphone();
                    pgFlow.EVType = selteDor.LorraLor.IPEventType.Exception;
                    pgFlow.EVSeverity = IPSeverity.High;
                    pgFlow.Details = "Pending flight queue before ticket and after successful payment. Android version- " + context.PackageManager.GetPackageInfo(context.PackageName, 0).VersionName.ToString();
                    pgFlow.UserId = 0;
                    pgFlow.UdId = "Android";
                    api.AuditIphone(pgFlow);

                }
                else
                {
                    // A rejected payment still records the order id and pay source, but a blank
                    // payment id, so the queue entry shows an attempt that did not produce a
                    // payment.
                    GlobalVariables.PBUpdateRequest.PaymentStatus = PaymentStatus.Rejected;
                    GlobalVariables.PBUpdateRequest.PaymentId = "";
                    GlobalVariables.PBUpdateRequest.PaySource = GlobalVariables.pbRequest.PaySource;
                    GlobalVariables.PBUpdateRequest.OrderId = GlobalVariables.orderId;
                    GlobalVariables.PBUpdateRequest.Remarks = "Pending flight queue before ticket and after unsuccessful payment.";

                    WSAuditIphone pgFlow = new WSAuditIphone();
                    pgFlow.EVType = selteDor.LorraLor.IPEventType.Exception;
                    pgFlow.EVSeverity = IPSeverity.High;
                    pgFlow.Details = "Pending flight queue before ticket and after unsuccessful payment. Android version- " + context.PackageManager.GetPackageInfo(context.PackageName, 0).VersionName.ToString();
                    pgFlow.UserId = 0;
                    pgFlow.UdId = "Android";
                    api.AuditIphone(pgFlow);
                }

                // A failed queue update is only audited. The flow goes on, so an accepted payment
                // still leads to a ticket request.
                try
                {
                    GlobalVariables.PBUpdateResponse = api.UpdatePendingBookingDetail(GlobalVariables.PBUpdateRequest);
                }
                catch (Exception pgEx)
                {
                    WSAuditIphone pgFlow = new WSAuditIphone();
                    pgFlow.EVType = selteDor.LorraLor.IPEventType.Exception;
                    pgFlow.EVSeverity = IPSeverity.High;
                    pgFlow.Details = pgEx.Message + pgEx.StackTrace + "Android version- " + context.PackageManager.GetPackageInfo(context.PackageName, 0).VersionName.ToString();
                    pgFlow.UserId = 0;
                    pgFlow.UdId = "Android";
                    api.AuditIphone(pgFlow);
                }

                // Repeats the acceptance test because the queue update sits between the two
                // decisions.
                if (GlobalVariables.Dec.ToUpper() == "ACCEPT" || GlobalVariables.Dec.ToUpper() == "APPROVED" || GlobalVariables.Dec.ToUpper() == "TRUE")
                {
                    // Payment details for the booking records. Amount and TrackId come from string
                    // globals through Convert, so an orderId that is not numeric throws here
                    // before any ticket request. The gateway value is fixed to PayPal whatever
                    // page was shown.
                    payment = new WSPaymentInformation();
                    payment.PaymentModeType = selteDor.LorraLor.PaymentModeType.CreditCard;
                    payment.Amount = Convert.ToDecimal(GlobalVariables.TotalAmount);
                    payment.IPAddress = "Android";
                    payment.PaymentGateway = selteDor.LorraLor.PaymentGatewaySource.PayPal;
                    payment.PaymentId = GlobalVariables.paymentID;
                    payment.TrackId = Convert.ToInt32(GlobalVariables.orderId);
                    // For low-cost results the payment is also stored on the booking request. The
                    // ticket request receives it directly on the next lines, because
                    // FillTicketRequestObject does not copy it.
                    if (GlobalVariables.fSelectedResult.IsLcc)
                    {
                        GlobalVariables.bookRequest.PaymentInformation = payment;
                    }
                    WSTicketRequest request = new WSTicketRequest();
                    WSTicketResponse response = new WSTicketResponse();
                    request.PaymentInformation = payment;
                    if (GlobalVariables.fSelectedResult.IsLcc)
                    {
                        // Low-cost fares are ticketed from the stored booking request's itinerary
                        // and passengers. The other branch instead points the ticket request at an
                        // existing booking id.
                        FillTicketRequestObject(request, GlobalVariables.bookRequest);
                        request.IsOneWayBooking = true;
                        try
                        {
                            request.BookTypeId = selteDor.LorraLor.BookingTypeId.Android;
                            // A new BookingAPI is created on each accepted return page, so the
                            // handler is attached once for this call. TicketAsync returns at once,
                            // and the outcome arrives in HandleTicketCompleted. Unlike the branch
                            // below, no progress dialog is opened here.
                            api.TicketCompleted += HandleTicketCompleted;
                            api.TicketAsync(request);
                        }
                        catch (Exception luEx)
                        {
                            // Only errors raised while starting the call reach this block. Errors
                            // from the call itself come back through the event arguments in
                            // HandleTicketCompleted.
                            WSAuditIphone pgFlow = new WSAuditIphone();
                            pgFlow.EVType = selteDor.LorraLor.IPEventType.Exception;
                            pgFlow.EVSeverity = IPSeverity.High;
                            pgFlow.Details = luEx.Message + luEx.StackTrace;
                            pgFlow.UserId = 0;
                            pgFlow.UdId = "Android";
                            api.AuditIphone(pgFlow);

                            Log.Debug("Fare Rules Error", luEx.ToString());
                        }
                    }
                    else
                    {
                        //for booking
                        request.Source = BookingSource.Amadeus;
                        // Uses the booking id stored in GlobalVariables.re, so that object must
                        // hold an existing booking before this branch runs.
                        request.BookingID = GlobalVariables.re.BookingId;
                        request.IsOneWayBooking = true;
                        request.BookTypeId = selteDor.LorraLor.BookingTypeId.Android;
                        try
                        {
                            api.TicketCompleted += HandleTicketCompleted;
                            api.TicketAsync(request);
                            // Opened after the asynchronous call has started, and assigned to the
                            // shared dialog field that HandleTicketCompleted dismisses.
                            GlobalVariables.dialog1 = ProgressDialog.Show(context, "", "Generating Ticket.Please wait..", true);
                        }
                        catch (Exception gdsEx)
                        {
                            WSAuditIphone pgFlow = new WSAuditIphone();
                            pgFlow.EVType = selteDor.LorraLor.IPEventType.Exception;
                            pgFlow.EVSeverity = IPSeverity.High;
                            pgFlow.Details = gdsEx.Message + gdsEx.StackTrace;
                            pgFlow.UserId = 0;
                            pgFlow.UdId = "Android";
                            api.AuditIphone(pgFlow);

                            Log.Debug("Fare Rules Error", gdsEx.ToString());
                        }
                    }
                }
                else
                {
                    // Rejected payment: no ticket is requested. The user can only acknowledge the
                    // message, and doing so returns to the search.
                    view.Visibility = ViewStates.Invisible;
                    Android.App.AlertDialog.Builder alertDiag = new Android.App.AlertDialog.Builder(context);
                    alertDiag.SetTitle("");
                    alertDiag.SetMessage("Payment  not done successfully. Please try again later.");
                    // Finishes the payment activity, clears passenger counts, selections, results
                    // and booking objects, sets the search type back to one-way, and opens
                    // FlightSearch. ClearTop removes any activities above an existing search
                    // screen in the task.
                    alertDiag.SetNeutralButton("OK", (senderAlert, args) =>
                    {
                        context.Finish();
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
                        Intent activitySearch = new Intent(context, typeof(FlightSearch));
                        activitySearch.AddFlags(ActivityFlags.ClearTop);
                        context.StartActivity(activitySearch);
                        context.OverridePendingTransition(Resource.Animation.anim_slide_out_left, Resource.Animation.anim_slide_in_right);
                    });
                    alertDiag.Show();

                }
            }
            else
                if (url.Contains("cancel"))
                {
                    //if cancel call send back to search
                    GlobalVariables.flag = 1;
                    // Matches any loaded URL that contains lowercase "cancel", whether or not it
                    // is the gateway URL, and this branch is not gated by the flag. Setting the
                    // flag here stops a later gateway return page from being processed.
                    view.Visibility = ViewStates.Invisible;
                    Android.App.AlertDialog.Builder alertDiag = new Android.App.AlertDialog.Builder(context);
                    alertDiag.SetTitle("");
                    alertDiag.SetMessage("Payment order Cancelled.");
                    // Performs the same reset and return to FlightSearch as the rejected-payment
                    // alert, so both exits leave the search state identical.
                    alertDiag.SetNeutralButton("OK", (senderAlert, args) =>
                    {
                        context.Finish();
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
                        Intent activitySearch = new Intent(context, typeof(FlightSearch));
                        activitySearch.AddFlags(ActivityFlags.ClearTop);
                        context.StartActivity(activitySearch);
                        context.OverridePendingTransition(Resource.Animation.anim_slide_out_left, Resource.Animation.anim_slide_in_right);
                    });

                    alertDiag.Show();
                }
        }

        /// <summary>
        /// Error handle of loading url in web view
        /// </summary>
        /// <param name="errorCode">Error code of that page</param>
        /// <param name="description">Description</param>
        /// <param name="failingUrl">Failed loading url</param>
        public override void OnReceivedError(WebView view, ClientError errorCode, string description, string failingUrl)
        {
            base.OnReceivedError(view, errorCode, description, failingUrl);
        }


        #endregion

        /// <summary>
        /// Copies the itinerary, fare, passengers and session from the stored booking request onto
        /// the ticket request. Reference values such as the Passenger array are assigned rather
        /// than copied, so both requests share them. The TBOAir ids are copied only when the
        /// selected result, not the booking request, has the TBOAir source.
        /// </summary>
        public void FillTicketRequestObject(WSTicketRequest tReq, WSBookRequest bookReq)
        {

            tReq.Destination = bookReq.Destination;
            tReq.Fare = bookReq.Fare;
            tReq.FareBasis = bookReq.FareBasis;
            tReq.FareType = bookReq.FareType;
            tReq.InstantTicket = bookReq.InstantTicket;
            tReq.Origin = bookReq.Origin;
            tReq.Passenger = bookReq.Passenger;
            tReq.Remarks = bookReq.Remarks;
            tReq.Segment = bookReq.Segment;
            tReq.SessionId = bookReq.SessionId;
            tReq.Source = bookReq.Source;
            tReq.IsLcc = bookReq.IsLcc;
            if (GlobalVariables.fSelectedResult.Source == BookingSource.TBOAir)
            {
                tReq.TboAirBookingSourceId = bookReq.TboAirBookingSourceId;
                tReq.TboAirSessionId = bookReq.TboAirSessionId;
            }

        }

        /// <summary>
        /// Called when the asynchronous ticket call finishes. The dialog is dismissed first; the
        /// booking records and navigation are then posted with RunOnUiThread. The three record
        /// steps run in a fixed order because AddBookingDetails fills referenceId,
        /// isAddBookingDetail and, for low-cost fares, GlobalVariables.re, which the later two
        /// steps read.
        /// </summary>
        public void HandleTicketCompleted(object sender, TicketCompletedEventArgs args)
        {
            GlobalVariables.dialog1.Dismiss();
            // A failed call is taken as a response with no status: the paid booking is recorded
            // without a ticket.
            var result = args.Error == null && !args.Cancelled ? args.Result : new WSTicketResponse();
            // With no activity, nothing beyond dismissing the dialog happens: no booking is
            // recorded and no screen opens.
            if (context != null)
            {
                context.RunOnUiThread(() =>
                {
                    // The records are written only when the response's text is not empty.
                    if (!string.IsNullOrEmpty(result.ToString()))
                    {
                        AddBookingDetails(result);
                        updatePendingBooking(result);
                        SaveB2CBookingDetails();
                        // Status codes 09 and 14 are treated as ticketed here, in
                        // AddBookingDetails and in updatePendingBooking alike. The confirmation
                        // screen then reads the PNR from GlobalVariables.
                        if (result.Status != null && (result.Status.StatusCode == "09" || result.Status.StatusCode == "14"))
                        {
                            GlobalVariables.PNR = result.PNR.ToString();
                            Intent booking = new Intent(context, typeof(FlightBookingConfirmation));
                            booking.SetFlags(ActivityFlags.NoAnimation);
                            context.StartActivity(booking);
                            context.OverridePendingTransition(Resource.Animation.anim_slide_out_left, Resource.Animation.anim_slide_in_right);
                            context.Finish();
                        }
                        else
                        {
                            // The without-ticket screen gets the order id, payment id and booking
                            // reference through GlobalVariables, taken from the payment built in
                            // OnPageFinished.
                            GlobalVariables.orderId = payment.TrackId.ToString();
                            GlobalVariables.TotalAmount = GlobalVariables.TotalAmount.ToString();
                            GlobalVariables.paymentID = payment.PaymentId;
                            GlobalVariables.referenceId = referenceId;
                            Intent booking = new Intent(context, typeof(FlightBookingWithOutTickect));
                            booking.SetFlags(ActivityFlags.NoAnimation);
                            context.StartActivity(booking);
                            context.OverridePendingTransition(Resource.Animation.anim_slide_out_left, Resource.Animation.anim_slide_in_right);
                            context.Finish();
                        }
                    }
                });
            }
        }


        /// <summary>
        /// Serializes the passenger array as XML under a "Passenger" root, writing UTF-16 into a
        /// memory stream. The whole stream is then read back from the start and decoded with the
        /// same encoding. Any exception is logged and gives an empty string, so the booking record
        /// is still sent without passenger XML. Both the stream and the writer are closed in
        /// finally.
        /// </summary>
        private string GetPassengerResponseXml(WSPassenger[] passenger)
        {
            MemoryStream memoryStream = null;
            TextWriter textWriter = null;
            try
            {
                memoryStream = new MemoryStream();
                textWriter = new StreamWriter(memoryStream, Encoding.Unicode);
                XmlRootAttribute root = new XmlRootAttribute("Passenger");
                XmlSerializer serializer = new XmlSerializer(typeof(WSPassenger[]), root);
                serializer.Serialize(textWriter, passenger);
                int count = (int)memoryStream.Length;
                byte[] arr = new byte[count];
                memoryStream.Seek(0, SeekOrigin.Begin);
                memoryStream.Read(arr, 0, count);
                UnicodeEncoding utf = new UnicodeEncoding();
                return utf.GetString(arr).Trim();
            }
            catch (Exception excep)
            {
                AuthenticationData authData = new AuthenticationData();
                BookingAPI api = new BookingAPI();

                Log.Debug("Fare Rules Error", excep.ToString());
                return string.Empty;
            }
            finally
            {
                if (memoryStream != null)
                    memoryStream.Close();
                if (textWriter != null)
                    textWriter.Close();
            }

        }

        /// <summary>
        /// Builds a "##"-separated list of key=value pairs from the first passenger whose Type is 0
        /// and then stops, for example "Title=Mr##FirstName=A##LastName=B##…". It returns an empty
        /// string when no passenger has Type 0 or the array is empty.
        /// </summary>
        public string GetPassengerResponseString(WSPassenger[] passenger)
        {
            string passData = "";
            string dob = string.Empty;
            string passEx = string.Empty;

            for (int i = 0; i < passenger.Length; i++)
            {
                if (passenger[i].Type == 0)
                {
                    // DateTime.MinValue marks an unset date, so only set dates are formatted as
                    // dd/MM/yyyy.
                    if (passenger[i].DateOfBirth != DateTime.MinValue)
                    {
                        DateTime time = passenger[i].DateOfBirth;
                        dob = time.ToString("dd/MM/yyyy");
                    }
                    if (passenger[i].PassportExpiry != DateTime.MinValue)
                    {
                        DateTime time = passenger[i].PassportExpiry;
                        passEx = time.ToString("dd/MM/yyyy");
                    }
                    passData = "Title=" + passenger[i].Title + "##FirstName=" + passenger[i].FirstName + "##LastName=" + passenger[i].LastName;
                    passData += "##Email=" + passenger[i].Email + "##AddressLine1=" + passenger[i].AddressLine1 + "##AddressLine2=" + passenger[i].AddressLine2;
                    passData += "##Type=" + passenger[i].Type + "##DateOfBirth=" + passenger[i].DateOfBirth + "##Gender=" + passenger[i].Gender + "##PassportNumber=" + passenger[i].PassportNumber;
                    passData += "##Phone=" + passenger[i].Phone + "##Pincode=" + passenger[i].PinCode + "##FFAirline=" + passenger[i].FFAirline + "##Country=" + passenger[i].Country;
                    break;
                }
            }
            return passData;

        }

        /// <summary>
        /// Builds and sends the booking record from the stored booking request, the selected
        /// result, the payment and the ticket response. It needs the payment field and
        /// GlobalVariables.re to be set, and the booking request to have at least one segment and
        /// passenger.
        /// </summary>
        public void AddBookingDetails(WSTicketResponse tResponse)
        {
            WSAddBookingResponse response = new WSAddBookingResponse();
            WSAddBookingRequest request = new WSAddBookingRequest();
            request.AirlineCodeOut = GlobalVariables.bookRequest.Segment[0].Airline.AirlineCode;
            // When a booking id already exists, it and its PNR are used as they are. In both
            // branches an empty PNR leaves OutPNR unset.
            if (GlobalVariables.re.BookingId == null)
            {
                if (tResponse != null)
                {
                    // A low-cost fare is booked by its ticket: GlobalVariables.re carries that booking on.
                    request.BookingIdOut = GlobalVariables.re.BookingId = tResponse.BookingId;
                    if (tResponse.PNR != null && tResponse.PNR != "")
                    {
                        request.OutPNR = GlobalVariables.re.PNR = tResponse.PNR;
                    }
                }
            }
            else
            {
                request.BookingIdOut = GlobalVariables.re.BookingId;
                if (GlobalVariables.re.PNR != null && GlobalVariables.re.PNR != "")
                {
                    request.OutPNR = GlobalVariables.re.PNR;
                }
            }
            request.DepDate = GlobalVariables.bookRequest.Segment[0].DepTIme;
            // Inbound details come from the segment at index ObSegCount: with 2 outbound segments,
            // Segment[2] is the first one after them.
            if (GlobalVariables.fSelectedResult.IbSegCount > 0)
            {
                request.ReturnDate = GlobalVariables.fSelectedResult.Segment[GlobalVariables.fSelectedResult.ObSegCount].DepTIme;
                request.FlightNumberIn = GlobalVariables.fSelectedResult.Segment[GlobalVariables.fSelectedResult.ObSegCount].FlightNumber;
                request.AirlineCodeIn = GlobalVariables.fSelectedResult.Segment[GlobalVariables.fSelectedResult.ObSegCount].Airline.AirlineCode;
            }
            request.FlightNumberOut = GlobalVariables.bookRequest.Segment[0].FlightNumber;
            request.IsDomesticReturn = false;
            if (GlobalVariables.fSelectedResult.IbSegCount > 0)
            {
                // A return trip is written as a round sector, for example origin DEL and
                // destination BOM give "DEL-BOM-DEL"; a one-way trip gives "DEL-BOM".
                request.Sector = GlobalVariables.bookRequest.Origin + "-" + GlobalVariables.bookRequest.Destination + "-" + GlobalVariables.bookRequest.Origin;
            }
            else
            {
                request.Sector = GlobalVariables.bookRequest.Origin + "-" + GlobalVariables.bookRequest.Destination;
            }
            // Receives an empty string if serialization failed.
            request.PassengerInfo = GetPassengerResponseXml(GlobalVariables.bookRequest.Passenger);
            request.PaymentAmount = payment.Amount;
            request.PaymentId = payment.PaymentId;
            request.PaySource = payment.PaymentGateway;
            request.Phone = GlobalVariables.bookRequest.Passenger[0].Phone;
            request.IsDomestic = false;
            request.OrderId = payment.TrackId.ToString();
            request.Email = GlobalVariables.bookRequest.Passenger[0].Email;
            request.IPAddress = "Android";
            // A ticketed response marks the booking Ticketed. Otherwise a low-cost fare is marked
            // Failed and any other fare is marked Booked, with remarks from GetStatusDesciption
            // explaining why.
            if (tResponse.Status != null && (tResponse.Status.StatusCode == "09" || tResponse.Status.StatusCode == "14"))
            {
                request.OutTicketed = true;
                request.BookingStatus = ITimesBookingStatus.Ticketed;
            }
            else if (GlobalVariables.fSelectedResult.IsLcc)
            {
                request.OutTicketed = false;
                request.Remarks = GetStatusDesciption(GlobalVariables.fSelectedResult, GlobalVariables.re, tResponse);
                request.BookingStatus = ITimesBookingStatus.Failed;
            }
            else
            {
                request.OutTicketed = false;
                request.Remarks = GetStatusDesciption(GlobalVariables.fSelectedResult, GlobalVariables.re, tResponse);
                request.BookingStatus = ITimesBookingStatus.Booked;
            }
            // Set before the call and cleared in the catch, so it ends true only when
            // AddBookingDetail returned without throwing.
            isAddBookingDetail = true;
            AuthenticationData authData = new AuthenticationData();
            BookingAPI api = new BookingAPI();
            try
            {
                if (GlobalVariables.useAccountCode)
                {
                    authData.AccountCode = GlobalVariables.accountCode;
                }
                else
                {
                    authData.SiteName = GlobalVariables.siteName;
                }
                api.AuthenticationDataValue = authData;
                response = api.AddBookingDetail(request);
                // Stays at its earlier value if the call throws. SaveB2CBookingDetails then sends
                // that value as Trip_Id.
                referenceId = response.ReferenceId;
            }
            catch (Exception excep)
            {
                isAddBookingDetail = false;
                WSAuditIphone ipAudit = new WSAuditIphone();
                ipAudit.EVType = selteDor.LorraLor.IPEventType.Exception;
                ipAudit.EVSeverity = IPSeverity.High;

                ipAudit.Details = excep.Message + "  " + excep.StackTrace + " android";
                ipAudit.UserId = 0;
                ipAudit.UdId = "Android";
                api.AuditIphone(ipAudit);
            }
        }

        /// <summary>
        /// Picks the text for the remarks. For low-cost fares it is the ticket description unless
        /// the ticket code is 14. For other fares it is the booking description unless the booking
        /// code is 06; with 06, it is the ticket description unless the ticket code is 09. A null
        /// status, or a code that passes those tests, gives an empty string.
        /// </summary>
        private string GetStatusDesciption(WSResult result, WSBookResponse bookResponse, WSTicketResponse ticketResponse)
        {
            string status = string.Empty;
            if (result.IsLcc)
            {
                if (ticketResponse.Status != null && ticketResponse.Status.StatusCode != "14")
                {
                    status = ticketResponse.Status.Description;
                }
            }
            else if (bookResponse.Status != null && bookResponse.Status.StatusCode != "06")
            {
                status = bookResponse.Status.Description;
            }
            else if (bookResponse.Status != null && bookResponse.Status.StatusCode == "06")
            {
                if (ticketResponse.Status != null && ticketResponse.Status.StatusCode != "09")
                {
                    status = ticketResponse.Status.Description;
                }
            }
            return status;
        }

        /// <summary>
        /// Runs only when the queue id is above 1; a queue id of 0 or 1 sends no update. It sets
        /// the same booking id, PNR, ticketed flag and status rules as AddBookingDetails, so it
        /// must run after that method has filled GlobalVariables.re and referenceId.
        /// </summary>
        public void updatePendingBooking(WSTicketResponse tResponse)
        {
            if (GlobalVariables.PBUpdateRequest.QueueId > 1)
            {
                if (GlobalVariables.re.BookingId == null)
                {
                    if (tResponse != null)
                    {
                        GlobalVariables.PBUpdateRequest.BookingIdOut = Convert.ToInt32(tResponse.BookingId);
                        if (tResponse.PNR != null && tResponse.PNR != "")
                        {
                            GlobalVariables.PBUpdateRequest.OutPNR = tResponse.PNR;
                        }
                    }
                }
                else
                {
                    GlobalVariables.PBUpdateRequest.BookingIdOut = Convert.ToInt32(GlobalVariables.re.BookingId);
                    if (GlobalVariables.re.PNR != null && GlobalVariables.re.PNR != "")
                    {
                        GlobalVariables.PBUpdateRequest.OutPNR = GlobalVariables.re.PNR;
                    }
                }

                if (tResponse.Status != null && (tResponse.Status.StatusCode == "09" || tResponse.Status.StatusCode == "14"))
                {
                    GlobalVariables.PBUpdateRequest.OutTicketed = true;
                    GlobalVariables.PBUpdateRequest.BookingStatus = ITimesBookingStatus.Ticketed;
                    GlobalVariables.PBUpdateRequest.Remarks = "Pending flight queue after Ticket with successful payment " + updateString;
                }
                else
                    if (GlobalVariables.bookRequest.IsLcc)
                    {
                        GlobalVariables.PBUpdateRequest.OutTicketed = false;
                        GlobalVariables.PBUpdateRequest.BookingStatus = selteDor.LorraLor.ITimesBookingStatus.Failed;
                        GlobalVariables.PBUpdateRequest.Remarks = "Pending flight queue after Ticket not created with successful payment " + updateString;
                    }
                    else
                    {
                        GlobalVariables.PBUpdateRequest.OutTicketed = false;
                        GlobalVariables.PBUpdateRequest.BookingStatus = ITimesBookingStatus.Booked;
                        GlobalVariables.PBUpdateRequest.Remarks = "Pending flight queue after Ticket not created with successful payment " + updateString;
                    }
                // The && skips the conversion when the add-booking call failed. A null reference
                // converts to 0, which keeps the status chosen above; a positive reference marks
                // the queue entry Moved.
                if (isAddBookingDetail && Convert.ToInt64(referenceId) > 0)
                {
                    GlobalVariables.PBUpdateRequest.BookingStatus = ITimesBookingStatus.Moved;
                }
                AuthenticationData authData = new AuthenticationData();
                BookingAPI api = new BookingAPI();
                try
                {
                    if (GlobalVariables.useAccountCode)
                    {
                        authData.AccountCode = GlobalVariables.accountCode;
                    }
                    else
                    {
                        authData.SiteName = GlobalVariables.siteName;
                    }
                    api.AuthenticationDataValue = authData;
                    // A failure here is only audited, and HandleTicketCompleted still goes on to
                    // save details and navigate.
                    GlobalVariables.PBUpdateResponse = api.UpdatePendingBookingDetail(GlobalVariables.PBUpdateRequest);
                }
                catch (Exception excep)
                {
                    WSAuditIphone ipAudit = new WSAuditIphone();
                    ipAudit.EVType = selteDor.LorraLor.IPEventType.Exception;
                    ipAudit.EVSeverity = IPSeverity.High;

                    ipAudit.Details = excep.Message + "  " + excep.StackTrace + " android";
                    ipAudit.UserId = 0;
                    ipAudit.UdId = "Android";
                    api.AuditIphone(ipAudit);
                }
            }
        }

        /// <summary>
        /// Fetches the full booking by the id in GlobalVariables.re and asks the service to save it
        /// and email it from the agency address to the first passenger's email, tagged with
        /// referenceId.
        /// </summary>
        public void SaveB2CBookingDetails()
        {

            WSSaveTicketDetailRequest request = new WSSaveTicketDetailRequest();

            AuthenticationData authData = new AuthenticationData();
            BookingAPI api = new BookingAPI();
            if (GlobalVariables.useAccountCode)
            {
                authData.AccountCode = GlobalVariables.accountCode;
            }
            else
            {
                authData.SiteName = GlobalVariables.siteName;
            }
            api.AuthenticationDataValue = authData;

            WSStatus Status = new WSStatus();
            // A single recipient: the first passenger's email from the stored booking request.
            string[] To = new string[1];

            To[0] = GlobalVariables.bookRequest.Passenger[0].Email;


            GetBookingResponse GetBookingResponse = new GetBookingResponse();
            GetBookingRequest GetBookingRequest = new GetBookingRequest();
            GetBookingRequest.BookingId = GlobalVariables.re.BookingId;
            GetBookingResponse = api.GetBooking(GetBookingRequest);
            request.BookingResponse = GetBookingResponse;
            request.Booking_Id = Convert.ToInt32(GlobalVariables.re.BookingId);
            request.CustomerId = 0; // for b2c customer will be 0
            request.FromEmail = GlobalVariables.AgencyEmail;
            // Empty when AddBookingDetail failed before returning a reference.
            request.Trip_Id = referenceId;
            request.ToArray = To;

            // Only the save-and-email call is wrapped. Its failure is ignored, so
            // HandleTicketCompleted still opens the next screen.
            try
            {
                api.SaveAndEmailTicketDetails(request);
            }
            catch (Exception)
            {

            }


        }
    }
}
