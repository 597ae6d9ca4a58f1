using System;
using System.Globalization;
using Android.Widget;
using selteDor.Activities.Flight;
using selteDor.App_Code;
using selteDor.LorraLor;
using StandIn;
using Xunit;

namespace selteDor.Tests
{
    /// <summary>The flight search (home tile relEnglish): route, dates, passengers, preferred airlines, search and results.</summary>
    public class FlightSearchTests
    {
        /// <summary>The app from the start (a new process: no airline ticks left over) on the flight search form.</summary>
        static string Open()
        {
            // SelectedAirlineList is a static that lives for the whole run, so it is cleared
            // before the app starts.
            GlobalVariables.SelectedAirlineList = null;
            App.Start();
            return App.Do("tap relEnglish");
        }

        /// <summary>Opens a city picker and types as a keyboard does, the first letter and then the rest.</summary>
        static string City(string picker, string typed)
        {
            App.Do("tap " + picker);
            App.Do("type txtSearch1 " + typed.Substring(0, 1));
            // Only the list produced after the full text is returned, since that is what callers
            // assert on.
            return App.Do("type txtSearch1 " + typed);
        }

        /// <summary>
        /// Opens the field's calendar and sets the day as yyyy-MM-dd through the date command; the
        /// rendered screen is returned.
        /// </summary>
        static string Date(string field, DateTime day)
        {
            App.Do("tap " + field);
            return App.Do("date custom_calendar " + day.ToString("yyyy-MM-dd"));
        }

        /// <summary>The first Monday at least three days ahead (QR 3 flies on Mondays, QR 4 not on Sundays).</summary>
        static DateTime Monday()
        {
            // Example: if today is Friday, three days ahead is already Monday. From a Tuesday, it
            // is Friday, and the loop adds three more days to reach the next Monday. The loop adds
            // at most six days.
            var day = DateTime.Today.AddDays(3);
            while (day.DayOfWeek != DayOfWeek.Monday)
                day = day.AddDays(1);
            return day;
        }

        static void TickAirline(int row)
        {
            // The row view is taken from listView1 as currently shown, and its check box is
            // clicked directly; the wait lets the app handle the tick before the next row.
            Device.Current.FindViewById<ListView>(Resource.Id.listView1).GetRowView(row).FindViewById<CheckBox>(Resource.Id.chkAirline).PerformClick();
            Device.WaitIdle();
        }

        [Fact]
        public void Route_PickersListTheServersAirportsForWhatIsTyped()
        {
            // The form opens with Delhi as the departure city.
            Assert.Contains("tvDeptCity TextView \"Delhi, India, Indira Gandhi International (DEL)\"", Open());
            var list = City("arrBtn", "lon");
            Assert.Contains("[0] London, United Kingdom, Heathrow (LHR)", list);
            Assert.Contains("[1] London, United Kingdom, Gatwick (LGW)", list);
            // Tapping row 1 writes Gatwick into the arrival field and stores LGW as the arrival
            // code.
            Assert.Contains("tvArriveCity TextView \"London, United Kingdom, Gatwick (LGW)\"", App.Do("tap listView1 1"));
            Assert.Equal("LGW", GlobalVariables.ArriveC);
            // A lookup that finds nothing leaves no row of the one before to tap.
            City("depBtn", "lon");
            // Typing lonq after lon must empty the list rather than keep the earlier London rows.
            App.Do("type txtSearch1 lonq");
            Assert.DoesNotContain("Heathrow", Screen.Render());
        }

        [Fact]
        public void Dates_ReturnSearchPairsTheLegsOfTheChosenDays()
        {
            Open();
            City("depBtn", "Doh");
            App.Do("tap listView1 0");
            City("arrBtn", "Hea");
            App.Do("tap listView1 0");
            var monday = Monday();
            // Picking a departure day also moves the return day to the day after, as the arrDate
            // check shows.
            var picked = Date("from_dateH", monday);
            Assert.Contains("depDate TextView \"" + monday.ToString("dd/MM/yyyy") + "\"", picked);
            Assert.Contains("arrDate TextView \"" + monday.AddDays(1).ToString("dd/MM/yyyy") + "\"", picked);
            // The return is set six days after the departure.
            Date("arrDate", monday.AddDays(6));
            var results = App.Do("tap flightSearchBtn");
            Assert.Contains("activity selteDor.Activities.Flight.FlightReturnTripResult", results);
            Assert.Contains("inDate TextView \"" + monday.AddDays(6).ToString("dd/MM/yyyy") + "\"", results);
            Assert.Contains("QR-1 | Qatar Airways | Doha-London | Doha: | 7:45 Hrs | 07:05 | [Non-Stop] | QR-2 | Qatar Airways | London-Doha | London: | 9:0 Hrs | 06:45 | [Non Stop] | Economy Class | QAR 6640.00", results);
            Assert.Contains("QR-3 |", results);
            Assert.Contains("EK-842 | Emirates | Doha-London | Doha: | 9:10 Hrs | 12:50 | [1-Stop] | DOH-DXB-LON | EK-4 |", results);
            // The response is reached only through GlobalVariables; three pairs match the three
            // rows checked above.
            Assert.Equal(3, GlobalVariables.response.Result.Length);
            // The first result's return flight, segment 1, departs at 09:00 on the return day.
            Assert.Equal(monday.AddDays(6).AddHours(9), GlobalVariables.response.Result[0].Segment[1].DepTIme);
            // The review gives each leg's times at its cities, a connection's from its first and last flights.
            App.Do("tap flightlist 2");
            FlightBookingTests.Lead();
            var review = App.Do("tap btnBook");
            Assert.Contains("labelFlightReviewOnwardArrTime TextView \"London 22:00\"", review);
            Assert.Contains("labelFlightReviewReturnArrTime TextView \"London 07:45\"", review);
            Assert.Contains("labelFlightReviewReturnDeptTime TextView \"Doha 19:40\"", review);
        }

        [Fact]
        public void Passengers_CountsKeepTheirBoundsAndTheCabinIsPriced()
        {
            Open();
            App.Do("tap oneWayFlight");
            // The adult counter goes 1 to 2 and back.
            Assert.Contains("Adult_txt TextView \"2\"", App.Do("tap AdultPlus"));
            Assert.Contains("Adult_txt TextView \"1\"", App.Do("tap AdultMinus"));
            // At one adult the minus button changes nothing.
            Assert.Equal("(no change)", App.Do("tap AdultMinus"));
            for (int i = 0; i < 4; i++)
                App.Do("tap InfantPlus");
            // Four infant taps show 3, so the counter stops there.
            Assert.Contains("Infant_txt TextView \"3\"", Screen.Render());
            App.Do("tap InfantMinus");
            App.Do("tap InfantMinus");
            App.Do("tap AdultPlus");
            // Item 1 of the cabin spinner is Business, as the request check at the end confirms.
            App.Do("pick classtypeF 1");
            var results = App.Do("tap flightSearchBtn");
            // Business, 2 adults and 1 infant: 2 x (720 + 45) + 10% of 720.
            Assert.Contains("[0] AI-865 | Air India | Delhi: | 06:00 | Delhi-Mumbai | [Non Stop] | 02:10hrs | Business | QAR 1602.00", results);
            // No IndiGo flight is offered in Business on this route.
            Assert.DoesNotContain("6E-", results);
            Assert.Equal(CabinClass.Business, GlobalVariables.searchRequest.CabinClass);
        }

        [Fact]
        public void PreferredAirlines_UpToFiveTickedAreReturnedAndSearched()
        {
            Open();
            var airlines = App.Do("tap PreferAirline");
            Assert.Contains("[4] IndiGo (6E), India", airlines);
            // Ticking all six rows raises the five-airline alert.
            for (int row = 0; row < 6; row++)
                TickAirline(row);
            Assert.Contains("You can select only 5 airline.", Screen.Render());
            App.Do("tap \"OK\"");
            // Ticking rows 0 to 3 again unticks them, which leaves IndiGo at row 4; the Submit
            // result shows 6E alone.
            for (int row = 0; row < 4; row++)
                TickAirline(row);
            Assert.Contains("PreferAirline TextView \"6E\"", App.Do("tap Submit"));
            App.Do("tap oneWayFlight");
            var results = App.Do("tap flightSearchBtn");
            // The request carries the preferred carriers in this form, and only IndiGo flights
            // come back.
            Assert.Equal("XY#6E", GlobalVariables.searchRequest.PreferredCarrier);
            Assert.Contains("[0] 6E-2131", results);
            Assert.Contains("[1] 6E-5318", results);
            Assert.DoesNotContain("AI-", results);
        }

        [Fact]
        public void Search_OneWayShowsTheScheduleForTheRouteWithoutBlockedCarriers()
        {
            Open();
            App.Do("tap oneWayFlight");
            App.Do("tap ChildPlus");
            // One adult and one child search the default Delhi to Mumbai route.
            var results = App.Do("tap flightSearchBtn");
            Assert.Contains("depCity TextView \"DEL > BOM\"", results);
            Assert.Contains("AI-865 | Air India | Delhi: | 06:00 | Delhi-Mumbai | [Non Stop] | 02:10hrs | Economy | QAR 545.00", results);
            Assert.Contains("6E-2131 | IndiGo | Delhi: | 09:30 | Delhi-Mumbai | [Non Stop] | 02:15hrs | Economy | QAR 411.25", results);
            Assert.Contains("6E-5318 | IndiGo | Delhi: | 07:10 | Delhi-Mumbai | DEL-BLR-BOM | [1Stop] |", results);
            Assert.DoesNotContain("XY-", results);
            // The search stores a session id, which later booking calls use.
            Assert.False(string.IsNullOrEmpty(GlobalVariables.FlightSessionId));
        }

        [Fact]
        public void Results_SortFilterAndARowOpensThePassengerForm()
        {
            Open();
            App.Do("tap oneWayFlight");
            App.Do("tap flightSearchBtn");
            // Each tap on the price sort reverses the order, so the first row alternates between
            // the two IndiGo flights.
            Assert.Contains("[0] 6E-5318", App.Do("tap btnSortbyPrice"));
            Assert.Contains("[0] 6E-2131", App.Do("tap btnSortbyPrice"));
            Assert.Contains("[0] AI-865", App.Do("tap btnSortbyTime"));
            Assert.Contains("[0] AI-887", App.Do("tap btnSortbyTime"));
            // Item 2 of the stops filter keeps the connecting flight and drops the non-stop
            // 6E-2131.
            App.Do("pick sp_Sort_stops 2");
            Assert.Contains("[0] 6E-5318", Screen.Render());
            Assert.DoesNotContain("6E-2131", Screen.Render());
            Assert.Contains("[1] IndiGo (6E), India", App.Do("tap btnAirlineFilter"));
            // Ticking row 0 of the filter and submitting leaves only Air India flights.
            TickAirline(0);
            var airIndia = App.Do("tap Submit");
            Assert.Contains("[1] AI-887", airIndia);
            Assert.DoesNotContain("6E-", airIndia);
            // Row 1 of the filtered list is AI-887, and GlobalVariables.fSelectedResult shows it
            // was the one chosen.
            Assert.Contains("activity selteDor.Activities.Flight.FlightPassengerDetail", App.Do("tap listView1 1"));
            Assert.Equal("AI", GlobalVariables.fSelectedResult.Segment[0].Airline.AirlineCode);
            Assert.Equal("887", GlobalVariables.fSelectedResult.Segment[0].FlightNumber);
        }

        [Fact]
        public void SearchForm_ErrorPathsGiveTheCodesAlerts()
        {
            Open();
            City("arrBtn", "Del");
            App.Do("tap listView1 0");
            // The default departure is Delhi, so picking Delhi as the arrival makes both ends the
            // same.
            Assert.Contains("Origin and destination cannot be the same.", App.Do("tap flightSearchBtn"));
            App.Do("tap \"OK\"");
            City("depBtn", "Sha");
            App.Do("tap listView1 0");
            Date("from_dateH", DateTime.Today.AddDays(5));
            Date("arrDate", DateTime.Today.AddDays(4));
            // On the return search, a return one day before the departure is refused.
            Assert.Contains("Return date cannot be earlier than the departure date.", App.Do("tap flightSearchBtn"));
            App.Do("tap \"OK\"");
            App.Do("tap oneWayFlight");
            Date("from_dateH", DateTime.Today.AddDays(1));
            // Tomorrow is refused; the alert gives the earliest allowed day, two days ahead, as dd
            // MMM yyyy in en-US.
            Assert.Contains("Departure date cannot be earlier than " + DateTime.Today.AddDays(2).ToString("dd MMM yyyy", CultureInfo.GetCultureInfo("en-US")) + ".", App.Do("tap flightSearchBtn"));
            App.Do("tap \"OK\"");
            Date("from_dateH", DateTime.Today.AddDays(3));
            App.Do("tap InfantPlus");
            App.Do("tap InfantPlus");
            // Two infants with one adult break the rule that infants cannot outnumber adults.
            Assert.Contains("Infants cannot be more than adults.", App.Do("tap flightSearchBtn"));
            App.Do("tap \"OK\"");
            App.Do("tap InfantMinus");
            App.Do("pick classtypeF 1");
            // With every rule met, Business on this route returns no flights.
            Assert.Contains("No availability display", App.Do("tap flightSearchBtn"));
        }
    }
}
