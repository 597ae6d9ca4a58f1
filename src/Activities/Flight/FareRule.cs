/*
 * Builds a fare rule request for the globally selected flight result, sends it asynchronously to
 * the booking service and shows the returned rules in an alert dialog. The constructor assembles
 * one rule entry per fare basis code from GlobalVariables.fSelectedResult. It then starts the call
 * and shows a progress dialog on whichever of the two booking activities was passed in.
 * HandleBaGetFareRuleCompleted dismisses the progress dialog and hands the reply to FareResult on
 * that activity's UI thread. FareResult flattens the HTML rule text into plain lines for the
 * dialog.
 */
using System;

using Android.App;
using Android.Content;
using Android.OS;
using Android.Runtime;
using Android.Util;
using Android.Views;
using Android.Widget;
using selteDor.LorraLor;
using selteDor.App_Code;
using System.Text.RegularExpressions;
namespace selteDor.Activities.Flight
{
    class FareRule
    {
        /// <summary>
        /// Progress spinner shown after the request is sent; only the completion handler dismisses
        /// it.
        /// </summary>
        ProgressDialog dialog;
        /// <summary>
        /// At most one of fp and fpd is set, chosen by the runtime type of the constructor
        /// argument, and it serves as the context for every later piece of UI work.
        /// </summary>
        private FlightPaxReview fp;
        private FlightPassengerDetail fpd;
        /// <summary>
        /// Keeps the caller so that the handler and FareResult can branch on the same type test the
        /// constructor used.
        /// </summary>
        private object _obj;
        /// <summary>
        /// Set to true when a reply arrives and again when the rules dialog is closed with Ok.
        /// </summary>
        bool canClickFareRule = false;
        public FareRule(object obj)
        {
            // All request data comes from the selected result, so a flight must be selected before
            // this class is constructed.
            WSResult res = GlobalVariables.fSelectedResult;
            
            string fareBasis = string.Empty;
            // Joins the fare basis codes with commas, so ["AB-X1", "CD2"] becomes "AB-X1,CD2",
            // which the split below turns back into two entries, one fare rule each.
            for (int i = 0; i < res.FareBasis.Length; i++)
            {
                if (i + 1 != res.FareBasis.Length)
                    fareBasis = fareBasis + res.FareBasis[i] + ",";
                else
                    fareBasis = fareBasis + res.FareBasis[i];
            }
            var fareB = fareBasis.Split(',');

            BookingAPI bookingAPI = new BookingAPI();

            AuthenticationData authData = new AuthenticationData();

            if (GlobalVariables.useAccountCode)
            {
                authData.AccountCode = GlobalVariables.accountCode;
            }
            else
            {
                authData.SiteName = GlobalVariables.siteName;
            }

            bookingAPI.AuthenticationDataValue = authData;


            WSFareRuleRequest fareRuleRequest = new WSFareRuleRequest();
            // One rule per fare basis piece, so the piece count decides how many segments are read
            // below.
            fareRuleRequest.FareRules = new WSFareRule[fareB.Length];

            

            // Segments are indexed in step with the fare basis pieces, so there must be at least
            // as many segments as pieces.
            WSSegment[] origArray = GlobalVariables.fSelectedResult.Segment;
            

            for (int i = 0; i < fareB.Length; i++)
            {
                fareRuleRequest.FareRules[i] = new WSFareRule();
                
                // The airline is taken from the first two characters of the piece, so every piece
                // needs at least two characters.
                fareRuleRequest.FareRules[i].Airline = fareB[i].Substring(0, 2);

                fareRuleRequest.FareRules[i].Origin = origArray[i].Origin.AirportCode;
                fareRuleRequest.FareRules[i].Destination = origArray[i].Destination.AirportCode;
                    
                Log.Debug("Line 222", i.ToString());
               
                // For Air Arabia only the text after the last dash is sent; for example "AB-CD-EF"
                // gives "EF". Other sources send the whole piece.
                if ((BookingSource)Enum.Parse(typeof(BookingSource), res.Source.ToString(),true) == BookingSource.AirArabia)
                {
                    var ar = fareB[i].Split('-');
                    fareRuleRequest.FareRules[i].FareBasisCode = ar[ar.Length - 1];
                }
                else
                {
                    fareRuleRequest.FareRules[i].FareBasisCode = fareB[i];
                }
                fareRuleRequest.FareRules[i].Source = (BookingSource)Enum.Parse(typeof(BookingSource), res.Source.ToString(),true);
                
                // Overwrites the source set just above: TBOAir results use TboAirBookingSourceId
                // parsed as a BookingSource, and every other source keeps res.Source.
                if (res.Source != BookingSource.TBOAir)
                {
                    fareRuleRequest.FareRules[i].Source = (BookingSource)Enum.Parse(typeof(BookingSource), res.Source.ToString(),true);
                }
                else
                {
                    fareRuleRequest.FareRules[i].Source = (BookingSource)Enum.Parse(typeof(BookingSource), res.TboAirBookingSourceId.ToString(),true);
                }

                // Both the departure date and the return date take this segment's departure time.
                fareRuleRequest.FareRules[i].DepartureDate = origArray[i].DepTIme;
                fareRuleRequest.FareRules[i].ReturnDate = origArray[i].DepTIme;
                string[] fno, fclass;
                string[] cit, arrcit;
                // Flight numbers, fare classes and airport codes for all segments are built for
                // the whole request. They are rebuilt with the same content on each pass, so the
                // last assignment stands.
                fno = new string[origArray.Length];
                fclass = new string[origArray.Length];
                cit = new string[origArray.Length];
                arrcit = new string[origArray.Length];
                for (int j = 0; j < origArray.Length; j++)
                {
                    fno[j] = origArray[j].FlightNumber;
                    fclass[j] = origArray[j].FareClass;
                    cit[j] = origArray[j].Origin.AirportCode;
                    arrcit[j] = origArray[j].Destination.AirportCode;
                }
                fareRuleRequest.FlightNo = fno;
                fareRuleRequest.BookingClass = fclass;
            }


            // The handler is attached before the call starts so the completion is not missed. Only
            // TBOAir passes its session id; other sources pass an empty string.
            bookingAPI.GetFareRuleCompleted += HandleBaGetFareRuleCompleted;
            if (res.Source == BookingSource.TBOAir)
            {
                bookingAPI.GetFareRuleAsync(fareRuleRequest, res.TboAirSessionId);
            }
            else
            {
                bookingAPI.GetFareRuleAsync(fareRuleRequest, string.Empty);
            }
            // The caller must be a FlightPaxReview or a FlightPassengerDetail, because the dialog
            // and the later UI calls use that activity.
            this._obj = obj;
            if (obj is FlightPaxReview)
            {
                this.fp = obj as FlightPaxReview;
                dialog = ProgressDialog.Show(fp, "", "Please wait while we load the Fare rules", true);
            }
            else if (obj is FlightPassengerDetail)
            {
                this.fpd = obj as FlightPassengerDetail;
                dialog = ProgressDialog.Show(fpd, "", "Please wait while we load the Fare rules", true);
            }
        }

        /// <summary>
        /// Dismisses the spinner, then runs FareResult through the owning activity's RunOnUiThread,
        /// because FareResult builds and shows a dialog. Exceptions thrown here are logged under
        /// "FareRuleError".
        /// </summary>
        protected void HandleBaGetFareRuleCompleted(object sender, GetFareRuleCompletedEventArgs args)
        {
            dialog.Dismiss();
            try
            {
                canClickFareRule = true;
                string message;
                if (_obj is FlightPaxReview)
                {
                    fp.RunOnUiThread(() =>
                    {
                        message = FareResult(args);
                    });
                }
                else if (_obj is FlightPassengerDetail)
                {
                    fpd.RunOnUiThread(() =>
                    {
                        message = FareResult(args);
                    });
                }
            }
            catch (Exception ex)
            {
                AuthenticationData authData = new AuthenticationData();

                BookingAPI bookingAPI = new BookingAPI();
                Log.Debug("FareRuleError", ex.ToString());
            }
        }

        private string FareResult(GetFareRuleCompletedEventArgs args)
        {
            string fari = string.Empty;

            // Only a reply that has no error, was not cancelled and has a result produces text and
            // a dialog. Otherwise an empty string is returned and nothing is shown.
            if (args.Error == null && !args.Cancelled && args.Result != null)
            {
                WSFareRuleResponse res = new WSFareRuleResponse();

                res = args.Result;
                fari = string.Empty;
                for (int i = 0; i < res.FareRules.Length; i++)
                {
                    // Each rule gets a header such as "AB  (XXX-YYY)" and a dotted line, then its
                    // detail with <br/> turned into newlines, or "No fare found." when the detail
                    // is empty.
                    fari = fari + res.FareRules[i].Airline + "  (" + res.FareRules[i].Origin + "-" + res.FareRules[i].Destination + ")";
                    fari = fari + "\n.................................";
                    if (string.IsNullOrEmpty(res.FareRules[i].FareRuleDetail))
                    {
                        fari = fari + "\n No fare found. ";
                    }
                    else
                    {
                        fari = fari + "\n" + res.FareRules[i].FareRuleDetail.Replace("<br/>", "\n");
                    }

                    // Bold tags become line breaks, and the regex then strips every remaining tag,
                    // leaving plain text for SetMessage.
                    fari = fari.Replace("<b>", "\n");
                    fari = fari.Replace("</b>", "\n");

                    fari = Regex.Replace(fari, "<[^>]*>", string.Empty);
                    fari = fari + "\n-------------------------------\n\n";

                }
                // The dialog uses the same activity as its context that received the UI-thread
                // call.
                if (_obj is FlightPaxReview)
                {
                    Android.App.AlertDialog.Builder builder = new Android.App.AlertDialog.Builder(fp)
                                .SetTitle("FareRule")
                                .SetMessage(fari)
                                .SetNeutralButton("Ok", (sender, e) =>
                                {
                                    canClickFareRule = true;
                                });
                    builder.Show();
                }
                else
                {
                    Android.App.AlertDialog.Builder builder = new Android.App.AlertDialog.Builder(fpd)
                                .SetTitle("FareRule")
                                .SetMessage(fari)
                                .SetNeutralButton("Ok", (sender, e) =>
                                {
                                    canClickFareRule = true;
                                });
                    builder.Show();
                }


            }

            return fari;
        }
    }
}
