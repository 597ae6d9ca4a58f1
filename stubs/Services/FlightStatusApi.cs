// Stand-in for the flight-status provider (AirlineGetAirlines and FlightHistoryGetRecords services): airlines and a daily
// flight schedule with statuses from data files, answered for the agency's flight-status login.
using System;
using System.Collections.Generic;
using System.Linq;
using selteDor.FlightTrackerService;
using Airlines = selteDor.FlightTrackerAirlineService;

namespace StandIn.Services
{
    public class FlightStatusApi
    {
        readonly Server server;

        public FlightStatusApi(Server server)
        {
            this.server = server;
        }

        /// <summary>True when the login is the agency's flight-status login (fStatus... in the agency's settings).</summary>
        bool KnownLogin(string accountId, string userId, string password)
        {
            return accountId == server.Setting("fStatusAccountId") && userId == server.Setting("fStatusUserId") && password == server.Setting("fStatusPassword");
        }

        public Airlines.AirlineGetAirlinesResponse AirlineGetAirlinesOperation(Airlines.AirlineGetAirlinesRequest request)
        {
            var login = request.Login;
            if (login == null || !KnownLogin(login.AccountId, login.UserId, login.Password))
                return new Airlines.AirlineGetAirlinesResponse { Error = new Airlines.Error { MajorCode = "4" } };
            var match = request.AirlineGetAirlinesInfo?.SpecificationMatching?.MatchString ?? "";
            var airlines = server.Rows("status-airlines.txt")
                .Where(r => r[0].StartsWith(match, StringComparison.OrdinalIgnoreCase) || r[1].IndexOf(match, StringComparison.OrdinalIgnoreCase) >= 0)
                .Select(r => new Airlines.Airline { AirlineCode = r[0], Name = r[1], IATACode = r[2], ICAOCode = r[3] }).ToArray();
            return new Airlines.AirlineGetAirlinesResponse { Airline = airlines.Length > 0 ? airlines : null };
        }

        /// <summary>
        /// The schedule (status-flights.txt) runs daily: each day of the asked range gets its records, kept when they match the
        /// asked flights, departure and arrival airports and departure or arrival time range.
        /// </summary>
        public FlightHistoryGetRecordsResponse FlightHistoryGetRecordsOperation(FlightHistoryGetRecordsRequest request)
        {
            var login = request.Login;
            if (login == null || !KnownLogin(login.AccountId, login.UserId, login.Password))
                return new FlightHistoryGetRecordsResponse { Error = new Error { MajorCode = "4", Message = "Invalid login." } };
            var info = request.FlightHistoryGetRecordsInfo ?? new FlightHistoryGetRecordsInfo();
            var range = info.SpecificationDateRange ?? new SpecificationDateRange();
            var from = range.DepartureDateTimeMinSpecified ? range.DepartureDateTimeMin : range.ArrivalDateTimeMinSpecified ? range.ArrivalDateTimeMin : DateTime.Today;
            var to = range.DepartureDateTimeMaxSpecified ? range.DepartureDateTimeMax : range.ArrivalDateTimeMaxSpecified ? range.ArrivalDateTimeMax : from.AddDays(1);
            var names = server.Rows("status-airlines.txt").ToDictionary(r => r[0], r => r[1]);
            var found = new List<FlightHistory>();
            for (var day = from.Date.AddDays(-1); day <= to.Date; day = day.AddDays(1))
                foreach (var r in server.Rows("status-flights.txt"))
                {
                    var f = Record(r, day, names);
                    if ((info.SpecificationFlight == null || info.SpecificationFlight.Any(s => string.Equals(s.Airline?.AirlineCode, f.Airline.AirlineCode, StringComparison.OrdinalIgnoreCase) && (s.FlightNumber == null || s.FlightNumber == f.FlightNumber)))
                        && (info.SpecificationDeparture == null || info.SpecificationDeparture.Any(s => s.Airport?.AirportCode == f.Origin.AirportCode))
                        && (info.SpecificationArrival == null || info.SpecificationArrival.Any(s => s.Airport?.AirportCode == f.Destination.AirportCode))
                        && (!range.DepartureDateTimeMinSpecified || f.DepartureDate >= range.DepartureDateTimeMin)
                        && (!range.DepartureDateTimeMaxSpecified || f.DepartureDate < range.DepartureDateTimeMax)
                        && (!range.ArrivalDateTimeMinSpecified || f.ArrivalDate >= range.ArrivalDateTimeMin)
                        && (!range.ArrivalDateTimeMaxSpecified || f.ArrivalDate < range.ArrivalDateTimeMax))
                        found.Add(f);
                }
            return new FlightHistoryGetRecordsResponse { FlightHistory = found.Count > 0 ? found.OrderBy(f => f.DepartureDate).ToArray() : null };
        }

        /// <summary>
        /// One schedule row on one day. Columns: airline, flight number, origin code and name, destination code and name,
        /// scheduled departure and arrival, actual departure and arrival (empty until reported), status, baggage claim.
        /// The status and actual times describe today; a day after today has not flown: it is Scheduled, with no actual times.
        /// </summary>
        static FlightHistory Record(string[] r, DateTime day, Dictionary<string, string> airlineNames)
        {
            var departure = At(day, r[6]);
            var arrival = At(departure, r[7]);
            var flown = day <= DateTime.Today;
            var f = new FlightHistory
            {
                Airline = new Airline { AirlineCode = r[0], Name = airlineNames[r[0]] },
                FlightNumber = r[1],
                Origin = new Airport { AirportCode = r[2], Name = r[3] },
                Destination = new Airport { AirportCode = r[4], Name = r[5] },
                DepartureDate = departure, DepartureDateSpecified = true,
                ArrivalDate = arrival, ArrivalDateSpecified = true,
                ScheduledGateDepartureDate = departure, ScheduledGateDepartureDateSpecified = true,
                ScheduledGateArrivalDate = arrival, ScheduledGateArrivalDateSpecified = true,
                Status = flown ? r[10] : "Scheduled",
                BaggageClaim = r[11].Length > 0 ? r[11] : null,
            };
            if (flown && r[8].Length > 0)
            {
                f.ActualGateDepartureDate = At(departure.AddHours(-6), r[8]);
                f.ActualGateDepartureDateSpecified = true;
            }
            if (flown && r[9].Length > 0)
            {
                f.ActualGateArrivalDate = At(arrival.AddHours(-6), r[9]);
                f.ActualGateArrivalDateSpecified = true;
            }
            return f;
        }

        /// <summary>The first time at hh:mm that is not before the given time.</summary>
        static DateTime At(DateTime notBefore, string hhmm)
        {
            var t = notBefore.Date + TimeSpan.Parse(hhmm);
            return t < notBefore ? t.AddDays(1) : t;
        }
    }
}
