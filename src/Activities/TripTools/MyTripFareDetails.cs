/*
 * Shows the fare breakdown for one booking that another screen has stored in GlobalVariables.item,
 * and offers a shared overflow menu of agency actions. OnCreate reads the booking, counts
 * passengers by type and takes one passenger of each type as the fare sample for that type. It
 * spreads the booking-level charges evenly per passenger and works out base, tax and total per
 * type. It then builds the passenger rows, the per-type fare rows, the per-type multiplied rows
 * and a total bar in code. The Back button opens a popup menu whose items start other screens,
 * email or call intents, or an asynchronous FAQ request whose completion handler opens the FAQ
 * screen.
 */
using System;
using System.Json;
using System.Collections.Generic;
using Android.App;
using Android.Content;
using Android.OS;
using Android.Runtime;
using Android.Views;
using Android.Widget;
using System.Text;
using System.Xml.Serialization;
using selteDor.App_Code;
using selteDor.LorraLor;
using Android.Locations;
using Java.Util;
using Android.Media;
using System.Linq;

namespace selteDor.Activities.TripTools
{
	/// <summary>
	/// Screen for one booking's fares. All content is built once in OnCreate from the booking held
	/// in GlobalVariables.item; nothing is refreshed afterwards.
	/// </summary>
	[Activity (Label = "My Trip")]			
	public class MyTripFareDetails : Activity
	{
		/// <summary>
		/// The booking being shown, copied from GlobalVariables.item. OnCreate expects its Segment,
		/// Passenger and Fare members to be filled, and reads at least one segment and one
		/// passenger.
		/// </summary>
		WSGetBookingResponse selectedItem;
		/// <summary>
		/// Child and infant total views. They are only created when the booking has a passenger of
		/// that type, so they stay null otherwise.
		/// </summary>
		TextView totalC,totalI;
		/// <summary>
		/// Child and infant "x count" result views. Their Text is parsed back when the footer total
		/// is built, so each is read only in the branch where its type is present.
		/// </summary>
		TextView multipliedFareC,multipliedFareI;
		/// <summary>
		/// The child and infant fields are set only when that type is present; the null checks near
		/// the end of OnCreate use this to decide whether to add the multiplied rows. The adult row
		/// is a local variable in OnCreate, so this field is never assigned there.
		/// </summary>
		RelativeLayout multipliedFareLayout,multipliedFareLayoutC,multipliedFareLayoutI;
		/// <summary>
		/// Set only when the custom title bar is granted. OnOverflowClick anchors its popup to it.
		/// </summary>
		Button Back;

		/// <summary>
		/// Builds the entire screen in one pass: title bar, header fields from the booking, fare
		/// figures per passenger type, then the dynamic rows. The figures must be computed before
		/// any row is built because every row reads them.
		/// </summary>
		protected override void OnCreate (Bundle bundle)
		{
			base.OnCreate (bundle);

			// Adds this activity to the shared list in GlobalVariables.
			GlobalVariables.list.Add (this);

			// The custom title must be requested before SetContentView, because Android rejects
			// window feature requests once content has been added.
			var customTitle = RequestWindowFeature (WindowFeatures.CustomTitle);
			SetContentView (Resource.Layout.mytripfaredetails_screen);

			// The Home and Back buttons live in the title bar layout, so they exist only when the
			// custom title feature was granted.
			if (customTitle) {
				Window.SetFeatureInt (WindowFeatures.CustomTitle, Resource.Layout.title_bar);
				Button Home = FindViewById<Button> (Resource.Id.btnHome);
				// Home opens the MyTripTabs screen with a fade transition; it does not close this
				// activity.
				Home.Click += delegate {
					Intent i1 = new Intent (this, typeof(MyTripTabs));
					StartActivity (i1);
					OverridePendingTransition (Resource.Animation.fadein, Resource.Animation.fadeout);					
				};

				Back = FindViewById<Button> (Resource.Id.btnBack);
				// OnOverflowClick is subscribed only here, which is why Back is always set when
				// that handler runs.
				Back.Click += OnOverflowClick;
			}


			selectedItem = GlobalVariables.item;

			var PNR = FindViewById (Resource.Id.mytrip_fare_list_detailsPNR) as TextView;
			var Fname = FindViewById (Resource.Id.mytrip_fare_list_detailsFlightnum) as TextView;
			var Date = FindViewById (Resource.Id.mytrip_fare_list_detailsDate) as TextView;
			var Price = FindViewById (Resource.Id.mytrip_fare_list_detailsAmount) as TextView;

			var BookingDate = FindViewById (Resource.Id.mytrip_fare_list_bookingDate) as TextView;
			var FlightDate = FindViewById (Resource.Id.mytrip_fare_list_flightDate) as TextView;
			var NameOfPassenger = FindViewById (Resource.Id.mytrip_fare_list_nameOfPassenger) as TextView;
			var Type = FindViewById (Resource.Id.mytrip_fare_list_type) as TextView;
			var TicketingDate = FindViewById (Resource.Id.mytrip_fare_list_ticketingDate) as TextView;

			// Any segment whose SegmentIndicator is 2 makes the route line show a return leg back
			// to the origin.
			bool isCodeShare = false;
			for (int j = 0; j < selectedItem.Segment.Length; j++) {
				if(selectedItem.Segment[j].SegmentIndicator == 2) {
					isCodeShare = true;
				}
			}

			// Below, one passenger of each type is picked as the sample. The same loop also counts
			// the passengers of each type.
			var NumberOfPassenger = selectedItem.Passenger.Length;
			// The sample indexes start at 0 and are read only when their type's count is above
			// zero, so the default never picks a wrong passenger.
			var sIndexC = 0;
			var sIndexI = 0;
			var sIndexA = 0;
			var adultNo=0;
			var childNo=0;
			var infantNo=0;

			//Passenger count
			for(int y = 0;y < NumberOfPassenger; y++){
				// The three checks are independent. Each match overwrites the index, so the sample
				// ends up being the last passenger of that type in the array.
				if(selectedItem.Passenger [y].Type== PassengerType.Adult) {
					adultNo+=1;
					sIndexA = y;
				}
				if(selectedItem.Passenger [y].Type== PassengerType.Child) {
					childNo+=1;
					sIndexC = y;
				}
				if(selectedItem.Passenger [y].Type== PassengerType.Infant) {
					infantNo+=1;
					sIndexI = y;
				}
			}


			// Whole-booking amount shown in the header Price field.
			var grossTotal = 0m;




			// Every per-type figure starts at zero. A type missing from the booking therefore adds
			// nothing to grossTotal, and its rows are not built.
			var adultBaseFare = 0m;
			var adultTotalTax = 0m;
			var adultDiscount = 0m;
			var adultDiscount1 = 0m;
			var childBaseFare = 0m;
			var childTotalTax = 0m;
			var infantBaseFare = 0m;
			var infantTotalTax = 0m;
			var infantDiscount = 0m;

			// Per-passenger totals (base plus tax) for adult, child and infant. grossTotal
			// multiplies these by the passenger counts.
			var adultT = 0m;
			var childC = 0m;
			var infantT = 0m;

			var totalTax = 0m;
			var tax = 0m;

			//Many airlines do not return tax details, hence tax is calculated from the total tax for the agent.
							totalTax = selectedItem.Fare.OtherCharges + selectedItem.Fare.ServiceTax + selectedItem.Fare.AdditionalTxnFee + selectedItem.Fare.AirTransFee;
							// Even share of the booking charges per passenger. Example: charges
							// that sum to 30 across 2 adults and 1 infant give 10 each. The share
							// is added to every type's tax before conversion.
							tax = totalTax/(adultNo+childNo+infantNo);
							// One adult passenger is used as the adult sample. Without adults the
							// adult figures stay at zero.
							if (adultNo > 0) {
								// The discount is in the converted currency, because it is
								// subtracted after BaseFare has been multiplied by AgentRoe.
								adultDiscount = selectedItem.Passenger[sIndexA].Fare.Discount;
							}
							// A child fare is only read when the booking has a child. Otherwise the
							// child figures stay at zero.
							if (childNo > 0) {
								// Despite its name, adultDiscount1 holds the child sample's
								// discount and is used only in childBaseFare.
								adultDiscount1 = selectedItem.Passenger [sIndexC].Fare.Discount;
							}
							// The same rule applies to infants. Without infants every infant figure
							// stays at zero.
							if (infantNo > 0) {
								infantDiscount = selectedItem.Passenger [sIndexI].Fare.Discount;
							}

							if (adultNo > 0) {
							// Base = sample BaseFare × AgentRoe − discount. Example: BaseFare 100,
							// AgentRoe 1.5, Discount 5 gives 145.
							adultBaseFare = (selectedItem.Passenger[sIndexA].Fare.BaseFare * selectedItem.Fare.AgentRoe) - adultDiscount;
							// Tax = (sample Tax + per-passenger share) × AgentRoe, plus
							// AgentMarkUp and WLCharge unconverted. Example: Tax 20, share 10,
							// AgentRoe 1.5, markup 2, WLCharge 1 gives 45 + 3 = 48, so adultT is
							// 193.
							adultTotalTax = ((selectedItem.Passenger[sIndexA].Fare.Tax + tax) * selectedItem.Fare.AgentRoe) + selectedItem.Passenger[sIndexA].Fare.AgentMarkUp + selectedItem.Passenger[sIndexA].Fare.WLCharge;
							adultT = adultBaseFare + adultTotalTax;
							}
							if (childNo > 0) {
								// Same formulas as the adult case, applied to the child sample.
								childBaseFare = (selectedItem.Passenger[sIndexC].Fare.BaseFare * selectedItem.Fare.AgentRoe) - adultDiscount1;
								childTotalTax = ((selectedItem.Passenger[sIndexC].Fare.Tax + tax) * selectedItem.Fare.AgentRoe) + selectedItem.Passenger[sIndexC].Fare.AgentMarkUp  + selectedItem.Passenger[sIndexC].Fare.WLCharge;
								childC = childBaseFare + childTotalTax;
							}
							if (infantNo > 0) {
								// Same formulas again, applied to the infant sample with its own
								// discount.
								infantBaseFare = (selectedItem.Passenger[sIndexI].Fare.BaseFare * selectedItem.Fare.AgentRoe) - infantDiscount;
								infantTotalTax = ((selectedItem.Passenger[sIndexI].Fare.Tax + tax) * selectedItem.Fare.AgentRoe) + selectedItem.Passenger[sIndexI].Fare.AgentMarkUp + selectedItem.Passenger[sIndexI].Fare.WLCharge;
								infantT = infantBaseFare + infantTotalTax;
							}

							// Every passenger of a type is charged the sample's fare. Example: 2
							// adults at 193 and 1 infant at 40 give 386 + 40 = 426.
							grossTotal = (adultT *adultNo) + (childC*childNo) + ((infantT)*infantNo);
							// Rounds to a whole amount with decimal's default to-even midpoint
							// rule, so 426.5 becomes 426 and 427.5 becomes 428.
							grossTotal = System.Math.Round(grossTotal);


			PNR.SetText ("PNR-" + selectedItem.PNR, TextView.BufferType.Normal);
			// Airline code and flight number of the first segment only, joined by "|".
			Fname.SetText(selectedItem.Segment[0].Airline.AirlineCode + "|" + selectedItem.Segment[0].FlightNumber, TextView.BufferType.Normal);

			// With a segment whose indicator is 2, the route reads origin-destination-origin;
			// otherwise it reads origin-destination.
			if (isCodeShare){
				Date.SetText(selectedItem.Origin + "-" + selectedItem.Destination + "-" + selectedItem.Origin, TextView.BufferType.Normal); 
			} else {
				Date.SetText(selectedItem.Origin + "-" + selectedItem.Destination, TextView.BufferType.Normal); 
			}
			// The header price uses the unrounded per-type totals summed and then rounded once.
			// The footer total is built differently, from the two-decimal row texts.
			Price.SetText(selectedItem.Fare.AgentCurrency + " " + grossTotal, TextView.BufferType.Normal); 

			//Get passenger name in Title FirstName LastName format
			NameOfPassenger.SetText(selectedItem.Passenger[0].Title + " " + selectedItem.Passenger[0].FirstName + " " + selectedItem.Passenger[0].LastName, TextView.BufferType.Normal);
			// The four branches leave out the child or infant part when its count is zero.
			// Example: 2 adults, 0 children and 1 infant give "2 ADT|1 INF". The adult count is
			// always shown, even as "0 ADT".
			if (childNo > 0 && infantNo > 0) {
				Type.SetText(adultNo + " ADT|" + childNo + " CNN|" + infantNo + " INF", TextView.BufferType.Normal);
			} else if (childNo > 0 && infantNo == 0) {
				Type.SetText(adultNo + " ADT|" + childNo + " CNN", TextView.BufferType.Normal);
			} else if (childNo == 0 && infantNo > 0) {
				Type.SetText(adultNo + " ADT|" + infantNo + " INF", TextView.BufferType.Normal);
			} else if (childNo == 0 && infantNo == 0) {
				Type.SetText(adultNo + " ADT", TextView.BufferType.Normal);
			}

			// All three dates use a short weekday, the day without padding, a short month and a
			// two-digit year.
			BookingDate.SetText(selectedItem.CreatedOn.ToString("ddd,d MMM yy"), TextView.BufferType.Normal); 
			FlightDate.SetText(selectedItem.Segment[0].DepTIme.ToString("ddd,d MMM yy"), TextView.BufferType.Normal);
			TicketingDate.SetText(selectedItem.LastTicketDate.ToString("ddd,d MMM yy"), TextView.BufferType.Normal);

			// Full-width, wrap-height parameters shared by most fare rows.
			LinearLayout.LayoutParams lparam = new LinearLayout.LayoutParams (
				LinearLayout.LayoutParams.FillParent,
				LinearLayout.LayoutParams.WrapContent);

			LinearLayout.LayoutParams lparamLeft = new LinearLayout.LayoutParams (
				140,
				LinearLayout.LayoutParams.WrapContent);

			// Same as lparam but with an 8-pixel top margin. It separates the first row of the
			// child and infant blocks and the adult multiplied row from the rows above them.
			LinearLayout.LayoutParams lparamN = new LinearLayout.LayoutParams (
				LinearLayout.LayoutParams.FillParent,
				LinearLayout.LayoutParams.WrapContent);
			lparamN.SetMargins (0, 8, 0, 0);



			// Passenger list container, forced to vertical and full width whatever the layout file
			// says.
			var ItemsLayout1 = FindViewById<LinearLayout> (Resource.Id.mytrip_fare_list_linearLayout);
			ItemsLayout1.Orientation = Orientation.Vertical;
			ItemsLayout1.LayoutParameters = new LinearLayout.LayoutParams (ViewGroup.LayoutParams.FillParent, ViewGroup.LayoutParams.WrapContent);
			// One white row per passenger, every type included: full name bold at the left,
			// passenger type name at the right.
			for (int i = 0; i < selectedItem.Passenger.Length; i++) {
				var h = new RelativeLayout (this);
				h.LayoutParameters =lparam;
				h.SetBackgroundColor (Android.Graphics.Color.Rgb (255,255,255));

				var Fname1 = new TextView (this);
				Fname1.SetText (selectedItem.Passenger [i].Title + " " + selectedItem.Passenger [i].FirstName + " " + selectedItem.Passenger [i].LastName, TextView.BufferType.Normal);
				Fname1.SetTextColor (Android.Graphics.Color.Black);
				Fname1.TextSize = 12;
				Fname1.Gravity = GravityFlags.Left;
				RelativeLayout.LayoutParams Fnewparam1 = new RelativeLayout.LayoutParams (ViewGroup.LayoutParams.WrapContent,ViewGroup.LayoutParams.WrapContent);
				Fnewparam1.AddRule (LayoutRules.AlignParentLeft);
				Fname1.LayoutParameters = Fnewparam1;
				Fname1.SetTypeface (Android.Graphics.Typeface.Default, Android.Graphics.TypefaceStyle.Bold);

				var Flast1 = new TextView (this);
				// Shows the PassengerType enum member name as text.
				Flast1.SetText(selectedItem.Passenger[i].Type.ToString(), TextView.BufferType.Normal);
				Flast1.SetTextColor (Android.Graphics.Color.Black);
				Flast1.TextSize = 12;
				Flast1.Gravity = GravityFlags.Right;
				RelativeLayout.LayoutParams Fnewparam12 = new RelativeLayout.LayoutParams (ViewGroup.LayoutParams.WrapContent,ViewGroup.LayoutParams.WrapContent);
				Fnewparam12.AddRule (LayoutRules.AlignParentRight);
				Flast1.LayoutParameters = Fnewparam12;

				h.AddView(Fname1); // Remember which one you want to position first
				h.AddView(Flast1);  // and last, respectively.

				ItemsLayout1.AddView(h);
			}

			// Container for the fare breakdown. Rows are added in this order: adult block, child
			// block, infant block, multiplied rows, total bar.
			var ItemsLayout2 = FindViewById<LinearLayout> (Resource.Id.mytrip_fare_list_linearLayout1);
			// The adult block is built and added even when the booking has no adults; it then
			// shows zeros.
			RelativeLayout adultFareLayout = new RelativeLayout (this);
			adultFareLayout.LayoutParameters = lparam;
			adultFareLayout.SetBackgroundColor (Android.Graphics.Color.Rgb (255,255,255));

			TextView adultView = new TextView(this);
			adultView.Text = "Adult Fare";
			adultView.SetTextColor(Android.Graphics.Color.Black);
			adultView.TextSize = 12;
			RelativeLayout.LayoutParams adultLayout = new RelativeLayout.LayoutParams(ViewGroup.LayoutParams.WrapContent, ViewGroup.LayoutParams.WrapContent);
			adultLayout.AddRule(LayoutRules.AlignParentLeft);
			adultView.LayoutParameters = adultLayout;
			adultView.SetTypeface(Android.Graphics.Typeface.Default, Android.Graphics.TypefaceStyle.Bold);

			TextView adultFare = new TextView(this);
			// Row values are rounded to two decimals with the to-even midpoint rule.
			adultFare.Text = System.Math.Round(adultBaseFare,2).ToString();
			adultFare.SetTextColor(Android.Graphics.Color.Black);
			adultFare.TextSize = 12;
			RelativeLayout.LayoutParams adultFareLayout1 = new RelativeLayout.LayoutParams(ViewGroup.LayoutParams.WrapContent, ViewGroup.LayoutParams.WrapContent);
			adultFareLayout1.AddRule(LayoutRules.AlignParentRight);
			adultFare.LayoutParameters = adultFareLayout1;
			adultFare.Gravity = GravityFlags.Right;
			adultFare.SetTypeface(Android.Graphics.Typeface.Default, Android.Graphics.TypefaceStyle.Bold);

			adultFareLayout.AddView(adultView); 
			adultFareLayout.AddView(adultFare);

			RelativeLayout adultFareLayout2 = new RelativeLayout (this);
			adultFareLayout2.LayoutParameters = lparam;
			adultFareLayout2.SetBackgroundColor (Android.Graphics.Color.Rgb (255,255,255));

			TextView adultView2 = new TextView(this);
			adultView2.Text = "Tax";
			adultView2.SetTextColor(Android.Graphics.Color.Black);
			adultView2.TextSize = 12;
			RelativeLayout.LayoutParams adultLayout2 = new RelativeLayout.LayoutParams(ViewGroup.LayoutParams.WrapContent, ViewGroup.LayoutParams.WrapContent);
			adultLayout2.AddRule(LayoutRules.AlignParentLeft);
			adultView2.LayoutParameters = adultLayout2;

			TextView adultTax = new TextView(this);
			adultTax.Text = System.Math.Round(adultTotalTax,2).ToString();
			adultTax.SetTextColor(Android.Graphics.Color.Black);
			adultTax.TextSize = 12;
			RelativeLayout.LayoutParams adultTaxLayout = new RelativeLayout.LayoutParams(ViewGroup.LayoutParams.WrapContent, ViewGroup.LayoutParams.WrapContent);
			adultTaxLayout.AddRule(LayoutRules.AlignParentRight);
			adultTax.LayoutParameters = adultTaxLayout;
			adultTax.Gravity = GravityFlags.Right;
			adultTax.SetTypeface(Android.Graphics.Typeface.Default, Android.Graphics.TypefaceStyle.Bold);

			adultFareLayout2.AddView(adultView2); 
			adultFareLayout2.AddView(adultTax);

			RelativeLayout totalFareA = new RelativeLayout (this);
			totalFareA.LayoutParameters =lparam;
			totalFareA.SetBackgroundColor (Android.Graphics.Color.Rgb (255,255,255));

			TextView totalFareAView = new TextView(this);
			totalFareAView.Text = "Adult total";
			totalFareAView.SetTextColor(Android.Graphics.Color.Black);
			totalFareAView.TextSize = 12;
			RelativeLayout.LayoutParams totalFareALayout = new RelativeLayout.LayoutParams(ViewGroup.LayoutParams.WrapContent, ViewGroup.LayoutParams.WrapContent);
			totalFareALayout.AddRule(LayoutRules.AlignParentLeft);
			totalFareAView.LayoutParameters = totalFareALayout;

			TextView totalA = new TextView(this);
			// Per-adult total, that is adultBaseFare plus adultTotalTax before rounding.
			totalA.Text = System.Math.Round(adultT,2).ToString();
			totalA.SetTextColor(Android.Graphics.Color.Black);
			totalA.TextSize = 12;
			RelativeLayout.LayoutParams totalFareALayoutFareL = new RelativeLayout.LayoutParams(ViewGroup.LayoutParams.WrapContent, ViewGroup.LayoutParams.WrapContent);
			totalFareALayoutFareL.AddRule(LayoutRules.AlignParentRight);
			totalA.LayoutParameters = totalFareALayoutFareL;
			totalA.Gravity = GravityFlags.Right;
			totalA.SetTypeface(Android.Graphics.Typeface.Default, Android.Graphics.TypefaceStyle.Bold);

			totalFareA.AddView(totalFareAView); 
			totalFareA.AddView(totalA);


			// Built here but added only after every type block, so that the multiplied rows sit
			// together above the total bar.
			RelativeLayout multipliedFareLayout = new RelativeLayout (this);
			multipliedFareLayout.LayoutParameters = lparamN;
			multipliedFareLayout.SetBackgroundColor (Android.Graphics.Color.Rgb (255,255,255));

			TextView multipliedFarePerPerson = new TextView(this);
			// Label such as "Adult x 2"; with no adults it reads "Adult x 0".
			multipliedFarePerPerson.Text = "Adult x " + adultNo.ToString();
			multipliedFarePerPerson.SetTextColor(Android.Graphics.Color.Black);
			multipliedFarePerPerson.TextSize = 12;
			RelativeLayout.LayoutParams multipliedFarePerPersonLayout = new RelativeLayout.LayoutParams(ViewGroup.LayoutParams.WrapContent, ViewGroup.LayoutParams.WrapContent);
			multipliedFarePerPersonLayout.AddRule(LayoutRules.AlignParentLeft);
			multipliedFarePerPerson.LayoutParameters = multipliedFarePerPersonLayout;

			TextView multipliedFareResult = new TextView(this);
			// Example: adultT 193 with 2 adults gives "386.00" as displayed text. This text is
			// parsed back for the footer total.
			multipliedFareResult.Text = System.Math.Round((adultT * adultNo),2).ToString();
			multipliedFareResult.SetTextColor(Android.Graphics.Color.Black);
			multipliedFareResult.TextSize = 12;
			RelativeLayout.LayoutParams multipliedFareResultLayout = new RelativeLayout.LayoutParams(ViewGroup.LayoutParams.WrapContent, ViewGroup.LayoutParams.WrapContent);
			multipliedFareResultLayout.AddRule(LayoutRules.AlignParentRight);
			multipliedFareResult.LayoutParameters = multipliedFareResultLayout;
			multipliedFareResult.SetTypeface(Android.Graphics.Typeface.Default, Android.Graphics.TypefaceStyle.Bold);

			multipliedFareLayout.AddView(multipliedFarePerPerson);
			multipliedFareLayout.AddView(multipliedFareResult);

			// The adult multiplied row is not added here; see the end of OnCreate.
			ItemsLayout2.AddView(adultFareLayout);
			ItemsLayout2.AddView(adultFareLayout2);
			ItemsLayout2.AddView(totalFareA);
			//Child view
			if (childNo > 0) {
				// Uses lparamN so that the child block starts with a gap below the adult total
				// row.
				RelativeLayout childFareLayout = new RelativeLayout (this);
				childFareLayout.LayoutParameters = lparamN;
				childFareLayout.SetBackgroundColor (Android.Graphics.Color.Rgb (255,255,255));

				TextView childView = new TextView(this);
				childView.Text = "Child Fare";
				childView.SetTextColor(Android.Graphics.Color.Black);
				childView.TextSize = 12;
				RelativeLayout.LayoutParams childLayout = new RelativeLayout.LayoutParams(ViewGroup.LayoutParams.WrapContent, ViewGroup.LayoutParams.WrapContent);
				childLayout.AddRule(LayoutRules.AlignParentLeft);
				childView.LayoutParameters = childLayout;
				childView.SetTypeface(Android.Graphics.Typeface.Default, Android.Graphics.TypefaceStyle.Bold);

				TextView childFare = new TextView(this);
				childFare.Text = System.Math.Round(childBaseFare,2).ToString();
				childFare.SetTextColor(Android.Graphics.Color.Black);
				childFare.TextSize = 12;
				RelativeLayout.LayoutParams childFareLayout1 = new RelativeLayout.LayoutParams(ViewGroup.LayoutParams.WrapContent, ViewGroup.LayoutParams.WrapContent);
				childFareLayout1.AddRule(LayoutRules.AlignParentRight);
				childFare.LayoutParameters = childFareLayout1;
				childFare.Gravity = GravityFlags.Right;
				childFare.SetTypeface(Android.Graphics.Typeface.Default, Android.Graphics.TypefaceStyle.Bold);

				childFareLayout.AddView(childView); 
				childFareLayout.AddView(childFare);

				RelativeLayout childFareLayout2 = new RelativeLayout (this);
				childFareLayout2.LayoutParameters = lparam;
				childFareLayout2.SetBackgroundColor (Android.Graphics.Color.Rgb (255,255,255));

				TextView childView2 = new TextView(this);
				childView2.Text = "Tax";
				childView2.SetTextColor(Android.Graphics.Color.Black);
				childView2.TextSize = 12;
				RelativeLayout.LayoutParams childLayout2 = new RelativeLayout.LayoutParams(ViewGroup.LayoutParams.WrapContent, ViewGroup.LayoutParams.WrapContent);
				childLayout2.AddRule(LayoutRules.AlignParentLeft);
				childView2.LayoutParameters = childLayout2;

				TextView childTax = new TextView(this);
				childTax.Text = System.Math.Round(childTotalTax,2).ToString();
				childTax.SetTextColor(Android.Graphics.Color.Black);
				childTax.TextSize = 12;
				RelativeLayout.LayoutParams childTaxLayout = new RelativeLayout.LayoutParams(ViewGroup.LayoutParams.WrapContent, ViewGroup.LayoutParams.WrapContent);
				childTaxLayout.AddRule(LayoutRules.AlignParentRight);
				childTax.LayoutParameters = childTaxLayout;
				childTax.Gravity = GravityFlags.Right;
				childTax.SetTypeface(Android.Graphics.Typeface.Default, Android.Graphics.TypefaceStyle.Bold);

				childFareLayout2.AddView(childView2); 
				childFareLayout2.AddView(childTax);

				RelativeLayout totalFareC = new RelativeLayout (this);
				totalFareC.LayoutParameters =lparam;
				totalFareC.SetBackgroundColor (Android.Graphics.Color.Rgb (255,255,255));

				TextView totalFareCView = new TextView(this);
				totalFareCView.Text = "Child total";
				totalFareCView.SetTextColor(Android.Graphics.Color.Black);
				totalFareCView.TextSize = 12;
				RelativeLayout.LayoutParams totalFareCLayout = new RelativeLayout.LayoutParams(ViewGroup.LayoutParams.WrapContent, ViewGroup.LayoutParams.WrapContent);
				totalFareCLayout.AddRule(LayoutRules.AlignParentLeft);
				totalFareCView.LayoutParameters = totalFareCLayout;

				// Stored in the field totalC, which is set only on this path.
				totalC = new TextView(this);
				totalC.Text = System.Math.Round(childC,2).ToString();
				totalC.SetTextColor(Android.Graphics.Color.Black);
				totalC.TextSize = 12;
				RelativeLayout.LayoutParams totalFareCLayoutFareL = new RelativeLayout.LayoutParams(ViewGroup.LayoutParams.WrapContent, ViewGroup.LayoutParams.WrapContent);
				totalFareCLayoutFareL.AddRule(LayoutRules.AlignParentRight);
				totalC.LayoutParameters = totalFareCLayoutFareL;
				totalC.Gravity = GravityFlags.Right;
				totalC.SetTypeface(Android.Graphics.Typeface.Default, Android.Graphics.TypefaceStyle.Bold);

				totalFareC.AddView(totalFareCView); 
				totalFareC.AddView(totalC);



				// Assigning the field marks that a child multiplied row exists; the null check
				// before it is added relies on this.
				multipliedFareLayoutC = new RelativeLayout (this);
				multipliedFareLayoutC.LayoutParameters = lparam;
				multipliedFareLayoutC.SetBackgroundColor (Android.Graphics.Color.Rgb (255,255,255));

				TextView multipliedFarePerPersonC = new TextView(this);
				multipliedFarePerPersonC.Text = "Child x " + childNo.ToString();
				multipliedFarePerPersonC.SetTextColor(Android.Graphics.Color.Black);
				multipliedFarePerPersonC.TextSize = 12;
				RelativeLayout.LayoutParams multipliedFarePerPersonLayoutC = new RelativeLayout.LayoutParams(ViewGroup.LayoutParams.WrapContent, ViewGroup.LayoutParams.WrapContent);
				multipliedFarePerPersonLayoutC.AddRule(LayoutRules.AlignParentLeft);
				multipliedFarePerPersonC.LayoutParameters = multipliedFarePerPersonLayoutC;

				// Example: childC 120.5 with 1 child gives "120.50"; this text feeds the footer
				// sum.
				multipliedFareC = new TextView(this);
				multipliedFareC.Text = System.Math.Round((childC * childNo),2).ToString();
				multipliedFareC.SetTextColor(Android.Graphics.Color.Black);
				multipliedFareC.TextSize = 12;
				RelativeLayout.LayoutParams multipliedFareResultLayoutC = new RelativeLayout.LayoutParams(ViewGroup.LayoutParams.WrapContent, ViewGroup.LayoutParams.WrapContent);
				multipliedFareResultLayoutC.AddRule(LayoutRules.AlignParentRight);
				multipliedFareC.LayoutParameters = multipliedFareResultLayoutC;
				multipliedFareC.Gravity = GravityFlags.Right;
				multipliedFareC.SetTypeface(Android.Graphics.Typeface.Default, Android.Graphics.TypefaceStyle.Bold);

				multipliedFareLayoutC.AddView(multipliedFarePerPersonC);
				multipliedFareLayoutC.AddView(multipliedFareC);

				// Only the three child fare rows are added now; the multiplied row waits for the
				// end of OnCreate.
				ItemsLayout2.AddView(childFareLayout);
				ItemsLayout2.AddView(childFareLayout2);
				ItemsLayout2.AddView(totalFareC);
			}
			//Infants
			if (infantNo > 0) {
				// Infant block, built the same way as the child block and only when infants are
				// present.
				RelativeLayout infantFareLayout = new RelativeLayout (this);
				infantFareLayout.LayoutParameters = lparamN;
				infantFareLayout.SetBackgroundColor (Android.Graphics.Color.Rgb (255,255,255));

				TextView infantView = new TextView(this);
				infantView.Text = "Infant Fare";
				infantView.SetTextColor(Android.Graphics.Color.Black);
				infantView.TextSize = 12;
				RelativeLayout.LayoutParams infantLayout = new RelativeLayout.LayoutParams(ViewGroup.LayoutParams.WrapContent, ViewGroup.LayoutParams.WrapContent);
				infantLayout.AddRule(LayoutRules.AlignParentLeft);
				infantView.LayoutParameters = infantLayout;
				infantView.SetTypeface(Android.Graphics.Typeface.Default, Android.Graphics.TypefaceStyle.Bold);

				TextView infantFare = new TextView(this);
				infantFare.Text = System.Math.Round(infantBaseFare,2).ToString();
				infantFare.SetTextColor(Android.Graphics.Color.Black);
				infantFare.TextSize = 12;
				RelativeLayout.LayoutParams infantFareLayout1 = new RelativeLayout.LayoutParams(ViewGroup.LayoutParams.WrapContent, ViewGroup.LayoutParams.WrapContent);
				infantFareLayout1.AddRule(LayoutRules.AlignParentRight);
				infantFare.LayoutParameters = infantFareLayout1;
				infantFare.Gravity = GravityFlags.Right;
				infantFare.SetTypeface(Android.Graphics.Typeface.Default, Android.Graphics.TypefaceStyle.Bold);

				infantFareLayout.AddView(infantView); 
				infantFareLayout.AddView(infantFare);

				RelativeLayout infantFareLayout2 = new RelativeLayout (this);
				infantFareLayout2.LayoutParameters = lparam;
				infantFareLayout2.SetBackgroundColor (Android.Graphics.Color.Rgb (255,255,255));

				TextView infantView2 = new TextView(this);
				infantView2.Text = "Tax";
				infantView2.SetTextColor(Android.Graphics.Color.Black);
				infantView2.TextSize = 12;
				RelativeLayout.LayoutParams infantLayout2 = new RelativeLayout.LayoutParams(ViewGroup.LayoutParams.WrapContent, ViewGroup.LayoutParams.WrapContent);
				infantLayout2.AddRule(LayoutRules.AlignParentLeft);
				infantView2.LayoutParameters = infantLayout2;

				TextView infantTax = new TextView(this);
				infantTax.Text = System.Math.Round(infantTotalTax,2).ToString();
				infantTax.SetTextColor(Android.Graphics.Color.Black);
				infantTax.TextSize = 12;
				RelativeLayout.LayoutParams infantTaxLayout = new RelativeLayout.LayoutParams(ViewGroup.LayoutParams.WrapContent, ViewGroup.LayoutParams.WrapContent);
				infantTaxLayout.AddRule(LayoutRules.AlignParentRight);
				infantTax.LayoutParameters = infantTaxLayout;
				infantTax.Gravity = GravityFlags.Right;
				infantTax.SetTypeface(Android.Graphics.Typeface.Default, Android.Graphics.TypefaceStyle.Bold);

				infantFareLayout2.AddView(infantView2); 
				infantFareLayout2.AddView(infantTax);


				RelativeLayout totalFareI = new RelativeLayout (this);
				totalFareI.LayoutParameters =lparam;
				totalFareI.SetBackgroundColor (Android.Graphics.Color.Rgb (255,255,255));

				TextView totalFareIView = new TextView(this);
				totalFareIView.Text = "Infant total";
				totalFareIView.SetTextColor(Android.Graphics.Color.Black);
				totalFareIView.TextSize = 12;
				RelativeLayout.LayoutParams totalFareCLayout = new RelativeLayout.LayoutParams(ViewGroup.LayoutParams.WrapContent, ViewGroup.LayoutParams.WrapContent);
				totalFareCLayout.AddRule(LayoutRules.AlignParentLeft);
				totalFareIView.LayoutParameters = totalFareCLayout;

				totalI = new TextView(this);
				totalI.Text = System.Math.Round(infantT,2).ToString();
				totalI.SetTextColor(Android.Graphics.Color.Black);
				totalI.TextSize = 12;
				RelativeLayout.LayoutParams totalFareILayoutFareL = new RelativeLayout.LayoutParams(ViewGroup.LayoutParams.WrapContent, ViewGroup.LayoutParams.WrapContent);
				totalFareILayoutFareL.AddRule(LayoutRules.AlignParentRight);
				totalI.LayoutParameters = totalFareILayoutFareL;
				totalI.Gravity = GravityFlags.Right;
				totalI.SetTypeface(Android.Graphics.Typeface.Default, Android.Graphics.TypefaceStyle.Bold);

				totalFareI.AddView(totalFareIView); 
				totalFareI.AddView(totalI);



				// A non-null multipliedFareLayoutI later decides whether the infant multiplied row
				// is added.
				multipliedFareLayoutI = new RelativeLayout (this);
				multipliedFareLayoutI.LayoutParameters = lparam;
				multipliedFareLayoutI.SetBackgroundColor (Android.Graphics.Color.Rgb (255,255,255));

				TextView multipliedFarePerPersonI = new TextView(this);
				multipliedFarePerPersonI.Text = "Infant x " + infantNo.ToString();
				multipliedFarePerPersonI.SetTextColor(Android.Graphics.Color.Black);
				multipliedFarePerPersonI.TextSize = 12;
				RelativeLayout.LayoutParams multipliedFarePerPersonLayoutI = new RelativeLayout.LayoutParams(ViewGroup.LayoutParams.WrapContent, ViewGroup.LayoutParams.WrapContent);
				multipliedFarePerPersonLayoutI.AddRule(LayoutRules.AlignParentLeft);
				multipliedFarePerPersonI.LayoutParameters = multipliedFarePerPersonLayoutI;

				// This text is read back in the footer branches that include infants.
				multipliedFareI = new TextView(this);
				multipliedFareI.Text = System.Math.Round((infantT * infantNo),2).ToString();
				multipliedFareI.SetTextColor(Android.Graphics.Color.Black);
				multipliedFareI.TextSize = 12;
				RelativeLayout.LayoutParams multipliedFareResultLayoutI = new RelativeLayout.LayoutParams(ViewGroup.LayoutParams.WrapContent, ViewGroup.LayoutParams.WrapContent);
				multipliedFareResultLayoutI.AddRule(LayoutRules.AlignParentRight);
				multipliedFareI.LayoutParameters = multipliedFareResultLayoutI;
				multipliedFareI.Gravity = GravityFlags.Right;
				multipliedFareI.SetTypeface(Android.Graphics.Typeface.Default, Android.Graphics.TypefaceStyle.Bold);

				multipliedFareLayoutI.AddView(multipliedFarePerPersonI);
				multipliedFareLayoutI.AddView(multipliedFareI);

				ItemsLayout2.AddView(infantFareLayout);
				ItemsLayout2.AddView(infantFareLayout2);
				ItemsLayout2.AddView(totalFareI);
			}
			// Total bar, coloured from the C5 colour components in GlobalVariables, with white
			// bold text.
			RelativeLayout FareLayout = new RelativeLayout (this);
			RelativeLayout.LayoutParams Flparam = new RelativeLayout.LayoutParams (
				RelativeLayout.LayoutParams.FillParent,
				RelativeLayout.LayoutParams.WrapContent);
			FareLayout.LayoutParameters = Flparam;
			FareLayout.SetBackgroundColor (Android.Graphics.Color.Rgb (GlobalVariables.C5_R,GlobalVariables.C5_G,GlobalVariables.C5_B));

			TextView FareText = new TextView (this);
			FareText.Text = "Total";
			FareText.SetTextColor (Android.Graphics.Color.Rgb (255,255,255));
			FareText.TextSize = 16;
			FareText.SetTypeface(Android.Graphics.Typeface.Default, Android.Graphics.TypefaceStyle.Bold);
			RelativeLayout.LayoutParams fareLayout = new RelativeLayout.LayoutParams (ViewGroup.LayoutParams.WrapContent, ViewGroup.LayoutParams.WrapContent);
			fareLayout.AddRule (LayoutRules.AlignParentLeft);
			FareText.LayoutParameters = fareLayout;

			TextView FareT = new TextView (this);
			// Each branch reads only the multiplied views that exist for the counts present. It
			// parses their two-decimal texts back with the current culture, which is the same
			// culture used to format them, then sums and rounds to a whole amount. Example:
			// "386.00" + "120.50" = 506.50, which becomes 506 under to-even rounding.
			if (childNo > 0 && infantNo > 0) {
				FareT.Text = selectedItem.Fare.AgentCurrency + " " + System.Math.Round(System.Convert.ToDecimal(multipliedFareResult.Text) + System.Convert.ToDecimal(multipliedFareC.Text)+ System.Convert.ToDecimal(multipliedFareI.Text));
			} else if (childNo > 0 && infantNo == 0) {
				FareT.Text = selectedItem.Fare.AgentCurrency + " " + System.Math.Round(System.Convert.ToDecimal(multipliedFareResult.Text) + System.Convert.ToDecimal(multipliedFareC.Text));
			} else if (childNo == 0 && infantNo > 0) {
				FareT.Text = selectedItem.Fare.AgentCurrency + " " + System.Math.Round(System.Convert.ToDecimal(multipliedFareResult.Text) + System.Convert.ToDecimal(multipliedFareI.Text));
			} else if (childNo == 0 && infantNo == 0) {
				FareT.Text = selectedItem.Fare.AgentCurrency + " " + System.Math.Round(System.Convert.ToDecimal(multipliedFareResult.Text));
			}
			FareT.SetTextColor (Android.Graphics.Color.Rgb (255,255,255));
			FareT.TextSize = 16;
			FareT.SetTypeface(Android.Graphics.Typeface.Default, Android.Graphics.TypefaceStyle.Bold);
			RelativeLayout.LayoutParams FareTLayout = new RelativeLayout.LayoutParams (ViewGroup.LayoutParams.WrapContent, ViewGroup.LayoutParams.WrapContent);
			FareTLayout.AddRule (LayoutRules.AlignParentRight);
			FareT.LayoutParameters = FareTLayout;
			FareT.Gravity = GravityFlags.Right;

			FareLayout.AddView (FareText);
			FareLayout.AddView (FareT);
			// The multiplied rows are added last, in adult, child, infant order, followed by the
			// total bar, so they appear after all the type blocks.
			ItemsLayout2.AddView (multipliedFareLayout);
			if (multipliedFareLayoutC != null) {
				ItemsLayout2.AddView (multipliedFareLayoutC);
			}
			if (multipliedFareLayoutI != null) {
				ItemsLayout2.AddView (multipliedFareLayoutI);
			}
			ItemsLayout2.AddView (FareLayout);
		}

		/// <summary>
		/// Each tap on Back builds a new popup from the shared menus resource, anchored to the Back
		/// button.
		/// </summary>
		public void OnOverflowClick(object sender, EventArgs args)
		{
			PopupMenu popup = new PopupMenu (this, Back);
			popup.MenuInflater.Inflate(Resource.Menu.menus, popup.Menu);
			// Logout is hidden only when both stored credentials are empty strings.
			if (GlobalVariables.userName == string.Empty && GlobalVariables.userPassword == string.Empty) {
				popup.Menu.FindItem (Resource.Id.menu_item_logout).SetVisible (false);
			}

			popup.Show ();
			// Attached after Show; no menu item can be chosen before this line runs, so no
			// selection is missed.
			popup.MenuItemClick += OnPopupMenuItemSelected;
		}

		/// <summary>
		/// Dispatches the chosen menu item by resource id. Items that open another screen use
		/// NewTask and the fade transition; the FAQ item only starts a request and its screen opens
		/// later from the completion handler.
		/// </summary>
		public void OnPopupMenuItemSelected(object sender, PopupMenu.MenuItemClickEventArgs args)
		{	
			switch(args.Item.ItemId) {
			case (Resource.Id.menu_item_send):
				// Share intent with the agency email, the agency name as subject and an HTML body
				// linking both app store URLs, shown through a chooser.
				Intent email = new Intent (Intent.ActionSend);
				email.SetType ("plain/text");
				email.PutExtra(Intent.ExtraEmail, GlobalVariables.AgencyEmail);
				email.PutExtra(Intent.ExtraSubject, GlobalVariables.AgencyName);
				email.PutExtra(Intent.ExtraText, Android.Text.Html.FromHtml ("Check out this application on the App Store: <br> " + GlobalVariables.AgencyName + " <br> Category : Travel <br> <a href= '"+GlobalVariables.IPhoneAppUrl+"'>iPhone Application</a> <br> <a href= '"+GlobalVariables.AndroidAppUrl+"'>Android Application</a>"));
				email.SetFlags (ActivityFlags.NewTask);
				StartActivity (Intent.CreateChooser(email, "Send mail..."));
				OverridePendingTransition (Resource.Animation.fadein, Resource.Animation.fadeout);
				break;

			case (Resource.Id.menu_item_faq):
				// The request carries either the account code or the site name, depending on
				// GlobalVariables.useAccountCode; it never carries both.
				AuthenticationData data2 = new AuthenticationData ();
				BookingAPI bookingAPI2 = new BookingAPI ();

				if (GlobalVariables.useAccountCode) {
					data2.AccountCode = GlobalVariables.accountCode;
				} else {
					data2.SiteName = GlobalVariables.siteName;
				}

				bookingAPI2.AuthenticationDataValue = data2;

				// The handler must be attached before the async call starts so that the completion
				// event is not missed.
				bookingAPI2.GetMobileFAQCompleted += new GetMobileFAQCompletedEventHandler (HandleBaGetMobileFAQCompleted);    
				bookingAPI2.GetMobileFAQAsync();

				break;

			case (Resource.Id.menu_item_about):
				// Dialog that shows the agency phone number. "Call" starts a direct call intent to
				// it; the cancel button only dismisses.
				AlertDialog.Builder builder4 = new AlertDialog.Builder (this);
				builder4.SetMessage (GlobalVariables.AgencyMobile);
				builder4.SetPositiveButton ("Call", delegate {
					Intent callIntent = new Intent(Intent.ActionCall, Android.Net.Uri.Parse("tel:"+GlobalVariables.AgencyMobile));
					callIntent.SetFlags(ActivityFlags.NewTask);
					StartActivity(callIntent);
					OverridePendingTransition (Resource.Animation.fadein, Resource.Animation.fadeout);
				});

				builder4.SetNegativeButton(this.Resources.GetString(Resource.String.Login_Cancel), delegate
				                           {
				});
				AlertDialog dialog3 = builder4.Create();
				dialog3.Show();
				OverridePendingTransition (Resource.Animation.fadein, Resource.Animation.fadeout);
				break;

			case (Resource.Id.menu_item_aboutus):
				Intent aboutUsViewIntent = new Intent (this, typeof(AboutUs));
				aboutUsViewIntent.SetFlags(ActivityFlags.NewTask);
				StartActivity(aboutUsViewIntent);
				OverridePendingTransition (Resource.Animation.fadein, Resource.Animation.fadeout);
				break;

			case (Resource.Id.menu_item_mail):
				Intent emailIntent = new Intent (Intent.ActionSend);
				emailIntent.SetType ("plain/text");
				// Removes any '<' characters from the agency address and passes it as a
				// one-element recipient array with an empty subject and body.
				string emailIn =  GlobalVariables.AgencyEmail.Replace("<","");
				emailIntent.PutExtra (Intent.ExtraEmail, new string[]{ emailIn });
				emailIntent.PutExtra (Intent.ExtraSubject, "");
				emailIntent.PutExtra (Intent.ExtraText, "");
				emailIntent.SetFlags (ActivityFlags.NewTask);
				StartActivity (Intent.CreateChooser(emailIntent, "Send mail..."));
				OverridePendingTransition (Resource.Animation.fadein, Resource.Animation.fadeout);
				break;

			case (Resource.Id.menu_item_guide):

				Intent destinationGuideViewIntent = new Intent (this, typeof(DestinationGuideDetails));
				destinationGuideViewIntent.SetFlags(ActivityFlags.NewTask);
				StartActivity(destinationGuideViewIntent);
				OverridePendingTransition (Resource.Animation.fadein, Resource.Animation.fadeout);
				break;

			case (Resource.Id.menu_item_feedback):

				Intent FeedbackViewIntent = new Intent (this, typeof(Feedback));
				FeedbackViewIntent.SetFlags(ActivityFlags.NewTask);
				StartActivity(FeedbackViewIntent);
				OverridePendingTransition (Resource.Animation.fadein, Resource.Animation.fadeout);
				break;

			case Resource.Id.menu_item_logout:
				// Clearing both credentials makes OnOverflowClick hide the logout item from then
				// on; the home page is then opened.
				GlobalVariables.userName = string.Empty;
				GlobalVariables.userPassword = string.Empty;
				Intent mainIntent = new Intent (this, typeof(HomePage));
				mainIntent.SetFlags(ActivityFlags.NewTask);
				StartActivity (mainIntent);
				OverridePendingTransition (Resource.Animation.fadein, Resource.Animation.fadeout);
				break;
			}
		}

		/// <summary>
		/// Runs when GetMobileFAQAsync completes. It stores the result list in
		/// GlobalVariables.FaqList and then opens the FAQ screen, which reads that list.
		/// </summary>
		private void HandleBaGetMobileFAQCompleted(object sender, GetMobileFAQCompletedEventArgs args)
		{    
			// Any exception here, including one raised when Result is read after a failed call, is
			// caught and shown as an alert instead of opening the screen.
			try{ 
				List<FaqElement> FaqList = new List<FaqElement>();
				FaqElement newElement = new FaqElement();
				// An empty result still opens the FAQ screen, with a single placeholder entry that
				// has no answer text.
				if (args.Result.Length > 0) {

					for (int i=0; i < args.Result.Length; i++)
					{
						newElement.lblQuestion = args.Result[i].Question;
						newElement.lblAnswer = args.Result[i].Answer;
						FaqList.Add(newElement);
					}
				}
				else {
					newElement.lblQuestion = "No Question Added";
					newElement.lblAnswer = "";
					FaqList.Add(newElement);
				}
				// The list must be stored before the FAQ activity starts, because that screen gets
				// it from GlobalVariables and not from the intent.
				GlobalVariables.FaqList = FaqList;
				Intent viewFAQActivity = new Intent( this, typeof(FAQ));
				viewFAQActivity.SetFlags(ActivityFlags.NewTask);
				StartActivity(viewFAQActivity);
				OverridePendingTransition (Resource.Animation.fadein, Resource.Animation.fadeout);

			}
			catch(Exception){
				// The alert offers only an OK button that closes it; the FAQ screen is not opened.
				AlertDialog.Builder builder = new AlertDialog.Builder (this);
				builder.SetTitle("Alert")
					.SetMessage("Unable to load FAQ right now.Please try again later.")
						.SetNeutralButton (this.Resources.GetString(Resource.String.Password_Ok), delegate {
					}).Show();
			}
		}


	}
}
