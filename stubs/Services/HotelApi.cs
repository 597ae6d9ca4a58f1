// Stand-in for the agency's servers: the HotelApi operations, working on the data files and the stored state.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using selteDor.BeltaraHotelService;

namespace StandIn.Services
{
    public partial class HotelApi
    {
        readonly Server server;

        /// <summary>A hotel search: what was asked and the hotels answered (Index = position + 1).</summary>
        public class Search
        {
            public WSHotelSearchRequest Request;
            public List<WSHotelResult> Results;
        }

        /// <summary>The searches made, by session id; the later steps of a booking read them.</summary>
        public readonly Dictionary<string, Search> Searches = new Dictionary<string, Search>();

        public HotelApi(Server server)
        {
            this.server = server;
        }

        /// <summary>The hotels of the data (hotels.xml), each with its city, source, currency and details.</summary>
        List<WSHotelResult> Hotels()
        {
            return server.Load<WSHotelResult[]>("hotels.xml", "http://BeltaraTravel/HotelBookingApi").ToList();
        }

        /// <summary>True when the call's header names the agency of the data, by account code or by site name.</summary>
        bool KnownAgency()
        {
            var h = SoapService.Header as AuthenticationData;
            return h != null && server.KnownAgency(h.AccountCode, h.SiteName);
        }

        /// <summary>Cities whose name contains the text asked, as "code|City|Country".</summary>
        public WSIPhoneHotelCityListResponse GetAllCityList(WSIPhoneHotelCityListRequest request)
        {
            if (!KnownAgency())
                return new WSIPhoneHotelCityListResponse { Status = new WSStatus { StatusCode = "02" } };
            var text = (request.CityName ?? "").Trim();
            return new WSIPhoneHotelCityListResponse
            {
                HotelCityList = server.Rows("hotel-cities.txt").Select(r => r[0]).Where(c => c.Split('|')[1].IndexOf(text, StringComparison.OrdinalIgnoreCase) >= 0).ToArray(),
                Status = new WSStatus { StatusCode = "01" }
            };
        }

        /// <summary>The hotels of the city asked that match the star rating and name and have a room for each
        /// room's guests, priced for the nights asked at each room's cheapest option.</summary>
        public WSHotelSearchResponse SearchHotelOnly(WSHotelSearchRequest request)
        {
            if (!KnownAgency())
                return new WSHotelSearchResponse();
            int nights = (request.CheckOutDate.Date - request.CheckInDate.Date).Days;
            var results = new List<WSHotelResult>();
            if (nights > 0 && request.CheckInDate.Date >= DateTime.Today)
                foreach (var hotel in Hotels().Where(h => h.CityCode == request.CityId.ToString() && Rated(h.HotelInfo.Rating, request.Rating)
                    && h.HotelInfo.HotelName.IndexOf(request.HotelName ?? "", StringComparison.OrdinalIgnoreCase) >= 0))
                {
                    var options = Options(hotel.HotelInfo.HotelCode, hotel.AgentCurrency, request);
                    var cheapest = Enumerable.Range(1, request.NoOfRooms)
                        .Select(room => options.Where(o => o.RoomSequenceNo == room).OrderBy(Total).FirstOrDefault()).ToArray();
                    if (cheapest.Contains(null))
                        continue;
                    var info = hotel.HotelInfo;
                    hotel.HotelInfo = new WSHotel
                    {
                        HotelCode = info.HotelCode, HotelName = info.HotelName, HotelDescription = info.HotelDescription, HotelPicture = info.HotelPicture,
                        HotelAddress = info.HotelAddress, HotelLocation = info.HotelLocation, Rating = info.Rating
                    };
                    hotel.Index = results.Count + 1;
                    hotel.CheckInDate = request.CheckInDate;
                    hotel.CheckOutDate = request.CheckOutDate;
                    hotel.CurrentDate = DateTime.Today;
                    hotel.NoOfRooms = request.NoOfRooms;
                    hotel.RoomGuestDetails = request.RoomGuest;
                    hotel.RoomDetails = cheapest;
                    hotel.TotalPrice = cheapest.Sum(Total);
                    results.Add(hotel);
                }
            var sessionId = Guid.NewGuid().ToString("N");
            lock (Searches)
                Searches[sessionId] = new Search { Request = request, Results = results };
            return new WSHotelSearchResponse { SessionId = sessionId, Result = results.ToArray() };
        }

        public WSGetHotelDetailResponse GetHotelDetails(WSGetHotelDetailRequest request)
        {
            var result = Result(request.SessionId, request.Index);
            return new WSGetHotelDetailResponse { HotelDetail = (WSHotelDetail)Hotels().First(h => h.HotelInfo.HotelCode == result.HotelInfo.HotelCode).HotelInfo };
        }

        /// <summary>Every room type that fits each room's guests, priced for the nights asked; SequenceNo names the room.</summary>
        public WSGetHotelRoomResponse GetRoomDetails(WSGetHotelRoomRequest req)
        {
            var result = Result(req.SessionId, req.Index);
            return new WSGetHotelRoomResponse
            {
                HotelCode = result.HotelInfo.HotelCode,
                RoomDetails = Options(result.HotelInfo.HotelCode, result.AgentCurrency, Searches[req.SessionId].Request)
            };
        }

        /// <summary>The cancellation terms of the room type and rate plan asked, dated from the check-in and priced for the stay.</summary>
        public WSGetCancellationPolicyResponse GetCancellationPolicyNew(WSGetCancellationPolicyRequestNew request)
        {
            var result = Result(request.SessionId, request.Index);
            var search = Searches[request.SessionId].Request;
            var option = Options(result.HotelInfo.HotelCode, result.AgentCurrency, search).FirstOrDefault(o =>
                o.RoomTypeCode == request.RoomTypeCode[0] && o.RatePlanCode == request.RatePlanCode[0]);
            if (option == null)
                return new WSGetCancellationPolicyResponse();
            var room = server.Rows("hotel-rooms.txt").First(f => f[0] == result.HotelInfo.HotelCode && f[1] == option.RoomTypeCode);
            var deadline = search.CheckInDate.Date.AddDays(-int.Parse(room[8]));
            var currency = option.RoomRate.AgentCurrency + " ";
            var stay = currency + Total(option).ToString("N2", CultureInfo.InvariantCulture);
            var policy = deadline < search.CheckInDate.Date && deadline >= DateTime.Today
                ? new[]
                {
                    "Free cancellation until " + deadline.ToString("dd/MM/yyyy", CultureInfo.InvariantCulture) + ".",
                    "From " + deadline.AddDays(1).ToString("dd/MM/yyyy", CultureInfo.InvariantCulture) + " one night (" + currency + (Total(option) / option.RoomRate.DayRates.Length).ToString("N2", CultureInfo.InvariantCulture) + ") is charged.",
                    "No show: the full stay (" + stay + ") is charged."
                }
                : new[] { "Non-refundable: the full stay (" + stay + ") is charged on cancellation." };
            return new WSGetCancellationPolicyResponse { CancellationPolicy = policy, LastCancellationDate = deadline };
        }

        WSHotelResult Result(string sessionId, int index)
        {
            Search search;
            lock (Searches)
                if (sessionId == null || !Searches.TryGetValue(sessionId, out search))
                    throw new Exception("Session expired. Please search again.");
            return search.Results[index - 1];
        }

        /// <summary>For each room asked (SequenceNo "1", "2", ...), the hotel's room types whose adults and children fit,
        /// priced for the nights: rate and tax per night from hotel-rooms.txt.</summary>
        WSHotelRoomsDetails[] Options(string hotelCode, string currency, WSHotelSearchRequest request)
        {
            int nights = (request.CheckOutDate.Date - request.CheckInDate.Date).Days;
            var types = server.Rows("hotel-rooms.txt").Where(f => f[0] == hotelCode).ToList();
            var options = new List<WSHotelRoomsDetails>();
            for (int room = 1; room <= request.NoOfRooms; room++)
            {
                var guests = request.RoomGuest[room - 1];
                foreach (var f in types.Where(f => guests.NoOfAdults <= int.Parse(f[4]) && guests.NoOfChild <= int.Parse(f[5])))
                {
                    decimal rate = decimal.Parse(f[6], CultureInfo.InvariantCulture), tax = decimal.Parse(f[7], CultureInfo.InvariantCulture);
                    options.Add(new WSHotelRoomsDetails
                    {
                        RoomTypeCode = f[1],
                        RoomTypeName = f[2],
                        RatePlanCode = f[3],
                        Amenities = f[9].Split(',').Select(a => a.Trim()).ToArray(),
                        RoomRate = new WSRoomRate
                        {
                            TotalRoomRate = rate * nights,
                            TotalRoomTax = tax * nights,
                            DayRates = Enumerable.Repeat(rate, nights).ToArray(),
                            AgentCurrency = currency,
                            AgentRoe = 1
                        },
                        SequenceNo = room.ToString(),
                        RoomSequenceNo = room,
                        NoOfUnits = 1,
                        Index = options.Count + 1
                    });
                }
            }
            return options.ToArray();
        }

        static decimal Total(WSHotelRoomsDetails o)
        {
            var r = o.RoomRate;
            return r.TotalRoomRate + r.TotalRoomTax + r.ServiceTax + r.OtherCharges + r.ExtraGuestCharges - r.DisCount + r.AgentMarkUp + r.WlCharge;
        }

        /// <summary>Whether a hotel's stars fit the rating asked ("ThreeStarOrMore": 3 stars or more).</summary>
        static bool Rated(WSHotelRating rating, WSHotelRatingInput input)
        {
            if (input == WSHotelRatingInput.All)
                return true;
            var name = input.ToString();
            int stars = (int)rating + 1, asked = Array.IndexOf(new[] { "One", "Two", "Three", "Four", "Five" }, name.Substring(0, name.IndexOf("Star"))) + 1;
            return name.EndsWith("OrLess") ? stars <= asked : stars >= asked;
        }
    }
}
