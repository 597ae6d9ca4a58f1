/*
 * Supplies the rows of a round-trip flight result list: each row shows one WSResult from
 * GlobalVariables.Resp with outbound and inbound airline, flight number, times, stop labels, the
 * via-city route and a computed total fare. GetView does all the work for a position. It first
 * finds the inbound segment, then computes the fare from the per-passenger-type breakdown, then
 * fills a recycled or newly inflated row layout. Decoded airline logos are cached per airline code
 * and reused across rows and across both legs. GetItemAtPosition gives callers the underlying
 * result, while GetItem and GetItemId only return the position.
 */
using Android.App;
using Android.Content;
using Android.Graphics;
using Android.Views;
using Android.Widget;
using Android.OS;
using System;
using System.Collections.Generic;
using System.Linq;
using selteDor.LorraLor;
using System.Xml.Serialization;
using selteDor;
using selteDor.App_Code;
using selteDor.Activities;
using Android.Util;
using Java.Util;

namespace selteDor.Activities.Flight
{
    class FlightCustomReturnTripResult : BaseAdapter
    {
        /// <summary>
        /// Both bitmaps are decoded from resources lazily on the first GetView call and then kept
        /// for the adapter's lifetime.
        /// </summary>
        Bitmap fareRuleImage, stopDetailsImage;
        WSSegment returnSegment;
        /// <summary>
        /// Used for resources and the LayoutInflater when building rows.
        /// </summary>
        Activity context;

        // Return Trip
        List<WSResult> searchResponse = new List<WSResult>();
        /// <summary>
        /// Cache of decoded logo bitmaps keyed by airline code, searched linearly so each airline's
        /// drawable is decoded at most once per adapter.
        /// </summary>
        List<AirLineImage> AirlineCode = new List<AirLineImage>();

        public FlightCustomReturnTripResult(Activity context)
        {
            this.context = context;
            // The adapter keeps a reference to this list object; if GlobalVariables.Resp is later
            // assigned a different list, Count and the rows still follow the old one.
            searchResponse = GlobalVariables.Resp;
        }

        public override int Count
        {
            get { return searchResponse.Count; }
        }

        public override Java.Lang.Object GetItem(int position)
        {
            // The position is boxed into a Java object; callers needing the result itself use
            // GetItemAtPosition.
            return position;
        }

        public override long GetItemId(int position)
        {
            return position;
        }

        public WSResult GetItemAtPosition(int position)
        {
            return searchResponse[position];
        }
        public override View GetView(int position, View convertView, ViewGroup parent)
        {

            if (fareRuleImage == null)
            {
                fareRuleImage = BitmapFactory.DecodeResource(context.Resources, Resource.Drawable.info_new);
            }

            if (stopDetailsImage == null)
            {
                stopDetailsImage = BitmapFactory.DecodeResource(context.Resources, Resource.Drawable.stopdetails);
            }

            if (searchResponse != null)
            {
                if (searchResponse != null) { var count = searchResponse.Count; }
            }
            decimal totFare = 0;
            // Segment[0] is treated as the first outbound segment for airline, flight number and
            // departure time, so each result must have at least one segment.
            var oAir = (searchResponse[position].Segment[0].Airline);
            var fare = searchResponse[position].Fare;
            var deptime = searchResponse[position].Segment[0].DepTIme;
            var sign = searchResponse[position].Segment[0];
            var lsign = searchResponse[position].Segment[0];
            var totDuration = searchResponse[position].Segment[0];
            bool boolIBFirst = true;         //IN bound Logic for Display Time from Origin and Dest
            string objOBTimeSpan = searchResponse[position].ObDuration;
            var OR = searchResponse[position].Origin;
            var objSegment = searchResponse[position].Segment;

            // Only the first segment marked with indicator 2 becomes the return segment. If no
            // segment has that indicator, returnSegment stays null and the inbound details are
            // left blank for this row.
            returnSegment = null;
            for (int i = 0; i < objSegment.Length; i++)
            {
                var objSeg = objSegment[i];
                if ((objSegment[i].SegmentIndicator) == 2)
                {
                    if (boolIBFirst)
                    {
                        returnSegment = objSegment[i];
                        boolIBFirst = false;
                        var totaldur = objSegment[i];
                    }
                    else
                    {
                        var totaldur = objSegment[i];
                    }
                }
                else
                {
                    var totaldur = objSegment[i];
                	
                }
            }
            // Per-type amounts stay 0 when the breakdown has no entry of that type, so that type
            // adds nothing to the total.
            decimal infantBase = 0, adultBase = 0, childBase = 0;
            decimal infantTax = 0, adultTax = 0, childTax = 0;
            decimal adultNetFare = 0, childNetFare = 0, infantNetFare = 0;
            decimal CommonCharges = 0;
            // Charges quoted once for the whole booking; they are split evenly per passenger
            // below.
            CommonCharges = searchResponse[position].Fare.OtherCharges + searchResponse[position].Fare.ServiceTax + searchResponse[position].Fare.AdditionalTxnFee + searchResponse[position].Fare.AirTransFee;
            int AdultCount = 0, ChildCount = 0, InfantCount = 0, TotalPaxCount = 0;

            // First pass only totals passengers across all breakdown entries to get the divisor
            // for the shared charges.
            for (int i = 0; i < searchResponse[position].FareBreakdown.Length; i++)
            {
                if (searchResponse[position].FareBreakdown[i].PassengerType == PassengerType.Adult)
                {
                    AdultCount += searchResponse[position].FareBreakdown[i].PassengerCount;
                }
                if (searchResponse[position].FareBreakdown[i].PassengerType == PassengerType.Child)
                {
                    ChildCount += searchResponse[position].FareBreakdown[i].PassengerCount;
                }
                if (searchResponse[position].FareBreakdown[i].PassengerType == PassengerType.Infant)
                {
                    InfantCount += searchResponse[position].FareBreakdown[i].PassengerCount;
                }
            }
            TotalPaxCount = AdultCount + ChildCount + InfantCount;
            // The counts are reset because the second pass reuses them to hold each type's own
            // passenger count.
            AdultCount = 0;
            ChildCount = 0;
            InfantCount = 0;

            // Example: charges of 60 over 2 adults and 1 child give 20 per passenger.
            decimal EachPaxCommonCharges = CommonCharges / TotalPaxCount;
            Decimal AdultCurrency = 0;
            String currentCurrency = string.Empty;
            String strAgentThemeName = string.Empty;
            strAgentThemeName = searchResponse[position].Fare.AgentCurrency;
            // AgentRoe multiplies base fare and tax below; WLCharge and AgentMarkUp are added
            // without it.
            AdultCurrency = searchResponse[position].Fare.AgentRoe;
            // Each type's values are assigned rather than added, so if a type appears in more than
            // one breakdown entry the last entry wins.
            for (int i = 0; i < searchResponse[position].FareBreakdown.Length; i++)
            {
                if (searchResponse[position].FareBreakdown[i].PassengerType == PassengerType.Adult)
                {
                    AdultCount = searchResponse[position].FareBreakdown[i].PassengerCount;
                    adultBase = searchResponse[position].FareBreakdown[i].BaseFare * AdultCurrency;
                    // Example with AgentRoe 1: adult Tax 100, a 20 share and 2 adults give (100 +
                    // 20 × 2) × 1 = 140.
                    adultTax = ((searchResponse[position].FareBreakdown[i].Tax) + (EachPaxCommonCharges * AdultCount)) * AdultCurrency;
                    adultNetFare = searchResponse[position].FareBreakdown[i].WLCharge + (searchResponse[position].FareBreakdown[i].AgentMarkUp * AdultCount); 
                }
                if (searchResponse[position].FareBreakdown[i].PassengerType == PassengerType.Child)
                {
                    ChildCount = searchResponse[position].FareBreakdown[i].PassengerCount;
                    childBase = searchResponse[position].FareBreakdown[i].BaseFare * AdultCurrency;
                    childTax = ((searchResponse[position].FareBreakdown[i].Tax) + (EachPaxCommonCharges * ChildCount)) * AdultCurrency;
                    childNetFare = searchResponse[position].FareBreakdown[i].WLCharge + (searchResponse[position].FareBreakdown[i].AgentMarkUp * ChildCount);
                }
                if (searchResponse[position].FareBreakdown[i].PassengerType == PassengerType.Infant)
                {
                    InfantCount = searchResponse[position].FareBreakdown[i].PassengerCount;
                    infantBase = searchResponse[position].FareBreakdown[i].BaseFare * AdultCurrency;
                    infantTax = ((searchResponse[position].FareBreakdown[i].Tax) + (EachPaxCommonCharges * InfantCount)) * AdultCurrency;
                    infantNetFare = searchResponse[position].FareBreakdown[i].WLCharge + (searchResponse[position].FareBreakdown[i].AgentMarkUp * InfantCount);

                }

            }
            // Example: adult base 200, tax 140 and net 10 plus child base 100, tax 70 and net 5
            // give 525; a Discount of 25 leaves 500.
            totFare = adultBase + adultTax + childBase + childTax + infantBase + infantTax + adultNetFare + childNetFare + infantNetFare;
            totFare = totFare - searchResponse[position].Fare.Discount;

            var oWSResult = searchResponse[position];



            // A recycled row is reused as is, so every field set below overwrites what the
            // previous row showed; anything left unset keeps the old value.
            var Cresult = (convertView ?? context.LayoutInflater.Inflate(Resource.Layout.FlightCustomRoundTripResult, parent, false)) as LinearLayout;
            Bitmap oImage = null;

            ImageView oAirlineLogo = Cresult.FindViewById(Resource.Id.OBAirlineLogo) as ImageView;
            oAirlineLogo.SetMaxWidth(50);
            oAirlineLogo.SetMaxHeight(50);
            oAirlineLogo.SetAdjustViewBounds(true);
            oAirlineLogo.SetPadding(10, 5, 10, 10);


            // Looks up the outbound airline's bitmap in the cache before decoding anything.
            foreach (AirLineImage tag in AirlineCode)
            {
                if (tag.airlineCode.Equals(oAir.AirlineCode))
                {
                    oImage = tag.image;
                    break;
                }
            }

            // On a cache miss the airline's icon resource is decoded once and stored for later
            // rows.
            if (oImage == null)
            {
                oImage = BitmapFactory.DecodeResource(context.Resources, AirLineIcon.GetAirLineIcon(oAir.AirlineCode));
                AirLineImage tempAirlineImage = new AirLineImage();
                tempAirlineImage.image = oImage;
                tempAirlineImage.airlineCode = oAir.AirlineCode;
                AirlineCode.Add(tempAirlineImage);
            }
            oAirlineLogo.SetImageBitmap(oImage);

            //Onward Flight Info Code

            //Onward Flight Number
            TextView oOBFlightNumber = Cresult.FindViewById(Resource.Id.OBmyFlightNumber) as TextView;
            // Example: airline code "AI" and flight number 101 give "AI-101".
            oOBFlightNumber.Text = oAir.AirlineCode + "-" + sign.FlightNumber;


            // Onward OB route(Origin - Destination)
            TextView OROB = Cresult.FindViewById(Resource.Id.EditROB) as TextView;
            // Route labels come from GlobalVariables, not from the result, so every row shows the
            // same outbound route.
            OROB.Text = GlobalVariables.Depart + "-" + GlobalVariables.Arrive;

            //Onward OB Airline Name
            TextView oOBAirlineName = Cresult.FindViewById(Resource.Id.OBmyAirline) as TextView;
            oOBAirlineName.Text = oAir.AirlineName;

            //onward DEP Time - TextView
            TextView oOBDepTime = Cresult.FindViewById(Resource.Id.myviewODT) as TextView;
            oOBDepTime.Text = GlobalVariables.Depart + ": ";


            //IB Details: Code Start
            //Inbound onward TextView
            TextView oTranVehicle = Cresult.FindViewById(Resource.Id.EDITTranDetails) as TextView;
            // The inbound route is the outbound route reversed.
            oTranVehicle.Text = GlobalVariables.Arrive + "-" + GlobalVariables.Depart;


            // Inbound OB Origin Details Start
            TextView oIBAirlineName = Cresult.FindViewById(Resource.Id.inTranAirlineName) as TextView;
            // Relies on returnSegment being set by the segment scan above; it is null when this
            // row has no inbound segment.
            oIBAirlineName.Text = returnSegment == null ? "" : returnSegment.Airline.AirlineName;

            //Inbound DepTime
            TextView oOBInDepTime = Cresult.FindViewById(Resource.Id.myviewINT) as TextView;
            oOBInDepTime.Text = GlobalVariables.Arrive + ": ";
            //Ib Details Code end

            TextView oOBFareDisplay = Cresult.FindViewById(Resource.Id.txtOBFare) as TextView;
            // "F" formats as fixed-point with the current culture's default decimal count, e.g.
            // 500 becomes "500.00" under a two-decimal culture.
            oOBFareDisplay.Text = fare.AgentCurrency + " " + totFare.ToString("F");

            TextView classType = Cresult.FindViewById(Resource.Id.txtClassType) as TextView;
            // With no search request the class text is not set, so a recycled row keeps its
            // previous value.
            if (GlobalVariables.searchRequest != null)
            {
                classType.Text=GlobalVariables.searchRequest.CabinClass.ToString() + " Class";
            }

            //Onward TimeSpan(Duration)
            TextView OBTimeSpan = Cresult.FindViewById(Resource.Id.myviewOB) as TextView;
            // Hour and minute are not zero-padded, e.g. 09:05 displays as "9:5 Hrs".
            OBTimeSpan.Text = deptime.Hour + ":" + deptime.Minute + " Hrs";

            //onward Diff ORDest
            TextView OBDiffSpan = Cresult.FindViewById(Resource.Id.txt_ob_duration) as TextView;
            OBDiffSpan.Text = searchResponse[position].ObDuration.ToString();

            TextView tvMiddle = Cresult.FindViewById(Resource.Id.TVMiddle) as TextView;
            tvMiddle.SetTextSize(ComplexUnitType.Dip, 10f);

            TextView tvMiddle1 = Cresult.FindViewById(Resource.Id.TVMiddle1) as TextView;
            tvMiddle1.SetTextSize(ComplexUnitType.Dip, 10f);

            TextView txt_OBStopDetails = Cresult.FindViewById(Resource.Id.OBstops) as TextView;
            string stopValue = null;
            // Segment counts map to stop labels; 4 to 6 all read "[2+ Stops]". Any other count
            // leaves stopValue null, which clears the text and leaves tvMiddle's visibility as the
            // layout or previous row set it.
            if (searchResponse[position].ObSegCount == 1)
            {
                stopValue = "[Non-Stop]";
                // Invisible hides the via-city line but keeps its space in the layout.
                tvMiddle.Visibility = ViewStates.Invisible;
                txt_OBStopDetails.Visibility = ViewStates.Visible;
            }
            else if (searchResponse[position].ObSegCount == 2)
            {
                stopValue = "[1-Stop]";
                tvMiddle.Visibility = ViewStates.Visible;
            }
            else if (searchResponse[position].ObSegCount == 3)
            {
                stopValue = "[2 Stops]";
                tvMiddle.Visibility = ViewStates.Visible;
            }
            else if (searchResponse[position].ObSegCount == 4)
            {
                stopValue = "[2+ Stops]";
                tvMiddle.Visibility = ViewStates.Visible;
            }
            else if (searchResponse[position].ObSegCount == 5)
            {
                stopValue = "[2+ Stops]";
                tvMiddle.Visibility = ViewStates.Visible;
            }
            else if (searchResponse[position].ObSegCount == 6)
            {
                stopValue = "[2+ Stops]";
                tvMiddle.Visibility = ViewStates.Visible;
            }
            txt_OBStopDetails.Text = stopValue;
            //End OB TextView Noofstops


            //Noof IB Stops
            TextView txt_IBStopDetails = Cresult.FindViewById(Resource.Id.txt_ib_stops) as TextView;
            string IBstopValue = "";
            // Same mapping for the inbound leg, with slightly different label wording; counts
            // outside 1 to 6 leave an empty label.
            if (searchResponse[position].IbSegCount == 1)
            {
                IBstopValue = "[Non Stop]";
                tvMiddle1.Visibility = ViewStates.Invisible;
            }
            else if (searchResponse[position].IbSegCount == 2)
            {
                IBstopValue = "[1-Stop]";
                tvMiddle1.Visibility = ViewStates.Visible;
            }
            else if (searchResponse[position].IbSegCount == 3)
            {
                tvMiddle1.Visibility = ViewStates.Visible;
                IBstopValue = "[2-Stops]";
            }
            else if (searchResponse[position].IbSegCount == 4)
            {
                tvMiddle1.Visibility = ViewStates.Visible;
                IBstopValue = "[2+ Stops]";
            }
            else if (searchResponse[position].IbSegCount == 5)
            {
                tvMiddle1.Visibility = ViewStates.Visible;
                IBstopValue = "[2+ Stops]";
            }
            else if (searchResponse[position].IbSegCount == 6)
            {
                tvMiddle1.Visibility = ViewStates.Visible;
                IBstopValue = "[2+ Stops]";
            }

            txt_IBStopDetails.Text = IBstopValue;
            //IN Bound IMage Start
            oImage = null;
            ImageView oAirlineLogo1 = Cresult.FindViewById(Resource.Id.InTranAirlineLogo) as ImageView;
            oAirlineLogo1.SetMaxWidth(50);
            oAirlineLogo1.SetMaxHeight(50);
            oAirlineLogo1.SetAdjustViewBounds(true);
            oAirlineLogo1.SetPadding(10, 0, 10, 5);

            foreach (AirLineImage tag in AirlineCode)
            {
                // The null check is inside the loop because returnSegment may be null for this
                // row.
                if (returnSegment != null && tag.airlineCode.Equals(returnSegment.Airline.AirlineCode))
                {
                    oImage = tag.image;
                    break;
                }
            }

            if (oImage == null && returnSegment != null)
            {
                oImage = BitmapFactory.DecodeResource(context.Resources, AirLineIcon.GetAirLineIcon(returnSegment.Airline.AirlineCode));
                AirLineImage tempAirlineImage = new AirLineImage();
                tempAirlineImage.image = oImage;
                tempAirlineImage.airlineCode = returnSegment.Airline.AirlineCode;
                AirlineCode.Add(tempAirlineImage);
            }
            oAirlineLogo1.SetImageBitmap(oImage);
            //IN Bound IMage End

            //Start Inbound Flight Info

            //IN bound Flight Number
            TextView oIBFlightNumber = Cresult.FindViewById(Resource.Id.IBmyFlightNumber) as TextView;
            oIBFlightNumber.Text = returnSegment == null ? "" : returnSegment.Airline.AirlineCode + "-" + returnSegment.FlightNumber;


            //Inbound DepTime
            TextView oIBInDepTime = Cresult.FindViewById(Resource.Id.inTranDepTime) as TextView;
            // Same unpadded hour:minute format as the outbound time.
            oIBInDepTime.Text = returnSegment == null ? "" : returnSegment.DepTIme.Hour + ":" + returnSegment.DepTIme.Minute + " Hrs";

            //Inbound inTranDurationTime
            TextView oIBInTranDur = Cresult.FindViewById(Resource.Id.inTranDuration) as TextView;
            // IbDuration is shown even when no inbound segment was found.
            oIBInTranDur.Text = searchResponse[position].IbDuration.ToString();
            //End Inbound Flight Info

            //Text view End Middle Destination for onward

            if (searchResponse[position].ObSegCount > 1)
            {
                // Walks the first ObSegCount segments and appends each destination city code.
                // Example: DEL→BOM and BOM→DXB with DepartC "DEL" give "DEL-BOM-DXB".
                WSSegment[] setSegDetails = searchResponse[Convert.ToInt32(position)].Segment;
                WSAirline airlineInfo;
                WSAirport airportInfo;
                String DepCity = string.Empty, ArrivalCity = string.Empty, HubCities = string.Empty;
                for (int i = 0; i < searchResponse[Convert.ToInt32(position)].ObSegCount; i++)
                {
                    WSSegment segDetails = setSegDetails[i];
                    airlineInfo = segDetails.Airline;
                    airportInfo = segDetails.Destination;
                    String hubcity = "-" + segDetails.Destination.CityCode;
                    HubCities = (HubCities + (hubcity));
                    // TrimEnd only strips trailing whitespace; the "-" separators are kept.
                    HubCities = HubCities.TrimEnd();
                }
                tvMiddle.Text = GlobalVariables.DepartC + HubCities;
                tvMiddle.Visibility = ViewStates.Visible;
            }

            //End Middle Destination For onward

            //Inbound Return - in Bound onward  Middle TextView Destination
            if (searchResponse[position].IbSegCount > 1)
            {
                // Assumes inbound segments follow the outbound ones in Segment, so the walk starts
                // at index ObSegCount; with 4 segments and ObSegCount 2 it reads indices 2 and 3.
                WSSegment[] setSegDetails = searchResponse[Convert.ToInt32(position)].Segment;
                WSAirline airlineInfo;
                WSAirport airportInfo;
                String DepCity = string.Empty, ArrivalCity = string.Empty, HubCities = string.Empty;
                for (int i = searchResponse[Convert.ToInt32(position)].ObSegCount; i < setSegDetails.Length; i++)
                {
                    WSSegment segDetails = setSegDetails[i];
                    airlineInfo = segDetails.Airline;
                    airportInfo = segDetails.Destination;
                    String hubcity = "-" + segDetails.Destination.CityCode;
                    HubCities = (HubCities + (hubcity));
                    HubCities = HubCities.TrimEnd();
                }
                // Prefixed with ArriveC, since the inbound leg starts at the outbound arrival
                // city.
                tvMiddle1.Text = GlobalVariables.ArriveC + HubCities;
                tvMiddle1.Visibility = ViewStates.Visible;
            }



            //End InBound Hub Cities

            return Cresult;

        }
    }
}
