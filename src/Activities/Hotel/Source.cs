/*
 * Runs the hotel payment step inside a WebView and turns the payment gateway's answer into a
 * booking. The WebViewClient keeps every navigation in the view. When a page under the gateway URL
 * finishes loading, it parses that URL's query pairs, records the payment result on the pending
 * hotel booking, and then either starts an asynchronous booking call or shows a rejection message;
 * any other URL containing "cancel" leads back to hotel search. The booking-completed handler adds
 * the booking detail, stores the trip reference and opens the confirmation, voucher-less or error
 * page. State moves through static GlobalVariables fields such as flag, Dec, paymentID, orderId,
 * the booking request and dialog1, so these must be set before the gateway page loads.
 */
using Android.App;
using Android.Content;
using Android.Views;
using System;
using selteDor.App_Code;
using selteDor.BeltaraHotelService;
using Android.Util;
using System.Collections;
using Android.Webkit;

namespace selteDor.Activities.Hotel
{
    /// <summary>
    /// WebViewClient attached to the payment WebView. It reacts to page loads and owns the
    /// follow-up service calls once the gateway redirects back.
    /// </summary>
    public class PaymentProcessWebViewClient : WebViewClient
    {
        private selteDor.BeltaraHotelService.WSPaymentInformation payment;
        private bool isAddBookingDetail;
        /// <summary>
        /// Activity used for dialogs, intents and building the booking requests. It is null after
        /// the parameterless constructor, or when the argument is not a HotelPaymentProcess.
        /// </summary>
        private HotelPaymentProcess context;
        private string updateString = string.Empty;
        private PaymentProcessWebViewClient web;
        /// <summary>
        /// Room price parsed from the display price in hotelapi_BookCompleted.
        /// </summary>
        public decimal price;
        private string queueId = string.Empty;
        private string paymentId = string.Empty;
        private string orderId = string.Empty;
        public string referenceId = string.Empty;
        /// <summary>
        /// Lines of GlobalVariables.DisplayPrice, read once when the instance is created, with
        /// carriage returns removed. For example "A\r\nB" gives ["A", "B"].
        /// </summary>
        public string[] Price = GlobalVariables.DisplayPrice.Replace("\r", "").Split('\n');

        /// <summary>
        /// Leaves context unset, so the dialog and navigation code in OnPageFinished and
        /// hotelapi_BookCompleted needs the one-argument constructor instead.
        /// </summary>
        public PaymentProcessWebViewClient()
        {
            this.web = this;
        }

        public PaymentProcessWebViewClient(Object c) { context = c as HotelPaymentProcess; }
        public override void OnPageStarted(Android.Webkit.WebView view, String url, Android.Graphics.Bitmap favicon)
        {
            base.OnPageStarted(view, url, favicon);

        }
        /// <summary>
        /// Loads every requested URL in this same view and returns true, so gateway redirects never
        /// leave the WebView and each one reaches OnPageFinished.
        /// </summary>
        public override Boolean ShouldOverrideUrlLoading(Android.Webkit.WebView view, String urlString)
        {

            view.LoadUrl(urlString);
            return true;

        }

        /// <summary>
        /// Called after each page load. It closes the shared progress dialog, then either handles a
        /// gateway result page once, or checks for a cancellation URL.
        /// </summary>
        public override void OnPageFinished(Android.Webkit.WebView view, String url)
        {
            // Dismisses whatever dialog1 currently holds on every page finish, including the one
            // shown while the page was loading.
            GlobalVariables.dialog1.Dismiss();

            // GlobalVariables.flag works as a one-shot latch. Only the first finished gateway page
            // with flag 0 is processed, and setting it to 1 stops later loads of the same URL from
            // updating or booking twice.
            if ((url.IndexOf(GlobalVariables.PaymentGatewayUrl) > -1) && GlobalVariables.flag == 0)
            {
                GlobalVariables.flag = 1;
                view.Visibility = ViewStates.Invisible;

                // The service client authenticates with either the account code or the site name,
                // chosen by GlobalVariables.useAccountCode.
                AuthenticationData authData = new AuthenticationData();
                HotelBookingAPI hotelapi = new HotelBookingAPI();
                if (GlobalVariables.useAccountCode)
                {
                    authData.AccountCode = GlobalVariables.accountCode;
                }
                else
                {
                    authData.SiteName = GlobalVariables.siteName;
                }
                hotelapi.AuthenticationDataValue = authData;

                // Splits the whole URL on '&'. The first piece still carries the address and the
                // '?' in front of its key. Every piece is expected to contain '='.
                string[] parts = url.Split(new string[] { "&" }, StringSplitOptions.None);
                Hashtable paymentGatewayResponseDetails = new Hashtable();
                // Shared suffix counter for repeated keys, counted across all keys. For
                // "k=1&k=2&m=3&m=4" the keys become k, k1, m and m2.
                int j = 1;
                for (int i = 0; i < parts.Length; i++)
                {
                    // The key is the text before the first '=' and the value is everything after
                    // it, so extra '=' characters stay in the value.
                    if (!paymentGatewayResponseDetails.ContainsKey(parts[i].Substring(0, (parts[i].IndexOf('=')))))
                    {
                        paymentGatewayResponseDetails.Add(parts[i].Substring(0, (parts[i].IndexOf('='))), parts[i].Substring((parts[i].IndexOf('=') + 1)));

                    }
                    else
                    {
                        paymentGatewayResponseDetails.Add(parts[i].Substring(0, (parts[i].IndexOf('='))) + j, parts[i].Substring((parts[i].IndexOf('=') + 1)));
                        j++;
                    }
                }

                // The gateway's Success value becomes the payment decision and paymentId its
                // payment reference. Both are kept globally for the booking request and later
                // pages.
                GlobalVariables.Dec = (string)paymentGatewayResponseDetails["Success"];
                GlobalVariables.paymentID = (string)paymentGatewayResponseDetails["paymentId"];
                GlobalVariables.PBUpdateHotelRequest = new WSUpdatePendingHotelBookingRequest();
                // The pending-booking update targets the queue entry created earlier for this
                // hotel booking and keeps the booking itself Pending. Only the payment status
                // changes here.
                GlobalVariables.PBUpdateHotelRequest.HotelQueueId = Convert.ToInt32(GlobalVariables.pbHotelResponse.HotelQueueId);
                GlobalVariables.PBUpdateHotelRequest.BookingStatus = ITimesHotelBookingStatus.Pending;
                string error_message = "";

                // The decision is compared without regard to case against ACCEPT, APPROVED and
                // TRUE. Any other value is treated as a rejected payment, and the payment id is
                // cleared.
                if (GlobalVariables.Dec.ToUpper().Equals("ACCEPT") || GlobalVariables.Dec.ToUpper().Equals("APPROVED") || GlobalVariables.Dec.ToUpper().Equals("TRUE"))
                {
                    GlobalVariables.PBUpdateHotelRequest.PaymentStatus = PaymentStatus.Accepted;
                    GlobalVariables.PBUpdateHotelRequest.PaymentId = GlobalVariables.paymentID;
                    GlobalVariables.PBUpdateHotelRequest.OrderId = GlobalVariables.orderId;
                    GlobalVariables.PBUpdateHotelRequest.Remarks = "Pending Hotel queue before ticket and after successful payment." + error_message;
                }
                else
                {
                    GlobalVariables.PBUpdateHotelRequest.PaymentStatus = PaymentStatus.Rejected;
                    GlobalVariables.PBUpdateHotelRequest.PaymentId = "";
                    GlobalVariables.PBUpdateHotelRequest.OrderId = GlobalVariables.orderId;
                    GlobalVariables.PBUpdateHotelRequest.Remarks = "Pending Hotel queue before ticket and after unsuccessful payment." + error_message;
                }
                WSUpdatePendingHotelBookingResponse pbUpdateHotelResponse = new WSUpdatePendingHotelBookingResponse();
                // The payment result is sent to the service before booking is tried. A failure
                // here is only logged, and the booking still goes ahead.
                try
                {
                    pbUpdateHotelResponse = hotelapi.UpdatePendingHotelBookingDetail(GlobalVariables.PBUpdateHotelRequest);
                    GlobalVariables.PBUpdateHotelResponse = pbUpdateHotelResponse;
                }
                catch (Exception ex)
                {
                    String logMessage = "Error in updatePendingHotelBookingDetail after payment befor book:-";
                    Log.Debug(logMessage, ex.ToString());
                }

                // Repeats the same decision test so that only accepted payments start the actual
                // hotel booking.
                if (GlobalVariables.Dec.ToUpper().Equals("ACCEPT") || GlobalVariables.Dec.ToUpper().Equals("APPROVED") || GlobalVariables.Dec.ToUpper().Equals("TRUE"))
                {
                    WSBookResponse result = null;

                    try
                    {
                        // Takes the booking request stored earlier and fills in nationality,
                        // payment id, gateway source and a track id. The track id is parsed from
                        // orderId as a 64-bit number, and a non-numeric orderId goes to the catch
                        // below.
                        WSBookRequest hotelBook = GlobalVariables._hotelBookRequest;
                        hotelBook.Nationality = "IN";
                        hotelBook.PaymentInfo.PaymentId = GlobalVariables.paymentID;
                        hotelBook.PaymentInfo.TrackId = Convert.ToInt64(GlobalVariables.orderId);
                        hotelBook.PaymentInfo.PaymentGateway = WSPaymentGatewaySource.SBI;
                        GlobalVariables._hotelBookRequest = hotelBook;
                        // The completion handler is attached before BookAsync starts, so the
                        // result is not missed. A new API client is built on each gateway page, so
                        // handlers do not pile up on one client.
                        hotelapi.BookCompleted += new BookCompletedEventHandler(hotelapi_BookCompleted);
                        {
                            hotelapi.BookAsync(hotelBook);
                            // This dialog stays up until hotelapi_BookCompleted dismisses it.
                            GlobalVariables.dialog1 = ProgressDialog.Show(context, "", "Generating Voucher.Please wait..", true);
                        }

                    }
                    catch (Exception ex)
                    {
                        // Any failure while preparing or starting the booking sends the user to
                        // the error page.
                        Console.WriteLine("addHotelBookingResponse--> " + ex.ToString());
                        Intent intent = new Intent(context, typeof(HotelErrorPage));
                        intent.SetFlags(ActivityFlags.NoAnimation);
                        context.StartActivity(intent);
                        context.OverridePendingTransition(Resource.Animation.slide_right_in, Resource.Animation.slide_right_out);
                    }
                }
                else
                {
                    // Rejected payment: the view stays hidden and the user must confirm a message
                    // before leaving.
                    view.Visibility = ViewStates.Invisible;
                    Android.App.AlertDialog.Builder dlg;
                    dlg = new Android.App.AlertDialog.Builder(context)
                    .SetTitle("")
                    .SetMessage("Your Payment is rejected, Please try again later.");
                    string commandStr = "OK";
                    dlg.SetNeutralButton(commandStr, delegate
                    {

                        // On OK the payment activity closes, the stored booking request is
                        // dropped, and hotel search opens. ClearTop removes any activities above
                        // an existing search page.
                        context.Finish();
                        GlobalVariables._hotelBookRequest = null;
                        var Intent = new Intent(context, typeof(HotelSearchPage));
                        Intent.AddFlags(ActivityFlags.ClearTop);
                        context.StartActivity(Intent);
                        context.OverridePendingTransition(Resource.Animation.slide_right_in, Resource.Animation.slide_right_out);
                    });
                    dlg.Show();
                }
            }
            else
            {
                // Reached for non-gateway URLs, and for gateway URLs once flag is already 1. The
                // match is case-sensitive, and it sets flag so a later gateway page is not
                // processed.
                if (url.Contains("cancel"))
                {
                    GlobalVariables.flag = 1;
                    view.Visibility = ViewStates.Invisible;
                    Android.App.AlertDialog.Builder dlg;
                    dlg = new Android.App.AlertDialog.Builder(context)
                    .SetTitle("")
                    .SetMessage("Payment order Cancelled.");
                    string commandStr = "OK";
                    dlg.SetNeutralButton(commandStr, delegate
                    {

                        context.Finish();
                        GlobalVariables._hotelBookRequest = null;
                        var Intent = new Intent(context, typeof(HotelSearchPage));
                        Intent.AddFlags(ActivityFlags.ClearTop);
                        context.StartActivity(Intent);
                        context.OverridePendingTransition(Resource.Animation.slide_right_in, Resource.Animation.slide_right_out);
                    });
                    dlg.Show();
                }

            }
        }

        /// <summary>
        /// Raised when BookAsync finishes. It works out the room price, adds the booking detail
        /// through the service, then on the UI thread saves the results and picks the next page.
        /// </summary>
        public void hotelapi_BookCompleted(object sender, BookCompletedEventArgs e)
        {
            string[] DisArray;
            // With more than one display-price line the second line is used, otherwise the first.
            if (Price.Length == 1)
            {
                DisArray = Price[0].Split(' ');
            }
            else
            {
                DisArray = Price[1].Split(' ');
            }
            string actual_RoomPrice;
            // A single token is taken as the price itself, otherwise the third token is. For
            // example "Total : 1,250.00" splits into three tokens and gives "1250.00", which
            // converts to 1250.00.
            if (DisArray.Length == 1)
                actual_RoomPrice = DisArray[0].Replace(",", "");
            else
                actual_RoomPrice = DisArray[2].Replace(",", "");

            price = Convert.ToDecimal(actual_RoomPrice);
            AuthenticationData authData = new AuthenticationData();
            // Builds a separate client with the same authentication rule as OnPageFinished,
            // because the client there is local to that method.
            HotelBookingAPI hotelapi = new HotelBookingAPI();
            if (GlobalVariables.useAccountCode)
            {
                authData.AccountCode = GlobalVariables.accountCode;
            }
            else
            {
                authData.SiteName = GlobalVariables.siteName;
            }
            hotelapi.AuthenticationDataValue = authData;

            HotelPaymentProcess hp = context;
            WSAddHotelBookingResponse addHotelBookingResponse = null;
            try
            {
                // The activity turns the booking result into the add-booking request. The call
                // runs synchronously, and its ReferenceId becomes the trip id when a response
                // comes back.
                WSAddHotelBookingRequest addHotelReq = hp.getAddHotelBookingRequest(e.Result);
                addHotelBookingResponse = hotelapi.AddHotelBookingDetail(addHotelReq);
                string tripId = "";
                if (addHotelBookingResponse != null)
                {
                    tripId = addHotelBookingResponse.ReferenceId;
                    GlobalVariables.TripId = tripId;

                }
                GlobalVariables.dialog1.Dismiss();
                // The outer catch covers only the work before this hand-off. The lambda runs later
                // on the UI thread, outside that try block.
                context.RunOnUiThread(() =>
                {
                    if (!string.IsNullOrEmpty(e.Result.ToString()))
                    {
                        // The pending-booking record and the B2C booking record are both saved
                        // before any page change, whatever the booking status turns out to be.
                        hp.UpdatePBDetails(GlobalVariables.PBUpdateHotelRequest, e.Result, addHotelBookingResponse);
                        hp.SaveB2CBookingDetails(e.Result, tripId);
                        // A booking counts as confirmed only with status code "01" and a BookingId
                        // that is neither null, empty nor "0". Anything else opens the page for a
                        // payment taken without a voucher.
                        if (e.Result != null && (e.Result.Status.StatusCode == "01") && (e.Result.BookingId != null) && (e.Result.BookingId != "") && (e.Result.BookingId != "0"))
                        {
                            try
                            {
                                // This dialog is not cancellable. It is expected to be dismissed
                                // by the confirmation page that opens next.
                                GlobalVariables.dialog1 = ProgressDialog.Show(context, "Booking Confirmation", "Please wait while loading data..", true, false);
                                GlobalVariables.confirmationNo = e.Result.ConfirmationNo;
                                Intent intent = new Intent(context, typeof(HotelConfirmation));
                                intent.SetFlags(ActivityFlags.NoAnimation);
                                context.StartActivity(intent);
                                context.OverridePendingTransition(Resource.Animation.slide_right_in, Resource.Animation.slide_right_out);
                            }
                            catch (Exception)
                            {
                                GlobalVariables.dialog1.Dismiss();
                                Intent intent = new Intent(context, typeof(HotelErrorPage));
                                intent.SetFlags(ActivityFlags.NoAnimation);
                                context.StartActivity(intent);
                                context.OverridePendingTransition(Resource.Animation.slide_right_in, Resource.Animation.slide_right_out);

                            }
                        }
                        else
                        {
                            Intent intent = new Intent(context, typeof(HotelPaymentDoneWithoutVoucher));
                            intent.SetFlags(ActivityFlags.NoAnimation);
                            context.StartActivity(intent);
                            context.OverridePendingTransition(Resource.Animation.slide_right_in, Resource.Animation.slide_right_out);

                        }
                    }

                });
            }
            catch (Exception ex)
            {
                // A failure in the price parsing, the add-booking call or the request building
                // closes the progress dialog and opens the error page.
                GlobalVariables.dialog1.Dismiss();
                string errorMessage = ex.StackTrace + ex.Message;
                Intent intent = new Intent(context, typeof(HotelErrorPage));
                intent.SetFlags(ActivityFlags.NoAnimation);
                context.StartActivity(intent);
                context.OverridePendingTransition(Resource.Animation.slide_right_in, Resource.Animation.slide_right_out);

            }
        }

        public override void OnReceivedError(Android.Webkit.WebView view, ClientError errorCode, String description, String failingUrl)
        {
            base.OnReceivedError(view, errorCode, description, failingUrl);
        }
    }

    /// <summary>
    /// Reads payment result fields out of HTML passed from the Java side and stores the decision,
    /// payment id and message in GlobalVariables.
    /// </summary>
    class MyJavaScriptInterface : Java.Lang.Object
    {
        /// <summary>
        /// Export publishes the method to Java under its own name, so it can be called across the
        /// Java bridge.
        /// </summary>
        [Java.Interop.Export()]
        public void processHTML(string html)
        {
            // Splitting on `">` ends each chunk right after an attribute value. `<input
            // name="decision" value="ACCEPT">` gives the chunk `<input name="decision"
            // value="ACCEPT`.
            string[] htmlStrings = html.Split(new string[] { "\">" }, StringSplitOptions.None);
            if (htmlStrings.Length > 1)
            {
                Hashtable hashNames = new Hashtable();
                // Skipping the 5 letters of "value" plus `="` (7 characters) leaves the bare
                // value, so the example chunk yields "ACCEPT". The keys only name chunk positions
                // 0 to 5, in order.
                hashNames.Add("decision", htmlStrings[0].Substring(htmlStrings[0].IndexOf("value") + 7));
                hashNames.Add("paymentID", htmlStrings[1].Substring(htmlStrings[1].IndexOf("value") + 7));
                hashNames.Add("abc", htmlStrings[2].Substring(htmlStrings[2].IndexOf("value") + 7));
                hashNames.Add("paymentMsg", htmlStrings[3].Substring(htmlStrings[3].IndexOf("value") + 7));
                hashNames.Add("pqr", htmlStrings[4].Substring(htmlStrings[4].IndexOf("value") + 7));
                hashNames.Add("xyz", htmlStrings[5].Substring(htmlStrings[5].IndexOf("value") + 7));

                // The gateway name is compared without regard to case. MIGS pages are searched for
                // other markers than the rest.
                if (!GlobalVariables.ots.HotelPaymentGateway.ToUpper().Equals("MIGS"))
                {
                    // Each chain takes the value of the first chunk, in order, whose text contains
                    // the marker. If no chunk matches, the global keeps its earlier value, and the
                    // markers are case-sensitive.
                    if (htmlStrings[0].Contains("decision"))
                    {
                        GlobalVariables.Dec = (string)hashNames["decision"];
                    }
                    else if (htmlStrings[1].Contains("decision"))
                    {
                        GlobalVariables.Dec = (string)hashNames["paymentID"];
                    }
                    else if (htmlStrings[2].Contains("decision"))
                    {
                        GlobalVariables.Dec = (string)hashNames["abc"];
                    }
                    else if (htmlStrings[3].Contains("decision"))
                    {
                        GlobalVariables.Dec = (string)hashNames["paymentMsg"];
                    }
                    else if (htmlStrings[4].Contains("decision"))
                    {
                        GlobalVariables.Dec = (string)hashNames["pqr"];
                    }
                    else if (htmlStrings[5].Contains("decision"))
                    {
                        GlobalVariables.Dec = (string)hashNames["xyz"];
                    }

                    // The payment id comes from the chunk that mentions "transaction_id".
                    if (htmlStrings[0].Contains("transaction_id"))
                    {
                        GlobalVariables.paymentID = (string)hashNames["decision"];
                    }
                    else if (htmlStrings[1].Contains("transaction_id"))
                    {
                        GlobalVariables.paymentID = (string)hashNames["paymentID"];
                    }
                    else if (htmlStrings[2].Contains("transaction_id"))
                    {
                        GlobalVariables.paymentID = (string)hashNames["abc"];
                    }
                    else if (htmlStrings[3].Contains("transaction_id"))
                    {
                        GlobalVariables.paymentID = (string)hashNames["paymentMsg"];
                    }
                    else if (htmlStrings[4].Contains("transaction_id"))
                    {
                        GlobalVariables.paymentID = (string)hashNames["pqr"];
                    }
                    else if (htmlStrings[5].Contains("transaction_id"))
                    {
                        GlobalVariables.paymentID = (string)hashNames["xyz"];
                    }

                    // Only this non-MIGS branch sets paymentMsg.
                    if (htmlStrings[0].Contains("message"))
                    {
                        GlobalVariables.paymentMsg = (string)hashNames["decision"];
                    }
                    else if (htmlStrings[1].Contains("message"))
                    {
                        GlobalVariables.paymentMsg = (string)hashNames["paymentID"];
                    }
                    else if (htmlStrings[2].Contains("message"))
                    {
                        GlobalVariables.paymentMsg = (string)hashNames["abc"];
                    }
                    else if (htmlStrings[3].Contains("message"))
                    {
                        GlobalVariables.paymentMsg = (string)hashNames["paymentMsg"];
                    }
                    else if (htmlStrings[4].Contains("message"))
                    {
                        GlobalVariables.paymentMsg = (string)hashNames["pqr"];
                    }
                    else if (htmlStrings[5].Contains("message"))
                    {
                        GlobalVariables.paymentMsg = (string)hashNames["xyz"];
                    }
                }
                else
                {
                    // For MIGS, the decision is the value of the first chunk whose text contains
                    // "Approved".
                    if (htmlStrings[0].Contains("Approved"))
                    {
                        GlobalVariables.Dec = (string)hashNames["decision"];
                    }
                    else if (htmlStrings[1].Contains("Approved"))
                    {
                        GlobalVariables.Dec = (string)hashNames["paymentID"];
                    }
                    else if (htmlStrings[2].Contains("Approved"))
                    {
                        GlobalVariables.Dec = (string)hashNames["abc"];
                    }
                    else if (htmlStrings[3].Contains("Approved"))
                    {
                        GlobalVariables.Dec = (string)hashNames["paymentMsg"];
                    }
                    else if (htmlStrings[4].Contains("Approved"))
                    {
                        GlobalVariables.Dec = (string)hashNames["pqr"];
                    }
                    else if (htmlStrings[5].Contains("Approved"))
                    {
                        GlobalVariables.Dec = (string)hashNames["xyz"];
                    }

                    // The MIGS payment id comes from the chunk that names "vpc_TransactionNo".
                    if (htmlStrings[0].Contains("vpc_TransactionNo"))
                    {
                        GlobalVariables.paymentID = (string)hashNames["decision"];
                    }
                    else if (htmlStrings[1].Contains("vpc_TransactionNo"))
                    {
                        GlobalVariables.paymentID = (string)hashNames["paymentID"];
                    }
                    else if (htmlStrings[2].Contains("vpc_TransactionNo"))
                    {
                        GlobalVariables.paymentID = (string)hashNames["abc"];
                    }
                    else if (htmlStrings[3].Contains("vpc_TransactionNo"))
                    {
                        GlobalVariables.paymentID = (string)hashNames["paymentMsg"];
                    }
                    else if (htmlStrings[4].Contains("vpc_TransactionNo"))
                    {
                        GlobalVariables.paymentID = (string)hashNames["pqr"];
                    }
                    else if (htmlStrings[5].Contains("vpc_TransactionNo"))
                    {
                        GlobalVariables.paymentID = (string)hashNames["xyz"];
                    }
                }
            }
        }
    }
}
