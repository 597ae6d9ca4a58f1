/*
 * Shows the room options for one hotel picked from a search, and lets the user choose one room
 * option per requested room, view cancellation policies and continue to guest entry. OnCreate
 * reads the selected hotel, search request and session from GlobalVariables. It fetches room
 * details with a blocking call and then builds the option rows in code: a flat list for a
 * single-room stay, or one group per room, with banners between them, when several rooms are
 * requested. Click handlers find their row by walking view parents and child positions, so they
 * depend on the exact view order OnCreate builds. Picks are written to
 * GlobalVariables.RoomDetails, SelectedRoomDetails and the header price, and
 * other_sources_flag_check decides whether the move to HotelGuestDetails is allowed.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using Android.App;
using Android.Content;
using Android.OS;
using Android.Runtime;
using Android.Text;
using Android.Util;
using Android.Views;
using Android.Widget;
using selteDor.BeltaraHotelService;
using selteDor.App_Code;
using selteDor.LorraLor;
using selteDor.Activities.TripTools;
using com.alliance.calendar;
using AuthenticationData = selteDor.BeltaraHotelService.AuthenticationData;

namespace selteDor.Activities.Hotel
{
    /// <summary>
    /// Room-choice step of the hotel flow. It reads the search, result list and session from
    /// GlobalVariables and writes its picks and display price back there, so later screens see the
    /// choices made here.
    /// </summary>
    [Activity(Label = "Hotel")]
    public class HotelRoomDetails : Activity
    {

        #region Variables Declaration
        /// <summary>
        /// Shared client for the blocking room-details call and for ClXPolicy_Click.
        /// Othersrc_Multiroom_ClXpolicy_btn_click and HotelCancelPolicy create their own local
        /// clients instead.
        /// </summary>
        private HotelBookingAPI hotelAPI = new HotelBookingAPI();
        /// <summary>
        /// Filled in OnCreate from the selected hotel result and the global search request before
        /// the room-details call.
        /// </summary>
        protected WSGetHotelRoomRequest roomDetailRequest = new WSGetHotelRoomRequest();
        /// <summary>
        /// Replaced by the room-details call. ClXPolicy_Click later searches its RoomDetails to map
        /// a tapped row back to codes.
        /// </summary>
        protected WSGetHotelRoomResponse roomDetailResponse = new WSGetHotelRoomResponse();
        /// <summary>
        /// Header view that shows the currency and current total. The click handlers rewrite it
        /// after each pick, always with "\r\n" replaced by a space so it stays on one line.
        /// </summary>
        TextView Price;
        /// <summary>
        /// Room options returned by the room-details call. In the single-room layout, option k owns
        /// the layout pair at container positions 2k and 2k+1.
        /// </summary>
        WSHotelRoomsDetails[] Details;
        List<int[]> Sequence;
        List<WSHotelRoomsDetails> Combination_Set;
        /// <summary>
        /// Per-room guest data from the selected hotel result. A length of 1 builds the flat
        /// single-room list, and a length above 1 builds one group per room.
        /// </summary>
        WSRoomGuestData[] Guests;
        /// <summary>
        /// Text collected by DisplayCancellationPolicy. Null or empty means no policy has been
        /// shown since the last reset by a click handler.
        /// </summary>
        string CancellationPolicyDisplay = string.Empty;
        /// <summary>
        /// Per-room option lists: entry i holds the details whose SequenceNo text contains the
        /// digit string for room i + 1.
        /// </summary>
        List<WSHotelRoomsDetails>[] sequence;
        /// <summary>
        /// Numbered policy text built by the completion handlers. The value "not found" marks a
        /// failed lookup until a click handler resets it to null.
        /// </summary>
        string message = string.Empty;
        /// <summary>
        /// Gate for continuing to guest details: 0 allows it, 1 blocks it with an alert. Only the
        /// room-type checks in the multi-room handlers set it to 1.
        /// </summary>
        int other_sources_flag_check = 0;
        /// <summary>
        /// Price slots for rooms 1 to 4, chosen by the room table Ids 101 to 104. The header total
        /// is their sum, so a fifth room has no slot and is not counted.
        /// </summary>
        decimal roomPrice_1 = 0, roomPrice_2 = 0, roomPrice_3 = 0, roomPrice_4 = 0;
        /// <summary>
        /// Progress dialog shown while a cancellation policy loads. The completion handlers dismiss
        /// it, so it must be set before they run.
        /// </summary>
        Dialog dialog = null;
        /// <summary>
        /// Flag read by DisplayCancellationPolicy. The click handlers set it back to true, and it
        /// turns false once a response with no usable entries has been shown.
        /// </summary>
        private Boolean var = true;
        private GetCancellationPolicyCompletedEventHandler hotelAPI_GetCancellationPolicyCompleted;
        /// <summary>
        /// Overflow button in the custom title. It is also the anchor for the popup menu in
        /// OnOverflowClick.
        /// </summary>
        Button Back;
        #endregion

        #region On Activity Create
        /// <summary>
        /// The order of steps matters here. Window features are requested before the content is
        /// set. The header and Continue handler are wired before the room fetch. Option rows are
        /// built only after a successful fetch. If the fetch fails, HotelErrorPage opens and this
        /// activity finishes before any row exists.
        /// </summary>
        protected override void OnCreate(Bundle bundle)
        {
            base.OnCreate(bundle);
            // Adds this activity to a global list kept in GlobalVariables.
            GlobalVariables.list.Add(this);
            // Placeholder sized to the requested room count. On success it is replaced by the
            // response's room array.
            GlobalVariables.RoomDetails = new WSHotelRoomsDetails[GlobalVariables.hReq.NoOfRooms];
            // Android only accepts window feature requests before SetContentView. The result
            // decides whether the custom title and its buttons are wired up.
            bool customTitleSupported = RequestWindowFeature(WindowFeatures.CustomTitle);
            SetContentView(Resource.Layout.HotelRoomDetails);

            dialog = null;

            if (customTitleSupported)
            {

                // Installs the header layout. Its left button goes home and its right button opens
                // the overflow menu.
                Window.SetFeatureInt(WindowFeatures.CustomTitle, Resource.Layout.Heading);
                Button btnHome = FindViewById<Button>(Resource.Id.headerButtonleft);

                Back = FindViewById<Button>(Resource.Id.headerButtonRight);

                btnHome.Click += delegate
                {
                    Intent goHome = new Intent(this, typeof(HomePage));
                    this.StartActivity(goHome);

                    base.OverridePendingTransition(Resource.Animation.Hold, Resource.Animation.SlideUp);
                };

                Back.Click += new EventHandler(OnOverflowClick);
            }

            // GlobalVariables.dialog1 must hold an open dialog when this screen starts, because it
            // is dismissed unconditionally here.
            GlobalVariables.dialog1.Dismiss();



            Price = FindViewById<TextView>(Resource.Id.price);
            // Clears the previous screen's price and resets the gate so Continue is allowed until
            // a mixed-type pick blocks it.
            GlobalVariables.DisplayPrice = null;
            other_sources_flag_check = 0;
            TextView lblHotelName = FindViewById<TextView>(Resource.Id.txtHotelName);
            ImageView lblHotelImage = FindViewById<ImageView>(Resource.Id.imgHotelImage);
            TextView lblCheckInDate = FindViewById<TextView>(Resource.Id.txtCheckInDate);
            TextView lblCheckOutDate = FindViewById<TextView>(Resource.Id.txtCheckOutDate);
            TextView lblSelectRoom = FindViewById<TextView>(Resource.Id.LblSelectRoom);
            Button btnSave = FindViewById<Button>(Resource.Id.btnroomdetailsSave);
            lblHotelName.Text = GlobalVariables.Selected_hotel.HotelName;
            lblCheckInDate.Text = GlobalVariables.currentDate1;
            lblCheckOutDate.Text = GlobalVariables.currentDate2;

            // Maps the rating text to a star count: "OneStar" gives 1 and so on up to "FiveStar",
            // which gives 5. Any other value, including null, gives 0.
            int rating;
            if (GlobalVariables.selected_item.StarRating == "OneStar")
            {
                rating = 1;
            }
            else if (GlobalVariables.selected_item.StarRating == "TwoStar")
            {
                rating = 2;
            }
            else if (GlobalVariables.selected_item.StarRating == "ThreeStar")
            {
                rating = 3;
            }
            else if (GlobalVariables.selected_item.StarRating == "FourStar")
            {
                rating = 4;
            }
            else if (GlobalVariables.selected_item.StarRating == "FiveStar")
            {
                rating = 5;
            }
            else
            {
                rating = 0;
            }
            // With a rating of 0 the bar is hidden. For 1 to 5, NumStars is set so the bar draws
            // exactly that many stars. Focusable is off so the bar never takes focus from the
            // rows.
            RatingBar starRating = (RatingBar)FindViewById(Resource.Id.ratingstars) as RatingBar;
            starRating.Focusable = false;
            if (rating == 0)
            {
                starRating.Visibility = ViewStates.Gone;
            }
            if (rating == 1)
            {
                starRating.NumStars = 1;

            }
            else if (rating == 2)
            {
                starRating.NumStars = 2;

            }
            else if (rating == 3)
            {
                starRating.NumStars = 3;

            }
            else if (rating == 4)
            {
                starRating.NumStars = 4;

            }
            else if (rating == 5)
            {
                starRating.NumStars = 5;

            }

            // Repeats the same mapping on the same RatingBar, so the bar ends in the same state as
            // after the first pass.
            int star_rating_value;
            if (GlobalVariables.selected_item.StarRating == "OneStar")
            {
                star_rating_value = 1;
            }
            else if (GlobalVariables.selected_item.StarRating == "TwoStar")
            {
                star_rating_value = 2;
            }
            else if (GlobalVariables.selected_item.StarRating == "ThreeStar")
            {
                star_rating_value = 3;
            }
            else if (GlobalVariables.selected_item.StarRating == "FourStar")
            {
                star_rating_value = 4;
            }
            else if (GlobalVariables.selected_item.StarRating == "FiveStar")
            {
                star_rating_value = 5;
            }
            else
            {
                star_rating_value = 0;
            }
            RatingBar starRating1 = (RatingBar)FindViewById(Resource.Id.ratingstars) as RatingBar;
            starRating1.Focusable = false;
            if (star_rating_value == 0)
            {
                starRating1.Visibility = ViewStates.Gone;
            }
            if (star_rating_value == 1)
            {
                starRating1.NumStars = 1;

            }
            else if (star_rating_value == 2)
            {
                starRating1.NumStars = 2;

            }
            else if (star_rating_value == 3)
            {
                starRating1.NumStars = 3;

            }
            else if (star_rating_value == 4)
            {
                starRating1.NumStars = 4;

            }
            else if (star_rating_value == 5)
            {
                starRating1.NumStars = 5;

            }

            // On Select Rooms


            btnSave.Click += delegate
            {
                // Continue is allowed only while the gate is 0, which holds after any single-room
                // pick and after a multi-room pick with matching room types.
                if (other_sources_flag_check == 0)
                {

                    // The progress dialog is kept in GlobalVariables.dialog1, the same slot this
                    // screen dismisses when it starts. SetCancelable(false) keeps the user from
                    // closing it with the back key.
                    GlobalVariables.dialog1 = ProgressDialog.Show(this, "Hotel Guest Information", this.Resources.GetString(Resource.String.Please_wait_Loading_), true);
                    GlobalVariables.dialog1.SetCancelable(false);
                    Intent goRoomDetails = new Intent(this, typeof(HotelGuestDetails));
                    goRoomDetails.SetFlags(ActivityFlags.ClearTop);
                    this.StartActivity(goRoomDetails);

                    base.OverridePendingTransition(Resource.Animation.Hold, Resource.Animation.SlideUp);
                }
                else
                {
                    // Shown when the last room-type check failed. The user must pick again before
                    // continuing.
                    new AlertDialog.Builder(this).SetTitle(this.Resources.GetString(Resource.String.Alert)).SetMessage("Please select rooms again!").SetNeutralButton(this.Resources.GetString(Resource.String.OK), delegate { return; }).Show();
                }
            };
            // Selected_Hotel_Index is 1-based here: an index of 3 reads Result[2]. The
            // cancellation handlers instead look up the result whose Index property equals it.
            HotelBookingSource bookingSource = GlobalVariables.Response.Result[GlobalVariables.Selected_Hotel_Index - 1].BookingSource;
            roomDetailRequest.Index = GlobalVariables.Response.Result[GlobalVariables.Selected_Hotel_Index - 1].Index;
            roomDetailRequest.NoOfRooms = GlobalVariables.hReq.NoOfRooms;
            roomDetailRequest.SessionId = GlobalVariables.SessionId;

            try
            {
                // This call authenticates with the site name only. The other lookups choose
                // between account code and site name.
                AuthenticationData AccData = new AuthenticationData();
                AccData.SiteName = GlobalVariables.siteName;
                hotelAPI.AuthenticationDataValue = AccData;
                // This is a blocking web-service call on the UI thread. If it throws, the catch
                // opens the hotel error page in place of this screen.
                roomDetailResponse = hotelAPI.GetRoomDetails(roomDetailRequest);
                // From this point the global room array is the response's array, not the
                // placeholder made above.
                GlobalVariables.RoomDetails = roomDetailResponse.RoomDetails;
                string hotelCode = string.Empty;
                // TBOHolidays results take the hotel code from the room response, and other
                // sources keep the code from the search result. A null code makes Trim throw
                // inside the try, which leads to the error page.
                if (bookingSource == HotelBookingSource.TBOHolidays)
                {
                    hotelCode = roomDetailResponse.HotelCode;
                }
                else
                {
                    hotelCode = GlobalVariables.Selected_hotel.HotelCode;
                }
                GlobalVariables.Selected_hotel.HotelCode = hotelCode.Trim();
            }
            catch (Exception)
            {
                // Any failure in the block, from the call or from reading its result, lands here.
                // ClearTop and Finish take this screen out of the stack.
                Intent intent = new Intent(this, typeof(HotelErrorPage));
                intent.SetFlags(ActivityFlags.ClearTop);
                this.StartActivity(intent);
                Finish();
                return;
            }

            // Details comes from the room response, while the guest list comes from the search
            // result. The two sources must agree on how many rooms there are.
            Details = roomDetailResponse.RoomDetails;
            Guests = GlobalVariables.Response.Result[GlobalVariables.Selected_Hotel_Index - 1].RoomGuestDetails;
            int Count = Details.Length;

            // Select_Room_click uses this count to know how many layout pairs the container holds.
            GlobalVariables.Count_For_Single_Room = Count;
            // A fresh selection array. Both layouts pre-fill it with a default pick, so Continue
            // works without any tap.
            GlobalVariables.SelectedRoomDetails = new WSHotelRoomsDetails[GlobalVariables.hReq.NoOfRooms];
            // Single-room layout: Details[0] is the default pick, used for the header price and
            // both global arrays.
            if (Guests.Length == 1)
            {
                lblSelectRoom.Text = "Select Any One Room";
                // The total adds rate, tax, other charges, service tax, extra guest charges,
                // markup and WL charge, then subtracts the discount. For example, 100 + 10 + 5 + 2
                // + 0 - 8 + 3 + 1 = 113, shown as "113.00" under the currency.
                GlobalVariables.DisplayPrice = Details[0].RoomRate.AgentCurrency + "\r\n" + ((Details[0].RoomRate.TotalRoomRate + Details[0].RoomRate.TotalRoomTax + Details[0].RoomRate.OtherCharges + Details[0].RoomRate.ServiceTax + Details[0].RoomRate.ExtraGuestCharges - Details[0].RoomRate.DisCount + Details[0].RoomRate.AgentMarkUp + Details[0].RoomRate.WlCharge).ToString("N2"));
                Price.Text = GlobalVariables.DisplayPrice;
                GlobalVariables.RoomDetails[0] = Details[0];
                GlobalVariables.SelectedRoomDetails[0] = Details[0];


                // Each option adds two layouts to the container: an info layout (name, inclusions,
                // hidden price copy), then a price layout (policy button, price, hidden name).
                // With an empty container, option k sits at positions 2k and 2k + 1.
                for (int i = 0; i < Count; i++)
                {
                    string[] amt = Details[i].Amenities;
                    WSRate amt4 = Details[i].Rate;
                    string amt2 = Details[i].RatePlanCode;
                    WSRoomRate amt3 = Details[i].RoomRate;
                    string amt5 = Details[i].RoomTypeCode;
                    string RoomTypeName = Details[i].RoomTypeName;
                    string amt6 = Details[i].SequenceNo;
                    string AgentCurrency = amt3.AgentCurrency;
                    decimal AgentMarkUp = amt3.AgentMarkUp;
                    decimal AgentRoe = amt3.AgentRoe;
                    decimal[] DayRates = amt3.DayRates;
                    decimal DisCount = amt3.DisCount;
                    decimal ExtraGuestCharges = amt3.ExtraGuestCharges;
                    decimal OtherCharges = amt3.OtherCharges;
                    decimal ServiceTax = amt3.ServiceTax;
                    decimal TotalRoomRate = amt3.TotalRoomRate;
                    decimal TotalRoomTax = amt3.TotalRoomTax;
                    decimal WlCharge = amt3.WlCharge;
                    // The same container is looked up on each pass, and the new layouts are
                    // appended to it in option order.
                    LinearLayout rowContainer = FindViewById<LinearLayout>(Resource.Id.linear_action_container);

                    rowContainer.SetPadding(0, 5, 0, 0);

                    TableLayout FinalActionTableLayout = new TableLayout(this);
                    FinalActionTableLayout.LayoutParameters = new RelativeLayout.LayoutParams(-1, -2);
                    FinalActionTableLayout.SetBackgroundColor(Android.Graphics.Color.Wheat);




                    TableRow NameRow = new TableRow(this);
                    TableRow AmenitiesRow = new TableRow(this);
                    TableRow PriceRow = new TableRow(this);
                    TableRow CprightRow = new TableRow(this);

                    TableLayout ActionTableLayout = new TableLayout(this);
                    ActionTableLayout.LayoutParameters = new RelativeLayout.LayoutParams(-1, -2);
                    ActionTableLayout.SetBackgroundColor(Android.Graphics.Color.Wheat);
                    ActionTableLayout.SetPadding(0, 2, 0, 2);
                    FinalActionTableLayout.SetPadding(0, 2, 0, 2);

                    // This button opens the cancellation policy. ClXPolicy_Click finds the room
                    // again from its sibling views, not from captured data.
                    Button text1 = new Button(this);

                    TextView RoomTypeName1 = new TextView(this);

                    TextView Price2 = new TextView(this);
                    TextView Price3 = new TextView(this);
                    TextView Inclusions = new TextView(this);



                    // The name gets two leading and three trailing spaces. ClXPolicy_Click strips
                    // exactly these with Substring(2, length - 5) on the hidden copy in Price2.
                    RoomTypeName1.Text = "  " + RoomTypeName + "   ";
                    RoomTypeName1.SetSingleLine(false);
                    RoomTypeName1.SetTextColor(Android.Graphics.Color.Black);

                    RoomTypeName1.SetTextSize(Android.Util.ComplexUnitType.Sp, 12);
                    RoomTypeName1.SetTypeface(Android.Graphics.Typeface.SansSerif, Android.Graphics.TypefaceStyle.Normal);
                    TextView Price1 = new TextView(this);
                    // Price1 text is " " + currency + two spaces + the N2 total. ClXPolicy_Click
                    // reads the amount back as the text after the last space.
                    Price1.Text = " " + AgentCurrency + "  " + (TotalRoomRate + TotalRoomTax + ServiceTax + OtherCharges + ExtraGuestCharges - DisCount + AgentMarkUp + WlCharge).ToString("N2");
                    Price1.SetTextColor(Android.Graphics.Color.Rgb(GlobalVariables.C1_R, GlobalVariables.C1_G, GlobalVariables.C1_B));
                    Price1.SetTextSize(Android.Util.ComplexUnitType.Sp, 12);
                    Price1.SetTypeface(Android.Graphics.Typeface.SansSerif, Android.Graphics.TypefaceStyle.Bold);
                    // Price3 copies the price text into the info layout. Select_Room_click reads
                    // it from there even though its row is hidden.
                    Price3.Text = Price1.Text;

                    TableLayout.LayoutParams infoTableParams = new TableLayout.LayoutParams(-1, -2);
                    TableLayout.LayoutParams tableRowParams = new TableLayout.LayoutParams(-1, -2);
                    NameRow.LayoutParameters = tableRowParams;
                    PriceRow.LayoutParameters = tableRowParams;
                    AmenitiesRow.LayoutParameters = tableRowParams;

                    // Amenities are joined with a trailing space each. In C#, adding to a null
                    // string acts like adding to an empty one, so ["WiFi", "Breakfast"] gives
                    // "WiFi Breakfast ". No amenities leaves only "Inclusions:" and padding.
                    string inclusions = null;
                    for (int j = 0; j < amt.Length; j++)
                    {
                        inclusions += amt[j] + " ";
                    }
                    Inclusions.Text = "Inclusions: " + inclusions + "  ";
                    Inclusions.SetTextColor(Android.Graphics.Color.Rgb(GlobalVariables.C1_R, GlobalVariables.C1_G, GlobalVariables.C1_B));
                    Inclusions.SetTextSize(Android.Util.ComplexUnitType.Sp, 12);
                    Inclusions.SetSingleLine(false);
                    Inclusions.SetTypeface(Android.Graphics.Typeface.SansSerif, Android.Graphics.TypefaceStyle.Normal);
                    Inclusions.SetPadding(5, 0, 5, 0);
                    // Text size and typeface are set twice below. The later calls win, so the
                    // button ends at 10sp in normal sans serif.
                    text1.SetBackgroundColor(Android.Graphics.Color.Wheat);
                    text1.SetTypeface(Android.Graphics.Typeface.DefaultBold, Android.Graphics.TypefaceStyle.Bold);
                    text1.SetTextSize(ComplexUnitType.Sp, 18f);
                    text1.Text = "Cancellation policy";
                    text1.SetTextColor(Android.Graphics.Color.Rgb(124, 36, 21));
                    text1.SetTypeface(Android.Graphics.Typeface.SansSerif, Android.Graphics.TypefaceStyle.Normal);
                    text1.SetTextSize(ComplexUnitType.Sp, 10f);
                    // A hidden copy of the padded name. Invisible, not Gone, so the row keeps its
                    // space while the text stays readable by the policy handler.
                    Price2.Text = RoomTypeName1.Text;
                    Price2.Visibility = ViewStates.Invisible;
                    ((ViewGroup.MarginLayoutParams)infoTableParams)
                   .SetMargins(0, 5, 0, 0);
                    ActionTableLayout.LayoutParameters = infoTableParams;
                    NameRow.AddView(RoomTypeName1);
                    AmenitiesRow.AddView(Inclusions);
                    CprightRow.AddView(Price3);
                    // The child order is fixed: 0 is the policy button, 1 the price and 2 the
                    // hidden name. ClXPolicy_Click reads children 1 and 2 by these positions.
                    PriceRow.AddView(text1, 0);
                    PriceRow.AddView(Price1, 1);
                    PriceRow.AddView(Price2, 2);


                    // Info layout children: 0 name, 1 inclusions, 2 the hidden price row, whose
                    // child 0 is read by Select_Room_click.
                    ActionTableLayout.AddView(NameRow);
                    ActionTableLayout.AddView(AmenitiesRow);
                    ActionTableLayout.AddView(CprightRow);

                    FinalActionTableLayout.AddView(PriceRow);

                    rowContainer.AddView(ActionTableLayout);
                    rowContainer.AddView(FinalActionTableLayout);
                    // add to action container
                    CprightRow.Visibility = ViewStates.Gone;
                    // Tapping the info layout both selects that option and tries to continue to
                    // guest details.
                    ActionTableLayout.Click += Select_Room_click;
                    text1.Click += ClXPolicy_Click;
                }

            }

            // Multiple Guests


            else if (Guests.Length > 1)
            {

                // Groups options by room from their SequenceNo text. "1" goes to room 1 only, and
                // a value such as "12" matches both room 1 and room 2. The Contains check on the
                // list keeps an option from being added twice to the same room.
                sequence = new List<WSHotelRoomsDetails>[Guests.Length];
                for (int i = 0; i < Guests.Length; i++)
                {
                    sequence[i] = new List<WSHotelRoomsDetails>();
                    for (int j = 0; j < Count; j++)
                    {
                        string Seq = Details[j].SequenceNo;


                        // The room number is matched as text inside SequenceNo, not compared as a
                        // number.
                        if (Seq.Contains((i + 1).ToString()) && !sequence[i].Contains(Details[j]))
                        {

                            sequence[i].Add(Details[j]);

                        }

                    }

                }

                // Container order for n rooms: room table 0, banner, room table 1, banner, and so
                // on, with no banner after the last room. Room tables therefore sit at positions
                // 0, 2, 4 and 6.
                LinearLayout rowContainer = FindViewById<LinearLayout>(Resource.Id.linear_action_container);
                decimal roomprice;
                roomprice = 0;
                bool rdiochk;
                rdiochk = false;
                for (int i = 0; i < Guests.Length; i++)
                {
                    // Always names Room 1. Later rooms get their own banner rows below.
                    lblSelectRoom.Text = "Showing Options for Room 1";
                    TableLayout ActionTableLayout = new TableLayout(this);
                    TableLayout.LayoutParams tablelayout_param = new TableLayout.LayoutParams(-2, -1);
                    // The Id encodes the room number, 101 for the first room. The click handlers
                    // choose the price slot from this Id.
                    ActionTableLayout.Id = 100 + (i + 1);
                    ((ViewGroup.MarginLayoutParams)tablelayout_param)
                   .SetMargins(5, 5, 5, 5);
                    ActionTableLayout.LayoutParameters = tablelayout_param;
                    ActionTableLayout.SetBackgroundColor(Android.Graphics.Color.Wheat);
                    // True only for the first option of each room, so that option starts checked,
                    // matching the default pick made after the loop.
                    rdiochk = true;
                    for (int j = 0; j < sequence[i].Count; j++)
                    {
                        // Every pass writes the same first option, so after the loop each room's
                        // global entry is its first option.
                        GlobalVariables.RoomDetails[i] = sequence[i][0];
                        // The radio buttons sit in separate rows, not in a RadioGroup, so
                        // Other_Sources_btn_click clears the other buttons itself.
                        RadioButton radioBtn = new RadioButton(this);
                        Button text1 = new Button(this);
                        text1.SetBackgroundColor(Android.Graphics.Color.Wheat);
                        text1.SetTextSize(ComplexUnitType.Sp, 20f);
                        text1.SetTypeface(Android.Graphics.Typeface.SansSerif, Android.Graphics.TypefaceStyle.Bold);
                        text1.Text = "Cancellation Policy";
                        text1.SetTextColor(Android.Graphics.Color.Rgb(124, 36, 21));
                        text1.SetTypeface(Android.Graphics.Typeface.SansSerif, Android.Graphics.TypefaceStyle.Normal);
                        text1.SetTextSize(ComplexUnitType.Sp, 10f);
                        text1.SetPadding(12, 0, 2, 0);
                        radioBtn.SetButtonDrawable(Resource.Drawable.ck_box);
                        radioBtn.Checked = rdiochk;
                        rdiochk = false;
                        radioBtn.Click += Other_Sources_btn_click;
                        text1.Click += Othersrc_Multiroom_ClXpolicy_btn_click;
                        TableRow NameRow = new TableRow(this);
                        TableRow PriceRow = new TableRow(this);
                        TableLayout.LayoutParams tableRowParams = new TableLayout.LayoutParams(-1, -2);
                        NameRow.LayoutParameters = tableRowParams;
                        PriceRow.LayoutParameters = tableRowParams;
                        // Name, price, and a hidden copy of the name. The copy is child 2 of the
                        // price row and is read, trimmed, by
                        // Othersrc_Multiroom_ClXpolicy_btn_click.
                        TextView Roomtype_TV = new TextView(this);
                        TextView Roomtype_price_TV = new TextView(this);
                        TextView Roomtype_TV1 = new TextView(this);
                        Roomtype_TV.SetTextColor(Android.Graphics.Color.Black);
                        Roomtype_TV.SetTextSize(ComplexUnitType.Sp, 20f);
                        Roomtype_TV.SetTypeface(Android.Graphics.Typeface.SansSerif, Android.Graphics.TypefaceStyle.Normal);
                        Roomtype_price_TV.SetTextColor(Android.Graphics.Color.Black);
                        Roomtype_price_TV.SetTextSize(ComplexUnitType.Sp, 20f);
                        Roomtype_price_TV.SetTypeface(Android.Graphics.Typeface.SansSerif, Android.Graphics.TypefaceStyle.Bold);
                        Roomtype_TV.Text = " " + sequence[i][j].RoomTypeName + " ";
                        // The format is a space, the currency, one space, then the N2 total, for
                        // example " CUR 113.00". Splitting on spaces gives ["", "CUR", "113.00"],
                        // and Other_Sources_btn_click reads items 1 and 2.
                        Roomtype_price_TV.Text = " " + sequence[i][j].RoomRate.AgentCurrency + " " + (sequence[i][j].RoomRate.TotalRoomRate + sequence[i][j].RoomRate.TotalRoomTax + sequence[i][j].RoomRate.ServiceTax + sequence[i][j].RoomRate.OtherCharges + sequence[i][j].RoomRate.ExtraGuestCharges - sequence[i][j].RoomRate.DisCount + sequence[i][j].RoomRate.AgentMarkUp + sequence[i][j].RoomRate.WlCharge).ToString("N2");
                        Roomtype_TV1.Text = Roomtype_TV.Text;
                        Roomtype_TV1.Visibility = ViewStates.Invisible;
                        NameRow.AddView(radioBtn);
                        NameRow.AddView(Roomtype_TV);
                        PriceRow.AddView(text1);
                        PriceRow.AddView(Roomtype_price_TV);
                        PriceRow.AddView(Roomtype_TV1);
                        // Each option adds a name row at child 2j and a price row at 2j + 1, so a
                        // name row index divided by 2 gives the option number.
                        ActionTableLayout.AddView(NameRow);
                        ActionTableLayout.AddView(PriceRow);
                    }
                    rowContainer.AddView(ActionTableLayout);
                    // The first option's total becomes the room's default price and is added to
                    // the running header total.
                    decimal op = (sequence[i][0].RoomRate.TotalRoomRate + sequence[i][0].RoomRate.TotalRoomTax + sequence[i][0].RoomRate.ServiceTax + sequence[i][0].RoomRate.OtherCharges + sequence[i][0].RoomRate.ExtraGuestCharges - sequence[i][0].RoomRate.DisCount + sequence[i][0].RoomRate.AgentMarkUp + sequence[i][0].RoomRate.WlCharge);
                    roomprice = roomprice + op;

                    // The N2 text round trip rounds the slot value to two decimals, for example
                    // 95.504 becomes 95.50. Ids above 104 match no branch and store nothing.
                    if (ActionTableLayout.Id == 101)
                    {
                        roomPrice_1 = Convert.ToDecimal(op.ToString("N2"));
                    }
                    else if (ActionTableLayout.Id == 102)
                    {
                        roomPrice_2 = Convert.ToDecimal(op.ToString("N2"));
                    }
                    else if (ActionTableLayout.Id == 103)
                    {
                        roomPrice_3 = Convert.ToDecimal(op.ToString("N2"));
                    }
                    else if (ActionTableLayout.Id == 104)
                    {
                        roomPrice_4 = Convert.ToDecimal(op.ToString("N2"));
                    }
                    // Recomputed on each pass using the first room's currency, so after the loop
                    // it shows the sum of all default picks. For example, rooms at 113.00 and
                    // 95.50 give "CUR\r\n208.50".
                    GlobalVariables.DisplayPrice = sequence[0][0].RoomRate.AgentCurrency + "\r\n" + roomprice.ToString("N2");
                    Price.Text = GlobalVariables.DisplayPrice;
                    // The default pick for room i is its first option, matching the checked radio
                    // button.
                    GlobalVariables.SelectedRoomDetails[i] = sequence[i][0];

                    // This reduces to i < Guests.Length - 1: a banner goes between rooms and none
                    // after the last. Three rooms give banners "Showing Options for Room 2" and
                    // "Room 3".
                    if ((i != (Guests.Length - 1)) && (i >= 0) && (i < (Guests.Length - 1)))
                    {
                        TableRow text1 = new TableRow(this);

                        TableLayout.LayoutParams infoTableParams = new TableLayout.LayoutParams(-1, -2);
                        text1.LayoutParameters = infoTableParams;
                        text1.SetBackgroundResource(Resource.Drawable.sbg_price);
                        text1.SetGravity(GravityFlags.Center);
                        {
                            TextView text2 = new TextView(this);
                            {
                                text2.Gravity = GravityFlags.Center;
                                text2.Text = "Showing Options for Room " + (i + 2);
                                text2.SetTextColor(Android.Graphics.Color.White);
                                text2.SetTextSize(Android.Util.ComplexUnitType.Sp, 12);
                                text2.SetTypeface(Android.Graphics.Typeface.SansSerif, Android.Graphics.TypefaceStyle.Bold);

                                text1.AddView(text2);
                                rowContainer.AddView(text1);
                            }
                        }
                    }

                }
            }
            // Puts the header price on one line for both layouts.
            Price.Text = Price.Text.Replace("\r\n", " ");

        }

        #endregion

        #region Other_Sources_btn_click

        /// <summary>
        /// Radio handler for the multi-room layout. The sender's parent is a name row, whose parent
        /// is a room table inside the container. The row index picks the option and the table
        /// position picks the room.
        /// </summary>
        public void Other_Sources_btn_click(object sender, EventArgs arg)
        {
            View view = (View)sender;
            View rowClicked = (View)view.Parent;
            TableLayout Layout = (TableLayout)rowClicked.Parent;
            LinearLayout Listview = (LinearLayout)Layout.Parent;
            // LayoutIndex is the room table's container position (0, 2, 4 or 6). index is the
            // tapped name row's position (0, 2, 4 and so on).
            int LayoutIndex = Listview.IndexOfChild(Layout);
            int index = Layout.IndexOfChild(rowClicked);

            // The extra step visits only even children, which are the name rows: i goes 0, then 1
            // becomes 2, then 3 becomes 4, and so on.
            for (int i = 0; i < Layout.ChildCount; i++)
            {
                if (i > 0)
                {
                    i += 1;
                }

                // Unchecks the radio button in every other name row. Price rows never get here
                // because only even indexes are visited.
                if (i != index)
                {
                    TableRow c;
                    c = Layout.GetChildAt(i) as TableRow;

                    if (c != null)
                    {
                        RadioButton radioBtn = c.GetChildAt(0) as RadioButton;
                        if (radioBtn != null)
                        {
                            radioBtn.Checked = false;
                        }
                    }
                }

                // The tapped option's price sits in child 1 of the price row just after its name
                // row.
                if (i == index)
                {
                    TableRow c1;
                    c1 = Layout.GetChildAt(i + 1) as TableRow;
                    var s = c1.GetChildAt(1) as TextView;
                    // " CUR 113.00" splits into ["", "CUR", "113.00"]. Item 2 is the amount and
                    // item 1 is the currency.
                    string[] multi_w = s.Text.Split(' ');


                    // Only the tapped room's slot changes. The other rooms keep their last picked
                    // prices.
                    if (Layout.Id == 101)
                    {
                        roomPrice_1 = Convert.ToDecimal(multi_w[2]);
                    }
                    else if (Layout.Id == 102)
                    {
                        roomPrice_2 = Convert.ToDecimal(multi_w[2]);
                    }
                    else if (Layout.Id == 103)
                    {
                        roomPrice_3 = Convert.ToDecimal(multi_w[2]);
                    }
                    else if (Layout.Id == 104)
                    {
                        roomPrice_4 = Convert.ToDecimal(multi_w[2]);
                    }
                    // Convert.ToString on a decimal keeps its scale and adds no group separators,
                    // so 113.00 + 95.50 shows as "208.50".
                    GlobalVariables.DisplayPrice = multi_w[1].Replace("\r", "") + "\r\n" + Convert.ToString(roomPrice_1 + roomPrice_2 + roomPrice_3 + roomPrice_4);
                    Price.Text = GlobalVariables.DisplayPrice;
                    Price.Text = Price.Text.Replace("\r\n", " ");

                    HotelBookingSource bookingSource = GlobalVariables.Response.Result[GlobalVariables.Selected_Hotel_Index - 1].BookingSource;
                    // Turns the container position into a room number: 0 stays 0, 2 becomes 1, 4
                    // becomes 2 and 6 becomes 3. Any other position is left unchanged.
                    if (LayoutIndex == 0)
                    {
                        LayoutIndex = 0;
                    }
                    else if (LayoutIndex == 2)
                    {
                        LayoutIndex = 1;
                    }
                    else if (LayoutIndex == 4)
                    {
                        LayoutIndex = 2;
                    }
                    else if (LayoutIndex == 6)
                    {
                        LayoutIndex = 3;
                    }
                    // For example, tapping the second option of the second room gives LayoutIndex
                    // 2, which becomes 1, and index 2, which gives option 1, so slot 1 becomes
                    // sequence[1][1].
                    GlobalVariables.SelectedRoomDetails[LayoutIndex] = sequence[LayoutIndex][(index / 2)];

                    // The check compares each adjacent pair of picked rooms in SelectedRoomDetails.
                    // For Tourico, every pair sets the flag either way, so the last pair decides
                    // whether Continue is blocked. An alert appears for each mismatched pair. With
                    // one room the loop does not run.
                    for (int j = 1; j < GlobalVariables.SelectedRoomDetails.Length; j++)
                    {
                        // Only Tourico results block mixed room types. A mismatch for another
                        // source leaves the flag as it was.
                        if ((GlobalVariables.SelectedRoomDetails[j].RoomTypeCode != GlobalVariables.SelectedRoomDetails[j - 1].RoomTypeCode) && (GlobalVariables.Response.Result[GlobalVariables.Selected_Hotel_Index - 1].BookingSource == HotelBookingSource.Tourico))
                        {
                            new AlertDialog.Builder(this).SetTitle(this.Resources.GetString(Resource.String.Alert)).SetMessage("Please select rooms of same type only!").SetNeutralButton(this.Resources.GetString(Resource.String.OK), delegate { return; }).Show();
                            other_sources_flag_check = 1;
                        }
                        else if (GlobalVariables.SelectedRoomDetails[j].RoomTypeCode == GlobalVariables.SelectedRoomDetails[j - 1].RoomTypeCode)
                        {

                            // Matching types clear the flag for any source, so a later matching
                            // pair can undo an earlier block.
                            other_sources_flag_check = 0;
                        }
                    }
                }
            }
        }


        #endregion

        #region On Radio Button and Image Click

        /// <summary>
        /// Picks an option in a layout where every row has a RadioButton at child 0 and price text
        /// at child 2 in the form currency, newline, amount. The selection array is reset first, so
        /// only the slot set here is filled.
        /// </summary>
        public void btn_click(object sender, EventArgs arg)
        {
            GlobalVariables.SelectedRoomDetails = new WSHotelRoomsDetails[GlobalVariables.hReq.NoOfRooms];
            View view = (View)sender;
            TableRow rowClicked = (TableRow)view.Parent;
            TableLayout Layout = (TableLayout)rowClicked.Parent;
            LinearLayout Listview = (LinearLayout)Layout.Parent;
            int LayoutIndex = Listview.IndexOfChild(Layout);
            int index = Layout.IndexOfChild(rowClicked);

            for (int i = 0; i < Layout.ChildCount; i++)
            {
                if (i != index)
                {
                    TableRow c;
                    c = Layout.GetChildAt(i) as TableRow;
                    RadioButton radioBtn = c.GetChildAt(0) as RadioButton;
                    radioBtn.Checked = false;


                }
                if (i == index)
                {
                    TableRow c1 = Layout.GetChildAt(i) as TableRow;
                    var s = c1.GetChildAt(2) as TextView;
                    // "CUR\n113.00" splits into ["CUR", "113.00"]. Item 1 fills the price slot and
                    // item 0 gives the currency.
                    string[] multi_w = s.Text.Split('\n');

                    if (Layout.Id == 101)
                    {
                        roomPrice_1 = Convert.ToDecimal(multi_w[1]);
                    }
                    else if (Layout.Id == 102)
                    {
                        roomPrice_2 = Convert.ToDecimal(multi_w[1]);
                    }
                    else if (Layout.Id == 103)
                    {
                        roomPrice_3 = Convert.ToDecimal(multi_w[1]);
                    }
                    else if (Layout.Id == 104)
                    {
                        roomPrice_4 = Convert.ToDecimal(multi_w[1]);
                    }
                    GlobalVariables.DisplayPrice = multi_w[0].Replace("\r", "") + "\r\n" + Convert.ToString(roomPrice_1 + roomPrice_2 + roomPrice_3 + roomPrice_4);
                    Price.Text = GlobalVariables.DisplayPrice;
                    Price.Text = Price.Text.Replace("\r\n", " ");

                    // The slot is the container position minus (NoOfRooms - 1). For example, with
                    // 2 rooms, position 2 gives slot 1. Position 0 takes the option from
                    // Combination_Set.
                    if (LayoutIndex > 0)
                    {
                        GlobalVariables.RoomDetails[LayoutIndex - (GlobalVariables.hReq.NoOfRooms - 1)] = sequence[LayoutIndex - (GlobalVariables.hReq.NoOfRooms - 1)][index];
                        GlobalVariables.SelectedRoomDetails[LayoutIndex - (GlobalVariables.hReq.NoOfRooms - 1)] = GlobalVariables.RoomDetails[LayoutIndex - (GlobalVariables.hReq.NoOfRooms - 1)];
                    }
                    else if (LayoutIndex == 0)
                    {
                        GlobalVariables.RoomDetails[0] = Combination_Set[index];
                        GlobalVariables.SelectedRoomDetails[0] = Combination_Set[index];
                    }
                    // Same Tourico room-type check as the radio handler, but run over RoomDetails
                    // rather than SelectedRoomDetails.
                    for (int j = 1; j < GlobalVariables.RoomDetails.Length; j++)
                    {
                        if ((GlobalVariables.RoomDetails[j].RoomTypeCode != GlobalVariables.RoomDetails[j - 1].RoomTypeCode) && (GlobalVariables.Response.Result[GlobalVariables.Selected_Hotel_Index - 1].BookingSource == HotelBookingSource.Tourico))
                        {
                            new AlertDialog.Builder(this).SetTitle("Alert").SetMessage("Please select rooms of same type only!").SetNeutralButton("OK", delegate { return; }).Show();
                            other_sources_flag_check = 1;
                        }
                        else if (GlobalVariables.RoomDetails[j].RoomTypeCode == GlobalVariables.RoomDetails[j - 1].RoomTypeCode)
                        {
                            other_sources_flag_check = 0;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Tap handler for a single-room info layout. It highlights nothing new (all layouts stay
        /// Wheat), copies the price into the header, stores the option as the only selection and
        /// then tries to continue.
        /// </summary>
        public void Select_Room_click(object sender, EventArgs arg)
        {
            // A fresh array, so after this handler only slot 0 holds a room.
            GlobalVariables.SelectedRoomDetails = new WSHotelRoomsDetails[GlobalVariables.hReq.NoOfRooms];
            View s = (View)sender;
            TableLayout Layout = (TableLayout)s;
            LinearLayout Listview = (LinearLayout)Layout.Parent;
            int LayoutIndex = Listview.IndexOfChild(Layout);
            TableLayout LayoutView = (TableLayout)Listview.GetChildAt(LayoutIndex);
            // Child 2 is the hidden row whose first view copies the option's price text.
            TableRow LayoutViewChild = (TableRow)LayoutView.GetChildAt(2);
            TextView Price1 = (TextView)LayoutViewChild.GetChildAt(0);


            // Walks the info layout positions 0, 2, 4 and so on up to twice the option count. Odd
            // positions, the price layouts, are skipped.
            for (int i = 0; i < (GlobalVariables.Count_For_Single_Room) * 2; i++)
            {
                if (i % 2 == 0)
                {
                    if (i != LayoutIndex)
                    {
                        TableLayout c = (TableLayout)Listview.GetChildAt(i);
                        c.SetBackgroundColor(Android.Graphics.Color.Wheat);

                        TableRow radioBtn = (TableRow)c.GetChildAt(0);
                        c.ClearFocus();


                    }
                    if (i == LayoutIndex)
                    {
                        LayoutView.RequestFocus();
                        LayoutView.SetBackgroundColor(Android.Graphics.Color.Wheat);
                        // The copied price has no newline, so the split keeps the whole trimmed
                        // text, for example "CUR  113.00", which becomes the header price.
                        string display = Price1.Text.Trim();
                        string[] multi_w = display.Split('\n');
                        string[] multi_w1 = multi_w[0].Split(' ');
                        GlobalVariables.DisplayPrice = multi_w[0];
                        Price.Text = GlobalVariables.DisplayPrice;
                        // The container position divided by 2 is the option index, so position 4
                        // stores Details[2].
                        GlobalVariables.RoomDetails[i / 2] = Details[i / 2];
                        Price.Text = Price.Text.Replace("\r\n", " ");

                        GlobalVariables.SelectedRoomDetails[0] = GlobalVariables.RoomDetails[i / 2];
                    }
                }
            }
            // The gate is read right after selecting, so a single tap moves on to guest details
            // when allowed.
            if (other_sources_flag_check == 0)
            {
                GlobalVariables.dialog1 = ProgressDialog.Show(this, "Hotel Guest Information", this.Resources.GetString(Resource.String.Please_wait_Loading_), true);
                GlobalVariables.dialog1.SetCancelable(false);
                Intent goRoomDetails = new Intent(this, typeof(HotelGuestDetails));
                goRoomDetails.SetFlags(ActivityFlags.ClearTop);
                this.StartActivity(goRoomDetails);

                base.OverridePendingTransition(Resource.Animation.Hold, Resource.Animation.SlideUp);
            }
            else
            {
                new AlertDialog.Builder(this).SetTitle(this.Resources.GetString(Resource.String.Alert)).SetMessage("Please select rooms again!").SetNeutralButton(this.Resources.GetString(Resource.String.OK), delegate { return; }).Show();
            }

        }


        #endregion

        #region On Image Cancelation Policy Button Clicks

        /// <summary>
        /// Policy lookup for a single-room option. It rebuilds the room's codes by matching the
        /// row's name and price against the room response, then starts an async request. The
        /// progress dialog opened first is dismissed by hotelAPI_GetCancellationPolicyNewCompleted.
        /// </summary>
        public void ClXPolicy_Click(object sender, EventArgs arg)
        {
            dialog = ProgressDialog.Show(this, "", "Loading Cancellation Policies please wait..", true);
            string amt_RoomTypeCode = null;
            string amt_RatePlanCode = null;
            int amt_RoomSequenceNo = 0;
            View view = (View)sender;
            TableRow rowClicked = (TableRow)view.Parent;
            TableLayout Layout = (TableLayout)rowClicked.Parent;
            LinearLayout Listview = (LinearLayout)Layout.Parent;
            int LayoutIndex = Listview.IndexOfChild(Layout);
            TableLayout LayoutView = (TableLayout)Listview.GetChildAt(LayoutIndex);
            // The sender's table is the price layout. Its child 0 holds the button, the price at 1
            // and the hidden padded name at 2.
            TableRow LayoutViewChild = (TableRow)LayoutView.GetChildAt(0);
            TextView sequence = (TextView)LayoutViewChild.GetChildAt(2);
            TextView price_display_1 = (TextView)LayoutViewChild.GetChildAt(1);
            // The amount is the text after the currency and its padding. It is trimmed, parsed,
            // and rounded to two decimals for the comparison below.
            string search = price_display_1.Text.Substring(price_display_1.Text.LastIndexOf(' '));
            // Rounded to two decimals so it compares equal to the totals recomputed below.
            decimal search1 = Convert.ToDecimal(search.Trim());
            search1 = Math.Round(search1, 2);
            int len1 = sequence.Text.Length;
            // Strips the padding added in OnCreate. For example, "  Deluxe   " has length 11, and
            // Substring(2, 6) gives "Deluxe".
            string search_room = sequence.Text.Substring(2, len1 - 5);

            WSHotelRoomsDetails[] GetDetails = roomDetailResponse.RoomDetails;
            WSHotelResult[] v = GlobalVariables.Response.Result;
            WSHotelResult s1 = v.FirstOrDefault(s => s.Index == GlobalVariables.Selected_Hotel_Index);

            GetDetails = roomDetailResponse.RoomDetails;
            WSGetCancellationPolicyRequest cancellationreq = new WSGetCancellationPolicyRequest();
            // A room matches when both its name and its rounded total match. The last match wins.
            // With no match, the codes stay null and the sequence number stays 0 in the request.
            for (int index = 0; index < GetDetails.Length; index++)
            {
                decimal AgentRoe = GetDetails[index].RoomRate.AgentRoe;
                decimal rateinfo1 = GetDetails[index].RoomRate.TotalRoomRate;
                decimal rateinfo2 = GetDetails[index].RoomRate.TotalRoomTax;
                decimal rateinfo3 = GetDetails[index].RoomRate.ServiceTax;
                decimal rateinfo4 = GetDetails[index].RoomRate.OtherCharges;
                decimal rateinfo5 = GetDetails[index].RoomRate.ExtraGuestCharges;
                decimal rateinfo6 = GetDetails[index].RoomRate.DisCount;
                decimal rateinfo7 = GetDetails[index].RoomRate.AgentMarkUp;
                decimal rateinfo8 = GetDetails[index].RoomRate.WlCharge;
                decimal rateinfo9 = rateinfo1 + rateinfo2 + rateinfo3 + rateinfo4 + rateinfo5 - rateinfo6 + (rateinfo7 + rateinfo8);
                rateinfo9 = Math.Round(rateinfo9, 2);
                if (((GetDetails[index].RoomTypeName == search_room) && (rateinfo9 == search1)))
                {
                    amt_RoomTypeCode = (GetDetails[index].RoomTypeCode);
                    amt_RatePlanCode = (GetDetails[index].RatePlanCode);
                    amt_RoomSequenceNo = (GetDetails[index].RoomSequenceNo);

                }

            }

            cancellationreq.Index = GlobalVariables.Selected_Hotel_Index;
            cancellationreq.NoOfRooms = GlobalVariables.hReq.NoOfRooms;
            cancellationreq.RatePlanCode = amt_RatePlanCode;
            cancellationreq.RoomTypeCode = amt_RoomTypeCode;
            cancellationreq.SessionId = GlobalVariables.SessionId;
            AuthenticationData AccData = new AuthenticationData();
            AccData.SiteName = GlobalVariables.siteName;
            hotelAPI.AuthenticationDataValue = AccData;
            CancellationPolicyDisplay = null;
            message = null;
            var = true;
            WSHotelResult[] list = GlobalVariables.Response.Result;
            // Looks up the result by its Index property, unlike OnCreate, which uses position
            // Selected_Hotel_Index - 1.
            WSHotelResult result = list.FirstOrDefault(s => s.Index == GlobalVariables.Selected_Hotel_Index);


            WSGetCancellationPolicyRequestNew policyrequest = new WSGetCancellationPolicyRequestNew();
            WSGetCancellationPolicyResponse cancellationPolicy = new WSGetCancellationPolicyResponse();
            // The arrays are sized to the result's room count, but only slot 0 is filled with the
            // tapped room's codes.
            int NumberOfRooms_individual_1 = result.NoOfRooms;
            policyrequest.RoomTypeCode = new string[NumberOfRooms_individual_1];
            policyrequest.RatePlanCode = new string[NumberOfRooms_individual_1];
            policyrequest.RatePlanCode[0] = amt_RatePlanCode;
            policyrequest.RoomTypeCode[0] = amt_RoomTypeCode;
            policyrequest.Index = result.Index;
            policyrequest.NoOfRooms = result.NoOfRooms;
            policyrequest.SessionId = GlobalVariables.SessionId;
            policyrequest.RoomSequenceNo = Convert.ToInt32(amt_RoomSequenceNo);
            // Subscribes to the completion event on the shared client before starting the call.
            hotelAPI.GetCancellationPolicyNewCompleted += new GetCancellationPolicyNewCompletedEventHandler(hotelAPI_GetCancellationPolicyNewCompleted);
            hotelAPI.GetCancellationPolicyNewAsync(policyrequest);


        }

        /// <summary>
        /// Dismisses the progress dialog, then builds and shows numbered policy text. Any failure,
        /// including reading args.Result after a failed call, shows the retry alert instead.
        /// </summary>
        private void hotelAPI_GetCancellationPolicyNewCompleted(object sender, GetCancellationPolicyNewCompletedEventArgs args)
        {
            dialog.Dismiss();
            // The click handlers set message to null just before the request, so this check passes
            // for their responses.
            if (string.IsNullOrEmpty(message) && message != "not found")
            {
                try
                {
                    if (args.Result.CancellationPolicy != null && (args.Result.CancellationPolicy.Length > 0))
                    {
                        for (int i = 0; i < args.Result.CancellationPolicy.Length; i++)
                        {
                            if (args.Result.CancellationPolicy[i] != null && args.Result.CancellationPolicy[i].Trim().Length > 0)
                            {
                                // An entry with '|' is split and numbered from 1 within that
                                // entry, so "A|B" gives "1. A" and "2. B". Empty parts are
                                // skipped.
                                if ((args.Result.CancellationPolicy[i]).Contains('|'))
                                {
                                    string[] multi = args.Result.CancellationPolicy[i].Split('|');
                                    for (int j = 0; j < multi.Length; j++)
                                    {
                                        if (!string.IsNullOrEmpty(multi[j]))
                                        {
                                            this.message += (j + 1) + ". " + multi[j] + "\n";
                                        }
                                    }
                                }
                                else
                                {
                                    // Entries without '|' are numbered by their position in the
                                    // array, so skipped blank entries leave gaps in the numbering.
                                    this.message += (i + 1) + ". " + args.Result.CancellationPolicy[i] + "\n";
                                }
                            }
                        }
                        new AlertDialog.Builder(this).SetTitle("Cancellation Policy").SetMessage(message).SetNeutralButton("OK", delegate { return; }).Show();
                    }
                    else
                    {
                        // A null or empty policy list counts as a failed lookup and is marked with
                        // "not found".
                        new AlertDialog.Builder(this).SetTitle("Alert").SetMessage("We are unable to fetch the cancellation policy for this room at this moment. Please try again.").SetNeutralButton("OK", delegate { return; }).Show();
                        message = "not found";
                    }
                }
                catch (Exception)
                {
                    // The same alert and marker as an empty list.
                    new AlertDialog.Builder(this).SetTitle("Alert").SetMessage("We are unable to fetch the cancellation policy for this room at this moment. Please try again.").SetNeutralButton("OK", delegate { return; }).Show();
                    message = "not found";
                }
            }

        }

        /// <summary>
        /// Policy lookup for a multi-room option. The room is found only by its name, taken from
        /// the hidden copy in child 2 of the tapped price row, and its codes are sent for a single
        /// room through a fresh client.
        /// </summary>
        public void Othersrc_Multiroom_ClXpolicy_btn_click(object sender, EventArgs arg)
        {
            dialog = ProgressDialog.Show(this, "", "Loading Cancellation Policies please wait..", true);
            string amt_RoomTypeCode = null;
            string amt_RatePlanCode = null;
            int amt_RoomSequenceNo = 0;
            View view = (View)sender;

            TableRow rowClicked = (TableRow)view.Parent;

            // The hidden copy carries the same padding as the visible name. Trimming it lets it
            // compare equal to a trimmed RoomTypeName.
            TextView RoomtypeName_TextView = (TextView)rowClicked.GetChildAt(2);
            String RoomtypeName_Display = RoomtypeName_TextView.Text.Trim();
            WSHotelRoomsDetails[] GetDetails = GlobalVariables.RoomDetails;
            // Searches the global room array by name only. When several options share a name, the
            // last one wins.
            for (int index = 0; index < GetDetails.Length; index++)
            {
                if (GetDetails[index].RoomTypeName.Trim() == RoomtypeName_Display)
                {
                    amt_RoomTypeCode = (GetDetails[index].RoomTypeCode);
                    amt_RatePlanCode = (GetDetails[index].RatePlanCode);
                    amt_RoomSequenceNo = GetDetails[index].RoomSequenceNo;
                }

            }

            WSGetCancellationPolicyRequest cancellationreq = new WSGetCancellationPolicyRequest();
            cancellationreq.Index = GlobalVariables.Selected_Hotel_Index;
            cancellationreq.NoOfRooms = GlobalVariables.hReq.NoOfRooms;
            cancellationreq.RatePlanCode = amt_RatePlanCode;
            cancellationreq.RoomTypeCode = amt_RoomTypeCode;
            cancellationreq.SessionId = GlobalVariables.SessionId;
            // A local client that hides the shared field, so this request's completion
            // subscription is separate from the field's.
            HotelBookingAPI hotelAPI = new HotelBookingAPI();
            AuthenticationData AccData = new AuthenticationData();
            // Authenticates with the account code when the global setting asks for it, otherwise
            // with the site name.
            if (GlobalVariables.useAccountCode)
            {
                AccData.AccountCode = GlobalVariables.accountCode;
            }
            else
            {
                AccData.SiteName = GlobalVariables.siteName;
            }
            hotelAPI.AuthenticationDataValue = AccData;
            CancellationPolicyDisplay = null;
            message = null;
            var = true;
            WSHotelResult[] list = GlobalVariables.Response.Result;
            WSHotelResult result = list.FirstOrDefault(s => s.Index == GlobalVariables.Selected_Hotel_Index);
            WSGetCancellationPolicyRequestNew policyrequest = new WSGetCancellationPolicyRequestNew();
            WSGetCancellationPolicyResponse cancellationPolicy = new WSGetCancellationPolicyResponse();

            // Single-slot arrays and NoOfRooms = 1 ask for the policy of one room only.
            policyrequest.RoomTypeCode = new string[1];
            policyrequest.RatePlanCode = new string[1];
            policyrequest.RatePlanCode[0] = amt_RatePlanCode;
            policyrequest.RoomTypeCode[0] = amt_RoomTypeCode;
            policyrequest.Index = result.Index;
            policyrequest.NoOfRooms = 1;
            policyrequest.SessionId = GlobalVariables.SessionId;
            policyrequest.RoomSequenceNo = Convert.ToInt32(amt_RoomSequenceNo);
            // The result goes to the same handler as the single-room lookup.
            hotelAPI.GetCancellationPolicyNewCompleted += new GetCancellationPolicyNewCompletedEventHandler(hotelAPI_GetCancellationPolicyNewCompleted);
            hotelAPI.GetCancellationPolicyNewAsync(policyrequest);

        }

        /// <summary>
        /// Completion handler for the older policy call. It acts only when nothing is shown yet and
        /// var is true. It joins the non-empty entries, each with "\r\n" in front.
        /// </summary>
        public void DisplayCancellationPolicy(object sender, GetCancellationPolicyCompletedEventArgs args)
        {
            dialog.Dismiss();
            if (string.IsNullOrEmpty(CancellationPolicyDisplay))
            {
                if (args.Result.CancellationPolicy != null && var)
                {
                    for (int i = 0; i < args.Result.CancellationPolicy.Length; i++)
                    {
                        if (!string.IsNullOrEmpty(args.Result.CancellationPolicy[i]))
                        {
                            // For example, ["A", "", "B"] gives "\r\nA\r\nB". The blank entry is
                            // skipped.
                            CancellationPolicyDisplay = CancellationPolicyDisplay + "\r\n" + args.Result.CancellationPolicy[i];
                        }
                    }
                    if (CancellationPolicyDisplay != null)
                    {
                        new AlertDialog.Builder(this).SetTitle(this.Resources.GetString(Resource.String.Cancellation_Policy)).SetMessage(CancellationPolicyDisplay).SetNeutralButton(this.Resources.GetString(Resource.String.OK), delegate { return; }).Show();
                    }
                    else
                    {
                        // No usable entries turns var off. Later responses then get the
                        // technical-difficulties alert until a click handler sets var back to
                        // true.
                        var = false;
                        new AlertDialog.Builder(this).SetTitle(this.Resources.GetString(Resource.String.Cancellation_Policy)).SetMessage("Cancellation Policy Not Available").SetNeutralButton(this.Resources.GetString(Resource.String.OK), delegate { return; }).Show();
                    }
                }
                else
                {
                    new AlertDialog.Builder(this).SetTitle(this.Resources.GetString(Resource.String.Alert)).SetMessage("The application has encountered techincal difficulties. Unable to get Cancellation policy").SetNeutralButton(this.Resources.GetString(Resource.String.OK), delegate { return; }).Show();
                }

            }
        }

        /// <summary>
        /// Starts the older policy lookup for one room. The try covers only setup and the start of
        /// the async call. Failures of the call itself reach
        /// HandleHotelAPIGetCancellationPolicyCompleted.
        /// </summary>
        private void HotelCancelPolicy(int index, string roomTypeCode, string ratePlanCode, int noOfRooms, string _sessionId)
        {

            {
                WSGetCancellationPolicyRequest request = new WSGetCancellationPolicyRequest();

                request.Index = index;
                request.RoomTypeCode = roomTypeCode;
                request.RatePlanCode = ratePlanCode;
                request.NoOfRooms = noOfRooms;
                request.SessionId = _sessionId;
                AuthenticationData AccData = new AuthenticationData();
                HotelBookingAPI hotelAPI = new HotelBookingAPI();
                try
                {
                    if (GlobalVariables.useAccountCode)
                    {
                        AccData.AccountCode = GlobalVariables.accountCode;
                    }
                    else
                    {
                        AccData.SiteName = GlobalVariables.siteName;
                    }
                    hotelAPI.AuthenticationDataValue = AccData;
                    hotelAPI.GetCancellationPolicyCompleted += new GetCancellationPolicyCompletedEventHandler(HandleHotelAPIGetCancellationPolicyCompleted);
                    hotelAPI.GetCancellationPolicyAsync(request);
                }
                catch (Exception)
                {
                    // The OK button also dismisses the dialog field, which must already hold a
                    // shown dialog.
                    new AlertDialog.Builder(this).SetTitle(this.Resources.GetString(Resource.String.Alert)).SetMessage("We are unable to fetch the cancellation policy for this room at this moment. Please try again.").SetNeutralButton(this.Resources.GetString(Resource.String.OK), delegate { dialog.Dismiss(); return; }).Show();
                }
            }


        }

        /// <summary>
        /// Completion handler for HotelCancelPolicy. It runs unless message is "not found", and
        /// appends numbered entries to message without clearing it, so callers must reset message
        /// first to avoid mixing texts.
        /// </summary>
        void HandleHotelAPIGetCancellationPolicyCompleted(object sender, GetCancellationPolicyCompletedEventArgs args)
        {

            if (string.IsNullOrEmpty(message) || message != "not found")
            {
                try
                {
                    // This needs more than one entry. A list with a single entry is treated as a
                    // failed lookup.
                    if (args.Result.CancellationPolicy != null && (args.Result.CancellationPolicy.Length > 1))
                    {
                        for (int i = 0; i < args.Result.CancellationPolicy.Length; i++)
                        {
                            if (args.Result.CancellationPolicy[i] != null && args.Result.CancellationPolicy[i].Trim().Length > 0)
                            {
                                // Entries are numbered by array position. Null or blank ones are
                                // skipped.
                                this.message += (i + 1) + ". " + args.Result.CancellationPolicy[i] + "\n";
                            }
                        }
                        new AlertDialog.Builder(this).SetTitle("Cancellation Policy").SetMessage(message).SetNeutralButton("OK", delegate { dialog.Dismiss(); return; }).Show();
                    }
                    else
                    {
                        new AlertDialog.Builder(this).SetTitle("Alert").SetMessage("We are unable to fetch the cancellation policy for this room at this moment. Please try again.").SetNeutralButton("OK", delegate { dialog.Dismiss(); return; }).Show();
                        message = "not found";
                    }
                }
                catch (Exception)
                {
                    new AlertDialog.Builder(this).SetTitle("Alert").SetMessage("We are unable to fetch the cancellation policy for this room at this moment. Please try again.").SetNeutralButton("OK", delegate { dialog.Dismiss(); return; }).Show();
                    message = "not found";
                }
            }
        }
        #endregion


        #region On Overflow Clicking
        /// <summary>
        /// Builds a new popup on each tap, anchored to the overflow button. Logout is hidden while
        /// both stored credentials are empty strings.
        /// </summary>
        public void OnOverflowClick(object sender, EventArgs args)
        {
            PopupMenu popup = new PopupMenu(this, Back);

            popup.MenuInflater.Inflate(Resource.Menu.top_popmenu, popup.Menu);

            if (GlobalVariables.userName == string.Empty && GlobalVariables.userPassword == string.Empty)
            {
                popup.Menu.FindItem(Resource.Id.action_menu_logout).SetVisible(false);
            }
            popup.Show();

            //Add a click listener
            popup.MenuItemClick += new EventHandler<PopupMenu.MenuItemClickEventArgs>(OnPopupMenuItemSelected);
        }

        /// <summary>
        /// Each menu item either opens another screen, starts an outside intent or, for FAQ, starts
        /// an async fetch that opens the FAQ screen when it completes.
        /// </summary>
        public void OnPopupMenuItemSelected(object sender, PopupMenu.MenuItemClickEventArgs args)
        {
            switch (args.Item.ItemId)
            {
                case Resource.Id.action_menu_share:
                    // A send intent whose body is HTML converted with Html.FromHtml, with links to
                    // both app store listings.
                    Intent share = new Intent(Android.Content.Intent.ActionSend);
                    share.SetType("plain/text");
                    share.PutExtra(Android.Content.Intent.ExtraEmail, GlobalVariables.AgencyEmail);
                    share.PutExtra(Android.Content.Intent.ExtraSubject, GlobalVariables.AgencyName);
                    share.PutExtra(Android.Content.Intent.ExtraText, Html.FromHtml("Check out this application on the App Store: <br> " + GlobalVariables.AgencyName + " <br> Category : Travel <br> <a href= '" + GlobalVariables.IPhoneAppUrl + "'>iPhone Application</a> <br> <a href= '" + GlobalVariables.AndroidAppUrl + "'>Android Application</a>"));
                    share.SetFlags(ActivityFlags.ClearTop);
                    this.StartActivity(Intent.CreateChooser(share, "Send mail..."));

                    base.OverridePendingTransition(Resource.Animation.Hold, Resource.Animation.SlideUp);
                    break;
                case Resource.Id.action_menu_faq:
                    // FAQ: authenticates like the other lookups, then
                    // HandleBaGetMobileFAQCompleted opens the FAQ screen once the async call
                    // returns.
                    LorraLor.AuthenticationData AccData = new LorraLor.AuthenticationData();
                    BookingAPI bookingAPI = new BookingAPI();
                    if (GlobalVariables.useAccountCode)
                    {
                        AccData.AccountCode = GlobalVariables.accountCode;
                    }
                    else
                    {
                        AccData.SiteName = GlobalVariables.siteName;
                    }
                    bookingAPI.AuthenticationDataValue = AccData;
                    bookingAPI.GetMobileFAQCompleted += new GetMobileFAQCompletedEventHandler(HandleBaGetMobileFAQCompleted);
                    bookingAPI.GetMobileFAQAsync();
                    break;

                // Shows the agency number first. Only the Call button starts ActionCall, which
                // dials without a further confirmation step.
                case Resource.Id.action_menu_call:
                    AlertDialog.Builder alert1 = new AlertDialog.Builder(this);
                    alert1.SetMessage(GlobalVariables.AgencyMobile);
                    alert1.SetPositiveButton("Call", (senderAlert, alertArgs) =>
                    {
                        Intent call = new Intent(Intent.ActionCall, Android.Net.Uri.Parse("tel:" + GlobalVariables.AgencyMobile));
                        call.SetFlags(ActivityFlags.ClearTop);
                        this.StartActivity(call);

                        base.OverridePendingTransition(Resource.Animation.Hold, Resource.Animation.SlideUp);

                    });
                    alert1.SetNegativeButton(this.Resources.GetString(Resource.String.Cancel), (senderAlert, alertArgs) =>
                    {
                        return;
                    });
                    Dialog d = alert1.Create();
                    d.Show();

                    base.OverridePendingTransition(Resource.Animation.Hold, Resource.Animation.SlideUp);
                    break;
                case Resource.Id.action_menu_about:
                    Intent about = new Intent(this, typeof(AboutUs));
                    about.SetFlags(ActivityFlags.ClearTop);
                    this.StartActivity(about);

                    base.OverridePendingTransition(Resource.Animation.Hold, Resource.Animation.SlideUp);
                    break;
                case Resource.Id.action_menu_email:
                    // The agency address has every '<' removed before it is put into the recipient
                    // list.
                    Intent email = new Intent(Android.Content.Intent.ActionSend);
                    email.SetType("plain/text");
                    // query email from resource array
                    string emailValue = GlobalVariables.AgencyEmail.Replace("<", "");
                    string[] toEmail = new string[] {
                        emailValue
                    };
                    email.PutExtra(Android.Content.Intent.ExtraEmail, toEmail);
                    email.PutExtra(Android.Content.Intent.ExtraSubject, string.Empty);
                    email.PutExtra(Android.Content.Intent.ExtraText, string.Empty);
                    email.SetFlags(ActivityFlags.ClearTop);
                    this.StartActivity(Intent.CreateChooser(email, "Send mail..."));

                    base.OverridePendingTransition(Resource.Animation.Hold, Resource.Animation.SlideUp);
                    break;
                case Resource.Id.action_menu_destination:
                    Intent destination = new Intent(this, typeof(DestinationGuideDetails));
                    destination.SetFlags(ActivityFlags.ClearTop);
                    this.StartActivity(destination);

                    base.OverridePendingTransition(Resource.Animation.Hold, Resource.Animation.SlideUp);
                    break;
                case Resource.Id.action_menu_feedback:
                    Intent feedback = new Intent(this, typeof(Feedback));
                    feedback.SetFlags(ActivityFlags.ClearTop);
                    this.StartActivity(feedback);

                    base.OverridePendingTransition(Resource.Animation.Hold, Resource.Animation.SlideUp);
                    break;
                // Logout clears the stored credentials, which also hides this menu item next time,
                // and returns home with ClearTop.
                case Resource.Id.action_menu_logout:
                    GlobalVariables.userName = string.Empty;
                    GlobalVariables.userPassword = string.Empty;
                    Intent logout = new Intent(this, typeof(HomePage));
                    logout.SetFlags(ActivityFlags.ClearTop);
                    this.StartActivity(logout);

                    base.OverridePendingTransition(Resource.Animation.Hold, Resource.Animation.SlideUp);
                    break;
            }
        }

        /// <summary>
        /// Turns the FAQ response into GlobalVariables.FaqList, then opens the FAQ screen. An empty
        /// response becomes a single "No Question Added" entry. A failure, including reading
        /// args.Result after a failed call, shows an alert instead.
        /// </summary>
        private void HandleBaGetMobileFAQCompleted(object sender, GetMobileFAQCompletedEventArgs args)
        {
            try
            {
                List<FaqElement> faqListval = new List<FaqElement>();
                FaqElement elementMobile = new FaqElement();
                if (args.Result.Length > 0)
                {
                    for (int i = 0; i < args.Result.Length; i++)
                    {
                        elementMobile.lblQuestion = args.Result[i].Question;
                        elementMobile.lblAnswer = args.Result[i].Answer;
                        faqListval.Add(elementMobile);
                    }
                }
                else
                {
                    elementMobile.lblQuestion = "No Question Added";
                    elementMobile.lblAnswer = "";
                    faqListval.Add(elementMobile);
                }

                // The list is stored globally before the FAQ screen starts.
                GlobalVariables.FaqList = faqListval;
                Intent intent = new Intent(this, typeof(FAQ));
                intent.SetFlags(ActivityFlags.ClearTop);
                this.StartActivity(intent);

                base.OverridePendingTransition(Resource.Animation.Hold, Resource.Animation.SlideUp);
            }
            catch (Exception)
            {
                // Reached when the response or screen launch throws. No FAQ screen opens in that
                // case.
                new AlertDialog.Builder(this).SetTitle("Alert").SetMessage("Unable to load FAQ right now.Please try again later.").SetNeutralButton(this.Resources.GetString(Resource.String.OK), delegate { return; }).Show();
            }

        }
        #endregion
    }
}
