/*
 * Binds the flight search results in GlobalVariables.Resp to list rows, one row per WSResult. The
 * constructor takes that list, Count and GetItemAtPosition read it, and GetView does the work: it
 * inflates or reuses a row, computes the total fare from the fare breakdown, picks the airline
 * icon from a per-adapter cache, and sets the stop labels and their visibility from the outbound
 * segment count. The route header text comes from GlobalVariables.Depart, Arrive and DepartC, so
 * every row shows the same searched route. GlobalVariables.Resp is read only in the constructor,
 * so a later search needs a new adapter or a list changed in place.
 */
using System;
using System.Collections.Generic;
using Android.App;
using Android.Content;
using Android.Graphics;
using Android.OS;
using Android.Widget;
using UrlImageViewHelper;
using Android.Views;
using selteDor.LorraLor;
using selteDor.App_Code;

namespace selteDor.Activities.Flight
{
    public class FlightCustomSearchResult : BaseAdapter
    {
        /// <summary>
        /// Replaced in the constructor by the list in GlobalVariables.Resp; List is a reference
        /// type, so both names then point at the same list.
        /// </summary>
        List<WSResult> searchResponse = new List<WSResult>();
        public string[] fareBasis;
        public string AirlineInfo;
        public string DestDetail;
        public string OriginDetail;
        public string StopDetailsDesc;
        public string Duration;
        Bitmap fareRuleImage;
        Bitmap stopDetailsImage;
        int intPosition;

        private Activity context;
        List<string> test = new List<string>();

        /// <summary>
        /// The activity supplies the LayoutInflater used for rows and the Resources used to decode
        /// bitmaps.
        /// </summary>
        public FlightCustomSearchResult(Activity context)
        {
            this.context = context;
            searchResponse = GlobalVariables.Resp;
        }

        public override int Count
        {
            get
            {
                // Read live from the shared list, so its length at the moment of each call decides
                // the row count.
                return searchResponse.Count;
            }
        }

        public override Java.Lang.Object GetItem(int position)
        {
            // Returns the position itself, not the result; callers that need the WSResult use
            // GetItemAtPosition.
            return position;
        }

        public override long GetItemId(int position)
        {
            return position;
        }

        public WSResult GetItemAtPosition(int position)
        {
            // A position outside 0 to Count-1 throws ArgumentOutOfRangeException, as List indexing
            // does.
            return searchResponse[position];
        }
        static bool flag;
        /// <summary>
        /// Per-adapter cache of decoded airline bitmaps keyed by airline code, filled in GetView so
        /// each code is decoded at most once per adapter.
        /// </summary>
        List<AirLineImage> AirlineCode = new List<AirLineImage>();
        /// <summary>
        /// Builds one row. The result needs at least one Segment, a Fare and a FareBreakdown. The
        /// layout needs every id looked up below, or the calls on the returned views fail.
        /// </summary>
        public override View GetView(int position, View convertView, ViewGroup parent)
        {

            WSResult resultTest = searchResponse[position];

            // Recycled rows keep the text and visibility left by an earlier position, so every
            // label that depends on the result must be set again below.
            var view = (convertView ??
                    context.LayoutInflater.Inflate(
                        Resource.Layout.customsearchresultview,
                        parent, false)) as LinearLayout;

            // Decoded once and kept in fields, so later rows do not decode these drawables again.
            if (fareRuleImage == null)
            {
                fareRuleImage = BitmapFactory.DecodeResource(context.Resources, Resource.Drawable.rules1);
            }

            if (stopDetailsImage == null)
            {
                stopDetailsImage = BitmapFactory.DecodeResource(context.Resources, Resource.Drawable.stopover);
            }

            TextView flightNo;
            TextView airlineName;
            TextView depart;
            TextView lblDepAirport;
            TextView lblArrAirport;
            ImageView imageView;
            TextView lblDepart;
            TextView lblArrive;
            TextView lblStops;
            TextView lblDuration;
            TextView lblCurrency;
            TextView lblBaseFareOneWay;
            TextView lblClassOfService;
            TextView tv;
            TextView tvPrice;

            // Only the first segment supplies the flight number, airline and departure time shown
            // on the row.
            WSAirline OBAirline = searchResponse[position].Segment[0].Airline;

            WSSegment OBSegment = searchResponse[position].Segment[0];

            WSFare obFare = searchResponse[position].Fare;
            DateTime obDepTime = searchResponse[position].Segment[0].DepTIme;

            int SegmentCount = searchResponse[position].ObSegCount;

            decimal adtBaseFare = 0;
            decimal chdBaseFare = 0;
            decimal infBaseFare = 0;

            decimal adtTax = 0;
            decimal chdTax = 0;
            decimal infTax = 0;

            decimal totalBaseFare = 0;
            decimal totalTax = 0;

            decimal airLineTax = 0;

            // Airline-level charges are summed once for the whole result and later split evenly
            // across all passengers.
            airLineTax = searchResponse[position].Fare.OtherCharges + searchResponse[position].Fare.ServiceTax + searchResponse[position].Fare.AdditionalTxnFee + searchResponse[position].Fare.AirTransFee;

            int adultNo = 0;
            int childNo = 0;
            int infNo = 0;

            // This first pass only totals the passengers of each type to get the divisor for
            // TaxPerPerson. The counts are then cleared and set again in the second pass.
            for (int i = 0; i < searchResponse[position].FareBreakdown.Length; i++)
            {
                if (searchResponse[position].FareBreakdown[i].PassengerType == PassengerType.Adult)
                {
                    adultNo += searchResponse[position].FareBreakdown[i].PassengerCount;
                }
                if (searchResponse[position].FareBreakdown[i].PassengerType == PassengerType.Child)
                {
                    childNo += searchResponse[position].FareBreakdown[i].PassengerCount;
                }
                if (searchResponse[position].FareBreakdown[i].PassengerType == PassengerType.Infant)
                {
                    infNo += searchResponse[position].FareBreakdown[i].PassengerCount;
                }
            }
            int total = adultNo + childNo + infNo;

            adultNo = 0;
            childNo = 0;
            infNo = 0;

            // With no passengers in the breakdown, total is 0 and this decimal division throws
            // DivideByZeroException. Example: an airLineTax of 30 over 3 adults gives 10 per
            // person.
            decimal TaxPerPerson = airLineTax / total;

            decimal markup = 0;
            string str = string.Empty;
            string currency = searchResponse[position].Fare.AgentCurrency;
            // markup holds Fare.AgentRoe, which multiplies the base fares and the taxes below but
            // not WLCharge or AgentMarkUp.
            markup = searchResponse[position].Fare.AgentRoe;

            // Each type's figures are assigned, not added, so when a type appears in several
            // entries only the last one counts. BaseFare and Tax are taken as given, while the
            // per-person share and AgentMarkUp are scaled by the passenger count. Continuing the
            // example with AgentRoe 1.5: an adult entry with BaseFare 200, Tax 40, WLCharge 5 and
            // AgentMarkUp 2 gives adtBaseFare 300 and adtTax (40 + 10*3)*1.5 + 5 + 2*3 = 116.
            for (int i = 0; i < searchResponse[position].FareBreakdown.Length; i++)
            {
                if (searchResponse[position].FareBreakdown[i].PassengerType == PassengerType.Adult)
                {
                    adultNo = searchResponse[position].FareBreakdown[i].PassengerCount;
                    adtBaseFare = searchResponse[position].FareBreakdown[i].BaseFare * markup;
                    adtTax = ((searchResponse[position].FareBreakdown[i].Tax + (TaxPerPerson * adultNo)) * markup) + searchResponse[position].FareBreakdown[i].WLCharge + (searchResponse[position].FareBreakdown[i].AgentMarkUp * adultNo);
                }
                if (searchResponse[position].FareBreakdown[i].PassengerType == PassengerType.Child)
                {
                    childNo = searchResponse[position].FareBreakdown[i].PassengerCount;
                    chdBaseFare = searchResponse[position].FareBreakdown[i].BaseFare * markup;
                    chdTax = ((searchResponse[position].FareBreakdown[i].Tax + (TaxPerPerson * childNo)) * markup) + searchResponse[position].FareBreakdown[i].WLCharge + (searchResponse[position].FareBreakdown[i].AgentMarkUp * childNo);
                }
                if (searchResponse[position].FareBreakdown[i].PassengerType == PassengerType.Infant)
                {
                    infNo = searchResponse[position].FareBreakdown[i].PassengerCount;
                    infBaseFare = searchResponse[position].FareBreakdown[i].BaseFare * markup;
                    infTax = ((searchResponse[position].FareBreakdown[i].Tax + (TaxPerPerson * infNo)) * markup) + searchResponse[position].FareBreakdown[i].WLCharge + (searchResponse[position].FareBreakdown[i].AgentMarkUp * infNo);
                }
            }
            totalBaseFare = adtBaseFare + chdBaseFare + infBaseFare;
            totalTax = adtTax + chdTax + infTax;

            // The shown total is all base fares plus all taxes minus Fare.Discount. In the
            // example, with a Discount of 16, that is 300 + 116 - 16 = 400.
            decimal total1 = totalBaseFare + totalTax;
            total1 -= searchResponse[position].Fare.Discount;

            flightNo = (TextView)view.FindViewById(Resource.Id.lblFlightNo);
            flightNo.SetTextColor(Color.Black);
            flightNo.SetTextSize(Android.Util.ComplexUnitType.Dip, 18);
            flightNo.SetPadding(2, 10, 15, 2);

            // Shown as the airline code, a hyphen, then the flight number of the first segment.
            flightNo.Text = OBAirline.AirlineCode + "-" + OBSegment.FlightNumber;
            flightNo.SetTypeface(Android.Graphics.Typeface.DefaultBold, Android.Graphics.TypefaceStyle.Bold);

            airlineName = (TextView)view.FindViewById(Resource.Id.lblAirlineName);
            airlineName.SetTextColor(Color.Black);
            airlineName.SetTextSize(Android.Util.ComplexUnitType.Dip, 18);
            airlineName.SetPadding(2, 10, 15, 2);

            airlineName.Text = OBAirline.AirlineName;
            airlineName.SetTypeface(Android.Graphics.Typeface.DefaultBold, Android.Graphics.TypefaceStyle.Bold);

            imageView = (ImageView)view.FindViewById(Resource.Id.flightImage);
            imageView.SetMaxWidth(50);
            imageView.SetMaxHeight(50);
            Bitmap icon =null;
            // Linear search of the icon cache; a hit skips decoding.
            foreach (AirLineImage item in AirlineCode )
            {
                if (item.airlineCode.Equals(OBAirline.AirlineCode))
                    {
                    icon = item.image;
                    break;
                    }
            }       
            // On a cache miss, decodes the icon from the resource id that AirLineIcon returns for
            // this code and stores it for later rows.
            if(icon ==null)
            {
            icon = BitmapFactory.DecodeResource(context.Resources, AirLineIcon.GetAirLineIcon(OBAirline.AirlineCode));
            AirLineImage air = new AirLineImage();
            air.image = icon;
            air.airlineCode = OBAirline.AirlineCode;
            AirlineCode.Add(air);
            }
            imageView.SetImageBitmap(icon);
            imageView.SetImageResource(AirLineIcon.GetAirLineIcon(OBAirline.AirlineCode));
            imageView.SetAdjustViewBounds(true);
            imageView.SetPadding(10, 2, 10, 2);

            lblDepart = (TextView)view.FindViewById(Resource.Id.lblDepart);
            lblDepart.SetTextColor(Color.Black);
            lblDepart.SetTextSize(Android.Util.ComplexUnitType.Dip, 15);

            depart = (TextView)view.FindViewById(Resource.Id.lblDepartCity);
            depart.SetTextColor(Color.Black);
            depart.SetTextSize(Android.Util.ComplexUnitType.Dip, 15);
            depart.Text = GlobalVariables.Depart + ": ";
            
            lblArrAirport = (TextView)view.FindViewById(Resource.Id.lblDepCity);

            lblDepAirport = (TextView)view.FindViewById(Resource.Id.textView3);
            lblDepAirport.SetTextSize(Android.Util.ComplexUnitType.Dip, 10);

            tv = (TextView)view.FindViewById(Resource.Id.lblFromCityCode);
            tv.SetTextSize(Android.Util.ComplexUnitType.Dip, 12);

            TextView lblToCityCode = (TextView)view.FindViewById(Resource.Id.lblToCityCode);
            lblToCityCode.SetTextSize(Android.Util.ComplexUnitType.Dip, 12);

            lblArrAirport.SetTextSize(Android.Util.ComplexUnitType.Dip, 15);
            // Route labels use the global search values rather than the result, so they read the
            // same on every row.
            lblArrAirport.Text = GlobalVariables.Depart + "-" + GlobalVariables.Arrive;

            int SegCount = searchResponse[position].ObSegCount;
            SegCount--;

            TextView lblDepTime = (TextView)view.FindViewById(Resource.Id.lblDepTimeOB);
            lblDepTime.SetTextSize(Android.Util.ComplexUnitType.Dip, 15);

            TextView lblArrTime = (TextView)view.FindViewById(Resource.Id.lblArrTimeOB);
            lblArrTime.SetTextSize(Android.Util.ComplexUnitType.Dip, 10);

            TextView lblIntDepTime = (TextView)view.FindViewById(Resource.Id.lblIntDepTime);
            lblIntDepTime.SetTextSize(Android.Util.ComplexUnitType.Dip, 14);

            TextView lblIntDepartCity = (TextView)view.FindViewById(Resource.Id.lblIntDepartCity);
            lblIntDepartCity.SetTextSize(Android.Util.ComplexUnitType.Dip, 14);

            lblCurrency = (TextView)view.FindViewById(Resource.Id.lblCurrency);

            // Departure time of the first segment in 24-hour HH:mm.
            lblDepTime.Text = obDepTime.ToString("HH:mm");
            lblDepTime.SetTextColor(Color.Black);
            lblBaseFareOneWay = (TextView)view.FindViewById(Resource.Id.lblBaseFareOneWay);

            // The computed total is shown after the agent currency in fixed-point format.
            lblCurrency.Text = obFare.AgentCurrency + " " + total1.ToString("F");

            // ObSegCount picks the stops text and which intermediate labels show. Rows are
            // recycled, so each branch sets visibility explicitly. Counts outside 1 to 6 leave
            // Stops empty and keep whatever visibility the view last had. Only the one-segment
            // branch makes lblBaseFareOneWay visible, and no branch hides it.
            string Stops = "";

            if (searchResponse[position].ObSegCount == 1)
            {
                lblBaseFareOneWay.Visibility = ViewStates.Visible;
                Stops = "[Non Stop]";
                lblDepAirport.Visibility = ViewStates.Invisible;
                lblArrTime.Visibility = ViewStates.Invisible;
                tv.Visibility = ViewStates.Gone;
                lblIntDepTime.Visibility = ViewStates.Gone;
                lblToCityCode.Visibility = ViewStates.Gone;
                lblIntDepartCity.Visibility = ViewStates.Gone;
            }
            else if (searchResponse[position].ObSegCount == 2)
            {
                lblDepAirport.Visibility = ViewStates.Visible;
                lblArrTime.Visibility = ViewStates.Visible;
                lblArrTime.Visibility = ViewStates.Invisible;
                Stops = "[1Stop]";
                tv.Visibility = ViewStates.Gone;
                lblIntDepTime.Visibility = ViewStates.Gone;
                lblToCityCode.Visibility = ViewStates.Gone;
                lblIntDepartCity.Visibility = ViewStates.Gone;
            }
            else if (searchResponse[position].ObSegCount == 3)
            {
                // Three segments mean two stops.
                Stops = "[2- Stops]";
                lblDepAirport.Visibility = ViewStates.Visible;
                lblArrTime.Visibility = ViewStates.Visible;
                tv.Visibility = ViewStates.Gone;
                lblIntDepTime.Visibility = ViewStates.Gone;
                lblToCityCode.Visibility = ViewStates.Gone;
                lblIntDepartCity.Visibility = ViewStates.Gone;
            }
            else if (searchResponse[position].ObSegCount == 4)
            {
                // Four, five and six segments all read as more than two stops.
                Stops = "[2+ Stops]";
                tv.Visibility = ViewStates.Gone;
                lblIntDepTime.Visibility = ViewStates.Gone;
                lblToCityCode.Visibility = ViewStates.Gone;
                lblIntDepartCity.Visibility = ViewStates.Gone;
                lblDepAirport.Visibility = ViewStates.Visible;
                lblArrTime.Visibility = ViewStates.Visible;
            }
            else if (searchResponse[position].ObSegCount == 5)
            {
                Stops = "[2+ Stops]";
                tv.Visibility = ViewStates.Gone;
                lblIntDepTime.Visibility = ViewStates.Gone;
                lblToCityCode.Visibility = ViewStates.Gone;
                lblIntDepartCity.Visibility = ViewStates.Gone;
                lblDepAirport.Visibility = ViewStates.Visible;
                lblArrTime.Visibility = ViewStates.Visible;
            }
            else if (searchResponse[position].ObSegCount == 6)
            {
                Stops = "[2+ Stops]";
                tv.Visibility = ViewStates.Gone;
                lblIntDepTime.Visibility = ViewStates.Gone;
                lblToCityCode.Visibility = ViewStates.Gone;
                lblIntDepartCity.Visibility = ViewStates.Gone;
                lblDepAirport.Visibility = ViewStates.Visible;
                lblArrTime.Visibility = ViewStates.Visible;
            }  

            lblBaseFareOneWay.Text = Stops;
            lblDuration = (TextView)view.FindViewById(Resource.Id.lblDuration);
            lblDuration.SetTextSize(Android.Util.ComplexUnitType.Dip, 15);

            // ObDuration is shown as it is, with an hrs suffix.
            lblDuration.Text = searchResponse[position].ObDuration + "hrs";
            lblDuration.SetTextColor(Color.Black);
            lblStops = (TextView)view.FindViewById(Resource.Id.lblStops);

            // Cabin class comes from the global search request. When that request is null, the
            // label keeps its layout or recycled text.
            if (GlobalVariables.searchRequest != null)
                lblStops.Text = GlobalVariables.searchRequest.CabinClass.ToString();


            // For connecting itineraries, builds the route from each outbound segment's
            // destination city code. For example, segments ending at B then C give "-B-C", shown
            // after GlobalVariables.DepartC. Segment must hold at least ObSegCount entries.
            // TrimEnd with an empty array trims only trailing whitespace.
            if (SegmentCount > 1)
            {
                WSSegment[] obSegment = searchResponse[Convert.ToInt32(position)].Segment;
                string seg = string.Empty;
                string obSeg = string.Empty;
                string segment = string.Empty;

                for (int i = 0; i < searchResponse[Convert.ToInt32(position)].ObSegCount; i++)
                {
                    WSSegment seg1 = obSegment[i];
                    WSAirline air = seg1.Airline;
                    WSAirport dest = seg1.Destination;
                    string destName = "-" + seg1.Destination.CityCode;
                    string depTimes = seg1.DepTIme.ToString("HH:mm");
                    segment = segment + destName;
                    segment = segment.TrimEnd(new char[] { });
                }

                lblDepAirport.Text = GlobalVariables.DepartC + segment;
                lblArrTime.Text = Stops;
                // Made visible here because the two-segment branch hid it above.
                lblArrTime.Visibility = ViewStates.Visible;
            }

            else
            {
                // Single-segment rows still get the text, but the one-segment branch left this
                // label invisible.
                lblArrTime.Text = Stops;
            }

            return view;
        }

    }
}
