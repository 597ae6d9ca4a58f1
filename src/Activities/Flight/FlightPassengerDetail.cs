/*
 * Collects passenger details for the selected flight result, checks them and turns them into a
 * booking request. OnCreate reads the chosen result and the adult, child and infant counts from
 * GlobalVariables. It draws a summary header with flight numbers, total fare, durations and
 * departure times, then one form block per passenger. The inputs go into static arrays indexed
 * adults first, then children, then infants. All date boxes share one DatePickerDialog flow
 * through _currentDOB, and country boxes get their text back from a search activity in
 * OnActivityResult. btnBook_Click runs Validate, which calls the date checks and raises alert
 * dialogs by id; if everything passes, it stores a WSBookRequest in GlobalVariables.bookRequest
 * and opens the review screen.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using Android.App;
using Android.Content;
using Android.OS;
using Android.Runtime;
using Android.Views;
using Android.Webkit;
using Android.Widget;
using Android.Graphics;
using Android.Util;
using Android.Media;
using System.IO;
using Android.Text;
using Android.Graphics.Drawables;
using Android.Content.PM;
using selteDor.LorraLor;
using selteDor.App_Code;
using System.Globalization;
using Android.Text.Method;

namespace selteDor.Activities.Flight
{
    /// <summary>
    /// The class also acts as the focus listener for every text box it builds, since each box sets
    /// OnFocusChangeListener to this.
    /// </summary>
    [Activity(Label = "Flight Passenger")]
    public class FlightPassengerDetail : Activity, View.IOnFocusChangeListener
    {
        private const string dbname = "GtsDB";
        private AutoCompleteTextView FirstName;
        public EditText EmailId;
        public EditText LName, LastName, MobileNo, Address;
        public EditText PassportNumber;

        /// <summary>
        /// Computed when the activity object is constructed, so it reflects the GlobalVariables
        /// counts at that moment. It sizes every per-passenger array in OnCreate and is the divisor
        /// for charges shared across passengers, so a total of zero makes the decimal division in
        /// OnCreate throw.
        /// </summary>
        public int totalPax = GlobalVariables.adultCount + GlobalVariables.childCount + GlobalVariables.infantCount;

        /// <summary>
        /// Dialog ids passed to ShowDialog and matched in OnCreateDialog; each value must be
        /// distinct. Validate also passes the literals 0, 1 and 3, which match
        /// Empty_field_Dialog_Id, Name_Dialog_Id and Email_Dialog_Id.
        /// </summary>
        const int Empty_field_Dialog_Id = 0;
        const int Name_Dialog_Id = 1;
        const int Mob_Dialog_Id = 2;
        const int Email_Dialog_Id = 3;
        const int DOB_Dialog_Id = 4;
        const int DOB_adult_Dialog_ID = 5;
        const int DOB_Infant_Dialog_Id = 6;
        const int DOB_Child_Dialog_Id = 7;
        const int PLEASEWAIT_DIALOG_ID = 8;
        const int DOBINVALID_Dialog_Id = 9;
        const int ChildDOBFormat_InfantDOB_Dialog_Id = 10;
        const int InfantFormat_ChildDOB_Dialog_Id = 11;
        const int AdultFormat_AdultDOB_Dialog_Id = 12;
        const int Mob_CC_Dialog_Id = 13;
        const int DATE_DIALOG_ID = 14;
        const int DATE_DIALOG_ID_1 = 15;
        const int DATE_DIALOG_ID_2 = 16;
        const int Address_Dialog_Id = 17;
        const int PassportExp_Dialog_Id = 18;
        const int PassportNum_Dialog_Id = 19;
        const int Country_Dialog_Id = 20;
        const int PassportExp_Dialog_Id_backend = 21;
        const int DOB_adultFutureDate_Dialog_ID = 22;
        int keyCount = 3;
        public TextView tv;
        public EditText CCNo;

        public string strline;

        public WSSearchResponse response;

        List<string> paxList = new List<string>();

        DateTime date = new DateTime();
        private WSSegment returnSegment;

        public int selectedResult;
        public WSResult result;

        public WSFare adultFare, childFare, infantdFare;
        public WSPTCFare breakDown;
        public DateTime DOB = new DateTime();

        /// <summary>
        /// Fields rather than locals so the check methods can write them. Validate resets
        /// isMobileValid and isCCValid at the start of each run, while isPassportExpValid is only
        /// written by checkPassExp and by Validate's own expiry branch.
        /// </summary>
        bool isPassportExpValid = true, isMobileValid = true;
        bool isCCValid = true;

        /// <summary>
        /// Static copies of the lead passenger's email and mobile text. btnBook_Click sets them
        /// from the text boxes just before calling Validate, which reads these copies rather than
        /// the boxes.
        /// </summary>
        public static string eMailString;
        public static string AdultMobileNumber;

        private int flag = 0;
        private ProgressDialog dialog;
        /// <summary>
        /// Error flags set by checkDOB, checkDOBFormatOnly and checkPassExp and read by Validate to
        /// choose which date dialog to show. Validate clears them at the start of each run, so they
        /// only describe the current run.
        /// </summary>
        bool isDOBinfanterror = false, isDOBchilderror = false, isValidDateError = false, isDOBFormatError = false, isDOBadulterror = false, isDOBfuturedate = false;
        TextView totalFare;

        /// <summary>
        /// Per-passenger views, one slot per passenger: adults at [0, adultCount), children next,
        /// infants last. The arrays are static and OnCreate replaces them, so they always belong to
        /// the most recently created instance of this activity.
        /// </summary>
        public static EditText[] FNameArray;
        public static EditText[] LNameArray;
        public static Spinner[] TitleArray;
        public static EditText[] DOBArray;
        /// <summary>
        /// The date box that the next date pick writes into. The ShowDialogCalender methods point
        /// it at the tapped box before the picker opens. OnCreate first sets it to a detached
        /// placeholder EditText, so UpdateDisplayChildDob always has a target.
        /// </summary>
        protected EditText _currentDOB;
        protected EditText[] Country;
        protected EditText[] PassportNo;
        protected EditText[] PassportExp;
        /// <summary>
        /// Slot index of the country box that launched the country search, read back in
        /// OnActivityResult. It is static, so it holds the last tap across instances.
        /// </summary>
        protected static int tagno;
        AutoCompleteTextView Fname;
        /// <summary>
        /// tempList feeds the autocomplete adapter. filtered keeps the entries of sequence that
        /// contain the typed text, and the item-click handler indexes filtered by the tapped
        /// position.
        /// </summary>
        List<string> tempList = new List<string>();
        List<string> filtered = new List<string>();
        List<string> sequence;
        ArrayAdapter<string> Adpt;
        Button Back;
        /// <summary>
        /// passCount is the next slot AddPaasport_Expiry_Country fills in PassportNo, PassportExp
        /// and Country. It grows by one per call, so slots are filled in call order. FistTimeInvoke
        /// records whether the first country result has already been copied to every box.
        /// </summary>
        int passCount = 0;
        int FistTimeInvoke = 0;
        #region Oncreate
        protected override void OnCreate(Bundle bundle)
        {
            base.OnCreate(bundle);
            // Placeholder target for UpdateDisplayChildDob. OnCreate writes initial dates before
            // any box has been tapped, and those writes land here instead of in a visible field.
            _currentDOB = new EditText(this);
            LoadFamilyMemberData();


            // Adds this activity to the shared list kept in GlobalVariables.
            GlobalVariables.list.Add(this);

            // Android requires RequestWindowFeature before SetContentView. The return value says
            // whether the custom title is available, and the banner buttons are looked up and
            // wired only in that case.
            var custom = RequestWindowFeature(WindowFeatures.CustomTitle);
            SetContentView(Resource.Layout.FlightPassengerDetail);
            if (custom)
            {
                //Set the custom title content view.
                this.Window.SetFeatureInt(WindowFeatures.CustomTitle, Resource.Layout.TopBanner);
                Button MyFlights = FindViewById<Button>(Resource.Id.myflights);
                Back = FindViewById<Button>(Resource.Id.returnhome);
                #region MyFlights
                Intent ListIntent = new Intent(this, typeof(FlightSearch));
                // The "my flights" button just closes this screen, returning to whatever activity
                // is below it in the back stack.
                MyFlights.Click += delegate
                {
                    Finish();
                };
                #endregion
                // The back button opens the overflow popup menu rather than navigating back.
                Back.Click += new EventHandler(OnOverflowClick);

                ImageButton returnhome = FindViewById<ImageButton>(Resource.Id.home);
            }

            // Every slot of these arrays must be filled by the loops below; Validate and
            // btnBook_Click index all totalPax slots without null checks.
            FNameArray = new EditText[totalPax];
            LNameArray = new EditText[totalPax];
            TitleArray = new Spinner[totalPax];
            DOBArray = new EditText[totalPax];
            Country = new EditText[totalPax];
            PassportExp = new EditText[totalPax];
            PassportNo = new EditText[totalPax];

            Display display = WindowManager.DefaultDisplay;
            // Density is rounded to a whole number, so a density of 0.75 becomes 1, and a density
            // of 1.5 rounds to the even value 2.
            var scale = System.Convert.ToInt32(ApplicationContext.Resources.DisplayMetrics.Density);
            var width = display.Width;
            var height = System.Convert.ToInt32(30 * scale);
            // Field width is half of the screen after 70 scaled pixels are removed, minus 25
            // scaled pixels. For a 720 px screen at density 2: (720 − 140) / 2 − 50 = 240 px;
            // height is 30 × 2 = 60 px.
            width = display.Width - (70 * scale);
            width = width / 2;
            width = width - (25 * scale);
            int width_1 = System.Convert.ToInt32(scale);

            // One DOB string per passenger, filled in btnBook_Click for each passenger whose date
            // is read there.
            GlobalVariables.DobArray = new string[totalPax];
            // Publishes the response's Result into GlobalVariables.result, while this screen
            // itself works from the result the user selected (fSelectedResult).
            response = GlobalVariables.response;
            GlobalVariables.result = response.Result;

            result = GlobalVariables.fSelectedResult;

            TextView noPax = FindViewById<TextView>(Resource.Id.noPax);
            ImageView imgFlight = FindViewById<ImageView>(Resource.Id.imgFlight);
            TextView txtSearch = FindViewById<TextView>(Resource.Id.txtSearch);
            // "Search" closes this screen, while "new search" restarts the search activity on top
            // of a cleared stack.
            txtSearch.Click += new EventHandler(txtSearch_Click);
            TextView newSearch = FindViewById<TextView>(Resource.Id.txtNewSearch);
            newSearch.Click += new EventHandler(txtNewSearch_Click);

            result = GlobalVariables.fSelectedResult;
            WSSegment[] seg = result.Segment;
            WSSegment segment1 = seg[0];
            var isoneway = true;
            // Keeps the first segment whose SegmentIndicator is 2 as the return leg; isoneway
            // stops later matches from replacing it. If none match, returnSegment stays null and
            // every return-leg widget below is skipped.
            for (var i = 0; i < seg.Length; i++)
            {
                if (seg[i].SegmentIndicator == 2)
                {
                    if (isoneway)
                    {
                        returnSegment = seg[i];
                        isoneway = false;
                    }
                }
            }
            decimal AdultTaxTotal = 0;
            decimal ChildTaxTotal = 0;
            decimal InfantTaxtax = 0;
            decimal AdultBase = 0;
            decimal childBaseFare = 0;
            decimal infantBaseFare = 0;

            // Booking-level charges are summed once and then spread evenly over all passengers.
            // For example, 300 in charges across 3 passengers gives an AirTransFeePP of 100 each.
            decimal taxCharges = result.Fare.OtherCharges + result.Fare.ServiceTax + result.Fare.AdditionalTxnFee + result.Fare.AirTransFee;

            int adlt_Count = 0;
            int chd_count = 0;
            int inf_count = 0;
            adlt_Count = 0;
            chd_count = 0;
            inf_count = 0;
            decimal AirTransFeePP = taxCharges / totalPax;
            decimal agentROE = 0;
            string agentCurrency = string.Empty;


            agentCurrency = result.Fare.AgentCurrency;
            agentROE = result.Fare.AgentRoe;

            // Builds base and tax totals per passenger type in the agent's currency. BaseFare and
            // the fee parts are multiplied by agentROE, while WLCharge and the markup are added
            // unconverted. The per-person share and the markup are multiplied by the running count
            // of that type. Example with one adult entry of 2 passengers, Tax 200, AirTransFeePP
            // 100, ROE 1 and markup 10: tax total = (200 + 100 × 2) + 10 × 2 = 420.
            for (int j = 0; j < result.FareBreakdown.Length; j++)
            {
                if (result.FareBreakdown[j].PassengerType == PassengerType.Adult)
                {
                    adlt_Count += result.FareBreakdown[j].PassengerCount;
                    AdultBase = AdultBase + (result.FareBreakdown[j].BaseFare * agentROE);
                    AdultTaxTotal = AdultTaxTotal + ((result.FareBreakdown[j].Tax + result.FareBreakdown[j].AdditionalTxnFee + result.FareBreakdown[j].AirlineTransFee + (AirTransFeePP * adlt_Count)) * agentROE) + result.FareBreakdown[j].WLCharge + (result.FareBreakdown[j].AgentMarkUp * adlt_Count);
                }
                if (result.FareBreakdown[j].PassengerType == PassengerType.Child)
                {
                    chd_count += result.FareBreakdown[j].PassengerCount;
                    childBaseFare = childBaseFare + (result.FareBreakdown[j].BaseFare * agentROE);
                    ChildTaxTotal = ChildTaxTotal + ((result.FareBreakdown[j].Tax + result.FareBreakdown[j].AdditionalTxnFee + result.FareBreakdown[j].AirlineTransFee + (AirTransFeePP * chd_count)) * agentROE) + result.FareBreakdown[j].WLCharge + (result.FareBreakdown[j].AgentMarkUp * chd_count);

                }
                if (result.FareBreakdown[j].PassengerType == PassengerType.Infant)
                {
                    inf_count += result.FareBreakdown[j].PassengerCount;
                    infantBaseFare = infantBaseFare + (result.FareBreakdown[j].BaseFare * agentROE);
                    InfantTaxtax = InfantTaxtax + ((result.FareBreakdown[j].Tax + result.FareBreakdown[j].AdditionalTxnFee + result.FareBreakdown[j].AirlineTransFee + (AirTransFeePP * inf_count)) * agentROE) + result.FareBreakdown[j].WLCharge + (result.FareBreakdown[j].AgentMarkUp * inf_count);

                }
            }

            // Grand total of all three passenger types; the result-level discount is taken off
            // once, not per passenger.
            decimal total = AdultBase + AdultTaxTotal + childBaseFare + ChildTaxTotal + infantBaseFare + InfantTaxtax;

            total = total - result.Fare.Discount;

            //***************
            //*Contains no. of Adults, Children and Infants
            //*Icon for One Way and Round Trip
            //*Total Fare and Currency

            LinearLayout home = FindViewById<LinearLayout>(Resource.Id.BaggageDetail);
            // First header row: outbound flight number, arrow images and currency code, with the
            // return leg's flight number and arrows on the right when present. The view ids
            // 112–119 let RelativeLayout rules refer to siblings, so they must stay unique within
            // this row.
            RelativeLayout r1 = new RelativeLayout(this);
            r1.LayoutParameters = new RelativeLayout.LayoutParams(ViewGroup.LayoutParams.FillParent,
                ViewGroup.LayoutParams.WrapContent);

            TextView flno = new TextView(this);
            flno.SetTextColor(Color.Rgb(GlobalVariables.C3_R, GlobalVariables.C3_G, GlobalVariables.C3_B));
            flno.SetTypeface(Typeface.SansSerif, Android.Graphics.TypefaceStyle.Bold);
            // Shows the first segment's airline code and flight number joined by a dash, for
            // example "XX-123".
            flno.Text = result.Segment[0].Airline.AirlineCode + "-" + result.Segment[0].FlightNumber;
            flno.SetPadding(3, 0, 0, 0);
            flno.Id = 112;

            RelativeLayout.LayoutParams rlflno = new RelativeLayout.LayoutParams(
                ViewGroup.LayoutParams.WrapContent,
                ViewGroup.LayoutParams.WrapContent);

            rlflno.AddRule(LayoutRules.AlignParentLeft);
            flno.LayoutParameters = rlflno;

            ImageView double_right = new ImageView(this);
            double_right.Id = 113;
            Bitmap bitmap1 = BitmapFactory.DecodeResource(Resources,
                 Resource.Drawable.double_right);
            double_right.SetImageBitmap(bitmap1);
            RelativeLayout.LayoutParams rlright = new RelativeLayout.LayoutParams(
                ViewGroup.LayoutParams.WrapContent,
                ViewGroup.LayoutParams.WrapContent);
            rlright.LeftMargin = 2;
            // Places the double arrow right of the flight number (id 112). The single arrow is
            // then placed right of the double arrow (id 113), forming a left-to-right chain.
            rlright.AddRule(LayoutRules.RightOf, 112);
            rlright.AddRule(LayoutRules.CenterVertical);
            double_right.LayoutParameters = rlright;
            // Invisible still takes up layout space, so the single arrow keeps its offset even
            // though the double arrow is not shown.
            double_right.Visibility = Android.Views.ViewStates.Invisible;

            ImageView single_right = new ImageView(this);
            single_right.Id = 114;
            Bitmap bitmap2 = BitmapFactory.DecodeResource(Resources,
                 Resource.Drawable.single_right);
            single_right.SetImageBitmap(bitmap2);
            RelativeLayout.LayoutParams single_rl_right = new RelativeLayout.LayoutParams(
                ViewGroup.LayoutParams.WrapContent,
                ViewGroup.LayoutParams.WrapContent);
            single_rl_right.LeftMargin = 4;
            single_rl_right.AddRule(LayoutRules.RightOf, 113);
            single_rl_right.AddRule(LayoutRules.CenterVertical);
            single_right.LayoutParameters = single_rl_right;
            // Tapping the outbound arrow lists the outbound segments in a dialog.
            single_right.Click += new EventHandler(StopDetailOneWay);

            TextView price = new TextView(this);
            RelativeLayout.LayoutParams rlprice = new RelativeLayout.LayoutParams(
                ViewGroup.LayoutParams.WrapContent,
                ViewGroup.LayoutParams.WrapContent);
            // Shows only the currency code; the amount is in totalFare on the next row, centred
            // under it.
            price.Text = result.Fare.AgentCurrency;
            price.SetTextColor(Color.Rgb(GlobalVariables.C5_R, GlobalVariables.C5_G, GlobalVariables.C5_B));
            rlprice.AddRule(LayoutRules.CenterHorizontal);
            rlprice.LeftMargin = 4;
            price.Id = 115;
            price.SetTypeface(Typeface.SansSerif, Android.Graphics.TypefaceStyle.Bold);
            price.LayoutParameters = rlprice;

            // Right margin for the return-side label on the second row. With a return leg it
            // becomes the combined intrinsic width of the two outbound arrow drawables, which
            // keeps the label clear of the right-aligned arrow.
            int RightMarginForInfant = 4;

            if (returnSegment != null)
            {
                TextView flnoRet = new TextView(this);
                flnoRet.Id = 117;
                flnoRet.SetTextColor(Color.Rgb(GlobalVariables.C3_R, GlobalVariables.C3_G, GlobalVariables.C3_B));
                flnoRet.SetTypeface(Typeface.SansSerif, Android.Graphics.TypefaceStyle.Bold);
                flnoRet.Text = returnSegment.Airline.AirlineCode + "-" + returnSegment.FlightNumber;
                RelativeLayout.LayoutParams rlflranno = new RelativeLayout.LayoutParams(
                    ViewGroup.LayoutParams.WrapContent,
                    ViewGroup.LayoutParams.WrapContent);
                rlflranno.LeftMargin = 4;
                // The return row is chained right-to-left: single_left (119) aligns to the
                // parent's right edge, double_left (118) sits left of it, and the flight number
                // sits left of double_left.
                rlflranno.AddRule(LayoutRules.LeftOf, 118);
                flnoRet.LayoutParameters = rlflranno;

                ImageView double_left = new ImageView(this);
                double_left.Id = 118;
                Bitmap bitmap3 = BitmapFactory.DecodeResource(Resources,
                     Resource.Drawable.double_left);
                double_left.SetImageBitmap(bitmap3);
                RelativeLayout.LayoutParams rlleft = new RelativeLayout.LayoutParams(
                    ViewGroup.LayoutParams.WrapContent,
                    ViewGroup.LayoutParams.WrapContent);
                rlleft.AddRule(LayoutRules.LeftOf, 119);
                rlleft.AddRule(LayoutRules.CenterVertical);
                rlleft.LeftMargin = 2;
                double_left.LayoutParameters = rlleft;
                double_left.Visibility = Android.Views.ViewStates.Invisible;


                ImageView single_left = new ImageView(this);
                single_left.Id = 119;
                Bitmap bitmap4 = BitmapFactory.DecodeResource(Resources,
                     Resource.Drawable.single_right);
                single_left.SetImageBitmap(bitmap4);
                single_left.SetAdjustViewBounds(true);
                RelativeLayout.LayoutParams single_rl_left = new RelativeLayout.LayoutParams(
                    ViewGroup.LayoutParams.WrapContent,
                    ViewGroup.LayoutParams.WrapContent);
                single_rl_left.LeftMargin = 2;
                single_rl_left.RightMargin = 2;
                single_rl_left.AddRule(LayoutRules.AlignParentRight);
                single_left.LayoutParameters = single_rl_left;
                RightMarginForInfant = single_right.Drawable.IntrinsicWidth + double_right.Drawable.IntrinsicWidth;
                // Tapping the return arrow lists the return segments in a dialog.
                single_left.Click += new EventHandler(StopDetail);
                r1.AddView(flnoRet);
                r1.AddView(double_left);
                r1.AddView(single_left);
                noPax.Visibility = ViewStates.Visible;
                imgFlight.Visibility = ViewStates.Visible;

            }
            // Inserting at index 0 places this row above the layout's existing children. Its
            // outbound views are added later; RelativeLayout resolves rules by id, so that order
            // has no effect on placement.
            home.AddView(r1, 0);
            RelativeLayout line2 = new RelativeLayout(this);
            line2.LayoutParameters = new RelativeLayout.LayoutParams(ViewGroup.LayoutParams.FillParent,
               ViewGroup.LayoutParams.WrapContent);
            //***************
            //*Land Cities Detail
            //*Total Price

            TextView lblAirPortDetailOw = new TextView(this);
            lblAirPortDetailOw.Id = 211;
            // When the origin city name is present the label shows the shared Depart text;
            // otherwise it falls back to the origin city code.
            if (result.Segment[0].Origin.CityName != null && result.Segment[0].Origin.CityName.Length > 0)
            {
                lblAirPortDetailOw.Text = GlobalVariables.Depart;
            }
            else
            {
                lblAirPortDetailOw.Text = result.Segment[0].Origin.CityCode;
            }
            lblAirPortDetailOw.SetTextColor(Color.Rgb(GlobalVariables.C5_R, GlobalVariables.C5_G, GlobalVariables.C5_B));
            lblAirPortDetailOw.SetTypeface(Typeface.SansSerif, Android.Graphics.TypefaceStyle.Normal);
            lblAirPortDetailOw.TextSize = 12;
            rlflno = new RelativeLayout.LayoutParams(
                ViewGroup.LayoutParams.WrapContent,
                ViewGroup.LayoutParams.WrapContent);
            lblAirPortDetailOw.Gravity = GravityFlags.Left;
            lblAirPortDetailOw.LayoutParameters = rlflno;
            lblAirPortDetailOw.SetPadding(3, 0, 0, 0);

            totalFare = new TextView(this);
            RelativeLayout.LayoutParams rlTotalFare = new RelativeLayout.LayoutParams(
                ViewGroup.LayoutParams.WrapContent,
                ViewGroup.LayoutParams.WrapContent);
            rlTotalFare.AddRule(LayoutRules.CenterHorizontal);
            // Formats with grouping and at least two integer digits in the current culture, for
            // example 12345.5 → "12,345.50" and 5.5 → "05.50". btnBook_Click parses this text back
            // with the same culture, so both sides must keep the same culture.
            totalFare.Text = total.ToString("0,0.00");
            totalFare.SetTextColor(Color.Rgb(GlobalVariables.C5_R, GlobalVariables.C5_G, GlobalVariables.C5_B));
            totalFare.SetTypeface(Typeface.SansSerif, Android.Graphics.TypefaceStyle.Bold);
            totalFare.LayoutParameters = rlTotalFare;

            line2.AddView(lblAirPortDetailOw);
            line2.AddView(totalFare);

            if (returnSegment != null)
            {
                TextView lblAirPortDetailRt = new TextView(this);
                lblAirPortDetailRt.Id = 311;
                if (returnSegment.Origin.CityName != null && returnSegment.Origin.CityName.Length > 0)
                {
                    // For the return leg the label shows the shared Arrive text when a city name
                    // exists, otherwise the return origin's city code.
                    lblAirPortDetailRt.Text = GlobalVariables.Arrive;
                }
                else
                {
                    lblAirPortDetailRt.Text = returnSegment.Origin.CityCode;
                }
                lblAirPortDetailRt.SetTextColor(Color.Rgb(GlobalVariables.C5_R, GlobalVariables.C5_G, GlobalVariables.C5_B));
                lblAirPortDetailRt.SetTypeface(Typeface.SansSerif, Android.Graphics.TypefaceStyle.Normal);
                lblAirPortDetailRt.TextSize = 12;
                RelativeLayout.LayoutParams rlflnoRt = new RelativeLayout.LayoutParams(
                    ViewGroup.LayoutParams.WrapContent,
                    ViewGroup.LayoutParams.WrapContent);

                rlflnoRt.AddRule(LayoutRules.AlignParentRight);
                rlflnoRt.RightMargin = RightMarginForInfant + 4;
                lblAirPortDetailRt.LayoutParameters = rlflnoRt;
                int lengthText = lblAirPortDetailRt.Text.Length;
                line2.AddView(lblAirPortDetailRt);
            }

            // Header rows go in at fixed positions: flight row 0, cities and fare 1, durations 2,
            // departure times 3.
            home.AddView(line2, 1);
            //***************
            //countdown and sckip
            RelativeLayout timerandskip = new RelativeLayout(this);
            timerandskip.LayoutParameters = new RelativeLayout.LayoutParams(ViewGroup.LayoutParams.FillParent,
                ViewGroup.LayoutParams.WrapContent);

            TextView lblDurationOw = new TextView(this);
            lblDurationOw.Id = 222;
            RelativeLayout.LayoutParams rlDurationOw = new RelativeLayout.LayoutParams(
                ViewGroup.LayoutParams.WrapContent,
                ViewGroup.LayoutParams.WrapContent);
            rlDurationOw.AddRule(LayoutRules.AlignParentLeft);
            // Outbound duration from ObDuration; the return side below uses IbDuration.
            lblDurationOw.Text = Resources.GetString(Resource.String.durationrs) + " : " + result.ObDuration;
            lblDurationOw.TextSize = 12;
            lblDurationOw.SetTextColor(Color.Rgb(GlobalVariables.C3_R, GlobalVariables.C3_G, GlobalVariables.C3_B));
            lblDurationOw.SetTypeface(Typeface.SansSerif, Android.Graphics.TypefaceStyle.Normal);
            lblDurationOw.LayoutParameters = rlDurationOw;
            lblDurationOw.SetPadding(3, 0, 0, 0);

            TextView skip = new TextView(this);
            RelativeLayout.LayoutParams rlskip = new RelativeLayout.LayoutParams(
                ViewGroup.LayoutParams.WrapContent,
                ViewGroup.LayoutParams.WrapContent);
            skip.Text = Resources.GetString(Resource.String.stopdetails);
            skip.SetTextColor(Color.Red);
            skip.TextSize = 15;
            skip.SetPadding(3, 3, 5, 3);
            rlskip.AddRule(LayoutRules.CenterHorizontal);
            // This margin is in raw pixels, unlike the sizes elsewhere that are multiplied by
            // scale.
            rlskip.LeftMargin = 58;
            skip.Id = 116;
            skip.LayoutParameters = rlskip;

            r1.AddView(flno);
            r1.AddView(double_right);
            r1.AddView(single_right);
            r1.AddView(price);

            timerandskip.AddView(lblDurationOw);
            timerandskip.AddView(skip);
            // The centred label opens the fare rules.
            skip.Click += new EventHandler(FareRuleOneWay);
            if (returnSegment != null)
            {
                TextView lblDurationRt = new TextView(this);
                lblDurationRt.Id = 312;
                RelativeLayout.LayoutParams rlDurationRt = new RelativeLayout.LayoutParams(
                    ViewGroup.LayoutParams.WrapContent,
                    ViewGroup.LayoutParams.WrapContent);
                rlDurationRt.AddRule(LayoutRules.AlignParentRight);
                lblDurationRt.Text = Resources.GetString(Resource.String.durationrs) + " : " + result.IbDuration;
                lblDurationRt.TextSize = 12;
                rlDurationRt.RightMargin = 5;
                lblDurationRt.SetTextColor(Color.Rgb(GlobalVariables.C3_R, GlobalVariables.C3_G, GlobalVariables.C3_B));
                lblDurationRt.SetTypeface(Typeface.SansSerif, Android.Graphics.TypefaceStyle.Normal);
                lblDurationRt.LayoutParameters = rlDurationRt;

                timerandskip.AddView(lblDurationRt);

            }

            home.AddView(timerandskip, 2);
            // LINE 4

            RelativeLayout checkin = new RelativeLayout(this);
            checkin.LayoutParameters = new RelativeLayout.LayoutParams(ViewGroup.LayoutParams.FillParent,
                ViewGroup.LayoutParams.WrapContent);

            TextView checkindate = new TextView(this);
            RelativeLayout.LayoutParams rlcheckindate = new RelativeLayout.LayoutParams(
                ViewGroup.LayoutParams.WrapContent,
                ViewGroup.LayoutParams.WrapContent);
            checkindate.Id = 401;
            // Departure time only, as 24-hour "HH:mm".
            checkindate.Text = Resources.GetString(Resource.String.departuretime) + " : " + result.Segment[0].DepTIme.ToString("HH:mm");
            checkindate.TextSize = 12;
            checkindate.SetTextColor(Color.Rgb(GlobalVariables.C3_R, GlobalVariables.C3_G, GlobalVariables.C3_B));
            checkindate.SetTypeface(Typeface.SansSerif, Android.Graphics.TypefaceStyle.Normal);
            rlcheckindate.AddRule(LayoutRules.AlignParentLeft);
            checkindate.LayoutParameters = rlcheckindate;
            checkindate.SetPadding(3, 0, 0, 0);

            checkin.AddView(checkindate);

            if (returnSegment != null)
            {
                TextView checkindateRet = new TextView(this);
                checkindateRet.Id = 411;
                RelativeLayout.LayoutParams rlcheckindateRet = new RelativeLayout.LayoutParams(
                    ViewGroup.LayoutParams.WrapContent,
                    ViewGroup.LayoutParams.WrapContent);
                checkindateRet.Text = Resources.GetString(Resource.String.departuretime) + " : " + returnSegment.DepTIme.ToString("HH:mm");

                checkindateRet.TextSize = 12;
                checkindateRet.SetTextColor(Color.Rgb(GlobalVariables.C3_R, GlobalVariables.C3_G, GlobalVariables.C3_B));
                checkindateRet.SetTypeface(Typeface.SansSerif, Android.Graphics.TypefaceStyle.Normal);
                rlcheckindateRet.RightMargin = 5;
                rlcheckindateRet.AddRule(LayoutRules.AlignParentRight);
                checkindateRet.LayoutParameters = rlcheckindateRet;
                checkin.AddView(checkindateRet);
            }
            home.AddView(checkin, 3);

            // LINE 5
            Button btnBook = FindViewById<Button>(Resource.Id.btnBook);
            btnBook.Click += new EventHandler(btnBook_Click);

            TableLayout holePax = FindViewById<TableLayout>(Resource.Id.holePax);

            // One block per adult: a numbered label, a title spinner, first and last names, then
            // date and passport fields. The first adult is the lead passenger and also gets wider
            // name boxes plus email, mobile and address fields.
            for (int i = 0; i < GlobalVariables.adultCount; i++)
            {
                LinearLayout llayout = new LinearLayout(this);
                llayout.SetMinimumHeight(40 * scale);

                LinearLayout llayout1 = new LinearLayout(this);
                llayout1.SetMinimumHeight(5 * scale);
                LinearLayout llayout2 = new LinearLayout(this);
                llayout2.SetMinimumHeight(40 * scale);
                LinearLayout llayout3 = new LinearLayout(this);
                llayout3.SetMinimumHeight(40 * scale);
                LinearLayout llayout4 = new LinearLayout(this);
                llayout4.SetMinimumHeight(40 * scale);

                // One params object is shared by three layouts here and then replaced at the title
                // step with a new one of the same values.
                TableLayout.LayoutParams tlp = new TableLayout.LayoutParams(TableLayout.LayoutParams.FillParent, TableLayout.LayoutParams.WrapContent);
                tlp.SetMargins(3, 3, 2, 5);
                llayout2.LayoutParameters = tlp;
                llayout3.LayoutParameters = tlp;
                llayout4.LayoutParameters = tlp;

                TextView passno = new TextView(this);
                passno.Gravity = GravityFlags.CenterHorizontal;
                passno.SetBackgroundColor(Color.Rgb(GlobalVariables.C5_R, GlobalVariables.C5_G, GlobalVariables.C5_B));
                passno.SetTextColor(Color.White);
                passno.SetTextSize(ComplexUnitType.Dip, 12);
                // The label text is the paxindex resource followed by the 1-based number, so index
                // 0 shows "…1:".
                passno.Text = "" + Resources.GetString(Resource.String.paxindex) + (i + 1) + ":";
                passno.Layout(5, 5, 30, 5);
                passno.SetTypeface(Typeface.SansSerif, Android.Graphics.TypefaceStyle.Bold);
                passno.SetPadding(0, 5, 0, 0);
                passno.SetWidth((45 * width_1) + 5);
                #region passNo
                llayout.AddView(passno);
                #endregion

                #region title
                tlp = new TableLayout.LayoutParams(TableLayout.LayoutParams.FillParent, TableLayout.LayoutParams.WrapContent);
                tlp.SetMargins(3, 3, 2, 5);
                llayout2.SetPadding(0, 0, 5, 0);
                llayout2.LayoutParameters = tlp;
                llayout3.LayoutParameters = tlp;
                llayout4.LayoutParameters = tlp;
                LayoutInflater inflater = (LayoutInflater)GetSystemService(Context.LayoutInflaterService);
                // The inflated layout's root is cast to Spinner when stored in TitleArray, so
                // TitleDropDown must have a Spinner as its root view.
                View view1 = inflater.Inflate(Resource.Layout.TitleDropDown, null);
                view1.SetPadding(3, 1, 2, 1);
                llayout2.AddView(view1);
                #endregion

                #region adult
                // The lead passenger's first-name box gets the fixed id 100 and three times the
                // normal width; other adults use their index as id.
                if (i == 0)
                {
                    FirstName = new AutoCompleteTextView(this);
                    FirstName.SetWidth(width * 3);
                    FirstName.SetLines(1);
                    FirstName.InputType = Android.Text.InputTypes.ClassText;
                    FirstName.SetTextSize(ComplexUnitType.Dip, 12);
                    FirstName.Hint = Resources.GetString(Resource.String.firstname);
                    FirstName.Id = 100;
                    FirstName.SetTextColor(Color.Black);
                    FirstName.SetHintTextColor(Color.Gray);
                    FirstName.OnFocusChangeListener = this;
                    FirstName.SetHeight(height);
                    FirstName.SetPadding(4, 1, 5, 1);
                    FirstName.Layout(3, 25, 5, 4);
                    FirstName.SetBackgroundResource(Resource.Drawable.custom_edittext);
                    llayout3.AddView(FirstName);


                    LastName = new EditText(this);
                    LastName.Hint = Resources.GetString(Resource.String.lastname);
                    LastName.SetTextColor(Color.Black);
                    LastName.InputType = Android.Text.InputTypes.ClassText;
                    LastName.SetLines(1);
                    LastName.SetTextSize(ComplexUnitType.Dip, 12);
                    LastName.SetHeight(height);
                    LastName.OnFocusChangeListener = this;
                    LastName.SetWidth(width * 3);
                    LastName.SetPadding(4, 1, 5, 1);
                    LastName.Layout(3, 25, 5, 4);
                    LastName.SetBackgroundResource(Resource.Drawable.custom_edittext);
                    llayout4.AddView(LastName);

                    // The lead passenger's views fill slot 0 of each array.
                    FNameArray[i] = FirstName;
                    LNameArray[i] = LastName;
                    TitleArray[i] = (Spinner)view1;

                    // The 5-scale-pixel spacer is added only before the first passenger block.
                    holePax.AddView(llayout1, new TableLayout.LayoutParams(TableLayout.LayoutParams.FillParent, TableLayout.LayoutParams.WrapContent));
                    holePax.AddView(llayout, new TableLayout.LayoutParams(TableLayout.LayoutParams.FillParent, TableLayout.LayoutParams.WrapContent));
                    holePax.AddView(llayout2, new TableLayout.LayoutParams(TableLayout.LayoutParams.FillParent, TableLayout.LayoutParams.WrapContent));
                    holePax.AddView(llayout3, new TableLayout.LayoutParams(TableLayout.LayoutParams.FillParent, TableLayout.LayoutParams.WrapContent));
                    holePax.AddView(llayout4, new TableLayout.LayoutParams(TableLayout.LayoutParams.FillParent, TableLayout.LayoutParams.WrapContent));
                }
                else
                {
                    // Tag "A" tells firstname_textchanged to use the four-entry adult title list.
                    // The id equals the passenger index so that handler can reach the matching
                    // slots in the other arrays.
                    Fname = new AutoCompleteTextView(this);
                    Fname.Tag = "A";
                    Fname.SetWidth(width - 20);
                    Fname.SetLines(2);
                    Fname.SetBackgroundResource(Resource.Drawable.custom_edittext);
                    Fname.SetSingleLine(false);
                    // Height is set again with the scaled value further down, and the later call
                    // is the one that takes effect.
                    Fname.SetHeight(36);
                    Fname.Gravity = GravityFlags.CenterVertical;
                    Fname.InputType = Android.Text.InputTypes.ClassText;
                    Fname.SetTextSize(ComplexUnitType.Dip, 12);
                    Fname.Hint = Resources.GetString(Resource.String.firstname);
                    Fname.Id = i;
                    Fname.SetTextColor(Android.Graphics.Color.Black);
                    Fname.SetHintTextColor(Android.Graphics.Color.Gray);
                    Fname.OnFocusChangeListener = this;
                    Fname.SetHeight(height);
                    Fname.SetPadding(4, 1, 5, 1);
                    Fname.Layout(3, 25, 5, 4);
                    llayout3.AddView(Fname);

                    LastName = new EditText(this);
                    LastName.Hint = Resources.GetString(Resource.String.lastname);
                    LastName.SetTextColor(Android.Graphics.Color.Black);
                    LastName.InputType = Android.Text.InputTypes.ClassText;
                    LastName.SetLines(1);
                    LastName.SetTextSize(ComplexUnitType.Dip, 12);
                    LastName.SetHeight(height);
                    LastName.OnFocusChangeListener = this;
                    LastName.SetWidth(width - 20);
                    LastName.SetPadding(4, 1, 5, 1);
                    LastName.Layout(3, 25, 5, 4);
                    LastName.SetBackgroundResource(Resource.Drawable.custom_edittext);
                    llayout4.AddView(LastName);

                    FNameArray[i] = Fname;
                    LNameArray[i] = LastName;
                    TitleArray[i] = (Spinner)view1;

                    holePax.AddView(llayout, new TableLayout.LayoutParams(TableLayout.LayoutParams.FillParent, TableLayout.LayoutParams.WrapContent));
                    holePax.AddView(llayout2, new TableLayout.LayoutParams(TableLayout.LayoutParams.FillParent, TableLayout.LayoutParams.WrapContent));
                    holePax.AddView(llayout3, new TableLayout.LayoutParams(TableLayout.LayoutParams.FillParent, TableLayout.LayoutParams.WrapContent));
                    holePax.AddView(llayout4, new TableLayout.LayoutParams(TableLayout.LayoutParams.FillParent, TableLayout.LayoutParams.WrapContent));
                }
                #endregion

                // Each passenger gets its own table for the date row; the lead passenger's email
                // row goes into the same table.
                TableLayout table = new TableLayout(this);
                holePax.AddView(table);
                TableRow row = new TableRow(this);
                row.SetMinimumHeight(40 * scale);
                TableLayout.LayoutParams tableRowParams = new TableLayout.LayoutParams(TableLayout.LayoutParams.WrapContent, TableLayout.LayoutParams.WrapContent);

                tableRowParams.SetMargins(5, 3, 2, 4);
                row.LayoutParameters = tableRowParams;
                // When DefaultPaxDetail is off, the user enters DOB and passport data. When it is
                // on, detached text boxes prefilled from the ots defaults fill the slots without
                // being shown, so later code still finds a value in every slot.
                if (!GlobalVariables.ots.DefaultPaxDetail)
                {
                    #region DOB
                    // This local hides the DOB field of the class. Each click lambda captures its
                    // own local, so every passenger's picker writes to its own box.
                    EditText DOB = new EditText(this);
                    DOB = new EditText(this);
                    DOB.Hint = Resources.GetString(Resource.String.dob);
                    DOB.SetTextColor(Color.Rgb(GlobalVariables.C3_R, GlobalVariables.C3_G, GlobalVariables.C3_B));
                    DOB.SetTextSize(ComplexUnitType.Dip, 12);
                    DOB.OnFocusChangeListener = this;
                    DOB.InputType = Android.Text.InputTypes.ClassText;
                    DOB.SetHeight(height);
                    DOB.SetWidth(width);
                    DOB.SetPadding(4, 1, 5, 1);
                    DOB.Layout(3, 25, 5, 4);
                    DOB.SetBackgroundResource(Resource.Drawable.custom_edittext);
                    // Taps open the date picker. Focusable is set false below so the soft keyboard
                    // never opens and the text can only change through the picker.
                    DOB.Click += (param0, param1) =>
                    {
                        ShowDialogCalender2(DATE_DIALOG_ID_2, DOB);
                    };
                    DOB.Focusable = false;
                    DOB.Clickable = true;
                    row.AddView(DOB);

                    ImageView imgAddSearch = new ImageView(this);
                    Bitmap bitmapAddSearch = BitmapFactory.DecodeResource(Resources,
                         Resource.Drawable.search);
                    imgAddSearch.SetImageBitmap(bitmapAddSearch);
                    imgAddSearch.SetPadding(3, 0, 0, 0);
                    imgAddSearch.Click += (param0, param1) =>
                    {
                        ShowDialogCalender2(DATE_DIALOG_ID_2, DOB);
                    };
                    imgAddSearch.Visibility = ViewStates.Invisible;
                    // Sets the shared date and writes it through UpdateDisplayChildDob. That
                    // writes to _currentDOB, which during OnCreate is the placeholder unless a
                    // pick has already happened, not to the box created here.
                    date = DateTime.Today.AddDays(GlobalVariables.DateDays);

                    UpdateDisplayChildDob();

                    row.AddView(imgAddSearch);
                    DOBArray[i] = DOB;
                    table.AddView(row, new TableLayout.LayoutParams(TableLayout.LayoutParams.WrapContent, TableLayout.LayoutParams.WrapContent));
                    #endregion
                    // If building the passport block throws, the catch only prepares
                    // authentication data and the exception does not propagate, so creating the
                    // form continues with the remaining rows.
                    try
                    {

                        AddPaasport_Expiry_Country(holePax, scale, width_1, height, width, i);

                    }
                    catch (Exception)
                    {
                        AuthenticationData adata = new AuthenticationData();

                        BookingAPI bapi = new BookingAPI();

                        if (GlobalVariables.useAccountCode)
                        {
                            adata.AccountCode = GlobalVariables.accountCode;
                        }
                        else
                        {
                            adata.SiteName = GlobalVariables.siteName;
                        }
                    }
                }
                else
                {
                    // Default-detail mode: the adult's DOB and passport data come from the shared
                    // defaults rather than from user input.
                    EditText txtTestDOB = new EditText(this);
                    txtTestDOB.Text = GlobalVariables.ots.AdultDOB;
                    DOBArray[i] = txtTestDOB;

                    EditText txtpassportexpiry = new EditText(this);
                    txtpassportexpiry.Text = GlobalVariables.ots.PassPortExp;
                    PassportExp[i] = txtpassportexpiry;

                    EditText txtpassportNo = new EditText(this);
                    txtpassportNo.Text = GlobalVariables.ots.PassPortNo;
                    PassportNo[i] = txtpassportNo;

                    EditText txtCountry = new EditText(this);
                    txtCountry.Text = GlobalVariables.ots.CountryCode;
                    Country[i] = txtCountry;
                }


                // Lead-passenger extras: email, mobile and address, which are entered once and
                // later copied onto every passenger.
                if (i == 0)
                {

                    #region *** TABLE FOR EMAIL ****
                    TableRow mergeLayout = new TableRow(this);
                    mergeLayout.SetMinimumHeight(40 * scale);
                    TableLayout.LayoutParams mergelayoutParams = new TableLayout.LayoutParams(TableLayout.LayoutParams.WrapContent, TableLayout.LayoutParams.WrapContent);

                    tableRowParams.SetMargins(5, 3, 2, 4);
                    // Reuses the DOB row's params object, so both rows share the same margins.
                    mergeLayout.LayoutParameters = tableRowParams;

                    #region Add EmailId
                    EmailId = new EditText(this);
                    EmailId.Hint = Resources.GetString(Resource.String.email);
                    EmailId.SetTextColor(Android.Graphics.Color.Black);
                    EmailId.SetTextSize(ComplexUnitType.Dip, 12);
                    EmailId.OnFocusChangeListener = this;
                    EmailId.InputType = Android.Text.InputTypes.ClassText;
                    EmailId.SetHeight(height);
                    EmailId.SetWidth(width * 2);
                    EmailId.SetPadding(4, 1, 5, 1);
                    EmailId.Layout(3, 25, 5, 4);
                    EmailId.SetBackgroundResource(Resource.Drawable.custom_edittext);

                    mergeLayout.AddView(EmailId);
                    #endregion

                    table.AddView(mergeLayout, new TableLayout.LayoutParams(TableLayout.LayoutParams.WrapContent, TableLayout.LayoutParams.WrapContent));
                    #endregion

                    #region *** TABLE FOR MOBILE ****
                    // The mobile table is appended straight to holePax after the passenger's date
                    // table and passport rows.
                    TableLayout adultMobile = new TableLayout(this);
                    holePax.AddView(adultMobile);

                    TableRow adultmobileRow = new TableRow(this);
                    adultmobileRow.SetMinimumHeight(40 * scale);
                    mergelayoutParams = new TableLayout.LayoutParams(TableLayout.LayoutParams.WrapContent, TableLayout.LayoutParams.WrapContent);

                    tableRowParams.SetMargins(5, 3, 2, 4);

                    adultmobileRow.LayoutParameters = mergelayoutParams;

                    #region Add MobileNo
                    MobileNo = new EditText(this);
                    MobileNo.Hint = Resources.GetString(Resource.String.mobilenumber);
                    MobileNo.SetTextColor(Android.Graphics.Color.Black);
                    MobileNo.SetTextSize(ComplexUnitType.Dip, 12);
                    MobileNo.OnFocusChangeListener = this;
                    // The phone input type brings up a numeric keypad; Validate still checks
                    // length and numeric content separately.
                    MobileNo.InputType = Android.Text.InputTypes.ClassPhone;
                    MobileNo.SetHeight(height);
                    MobileNo.SetWidth(width * 2);
                    MobileNo.SetPadding(4, 1, 5, 1);
                    MobileNo.Layout(3, 25, 5, 4);
                    MobileNo.SetBackgroundResource(Resource.Drawable.custom_edittext);

                    adultmobileRow.AddView(MobileNo);
                    #endregion

                    adultMobile.AddView(adultmobileRow);

                    #endregion


                    #region ADDRESS
                    TableLayout adressTable = new TableLayout(this);
                    holePax.AddView(adressTable);

                    TableRow addressRow = new TableRow(this);
                    addressRow.SetMinimumHeight(40 * scale);
                    TableLayout.LayoutParams addLayoutParams = new TableLayout.LayoutParams(TableLayout.LayoutParams.WrapContent, TableLayout.LayoutParams.WrapContent);
                    tableRowParams.SetMargins(5, 3, 2, 4);

                    addressRow.LayoutParameters = tableRowParams;

                    #region Add Address

                    // Single address box; btnBook_Click copies its text into both address lines of
                    // every passenger.
                    Address = new EditText(this);
                    Address.Hint = Resources.GetString(Resource.String.addres);
                    Address.SetTextColor(Android.Graphics.Color.Black);
                    Address.SetTextSize(ComplexUnitType.Dip, 12);
                    Address.OnFocusChangeListener = this;
                    Address.InputType = Android.Text.InputTypes.ClassText;
                    Address.SetHeight(height);
                    Address.SetWidth(width * 2);
                    Address.SetPadding(4, 1, 5, 1);
                    Address.Layout(3, 25, 5, 4);
                    Address.SetBackgroundResource(Resource.Drawable.custom_edittext);

                    #endregion
                    addressRow.AddView(Address);
                    adressTable.AddView(addressRow);
                    #endregion
                }
            }

            // One block per child, stored at slot adultCount + i. Unlike adults, the child's DOB
            // row is always shown, whatever DefaultPaxDetail is set to, and its picker uses
            // DATE_DIALOG_ID.
            for (int i = 0; i < GlobalVariables.childCount; i++)
            {
                LinearLayout llayout = new LinearLayout(this);
                llayout.SetMinimumHeight(40 * scale);

                LinearLayout llayout1 = new LinearLayout(this);
                llayout1.SetMinimumHeight(40 * scale);
                LinearLayout llayout2 = new LinearLayout(this);
                llayout2.SetMinimumHeight(40 * scale);
                LinearLayout llayout3 = new LinearLayout(this);
                llayout3.SetMinimumHeight(40 * scale);

                LinearLayout.LayoutParams lp = new LinearLayout.LayoutParams(ViewGroup.LayoutParams.FillParent, ViewGroup.LayoutParams.WrapContent);
                lp.SetMargins(3, 3, 2, 4);
                llayout.LayoutParameters = lp;
                llayout1.LayoutParameters = lp;
                llayout2.LayoutParameters = lp;
                llayout3.LayoutParameters = lp;

                TextView passno_1 = new TextView(this);
                passno_1.Gravity = GravityFlags.CenterHorizontal;
                passno_1.SetBackgroundColor(Color.Rgb(GlobalVariables.C5_R, GlobalVariables.C5_G, GlobalVariables.C5_B));
                passno_1.SetTextColor(Color.White);
                passno_1.SetTextSize(ComplexUnitType.Dip, 12);
                passno_1.Text = "" + Resources.GetString(Resource.String.childno) + (i + 1) + ":";
                passno_1.Layout(5, 5, 30, 5);
                passno_1.SetTypeface(Typeface.SansSerif, Android.Graphics.TypefaceStyle.Bold);
                passno_1.SetPadding(0, 5, 0, 0);
                passno_1.SetWidth((45 * width_1) + 5);
                llayout.AddView(passno_1);

                LayoutInflater inflater1 = (LayoutInflater)GetSystemService(Context.LayoutInflaterService);
                // Children and infants use the shorter title list; firstname_textchanged maps
                // titles to positions 0 and 1 for these boxes.
                View view2 = inflater1.Inflate(Resource.Layout.TitleDropDown1, null);
                view2.SetPadding(0, 1, 2, 1);
                llayout1.AddView(view2);

                Fname = new AutoCompleteTextView(this);
                // Tag "C" routes this box to the non-adult title mapping in firstname_textchanged.
                Fname.Tag = "C";
                Fname.Hint = Resources.GetString(Resource.String.firstname);
                Fname.Id = i + GlobalVariables.adultCount;
                Fname.SetSingleLine(true);
                Fname.InputType = Android.Text.InputTypes.ClassText;
                Fname.SetTextColor(Android.Graphics.Color.Black);
                Fname.OnFocusChangeListener = this;
                Fname.SetTextSize(ComplexUnitType.Dip, 12);
                Fname.SetBackgroundResource(Resource.Drawable.custom_edittext);
                Fname.SetHeight(height);
                Fname.SetPadding(0, 1, 2, 1);
                Fname.SetWidth(width - 20);
                Fname.Layout(0, 25, 5, 4);
                llayout2.AddView(Fname);

                EditText LName = new EditText(this);
                LName.Hint = Resources.GetString(Resource.String.lastname);
                LName.InputType = Android.Text.InputTypes.ClassText;
                LName.SetSingleLine(true);
                LName.SetTextColor(Android.Graphics.Color.Black);
                LName.SetTextSize(ComplexUnitType.Dip, 12);
                LName.OnFocusChangeListener = this;
                LName.SetPadding(0, 1, 2, 1);
                LName.SetHeight(height);
                LName.SetWidth(width - 20);
                LName.Layout(0, 25, 5, 4);
                LName.SetBackgroundResource(Resource.Drawable.custom_edittext);
                llayout3.AddView(LName);

                FNameArray[i + GlobalVariables.adultCount] = Fname;
                LNameArray[i + GlobalVariables.adultCount] = LName;
                TitleArray[i + GlobalVariables.adultCount] = (Spinner)view2;

                holePax.AddView(llayout, new TableLayout.LayoutParams(TableLayout.LayoutParams.FillParent, TableLayout.LayoutParams.WrapContent));
                holePax.AddView(llayout1, new TableLayout.LayoutParams(TableLayout.LayoutParams.FillParent, TableLayout.LayoutParams.WrapContent));
                holePax.AddView(llayout2, new TableLayout.LayoutParams(TableLayout.LayoutParams.FillParent, TableLayout.LayoutParams.WrapContent));
                holePax.AddView(llayout3, new TableLayout.LayoutParams(TableLayout.LayoutParams.FillParent, TableLayout.LayoutParams.WrapContent));

                TableRow row1 = new TableRow(this);
                row1.SetMinimumHeight(40 * scale);

                TableLayout.LayoutParams tableRowParams2 = new TableLayout.LayoutParams(TableLayout.LayoutParams.WrapContent, TableLayout.LayoutParams.WrapContent);
                tableRowParams2.SetMargins(3, 3, 2, 4);
                row1.LayoutParameters = tableRowParams2;

                EditText DOB = new EditText(this);
                DOB.Hint = Resources.GetString(Resource.String.dob);
                DOB.SetTextColor(Android.Graphics.Color.Black);
                DOB.InputType = Android.Text.InputTypes.ClassText;
                DOB.OnFocusChangeListener = this;
                DOB.SetTextSize(ComplexUnitType.Dip, 12);
                DOB.SetBackgroundResource(Resource.Drawable.custom_edittext);
                DOB.InputType = Android.Text.InputTypes.ClassText;
                DOB.SetHeight(height);
                DOB.SetWidth(width);
                DOB.SetPadding(4, 1, 5, 1);
                DOB.Layout(3, 25, 5, 4);
                DOB.Focusable = false;
                DOB.Clickable = true;
                DOB.Click += (param0, param1) =>
                {
                    ShowDialogCalender(DATE_DIALOG_ID, DOB);

                };
                row1.AddView(DOB);

                ImageView imgChild = new ImageView(this);
                Bitmap bitmapSearch = BitmapFactory.DecodeResource(Resources,
                     Resource.Drawable.search);
                imgChild.SetImageBitmap(bitmapSearch);
                imgChild.SetPadding(3, 0, 0, 0);
                imgChild.Click += (param0, param1) =>
                {
                    ShowDialogCalender(DATE_DIALOG_ID, DOB);
                };
                // Same initial write as for adults: it goes to whatever _currentDOB points at, not
                // to this child's box.
                date = DateTime.Today.AddDays(GlobalVariables.DateDays);
                imgChild.Visibility = ViewStates.Invisible;
                UpdateDisplayChildDob();
                row1.AddView(imgChild);
                DOBArray[i + GlobalVariables.adultCount] = DOB;
                holePax.AddView(row1, new TableLayout.LayoutParams(TableLayout.LayoutParams.WrapContent, TableLayout.LayoutParams.WrapContent));


                if (!GlobalVariables.ots.DefaultPaxDetail)
                {
                    try
                    {


                        // The slot filled inside comes from passCount, not from the index passed
                        // here. Slots line up with passengers only because the blocks are built in
                        // passenger order and every passenger calls this method exactly once.
                        AddPaasport_Expiry_Country(holePax, scale, width_1, height, width, i);
                    }
                    catch (Exception)
                    {
                        AuthenticationData adata = new AuthenticationData();

                        BookingAPI bapi = new BookingAPI();

                        if (GlobalVariables.useAccountCode)
                        {
                            adata.AccountCode = GlobalVariables.accountCode;
                        }
                        else
                        {
                            adata.SiteName = GlobalVariables.siteName;
                        }
                    }
                }
                else
                {
                    // Default-detail mode for a child fills passport and country slots from shared
                    // defaults; the DOB stays a visible, user-picked field.
                    EditText txtpassportexpiry = new EditText(this);
                    txtpassportexpiry.Text = GlobalVariables.ots.PassPortExp;
                    PassportExp[i + GlobalVariables.adultCount] = txtpassportexpiry;

                    EditText txtpassportNo = new EditText(this);
                    txtpassportNo.Text = GlobalVariables.ots.PassPortNo;
                    PassportNo[i + GlobalVariables.adultCount] = txtpassportNo;

                    EditText txtCountry = new EditText(this);
                    txtCountry.Text = GlobalVariables.ots.CountryCode;
                    Country[i + GlobalVariables.adultCount] = txtCountry;
                }


            }

            // One block per infant, stored at slot adultCount + childCount + i. It works like the
            // child block but the DOB picker uses DATE_DIALOG_ID_1.
            for (int i = 0; i < GlobalVariables.infantCount; i++)
            {
                LinearLayout llayout = new LinearLayout(this);
                llayout.SetMinimumHeight(40 * scale);

                LinearLayout llayout1 = new LinearLayout(this);
                llayout1.SetMinimumHeight(40 * scale);
                LinearLayout llayout2 = new LinearLayout(this);
                llayout2.SetMinimumHeight(40 * scale);
                LinearLayout llayout3 = new LinearLayout(this);
                llayout3.SetMinimumHeight(40 * scale);

                LinearLayout.LayoutParams lp = new LinearLayout.LayoutParams(ViewGroup.LayoutParams.FillParent, ViewGroup.LayoutParams.WrapContent);
                lp.SetMargins(3, 3, 2, 4);
                llayout.LayoutParameters = lp;
                llayout1.LayoutParameters = lp;
                llayout2.LayoutParameters = lp;
                llayout3.LayoutParameters = lp;

                TextView passno_2 = new TextView(this);
                passno_2.Gravity = GravityFlags.CenterHorizontal;
                passno_2.SetBackgroundColor(Color.Rgb(GlobalVariables.C5_R, GlobalVariables.C5_G, GlobalVariables.C5_B));
                passno_2.SetTextColor(Color.White);
                passno_2.SetTextSize(ComplexUnitType.Dip, 12);
                passno_2.Text = "" + Resources.GetString(Resource.String.infantno) + (i + 1) + ":";
                passno_2.Layout(5, 5, 30, 5);
                passno_2.SetTypeface(Typeface.SansSerif, Android.Graphics.TypefaceStyle.Bold);
                passno_2.SetPadding(0, 5, 0, 0);
                passno_2.SetWidth((45 * width_1) + 5);


                llayout.AddView(passno_2);

                LayoutInflater inflater1 = (LayoutInflater)GetSystemService(Context.LayoutInflaterService);
                View view2 = inflater1.Inflate(Resource.Layout.TitleDropDown1, null);
                view2.SetPadding(0, 1, 2, 1);
                llayout1.AddView(view2);

                Fname = new AutoCompleteTextView(this);
                Fname.Id = (i + GlobalVariables.adultCount + GlobalVariables.childCount);
                Fname.Hint = Resources.GetString(Resource.String.firstname);
                Fname.SetSingleLine(true);
                Fname.InputType = Android.Text.InputTypes.ClassText;
                Fname.SetTextColor(Android.Graphics.Color.Black);
                Fname.SetTextSize(ComplexUnitType.Dip, 12);
                Fname.OnFocusChangeListener = this;
                Fname.SetBackgroundResource(Resource.Drawable.custom_edittext);
                Fname.SetHeight(height);
                Fname.SetPadding(0, 1, 2, 1);
                // Tag "I" is not "A", so firstname_textchanged treats infants like children for
                // title selection.
                Fname.Tag = "I";
                Fname.SetWidth(width - 20);
                Fname.Layout(0, 25, 5, 4);
                llayout2.AddView(Fname);

                EditText LName = new EditText(this);
                LName.Hint = Resources.GetString(Resource.String.lastname);
                LName.SetSingleLine(true);
                LName.SetTextColor(Android.Graphics.Color.Black);
                LName.SetTextSize(ComplexUnitType.Dip, 12);
                LName.SetPadding(0, 1, 2, 1);
                LName.SetHeight(height);
                LName.SetWidth(width - 20);
                LName.InputType = Android.Text.InputTypes.ClassText;
                LName.OnFocusChangeListener = this;
                LName.Layout(0, 25, 5, 4);
                LName.SetBackgroundResource(Resource.Drawable.custom_edittext);
                llayout3.AddView(LName);

                FNameArray[(i + GlobalVariables.adultCount + GlobalVariables.childCount)] = Fname;
                LNameArray[(i + GlobalVariables.adultCount + GlobalVariables.childCount)] = LName;
                TitleArray[(i + GlobalVariables.adultCount + GlobalVariables.childCount)] = (Spinner)view2;

                holePax.AddView(llayout, new TableLayout.LayoutParams(TableLayout.LayoutParams.FillParent, TableLayout.LayoutParams.WrapContent));
                holePax.AddView(llayout1, new TableLayout.LayoutParams(TableLayout.LayoutParams.FillParent, TableLayout.LayoutParams.WrapContent));
                holePax.AddView(llayout2, new TableLayout.LayoutParams(TableLayout.LayoutParams.FillParent, TableLayout.LayoutParams.WrapContent));
                holePax.AddView(llayout3, new TableLayout.LayoutParams(TableLayout.LayoutParams.FillParent, TableLayout.LayoutParams.WrapContent));

                TableRow row1 = new TableRow(this);
                row1.SetMinimumHeight(40 * scale);

                TableRow.LayoutParams tableRowParams1 = new TableRow.LayoutParams();
                tableRowParams1.Span = 2;
                TableLayout.LayoutParams tableRowParams2 = new TableLayout.LayoutParams(TableLayout.LayoutParams.WrapContent, TableLayout.LayoutParams.WrapContent);
                tableRowParams2.SetMargins(3, 3, 2, 4);
                row1.LayoutParameters = tableRowParams2;

                EditText DOB = new EditText(this);
                DOB.Hint = Resources.GetString(Resource.String.dob);
                DOB.InputType = Android.Text.InputTypes.ClassText;
                DOB.OnFocusChangeListener = this;
                DOB.SetTextColor(Android.Graphics.Color.Black);
                DOB.SetTextSize(ComplexUnitType.Dip, 12);
                DOB.SetBackgroundResource(Resource.Drawable.custom_edittext);
                DOB.InputType = Android.Text.InputTypes.ClassText;
                DOB.SetHeight(height);
                DOB.SetWidth(width);
                DOB.SetPadding(4, 1, 5, 1);
                DOB.Layout(3, 25, 5, 4);
                DOB.Focusable = false;
                DOB.Clickable = true;
                DOB.Click += (param0, param1) =>
                {
                    ShowDialogCalender1(DATE_DIALOG_ID_1, DOB);
                };
                row1.AddView(DOB);

                ImageView imgInfant = new ImageView(this);
                Bitmap bitmapSearch1 = BitmapFactory.DecodeResource(Resources,
                     Resource.Drawable.search);
                imgInfant.SetImageBitmap(bitmapSearch1);
                imgInfant.Click += (param0, param1) =>
                {
                    ShowDialogCalender1(DATE_DIALOG_ID_1, DOB);
                };
                date = DateTime.Today.AddDays(GlobalVariables.DateDays);

                imgInfant.Visibility = ViewStates.Invisible;
                UpdateDisplayChildDob();
                row1.AddView(imgInfant);
                // Infant DOB boxes fill the last section of DOBArray, which Validate checks as
                // infants by index range.
                DOBArray[i + GlobalVariables.adultCount + GlobalVariables.childCount] = DOB;
                holePax.AddView(row1, new TableLayout.LayoutParams(TableLayout.LayoutParams.FillParent, TableLayout.LayoutParams.WrapContent));


                if (!GlobalVariables.ots.DefaultPaxDetail)
                {
                    try
                    {

                        // The same passCount-based slot filling as for children applies, so infant
                        // passport rows follow the child rows in the arrays.
                        AddPaasport_Expiry_Country(holePax, scale, width_1, height, width, i);
                    }
                    catch (Exception)
                    {
                        AuthenticationData adata = new AuthenticationData();

                        BookingAPI bapi = new BookingAPI();

                        if (GlobalVariables.useAccountCode)
                        {
                            adata.AccountCode = GlobalVariables.accountCode;
                        }
                        else
                        {
                            adata.SiteName = GlobalVariables.siteName;
                        }
                    }
                }
                else
                {
                    EditText txtpassportexpiry = new EditText(this);
                    txtpassportexpiry.Text = GlobalVariables.ots.PassPortExp;
                    PassportExp[i + GlobalVariables.adultCount + GlobalVariables.childCount] = txtpassportexpiry;

                    EditText txtpassportNo = new EditText(this);
                    txtpassportNo.Text = GlobalVariables.ots.PassPortNo;
                    PassportNo[i + GlobalVariables.adultCount + GlobalVariables.childCount] = txtpassportNo;

                    EditText txtCountry = new EditText(this);
                    txtCountry.Text = GlobalVariables.ots.CountryCode;
                    Country[i + GlobalVariables.adultCount + GlobalVariables.childCount] = txtCountry;
                }


            }


        }
        #endregion

        #region CountryPassport
        /// <summary>
        /// Appends three single-row tables to the passenger table: passport number, passport expiry
        /// with a picker, and a country field that opens a search screen. It stores the three boxes
        /// at slot passCount and then increments it. txtbox_Width × 2 gives the field width and
        /// scale sets the minimum row height.
        /// </summary>
        private void AddPaasport_Expiry_Country(TableLayout tablelayout, int scale, int width, int height, int txtbox_Width, int pax)
        {
            TableLayout table_passport = new TableLayout(this);
            tablelayout.AddView(table_passport);

            TableRow row_passport = new TableRow(this);
            row_passport.SetMinimumHeight(40 * scale);

            // One params object is shared by all three rows, so changing its margins changes every
            // row.
            TableLayout.LayoutParams tableRowParams = new TableLayout.LayoutParams(TableLayout.LayoutParams.FillParent, TableLayout.LayoutParams.WrapContent);

            tableRowParams.SetMargins(3, 3, 2, 10);
            row_passport.LayoutParameters = tableRowParams;

            TableLayout table_expiry = new TableLayout(this);
            tablelayout.AddView(table_expiry);

            TableRow row_expiry = new TableRow(this);
            row_expiry.SetMinimumHeight(40 * scale);
            row_expiry.LayoutParameters = tableRowParams;

            EditText passportNo = new EditText(this);
            passportNo.Hint = Resources.GetString(Resource.String.passportno);
            passportNo.InputType = Android.Text.InputTypes.ClassText;
            passportNo.OnFocusChangeListener = this;
            passportNo.SetTextColor(Color.Black);
            passportNo.SetTextSize(ComplexUnitType.Dip, 12);
            passportNo.SetBackgroundResource(Resource.Drawable.custom_edittext);
            passportNo.InputType = Android.Text.InputTypes.ClassText;
            passportNo.SetHeight(height);
            passportNo.SetWidth(txtbox_Width * 2);
            passportNo.SetPadding(10, 1, 5, 1);
            passportNo.Layout(3, 25, 5, 10);

            // Stored by passCount rather than by the pax argument, matching the slot order of the
            // other arrays as long as calls follow passenger order.
            PassportNo[passCount] = passportNo;

            row_passport.AddView(passportNo);


            table_passport.AddView(row_passport, new TableLayout.LayoutParams(TableLayout.LayoutParams.WrapContent, TableLayout.LayoutParams.WrapContent));




            EditText DOB = new EditText(this);
            DOB.Hint = Resources.GetString(Resource.String.passportexpiry);
            DOB.InputType = Android.Text.InputTypes.ClassText;
            DOB.OnFocusChangeListener = this;
            DOB.SetTextColor(Color.Black);
            DOB.SetTextSize(ComplexUnitType.Dip, 12);
            DOB.SetBackgroundResource(Resource.Drawable.custom_edittext);
            DOB.InputType = Android.Text.InputTypes.ClassText;
            DOB.SetHeight(height);
            DOB.SetWidth(txtbox_Width * 2);
            DOB.SetPadding(10, 1, 5, 1);
            DOB.Layout(3, 25, 5, 10);
            // The expiry picker shares DATE_DIALOG_ID with the child DOB picker; _currentDOB
            // decides which box receives the picked date.
            DOB.Click += (param0, param1) =>
            {
                ShowDialogCalender(DATE_DIALOG_ID, DOB);

            };

            DOB.Focusable = false;
            DOB.Clickable = true;
            row_expiry.AddView(DOB);
            PassportExp[passCount] = DOB;

            ImageView imgchild1 = new ImageView(this);
            Bitmap bitmapSearch1 = BitmapFactory.DecodeResource(Resources,
                 Resource.Drawable.search);
            imgchild1.SetImageBitmap(bitmapSearch1);
            imgchild1.SetPadding(3, 0, 0, 0);
            imgchild1.Click += (param0, param1) =>
            {
                ShowDialogCalender(DATE_DIALOG_ID, DOB);
            };
            // Again only updates the current _currentDOB target, not this expiry box.
            date = DateTime.Today.AddDays(GlobalVariables.DateDays);
            imgchild1.Visibility = ViewStates.Invisible;
            UpdateDisplayChildDob();
            row_expiry.AddView(imgchild1);





            table_expiry.AddView(row_expiry, new TableLayout.LayoutParams(TableLayout.LayoutParams.WrapContent, TableLayout.LayoutParams.WrapContent));


            TableLayout table_country = new TableLayout(this);
            tablelayout.AddView(table_country);
            TableRow row_country = new TableRow(this);
            row_country.SetMinimumHeight(40 * scale);
            row_country.LayoutParameters = tableRowParams;

            EditText country = new EditText(this);
            country.Hint = Resources.GetString(Resource.String.country);
            country.SetTextColor(Color.Black);
            country.SetTextSize(ComplexUnitType.Dip, 10);
            country.SetPadding(10, 1, 5, 1);
            country.Focusable = false;
            country.Clickable = true;
            // The view id stores the slot index, so the click handler can report which country box
            // was tapped.
            country.Id = passCount;
            country.SetHeight(height);
            country.SetWidth(txtbox_Width * 2);
            country.Layout(3, 25, 5, 10);
            country.SetBackgroundResource(Resource.Drawable.custom_edittext);
            Country[passCount] = country;
            // Records the tapped slot in tagno and starts the country search with request code 1,
            // which OnActivityResult handles.
            Country[passCount].Click += delegate
            {
                tagno = country.Id;
                Intent countrysearch = new Intent(this, typeof(FlightCountrySearch));
                countrysearch.PutExtra("key", "good");

                StartActivityForResult(countrysearch, 1);
                countrysearch.SetFlags(ActivityFlags.NoAnimation);
                OverridePendingTransition(Resource.Animation.animation, Resource.Animation.animationexit);
            };
            row_country.AddView(country);


            table_country.AddView(row_country, new TableLayout.LayoutParams(TableLayout.LayoutParams.WrapContent, TableLayout.LayoutParams.WrapContent));

            passCount++;

        }
        #endregion

        /// <summary>
        /// Called when the user confirms a date in any of the three pickers; the picked date goes
        /// into the box last chosen by a ShowDialogCalender method.
        /// </summary>
        private void OnDateSet(Object sender, DatePickerDialog.DateSetEventArgs e)
        {
            date = e.Date;
            UpdateDisplayChildDob();
        }

        private void UpdateDisplayChildDob()
        {
            // Always writes day-first with slashes, for example the 5th of March of a year gives
            // "05/03/yyyy". This matches the '/' split and day-month-year order that checkDOB,
            // checkPassExp and btnBook_Click expect.
            _currentDOB.Text = date.Date.ToString("dd/MM/yyyy", CultureInfo.InvariantCulture);
        }

        //*****************
        //***Farerules******
        //*****************

        public void FareRuleOneWay(Object sender, EventArgs arg)
        {
            // Creates a FareRule with this activity as its argument.
            new FareRule(this);
        }

        /// <summary>
        /// Builds one text block per outbound segment (the first ObSegCount entries): airline name
        /// and code with flight number, then origin and destination codes with dates as "d/M/yy"
        /// and times as "HH:mm" separated by "||". The blocks are shown in a dialog whose OK button
        /// does nothing more than close it.
        /// </summary>
        public void StopDetailOneWay(Object sender, EventArgs arg)
        {
            WSSegment[] seg = result.Segment;
            string segmentr = string.Empty;
            string segmentrr = string.Empty;
            for (int i = 0; i < result.ObSegCount; i++)
            {
                var segment = seg[i];
                var airline = segment.Airline;
                var destination = segment.Destination;
                string airlineName = airline.AirlineName + "-" + airline.AirlineCode + segment.FlightNumber;
                string depDateTime = segment.Origin.CityCode + "-" + segment.DepTIme.ToString("d/M/yy") + "||" + segment.DepTIme.ToString("HH:mm");
                string arrDateTime = destination.CityCode + "-" + segment.ArrTime.ToString("d/M/yy") + "||" + segment.ArrTime.ToString("HH:mm");
                segmentrr = segmentrr + airlineName + "\n" + depDateTime + "\n" + arrDateTime + "\n";
                segmentrr += "\n-------------------------------\n\n";
                Log.Debug("Line 406", "StopDetailsCheck");
            }
            var alert = new Android.App.AlertDialog.Builder(this).Create();
            alert.SetMessage(segmentrr);
            alert.SetButton(Resources.GetString(Resource.String.ok), (c, ev) =>
            {
            });
            alert.Show();
            Log.Debug("Line 406", "StopDetailsCheck");
        }

        /// <summary>
        /// Lists the segments from index ObSegCount to the end, which are the return legs.
        /// OneWayStopDetails is cleared first, so the dialog shows only the return text. Hours and
        /// minutes are not zero-padded here, so 07:05 appears as "7:5".
        /// </summary>
        public void StopDetail(Object sender, EventArgs arg)
        {
            WSSegment[] seg = result.Segment;
            string source = string.Empty;
            string destination = string.Empty;
            // Both shared strings are reset before the loop because ReturnStopDetails is built by
            // appending; without the reset, earlier taps would accumulate.
            GlobalVariables.OneWayStopDetails = string.Empty;
            GlobalVariables.ReturnStopDetails = string.Empty;

            for (int i = result.ObSegCount; i < seg.Length; i++)
            {
                WSSegment segment = seg[i];
                var airline = segment.Airline;
                source = segment.Origin.CityName.ToString();

                destination = segment.Destination.CityName;

                //Flight Details Line
                string source1 = source + "-" + destination;
                string airlineName = segment.Airline.AirlineName + "-" + segment.Airline.AirlineCode + segment.FlightNumber;
                string depDateTime = segment.Origin.CityCode + "-" + segment.DepTIme.Day.ToString() + "/" + segment.DepTIme.Month.ToString() + "/" + segment.DepTIme.Year.ToString() + "||" + segment.DepTIme.Hour.ToString() + ":" + segment.DepTIme.Minute.ToString();
                string arrDateTime = segment.Destination.CityCode + "-" + segment.ArrTime.Day.ToString() + "/" + segment.ArrTime.Month.ToString() + "/" + segment.ArrTime.Year.ToString() + "||" + segment.ArrTime.Hour.ToString() + ":" + segment.ArrTime.Minute.ToString();

                GlobalVariables.ReturnStopDetails += source1;
                GlobalVariables.ReturnStopDetails += "\n.................................";
                GlobalVariables.ReturnStopDetails += "\n" + airlineName + "\n" + depDateTime + "\n" + arrDateTime + "\n";
                GlobalVariables.ReturnStopDetails += "\n\n-------------------------------\n\n";

                Log.Debug("Line 465", GlobalVariables.ReturnStopDetails);
            }

            var alert = new Android.App.AlertDialog.Builder(this).Create();
            alert.SetMessage(GlobalVariables.OneWayStopDetails + "\n\n" + GlobalVariables.ReturnStopDetails);
            alert.SetButton(Resources.GetString(Resource.String.ok), (c, ev) =>
                    {
                    });
            alert.Show();
        }

        #region UserDefinedMethods

        /// <summary>
        /// Checks every passenger slot plus the lead passenger's contact fields and returns true
        /// only when all checks pass. As side effects it shows alert dialogs through ShowDialog and
        /// clears date boxes whose content failed a check, so the user has to pick those dates
        /// again.
        /// </summary>
        public bool Validate()
        {
            var noPax3 = "First Name";
            var noPax4 = "Last Name";
            string paxDOBs = "";
            string paxExpiry = "";
            bool isfname_len = true;
            bool islname_len = true;
            bool isEmail = true;
            bool isDOBValid = true;
            bool isfname = true;
            bool isPassportNoValid = true;
            bool isCountryValid = true;
            isDOBinfanterror = false;
            isDOBchilderror = false;
            isDOBadulterror = false;


            isValidDateError = false;
            isDOBFormatError = false;
            isDOBfuturedate = false;
            isMobileValid = true;
            bool Address_Valid = true;
            isCCValid = true;


            // Per passenger: names, date of birth, then passport expiry, number and country,
            // depending on DefaultPaxDetail and booking source.
            for (int i = 0; i < totalPax; i++)
            {
                // An empty box or the literal "First Name" counts as missing; otherwise fewer than
                // 2 characters fails the length check, so "A" fails and "Al" passes. An empty last
                // name sets the same missing-field flag.
                if (FNameArray[i].Text.ToString().Equals("") || noPax3.Equals(FNameArray[i].Text.ToString()))
                {
                    isfname = false;
                }
                else if (FNameArray[i].Text.ToString().Length < 2)
                {
                    isfname_len = false;
                }

                if (LNameArray[i].Text.ToString().Equals("") || noPax4.Equals(LNameArray[i].Text.ToString()))
                {
                    isfname = false;

                }
                else if (LNameArray[i].Text.ToString().Length < 2)
                {
                    islname_len = false;
                }

                // DOB is checked for everyone when details are user-entered or the source is
                // TBOAir. Slot 0 must be an adult over 18, other adults over 12, and children and
                // infants are checked by their index range. Each result is appended as "True," or
                // "False," so a failure for any passenger survives into the dialog step.
                if (GlobalVariables.ots.DefaultPaxDetail == false || result.Source == BookingSource.TBOAir)
                {
                    if (DOBArray[i].Text.Equals("") || DOBArray[i].Text.Equals(Resources.GetString(Resource.String.dob)))
                    {
                        isfname = false;
                    }
                    else
                    {
                        if (i == 0)
                        {
                            var adultdob_error = PassengerType.Adult;
                            isDOBValid = checkDOB(DOBArray[i].Text, adultdob_error);
                            paxDOBs = paxDOBs + isDOBValid.ToString() + ",";

                            if (!isDOBValid)
                            {
                                // Clearing a failed date forces the user to re-pick it; the next
                                // Validate run then reports that box as a missing field.
                                DOBArray[i].Text = "";
                            }
                        }
                        else if (i != 0 && i < GlobalVariables.adultCount)
                        {
                            isDOBValid = checkDOBFormatOnly(DOBArray[i].Text);
                            paxDOBs = paxDOBs + isDOBValid.ToString() + ",";
                            if (!isDOBValid)
                            {
                                DOBArray[i].Text = "";
                            }
                        }
                        else if (i >= GlobalVariables.adultCount)
                        {
                            var childdob_error = PassengerType.Child;
                            if (i >= (GlobalVariables.adultCount + GlobalVariables.childCount))
                            {
                                childdob_error = PassengerType.Infant;
                            }
                            isDOBValid = checkDOB(DOBArray[i].Text, childdob_error);
                            paxDOBs = paxDOBs + isDOBValid.ToString() + ",";

                            if (!isDOBValid)
                            {
                                DOBArray[i].Text = "";
                            }
                        }
                    }
                }
                else
                {
                    // In default-detail mode for other sources, only child and infant DOBs are
                    // required and checked, since adult dates come from the shared defaults.
                    if (i >= GlobalVariables.adultCount)
                    {
                        if (DOBArray[i].Text.Equals("") || DOBArray[i].Text.Equals(Resources.GetString(Resource.String.dob)))
                        {
                            isfname = false;
                        }
                        else
                        {
                            var childdob_error = PassengerType.Child;
                            if (i >= (GlobalVariables.adultCount + GlobalVariables.childCount))
                            {
                                childdob_error = PassengerType.Infant;
                            }
                            isDOBValid = checkDOB(DOBArray[i].Text, childdob_error);
                            paxDOBs = paxDOBs + isDOBValid.ToString() + ",";
                            if (!isDOBValid)
                            {
                                DOBArray[i].Text = "";
                            }
                        }
                    }
                }

                // Passport expiry is checked only for user-entered details; text equal to the hint
                // counts as missing, and a failed expiry is cleared like a failed DOB.
                if (GlobalVariables.ots.DefaultPaxDetail == false)
                {
                    if (string.IsNullOrEmpty(PassportExp[i].Text) || PassportExp[i].Text.Trim().Equals(Resources.GetString(Resource.String.passportexpiry)))
                    {
                        isfname = false;
                    }
                    else
                    {
                        isPassportExpValid = checkPassExp(PassportExp[i].Text);
                        paxExpiry = paxExpiry + isPassportExpValid.ToString() + ",";
                        if (!isPassportExpValid)
                        {
                            PassportExp[i].Text = "";
                        }

                    }
                }

                if (GlobalVariables.ots.DefaultPaxDetail == false)
                {
                    // A passport number shorter than 5 characters after trimming fails; an empty
                    // country box fails separately with its own dialog.
                    if (string.IsNullOrEmpty(PassportNo[i].Text.Trim()))
                    {
                        isfname = false;
                    }
                    else
                    { if (PassportNo[i].Text.Trim().Length < 5)
                        { isPassportNoValid = false; }
                    }

                    if (string.IsNullOrEmpty(Country[i].Text.Trim()))
                    {
                        isCountryValid = false;
                    }
                }
            }


            // The emptiness test reads the box, but the format test reads eMailString, which
            // btnBook_Click copies from the same box just before calling Validate.
            if (EmailId.Text.ToString().Equals(""))
            {
                isfname = false;
            }
            else if (!EmailValid(eMailString))
            {
                isEmail = false;
            }
            else
            {
                isEmail = true;
            }
            if (MobileNo.Text.ToString().Equals(""))
            {
                isfname = false;
            }
            else
            {
                double j = 0;
                // Passes when the text is 8 to 12 characters long and Double.TryParse accepts it.
                // The length counts characters, not digits, and TryParse in the current culture
                // also accepts forms such as a leading sign.
                bool isNumber = Double.TryParse(AdultMobileNumber, out j);
                if ((AdultMobileNumber.Length < 8) || (isNumber == false) || (AdultMobileNumber.Length > 12))
                {
                    isMobileValid = false;
                }
                else
                {
                    AdultMobileNumber = AdultMobileNumber;
                }
            }

            if (string.IsNullOrEmpty(Address.Text))
            {
                Address_Valid = false;
            }

            Log.Debug("Checking Valid", isfname.ToString());
            Log.Debug("Checking Valid", isEmail.ToString());
            Log.Debug("Checking Valid", isMobileValid.ToString());

            // A missing field shows only the generic dialog. Otherwise each failing check shows
            // its own dialog, so several can appear on top of each other.
            if (isfname == false)
            {
                ShowDialog(0); // Please provide req. details        
            }
            else
            {
                if (!isfname_len || !islname_len)
                {
                    ShowDialog(1);
                }
                if (!isEmail)
                {
                    ShowDialog(3);
                }

                if (!isMobileValid)
                {
                    ShowDialog(Mob_Dialog_Id);
                }

                if (!isCCValid)
                {
                    ShowDialog(Mob_CC_Dialog_Id);
                }

                if (Address_Valid == false)
                {
                    ShowDialog(Address_Dialog_Id);
                }
                // The expiry dialog appears if any passenger's expiry failed. Default-detail mode
                // uses the backend wording, because the user did not enter that date.
                if (paxExpiry.Contains("False") || !isPassportExpValid)
                {
                    isPassportExpValid = false;
                    if (GlobalVariables.ots.DefaultPaxDetail == false)
                        ShowDialog(PassportExp_Dialog_Id);
                    else
                        ShowDialog(PassportExp_Dialog_Id_backend);
                }


                if (isPassportNoValid == false)
                {
                    ShowDialog(PassportNum_Dialog_Id);
                }

                if (isCountryValid == false)
                {
                    ShowDialog(Country_Dialog_Id);
                }

            }



            // isDOBValid holds only the last passenger's result, while paxDOBs keeps every result,
            // so both are tested here.
            if (paxDOBs.Contains("False") || !isDOBValid)
            {

                // True when a format or date-type error occurred, or when some DOB failed and not
                // all four age flags are set. The chain then picks one dialog: combined format and
                // age messages first, then plain format, then an adult under 12.
                if ((paxDOBs.Contains("False") && isDOBchilderror == false) || (paxDOBs.Contains("False") && isDOBinfanterror == false) || (paxDOBs.Contains("False") && isDOBadulterror == false) || (paxDOBs.Contains("False") && isDOBfuturedate == false) || (paxDOBs.Contains("False") && isDOBinfanterror == false && isDOBchilderror == false && isDOBadulterror == false) || (isDOBFormatError || isValidDateError))
                {

                    // Forced false so the final check fails even if the last passenger's date
                    // passed.
                    isDOBValid = false;


                    if (isDOBinfanterror == true && isDOBFormatError == true)
                    {
                        ShowDialog(ChildDOBFormat_InfantDOB_Dialog_Id);
                    }
                    else if (isDOBchilderror == true && isDOBFormatError == true)
                    {
                        ShowDialog(InfantFormat_ChildDOB_Dialog_Id);
                    }
                    else if (isDOBadulterror == true && isDOBFormatError == true)
                    {
                        ShowDialog(AdultFormat_AdultDOB_Dialog_Id);
                    }
                    else if (isDOBFormatError)
                    {
                        ShowDialog(DOBINVALID_Dialog_Id);
                    }
                    else if (isDOBfuturedate)
                    {
                        ShowDialog(DOB_adultFutureDate_Dialog_ID);

                    }
                }

                // A second, separate choice of age dialog. It can appear together with the one
                // above: all three age errors share one combined message, otherwise lead adult,
                // then child, then infant.
                if (isDOBchilderror == true && isDOBinfanterror == true && isDOBadulterror == true)
                {
                    ShowDialog(DOB_Dialog_Id);
                }
                else if (isDOBadulterror == true)
                {
                    ShowDialog(DOB_adult_Dialog_ID);
                }
                else if (isDOBchilderror == true)
                {
                    ShowDialog(DOB_Child_Dialog_Id);
                }
                else if (isDOBinfanterror == true)
                {
                    ShowDialog(DOB_Infant_Dialog_Id);
                }
            }


            // Returns true only if every flag passed; the nesting is equivalent to a single AND of
            // all of them.
            if (isfname == true)
            {
                if (isfname_len == true)
                {
                    if (islname_len == true)
                    {
                        if (isDOBValid == true)
                        {
                            if (isEmail == true && isMobileValid == true && isCCValid == true)
                            {
                                if (Address_Valid == true && isPassportExpValid == true)
                                {
                                    if (isPassportNoValid == true)
                                    {
                                        if (isCountryValid == true)
                                        {
                                            return true;
                                        }
                                    }
                                }
                            }
                        }
                    }
                }
            }
            return false;
        }

        public bool EmailValid(string email)
        {
            var emailUser = email;
            // IndexOf returns −1 when there is no '@', so the "<= 0" test rejects both a missing
            // '@' and a leading one.
            var emailAtPos = emailUser.IndexOf("@");
            var emailLength = emailUser.Length;
            if (emailAtPos <= 0 || emailAtPos > emailLength - 6)
            {
                return false;
            }
            var emailDomain = emailUser.Substring(emailAtPos + 1, emailLength - emailAtPos - 1);
            emailLength = emailDomain.Length;
            if (emailDomain.IndexOf("..") >= 0)
                return false;
            var emailDotPos = emailDomain.LastIndexOf('.');
            if (emailDotPos <= 0 || emailDotPos > emailLength - 3)
            {
                return false;
            }
            return true;
        }

        /// <summary>
        /// Both branches set the same background, so focus changes leave every field looking the
        /// same.
        /// </summary>
        public void OnFocusChange(View v, bool focus)
        {
            if (focus)
            {
                v.SetBackgroundResource(Resource.Drawable.custom_edittext);
            }
            else
            {
                v.SetBackgroundResource(Resource.Drawable.custom_edittext);
            }
        }

        public void txtSearch_Click(Object sender, EventArgs arg)
        {
            // Closes this screen for one-way and return searches; any other search type leaves the
            // screen open.
            if (GlobalVariables.searchType == SearchType.OneWay)
            {
                Finish();
            }
            else if (GlobalVariables.searchType == SearchType.Return)
            {
                Finish();
            }

        }

        public void txtNewSearch_Click(Object sender, EventArgs arg)
        {
            Intent home = new Intent(this, typeof(FlightSearch));
            // ClearTop removes the activities above an existing search screen, so the user lands
            // on a fresh search rather than stacking another copy.
            home.SetFlags(ActivityFlags.NewTask | ActivityFlags.ClearTop);
            this.StartActivity(home);
            OverridePendingTransition(Resource.Animation.animation, Resource.Animation.animationexit);
        }


        // Book Button Action
        public void btnBook_Click(Object sender, EventArgs arg)
        {
            string calculatedAmt = "";
            // Parses the displayed total in the current culture and reformats it in the invariant
            // culture, so the stored amount always uses '.' for decimals. For example "12,345.50"
            // becomes 12345.50, then "12,345.50", then "12345.50" once the commas are stripped; a
            // German-style "12.345,50" ends up the same way.
            string total1 = decimal.Parse(totalFare.Text.ToString(), NumberStyles.Number, CultureInfo.CurrentCulture).ToString("0,0.00", CultureInfo.InvariantCulture);
            if (total1.Contains(","))
            {
                calculatedAmt = total1.Replace(",", string.Empty);
            }
            else
            {
                calculatedAmt = total1;
            }

            GlobalVariables.TotalAmount = calculatedAmt;
            // These statics must be set before Validate, which reads them rather than the text
            // boxes.
            AdultMobileNumber = MobileNo.Text.ToString();
            eMailString = EmailId.Text.ToString();
            if (Validate())
            {
                // Only the lead passenger's first name is trimmed before it is copied into the
                // request and GlobalVariables.
                FNameArray[0].Text = FNameArray[0].Text.Trim();
                // GOTO NEXT ACTIVITY
                GlobalVariables.bookRequest = new WSBookRequest();
                WSPTCFare[] fTotal = result.FareBreakdown;
                WSFare fareTotal = new WSFare();
                WSPassenger[] PaxArray = new WSPassenger[totalPax];

                GlobalVariables.paxFname = FNameArray[0].Text;
                GlobalVariables.paxLname = LNameArray[0].Text;
                GlobalVariables.paxEmail = eMailString;

                for (int i = 0; i < totalPax; i++)
                {
                    WSPassenger pax = new WSPassenger();
                    WSFare fare = new WSFare();
                    pax.FirstName = FNameArray[i].Text;
                    pax.LastName = LNameArray[i].Text;
                    // The title is the spinner's selected text; the gender choice below depends on
                    // its exact spelling.
                    pax.Title = TitleArray[i].SelectedItem.ToString();
                    // With default details on an Amadeus result, adults get no DateOfBirth and no
                    // DobArray entry, and child and infant dates are parsed strictly as
                    // dd/MM/yyyy. Otherwise every date is split on '-' or '/' as day, month, year,
                    // so "05/03/yyyy" gives the 5th of March.
                    if (GlobalVariables.ots.DefaultPaxDetail && result.Source == BookingSource.Amadeus)
                    {
                        if (i >= GlobalVariables.adultCount)
                        {
                            GlobalVariables.DobArray[i] = DOBArray[i].Text.ToString();
                            pax.DateOfBirth = DateTime.ParseExact(DOBArray[i].Text, "dd/MM/yyyy", CultureInfo.CurrentCulture);
                        }
                    }
                    else
                    {
                        GlobalVariables.DobArray[i] = DOBArray[i].Text.ToString();
                        string[] dates_reformat = new string[100];
                        if (DOBArray[i].Text.Contains("-"))
                        {
                            dates_reformat = DOBArray[i].Text.Split('-');
                        }
                        else
                        {
                            dates_reformat = DOBArray[i].Text.Split('/');
                        }

                        pax.DateOfBirth = new DateTime(Convert.ToInt32(dates_reformat[2]), Convert.ToInt32(dates_reformat[1]), Convert.ToInt32(dates_reformat[0]));
                    }
                    // Gender starts as Male. Miss, Mrs and Ms switch it to Female; every other
                    // title, including unknown ones, stays Male.
                    pax.Gender = Gender.Male;
                    if (pax.Title == "Mr" || pax.Title == "Mstr")
                    {
                        pax.Gender = Gender.Male;
                    }
                    else if (pax.Title == "Miss" || pax.Title == "Mrs" || pax.Title == "Ms")
                    {
                        pax.Gender = Gender.Female;
                    }

                    if (i < GlobalVariables.adultCount)
                    {
                        pax.Type = PassengerType.Adult;
                        // Converts the breakdown entry for this passenger type into per-person
                        // values by dividing by its PassengerCount, for example BaseFare 2000 for
                        // 2 adults gives 1000. AgentMarkUp is copied undivided, and if several
                        // entries share a type, the last one wins.
                        for (int k = 0; k < fTotal.Length; k++)
                        {
                            if (fTotal[k].PassengerType == PassengerType.Adult)
                            {
                                var breakDown = fTotal[k];
                                fare.AirTransFee = fTotal[k].AirlineTransFee / fTotal[k].PassengerCount;
                                fare.BaseFare = fTotal[k].BaseFare / fTotal[k].PassengerCount;
                                fare.Tax = fTotal[k].Tax / fTotal[k].PassengerCount;
                                fare.WLCharge = fTotal[k].WLCharge / fTotal[k].PassengerCount;
                                fare.AgentMarkUp = fTotal[k].AgentMarkUp;
                                fare.AdditionalTxnFee = fTotal[k].AdditionalTxnFee / fTotal[k].PassengerCount;
                                fare.FuelSurcharge = fTotal[k].FuelSurcharge / fTotal[k].PassengerCount;
                            }
                        }
                    }
                    else if (i < (GlobalVariables.adultCount + GlobalVariables.childCount))
                    {
                        pax.Type = PassengerType.Child;
                        for (int k = 0; k < fTotal.Length; k++)
                        {
                            if (fTotal[k].PassengerType == PassengerType.Child)
                            {
                                var breakDown = fTotal[k];
                                fare.AirTransFee = fTotal[k].AirlineTransFee / fTotal[k].PassengerCount;
                                fare.BaseFare = fTotal[k].BaseFare / fTotal[k].PassengerCount;
                                fare.Tax = fTotal[k].Tax / fTotal[k].PassengerCount;
                                fare.WLCharge = fTotal[k].WLCharge / fTotal[k].PassengerCount;
                                fare.AdditionalTxnFee = fTotal[k].AdditionalTxnFee / fTotal[k].PassengerCount;
                                fare.FuelSurcharge = fTotal[k].FuelSurcharge / fTotal[k].PassengerCount;
                                fare.AgentMarkUp = fTotal[k].AgentMarkUp;
                            }
                        }
                    }
                    else
                    {
                        pax.Type = PassengerType.Infant;
                        for (int k = 0; k < fTotal.Length; k++)
                        {
                            if (fTotal[k].PassengerType == PassengerType.Infant)
                            {
                                var breakDown = fTotal[k];
                                fare.AirTransFee = fTotal[k].AirlineTransFee / fTotal[k].PassengerCount;
                                fare.BaseFare = fTotal[k].BaseFare / fTotal[k].PassengerCount;
                                fare.Tax = fTotal[k].Tax / fTotal[k].PassengerCount;
                                fare.WLCharge = fTotal[k].WLCharge / fTotal[k].PassengerCount;
                                fare.AdditionalTxnFee = fTotal[k].AdditionalTxnFee / fTotal[k].PassengerCount;
                                fare.FuelSurcharge = fTotal[k].FuelSurcharge / fTotal[k].PassengerCount;
                                fare.AgentMarkUp = fTotal[k].AgentMarkUp;
                            }
                        }
                    }
                    // Result-level charges are split evenly, for example OtherCharges 90 over 3
                    // passengers gives 30 each. ChargeBU is an empty array rather than null.
                    fare.OtherCharges = result.Fare.OtherCharges / totalPax;
                    fare.ServiceTax = result.Fare.ServiceTax / totalPax;
                    fare.Currency = result.Fare.Currency;
                    fare.ChargeBU = new ChargeBreakUp[0];
                    pax.Fare = fare;
                    pax.Email = eMailString;
                    pax.Phone = AdultMobileNumber;

                    // Default-detail Amadeus bookings carry no passport data. Other bookings take
                    // the passport number and a day-first expiry from this passenger's slot.
                    if (GlobalVariables.ots.DefaultPaxDetail && result.Source == BookingSource.Amadeus)
                    {
                        pax.AddressLine1 = " ";
                    }
                    else
                    {
                        pax.AddressLine1 = Address.Text.Trim();
                        pax.AddressLine2 = "";
                        pax.PassportNumber = PassportNo[i].Text;

                        string[] pDate = new string[100];
                        if (PassportExp[i].Text.Contains("-"))
                        {
                            pDate = PassportExp[i].Text.Split('-');
                        }
                        else
                        {
                            pDate = PassportExp[i].Text.Split('/');
                        }
                        pax.PassportExpiry = new DateTime(Convert.ToInt32(pDate[2]), Convert.ToInt32(pDate[1]), Convert.ToInt32(pDate[0]));
                    }
                    pax.PinCode = "6fgyf7";
                    pax.Country = Country[i].Text;
                    pax.FFAirline = "";
                    pax.FFNumber = "";
                    pax.Meal = new Meal();
                    pax.Meal.Code = "";
                    pax.Seat = new Seat();
                    pax.Seat.Code = "";
                    pax.Seat.Description = "";
                    // Both address lines are set to the raw address text for every passenger,
                    // replacing the values assigned in the branch above.
                    pax.AddressLine1 = Address.Text;
                    pax.AddressLine2 = Address.Text;
                    PaxArray[i] = pax;
                }


                // Copies route, fare, segments and source fields straight from the selected
                // result; the fare type is always "PUB".
                WSBookRequest request = new WSBookRequest();

                request.Destination = result.Destination;
                request.Fare = result.Fare;
                request.FareBasis = result.FareBasis;
                request.Origin = result.Origin;
                request.Segment = result.Segment;
                request.Source = result.Source;
                request.IsLcc = result.IsLcc;
                request.TboAirBookingSourceId = result.TboAirBookingSourceId;
                request.TboAirSessionId = result.TboAirSessionId;
                request.FareType = "PUB";

                #region Payment Id

                // Payment details are fixed for every booking: invoice 0, APICustomer gateway,
                // credit-card mode.
                WSPaymentInformation payment = new WSPaymentInformation();
                payment.InvoiceNumber = 0;
                payment.PaymentGateway = PaymentGatewaySource.APICustomer;
                payment.PaymentModeType = PaymentModeType.CreditCard;

                #endregion
                request.PaymentInformation = payment;
                request.SessionId = GlobalVariables.FlightSessionId.ToString();
                request.Passenger = PaxArray;
                request.BookTypeId = BookingTypeId.Android;
                // Replaces the empty request created at the start of this branch; the review
                // screen is started only after the request is stored.
                GlobalVariables.bookRequest = request;

                Log.Debug("Error Occurs", request.Passenger.Length.ToString());
                Intent paxReview = new Intent(this, typeof(FlightPaxReview));
                paxReview.SetFlags(ActivityFlags.NoAnimation);
                this.StartActivity(paxReview);
                OverridePendingTransition(Resource.Animation.animation, Resource.Animation.animationexit);
            }
        }

        /// <summary>
        /// Expects three integer parts split on '-' (when present) or '/', in day, month, year
        /// order. Age is the day count from the DOB to today, compared with the day counts of 2, 11
        /// and 18 calendar years back (so leap days count). It sets the matching error flag and
        /// returns false when this call found a problem.
        /// </summary>
        public bool checkDOB(string dob, PassengerType paxType)
        {
            string[] dates_reformat = new string[200];
            if (dob.Contains("-"))
            {
                dates_reformat = dob.Split('-');
            }
            else
            {
                dates_reformat = dob.Split('/');
            }
            bool dobCheck = false;

            var year = DateTime.Now.Year;
            var month = DateTime.Now.Month;
            var day = DateTime.Now.Day;

            if (dates_reformat.Length == 3)
            {
                int d, m, y;
                if (int.TryParse(dates_reformat[0], out d) && int.TryParse(dates_reformat[1], out m) && int.TryParse(dates_reformat[2], out y))
                {
                    DateTime convDate;
                    DateTime currDate;
                    int minTwo, maxEleven, maxEightteen, diff;
                    try
                    {
                        // Impossible dates such as 31/02 make the DateTime constructor throw. The
                        // catch marks a format error and returns false at once.
                        convDate = new DateTime(y, m, d);

                        currDate = new DateTime(year, month, day);
                        minTwo = currDate.Subtract(currDate.AddYears(-2)).Days;
                        maxEleven = currDate.Subtract(currDate.AddYears(-11)).Days;
                        maxEightteen = currDate.Subtract(currDate.AddYears(-18)).Days;

                        diff = currDate.Subtract(convDate).Days;
                    }
                    catch (Exception)
                    {
                        AuthenticationData adata = new AuthenticationData();

                        BookingAPI bapi = new BookingAPI();

                        if (GlobalVariables.useAccountCode)
                        {
                            adata.AccountCode = GlobalVariables.accountCode;
                        }
                        else
                        {
                            adata.SiteName = GlobalVariables.siteName;
                        }

                        bapi.AuthenticationDataValue = adata;

                        Log.Debug("Line 1899", "date did not convert");
                        isDOBFormatError = true;
                        dobCheck = true;
                        return false;
                    }

                    if (paxType.Equals(PassengerType.Adult))
                    {
                        // An adult fails unless more than 18 years' worth of days have passed, so
                        // a birthday exactly 18 years ago still fails.
                        if (diff <= maxEightteen)
                        {
                            isDOBadulterror = true;
                            dobCheck = true;
                        }
                    }
                    else if (paxType.Equals(PassengerType.Infant))
                    {
                        // An infant fails if born today or later, or if 2 years or more have
                        // passed, so an infant is 1 to 729 or 730 days old depending on leap days.
                        if (diff >= minTwo || diff <= 0)
                        {
                            isDOBinfanterror = true;
                            dobCheck = true;
                        }
                    }
                    else if (paxType.Equals(PassengerType.Child))
                    {
                        // A child fails below 2 years or at 11 years and above, so a child exactly
                        // 2 years old passes here and fails as an infant.
                        if (diff >= maxEleven || diff < minTwo)
                        {
                            isDOBchilderror = true;
                            dobCheck = true;
                        }
                    }
                    else
                    {
                        isValidDateError = true;
                        dobCheck = true;
                    }
                }
                else
                {
                    isDOBFormatError = true;
                    dobCheck = true;
                }
            }
            else
            {
                isDOBFormatError = true;
                dobCheck = true;
            }

            // dobCheck is true only if this call found a problem. It keeps flags left set by an
            // earlier passenger in the same Validate run from failing this passenger.
            if ((isDOBchilderror == true && dobCheck != false) || (isDOBinfanterror == true && dobCheck != false) || (isDOBadulterror == true && dobCheck != false) || (isDOBFormatError == true && dobCheck != false) || (isValidDateError == true && dobCheck != false))
            {
                return false;
            }
            else
            {
                return true;
            }
        }
        #region Passport Validation
        /// <summary>
        /// Passes when the expiry, read day-first, is strictly later than
        /// GlobalVariables.currentDate1 parsed as dd/MM/yyyy; an expiry on that same day fails.
        /// Format failures set isDOBFormatError, the same flag the DOB checks use, which can also
        /// bring up the DOB format dialog in Validate.
        /// </summary>
        public bool checkPassExp(string dob)
        {
            string[] dates_reformat = new string[100];
            if (dob.Contains("-"))
            {
                dates_reformat = dob.Split('-');
            }
            else
            {
                dates_reformat = dob.Split('/');
            }
            bool dobCheck = false;
            if (dates_reformat.Length == 3)
            {
                int d, m, y;
                if (int.TryParse(dates_reformat[0], out d) && int.TryParse(dates_reformat[1], out m) && int.TryParse(dates_reformat[2], out y))
                {
                    try
                    {
                        DateTime convDate = new DateTime(y, m, d);
                        DateTime currDate = DateTime.ParseExact(GlobalVariables.currentDate1, "dd/MM/yyyy", CultureInfo.InvariantCulture);
                        if (convDate.Date > currDate)
                        {
                            isPassportExpValid = true;
                            dobCheck = false;
                        }
                        else
                        {
                            isPassportExpValid = false;
                            dobCheck = true;
                        }
                    }
                    catch (Exception)
                    {
                        // On a conversion error only isPassportExpValid is cleared and dobCheck
                        // stays false. The return value then depends on the other flags, and
                        // Validate also tests isPassportExpValid directly when choosing dialogs.
                        Log.Debug("Line 1899", "date did not convert");
                        isPassportExpValid = false;
                    }
                }
                else
                {
                    isDOBFormatError = true;
                    dobCheck = true;
                }
            }
            else
            {
                isDOBFormatError = true;
                dobCheck = true;
            }

            if ((isPassportExpValid == false && dobCheck != false) || (isDOBFormatError == true && dobCheck != false) || (isValidDateError == true && dobCheck != false))
            {
                return false;
            }
            else
            {
                return true;
            }
        }
        #endregion


        #region DOBformat check
        /// <summary>
        /// Used for adults other than the lead passenger: the date must parse day-first, and more
        /// than 12 years' worth of days must have passed. Otherwise isDOBfuturedate or
        /// isDOBFormatError is set and false is returned.
        /// </summary>
        public bool checkDOBFormatOnly(string dob)
        {
            string[] dates_reformat = new string[200];
            if (dob.Contains("-"))
            {
                dates_reformat = dob.Split('-');
            }
            else
            {
                dates_reformat = dob.Split('/');
            }
            bool dobCheck = false;

            var year = DateTime.Now.Year;
            var month = DateTime.Now.Month;
            var day = DateTime.Now.Day;

            if (dates_reformat.Length == 3)
            {
                int d, m, y;
                if (int.TryParse(dates_reformat[0], out d) && int.TryParse(dates_reformat[1], out m) && int.TryParse(dates_reformat[2], out y))
                {
                    DateTime convDate;
                    DateTime currDate;
                    int maxTwelve, diff;
                    try
                    {
                        convDate = new DateTime(y, m, d);

                        currDate = new DateTime(year, month, day);
                        maxTwelve = currDate.Subtract(currDate.AddYears(-12)).Days;
                        diff = currDate.Subtract(convDate).Days;
                    }
                    catch (Exception)
                    {
                        AuthenticationData adata = new AuthenticationData();

                        BookingAPI bapi = new BookingAPI();

                        if (GlobalVariables.useAccountCode)
                        {
                            adata.AccountCode = GlobalVariables.accountCode;
                        }
                        else
                        {
                            adata.SiteName = GlobalVariables.siteName;
                        }

                        isDOBFormatError = true;
                        dobCheck = true;
                        return false;
                    }

                    if (diff <= maxTwelve)
                    {
                        isDOBfuturedate = true;
                        dobCheck = true;
                    }
                }
                else
                {
                    isDOBFormatError = true;
                    dobCheck = true;
                }
            }
            else
            {
                isDOBFormatError = true;
                dobCheck = true;
            }

            if ((isDOBfuturedate == true && dobCheck != false) || (isDOBFormatError == true && dobCheck != false) || (isValidDateError == true && dobCheck != false))
            {
                return false;
            }
            else
            {
                return true;
            }
        }

        #endregion
        /// <summary>
        /// Points _currentDOB at the tapped box, then opens the fixed DATE_DIALOG_ID picker; the
        /// other two variants below differ only in which dialog id they open.
        /// </summary>
        protected void ShowDialogCalender(int id, EditText et)
        {
            _currentDOB = et;
            ShowDialog(DATE_DIALOG_ID);
        }

        protected void ShowDialogCalender1(int id, EditText et)
        {
            _currentDOB = et;
            ShowDialog(DATE_DIALOG_ID_1);
        }
        protected void ShowDialogCalender2(int id, EditText et)
        {
            _currentDOB = et;
            ShowDialog(DATE_DIALOG_ID_2);
        }
        #endregion

        #region Custome Alert's
        /// <summary>
        /// Builds the dialog for an id passed to ShowDialog. Activity-managed dialogs are created
        /// once per id and reused, so each date picker starts at today only the first time and
        /// later reopens at its last picked date.
        /// </summary>
        protected override Dialog OnCreateDialog(int id)
        {
            switch (id)
            {


                case DATE_DIALOG_ID:
                    date = System.DateTime.Now;
                    // DatePickerDialog takes a 0-based month, hence Month − 1.
                    return new DatePickerDialog(this, OnDateSet, date.Year, date.Month - 1, date.Day);


                case DATE_DIALOG_ID_1:
                    date = System.DateTime.Now;
                    return new DatePickerDialog(this, OnDateSet, date.Year, date.Month - 1, date.Day);


                case DATE_DIALOG_ID_2:
                    date = System.DateTime.Now;
                    return new DatePickerDialog(this, OnDateSet, date.Year, date.Month - 1, date.Day);
                case Empty_field_Dialog_Id:
                    AlertDialog.Builder builder = new AlertDialog.Builder(this);
                    builder.SetMessage("Please provide the required details");
                    builder.SetPositiveButton("ok", (sender, args) => { });
                    return builder.Create();
                // Cancelable progress dialog; it is also kept in the dialog field, which the
                // default case returns.
                case PLEASEWAIT_DIALOG_ID:
                    dialog = new ProgressDialog(this);
                    dialog.SetMessage("Please wait while booking ticket");
                    dialog.Indeterminate = true;
                    dialog.SetCancelable(true);
                    return dialog;
                case Name_Dialog_Id:
                    AlertDialog.Builder builder1 = new AlertDialog.Builder(this);
                    builder1.SetMessage("First Name & Last name should be more than two letters");
                    builder1.SetPositiveButton("ok", (sender, args) => { });
                    return builder1.Create();


                case Email_Dialog_Id:
                    AlertDialog.Builder builder3 = new AlertDialog.Builder(this);
                    builder3.SetMessage("Please enter a valid Email ID");
                    builder3.SetPositiveButton("ok", (sender, args) => { });
                    return builder3.Create();
                case Mob_Dialog_Id:
                    AlertDialog.Builder builder4 = new AlertDialog.Builder(this);
                    builder4.SetMessage("Please enter minimum 8 digit and maximum 12 digit mobile No");
                    builder4.SetPositiveButton("ok", (sender, args) => { });
                    return builder4.Create();
                case Mob_CC_Dialog_Id:
                    AlertDialog.Builder builder5 = new AlertDialog.Builder(this);
                    builder5.SetMessage("Please enter valid country code.");
                    builder5.SetPositiveButton("ok", (sender, args) => { });
                    return builder5.Create();

                case Address_Dialog_Id:
                    AlertDialog.Builder builderAdd = new AlertDialog.Builder(this);
                    builderAdd.SetMessage("Please enter Address");
                    builderAdd.SetPositiveButton("ok", (sender, args) => { });
                    return builderAdd.Create();
                case PassportExp_Dialog_Id:
                    AlertDialog.Builder builderPassExpiry = new AlertDialog.Builder(this);
                    builderPassExpiry.SetMessage("Passport expiry date (DD/MM/YYYY) in format, It should be greater than travel date.");
                    builderPassExpiry.SetPositiveButton("ok", (sender, args) => { });
                    return builderPassExpiry.Create();

                case PassportExp_Dialog_Id_backend:
                    AlertDialog.Builder builderPassExpirybackend = new AlertDialog.Builder(this);
                    builderPassExpirybackend.SetMessage("Passport expiry date error, Please contact administrator.");
                    builderPassExpirybackend.SetPositiveButton("ok", (sender, args) => { });
                    return builderPassExpirybackend.Create();
                case PassportNum_Dialog_Id:
                    AlertDialog.Builder builderPassNum = new AlertDialog.Builder(this);
                    builderPassNum.SetMessage("Please enter passport Number in minimum 5 digit");
                    builderPassNum.SetPositiveButton("ok", (sender, args) => { });
                    return builderPassNum.Create();
                case Country_Dialog_Id:
                    AlertDialog.Builder builderCountry = new AlertDialog.Builder(this);
                    builderCountry.SetMessage("Please enter country name");
                    builderCountry.SetPositiveButton("ok", (sender, args) => { });
                    return builderCountry.Create();
                case DOB_Dialog_Id:
                    AlertDialog.Builder builderchilderr = new AlertDialog.Builder(this);
                    builderchilderr.SetMessage("Child age should be 2-11 years \n Infant age should be 0-2 years on the date of journey");
                    builderchilderr.SetPositiveButton("ok", (sender, args) => { });
                    return builderchilderr.Create();


                case DOB_adult_Dialog_ID:
                    AlertDialog.Builder builder6 = new AlertDialog.Builder(this);
                    builder6.SetMessage("Lead Passenger age should be 18 or more");
                    builder6.SetPositiveButton("ok", (sender, args) => { });
                    return builder6.Create();
                case DOB_adultFutureDate_Dialog_ID:
                    AlertDialog.Builder builder7 = new AlertDialog.Builder(this);
                    builder7.SetMessage("Adult age should be 12 or more");
                    builder7.SetPositiveButton("ok", (sender, args) => { });
                    return builder7.Create();
                case ChildDOBFormat_InfantDOB_Dialog_Id:
                    AlertDialog.Builder infantDOBerror = new AlertDialog.Builder(this);
                    infantDOBerror.SetMessage("Please enter valid date. \n  format should be(DD/MM/YYYY) \n Infant age should be 0-2 years on the date of journey");
                    infantDOBerror.SetPositiveButton("ok", (sender, args) => { });
                    return infantDOBerror.Create();
                case InfantFormat_ChildDOB_Dialog_Id:
                    AlertDialog.Builder childDOBerror = new AlertDialog.Builder(this);
                    childDOBerror.SetMessage("Please enter valid date. \n  format should be(DD/MM/YYYY) \n Child age should be 2-11 years on the date of journey");
                    childDOBerror.SetPositiveButton("ok", (sender, args) => { });
                    return childDOBerror.Create();
                case AdultFormat_AdultDOB_Dialog_Id:
                    AlertDialog.Builder adultDOBerror = new AlertDialog.Builder(this);
                    adultDOBerror.SetMessage("Please enter valid date. \n  format should be(DD/MM/YYYY) \n Adult age should be greater than 18 on the date of journey");
                    adultDOBerror.SetPositiveButton("ok", (sender, args) => { });
                    return adultDOBerror.Create();
                case DOB_Infant_Dialog_Id:
                    AlertDialog.Builder builderinfantdoberr = new AlertDialog.Builder(this);
                    builderinfantdoberr.SetMessage("Infant age should be 0-2 years on the date of journey");
                    builderinfantdoberr.SetPositiveButton("ok", (sender, args) => { });
                    return builderinfantdoberr.Create();
                case DOB_Child_Dialog_Id:
                    AlertDialog.Builder builderChildDoberr = new AlertDialog.Builder(this);
                    builderChildDoberr.SetMessage("Child age should be 2-11 years on the date of journey");
                    builderChildDoberr.SetPositiveButton("ok", (sender, args) => { });
                    return builderChildDoberr.Create();
                case DOBINVALID_Dialog_Id:
                    AlertDialog.Builder DOBINVALIDdoberr = new AlertDialog.Builder(this);
                    DOBINVALIDdoberr.SetMessage("Please enter valid date. \n  format should be(DD/MM/YYYY)");
                    DOBINVALIDdoberr.SetPositiveButton("ok", (sender, args) => { });
                    return DOBINVALIDdoberr.Create();


                // An unknown id returns the stored progress dialog, or null if it was never
                // created.
                default:
                    return dialog; // this would be bad, you got an unknown alertDialog id
            }

        }

        #endregion

        #region Auto-Complete-User-Defined
        /// <summary>
        /// Runs the lookup only when the text reaches exactly 3 characters. It rebuilds the adapter
        /// from tempList and refills filtered with the entries of sequence that contain the text,
        /// ignoring case. It then attaches another ItemClick handler, so repeated 3-character
        /// states add more handlers.
        /// </summary>
        protected void firstname_textchanged(object sender, EventArgs arg)
        {
            Fname = (AutoCompleteTextView)sender;
            string type = Fname.Tag.ToString();
            if (Fname.Text.Length == 3)
            {
                Adpt = new ArrayAdapter<string>(this, Resource.Layout.list_item, tempList);
                Fname.Adapter = Adpt;
                filtered.Clear();

                foreach (var item in sequence)
                {
                    if (item.ToLower().Contains(Fname.Text.ToLower()))
                        filtered.Add(item);
                }

                Fname.ItemClick += delegate(object sender1, AdapterView.ItemClickEventArgs args)
                {
                    try
                    {
                        if (filtered.Count != 0)
                        {
                            int position = args.Position;
                            // Each entry is comma-separated: title, first name, last name, DOB,
                            // passport number, passport expiry. Date fields keep only the text
                            // before the first space, and default year-0001 dates clear the box.
                            string[] strtv = filtered[position].Split(',');
                            Fname.Text = strtv[1];
                            // The box's id is used as the slot index in the other arrays, which
                            // works for boxes whose id equals their passenger index.
                            LNameArray[Fname.Id].Text = strtv[2];
                            if (!(strtv[3].Contains("01/01/0001") || strtv[3].Contains("01-01-0001") || strtv[3].Contains("1/1/0001")))
                            {
                                string[] dispDOB = strtv[3].Split(' ');
                                DOBArray[Fname.Id].Text = dispDOB[0];
                            }
                            else
                            {
                                DOBArray[Fname.Id].Text = "";
                            }
                            PassportNo[Fname.Id].Text = strtv[4];
                            if (!(strtv[5].Contains("01/01/0001") || strtv[5].Contains("01-01-0001") || strtv[5].Contains("1/1/0001")))
                            {
                                string[] dispDOB = strtv[5].Split(' ');
                                PassportExp[Fname.Id].Text = dispDOB[0];
                            }
                            else
                            {
                                PassportExp[Fname.Id].Text = "";
                            }

                            // Adult boxes map Mr, Mrs, Miss and Ms to positions 0–3. Child and
                            // infant boxes map Mr to 0 and the three female titles to 1, matching
                            // the shorter list from TitleDropDown1.
                            if (type == "A")
                            {
                                if (strtv[0] == "Mr")
                                    TitleArray[Fname.Id].SetSelection(0);
                                else if (strtv[0] == "Mrs")
                                    TitleArray[Fname.Id].SetSelection(1);
                                else if (strtv[0] == "Miss")
                                    TitleArray[Fname.Id].SetSelection(2);
                                else if (strtv[0] == "Ms")
                                    TitleArray[Fname.Id].SetSelection(3);
                            }
                            else
                            {
                                if (strtv[0] == "Mr")
                                    TitleArray[Fname.Id].SetSelection(0);
                                else if (strtv[0] == "Mrs" || strtv[0] == "Miss" || strtv[0] == "Ms")
                                    TitleArray[Fname.Id].SetSelection(1);
                            }

                        }
                        else
                            Fname.Text = "";
                    }
                    catch (Exception)
                    {
                        // Any error while filling the fields is reported through AuditIphone with
                        // high severity and the app's version name, and the user sees no message.
                        AuthenticationData adata = new AuthenticationData();

                        BookingAPI bapi = new BookingAPI();

                        if (GlobalVariables.useAccountCode)
                        {
                            adata.AccountCode = GlobalVariables.accountCode;
                        }
                        else
                        {
                            adata.SiteName = GlobalVariables.siteName;
                        }

                        bapi.AuthenticationDataValue = adata;

                        WSAuditIphone log = new WSAuditIphone();
                        log.EVType = IPEventType.Exception;
                        log.EVSeverity = IPSeverity.High;
                        log.Details = "Pending flight queue before ticket and after successful payment. Android version- " + PackageManager.GetPackageInfo(PackageName, 0).VersionName;
                        log.UserId = 0;
                        log.UdId = "Android";

                        bapi.AuditIphone(log);
                    }
                };
            }

        }


        /// <summary>
        /// Creates a BookingAPI and sets its authentication data to either the account code or the
        /// site name, depending on useAccountCode.
        /// </summary>
        protected void LoadFamilyMemberData()
        {
            BookingAPI objAPI = new BookingAPI();
            AuthenticationData aData = new AuthenticationData();
            if (GlobalVariables.useAccountCode)
            {
                aData.AccountCode = GlobalVariables.accountCode;
            }
            else
            {
                aData.SiteName = GlobalVariables.siteName;
            }
            objAPI.AuthenticationDataValue = aData;

        }

        /// <summary>
        /// Returns the autocomplete entry at a position; a position outside tempList makes
        /// ElementAt throw.
        /// </summary>
        public string GetObject(int position)
        {
            return tempList.ElementAt(position);
        }

        #endregion

        #region Orientation
        protected override void OnSaveInstanceState(Bundle outState)
        {
            string d1 = "dasd";
            // Saves a fixed string under "del" on top of the base state; OnCreate does not read it
            // back.
            base.OnSaveInstanceState(outState);
            outState.PutString("del", d1);
        }
        #endregion

        #region Json
        protected override void OnActivityResult(int requestCode, [GeneratedEnum] Result resultCode, Intent data)
        {
            base.OnActivityResult(requestCode, resultCode, data);
            switch (requestCode)
            {
                case 1:
                    if (resultCode == Result.Ok)
                    {
                        // The first country picked from slot 0 is copied to every passenger's
                        // country box. Later results, or a first pick from another slot, change
                        // only the tapped slot. With 3 passengers, picking from slot 0 fills all
                        // three, and a later pick from slot 2 changes only that one.
                        if (tagno == 0 && FistTimeInvoke == 0)
                        {
                            Country.ToList().ForEach((e) =>
                            {
                                e.Text = data.GetStringExtra("key");
                            });
                            FistTimeInvoke += 1;
                        }
                        else
                        {
                            Country[tagno].Text = data.GetStringExtra("key");
                        }
                    }
                    break;
            }
        }
        #endregion

        #region Options-Menu

        public void OnOverflowClick(object sender, EventArgs args)
        {
            // A new popup is built on each tap, anchored to the back button.
            PopupMenu popup = new PopupMenu(this, Back);
            popup.MenuInflater.Inflate(Resource.Menu.overflow, popup.Menu);
            // Logout is hidden only when both stored credentials are empty strings.
            if (GlobalVariables.userName == string.Empty && GlobalVariables.userPassword == string.Empty)
                popup.Menu.FindItem(Resource.Id.logout).SetVisible(false);

            popup.Show();
            popup.MenuItemClick += new EventHandler<PopupMenu.MenuItemClickEventArgs>(OnPopupMenuItemSelected);

        }

        public void OnPopupMenuItemSelected(object sender, PopupMenu.MenuItemClickEventArgs args)
        {
            switch (args.Item.ItemId)
            {
                case Resource.Id.agencyemail:
                    // Starts an email chooser prefilled with the agency address, the agency name
                    // as subject, and an HTML body linking both app URLs.
                    var email = new Intent(Android.Content.Intent.ActionSend);
                    email.SetType("plain/text");
                    email.PutExtra(Android.Content.Intent.ExtraEmail, GlobalVariables.AgencyEmail);
                    email.PutExtra(Android.Content.Intent.ExtraSubject, GlobalVariables.AgencyName);
                    email.PutExtra(Android.Content.Intent.ExtraText, Html.FromHtml("Check out this application on the App Store: <br> "
                        + GlobalVariables.AgencyName + " <br> Category : Travel <br> <a href= '" + GlobalVariables.IPhoneAppUrl + "'>iPhone Application</a> <br> <a href= '" + GlobalVariables.AndroidAppUrl + "'>Android Application</a>"));
                    email.SetFlags(ActivityFlags.NoAnimation);
                    StartActivity(Intent.CreateChooser(email, "Send mail..."));
                    OverridePendingTransition(Resource.Animation.animation, Resource.Animation.animationexit);
                    break;

                case Resource.Id.faq:

                    AuthenticationData authenticationData = new AuthenticationData();
                    BookingAPI bookingAPI = new BookingAPI();
                    if (GlobalVariables.useAccountCode)
                    {
                        authenticationData.AccountCode = GlobalVariables.accountCode;
                    }
                    else
                    {
                        authenticationData.SiteName = GlobalVariables.siteName;
                    }
                    bookingAPI.AuthenticationDataValue = authenticationData;
                    // FAQ loading is asynchronous; the completed handler fills
                    // GlobalVariables.FaqList and opens the FAQ screen.
                    bookingAPI.GetMobileFAQCompleted += new GetMobileFAQCompletedEventHandler(HandleBaGetMobileFAQCompleted);
                    bookingAPI.GetMobileFAQAsync();
                    break;

                case Resource.Id.agencyphone:

                    var callDialog = new AlertDialog.Builder(this);
                    callDialog.SetMessage(GlobalVariables.AgencyMobile);
                    callDialog.SetPositiveButton("Call", delegate
                    {
                        // ActionCall dials immediately, so it requires the CALL_PHONE permission.
                        var callIntent = new Intent(Intent.ActionCall, Android.Net.Uri.Parse("tel:" + GlobalVariables.AgencyMobile));
                        callIntent.SetFlags(ActivityFlags.NoAnimation);
                        StartActivity(callIntent);
                        OverridePendingTransition(Resource.Animation.animation, Resource.Animation.animationexit);
                    });
                    callDialog.SetNegativeButton(Resources.GetString(Resource.String.cancel), delegate
                    {
                    });
                    var alert = callDialog.Create();
                    alert.Show();
                    OverridePendingTransition(Resource.Animation.animation, Resource.Animation.animationexit);
                    break;

                case Resource.Id.about:
                    Intent about = new Intent(this, typeof(AboutUs));
                    about.SetFlags(ActivityFlags.NoAnimation);
                    StartActivity(about);
                    OverridePendingTransition(Resource.Animation.animation, Resource.Animation.animationexit);
                    break;

                case Resource.Id.agencyweburl:
                    var webUrl = new Intent(Android.Content.Intent.ActionSend);
                    webUrl.SetType("plain/text");
                    // Any '<' is stripped from the stored agency address before it is used as the
                    // recipient.
                    var ImplicitAgencyEmail = GlobalVariables.AgencyEmail.Replace("<", "");
                    webUrl.PutExtra(Android.Content.Intent.ExtraEmail, new String[] { ImplicitAgencyEmail });
                    webUrl.PutExtra(Android.Content.Intent.ExtraSubject, "");
                    webUrl.PutExtra(Android.Content.Intent.ExtraText, "");
                    webUrl.SetFlags(ActivityFlags.NoAnimation);
                    StartActivity(Intent.CreateChooser(webUrl, "Send mail..."));
                    OverridePendingTransition(Resource.Animation.animation, Resource.Animation.animationexit);
                    break;

                case Resource.Id.destinationdetails:
                    Intent dguide = new Intent(this, typeof(selteDor.Activities.TripTools.DestinationGuideDetails));
                    dguide.SetFlags(ActivityFlags.NoAnimation);
                    StartActivity(dguide);
                    OverridePendingTransition(Resource.Animation.animation, Resource.Animation.animationexit);
                    break;

                case Resource.Id.feedback:
                    Intent feedback = new Intent(this, typeof(Feedback));
                    feedback.SetFlags(ActivityFlags.NoAnimation);
                    StartActivity(feedback);
                    OverridePendingTransition(Resource.Animation.animation, Resource.Animation.animationexit);
                    break;

                case Resource.Id.logout:
                    // Clearing both credentials hides the logout entry next time; the home page
                    // opens on top of the current stack.
                    GlobalVariables.userName = string.Empty;
                    GlobalVariables.userPassword = string.Empty;
                    Intent checkhomepage = new Intent(this, typeof(HomePage));
                    checkhomepage.SetFlags(ActivityFlags.NoAnimation);
                    StartActivity(checkhomepage);
                    OverridePendingTransition(Resource.Animation.animation, Resource.Animation.animationexit);
                    break;

            }
        }
        private void HandleBaGetMobileFAQCompleted(object sender, GetMobileFAQCompletedEventArgs args)
        {
            try
            {
                List<selteDor.App_Code.FaqElement> faqlist = new List<App_Code.FaqElement>();
                App_Code.FaqElement faq = new App_Code.FaqElement();

                // An empty result produces a single placeholder entry, so the FAQ screen always
                // receives a non-empty list.
                if (args.Result.Length > 0)
                {
                    for (int i = 0; i < args.Result.Length; i++)
                    {
                        faq.lblQuestion = args.Result[i].Question;
                        faq.lblAnswer = args.Result[i].Answer;
                        faqlist.Add(faq);
                    }
                }
                else
                {
                    faq.lblQuestion = "No Question Added";
                    faq.lblAnswer = "";
                    faqlist.Add(faq);
                }
                GlobalVariables.FaqList = faqlist;
                Intent faqIntent = new Intent(this, typeof(FAQ));
                faqIntent.SetFlags(ActivityFlags.NoAnimation);
                StartActivity(faqIntent);
                OverridePendingTransition(Resource.Animation.animation, Resource.Animation.animationexit);
            }
            catch (Exception)
            {
                // Any exception while handling the result, such as reading args.Result, shows a
                // simple alert instead of opening the FAQ screen.
                new Android.App.AlertDialog.Builder(this).SetTitle("Alert").SetMessage("Unable to load FAQ right now." + "Please try again later.").SetNeutralButton(Resources.GetString(Resource.String.ok), (senderx, argsx) =>
                {

                }).Show();
            }
        }

        #endregion
    }
}
