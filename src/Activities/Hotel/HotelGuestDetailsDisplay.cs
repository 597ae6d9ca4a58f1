/*
 * Shows the selected hotel, the stay dates, the grand total and the guests entered earlier, then
 * hands off to payment. OnCreate reads everything from GlobalVariables, including the hotel, the
 * price text, the room selections and the guest list. It also calls the hotel service directly for
 * the cancellation policy and reveals the pay-at-hotel button only when the last cancellation date
 * is after the result's current date. Both booking buttons show a progress dialog and call
 * Proceed, which builds a WSBookRequest, stores it in GlobalVariables._hotelBookRequest and opens
 * HotelPaymentProcess; the pay-at-hotel button sets GlobalVariables.isPayNow to true first. The
 * Back title button opens a popup menu whose items start share, call, mail and info screens, fetch
 * the FAQ asynchronously, or log out.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using Android.OS;
using Android.App;
using Android.Views;
using Android.Widget;
using Android.Graphics;
using selteDor.BeltaraHotelService;
using System.Xml.Serialization;
using System.IO;
using System.Xml.XPath;
using Android.Util;
using Android.Content;
using UrlImageViewHelper;
using selteDor.App_Code;
using selteDor.Activities.TripTools;
using System.Resources;

namespace selteDor.Activities.Hotel
{
    [Activity(Label = "Hotel")]
	public class HotelGuestDetailsDisplay : Activity
	{
        private RelativeLayout baselayout;
        private LinearLayout childlayout;
        private TableLayout showdetails;
        private TableRow row;
        private TextView grtotal;
        private TextView pricetotal;
        private ScrollView scrolls;
        private Button proceed;
        /// <summary>
        /// Divider added as the first child of showdetails; being Invisible rather than Gone, it
        /// still reserves its minimum height above the guest rows.
        /// </summary>
        private View v;
        private TextView showdet1;
        private TextView showdet2;
        private TextView PayToTravelAgent;
        /// <summary>
        /// Created by whichever booking button is tapped and dismissed in Proceed or
        /// HandleHotelAPIBookCompleted; it stays null until a button is tapped.
        /// </summary>
        private ProgressDialog dialog;
        private LorraLor.WSUserPreference preference;
        private decimal totalAmountAfterCreditCard;
        private Button Back;

	    protected override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);
            GlobalVariables.list.Add(this);
            // Reset on every creation, so on a fresh screen it turns true only after the
            // pay-at-hotel button is tapped.
            GlobalVariables.isPayNow = false;
            // RequestWindowFeature has to run before SetContentView. Its result decides whether
            // the custom title bar and its Home and Back buttons are wired below; otherwise Back
            // stays null and the popup menu cannot be opened.
            bool Customtitle = RequestWindowFeature(WindowFeatures.CustomTitle);
            // Create your application here
            SetContentView(Resource.Layout.HotelGuestDetailsDisplay);
            if (Customtitle)
            {
                Window.SetFeatureInt(WindowFeatures.CustomTitle, Resource.Layout.Title);
                Button button = FindViewById<Button>(Resource.Id.Button01);
                Back = FindViewById<Button>(Resource.Id.Back);

                // Opens HomePage on top of this screen without finishing it.
                button.Click += delegate
                {
                    Intent i = new Intent(this, typeof(HomePage));
                    StartActivity(i);
                    OverridePendingTransition(Resource.Layout.left_to_right, Resource.Layout.right_to_left);
                };

                Back.Click += OnOverflowClick;
            }

            LinearLayout mainLayout = FindViewById<LinearLayout>(Resource.Id.layout);
            TextView tv6 = FindViewById<TextView>(Resource.Id.textView46);
            ImageView im4 = FindViewById<ImageView>(Resource.Id.imageView4);
            TextView tv4 = FindViewById<TextView>(Resource.Id.textView44);
            TextView tv5 = FindViewById<TextView>(Resource.Id.textView45);
            tv6.Text = GlobalVariables.Selected_hotel.HotelName;
            tv4.Text = " " + GlobalVariables.currentDate1;
            tv5.Text = " " + GlobalVariables.currentDate2;

            // The first image URL is parsed through Java.Net.URL, which throws on a malformed
            // address. The empty catch also covers a null ImageUrls, so the screen simply shows no
            // picture.
            try
            {
                if (GlobalVariables.Selected_hotel.ImageUrls.Length > 0)
                {
                    Java.Net.URL url = new Java.Net.URL(GlobalVariables.Selected_hotel.ImageUrls[0]);
                    string url1 = Convert.ToString(url);
                    im4.SetUrlDrawable(url1); //UrlImageViewHelper
                }
            }
            catch { }

            // Maps the StarRating text to a count, for example "ThreeStar" gives 3. Any other text
            // leaves 0.
            int starCount = 0;

            if (GlobalVariables.selected_item.StarRating == "OneStar")
            {
                starCount = 1;
            }
            else if (GlobalVariables.selected_item.StarRating == "TwoStar")
            {
                starCount = 2;
            }
            else if (GlobalVariables.selected_item.StarRating == "ThreeStar")
            {
                starCount = 3;
            }
            else if (GlobalVariables.selected_item.StarRating == "FourStar")
            {
                starCount = 4;
            }
            else if (GlobalVariables.selected_item.StarRating == "FiveStar")
            {
                starCount = 5;
            }

            RatingBar rb = (RatingBar)FindViewById(Resource.Id.ratingBar1);
            rb.Focusable = false;

            // Zero hides the bar and leaves NumStars as the layout defines it, because none of the
            // branches below match.
            if (starCount == 0)
            {
                rb.Visibility = ViewStates.Gone;
            }
            if (starCount == 1)
            {
                rb.NumStars = 1;
            }
            else if (starCount == 2)
            {
                rb.NumStars = 2;
            }
            else if (starCount == 3)
            {
                rb.NumStars = 3;
            }
            else if (starCount == 4)
            {
                rb.NumStars = 4;
            }
            else if (starCount == 5)
            {
                rb.NumStars = 5;
            }

            // These parameter objects are shared by reference. childlayoutparams is used by
            // scrolls and every guest row, and showdetailsparams by both childlayout and
            // showdetails, so their margins apply to all of those views.
            RelativeLayout.LayoutParams mainlayoutparams = new RelativeLayout.LayoutParams(LinearLayout.LayoutParams.WrapContent, LinearLayout.LayoutParams.WrapContent);
            RelativeLayout.LayoutParams childlayoutparams = new RelativeLayout.LayoutParams(LinearLayout.LayoutParams.WrapContent, LinearLayout.LayoutParams.WrapContent);
            childlayoutparams.SetMargins(2, 5, 2, 5);

            RelativeLayout.LayoutParams showdetailsparams = new RelativeLayout.LayoutParams(LinearLayout.LayoutParams.WrapContent, LinearLayout.LayoutParams.WrapContent);
            showdetailsparams.SetMargins(2, 5, 2, 5);

            RelativeLayout.LayoutParams guestparams = new RelativeLayout.LayoutParams(LinearLayout.LayoutParams.WrapContent, LinearLayout.LayoutParams.WrapContent);
            RelativeLayout.LayoutParams buttonparams = new RelativeLayout.LayoutParams(LinearLayout.LayoutParams.WrapContent, LinearLayout.LayoutParams.WrapContent);

            scrolls = new ScrollView(this);
            scrolls.LayoutParameters = childlayoutparams;
            baselayout = new RelativeLayout(this);
            baselayout.LayoutParameters = mainlayoutparams;

            #region Display Price Details - View
            TableRow viewtotalrow = FindViewById<TableRow>(Resource.Id.viewtotal);
            viewtotalrow.SetPadding(5, 5, 5, 5);
            grtotal = FindViewById<TextView>(Resource.Id.grandtotal);
            grtotal.SetTextColor(Color.White);

            pricetotal = FindViewById<TextView>(Resource.Id.total);
            pricetotal.SetTextSize(Android.Util.ComplexUnitType.Dip, 15);
            grtotal.SetTextSize(Android.Util.ComplexUnitType.Dip, 15);
            pricetotal.SetTextColor(Color.White);

            // The label is padded with tabs so that it sits apart from the amount in the same row.
            grtotal.Text = this.Resources.GetString(Resource.String.GrandTotal) + "\t\t\t\t";
            grtotal.Gravity = GravityFlags.Left;

            // DisplayPrice may span two lines joined by CRLF, and they are shown here as one line.
            // Proceed parses the amount from the same string.
            pricetotal.Text = GlobalVariables.DisplayPrice.Replace("\r\n", " ");
            pricetotal.Gravity = GravityFlags.Right;
            pricetotal.SetTypeface(Android.Graphics.Typeface.SansSerif, Android.Graphics.TypefaceStyle.Bold);
            #endregion

            childlayout = new LinearLayout(this);
            childlayout.Orientation = Orientation.Vertical;
            childlayout.LayoutParameters = showdetailsparams;
            childlayout.SetBackgroundDrawable(Resources.GetDrawable(Resource.Drawable.headermainbackground));
            childlayout.SetPadding(2, 5, 2, 5);

            LinearLayout TitleLayout = new LinearLayout(this);
            TitleLayout.Orientation = Orientation.Vertical;
            TitleLayout.LayoutParameters = new LinearLayout.LayoutParams(LinearLayout.LayoutParams.WrapContent, LinearLayout.LayoutParams.WrapContent);

            TableRow TitletextLayout = new TableRow(this);
            TitletextLayout.LayoutParameters = new LinearLayout.LayoutParams(LinearLayout.LayoutParams.WrapContent, LinearLayout.LayoutParams.WrapContent);
            TitletextLayout.SetPadding(0, 5, 0, 0);


            #region guestdetails
            showdetails = new TableLayout(this);
            showdetails.Orientation = Orientation.Vertical;
            showdetails.LayoutParameters = showdetailsparams;
            showdetails.Id = 467;
            showdetails.SetPadding(2, 5, 2, 10);

            RelativeLayout bt_layout = new RelativeLayout(this);
            bt_layout.LayoutParameters = guestparams;
            bt_layout.SetPadding(2, 5, 2, 5);

            // AddRule changes the shared parameter objects in place, so rules added after a view
            // receives them still apply to that view. guestparams is used by both bt_layout and
            // pay_hotelbtn.
            buttonparams.AddRule(LayoutRules.AlignParentBottom);
            guestparams.AddRule(LayoutRules.AlignParentBottom);
            #endregion


            #region Pay At Hotel Button
            Button pay_hotelbtn = new Button(this);
            pay_hotelbtn.SetBackgroundColor(Color.Rgb(GlobalVariables.grren_R, GlobalVariables.grren_G, GlobalVariables.grren_B));
            pay_hotelbtn.Text = this.Resources.GetString(Resource.String.PayAtHotel);
            // Id 456 is the anchor that buttonparams.RightOf refers to below, so the two values
            // must stay equal.
            pay_hotelbtn.Id = 456;
            pay_hotelbtn.TextSize = 15;
            pay_hotelbtn.SetTextColor(Color.White);
            pay_hotelbtn.LayoutParameters = guestparams;
            pay_hotelbtn.Gravity = GravityFlags.CenterHorizontal;
            // Starts hidden, and the cancellation-policy check further down decides. Invisible
            // rather than Gone keeps its space, so proceed stays to its right either way.
            pay_hotelbtn.Visibility = ViewStates.Invisible;
            guestparams.AddRule(LayoutRules.AlignParentRight);
            #endregion

            #region PayNow Button
            proceed = new Button(this);
            proceed.Text = this.Resources.GetString(Resource.String.PayNow);
            proceed.Id = 90;
            proceed.TextSize = 15;
            proceed.SetTextColor(Color.White);
            buttonparams.AddRule(LayoutRules.AlignParentLeft);
            proceed.SetBackgroundColor(Color.Rgb(GlobalVariables.grren_R, GlobalVariables.grren_G, GlobalVariables.grren_B));
            proceed.LayoutParameters = buttonparams;
            // Places proceed to the right of pay_hotelbtn inside bt_layout, on top of the
            // AlignParentLeft rule already set.
            buttonparams.AddRule(LayoutRules.RightOf, 456);
            proceed.Gravity = GravityFlags.CenterHorizontal;
            #endregion


            bt_layout.AddView(proceed);
            bt_layout.AddView(pay_hotelbtn);



            #region CancellationPolicy

            // h is the search result whose Index equals the selected index. FirstOrDefault yields
            // null when none matches, and h.NoOfRooms is read straight after, so a match is a
            // precondition.
            WSHotelResult[] hotel = GlobalVariables.Response.Result;
            WSHotelResult h = hotel.FirstOrDefault(s => s.Index == GlobalVariables.Selected_Hotel_Index);


            //see if pay at hotel option is available.
            WSGetCancellationPolicyRequestNew pp = new WSGetCancellationPolicyRequestNew();
            WSGetCancellationPolicyResponse pr = new WSGetCancellationPolicyResponse();

            // Arrays are sized by the hotel's room count, and entry j is copied from
            // GlobalVariables.SelectedRoomDetails[j]. That array therefore needs at least
            // NoOfRooms entries; with 2 rooms, entries 0 and 1 are read.
            WSHotelRoomsDetails[] SelectedRoomDetails = new WSHotelRoomsDetails[h.NoOfRooms];
            pp.RoomTypeCode = new string[h.NoOfRooms];
            pp.RatePlanCode = new string[h.NoOfRooms];
            for (int j = 0; j < h.NoOfRooms; j++)
            {
                for (int i = 0; i < GlobalVariables.SelectedRoomDetails.Length; i++)
                {
                    SelectedRoomDetails[j] = GlobalVariables.SelectedRoomDetails[j];
                    pp.RoomTypeCode[j] = GlobalVariables.SelectedRoomDetails[j].RoomTypeCode;
                    pp.RatePlanCode[j] = GlobalVariables.SelectedRoomDetails[j].RatePlanCode;
                }
            }

            pp.Index = h.Index;
            pp.NoOfRooms = h.NoOfRooms;
            pp.SessionId = GlobalVariables.SessionId;
            AuthenticationData Authentication = new AuthenticationData();
            HotelBookingAPI hsc = new HotelBookingAPI();

            // If setting up the call or the call itself throws, pr keeps the instance created
            // above and the button stays hidden.
            try
            {
                Authentication.SiteName = GlobalVariables.siteName;
                hsc.AuthenticationDataValue = Authentication;

                pr = hsc.GetCancellationPolicyNew(pp);
            }
            catch (Exception)
            {
                pay_hotelbtn.Visibility = ViewStates.Invisible;
            }

            //pay at hotel is offered only when the last cancellation date is later than the current date
            DateTime t = pr.LastCancellationDate;

            //If it has a value, then compare the date.
            if (!t.ToString().Equals("1/1/0001 12:00:00 AM"))
            {
                DateTime a = pr.LastCancellationDate;
                // Compares dates only, and strictly. A last cancellation on the 10th with
                // CurrentDate on the 10th hides the button. On the 11th the button is shown and
                // the date is kept in GlobalVariables.lastCancelDate.
                if (a.Date > h.CurrentDate.Date)
                {
                    pay_hotelbtn.Visibility = ViewStates.Visible;
                    GlobalVariables.lastCancelDate = pr.LastCancellationDate;
                }
                else
                {
                    pay_hotelbtn.Visibility = ViewStates.Invisible;
                }
            }
            else
            {
                pay_hotelbtn.Visibility = ViewStates.Invisible;
            }

            //on click bring up the dialog box.
            pay_hotelbtn.Click += delegate
            {
                //dialog box
                dialog = ProgressDialog.Show(this, "", "Booking your room. Please wait...", true);
                // Set before Proceed so the flag is already true when Proceed starts
                // HotelPaymentProcess.
                GlobalVariables.isPayNow = true;
                Proceed();
            };

            #endregion



            #region Proceed Button Clicked

            // This button does not touch isPayNow; it keeps whatever value OnCreate or an earlier
            // pay-at-hotel tap left.
            proceed.Click += delegate
            {
                //dialog box
                dialog = ProgressDialog.Show(this, "", "Booking your room. Please wait...", true);

                Proceed();
            };

            #endregion

            // Heading cell with a fixed width of 100 pixels, placed above the guest table.
            PayToTravelAgent = new TextView(this);
            PayToTravelAgent.Text = Resources.GetString(Resource.String.PayToAgency);
            PayToTravelAgent.SetTextColor(Color.White);
            PayToTravelAgent.SetTypeface(Android.Graphics.Typeface.SansSerif, Android.Graphics.TypefaceStyle.Normal);
            PayToTravelAgent.Gravity = GravityFlags.Left;
            PayToTravelAgent.SetWidth(100);
            PayToTravelAgent.SetPadding(10, 2, 0, 4);
            PayToTravelAgent.SetBackgroundDrawable(Resources.GetDrawable(Resource.Drawable.customborder));
            TitletextLayout.AddView(PayToTravelAgent);
            TitleLayout.AddView(TitletextLayout);

            v = new View(this);
            v.SetBackgroundColor(Color.DarkGray);
            v.Visibility = ViewStates.Invisible;
            v.SetMinimumHeight(2);
            v.SetPadding(0, 5, 0, 5);
            showdetails.AddView(v);
            // Column 1, the room and guest-type label of each row, takes up the remaining width.
            showdetails.SetColumnStretchable(1, true);

            #region ShowGuestdetails
            // Adds one white row per guest, in guestlist order, with the full name on the left and
            // the room label on the right.
            for (int k = 0; k < GlobalVariables.guestlist.Count; k++)
            {
                row = new TableRow(this);
                row.LayoutParameters = childlayoutparams;
                row.SetBackgroundColor(Color.White);
                row.SetPadding(5, 5, 5, 5);

                string Last_name = "";
                string Room_adult = "";

                Last_name = GlobalVariables.guestlist[k].Title + " " + GlobalVariables.guestlist[k].FirstName + " " + GlobalVariables.guestlist[k].LastName;
                // RoomIndex is zero-based and is shown one-based, so RoomIndex 0 for an adult
                // reads "Room 1-Adult". A guest type other than Adult or Child gets an empty
                // label.
                if (GlobalVariables.guestlist[k].GuestType == BeltaraHotelService.WSHotelGuestType.Adult)
                {
                    Room_adult = "Room " + (GlobalVariables.guestlist[k].RoomIndex + 1) + "-Adult";
                }
                if (GlobalVariables.guestlist[k].GuestType == BeltaraHotelService.WSHotelGuestType.Child)
                {
                    Room_adult = "Room " + (GlobalVariables.guestlist[k].RoomIndex + 1) + "-Child";
                }
                showdet1 = new TextView(this);
                showdet1.SetTextColor(Color.Black);
                showdet1.Text = Last_name;
                showdet1.SetWidth(140);
                showdet1.SetSingleLine(false);
                showdet1.Gravity = GravityFlags.Left;
                showdet1.SetPadding(5, 3, 5, 3);


                showdet2 = new TextView(this);
                showdet2.SetTextColor(Color.Black);
                showdet2.Text = Room_adult;
                showdet2.Gravity = GravityFlags.Right;
                showdet2.SetWidth(100);
                showdet2.SetSingleLine(false);
                showdet2.SetPadding(5, 3, 10, 3);

                row.AddView(showdet1);
                row.AddView(showdet2);

                showdetails.AddView(row);
            }
            #endregion


            // Adds the title and the guest table to childlayout, then appends it and the button
            // bar after the views already defined in the XML layout.
            childlayout.AddView(TitleLayout);
            childlayout.AddView(showdetails);
            mainLayout.AddView(childlayout);
            mainLayout.AddView(bt_layout);
        }

		/// <summary>
		/// Handles a booking service completion. Status code "01" stores the confirmation number
		/// and opens HotelConfirmation, and any other status code opens HotelErrorPage. Any
		/// exception also leads to HotelErrorPage, including a null dialog or reading Result after
		/// a failed async call, which rethrows the call's error.
		/// </summary>
		void HandleHotelAPIBookCompleted (object sender, BookCompletedEventArgs args)
		{
			bool errors = false;
			try
			{
				dialog.Dismiss();

                if (args.Result.Status != null)
                {
                    if (args.Result.Status.StatusCode == "01")
                    {
                        GlobalVariables.confirmationNo = args.Result.ConfirmationNo;
                        Intent i = new Intent(this, typeof(HotelConfirmation));
                        i.SetFlags(ActivityFlags.NoAnimation);
                        StartActivity(i);
                        OverridePendingTransition(Resource.Layout.left_to_right, Resource.Layout.right_to_left);
                    }
                    else
                    {
                        errors = true;
                    }
                }
			}
			catch(Exception) {
				errors = true;
			}

			if(errors) {
				Intent i = new Intent(this, typeof(HotelErrorPage));
                i.SetFlags(ActivityFlags.NoAnimation);
                StartActivity(i);
                OverridePendingTransition(Resource.Layout.left_to_right, Resource.Layout.right_to_left);
			}
		}

		/// <summary>
		/// Builds the booking request from the shared selections without contacting the service. It
		/// stores the request globally and moves to HotelPaymentProcess, which receives it through
		/// GlobalVariables._hotelBookRequest.
		/// </summary>
		private void Proceed ()
		{
            WSBookRequest bRequest = new WSBookRequest();
			bRequest.NoOfRooms = GlobalVariables.hReq.NoOfRooms;
			bRequest.SessionId = GlobalVariables.SessionId;
			bRequest.Index = GlobalVariables.Selected_Hotel_Index;


			bRequest.FlightInfo = "";
            bRequest.HotelName = GlobalVariables.Selected_hotel.HotelName;
			bRequest.SpecialRequest = "";

			WSHotelResult[] results = GlobalVariables.Response.Result;
			WSHotelResult h = results.FirstOrDefault(s => s.Index == bRequest.Index);


			bRequest.HotelCode = GlobalVariables.Selected_hotel.HotelCode;
			// Trim removes '#' only at the ends: "#A1#" becomes "A1", while "A#1" is left
			// unchanged.
			if (bRequest.HotelCode.Contains('#'))
			{
				bRequest.HotelCode = bRequest.HotelCode.Trim(new char[] { '#' });
			}

			bRequest.RoomDetails = GlobalVariables.SelectedRoomDetails;

			bRequest.PaymentInfo = new WSPaymentInformation();
			// Takes the amount from DisplayPrice. With one line that line is used, otherwise the
			// second line. That line is split on single spaces: a lone token is the amount,
			// otherwise the third token is. For example, "USD  1,250.00" with two spaces splits
			// into "USD", "" and "1,250.00", which gives 1250.00 once the commas are removed.
			string[] splitamt = GlobalVariables.DisplayPrice.Replace("\r", "").Split(new char[] { '\n' });
			string[] splitamt1;
			string amt = "";
			if (splitamt.Length == 1)
			{
				splitamt1 = splitamt[0].Split(new char[] { ' ' });
			}
			else
			{
				splitamt1 = splitamt[1].Split(new char[] { ' ' });
			}
			if (splitamt1.Length == 1)
			{
				amt = splitamt1[0].Replace(",", "");
			}
			else
			{
				amt = splitamt1[2].Replace(",", "");
			}

			// Convert.ToDecimal parses with the current culture and throws FormatException on
			// non-numeric text.
			bRequest.PaymentInfo.Amount = Convert.ToDecimal(amt);
			// Apart from Amount, the payment fields are fixed values for every booking made from
			// this screen.
			bRequest.PaymentInfo.IPAddress = "Android";
			bRequest.PaymentInfo.PaymentModeType = selteDor.BeltaraHotelService.WSPaymentModeType.CreditCard;
			bRequest.PaymentInfo.PaymentGateway = selteDor.BeltaraHotelService.WSPaymentGatewaySource.MIGS;
			bRequest.PaymentInfo.PaymentId = "";
			bRequest.PaymentInfo.TrackId = 1;
			bRequest.BookTypeId = BeltaraHotelService.BookingTypeId.Android;
			// One code per selected room, formed as the room type code, then "###", then the rate
			// plan code.
			bRequest.RoomCodes = new string[GlobalVariables.SelectedRoomDetails.Length];
			bRequest.Guest = new WSGuest[GlobalVariables.guestlist.Count];

			for (int j = 0; j < GlobalVariables.SelectedRoomDetails.Length; j++)
			{
				bRequest.RoomCodes[j] = GlobalVariables.SelectedRoomDetails[j].RoomTypeCode + "###" + GlobalVariables.SelectedRoomDetails[j].RatePlanCode;
			}
			// The guest objects are copied by reference into the request array, in the same order
			// as guestlist.
			for (int k = 0; k < GlobalVariables.guestlist.Count; k++)
			{
				bRequest.Guest[k] = GlobalVariables.guestlist[k];
			}
			GlobalVariables._hotelBookRequest = bRequest;

			// The dialog is dismissed only after the next activity has been started. If
			// StartActivity throws, HotelErrorPage is opened instead.
			try
			{
                Intent i = new Intent(this, typeof(HotelPaymentProcess));
                StartActivity(i);
                OverridePendingTransition(Resource.Layout.left_to_right, Resource.Layout.right_to_left);
				dialog.Dismiss();
			}
			catch(Exception) {
				Intent i = new Intent(this, typeof(HotelErrorPage));
                i.SetFlags(ActivityFlags.NoAnimation);
                StartActivity(i);
                OverridePendingTransition(Resource.Layout.left_to_right, Resource.Layout.right_to_left);
				// The dialog is closed once the next screen is opened, on either path.
				dialog.Dismiss();
			}            
		}

        /// <summary>
        /// Anchors the popup to the Back title button. Logout is hidden only when both stored
        /// credentials equal the empty string, so a null name or password still shows it.
        /// </summary>
        public void OnOverflowClick(object sender, EventArgs args)
        {
            PopupMenu menu = new PopupMenu(this, Back);
            menu.MenuInflater.Inflate(Resource.Menu.popup_menu, menu.Menu);
            if (GlobalVariables.userName == string.Empty && GlobalVariables.userPassword == string.Empty)
            {
                menu.Menu.FindItem(Resource.Id.logout).SetVisible(false);
            }
            menu.Show();
            // The click handler is attached after Show; clicks only arrive after the user touches
            // an item, so it is in place in time.
            menu.MenuItemClick += OnPopupMenuItemSelected;
        }

        public void OnPopupMenuItemSelected(object sender, PopupMenu.MenuItemClickEventArgs args)
        {
            // Every handled item returns at the end of its case. An unknown item id matches no
            // case and does nothing.
            switch (args.Item.ItemId)
            {
                case Resource.Id.tellafriend:
                    // Builds a share intent whose body is HTML made from the agency name and both
                    // app URLs, and lets the user pick the sending app through a chooser.
                    Intent share = new Intent(Intent.ActionSend);
                    share.SetType("plain/text");
                    share.PutExtra(Intent.ExtraEmail, GlobalVariables.AgencyEmail);
                    share.PutExtra(Intent.ExtraSubject, GlobalVariables.AgencyName);
                    share.PutExtra(Intent.ExtraText, Android.Text.Html.FromHtml("Check out this application on the App Store: <br> " + GlobalVariables.AgencyName + " <br> Category : Travel <br> <a href= '" + GlobalVariables.IPhoneAppUrl + "'>iPhone Application</a> <br> <a href= '" + GlobalVariables.AndroidAppUrl + "'>Android Application</a>"));
                    share.SetFlags(ActivityFlags.NoAnimation);
                    StartActivity(Intent.CreateChooser(share, "Send mail..."));
                    OverridePendingTransition(Resource.Layout.left_to_right, Resource.Layout.right_to_left);
                    return;

                case Resource.Id.faq:
                    // The FAQ request authenticates with either the account code or the site name,
                    // never both, depending on GlobalVariables.useAccountCode. The reply arrives
                    // later in HandleBaGetMobileFAQCompleted.
                    LorraLor.AuthenticationData faqAuthentication = new LorraLor.AuthenticationData();
                    LorraLor.BookingAPI bookingApi = new LorraLor.BookingAPI();
                    if (GlobalVariables.useAccountCode)
                    {
                        faqAuthentication.AccountCode = GlobalVariables.accountCode;
                    }
                    else
                    {
                        faqAuthentication.SiteName = GlobalVariables.siteName;
                    }
                    bookingApi.AuthenticationDataValue = faqAuthentication;
                    bookingApi.GetMobileFAQCompleted += HandleBaGetMobileFAQCompleted;
                    bookingApi.GetMobileFAQAsync();
                    return;

                case Resource.Id.call:
                    // Shows the agency number first. Only the Call button starts ActionCall, which
                    // dials directly and needs Android's phone-call permission.
                    AlertDialog.Builder builder = new AlertDialog.Builder(this);
                    builder.SetMessage(GlobalVariables.AgencyMobile);
                    builder.SetPositiveButton("Call", delegate
                    {
                        Intent callIntent = new Intent(Intent.ActionCall, Android.Net.Uri.Parse("tel:" + GlobalVariables.AgencyMobile));
                        callIntent.SetFlags(ActivityFlags.NoAnimation);
                        StartActivity(callIntent);
                        OverridePendingTransition(Resource.Layout.left_to_right, Resource.Layout.right_to_left);
                    });
                    builder.SetNegativeButton(Resources.GetString(Resource.String.Cancel), delegate { });
                    AlertDialog callDialog = builder.Create();
                    callDialog.Show();
                    OverridePendingTransition(Resource.Layout.left_to_right, Resource.Layout.right_to_left);
                    return;

                case Resource.Id.aboutus:
                    Intent aboutIntent = new Intent(this, typeof(AboutUs));
                    aboutIntent.SetFlags(ActivityFlags.NoAnimation);
                    StartActivity(aboutIntent);
                    OverridePendingTransition(Resource.Layout.left_to_right, Resource.Layout.right_to_left);
                    return;

                case Resource.Id.email:
                    Intent mail = new Intent(Intent.ActionSend);
                    mail.SetType("plain/text");
                    // Removes every '<' from the agency address before it becomes the single
                    // recipient.
                    string agencyEmail = GlobalVariables.AgencyEmail.Replace("<", "");
                    mail.PutExtra(Intent.ExtraEmail, new string[] { agencyEmail });
                    mail.PutExtra(Intent.ExtraSubject, "");
                    mail.PutExtra(Intent.ExtraText, "");
                    mail.SetFlags(ActivityFlags.NoAnimation);
                    StartActivity(Intent.CreateChooser(mail, "Send mail..."));
                    OverridePendingTransition(Resource.Layout.left_to_right, Resource.Layout.right_to_left);
                    return;

                case Resource.Id.destinationguide:
                    Intent guideIntent = new Intent(this, typeof(DestinationGuideDetails));
                    guideIntent.SetFlags(ActivityFlags.NoAnimation);
                    StartActivity(guideIntent);
                    OverridePendingTransition(Resource.Layout.left_to_right, Resource.Layout.right_to_left);
                    return;

                case Resource.Id.feedback:
                    Intent feedbackIntent = new Intent(this, typeof(Feedback));
                    feedbackIntent.SetFlags(ActivityFlags.NoAnimation);
                    StartActivity(feedbackIntent);
                    OverridePendingTransition(Resource.Layout.left_to_right, Resource.Layout.right_to_left);
                    return;

                case Resource.Id.logout:
                    // Clearing both credentials to empty also makes OnOverflowClick hide the
                    // logout item the next time the menu opens.
                    GlobalVariables.userName = string.Empty;
                    GlobalVariables.userPassword = string.Empty;
                    Intent homeIntent = new Intent(this, typeof(HomePage));
                    homeIntent.SetFlags(ActivityFlags.NoAnimation);
                    StartActivity(homeIntent);
                    OverridePendingTransition(Resource.Layout.left_to_right, Resource.Layout.right_to_left);
                    return;
            }
        }

        /// <summary>
        /// Runs when the asynchronous FAQ call completes. Reading args.Result rethrows the call's
        /// error if it failed, and that case ends in the alert below. An empty result is replaced
        /// by a single "No Question Added" entry. The list is stored in GlobalVariables.FaqList
        /// before FAQ is opened.
        /// </summary>
        private void HandleBaGetMobileFAQCompleted(object sender, LorraLor.GetMobileFAQCompletedEventArgs args)
        {
            try
            {
                List<FaqElement> faqList = new List<FaqElement>();
                FaqElement element = new FaqElement();
                if (args.Result.Length > 0)
                {
                    for (int i = 0; i < args.Result.Length; i++)
                    {
                        element.lblQuestion = args.Result[i].Question;
                        element.lblAnswer = args.Result[i].Answer;
                        faqList.Add(element);
                    }
                }
                else
                {
                    element.lblQuestion = "No Question Added";
                    element.lblAnswer = "";
                    faqList.Add(element);
                }
                GlobalVariables.FaqList = faqList;
                Intent faqIntent = new Intent(this, typeof(FAQ));
                faqIntent.SetFlags(ActivityFlags.NoAnimation);
                StartActivity(faqIntent);
                OverridePendingTransition(Resource.Layout.left_to_right, Resource.Layout.right_to_left);
            }
            catch (Exception)
            {
                new AlertDialog.Builder(this)
                    .SetTitle("Alert")
                    .SetMessage("Unable to load FAQ right now.Please try again later.")
                    .SetNeutralButton(Resources.GetString(Resource.String.Ok), delegate { })
                    .Show();
            }
        }
    }
}
