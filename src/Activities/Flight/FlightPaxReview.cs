/*
 * Shows a summary of the chosen flight, its passengers and a per-type fare breakdown, then books
 * it. OnCreate reads everything from shared GlobalVariables state (selected result, book request,
 * passenger counts, search request) and adds every row to one layout in code. The Book and Pay
 * Later buttons both end in btnBook_Click, which needs the terms flag set and CanClick true,
 * builds wsBookReq from the selected result, and either starts BookAsync or, for an LCC fare with
 * the payment gateway on, goes straight to payment. ba_BookCompleted routes the result by status
 * code to payment, confirmation, cancellation or an error page. For Pay Later it first writes the
 * pending-booking, booking-detail, update and ticket-email records in that order, passing queueId
 * and referenceId between them through fields.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using Android.App;
using Android.Graphics;
using Android.Widget;
using Android.OS;
using Android.Content;
using Android.Views;
using Android.Webkit;
using selteDor.App_Code;
using selteDor.LorraLor;
using System.Net;
using System.Xml.Serialization;
using System.IO;
using Android.Telephony;
namespace selteDor.Activities.Flight
{
    [Activity(Label = "Pax Review")]
    public class FlightPaxReview : Activity
    {
        /// <summary>
        /// Stops a second booking while one is running: btnBook_Click sets it false before any
        /// booking call and ignores taps while it is false; ba_BookCompleted, its catch block and
        /// the offline branch of btnBook_Click set it back to true.
        /// </summary>
        private bool CanClick = true;
        public FlightPassengerDetail pd;
        /// <summary>
        /// Computed once, when the activity object is constructed, from the shared counts at that
        /// moment. OnCreate divides the fare-level charges by it, so a total of zero makes that
        /// decimal division throw DivideByZeroException.
        /// </summary>
        public int totalPax = GlobalVariables.adultCount + GlobalVariables.childCount + GlobalVariables.infantCount;
        /// <summary>
        /// After OnCreate this is the same array as GlobalVariables.bookRequest.Passenger, not a
        /// copy, so changes to its elements (the title rewrites) show in the shared request and
        /// later in wsBookReq.
        /// </summary>
        public WSPassenger[] paxList;
        public WSSearchResponse response;
        /// <summary>
        /// Both point at GlobalVariables.fSelectedResult. SelectedRes supplies the LCC flag, the
        /// TBOAir ids and the segment counts; result supplies the Source sent with a cancellation.
        /// </summary>
        public WSResult result, SelectedRes;
        /// <summary>
        /// segment is the first segment of the result; the field returnSegment is the first segment
        /// whose SegmentIndicator is 2, and stays null when there is none.
        /// </summary>
        public WSSegment segment, returnSegment;
        public int selectedResult;
        private ProgressDialog dialog;
        /// <summary>
        /// Built by btnBook_Click; the pay-later helpers read its segments, origin, destination and
        /// passengers, which works because they only run from ba_BookCompleted, after a booking
        /// request was made from this instance.
        /// </summary>
        private WSBookRequest wsBookReq;
        public WSBookRequest wsb;
        /// <summary>
        /// Terms state read by btnBook_Click: 1 means not accepted and blocks booking, 0 means
        /// accepted. The checkbox click handler flips it, so the first tap accepts and a second tap
        /// withdraws.
        /// </summary>
        private int flag = 1;
        /// <summary>
        /// In btnBook_Click it picks the progress message for non-LCC fares; in ba_BookCompleted it
        /// sends a successful booking to confirmation instead of payment and turns on the
        /// pending-booking records.
        /// </summary>
        private bool isBookNowPayLater;
        /// <summary>
        /// Order id for the pending-booking and booking-detail records. Random.Next's upper bound
        /// is exclusive, so the range is 1 to 2147483646. A new value is drawn per activity
        /// instance and kept in GlobalVariables.orderId, which the payment screen uses too.
        /// </summary>
        private string orderId = GlobalVariables.orderId = new Random().Next(1, 2147483647).ToString();
        private WSUserPreference preference;
        /// <summary>
        /// Set in btnBook_Click to GlobalVariables.TotalAmount rounded to a whole number.
        /// </summary>
        private decimal totalAmountAfterCreditCard;
        /// <summary>
        /// Kept by SavePendingBooking; the QueueId of pbResponse is copied into queueId.
        /// </summary>
        private WSAddPendingBookingRequest pbRequest = null;
        private WSAddPendingBookingResponse pbResponse = null;
        /// <summary>
        /// Set from the pending-booking response and read by updatePendingBooking through
        /// Convert.ToInt32, which turns null into 0. A failed pending-booking call leaves it as it
        /// was.
        /// </summary>
        private string queueId = null;
        /// <summary>
        /// Becomes true when AddBookingDetails sends its request without an exception; together
        /// with a positive referenceId it makes updatePendingBooking report Moved instead of
        /// Booked.
        /// </summary>
        private bool isAddBookingDetail = false;
        /// <summary>
        /// Filled from the AddBookingDetail response. SaveB2CBookingDetails sends it as Trip_Id,
        /// and updatePendingBooking parses it with Convert.ToInt64 whenever isAddBookingDetail is
        /// true, so it must then hold an integer.
        /// </summary>
        public string referenceId = string.Empty;
        /// <summary>
        /// The overflow button of the custom title. It is assigned only when the custom title is
        /// supported, which is also the only case where OnOverflowClick is wired, and it anchors
        /// the popup menu.
        /// </summary>
        private Button Back;
        /// <summary>
        /// Builds the whole screen from state left by earlier screens: GlobalVariables.bookRequest,
        /// fSelectedResult, searchRequest and the adult, child and infant counts must all be set.
        /// It fills the flight summary, one row per passenger, the fare rows per passenger type,
        /// the totals and the terms row, then wires the Book and Pay Later buttons.
        /// </summary>
        protected override void OnCreate(Bundle bundle)
        {
            base.OnCreate(bundle);
          

            selteDor.App_Code.GlobalVariables.list.Add(this);

            // RequestWindowFeature must come before SetContentView on Android; its result decides
            // below whether the custom title, with its back and overflow buttons, is installed.
            bool customTitleSupported = RequestWindowFeature(WindowFeatures.CustomTitle);
            SetContentView(Resource.Layout.FlightPaxReview);
            TextView tvHome = FindViewById<TextView>(Resource.Id.tvAirHome);
            // Home goes back to the result list that matches the search: return searches to
            // FlightReturnTripResult, any other type to FlightSearchResult. This screen is not
            // finished, so it stays on the back stack.
            tvHome.Click += (sender,e)=>
            {
                if(GlobalVariables.searchType==SearchType.Return){
                 Intent returnresults = new Intent(this, typeof(FlightReturnTripResult));
                 returnresults.SetFlags(ActivityFlags.NoAnimation);
                 this.StartActivity(returnresults);
                 OverridePendingTransition(Resource.Animation.push_right_in, Resource.Animation.push_right_out);
                }
                else
                {
                Intent results = new Intent(this, typeof(FlightSearchResult));
                results.SetFlags(ActivityFlags.NoAnimation);
                this.StartActivity(results);
                OverridePendingTransition(Resource.Animation.push_right_in, Resource.Animation.push_right_out);
                }   
            };
            TextView tvBooking = FindViewById<TextView>(Resource.Id.txtBooking1);
            // Finish returns to whichever screen started this one, the same as the title bar's
            // back button.
            tvBooking.Click += delegate
            {
                Finish();
            };
            // Both date labels are filled from GlobalVariables.currentDate1 and currentDate2, the
            // return date even for one-way searches, whose return rows are hidden further down.
            TextView lblDateonward = FindViewById<TextView>(Resource.Id.labelFlightReviewDateonward);
            lblDateonward.Text = GlobalVariables.currentDate1;
            TextView lblDateReturn = FindViewById<TextView>(Resource.Id.labelFlightReviewDateReturn);
            lblDateReturn.Text = GlobalVariables.currentDate2;
            // Only with the custom title are the back and overflow buttons looked up and wired;
            // without it the overflow menu is not reachable from this screen.
            if (customTitleSupported)
            {
                Window.SetFeatureInt(WindowFeatures.CustomTitle, Resource.Layout.Title);
                Button backButton = FindViewById<Button>(Resource.Id.btnBack);
                Back = FindViewById<Button>(Resource.Id.btnMenu);
                backButton.Click += delegate { Finish(); };
                Back.Click += new EventHandler(OnOverflowClick);
            }

            // Being offline only raises a notice here; the screen is still built, and
            // btnBook_Click checks the connection again before booking.
            if (!GlobalVariables.checkInternetConnection(this))
            {
                AlertDialog.Builder settingdialog = new AlertDialog.Builder(this);

                settingdialog.SetMessage(Resources.GetString(Resource.String.pricerecheckmsg));

                // The positive button has an empty handler, so pressing it only closes the dialog.
                settingdialog.SetPositiveButton(Resources.GetString(Resource.String.Dialog_Neutral), delegate
                {

                });

                // Showing Alert Message
                settingdialog.Show();
            }

            this.paxList = new WSPassenger[this.totalPax];
            // paxList becomes the shared passenger array itself, so the title rewrites in the
            // loops below also change the passengers of GlobalVariables.bookRequest.
            this.paxList = GlobalVariables.bookRequest.Passenger;
            this.result = this.SelectedRes = GlobalVariables.fSelectedResult;
            WSSegment[] segments = GlobalVariables.fSelectedResult.Segment;
            // segments[0] is read unconditionally, so the selected result must have at least one
            // segment.
            this.segment = segments[0];
            // The local returnSegment shadows the field of the same name and ends as the last
            // outbound segment; lastSegment ends as the last return segment.
            WSSegment returnSegment = segments[0];
            WSSegment lastSegment = segments[0];
            bool returntripNotSet = true;
            // Worked example with indicators [1, 1, 2, 2]: the local returnSegment ends as
            // segments[1], the field returnSegment as segments[2] and lastSegment as segments[3].
            // For a one-way result with indicators [1, 1] the field stays null and lastSegment
            // stays segments[0].
            for (int i = 0; i < segments.Length; i++)
            {
                if (segments[i].SegmentIndicator == 2)
                {
                    if (returntripNotSet)
                    {
                        this.returnSegment = segments[i];
                        returntripNotSet = false;
                        lastSegment = segments[i];
                    }
                    else
                    {
                        lastSegment = segments[i];
                    }
                }
                else
                {
                    returnSegment = segments[i];
                }
            }
            // Every row built in code below is added to mainLayout in this order: passengers, fare
            // header, per-type fares, per-type totals, grand total, then the terms row.
            LinearLayout mainLayout = FindViewById<LinearLayout>(Resource.Id.linearLayoutFlightReviewMainLayout);
            TextView lblONFlightNo = FindViewById<TextView>(Resource.Id.labelFlightReviewOnwardFlightNo);
            // The flight number is the airline code and number joined with no separator. The
            // onward departure time comes from the first segment and the onward arrival from the
            // last outbound segment, so a connecting onward trip shows its end-to-end times.
            lblONFlightNo.Text = this.segment.Airline.AirlineCode + this.segment.FlightNumber;
            TextView lblONDeptTime = FindViewById<TextView>(Resource.Id.labelFlightReviewOnwardDeptTime);
            TextView lblRTFlightNo = FindViewById<TextView>(Resource.Id.labelFlightReviewReturnFlightNo);
            TextView lblONArrTime = FindViewById<TextView>(Resource.Id.labelFlightReviewOnwardArrTime);
            lblONDeptTime.Text = GlobalVariables.Depart + " " + this.segment.DepTIme.ToString("HH:mm");
            TextView lblRTArrTime = FindViewById<TextView>(Resource.Id.labelFlightReviewReturnArrTime);
            lblONArrTime.Text = GlobalVariables.Arrive + " " + returnSegment.ArrTime.ToString("HH:mm");
            TextView lblRTDeptTime = FindViewById<TextView>(Resource.Id.labelFlightReviewReturnDeptTime);
            TextView lblRTdestination = FindViewById<TextView>(Resource.Id.labelFlightReviewReturnDestName);
            TextView lblRTorigin = FindViewById<TextView>(Resource.Id.labelFlightReviewReturnOriginName);
            TextView lblONdestination = FindViewById<TextView>(Resource.Id.labelFlightReviewOnwardDestName);
            lblONdestination.Text = GlobalVariables.searchRequest.Destination;
            TextView lblONorigin = FindViewById<TextView>(Resource.Id.labelFlightReviewOnwardOriginName);
            lblONorigin.Text = GlobalVariables.searchRequest.Origin;
            LinearLayout layONDays = FindViewById<LinearLayout>(Resource.Id.linearLayoutFlightReviewTableRowOnwardDays);
            RelativeLayout layONFlightRow = FindViewById<RelativeLayout>(Resource.Id.linearLayoutFlightReviewTableRowOnwardFlightNo);
            RelativeLayout layONDepartureRow = FindViewById<RelativeLayout>(Resource.Id.linearLayoutFlightReviewTableRowOnwardDeptTime);
            RelativeLayout layRTropRow = FindViewById<RelativeLayout>(Resource.Id.linearLayoutFlightReviewTableRowReturnDeptTime);
            // Only return searches keep these rows. For any other type the four rows found above
            // are hidden and the return labels are never filled, which is why the field
            // returnSegment may stay null.
            if (GlobalVariables.searchType != SearchType.Return)
            {
                layONFlightRow.Visibility = layONDays.Visibility = layRTropRow.Visibility = layONDepartureRow.Visibility = ViewStates.Gone;
            }
            else
            {
                // A return search needs at least one segment with indicator 2 in the result,
                // otherwise this.returnSegment is null when read here.
                lblRTFlightNo.Text = this.returnSegment.Airline.AirlineCode + this.returnSegment.FlightNumber;
                // Each label shows the time at its city: the return leg leaves Arrive at its first
                // segment's departure and reaches Depart at its last segment's arrival.
                lblRTArrTime.Text = GlobalVariables.Arrive + " " + this.returnSegment.DepTIme.ToString("HH:mm");
                lblRTDeptTime.Text = GlobalVariables.Depart + " " + lastSegment.ArrTime.ToString("HH:mm");
                lblRTdestination.Text = GlobalVariables.searchRequest.Destination;
                lblRTorigin.Text = GlobalVariables.searchRequest.Origin;
            }
             
            // The three loops walk consecutive index ranges, so paxList must list all adults
            // first, then children, then infants, with at least totalPax entries. Example: 2
            // adults, 1 child and 1 infant give indexes 0 to 1, then 2, then 3. Each row shows
            // title, first and last name on the left and the passenger type on the right.
            for (int i = 0; i < GlobalVariables.adultCount; i++)
            {
                TableRow passengerrow = new TableRow(this);
                Android.Widget.TableLayout.LayoutParams paxMargin = new Android.Widget.TableLayout.LayoutParams(Android.Views.ViewGroup.LayoutParams.MatchParent, Android.Views.ViewGroup.LayoutParams.WrapContent);
                paxMargin.SetMargins(5, 5, 5, 1);
                passengerrow.LayoutParameters = paxMargin;
                TextView lblpaxName = new TextView(this);
                // C4 colour components are used for ordinary rows; C5 marks the header background,
                // the subtotals and the grand total.
                lblpaxName.SetTextColor(Android.Graphics.Color.Rgb(GlobalVariables.C4_R, GlobalVariables.C4_G, GlobalVariables.C4_B));
                lblpaxName.SetTextSize(Android.Util.ComplexUnitType.Dip, 14);
                lblpaxName.SetPadding(5, 0, 0, 0);
                // The title is replaced in place with the value from ConvertArabicToEnglish;
                // calling ToString on it means each passenger needs a non-null Title here.
                paxList[i].Title = ConvertArabicToEnglish(paxList[i].Title.ToString());
                lblpaxName.Text = paxList[i].Title + " " + paxList[i].FirstName + " " + paxList[i].LastName;
                lblpaxName.SetTypeface(Typeface.SansSerif, TypefaceStyle.Normal);
                lblpaxName.LayoutParameters = new TableRow.LayoutParams(Android.Views.ViewGroup.LayoutParams.WrapContent, Android.Views.ViewGroup.LayoutParams.WrapContent, 0.16f);
                lblpaxName.Gravity = GravityFlags.Left;
                passengerrow.AddView(lblpaxName);

                TextView lblType = new TextView(this);
                lblType.SetTextColor(Android.Graphics.Color.Rgb(GlobalVariables.C4_R, GlobalVariables.C4_G, GlobalVariables.C4_B));
                lblType.SetTextSize(Android.Util.ComplexUnitType.Dip, 14);
                lblType.SetPadding(0, 0, 5, 0);
                lblType.Text = paxList[i].Type.ToString();
                lblType.Gravity = GravityFlags.Right;
                lblType.SetTypeface(Typeface.SansSerif, TypefaceStyle.Normal);
                lblType.LayoutParameters = new TableRow.LayoutParams(Android.Views.ViewGroup.LayoutParams.WrapContent, Android.Views.ViewGroup.LayoutParams.WrapContent, 0.16f);
                passengerrow.AddView(lblType);
                mainLayout.AddView(passengerrow, new TableLayout.LayoutParams(Android.Views.ViewGroup.LayoutParams.WrapContent, Android.Views.ViewGroup.LayoutParams.WrapContent));
            }
            // Child rows: indexes from adultCount up to adultCount + childCount, built exactly
            // like the adult rows.
            for (int i = GlobalVariables.adultCount; i < GlobalVariables.childCount + GlobalVariables.adultCount; i++)
            {
                TableRow passengerrow = new TableRow(this);
                Android.Widget.TableLayout.LayoutParams paxMargin = new Android.Widget.TableLayout.LayoutParams(Android.Views.ViewGroup.LayoutParams.MatchParent, Android.Views.ViewGroup.LayoutParams.WrapContent);
                paxMargin.SetMargins(5, 5, 5, 1);
                passengerrow.LayoutParameters = paxMargin;
                TextView lblpaxName = new TextView(this);
                lblpaxName.SetTextColor(Android.Graphics.Color.Rgb(GlobalVariables.C4_R, GlobalVariables.C4_G, GlobalVariables.C4_B));
                lblpaxName.SetTextSize(Android.Util.ComplexUnitType.Dip, 14);
                lblpaxName.SetPadding(5, 0, 0, 0);
                paxList[i].Title = ConvertArabicToEnglish(paxList[i].Title.ToString());
                lblpaxName.Text = paxList[i].Title + " " + paxList[i].FirstName + " " + paxList[i].LastName;
                lblpaxName.SetTypeface(Typeface.SansSerif, TypefaceStyle.Normal);
                lblpaxName.LayoutParameters = new TableRow.LayoutParams(Android.Views.ViewGroup.LayoutParams.WrapContent, Android.Views.ViewGroup.LayoutParams.WrapContent, 0.16f);
                lblpaxName.Gravity = GravityFlags.Left;
                passengerrow.AddView(lblpaxName);

                TextView lblType = new TextView(this);
                lblType.SetTextColor(Android.Graphics.Color.Rgb(GlobalVariables.C4_R, GlobalVariables.C4_G, GlobalVariables.C4_B));
                lblType.SetTextSize(Android.Util.ComplexUnitType.Dip, 14);
                lblType.SetPadding(0, 0, 5, 0);
                lblType.Text = paxList[i].Type.ToString();
                lblType.Gravity = GravityFlags.Right;
                lblType.SetTypeface(Typeface.SansSerif, TypefaceStyle.Normal);
                lblType.LayoutParameters = new TableRow.LayoutParams(Android.Views.ViewGroup.LayoutParams.WrapContent, Android.Views.ViewGroup.LayoutParams.WrapContent, 0.16f);
                passengerrow.AddView(lblType);
                mainLayout.AddView(passengerrow, new TableLayout.LayoutParams(Android.Views.ViewGroup.LayoutParams.WrapContent, Android.Views.ViewGroup.LayoutParams.WrapContent));
            }
            // Infant rows: the last infantCount indexes of the passenger range, built like the
            // rows above.
            for (int i = GlobalVariables.childCount + GlobalVariables.adultCount; i < GlobalVariables.infantCount + GlobalVariables.childCount + GlobalVariables.adultCount; i++)
            {
                TableRow passengerrow = new TableRow(this);
                Android.Widget.TableLayout.LayoutParams paxMargin = new Android.Widget.TableLayout.LayoutParams(Android.Views.ViewGroup.LayoutParams.MatchParent, Android.Views.ViewGroup.LayoutParams.WrapContent);
                paxMargin.SetMargins(5, 5, 5, 1);
                passengerrow.LayoutParameters = paxMargin;
                TextView lblpaxName = new TextView(this);
                lblpaxName.SetTextColor(Android.Graphics.Color.Rgb(GlobalVariables.C4_R, GlobalVariables.C4_G, GlobalVariables.C4_B));
                lblpaxName.SetPadding(5, 0, 0, 0);
                lblpaxName.SetTextSize(Android.Util.ComplexUnitType.Dip, 14);
                paxList[i].Title = ConvertArabicToEnglish(paxList[i].Title.ToString());
                lblpaxName.Text = paxList[i].Title + " " + paxList[i].FirstName + " " + paxList[i].LastName;
                lblpaxName.SetTypeface(Typeface.SansSerif, TypefaceStyle.Normal);
                lblpaxName.LayoutParameters = new TableRow.LayoutParams(Android.Views.ViewGroup.LayoutParams.WrapContent, Android.Views.ViewGroup.LayoutParams.WrapContent, 0.16f);
                lblpaxName.Gravity = GravityFlags.Left;
                passengerrow.AddView(lblpaxName);

                TextView lblType = new TextView(this);
                lblType.SetTextColor(Android.Graphics.Color.Rgb(GlobalVariables.C4_R, GlobalVariables.C4_G, GlobalVariables.C4_B));
                lblType.SetTextSize(Android.Util.ComplexUnitType.Dip, 14);
                lblType.SetPadding(0, 0, 5, 0);
                lblType.Text = paxList[i].Type.ToString();
                lblType.SetTypeface(Typeface.SansSerif, TypefaceStyle.Normal);
                lblType.Gravity = GravityFlags.Right;
                lblType.LayoutParameters = new TableRow.LayoutParams(Android.Views.ViewGroup.LayoutParams.WrapContent, Android.Views.ViewGroup.LayoutParams.WrapContent, 0.16f);
                passengerrow.AddView(lblType);
                mainLayout.AddView(passengerrow, new TableLayout.LayoutParams(Android.Views.ViewGroup.LayoutParams.WrapContent, Android.Views.ViewGroup.LayoutParams.WrapContent));
            }

            TableRow RebookFareBreakUp = new TableRow(this);
            RebookFareBreakUp.SetMinimumHeight(30);
            // The -1 height is the value of ViewGroup.LayoutParams.MatchParent.
            Android.Widget.TableLayout.LayoutParams FareBreakUpMargin = new Android.Widget.TableLayout.LayoutParams(Android.Views.ViewGroup.LayoutParams.WrapContent, -1);
            FareBreakUpMargin.SetMargins(5, 5, 5, 2);
            RebookFareBreakUp.LayoutParameters = FareBreakUpMargin;
            TextView FareBreakUp = new TextView(this);
            FareBreakUp.SetTextColor(Color.Rgb(255, 255, 255));
            FareBreakUp.SetTextSize(Android.Util.ComplexUnitType.Dip, 16);
            FareBreakUp.SetPadding(5, 5, 5, 2);
            FareBreakUp.Gravity = GravityFlags.Right;
            FareBreakUp.Text = Resources.GetString(Resource.String.FareBreakUp);
            FareBreakUp.Clickable = true;
            FareBreakUp.SetTypeface(Android.Graphics.Typeface.Default, Android.Graphics.TypefaceStyle.Bold);
            FareBreakUp.SetBackgroundColor(Color.Rgb(GlobalVariables.C5_R, GlobalVariables.C5_G, GlobalVariables.C5_B));
            FareBreakUp.LayoutParameters = new TableRow.LayoutParams(Android.Views.ViewGroup.LayoutParams.WrapContent, Android.Views.ViewGroup.LayoutParams.WrapContent, 2f);
            // Tapping the fare-breakup header opens the same dialog as the terms text further
            // down.
            FareBreakUp.Click += ShowTermsAndConditions;

            TextView rebookFareRule = new TextView(this);
            rebookFareRule.SetTextColor(Color.Rgb(255, 255, 255));
            rebookFareRule.SetTextSize(Android.Util.ComplexUnitType.Dip, 16);

            rebookFareRule.SetPadding(5, 5, 5, 2);
            rebookFareRule.Text = Resources.GetString(Resource.String.FareRuleFlightReview);
            rebookFareRule.SetTypeface(Android.Graphics.Typeface.Default, Android.Graphics.TypefaceStyle.Bold);
            rebookFareRule.SetBackgroundColor(Color.Rgb(GlobalVariables.C5_R, GlobalVariables.C5_G, GlobalVariables.C5_B));

            rebookFareRule.LayoutParameters = new TableRow.LayoutParams(Android.Views.ViewGroup.LayoutParams.WrapContent, Android.Views.ViewGroup.LayoutParams.WrapContent, 2f);
            
            // The fare-rule label goes in first, so it sits on the left and the clickable
            // fare-breakup label on the right.
            RebookFareBreakUp.AddView(rebookFareRule);
            RebookFareBreakUp.AddView(FareBreakUp);
            mainLayout.AddView(RebookFareBreakUp, new TableLayout.LayoutParams(Android.Views.ViewGroup.LayoutParams.MatchParent, Android.Views.ViewGroup.LayoutParams.WrapContent));

            // Adding FareBreak Up details

            WSPTCFare[] paxFare = GlobalVariables.fSelectedResult.FareBreakdown;
            // Per-passenger amounts for each type, filled from the fare breakdown. A type with no
            // breakdown entry keeps 0 here and its count below stays 0, so it adds nothing to the
            // grand total.
            decimal adultBaseFare = 0;
            decimal adultTax = 0;
            decimal childBaseFare=0;
            decimal childTax=0;
            decimal infantBaseFare=0;
            decimal infantTax=0;
            // These decimal counts come from the breakdown's PassengerCount and drive the grand
            // total; the per-type totals use the GlobalVariables counts instead, so both agree
            // only when the breakdown counts match the searched counts.
            decimal adultCount = 0;
            decimal childCount = 0;
            decimal infantCount = 0;
            WSSearchResponse wsResponse = GlobalVariables.response;
            WSResult wsSelectedResult = GlobalVariables.fSelectedResult;
            // roe, the fare's AgentRoe, multiplies every supplier amount below; WLCharge and
            // AgentMarkUp are added after that multiplication and are not scaled by it.
            decimal roe = wsSelectedResult.Fare.AgentRoe;
            // Fare-level charges not tied to a passenger type are pooled here and split per head
            // into TaxPerPax; each type then takes its share back as TaxPerPax times its count.
            decimal TaxForOtherCharges =wsSelectedResult.Fare.OtherCharges+wsSelectedResult.Fare.ServiceTax+wsSelectedResult.Fare.AdditionalTxnFee+wsSelectedResult.Fare.AirTransFee;
            decimal TaxPerPax = TaxForOtherCharges / totalPax;
            // fair is only read for AgentCurrency, the prefix of the grand total.
            WSFare fair = GlobalVariables.fSelectedResult.Fare;
            // Example for the adult entry: PassengerCount 2, BaseFare 200, roe 1.5, Tax 40,
            // AdditionalTxnFee and AirlineTransFee 0, TaxPerPax 5, WLCharge 6, AgentMarkUp 3. Base
            // per adult = 200 × 1.5 / 2 = 150. Tax per adult = ((40 + 0 + 0 + 5 × 2) × 1.5 + 6 + 3
            // × 2) / 2 = (75 + 12) / 2 = 43.5, so the adult subtotal is 193.5. WLCharge is spread
            // over the group, AgentMarkUp counts once per passenger, and a PassengerCount of 0
            // makes the decimal division throw.
            for (int i = 0; i < paxFare.Length; i++)
            {
                // If the breakdown holds two entries of the same type, the later one overwrites
                // the earlier one's amounts and count.
                if (paxFare[i].PassengerType.Equals(PassengerType.Adult))
                {
                    // This is the local decimal adultCount from the breakdown, not
                    // GlobalVariables.adultCount.
                    adultCount = (decimal)wsSelectedResult.FareBreakdown[i].PassengerCount;
                    adultBaseFare = wsSelectedResult.FareBreakdown[i].BaseFare*roe/adultCount;
                    adultTax = (((wsSelectedResult.FareBreakdown[i].Tax + wsSelectedResult.FareBreakdown[i].AdditionalTxnFee + wsSelectedResult.FareBreakdown[i].AirlineTransFee + (TaxPerPax * adultCount)) * roe )+ wsSelectedResult.FareBreakdown[i].WLCharge + (wsSelectedResult.FareBreakdown[i].AgentMarkUp*adultCount))/adultCount;
                    adultCount = (decimal)wsSelectedResult.FareBreakdown[i].PassengerCount;
                }
                else if (paxFare[i].PassengerType.Equals(PassengerType.Child))
                {
                    childCount = (decimal)wsSelectedResult.FareBreakdown[i].PassengerCount;
                    childBaseFare = wsSelectedResult.FareBreakdown[i].BaseFare * roe / childCount;
                    childTax = (((wsSelectedResult.FareBreakdown[i].Tax + wsSelectedResult.FareBreakdown[i].AdditionalTxnFee + wsSelectedResult.FareBreakdown[i].AirlineTransFee + (TaxPerPax * childCount)) * roe) + wsSelectedResult.FareBreakdown[i].WLCharge + (wsSelectedResult.FareBreakdown[i].AgentMarkUp * childCount)) / childCount;
                }
                else if (paxFare[i].PassengerType.Equals(PassengerType.Infant))
                {
                    infantCount = (decimal)wsSelectedResult.FareBreakdown[i].PassengerCount;
                    infantBaseFare = wsSelectedResult.FareBreakdown[i].BaseFare * roe / infantCount;
                    infantTax = (((wsSelectedResult.FareBreakdown[i].Tax + wsSelectedResult.FareBreakdown[i].AdditionalTxnFee + wsSelectedResult.FareBreakdown[i].AirlineTransFee + (TaxPerPax * infantCount)) * roe) + wsSelectedResult.FareBreakdown[i].WLCharge + (wsSelectedResult.FareBreakdown[i].AgentMarkUp * infantCount)) / infantCount;
                }
            }
            // Each type present gets three rows: base fare per passenger, tax and other charges
            // per passenger, and their sum. "F" formats with the current culture's default number
            // of decimals, so with the usual 2 the example's 150 shows as 150.00.
            if (GlobalVariables.adultCount > 0)
            {
                TableRow adultTR = new TableRow(this);
                Android.Widget.TableLayout.LayoutParams adultMargin = new Android.Widget.TableLayout.LayoutParams(Android.Views.ViewGroup.LayoutParams.WrapContent, Android.Views.ViewGroup.LayoutParams.WrapContent);
                adultMargin.SetMargins(5, 0, 5, 1);
                adultTR.LayoutParameters = adultMargin;
                TextView adult = new TextView(this);
                adult.SetTextColor(Android.Graphics.Color.Rgb(GlobalVariables.C4_R, GlobalVariables.C4_G, GlobalVariables.C4_B));
                adult.SetTextSize(Android.Util.ComplexUnitType.Dip, 14);
                adult.Text = Resources.GetString(Resource.String.ad);
                adult.SetTypeface(Typeface.SansSerif, TypefaceStyle.Normal);
                adult.Gravity = GravityFlags.Left;
                adult.LayoutParameters = new TableRow.LayoutParams(Android.Views.ViewGroup.LayoutParams.WrapContent, Android.Views.ViewGroup.LayoutParams.WrapContent, 0.16f);
                adultTR.AddView(adult);

                TextView adultTxt = new TextView(this);
                adultTxt.SetTextColor(Android.Graphics.Color.Rgb(GlobalVariables.C4_R, GlobalVariables.C4_G, GlobalVariables.C4_B));
                adultTxt.SetTextSize(Android.Util.ComplexUnitType.Dip, 14);
                adultTxt.Text = adultBaseFare.ToString("F");
                adultTxt.SetTypeface(Typeface.SansSerif, TypefaceStyle.Normal);
                // The value cell takes the larger weight (0.86 here, 0.84 in the other rows)
                // against the label's 0.16, pushing amounts to the right.
                adultTxt.LayoutParameters = new TableRow.LayoutParams(Android.Views.ViewGroup.LayoutParams.WrapContent, Android.Views.ViewGroup.LayoutParams.WrapContent, 0.86f);
                adultTxt.Gravity = GravityFlags.Right;
                adultTR.AddView(adultTxt);

                mainLayout.AddView(adultTR, new TableLayout.LayoutParams(Android.Views.ViewGroup.LayoutParams.WrapContent, Android.Views.ViewGroup.LayoutParams.WrapContent));


                TableRow taxTR = new TableRow(this);
                Android.Widget.TableLayout.LayoutParams taxMargin = new Android.Widget.TableLayout.LayoutParams(Android.Views.ViewGroup.LayoutParams.WrapContent, Android.Views.ViewGroup.LayoutParams.WrapContent);
                taxMargin.SetMargins(5, 1, 5, 1);
                taxTR.LayoutParameters = taxMargin;
                TextView tax = new TextView(this);
                tax.SetTextColor(Android.Graphics.Color.Rgb(GlobalVariables.C4_R, GlobalVariables.C4_G, GlobalVariables.C4_B));
                tax.SetTextSize(Android.Util.ComplexUnitType.Dip, 14);
                tax.Text = Resources.GetString(Resource.String.TaxandOthrCharge);
                tax.Gravity = GravityFlags.Left;
                tax.SetTypeface(Typeface.SansSerif, TypefaceStyle.Normal);
                tax.LayoutParameters = new TableRow.LayoutParams(Android.Views.ViewGroup.LayoutParams.WrapContent, Android.Views.ViewGroup.LayoutParams.WrapContent, 0.16f);
                taxTR.AddView(tax);

                TextView taxTxt = new TextView(this);
                taxTxt.SetTextColor(Android.Graphics.Color.Rgb(GlobalVariables.C4_R, GlobalVariables.C4_G, GlobalVariables.C4_B));
                taxTxt.SetTextSize(Android.Util.ComplexUnitType.Dip, 14);
                taxTxt.Text = adultTax.ToString("F");
                taxTxt.Gravity = GravityFlags.Right;
                taxTxt.SetTypeface(Typeface.SansSerif, TypefaceStyle.Normal);
                taxTxt.LayoutParameters = new TableRow.LayoutParams(Android.Views.ViewGroup.LayoutParams.WrapContent, Android.Views.ViewGroup.LayoutParams.WrapContent, 0.84f);
                taxTR.AddView(taxTxt);

                mainLayout.AddView(taxTR, new TableLayout.LayoutParams(Android.Views.ViewGroup.LayoutParams.WrapContent, Android.Views.ViewGroup.LayoutParams.WrapContent));


                TableRow paxTotalTR = new TableRow(this);
                Android.Widget.TableLayout.LayoutParams paxTotalMargin = new Android.Widget.TableLayout.LayoutParams(Android.Views.ViewGroup.LayoutParams.WrapContent, Android.Views.ViewGroup.LayoutParams.WrapContent);
                paxTotalMargin.SetMargins(5, 1, 5, 5);
                paxTotalTR.LayoutParameters = paxTotalMargin;
                TextView paxTotal = new TextView(this);
                paxTotal.SetTextColor(Android.Graphics.Color.Rgb(GlobalVariables.C5_R, GlobalVariables.C5_G, GlobalVariables.C5_B));
                paxTotal.SetTextSize(Android.Util.ComplexUnitType.Dip, 14);
                paxTotal.Text = Resources.GetString(Resource.String.SubTotal);
                paxTotal.SetTypeface(Typeface.SansSerif, TypefaceStyle.Bold);
                paxTotal.LayoutParameters = new TableRow.LayoutParams(Android.Views.ViewGroup.LayoutParams.WrapContent, Android.Views.ViewGroup.LayoutParams.WrapContent, 0.16f);
                paxTotalTR.AddView(paxTotal);

                TextView paxTotalTxt = new TextView(this);
                paxTotalTxt.SetTextColor(Android.Graphics.Color.Rgb(GlobalVariables.C5_R, GlobalVariables.C5_G, GlobalVariables.C5_B));
                paxTotalTxt.SetTextSize(Android.Util.ComplexUnitType.Dip, 14);
                paxTotalTxt.Text = (adultBaseFare + adultTax).ToString("F");
                paxTotalTxt.Gravity = GravityFlags.Right;
                paxTotalTxt.SetTypeface(Typeface.SansSerif, TypefaceStyle.Bold);
                paxTotalTxt.LayoutParameters = new TableRow.LayoutParams(Android.Views.ViewGroup.LayoutParams.WrapContent, Android.Views.ViewGroup.LayoutParams.WrapContent, 0.84f);
                paxTotalTR.AddView(paxTotalTxt);
                mainLayout.AddView(paxTotalTR, new TableLayout.LayoutParams(Android.Views.ViewGroup.LayoutParams.WrapContent, Android.Views.ViewGroup.LayoutParams.WrapContent));
            }
            // The child block mirrors the adult one, with childBaseFare, childTax and the child
            // subtotal label.
            if (GlobalVariables.childCount > 0)
            {
                TableRow childtr = new TableRow(this);
                Android.Widget.TableLayout.LayoutParams childMargin = new Android.Widget.TableLayout.LayoutParams(Android.Views.ViewGroup.LayoutParams.WrapContent, Android.Views.ViewGroup.LayoutParams.WrapContent);
                childMargin.SetMargins(5, 5, 5, 1);
                childtr.LayoutParameters = childMargin;
                TextView child = new TextView(this);
                child.SetTextColor(Android.Graphics.Color.Rgb(GlobalVariables.C4_R, GlobalVariables.C4_G, GlobalVariables.C4_B));
                child.SetTextSize(Android.Util.ComplexUnitType.Dip, 14);
                child.Text = Resources.GetString(Resource.String.ch);
                child.Gravity = GravityFlags.Left;
                child.SetTypeface(Typeface.SansSerif, TypefaceStyle.Normal);
                child.LayoutParameters = new TableRow.LayoutParams(Android.Views.ViewGroup.LayoutParams.WrapContent, Android.Views.ViewGroup.LayoutParams.WrapContent, 0.16f);
                childtr.AddView(child);

                TextView childTxt = new TextView(this);
                childTxt.SetTextColor(Android.Graphics.Color.Rgb(GlobalVariables.C4_R, GlobalVariables.C4_G, GlobalVariables.C4_B));
                childTxt.SetTextSize(Android.Util.ComplexUnitType.Dip, 14);
                childTxt.Text = childBaseFare.ToString("F");
                childTxt.Gravity = GravityFlags.Right;
                childTxt.SetTypeface(Typeface.SansSerif, TypefaceStyle.Normal);
                childTxt.LayoutParameters = new TableRow.LayoutParams(Android.Views.ViewGroup.LayoutParams.WrapContent, Android.Views.ViewGroup.LayoutParams.WrapContent, 0.84f);
                childtr.AddView(childTxt);

                mainLayout.AddView(childtr, new TableLayout.LayoutParams(Android.Views.ViewGroup.LayoutParams.WrapContent, Android.Views.ViewGroup.LayoutParams.WrapContent));

                TableRow childTaxTR = new TableRow(this);
                Android.Widget.TableLayout.LayoutParams ChildTaxMargin = new Android.Widget.TableLayout.LayoutParams(Android.Views.ViewGroup.LayoutParams.WrapContent, Android.Views.ViewGroup.LayoutParams.WrapContent);
                ChildTaxMargin.SetMargins(5, 1, 5, 1);
                childTaxTR.LayoutParameters = ChildTaxMargin;
                TextView childTaxLabel = new TextView(this);
                childTaxLabel.SetTextColor(Android.Graphics.Color.Rgb(GlobalVariables.C4_R, GlobalVariables.C4_G, GlobalVariables.C4_B));
                childTaxLabel.SetTextSize(Android.Util.ComplexUnitType.Dip, 14);
                childTaxLabel.Text = Resources.GetString(Resource.String.TaxandOthrCharge);
                childTaxLabel.Gravity = GravityFlags.Left;
                childTaxLabel.SetTypeface(Typeface.SansSerif, TypefaceStyle.Normal);
                childTaxLabel.LayoutParameters = new TableRow.LayoutParams(Android.Views.ViewGroup.LayoutParams.WrapContent, Android.Views.ViewGroup.LayoutParams.WrapContent, 0.16f);
                childTaxTR.AddView(childTaxLabel);

                TextView childTaxTxt = new TextView(this);
                childTaxTxt.SetTextColor(Android.Graphics.Color.Rgb(GlobalVariables.C4_R, GlobalVariables.C4_G, GlobalVariables.C4_B));
                childTaxTxt.SetTextSize(Android.Util.ComplexUnitType.Dip, 14);
                childTaxTxt.Text = childTax.ToString("F");
                childTaxTxt.Gravity = GravityFlags.Right;
                childTaxTxt.SetTypeface(Typeface.SansSerif, TypefaceStyle.Normal);
                childTaxTxt.LayoutParameters = new TableRow.LayoutParams(Android.Views.ViewGroup.LayoutParams.WrapContent, Android.Views.ViewGroup.LayoutParams.WrapContent, 0.84f);
                childTaxTR.AddView(childTaxTxt);

                mainLayout.AddView(childTaxTR, new TableLayout.LayoutParams(Android.Views.ViewGroup.LayoutParams.WrapContent, Android.Views.ViewGroup.LayoutParams.WrapContent));

                TableRow childGrandTotalTR = new TableRow(this);
                Android.Widget.TableLayout.LayoutParams childGrandTotalMargin = new Android.Widget.TableLayout.LayoutParams(Android.Views.ViewGroup.LayoutParams.WrapContent, Android.Views.ViewGroup.LayoutParams.WrapContent);
                childGrandTotalMargin.SetMargins(5, 1, 5, 5);
                childGrandTotalTR.LayoutParameters = childGrandTotalMargin;
                TextView childGrandTotal = new TextView(this);
                childGrandTotal.SetTextColor(Android.Graphics.Color.Rgb(GlobalVariables.C5_R, GlobalVariables.C5_G, GlobalVariables.C5_B));
                childGrandTotal.SetTextSize(Android.Util.ComplexUnitType.Dip, 14);
                childGrandTotal.Text = Resources.GetString(Resource.String.ChildSubTotal);
                childGrandTotal.Gravity = GravityFlags.Left;
                childGrandTotal.SetTypeface(Typeface.SansSerif, TypefaceStyle.Bold);
                childGrandTotal.LayoutParameters = new TableRow.LayoutParams(Android.Views.ViewGroup.LayoutParams.WrapContent, Android.Views.ViewGroup.LayoutParams.WrapContent, 0.16f);
                childGrandTotalTR.AddView(childGrandTotal);

                TextView childGrandTotalTxt = new TextView(this);
                childGrandTotalTxt.SetTextColor(Android.Graphics.Color.Rgb(GlobalVariables.C5_R, GlobalVariables.C5_G, GlobalVariables.C5_B));
                childGrandTotalTxt.SetTextSize(Android.Util.ComplexUnitType.Dip, 14);
                childGrandTotalTxt.Text = (childBaseFare + childTax).ToString("F");
                childGrandTotalTxt.Gravity = GravityFlags.Right;
                childGrandTotalTxt.SetTypeface(Typeface.SansSerif, TypefaceStyle.Bold);
                childGrandTotalTxt.LayoutParameters = new TableRow.LayoutParams(Android.Views.ViewGroup.LayoutParams.WrapContent, Android.Views.ViewGroup.LayoutParams.WrapContent, 0.84f);
                childGrandTotalTR.AddView(childGrandTotalTxt);

                mainLayout.AddView(childGrandTotalTR, new TableLayout.LayoutParams(Android.Views.ViewGroup.LayoutParams.WrapContent, Android.Views.ViewGroup.LayoutParams.WrapContent));
            }
            // The infant block mirrors the adult one, with infantBaseFare, infantTax and the
            // infant subtotal label.
            if (GlobalVariables.infantCount > 0)
            {
                TableRow infantTR = new TableRow(this);
                Android.Widget.TableLayout.LayoutParams infantMargin = new Android.Widget.TableLayout.LayoutParams(Android.Views.ViewGroup.LayoutParams.WrapContent, Android.Views.ViewGroup.LayoutParams.WrapContent);
                infantMargin.SetMargins(5, 5, 5, 1);
                infantTR.LayoutParameters = infantMargin;
                TextView infant = new TextView(this);
                infant.SetTextColor(Android.Graphics.Color.Rgb(GlobalVariables.C4_R, GlobalVariables.C4_G, GlobalVariables.C4_B));
                infant.SetTextSize(Android.Util.ComplexUnitType.Dip, 14);
                infant.Text = Resources.GetString(Resource.String.inf);
                infant.Gravity = GravityFlags.Left;
                infant.SetTypeface(Typeface.SansSerif, TypefaceStyle.Normal);
                infant.LayoutParameters = new TableRow.LayoutParams(Android.Views.ViewGroup.LayoutParams.WrapContent, Android.Views.ViewGroup.LayoutParams.WrapContent, 0.16f);
                infantTR.AddView(infant);

                TextView infanatTxt = new TextView(this);
                infanatTxt.SetTextColor(Android.Graphics.Color.Rgb(GlobalVariables.C4_R, GlobalVariables.C4_G, GlobalVariables.C4_B));
                infanatTxt.SetTextSize(Android.Util.ComplexUnitType.Dip, 14);
                infanatTxt.Text = infantBaseFare.ToString("F");
                infanatTxt.SetTypeface(Typeface.SansSerif, TypefaceStyle.Normal);
                infanatTxt.Gravity = GravityFlags.Right;
                infanatTxt.LayoutParameters = new TableRow.LayoutParams(Android.Views.ViewGroup.LayoutParams.WrapContent, Android.Views.ViewGroup.LayoutParams.WrapContent, 0.84f);
                infantTR.AddView(infanatTxt);

                mainLayout.AddView(infantTR, new TableLayout.LayoutParams(Android.Views.ViewGroup.LayoutParams.WrapContent, Android.Views.ViewGroup.LayoutParams.WrapContent));


                TableRow infantTaxTR = new TableRow(this);
                Android.Widget.TableLayout.LayoutParams InfantaxMargin = new Android.Widget.TableLayout.LayoutParams(Android.Views.ViewGroup.LayoutParams.WrapContent, Android.Views.ViewGroup.LayoutParams.WrapContent);
                InfantaxMargin.SetMargins(5, 1, 5, 1);
                infantTaxTR.LayoutParameters = InfantaxMargin;
                TextView infantTaxLabel = new TextView(this);
                infantTaxLabel.SetTextColor(Android.Graphics.Color.Rgb(GlobalVariables.C4_R, GlobalVariables.C4_G, GlobalVariables.C4_B));
                infantTaxLabel.SetTextSize(Android.Util.ComplexUnitType.Dip, 14);
                infantTaxLabel.Text = Resources.GetString(Resource.String.TaxandOthrCharge);
                infantTaxLabel.Gravity = GravityFlags.Left;
                infantTaxLabel.SetTypeface(Typeface.SansSerif, TypefaceStyle.Normal);
                infantTaxLabel.LayoutParameters = new TableRow.LayoutParams(Android.Views.ViewGroup.LayoutParams.WrapContent, Android.Views.ViewGroup.LayoutParams.WrapContent, 0.16f);
                infantTaxTR.AddView(infantTaxLabel);

                TextView infantTaxTxt = new TextView(this);
                infantTaxTxt.SetTextColor(Android.Graphics.Color.Rgb(GlobalVariables.C4_R, GlobalVariables.C4_G, GlobalVariables.C4_B));
                infantTaxTxt.SetTextSize(Android.Util.ComplexUnitType.Dip, 14);
                infantTaxTxt.Text = infantTax.ToString("F");
                infantTaxTxt.SetTypeface(Typeface.SansSerif, TypefaceStyle.Normal);
                infantTaxTxt.Gravity = GravityFlags.Right;
                infantTaxTxt.LayoutParameters = new TableRow.LayoutParams(Android.Views.ViewGroup.LayoutParams.WrapContent, Android.Views.ViewGroup.LayoutParams.WrapContent, 0.84f);
                infantTaxTR.AddView(infantTaxTxt);

                mainLayout.AddView(infantTaxTR, new TableLayout.LayoutParams(Android.Views.ViewGroup.LayoutParams.WrapContent, Android.Views.ViewGroup.LayoutParams.WrapContent));

                TableRow infantGrandTotalTR = new TableRow(this);
                Android.Widget.TableLayout.LayoutParams infantGrandTotalMargin = new Android.Widget.TableLayout.LayoutParams(Android.Views.ViewGroup.LayoutParams.WrapContent, Android.Views.ViewGroup.LayoutParams.WrapContent);
                infantGrandTotalMargin.SetMargins(5, 1, 5, 5);
                infantGrandTotalTR.LayoutParameters = infantGrandTotalMargin;
                TextView infantGrandTotal = new TextView(this);
                infantGrandTotal.SetTextColor(Android.Graphics.Color.Rgb(GlobalVariables.C5_R, GlobalVariables.C5_G, GlobalVariables.C5_B));
                infantGrandTotal.SetTextSize(Android.Util.ComplexUnitType.Dip, 14);
                infantGrandTotal.Text = Resources.GetString(Resource.String.InfantSubTotal);
                infantGrandTotal.Gravity = GravityFlags.Left;
                infantGrandTotal.SetTypeface(Typeface.SansSerif, TypefaceStyle.Bold);
                infantGrandTotal.LayoutParameters = new TableRow.LayoutParams(Android.Views.ViewGroup.LayoutParams.WrapContent, Android.Views.ViewGroup.LayoutParams.WrapContent, 0.16f);
                infantGrandTotalTR.AddView(infantGrandTotal);

                TextView infantGrandTotalTxt = new TextView(this);
                infantGrandTotalTxt.SetTextColor(Android.Graphics.Color.Rgb(GlobalVariables.C5_R, GlobalVariables.C5_G, GlobalVariables.C5_B));
                infantGrandTotalTxt.SetTextSize(Android.Util.ComplexUnitType.Dip, 14);
                infantGrandTotalTxt.Text = (infantTax + infantBaseFare).ToString("F");
                infantGrandTotalTxt.SetTypeface(Typeface.SansSerif, TypefaceStyle.Bold);
                infantGrandTotalTxt.Gravity = GravityFlags.Right;
                infantGrandTotalTxt.LayoutParameters = new TableRow.LayoutParams(Android.Views.ViewGroup.LayoutParams.WrapContent, Android.Views.ViewGroup.LayoutParams.WrapContent, 0.84f);
                infantGrandTotalTR.AddView(infantGrandTotalTxt);

                mainLayout.AddView(infantGrandTotalTR, new TableLayout.LayoutParams(Android.Views.ViewGroup.LayoutParams.WrapContent, Android.Views.ViewGroup.LayoutParams.WrapContent));
            }
            // Type totals follow: per-passenger sum times the GlobalVariables count. The adult
            // total row is always added and shows 0.00 when no adults were searched. With the
            // example above and 2 adults: (150 + 43.5) × 2 = 387.00.
            TableRow adultGrandTotalTR = new TableRow(this);
            Android.Widget.TableLayout.LayoutParams adultGrandTotalMargin = new Android.Widget.TableLayout.LayoutParams(Android.Views.ViewGroup.LayoutParams.WrapContent, Android.Views.ViewGroup.LayoutParams.WrapContent);
            adultGrandTotalMargin.SetMargins(5, 5, 5, 1);
            adultGrandTotalTR.LayoutParameters = adultGrandTotalMargin;
            TextView adultGrandTotal = new TextView(this);
            adultGrandTotal.SetTextColor(Android.Graphics.Color.Rgb(GlobalVariables.C4_R, GlobalVariables.C4_G, GlobalVariables.C4_B));
            adultGrandTotal.SetTextSize(Android.Util.ComplexUnitType.Dip, 14);
            // The label text and the count are joined with no separator.
            adultGrandTotal.Text = Resources.GetString(Resource.String.AdultTotal)+GlobalVariables.adultCount.ToString();
            adultGrandTotal.Gravity = GravityFlags.Left;
            adultGrandTotal.SetTypeface(Typeface.SansSerif, TypefaceStyle.Bold);
            adultGrandTotal.LayoutParameters = new TableRow.LayoutParams(Android.Views.ViewGroup.LayoutParams.WrapContent, Android.Views.ViewGroup.LayoutParams.WrapContent, 0.16f);
            adultGrandTotalTR.AddView(adultGrandTotal);

            TextView adultGrandTotalTxt = new TextView(this);
            adultGrandTotalTxt.SetTextColor(Android.Graphics.Color.Rgb(GlobalVariables.C4_R, GlobalVariables.C4_G, GlobalVariables.C4_B));
            adultGrandTotalTxt.SetTextSize(Android.Util.ComplexUnitType.Dip, 14);
            adultGrandTotalTxt.Text = ((adultBaseFare + adultTax) * GlobalVariables.adultCount).ToString("F");
            adultGrandTotalTxt.SetTypeface(Typeface.SansSerif, TypefaceStyle.Bold);
            adultGrandTotalTxt.Gravity = GravityFlags.Right;
            adultGrandTotalTxt.LayoutParameters = new TableRow.LayoutParams(Android.Views.ViewGroup.LayoutParams.WrapContent, Android.Views.ViewGroup.LayoutParams.WrapContent, 0.84f);
            adultGrandTotalTR.AddView(adultGrandTotalTxt);

            mainLayout.AddView(adultGrandTotalTR, new TableLayout.LayoutParams(Android.Views.ViewGroup.LayoutParams.WrapContent, Android.Views.ViewGroup.LayoutParams.WrapContent));


            // Child and infant totals appear only when that type was searched.
            if (GlobalVariables.childCount > 0)
            {
                TableRow childGrandTotalTR = new TableRow(this);
                Android.Widget.TableLayout.LayoutParams childGrandTotalMargin = new Android.Widget.TableLayout.LayoutParams(Android.Views.ViewGroup.LayoutParams.WrapContent, Android.Views.ViewGroup.LayoutParams.WrapContent);
                childGrandTotalMargin.SetMargins(5, 1, 5, 1);
                childGrandTotalTR.LayoutParameters = childGrandTotalMargin;
                TextView childGrandTotal = new TextView(this);
                childGrandTotal.SetTextColor(Android.Graphics.Color.Rgb(GlobalVariables.C4_R, GlobalVariables.C4_G, GlobalVariables.C4_B));
                childGrandTotal.SetTextSize(Android.Util.ComplexUnitType.Dip, 14);
                childGrandTotal.Text = Resources.GetString(Resource.String.ChildTotal) + GlobalVariables.childCount.ToString();
                childGrandTotal.Gravity = GravityFlags.Left;
                childGrandTotal.SetTypeface(Typeface.SansSerif, TypefaceStyle.Bold);
                childGrandTotal.LayoutParameters = new TableRow.LayoutParams(Android.Views.ViewGroup.LayoutParams.WrapContent, Android.Views.ViewGroup.LayoutParams.WrapContent, 0.16f);
                childGrandTotalTR.AddView(childGrandTotal);

                TextView childGrandTotalTxt = new TextView(this);
                childGrandTotalTxt.SetTextColor(Android.Graphics.Color.Rgb(GlobalVariables.C4_R, GlobalVariables.C4_G, GlobalVariables.C4_B));
                childGrandTotalTxt.SetTextSize(Android.Util.ComplexUnitType.Dip, 14);
                childGrandTotalTxt.Text = ((childBaseFare + childTax) * GlobalVariables.childCount).ToString("F");
                childGrandTotalTxt.SetTypeface(Typeface.SansSerif, TypefaceStyle.Bold);
                childGrandTotalTxt.Gravity = GravityFlags.Right;
                childGrandTotalTxt.LayoutParameters = new TableRow.LayoutParams(Android.Views.ViewGroup.LayoutParams.WrapContent, Android.Views.ViewGroup.LayoutParams.WrapContent, 0.84f);
                childGrandTotalTR.AddView(childGrandTotalTxt);

                mainLayout.AddView(childGrandTotalTR, new TableLayout.LayoutParams(Android.Views.ViewGroup.LayoutParams.WrapContent, Android.Views.ViewGroup.LayoutParams.WrapContent));
            }
            if (GlobalVariables.infantCount > 0)
            {
                TableRow infantGrandTotalTR = new TableRow(this);
                Android.Widget.TableLayout.LayoutParams infantGrandTotalMargin = new Android.Widget.TableLayout.LayoutParams(Android.Views.ViewGroup.LayoutParams.WrapContent, Android.Views.ViewGroup.LayoutParams.WrapContent);
                infantGrandTotalMargin.SetMargins(5, 5, 5, 1);
                infantGrandTotalTR.LayoutParameters = infantGrandTotalMargin;
                TextView infantGrandTotal = new TextView(this);
                infantGrandTotal.SetTextColor(Android.Graphics.Color.Rgb(GlobalVariables.C4_R, GlobalVariables.C4_G, GlobalVariables.C4_B));
                infantGrandTotal.SetTextSize(Android.Util.ComplexUnitType.Dip, 14);
                infantGrandTotal.Text = Resources.GetString(Resource.String.InfantTotal) + GlobalVariables.infantCount.ToString();
                infantGrandTotal.Gravity = GravityFlags.Left;
                infantGrandTotal.SetTypeface(Typeface.SansSerif, TypefaceStyle.Bold);
                infantGrandTotal.LayoutParameters = new TableRow.LayoutParams(Android.Views.ViewGroup.LayoutParams.WrapContent, Android.Views.ViewGroup.LayoutParams.WrapContent, 0.16f);
                infantGrandTotalTR.AddView(infantGrandTotal);

                TextView infantGrandTotalTxt = new TextView(this);
                infantGrandTotalTxt.SetTextColor(Android.Graphics.Color.Rgb(GlobalVariables.C4_R, GlobalVariables.C4_G, GlobalVariables.C4_B));
                infantGrandTotalTxt.SetTextSize(Android.Util.ComplexUnitType.Dip, 14);
                infantGrandTotalTxt.Text = ((infantBaseFare + infantTax) * GlobalVariables.infantCount).ToString("F");
                infantGrandTotalTxt.SetTypeface(Typeface.SansSerif, TypefaceStyle.Bold);
                infantGrandTotalTxt.Gravity = GravityFlags.Right;
                infantGrandTotalTxt.LayoutParameters = new TableRow.LayoutParams(Android.Views.ViewGroup.LayoutParams.WrapContent, Android.Views.ViewGroup.LayoutParams.WrapContent, 0.84f);
                infantGrandTotalTR.AddView(infantGrandTotalTxt);

                mainLayout.AddView(infantGrandTotalTR, new TableLayout.LayoutParams(Android.Views.ViewGroup.LayoutParams.WrapContent, Android.Views.ViewGroup.LayoutParams.WrapContent));
            }
            TableRow grandTotalTR = new TableRow(this);
            Android.Widget.TableLayout.LayoutParams grandTotalMargin = new Android.Widget.TableLayout.LayoutParams(Android.Views.ViewGroup.LayoutParams.WrapContent, Android.Views.ViewGroup.LayoutParams.WrapContent);
            grandTotalMargin.SetMargins(5, 5, 5, 5);
            grandTotalTR.LayoutParameters = grandTotalMargin;
            TextView grandTotal = new TextView(this);
            grandTotal.SetTextColor(Color.Rgb(GlobalVariables.C5_R, GlobalVariables.C5_G, GlobalVariables.C5_B));
            grandTotal.SetTextSize(Android.Util.ComplexUnitType.Dip, 16);
            grandTotal.Gravity = GravityFlags.Left;
            grandTotal.Text = Resources.GetString(Resource.String.GrandTotal);
            grandTotal.SetTypeface(Typeface.SansSerif, TypefaceStyle.Bold);
            grandTotal.LayoutParameters = new TableRow.LayoutParams(Android.Views.ViewGroup.LayoutParams.WrapContent, Android.Views.ViewGroup.LayoutParams.WrapContent, 0.16f);
            grandTotalTR.AddView(grandTotal);

            TextView grandTotalTxt = new TextView(this);
            grandTotalTxt.SetTextColor(Color.Rgb(GlobalVariables.C5_R, GlobalVariables.C5_G, GlobalVariables.C5_B));
            grandTotalTxt.SetTextSize(Android.Util.ComplexUnitType.Dip, 16);
            // Grand total = (base + tax) × breakdown count summed over the three types, prefixed
            // by AgentCurrency and three spaces. With only the 2 example adults: 193.5 × 2 =
            // 387.00, shown after the currency code and three spaces.
            grandTotalTxt.Text = fair.AgentCurrency+"   "+((adultBaseFare + adultTax) * adultCount + (childBaseFare + childTax) * childCount + (infantBaseFare + infantTax) * infantCount).ToString("F");
            grandTotalTxt.Gravity = GravityFlags.Right;
            grandTotalTxt.SetTypeface(Typeface.SansSerif, TypefaceStyle.Bold);
            grandTotalTxt.LayoutParameters = new TableRow.LayoutParams(Android.Views.ViewGroup.LayoutParams.WrapContent, Android.Views.ViewGroup.LayoutParams.WrapContent, 0.84f);
            grandTotalTR.AddView(grandTotalTxt);

            mainLayout.AddView(grandTotalTR, new TableLayout.LayoutParams(Android.Views.ViewGroup.LayoutParams.WrapContent, Android.Views.ViewGroup.LayoutParams.WrapContent));

            // terms and condition

            TableRow TandCTR = new TableRow(this);
            Android.Widget.TableLayout.LayoutParams TandCMargin = new Android.Widget.TableLayout.LayoutParams(Android.Views.ViewGroup.LayoutParams.WrapContent, Android.Views.ViewGroup.LayoutParams.WrapContent);
            TandCMargin.SetMargins(5, 5, 2, 5);
            TandCTR.LayoutParameters = TandCMargin;
            // The checkbox starts with Checked true and the checkbox drawable, while flag starts
            // at 1; booking reads flag, not Checked.
            CheckBox TandC = new CheckBox(this);
            TandC.SetButtonDrawable(Resource.Drawable.checkbox);
            TandC.SetTypeface(Typeface.SansSerif, TypefaceStyle.Bold);
           
            TandC.LayoutParameters = new TableRow.LayoutParams(Android.Views.ViewGroup.LayoutParams.WrapContent, Android.Views.ViewGroup.LayoutParams.WrapContent, 0.16f);
            TandC.Checked = true;
            TandCTR.AddView(TandC);

            TextView termsAndCodn = new TextView(this);
            termsAndCodn.SetTextColor(Color.Rgb(242, 55, 55));
            termsAndCodn.SetTextSize(Android.Util.ComplexUnitType.Dip, 10);
            termsAndCodn.Gravity = GravityFlags.Center;
            termsAndCodn.Text = Resources.GetString(Resource.String.TermandConAgree);
            termsAndCodn.Clickable = true;
            termsAndCodn.SetTypeface(Typeface.SansSerif, TypefaceStyle.Bold);
            termsAndCodn.LayoutParameters = new TableRow.LayoutParams(Android.Views.ViewGroup.LayoutParams.WrapContent, Android.Views.ViewGroup.LayoutParams.WrapContent, 0.16f);
            TandCTR.AddView(termsAndCodn);
            mainLayout.AddView(TandCTR, new TableLayout.LayoutParams(Android.Views.ViewGroup.LayoutParams.WrapContent, Android.Views.ViewGroup.LayoutParams.WrapContent));

            termsAndCodn.Click += ShowTermsAndConditions;
            // Each tap flips flag and swaps the drawable: the checkmark drawable with flag 0, the
            // checkbox drawable with flag 1, setting Checked to match.
            TandC.Click += delegate
            {
                if (flag == 1)
                {
                    flag = 0;
                    TandC.SetButtonDrawable(Resource.Drawable.checkmark);
                    TandC.Checked = true;
                }
                else
                {
                    flag = 1;
                    TandC.SetButtonDrawable(Resource.Drawable.checkbox);
                    TandC.Checked = false;
                }
            };


            Button btn_PayLater = FindViewById<Button>(Resource.Id.buttonReviewBookPayLater);
            btn_PayLater.Clickable = GlobalVariables.checkInternetConnection(this);
            btn_PayLater.Click += new EventHandler(bookNowPayLater_Click);

            Button btnBook = FindViewById<Button>(Resource.Id.buttonFlightReviewBook);
            // Book clears the pay-later choice that an earlier Pay Later tap may have left.
            btnBook.Click += delegate(object sender, EventArgs e) { isBookNowPayLater = false; btnBook_Click(sender, e); };
        }

        /// <summary>
        /// Shows GlobalVariables.ots.TermsConditions in a dialog, or a fixed notice when that text
        /// is null or empty. Click handlers run on the UI thread, where Activity.RunOnUiThread runs
        /// its action at once, so message is already filled when the dialog reads it.
        /// </summary>
        private void ShowTermsAndConditions(object sender, EventArgs arg)
        {
            string message = string.Empty;
            try
            {
                RunOnUiThread(() =>
                {
                    if (string.IsNullOrEmpty(GlobalVariables.ots.TermsConditions))
                    {
                        message += "No terms & conditions found.";
                    }
                    else
                    {
                        message = GlobalVariables.ots.TermsConditions;
                    }
                });
            }
            catch (Exception objexp)
            {
            }

            AlertDialog.Builder termsDialog = new AlertDialog.Builder(this);

            //dialog title
            termsDialog.SetTitle(Resources.GetString(Resource.String.TermandConAgree));

            termsDialog.SetMessage(message);

            // The neutral button's handler is empty, so it only closes the dialog.
            termsDialog.SetNeutralButton(Resources.GetString(Resource.String.Dialog_Neutral),
              delegate { ; });
            termsDialog.Show();
        }

        /// <summary>
        /// Returns Mr, Ms, Mrs, Dr, Mstr or Miss when the title equals the string resource one,
        /// two, three, four, five or six respectively, compared with ordinal string equality. Any
        /// other title, null included, comes back as given. OnCreate and GetPassengerResponseString
        /// both store the result back into the passenger.
        /// </summary>
        public string ConvertArabicToEnglish(string title)
        {
            string paxTitle = string.Empty;
            if (title== Resources.GetString(Resource.String.one) )
            {
                paxTitle = "Mr";
            }
            else if (title == Resources.GetString(Resource.String.two) )
            {
                paxTitle = "Ms";
            }
            else if (title == Resources.GetString(Resource.String.three))
            {
                paxTitle = "Mrs";
            }
            else if (title == Resources.GetString(Resource.String.four) )
            {
                paxTitle = "Dr";
            }
            else if (title == Resources.GetString(Resource.String.five) )
            {
                paxTitle = "Mstr";
            }
            else if (title == Resources.GetString(Resource.String.six))
            {
                paxTitle = "Miss";
            }
            else
            {
                paxTitle = title;
            }
            return paxTitle;
        }

        /// <summary>
        /// isBookNowPayLater stays set until Book is tapped, which clears it.
        /// </summary>
        private void bookNowPayLater_Click(object sender, EventArgs e)
        {
            // Set before the call because btnBook_Click and, later, ba_BookCompleted both read it.
            isBookNowPayLater = true;
            this.btnBook_Click(sender, e);
        }

        /// <summary>
        /// Opens the passenger-detail screen; ClearTop closes the activities above an existing
        /// instance of it in the task instead of stacking another copy.
        /// </summary>
        public void txtChangePaxDetail_Click(object sender, EventArgs arg)
        {
            Intent intent = new Intent(this, typeof(FlightPassengerDetail));
            intent.SetFlags(ActivityFlags.NewTask | ActivityFlags.ClearTop);
            this.StartActivity(intent);
            OverridePendingTransition(Resource.Animation.push_right_in, Resource.Animation.push_right_out);
        }

        /// <summary>
        /// Only constructs a FareRule with this activity; the object is not kept.
        /// </summary>
        public void FareRuleOneWay(object sender, EventArgs arg)
        {
           new FareRule(this);
        }

        /// <summary>
        /// Finishes this screen for one-way and return searches; for any other search type it does
        /// nothing.
        /// </summary>
        public void txtSearch_Click(object sender, EventArgs arg)
        {
            if (GlobalVariables.searchType == SearchType.OneWay)
            {
                Finish();
            }
            else
            {
                if (GlobalVariables.searchType == SearchType.Return)
                {
                     Finish();
                }
            }
        }

        /// <summary>
        /// Starts FlightSearch with NewTask and ClearTop, closing the activities above an existing
        /// search screen in the task.
        /// </summary>
        public void txtNewSearch_Click(object sender, EventArgs arg)
        {
            Intent intent = new Intent(this, typeof(FlightSearch));
            intent.SetFlags(ActivityFlags.NewTask | ActivityFlags.ClearTop);
            this.StartActivity(intent);
            OverridePendingTransition(Resource.Animation.push_right_in, Resource.Animation.push_right_out);
        }

        /// <summary>
        /// Shared by Book and Pay Later. It stops at the terms flag, then at CanClick, then at
        /// connectivity; only when all three pass does it build wsBookReq from the selected result
        /// and start the booking or the payment screen.
        /// </summary>
        public void btnBook_Click(object sender, EventArgs arg)
        {
            int check=1;            
            // With flag 1 the terms were not accepted: the alert is shown and nothing is booked,
            // so the user must tap the checkbox and then the button again.
            if (this.flag == 1)
            {
                new AlertDialog.Builder(this).SetTitle(Resources.GetString(Resource.String.TermandCondition)).SetMessage("Please accept the T&C before generating ticket.").SetNeutralButton(Resources.GetString(Resource.String.Dialog_Neutral), delegate(object sender1, DialogClickEventArgs args) { check = 0; }).Show();
            }
            else
            {
                if (this.CanClick && check == 1)
                {

                    BookingAPI ba = new BookingAPI();
                    AuthenticationData autData = new AuthenticationData();
                    // Every service call in this class is authenticated the same way: the account
                    // code when GlobalVariables.useAccountCode is set, otherwise the site name,
                    // never both.
                    if (GlobalVariables.useAccountCode)
                    {
                        autData.AccountCode = GlobalVariables.accountCode;
                    }
                    else
                    {
                        autData.SiteName = GlobalVariables.siteName;
                    }
                    ba.AuthenticationDataValue = autData;
                    // Math.Round on a decimal rounds half to even, e.g. 152.5 becomes 152 and
                    // 153.5 becomes 154. The booking-detail requests send the unrounded
                    // GlobalVariables.TotalAmount instead.
                    this.totalAmountAfterCreditCard = Math.Round(Convert.ToDecimal(GlobalVariables.TotalAmount));
                    // Locked before the connectivity check so a second tap cannot start a second
                    // booking; the offline branch below unlocks it again.
                    this.CanClick = false;
                    if (GlobalVariables.checkInternetConnection(this))
                    {
                        dialog = new ProgressDialog(this);
                        BookingAPI ba1 = new BookingAPI();
                        AuthenticationData autData1 = new AuthenticationData();
                        if (GlobalVariables.useAccountCode)
                        {
                            autData1.AccountCode = GlobalVariables.accountCode;
                        }
                        else
                        {
                            autData1.SiteName = GlobalVariables.siteName;
                        }
                        ba1.AuthenticationDataValue = autData1;
                        // The request copies route, fare, fare basis, segments, source and LCC
                        // flag from the selected result, reuses SessionId from the earlier shared
                        // book request, and pays from credit limit through the APICustomer
                        // gateway.
                        this.wsBookReq = new WSBookRequest();
                        this.wsBookReq.Origin = GlobalVariables.fSelectedResult.Origin;
                        this.wsBookReq.Destination = GlobalVariables.fSelectedResult.Destination;
                        this.wsBookReq.Fare = GlobalVariables.fSelectedResult.Fare;
                        this.wsBookReq.FareBasis = GlobalVariables.fSelectedResult.FareBasis;
                        this.wsBookReq.FareType = "PUB";
                        this.wsBookReq.PaymentInformation = new WSPaymentInformation();
                        this.wsBookReq.PaymentInformation.PaymentGateway = PaymentGatewaySource.APICustomer;
                        this.wsBookReq.PaymentInformation.PaymentModeType = PaymentModeType.CreditLimit;
                        this.wsBookReq.Segment = GlobalVariables.fSelectedResult.Segment;
                        this.wsBookReq.SessionId = GlobalVariables.bookRequest.SessionId;
                        this.wsBookReq.Source = GlobalVariables.fSelectedResult.Source;
                        this.wsBookReq.BookTypeId = BookingTypeId.Android;
                        this.wsBookReq.IsLcc = GlobalVariables.fSelectedResult.IsLcc;
                        // The TBOAir booking-source and session ids are copied only for results
                        // from that source.
                        if (GlobalVariables.fSelectedResult.Source == BookingSource.TBOAir)
                        {
                            this.wsBookReq.TboAirBookingSourceId = SelectedRes.TboAirBookingSourceId;
                            this.wsBookReq.TboAirSessionId = SelectedRes.TboAirSessionId;
                        }
                        this.wsBookReq.Passenger = new WSPassenger[totalPax];
                        this.wsBookReq.Passenger = paxList;
                        // The new request replaces GlobalVariables.bookRequest, and that global is
                        // what BookAsync sends; its passengers are the same array as paxList.
                        GlobalVariables.bookRequest = wsBookReq;
                        // Non-LCC fares are booked before any payment. The handler is attached
                        // before BookAsync so the completion event has a listener, and the
                        // progress dialog shown next is closed in ba_BookCompleted.
                        if (!SelectedRes.IsLcc)
                        {
                            ba1.BookCompleted += new BookCompletedEventHandler(this.ba_BookCompleted);
                            ba1.BookAsync(GlobalVariables.bookRequest);
                            // When payment follows (gateway on and not paying later) the recheck
                            // message is shown; otherwise the plain booking message.
                            if (GlobalVariables.ots.IsPaymentGetewayOn && !isBookNowPayLater)
                            {
                                this.dialog.SetCancelable(false);
                                this.dialog.SetMessage("Rechecking..,Please wait");
                                this.dialog.Indeterminate = true;
                                this.dialog.SetCancelable(false);
                                this.dialog.Show();
                            }
                            else
                            {
                                this.dialog.SetCancelable(false);
                                this.dialog.SetMessage(Resources.GetString(Resource.String.bookingmsg));
                                this.dialog.Indeterminate = true;
                                this.dialog.SetCancelable(false);
                                this.dialog.Show();
                            }
                        }
                        else
                        {
                            // isBookNowPayLater is not consulted in this branch, so Pay Later on
                            // an LCC fare with the gateway on still leads to the payment screen.
                            if (GlobalVariables.ots.IsPaymentGetewayOn)
                            {
                                // Nothing is booked yet: the ticket after payment gives the booking.
                                GlobalVariables.re = new WSBookResponse();
                                Intent payment = new Intent(this, typeof(PaymentProcess));
                                this.StartActivity(payment);
                                OverridePendingTransition(Resource.Animation.push_right_in, Resource.Animation.push_right_out);
                                // Finish drops this screen from the back stack; CanClick stays
                                // false with it.
                                Finish();

                            }
                            else
                            {
                                // Here the dialog is shown before BookAsync, the reverse of the
                                // non-LCC path; either way ba_BookCompleted dismisses it.
                                this.dialog.SetCancelable(false);
                                this.dialog.SetMessage(Resources.GetString(Resource.String.bookingmsg));
                                this.dialog.Indeterminate = true;
                                this.dialog.SetCancelable(false);
                                this.dialog.Show();
                                ba1.BookCompleted += new BookCompletedEventHandler(this.ba_BookCompleted);
                                ba1.BookAsync(GlobalVariables.bookRequest);
                            }
                        }
                    }
                    else
                    {
                        // Offline: unlock and show dialog 0, which OnCreateDialog builds with the
                        // same message as the offline notice in OnCreate.
                        this.CanClick = true;
                        this.ShowDialog(0);
                    }
                }
            }
        }

        

        /// <summary>
        /// Completion handler for both BookAsync calls. It unlocks the buttons, closes the progress
        /// dialog that btnBook_Click created before any BookAsync, runs the pay-later records, then
        /// routes by result: no result to FlightErrorPage, 06 with a PNR to payment or
        /// confirmation, 03 to 05 to an itinerary cancellation, any other code to PaymentError.
        /// </summary>
        protected void ba_BookCompleted(object sender, BookCompletedEventArgs bargs)
        {
            
            this.CanClick = true;
            this.dialog.Dismiss();
            // Pay-later bookkeeping runs before, and outside, the try below, and only for a call
            // that returned a result. A failed call is left to the try below.
            if (isBookNowPayLater && bargs.Error == null && !bargs.Cancelled && bargs.Result != null)
            {

                // Order matters: SavePendingBooking stores queueId, AddBookingDetails stores
                // referenceId and isAddBookingDetail, updatePendingBooking reads all three, and
                // SaveB2CBookingDetails sends referenceId as the trip id.
                this.SavePendingBooking(bargs.Result);
                this.AddBookingDetails(bargs.Result);
                this.updatePendingBooking(bargs.Result);
                this.SaveB2CBookingDetails(bargs.Result);
            }
            try
            {

                if (bargs.Result != null)
                {
                    // Stored before the status check, so every screen started below finds the
                    // response in GlobalVariables.re.
                    GlobalVariables.re = bargs.Result;
                    //if response staus code = 6 then it indicates success
                    if (bargs.Result.Status.StatusCode == "06")
                    {
                        GlobalVariables.re = bargs.Result;
                        // A 06 response without a PNR opens no screen; the user stays here with
                        // the buttons unlocked.
                        if (!string.IsNullOrEmpty(bargs.Result.PNR))
                        {
                            // With the gateway on and not paying later, the user goes to payment
                            // and this screen finishes. Pay-later bookings and bookings without a
                            // gateway go to the confirmation screen with GlobalVariables.PNR set,
                            // and this screen stays on the back stack.
                            if (GlobalVariables.ots.IsPaymentGetewayOn && !isBookNowPayLater)
                            {
                                Intent payment = new Intent(this, typeof(PaymentProcess));
                                payment.SetFlags(ActivityFlags.NoAnimation);
                                this.StartActivity(payment);
                                OverridePendingTransition(Resource.Animation.push_right_in, Resource.Animation.push_right_out);
                                Finish();

                            }
                            else
                            {
                                GlobalVariables.PNR = GlobalVariables.re.PNR;
                                Intent confirm = new Intent(this, typeof(FlightBookingConfirmation));
                                confirm.SetFlags(ActivityFlags.NoAnimation);
                                this.StartActivity(confirm);
                                OverridePendingTransition(Resource.Animation.push_right_in, Resource.Animation.push_right_out);
                            }
                        }
                    }
                    //staus code 3,4,5 is for failed booking
                    else
                    {
                        // 03, 04 and 05 start a cancellation of the returned booking id, and
                        // HandleBaCancelCompleted then opens the error page. An exception while
                        // starting it is swallowed and no screen is opened.
                        if (bargs.Result.Status.StatusCode == "03" || bargs.Result.Status.StatusCode == "04" ||
                            bargs.Result.Status.StatusCode == "05")
                        {
                            AuthenticationData autData = new AuthenticationData();
                            BookingAPI ba = new BookingAPI();
                            try
                            {
                                string bookingid = bargs.Result.BookingId;
                                WSCancelItineraryRequest cancellationRequest = new WSCancelItineraryRequest();
                                if (GlobalVariables.useAccountCode)
                                {
                                    autData.AccountCode = GlobalVariables.accountCode;
                                }
                                else
                                {
                                    autData.SiteName = GlobalVariables.siteName;
                                }
                                ba.AuthenticationDataValue = autData;
                                cancellationRequest.BookingId = bargs.Result.BookingId;
                                // Source comes from the field result, the selected result that
                                // OnCreate took from GlobalVariables.fSelectedResult.
                                cancellationRequest.Source = result.Source;
                                ba.CancelItineraryCompleted +=new CancelItineraryCompletedEventHandler(this.HandleBaCancelCompleted);
                                ba.CancelItineraryAsync(cancellationRequest);
                            }
                            catch (Exception ex)
                            {

                            }
                        }
                        else
                        {
                            Intent errorpage = new Intent(this, typeof(PaymentError));
                            errorpage.SetFlags(ActivityFlags.NoAnimation);
                            this.StartActivity(errorpage);
                            OverridePendingTransition(Resource.Animation.push_right_in, Resource.Animation.push_right_out);
                        }

                    }
                }
                else
                {
                    Intent errorpage = new Intent(this, typeof(FlightErrorPage));
                    errorpage.SetFlags(ActivityFlags.NoAnimation);
                    this.StartActivity(errorpage);
                    OverridePendingTransition(Resource.Animation.push_right_in, Resource.Animation.push_right_out);
                }
            }
            catch (Exception e)
            {
                // Any exception while routing unlocks the buttons and shows dialog 0 through
                // RunOnUiThread.
                this.CanClick = true;
                AuthenticationData autData = new AuthenticationData();
                BookingAPI ba = new BookingAPI();

                if (GlobalVariables.useAccountCode)
                {
                    autData.AccountCode = GlobalVariables.accountCode;
                }
                else
                {
                    autData.SiteName = GlobalVariables.siteName;
                }
                ba.AuthenticationDataValue = autData;

                RunOnUiThread(() =>
                {
                    this.ShowDialog(0);
                });
            }
        }

        /// <summary>
        /// Updates the queue entry written by SavePendingBooking with the booking's id and PNR. In
        /// and out booking ids and PNRs take the same values, the outbound leg is marked ticketed
        /// and the inbound not. An exception from the service call is reported through AuditIphone
        /// with the agency name, message and stack trace rather than passed on.
        /// </summary>
        private void updatePendingBooking(WSBookResponse booking)
        {
            WSUpdatePendingBookingRequest updpbRequest = new WSUpdatePendingBookingRequest();
            AuthenticationData autData = new AuthenticationData();
            BookingAPI ba = new BookingAPI();

            // A null queueId, left when SavePendingBooking could not store one, converts to 0.
            updpbRequest.QueueId = Convert.ToInt32(queueId);
            updpbRequest.BookingIdOut = Convert.ToInt32(booking.BookingId);
            updpbRequest.BookingIdIn = Convert.ToInt32(booking.BookingId);
            updpbRequest.InPNR = booking.PNR;
            updpbRequest.InTicketed = false;
            updpbRequest.OutPNR = booking.PNR;
            updpbRequest.OutTicketed = true;
            // Example: referenceId "1042" after a successful AddBookingDetails gives Moved; if
            // AddBookingDetails threw, isAddBookingDetail is false, && skips the parse, and the
            // status is Booked. Any status other than 06, or none, gives Rejected and Failed.
            if (booking.Status != null && booking.Status.StatusCode == "06")
            {
                updpbRequest.PaymentStatus = PaymentStatus.InProcess;
                if (isAddBookingDetail && Convert.ToInt64(referenceId) > 0)
                {
                    updpbRequest.BookingStatus = ITimesBookingStatus.Moved;
                }
                else
                {
                    updpbRequest.BookingStatus = ITimesBookingStatus.Booked;
                }
            }
            else
            {
                updpbRequest.PaymentStatus = PaymentStatus.Rejected;
                updpbRequest.BookingStatus = ITimesBookingStatus.Failed;
            }
            // The same fixed PaymentId is sent by AddBookingDetails.
            updpbRequest.PaymentId = "12345678";
            updpbRequest.PaySource = PaymentGatewaySource.APICustomer;
            updpbRequest.OrderId = orderId;
            updpbRequest.Remarks = "UpdatePendingBooking for OneWay at Book Now Pay Later";

            WSUpdatePendingBookingResponse updpbResponse = new WSUpdatePendingBookingResponse();
            try
            {
                
                if (GlobalVariables.useAccountCode)
                {
                    autData.AccountCode = GlobalVariables.accountCode;
                }
                else
                {
                    autData.SiteName = GlobalVariables.siteName;
                }
                ba.AuthenticationDataValue = autData;

                updpbResponse = ba.UpdatePendingBookingDetail(updpbRequest);
            }
            catch (Exception ex)
            {
                WSAuditIphone auditIPhoneObject = new WSAuditIphone();
                auditIPhoneObject.EVType = IPEventType.Exception;
                auditIPhoneObject.EVSeverity = IPSeverity.High;
                auditIPhoneObject.Details = GlobalVariables.AgencyName + " Error Message (Review Booking : LCCTicket) : "
                    + ex.Message + ", Stack Trace : "
                    + ex.StackTrace;
                ba.AuditIphone(auditIPhoneObject);
            }
        }

        /// <summary>
        /// Fetches the stored booking with GetBooking and sends it with SaveAndEmailTicketDetails,
        /// from the agency email to the first passenger's email, with referenceId as trip id and
        /// customer id 0. Only the save call sits inside the try; a failed save is audited with
        /// type FlightSearch and no details.
        /// </summary>
        private void SaveB2CBookingDetails(WSBookResponse booking)
        {
            WSSaveTicketDetailRequest saveTDRq = new WSSaveTicketDetailRequest();
            AuthenticationData autData = new AuthenticationData();
            BookingAPI ba = new BookingAPI();
            if (GlobalVariables.useAccountCode)
            {
                autData.AccountCode = GlobalVariables.accountCode;
            }
            else
            {
                autData.SiteName = GlobalVariables.siteName;
            }
            ba.AuthenticationDataValue = autData;
            WSStatus ws = new WSStatus();
            string[] c = new string[1];
            // The only recipient is the first passenger, an adult whenever adults were searched,
            // since passengers are ordered adults first.
            c[0] = wsBookReq.Passenger[0].Email;
            WSGetBookingResponse getBookingResponse = new WSGetBookingResponse();
            WSGetBookingRequest getBookingRequest = new WSGetBookingRequest();
            getBookingRequest.BookingId = booking.BookingId;
            getBookingResponse = ba.GetBooking(getBookingRequest);
            // The request carries the GetBooking response, not the book response passed in.
            saveTDRq.BookingResponse = getBookingResponse;
            // Convert.ToInt32 requires BookingId to hold a number that fits in an int.
            saveTDRq.Booking_Id = Convert.ToInt32(booking.BookingId);
            saveTDRq.CustomerId = 0;
            saveTDRq.FromEmail = GlobalVariables.AgencyEmail;
            saveTDRq.Trip_Id = referenceId;
            saveTDRq.ToArray = c;
            try
            {
                ba.SaveAndEmailTicketDetails(saveTDRq);
            }
            catch (Exception ex)
            {
                WSAuditIphone auditIPhoneObject = new WSAuditIphone();
                auditIPhoneObject.EVType = IPEventType.FlightSearch;
                auditIPhoneObject.EVSeverity = IPSeverity.High;
                ba.AuditIphone(auditIPhoneObject);
            }
        }

        /// <summary>
        /// Writes the booking-detail record and keeps the returned ReferenceId. isAddBookingDetail
        /// is set true before the call and back to false if it throws, so afterwards it tells
        /// updatePendingBooking whether this call went through; exceptions are swallowed and
        /// referenceId then keeps its earlier value.
        /// </summary>
        private void AddBookingDetails(WSBookResponse booking)
        {
            WSAddBookingResponse addBookingResponse = new WSAddBookingResponse();
            WSAddBookingRequest adBR = new WSAddBookingRequest();
            adBR.AirlineCodeOut = wsBookReq.Segment[0].Airline.AirlineCode;
            // Both branches do the same: BookingIdOut takes BookingId, and OutPNR takes the PNR
            // only when it is neither null nor "".
            if (booking.BookingId == null)
            {
                if(booking!=null)
                {
                adBR.BookingIdOut=booking.BookingId;
                if(booking.PNR!=null&&booking.PNR!="")
                {
                    adBR.OutPNR=booking.PNR;
                }
                }
            }
            else
            {
            adBR.BookingIdOut=booking.BookingId;
            if(booking.PNR!=null&&booking.PNR!="")
            {
                adBR.OutPNR=booking.PNR;
            }
            }
            adBR.DepDate = wsBookReq.Segment[0].DepTIme;
            // Segment[ObSegCount] is the first inbound segment only because outbound segments come
            // first. Example: ObSegCount 2 and IbSegCount 1 read Segment[2] for the return date,
            // flight number and airline.
            if (SelectedRes.IbSegCount > 0)
            {
                adBR.ReturnDate = SelectedRes.Segment[SelectedRes.ObSegCount].DepTIme;
                adBR.FlightNumberIn = SelectedRes.Segment[SelectedRes.ObSegCount].FlightNumber;
                adBR.AirlineCodeIn = SelectedRes.Segment[SelectedRes.ObSegCount].Airline.AirlineCode;
            }
            adBR.FlightNumberOut = wsBookReq.Segment[0].FlightNumber;
            adBR.IsDomesticReturn = false;
            // Example sectors with origin AAA and destination BBB: "AAA-BBB-AAA" when the result
            // has inbound segments, "AAA-BBB" otherwise.
            if (SelectedRes.IbSegCount > 0)
                adBR.Sector = wsBookReq.Origin + "-" + wsBookReq.Destination + "-" + wsBookReq.Origin;
            else
                adBR.Sector = wsBookReq.Origin + "-" + wsBookReq.Destination;
            // PassengerInfo joins the key=value text of the first adult and the XML of all
            // passengers with the #&# separator. C# evaluates the left operand first, so the title
            // rewrite in GetPassengerResponseString is already applied when the XML is made.
            adBR.PassengerInfo = GetPassengerResponseString(wsBookReq.Passenger)+"#&#"+GetPassengerResponseXml(wsBookReq.Passenger);
            adBR.PaymentAmount = Convert.ToDecimal(GlobalVariables.TotalAmount);
            adBR.PaymentId = "12345678";
            adBR.PaySource = PaymentGatewaySource.APICustomer;
            adBR.Phone = wsBookReq.Passenger[0].Phone;
            adBR.IsDomestic = false;
            adBR.OrderId = orderId;
            adBR.Email = wsBookReq.Passenger[0].Email;
            // IPAddress carries the fixed text Android, not a network address.
            adBR.IPAddress = "Android";
            // This record is marked Booked whatever the status code, unlike the pending-booking
            // record.
            adBR.BookingStatus = selteDor.LorraLor.ITimesBookingStatus.Booked;
            isAddBookingDetail = true;
            AuthenticationData autData = new AuthenticationData();
            BookingAPI ba = new BookingAPI();
            try
            {

                if (GlobalVariables.useAccountCode)
                {
                    autData.AccountCode = GlobalVariables.accountCode;
                }
                else
                {
                    autData.SiteName = GlobalVariables.siteName;
                }
                ba.AuthenticationDataValue = autData;

                addBookingResponse = ba.AddBookingDetail(adBR);
                referenceId = addBookingResponse.ReferenceId;
            }
            catch (Exception ex)
            {
                
                // Cleared so updatePendingBooking reports Booked rather than Moved.
                isAddBookingDetail = false;
                
            }
        }

        /// <summary>
        /// Writes the pending-booking record and keeps the queue id from the response in queueId
        /// for updatePendingBooking. The returned int is that id through Convert.ToInt32, null
        /// giving 0, and ba_BookCompleted does not use it. Exceptions are swallowed, leaving
        /// pbResponse and queueId unchanged.
        /// </summary>
        private int SavePendingBooking(WSBookResponse booking)
        {
            pbRequest = new WSAddPendingBookingRequest();
            pbRequest.AirlineCodeOut = wsBookReq.Segment[0].Airline.AirlineCode;
            // A null BookingId leaves BookingIdOut at its default; otherwise it must parse as an
            // int.
            if (booking.BookingId != null)
            {
                pbRequest.BookingIdOut = Convert.ToInt32(booking.BookingId);
                if (booking.PNR != null && booking.PNR != "")
                {
                    pbRequest.OutPNR = booking.PNR;
                }
            }
            pbRequest.DepDate = wsBookReq.Segment[0].DepTIme;
            pbRequest.FlightNumberOut = wsBookReq.Segment[0].FlightNumber;
            if (SelectedRes.IbSegCount > 0)
            {
                pbRequest.ReturnDate = SelectedRes.Segment[SelectedRes.ObSegCount].DepTIme;
                pbRequest.FlightNumberIn = SelectedRes.Segment[SelectedRes.ObSegCount].FlightNumber;
                pbRequest.AirlineCodeIn = SelectedRes.Segment[SelectedRes.ObSegCount].Airline.AirlineCode;
            }
            pbRequest.IsDomesticReturn = false;
            if (SelectedRes.IbSegCount > 0)
                pbRequest.Sector = wsBookReq.Origin + "-" + wsBookReq.Destination + "-" + wsBookReq.Origin;
            else
                pbRequest.Sector = wsBookReq.Origin + "-" + wsBookReq.Destination;
            // Here PassengerInfo is the XML alone; AddBookingDetails prefixes it with the
            // key=value text.
            pbRequest.PassengerInfo = GetPassengerResponseXml(wsBookReq.Passenger);
            pbRequest.PaymentAmount = Convert.ToDecimal(GlobalVariables.TotalAmount);
            pbRequest.PaymentId = "";
            pbRequest.PaySource = PaymentGatewaySource.APICustomer;
            pbRequest.Phone = wsBookReq.Passenger[0].Phone;
            pbRequest.IsDomestic = false;
            pbRequest.Email = wsBookReq.Passenger[0].Email;
            pbRequest.IPAddress = "Android";
            pbRequest.OutTicketed = false;
            // A non-LCC booking with status 06 is Booked; a non-LCC booking with any other status
            // and every LCC booking are Failed. PaymentStatus depends on the status code alone: 06
            // gives InProcess, anything else or no status Rejected.
            if (!SelectedRes.IsLcc)
            {
                if (booking.Status != null && booking.Status.StatusCode == "06")
                {
                    pbRequest.BookingStatus = ITimesBookingStatus.Booked;
                }
                else
                {
                    pbRequest.BookingStatus = ITimesBookingStatus.Failed;
                }
            }
            else
            {
                pbRequest.BookingStatus = ITimesBookingStatus.Failed;
            }
            pbRequest.Remarks = "";
            pbRequest.OrderId = orderId;
            if (booking.Status != null && booking.Status.StatusCode == "06")
            {
                pbRequest.PaymentStatus = PaymentStatus.InProcess;
            }
            else
            {
                pbRequest.PaymentStatus = PaymentStatus.Rejected;
            }
            pbRequest.BookingDeviceType = BookingTypeId.Android;
            AuthenticationData autData = new AuthenticationData();
            BookingAPI ba = new BookingAPI();
            try
            {
                
                if (GlobalVariables.useAccountCode)
                {
                    autData.AccountCode = GlobalVariables.accountCode;
                }
                else
                {
                    autData.SiteName = GlobalVariables.siteName;
                }
                ba.AuthenticationDataValue = autData;

                pbResponse = ba.AddPendingBookingDetail(pbRequest);
                queueId = pbResponse.QueueId;
            }
            catch (Exception ex)
            {

            }
            return Convert.ToInt32(queueId);
        }

        /// <summary>
        /// Serializes the passenger array with XmlSerializer, under a root element named Passenger,
        /// into a memory stream, then decodes the bytes with UnicodeEncoding, the UTF-16 encoding
        /// the writer used. Any exception returns String.Empty, and the finally block closes the
        /// stream and the writer on every path.
        /// </summary>
        private string GetPassengerResponseXml(WSPassenger[] passenger)
        {
            MemoryStream memoryStream = null;
            TextWriter writer = null;
            try
            {
                memoryStream = new MemoryStream();
                writer = new StreamWriter(memoryStream, Encoding.Unicode);
                XmlRootAttribute xmlRootAttribute = new XmlRootAttribute("Passenger");
                XmlSerializer serializer = new XmlSerializer(typeof(WSPassenger[]), xmlRootAttribute);
                serializer.Serialize(writer, passenger);
                int count = (int)memoryStream.Length;
                byte[] arr = new byte[count];
                // The stream is rewound before reading because writing left its position at the
                // end.
                memoryStream.Seek(0, SeekOrigin.Begin);
                memoryStream.Read(arr, 0, count);
                UnicodeEncoding utf = new UnicodeEncoding();
                return utf.GetString(arr).Trim();
            }
            catch
            {
                return String.Empty;
            }
            finally
            {
                if (memoryStream != null)
                {
                    memoryStream.Close();
                }
                if (writer != null)
                {
                    writer.Close();
                }
            }
        }
        /// <summary>
        /// Builds one key=value string, fields joined by ##, for the first adult only: the loop
        /// breaks after it, and with no adult an empty string is returned. It starts like
        /// Title=Mr##FirstName=...##LastName=..., and DateOfBirth is written with DateTime's
        /// default, culture-dependent format.
        /// </summary>
        public string GetPassengerResponseString(WSPassenger[] passenger)
        {
            string passengerInfo = "";
            string paxDOB = string.Empty;
            string paxPassportExpDate = string.Empty;
            for (int i = 0; i < passenger.Length; i++)
            {
                if (passenger[i].Type==PassengerType.Adult)
                {
                    if (passenger[i].DateOfBirth != DateTime.MinValue)
                    {
                        DateTime dob = passenger[i].DateOfBirth;
                        paxDOB = dob.ToString("dd/MM/yyyy");

                    }
                    if (passenger[i].PassportExpiry != DateTime.MinValue)
                    {
                        DateTime expiry = passenger[i].PassportExpiry;
                        paxPassportExpDate = expiry.ToString("dd/MM/yyyy");
                    }
                    // Rewrites the title inside the caller's array, which here is
                    // wsBookReq.Passenger, the shared passenger array.
                    passenger[i].Title = ConvertArabicToEnglish(passenger[i].Title);
                    passengerInfo = "Title=" + passenger[i].Title+"##FirstName=" + passenger[i].FirstName + "##LastName=" + passenger[i].LastName;
                    passengerInfo =string.Concat(passengerInfo,"##Email=",passenger[i].Email);
                    passengerInfo = string.Concat(passengerInfo, "##AddressLine1=", passenger[i].AddressLine1);
                    passengerInfo = string.Concat(passengerInfo, "##AddressLine2=", passenger[i].AddressLine2);
                    passengerInfo = string.Concat(passengerInfo, "##Type=", passenger[i].Type);
                    passengerInfo = string.Concat(passengerInfo, "##DateOfBirth=", passenger[i].DateOfBirth);
                    passengerInfo = string.Concat(passengerInfo, "##Gender=", passenger[i].Gender);
                    passengerInfo = string.Concat(passengerInfo, "##PassportNumber=", passenger[i].PassportNumber);
                    passengerInfo = string.Concat(passengerInfo, "##Phone=", passenger[i].Phone);
                    passengerInfo = string.Concat(passengerInfo, "##Pincode=", passenger[i].PinCode);
                    passengerInfo = string.Concat(passengerInfo, "##FFAirline=", passenger[i].FFAirline);
                    passengerInfo = string.Concat(passengerInfo, "##Country=", passenger[i].Country);
                    break;
                }
            }
            
            return passengerInfo;
        }

        /// <summary>
        /// Sets GlobalVariables.bookingcancelled to 1 when the cancellation response carries a
        /// booking id and to 0 when it does not, then opens FlightErrorPage.
        /// </summary>
        private void HandleBaCancelCompleted(Object sender, CancelItineraryCompletedEventArgs args)
        {
            if (args.Result.BookingId == null)
            {
                GlobalVariables.bookingcancelled = 0;
                
            }
            else
            {
                GlobalVariables.bookingcancelled = 1;
            }
            try
            {
                Intent errorpage = new Intent(this, typeof(FlightErrorPage));
                errorpage.AddFlags(ActivityFlags.ClearTop);
                errorpage.SetFlags(ActivityFlags.NoAnimation);
                this.StartActivity(errorpage);
                OverridePendingTransition(Resource.Animation.push_right_in, Resource.Animation.push_right_out);
            }
            catch (Exception expObj)
            {
                BookingAPI ba = new BookingAPI();
                AuthenticationData autData = new AuthenticationData();
                if (GlobalVariables.useAccountCode)
                {
                    autData.AccountCode = GlobalVariables.accountCode;
                }
                else
                {
                    autData.SiteName = GlobalVariables.siteName;
                }
                ba.AuthenticationDataValue = autData;
            }
        }

        /// <summary>
        /// Every dialog id gets the same notice with the pricerecheckmsg text and a button that
        /// only closes it; both ShowDialog(0) calls in this class rely on it. Android keeps the
        /// dialog made here per id and shows it again on later ShowDialog calls.
        /// </summary>
        protected override Dialog OnCreateDialog(int id)
        {
            AlertDialog.Builder settingdialog = new AlertDialog.Builder(this);
            settingdialog.SetMessage(Resources.GetString(Resource.String.pricerecheckmsg));

            settingdialog.SetPositiveButton(Resources.GetString(Resource.String.Dialog_Neutral), delegate(object objSender, DialogClickEventArgs args)
            {
            });

            return settingdialog.Create();
        }

        

        #region asd
        /// <summary>
        /// Each tap builds a new popup from homemenu anchored to Back. The logout item is hidden
        /// when both the stored user name and password are empty; the item handler is attached
        /// after Show, which still works because a choice can only happen later.
        /// </summary>
        public void OnOverflowClick(object sender, EventArgs args)
        {
            PopupMenu popup = new PopupMenu(this, Back);
            popup.MenuInflater.Inflate(Resource.Menu.homemenu, popup.Menu);
            if (GlobalVariables.userName == string.Empty && GlobalVariables.userPassword == string.Empty)
            {
                popup.Menu.FindItem(Resource.Id.menu_logout).SetVisible(false);
            }

            popup.Show();
            popup.MenuItemClick += new EventHandler<PopupMenu.MenuItemClickEventArgs>(OnPopupMenuItemSelected);
        }

        /// <summary>
        /// Each item starts its own screen or action; only the FAQ item goes through a service
        /// call, answered in HandleBaGetMobileFAQCompleted.
        /// </summary>
        public void OnPopupMenuItemSelected(object sender, PopupMenu.MenuItemClickEventArgs args)
        {
            switch (args.Item.ItemId)
            {
                case Resource.Id.menu_rateus:
                    // Share intent pre-filled with the agency email, the agency name as subject
                    // and an HTML body linking GlobalVariables.IPhoneAppUrl and AndroidAppUrl; the
                    // chooser lets the user pick the sending app.
                    Intent rateus = new Intent(Intent.ActionSend);
                    rateus.SetType("plain/text");
                    rateus.PutExtra(Intent.ExtraEmail, GlobalVariables.AgencyEmail);
                    rateus.PutExtra(Intent.ExtraSubject, GlobalVariables.AgencyName);
                    rateus.PutExtra(Intent.ExtraText, Android.Text.Html.FromHtml("Check out this application on the App Store: <br> " + GlobalVariables.AgencyName + " <br> Category : Travel <br> <a href= '" + GlobalVariables.IPhoneAppUrl + "'>iPhone Application</a> <br> <a href= '" + GlobalVariables.AndroidAppUrl + "'>Android Application</a>"));
                    rateus.SetFlags(ActivityFlags.NoAnimation);
                    this.StartActivity(Intent.CreateChooser(rateus, "Send mail..."));
                    OverridePendingTransition(Resource.Animation.push_right_in, Resource.Animation.push_right_out);

                    break;
                case Resource.Id.menu_faq:

                    AuthenticationData autData = new AuthenticationData();
                    BookingAPI ba = new BookingAPI();

                    if (GlobalVariables.useAccountCode)
                    {
                        autData.AccountCode = GlobalVariables.accountCode;
                    }
                    else
                    {
                        autData.SiteName = GlobalVariables.siteName;
                    }
                    ba.AuthenticationDataValue = autData;
                    ba.GetMobileFAQCompleted += new GetMobileFAQCompletedEventHandler(this.HandleBaGetMobileFAQCompleted);
                    ba.GetMobileFAQAsync();
                    break;

                case Resource.Id.menu_call:
                    // Asks before dialling: the Call button starts ActionCall with a tel: URI
                    // built from AgencyMobile, which Android allows only with the CALL_PHONE
                    // permission; the cancel button only closes the dialog.
                    AlertDialog.Builder termsDialog = new AlertDialog.Builder(this);
                    termsDialog.SetMessage(GlobalVariables.AgencyMobile);
                    termsDialog.SetPositiveButton("Call", delegate
                    {
                        Intent callIntent = new Intent(Intent.ActionCall, Android.Net.Uri.Parse("tel:" + GlobalVariables.AgencyMobile));
                        callIntent.SetFlags(ActivityFlags.NoAnimation);
                        this.StartActivity(callIntent);
                        OverridePendingTransition(Resource.Animation.push_right_in, Resource.Animation.push_right_out);

                    });
                    termsDialog.SetNegativeButton(Resources.GetString(Resource.String.cancel), delegate
                    {
                        ; // dismiss the dialog
                    });
                    AlertDialog termsDialogBox = termsDialog.Create();
                    termsDialogBox.Show();
                    OverridePendingTransition(Resource.Animation.push_right_in, Resource.Animation.push_right_out);

                    break;

                case Resource.Id.menu_about:
                    Intent aboutintent = new Intent(this, typeof(AboutUs));
                    aboutintent.SetFlags(ActivityFlags.NoAnimation);
                    this.StartActivity(aboutintent);
                    OverridePendingTransition(Resource.Animation.push_right_in, Resource.Animation.push_right_out);

                    break;
                case Resource.Id.menu_email:
                    Intent mail = new Intent(Intent.ActionSend);
                    mail.SetType("plain/text");
                    // Every '<' is removed from the agency address before it goes into the
                    // recipients array.
                    string aEmail = GlobalVariables.AgencyEmail.Replace("<", "");
                    mail.PutExtra(Intent.ExtraEmail, new string[] { aEmail });
                    mail.PutExtra(Intent.ExtraSubject, "");
                    mail.PutExtra(Intent.ExtraText, "");
                    mail.SetFlags(ActivityFlags.NoAnimation);
                    this.StartActivity(Intent.CreateChooser(mail, "Send mail..."));
                    OverridePendingTransition(Resource.Animation.push_right_in, Resource.Animation.push_right_out);
                    break;
                case Resource.Id.menu_destination:
                    Intent desintent = new Intent(this, typeof(selteDor.Activities.TripTools.DestinationGuideDetails));
                    desintent.SetFlags(ActivityFlags.NoAnimation);
                    this.StartActivity(desintent);
                    OverridePendingTransition(Resource.Animation.push_right_in, Resource.Animation.push_right_out);
                    break;
                case Resource.Id.menu_feedback:
                    Intent feedback = new Intent(this, typeof(Feedback));
                    feedback.SetFlags(ActivityFlags.NoAnimation);
                    this.StartActivity(feedback);
                    OverridePendingTransition(Resource.Animation.push_right_in, Resource.Animation.push_right_out);
                    break;
                // Clearing both credentials is what hides the logout item in OnOverflowClick next
                // time; the user then lands on HomePage.
                case Resource.Id.menu_logout:
                    GlobalVariables.userName = string.Empty;
                    GlobalVariables.userPassword = string.Empty;
                    Intent logout = new Intent(this, typeof(HomePage));
                    logout.SetFlags(ActivityFlags.NoAnimation);
                    this.StartActivity(logout);
                    OverridePendingTransition(Resource.Animation.push_right_in, Resource.Animation.push_right_out);
                    break;

                    

            }

        }

        /// <summary>
        /// Turns the returned question and answer pairs into GlobalVariables.FaqList and opens FAQ;
        /// an empty result gives a single placeholder entry. Any exception in this block shows an
        /// alert instead of opening the FAQ screen.
        /// </summary>
        private void HandleBaGetMobileFAQCompleted(object sender, GetMobileFAQCompletedEventArgs args)
        {
            try
            {
                List<FaqElement> faqList = new List<FaqElement>();
                FaqElement faqElement = new FaqElement();
                if (args.Result.Length > 0)
                {
                    for (int i = 0; i < args.Result.Length; i++)
                    {
                        faqElement.lblQuestion = args.Result[i].Question;
                        faqElement.lblAnswer = args.Result[i].Answer;
                        faqList.Add(faqElement);

                    }
                }
                else
                {
                    faqElement.lblQuestion = "No Question Added";
                    faqElement.lblAnswer = "";
                    faqList.Add(faqElement);
                }
                GlobalVariables.FaqList = faqList;
                Intent faq = new Intent(this, typeof(FAQ));
                faq.SetFlags(ActivityFlags.NoAnimation);
                this.StartActivity(faq);
                OverridePendingTransition(Resource.Animation.push_right_in, Resource.Animation.push_right_out);

            }
            catch (Exception e)
            {


                AlertDialog.Builder settingdialog = new AlertDialog.Builder(this);
                settingdialog.SetTitle("Alert").SetMessage("Unable to load FAQ right now.Please try again later.").SetNeutralButton(Resources.GetString(Resource.String.Dialog_Neutral),
                  delegate { ; });

                // Showing Alert Message
                settingdialog.Show();

            }

        }
        #endregion

    }
}
