// Stand-in for the agency's booking service, flight search part: airports, airlines and fares from data/airports.txt, airlines.txt and schedule.txt.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using selteDor.LorraLor;

namespace StandIn.Services
{
    public partial class BookingApi
    {
        /// <summary>Airports whose code, city or airport name starts with what was typed (any case), as "City, Country, Airport (CODE)".</summary>
        public WSAirportListResponse GetAirportList(WSAirport airport)
        {
            if (!KnownAgency() || airport == null)
                return new WSAirportListResponse { AirportList = new string[0] };
            Func<string, string, bool> starts = (value, typed) => !string.IsNullOrEmpty(typed)
                && value.Split(' ').Concat(new[] { value }).Any(w => w.StartsWith(typed.Trim(), StringComparison.OrdinalIgnoreCase));
            return new WSAirportListResponse
            {
                AirportList = server.Rows("airports.txt")
                    .Where(a => starts(a[0], airport.AirportCode) || starts(a[1], airport.CityCode) || starts(a[2], airport.CityName) || starts(a[4], airport.CityName))
                    .Select(a => a[2] + ", " + a[3] + ", " + a[4] + " (" + a[0] + ")").ToArray()
            };
        }

        /// <summary>Airlines whose code matches the pattern ('%' stands for any characters, so "%%" lists all), as "Airline (XY), Country".</summary>
        public WSAirlineListResponse GetAirlineList(string airlineCode)
        {
            if (!KnownAgency())
                return new WSAirlineListResponse { AirlineList = new string[0] };
            var pattern = "^" + System.Text.RegularExpressions.Regex.Escape(airlineCode ?? "%").Replace("%", ".*") + "$";
            return new WSAirlineListResponse
            {
                AirlineList = server.Rows("airlines.txt")
                    .Where(a => System.Text.RegularExpressions.Regex.IsMatch(a[0], pattern, System.Text.RegularExpressions.RegexOptions.IgnoreCase))
                    .Select(a => a[1] + " (" + a[0] + "), " + a[2]).ToArray()
            };
        }

        /// <summary>
        /// The itineraries of the schedule for the route, date(s) and cabin asked: direct flights and connections on one
        /// airline (up to two stops, 45 minutes to 6 hours between flights), without the carriers blocked before '#' in
        /// PreferredCarrier and, when carriers follow the '#', only those. A return search pairs each outbound itinerary with
        /// each return one of the same airline. Priced for the passengers asked: children pay 75% of the adult base fare,
        /// infants 10% and no tax. No itinerary gives no Result.
        /// </summary>
        public WSSearchResponse Search(WSSearchRequest request)
        {
            var response = new WSSearchResponse { SessionId = Guid.NewGuid().ToString("N") };
            if (!KnownAgency() || request == null || string.IsNullOrEmpty(request.Origin) || string.IsNullOrEmpty(request.Destination))
                return response;
            var carriers = (request.PreferredCarrier ?? "").Split('#');
            var blocked = Codes(carriers[0]);
            var preferred = carriers.Length > 1 ? Codes(carriers[1]) : new List<string>();
            var flights = server.Rows("schedule.txt").Where(f => !blocked.Contains(f[0]) && (preferred.Count == 0 || preferred.Contains(f[0]))).ToList();
            int cabin = 7 + (int)request.CabinClass;

            var outbound = Itineraries(flights, request.Origin, request.Destination, request.DepartureDate.Date, cabin);
            var trips = outbound.Select(o => new { Out = o, In = (List<string[]>)null }).ToList();
            if (request.Type == SearchType.Return)
            {
                var inbound = Itineraries(flights, request.Destination, request.Origin, request.ReturnDate.Date, cabin);
                trips = outbound.SelectMany(o => inbound.Where(i => i[0][0] == o[0][0] && Departs(i[0], request.ReturnDate.Date) > Times(o, request.DepartureDate.Date).Last().Item2)
                    .Select(i => new { Out = o, In = i })).ToList();
            }
            if (trips.Count == 0)
                return response;

            var airlines = server.Rows("airlines.txt").ToDictionary(a => a[0]);
            var airports = server.Rows("airports.txt").ToDictionary(a => a[0]);
            response.Result = trips.Select((t, n) =>
            {
                var airline = airlines[t.Out[0][0]];
                var legs = Segments(t.Out, 1, request.DepartureDate.Date, cabin, airline, airports);
                if (t.In != null)
                    legs.AddRange(Segments(t.In, 2, request.ReturnDate.Date, cabin, airline, airports));
                var all = t.In == null ? t.Out : t.Out.Concat(t.In).ToList();
                decimal adultBase = all.Sum(f => Amount(f[cabin])), tax = all.Sum(f => Amount(f[10]));
                var fares = new List<WSPTCFare>();
                AddFare(fares, PassengerType.Adult, request.AdultCount, adultBase, tax);
                AddFare(fares, PassengerType.Child, request.ChildCount, adultBase * 0.75m, tax);
                AddFare(fares, PassengerType.Infant, request.InfantCount, adultBase * 0.10m, 0);
                var source = (BookingSource)Enum.Parse(typeof(BookingSource), airline[3]);
                return new WSResult
                {
                    TripIndicator = 1,
                    Origin = request.Origin,
                    Destination = request.Destination,
                    Segment = legs.ToArray(),
                    ObSegCount = t.Out.Count,
                    IbSegCount = t.In == null ? 0 : t.In.Count,
                    ObDuration = Duration(legs.Where(s => s.SegmentIndicator == 1)),
                    IbDuration = t.In == null ? null : Duration(legs.Where(s => s.SegmentIndicator == 2)),
                    Fare = new WSFare
                    {
                        BaseFare = fares.Sum(f => f.BaseFare),
                        Tax = fares.Sum(f => f.Tax),
                        Currency = t.Out[0][11],
                        AgentCurrency = t.Out[0][11],
                        AgentRoe = 1
                    },
                    FareBreakdown = fares.ToArray(),
                    FareBasis = legs.Select(s => s.Airline.AirlineCode + s.Origin.AirportCode + s.Destination.AirportCode + "-" + s.FareClass).ToArray(),
                    Source = source,
                    IsLcc = airline[4] == "yes",
                    IsRefundable = airline[4] != "yes",
                    TboAirBookingSourceId = source == BookingSource.TBOAir ? (int)BookingSource.TBOAir : 0,
                    TboAirSessionId = source == BookingSource.TBOAir ? response.SessionId : null,
                    ResultUniqueId = response.SessionId + "-" + (n + 1)
                };
            }).ToArray();
            return response;
        }

        static List<string> Codes(string list)
        {
            return list.Split(',').Select(c => c.Trim().ToUpperInvariant()).Where(c => c.Length > 0).ToList();
        }

        static decimal Amount(string value)
        {
            return decimal.Parse(value, CultureInfo.InvariantCulture);
        }

        /// <summary>The flight's departure time on the day given.</summary>
        static DateTime Departs(string[] flight, DateTime day)
        {
            return day + TimeSpan.ParseExact(flight[5], @"hh\:mm", CultureInfo.InvariantCulture);
        }

        static TimeSpan Length(string[] flight)
        {
            var p = flight[6].Split(':');
            return new TimeSpan(int.Parse(p[0]), int.Parse(p[1]), 0);
        }

        /// <summary>Each flight's departure and arrival, the itinerary starting on 'day': a flight leaving earlier in the day than the previous one landed is on the next day.</summary>
        static List<Tuple<DateTime, DateTime>> Times(List<string[]> itinerary, DateTime day)
        {
            var times = new List<Tuple<DateTime, DateTime>>();
            var landed = DateTime.MinValue;
            foreach (var f in itinerary)
            {
                var dep = Departs(f, day);
                while (dep < landed)
                    dep = dep.AddDays(1);
                landed = dep + Length(f);
                times.Add(Tuple.Create(dep, landed));
            }
            return times;
        }

        /// <summary>Itineraries from origin to destination leaving on 'day': one airline, the cabin sold on every flight, up to three flights.</summary>
        static List<List<string[]>> Itineraries(List<string[]> flights, string origin, string destination, DateTime day, int cabin)
        {
            var found = new List<List<string[]>>();
            var weekday = ((int)day.DayOfWeek + 6) % 7 + 1;
            foreach (var first in flights.Where(f => f[2] == origin && f[4].Contains(weekday.ToString()) && f[cabin] != "-"))
                Extend(flights, new List<string[]> { first }, destination, day, cabin, found);
            return found;
        }

        static void Extend(List<string[]> flights, List<string[]> itinerary, string destination, DateTime day, int cabin, List<List<string[]>> found)
        {
            var last = itinerary.Last();
            if (last[3] == destination)
            {
                found.Add(itinerary);
                return;
            }
            if (itinerary.Count == 3)
                return;
            var landed = Times(itinerary, day).Last().Item2;
            foreach (var next in flights.Where(f => f[0] == last[0] && f[2] == last[3] && f[cabin] != "-" && itinerary.All(i => i[2] != f[3])))
            {
                var dep = Departs(next, landed.Date);
                if (dep < landed)
                    dep = dep.AddDays(1);
                var wait = dep - landed;
                var weekday = ((int)dep.DayOfWeek + 6) % 7 + 1;
                if (wait >= TimeSpan.FromMinutes(45) && wait <= TimeSpan.FromHours(6) && next[4].Contains(weekday.ToString()))
                    Extend(flights, itinerary.Concat(new[] { next }).ToList(), destination, day, cabin, found);
            }
        }

        static List<WSSegment> Segments(List<string[]> itinerary, int indicator, DateTime day, int cabin, string[] airline, Dictionary<string, string[]> airports)
        {
            var times = Times(itinerary, day);
            return itinerary.Select((f, i) => new WSSegment
            {
                SegmentIndicator = indicator,
                Airline = new WSAirline { AirlineCode = airline[0], AirlineName = airline[1] },
                FlightNumber = f[1],
                FareClass = "YCF".Substring(cabin - 7, 1),
                Origin = Airport(airports[f[2]]),
                Destination = Airport(airports[f[3]]),
                DepTIme = times[i].Item1,
                ArrTime = times[i].Item2
            }).ToList();
        }

        static WSAirport Airport(string[] row)
        {
            return new WSAirport { AirportCode = row[0], CityCode = row[1], CityName = row[2] };
        }

        static string Duration(IEnumerable<WSSegment> leg)
        {
            var span = leg.Last().ArrTime - leg.First().DepTIme;
            return ((int)span.TotalHours).ToString("00") + ":" + span.Minutes.ToString("00");
        }

        static void AddFare(List<WSPTCFare> fares, PassengerType type, int count, decimal baseFare, decimal tax)
        {
            if (count > 0)
                fares.Add(new WSPTCFare { PassengerType = type, PassengerCount = count, BaseFare = baseFare * count, Tax = tax * count });
        }
    }
}
