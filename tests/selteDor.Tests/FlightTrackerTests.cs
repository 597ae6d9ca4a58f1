using System;
using StandIn;
using Xunit;

namespace selteDor.Tests
{
    /// <summary>The flight tracker (home tile relSpanish): by flight, by route and by airport, and a flight's details.</summary>
    public class FlightTrackerTests
    {
        /// <summary>
        /// Opens the tracker from the home screen and taps the tab whose label is given.
        /// </summary>
        static void Open(string tab)
        {
            App.Start();
            App.Do("tap relSpanish");
            App.Do("tap \"" + tab + "\"");
        }

        /// <summary>Taps a field that opens a picker; a field without the focus takes it on the first tap.</summary>
        static void Pick(string field)
        {
            // A result that does not start with activity means no picker opened, so the field only
            // took focus and is tapped again.
            if (!App.Do("tap " + field).StartsWith("activity"))
                App.Do("tap " + field);
        }

        /// <summary>
        /// The typed code must appear in brackets in the list before row 0 is taken as the airport.
        /// </summary>
        static void Airport(string field, string code)
        {
            Pick(field);
            Assert.Contains("(" + code + ")", App.Do("type AirportText " + code));
            App.Do("tap AirportListView 0");
        }

        /// <summary>Today at hh:mm as the details screen writes it.</summary>
        static string At(string time)
        {
            // Joining with an empty string formats the DateTime in the current culture; for
            // example, At("13:15") is today at 13:15 written that way.
            return DateTime.Today.Add(TimeSpan.Parse(time)) + "";
        }

        [Fact]
        public void ByFlight_FindsTheAirlinesFlightOfTheDay()
        {
            Open("By flight");
            Pick("editTextairline");
            var airlines = App.Do("type atuvSearchText Ind");
            Assert.Contains("[0] AI( Air India) AI,AIC", airlines);
            Assert.Contains("[1] 6E( IndiGo) 6E,IGO", airlines);
            // Typing Indq and pressing OK must leave no IndiGo row behind.
            App.Do("type atuvSearchText Indq");
            App.Do("tap \"OK\"");
            Assert.DoesNotContain("IndiGo", Screen.Render());
            App.Do("type atuvSearchText Ind");
            // Row 1 of the list for Ind is IndiGo, and choosing it writes 6E into the airline
            // field.
            Assert.Contains("editTextairline EditText \"6E\"", App.Do("tap atlvListView1 1"));
            App.Do("type editTextFnumber 2131");
            var details = App.Do("tap findByFlightbtn");
            Assert.Contains("FlightTrackerFlightDetails", details);
            Assert.Contains("\"(6E) IndiGo 2131\"", details);
            Assert.Contains("\"DEL Indira Gandhi International\"", details);
            Assert.Contains("txtFlightDetailsSchDep TextView \"" + At("13:15") + "\"", details);
            // The flight of the day has not left yet, so no actual departure is shown.
            Assert.Contains("txtFlightDetailsActDep TextView \"N/A\"", details);
            // The Arrival tab switches the same details screen to the destination airport and the
            // scheduled arrival.
            var arrival = App.Do("tap \"Arrival\"");
            Assert.Contains("txtFlightDetailsTo TextView \"BOM Chhatrapati Shivaji Maharaj International\"", arrival);
            Assert.Contains("txtFlightDetailsSchArr TextView \"" + At("15:20") + "\"", arrival);
        }

        [Fact]
        public void ByRoute_ShowsTheDaysFirstFlightBetweenTheAirports()
        {
            Open("By route");
            Airport("editTextROrigin", "DEL");
            Airport("editTextRdestination", "BOM");
            var details = App.Do("tap findByRD");
            Assert.Contains("\"(AI) Air India 101\"", details);
            Assert.Contains("txtFlightDetailsStatus TextView \"Landed\"", details);
            Assert.Contains("txtFlightDetailsActDep TextView \"" + At("06:12") + "\"", details);
            // The baggage belt given for this flight is 4.
            Assert.Contains("txtFlightDetailsBagg TextView \"4\"", details);
        }

        [Fact]
        public void ByAirport_ListsTheDeparturesOfTheTimeSlot()
        {
            Open("By airport");
            Airport("airportChosen", "DEL");
            // Item 1 of the time spinner is the slot that holds the 09:45 departure and leaves out
            // IndiGo 2131 at 13:15.
            App.Do("pick spinnerTime 1");
            var list = App.Do("tap findByAirport");
            Assert.Contains("[0] AI 101 (Air India) | DEL to BOM", list);
            Assert.Contains("[1] UK 811 (Vistara) | DEL to BLR", list);
            Assert.DoesNotContain("2131", list);
            var details = App.Do("tap FlightListView 1");
            Assert.Contains("\"(UK) Vistara 811\"", details);
            Assert.Contains("txtFlightDetailsSchDep TextView \"" + At("09:45") + "\"", details);
        }

        [Fact]
        public void ByFlight_RefusesABadFlightNumberAndAPastDate()
        {
            Open("By flight");
            // A flight number of letters only is refused before any lookup.
            App.Do("type editTextFnumber AB");
            Assert.Contains("Enter valid flight number", App.Do("tap findByFlightbtn"));
            App.Do("tap \"OK\"");
            App.Do("type editTextFnumber 2131");
            App.Do("tap btnFlightDeparturedate");
            App.Do("date " + DateTime.Today.AddDays(-1).ToString("yyyy-MM-dd"));
            App.Do("tap \"OK\"");
            // Yesterday's date is refused against today's.
            Assert.Contains("Date cannot be less than today's date.", App.Do("tap findByFlightbtn"));
        }
    }
}
