// Stand-in for the agency's booking service, flight booking part: fare rules, bookings, tickets, pending bookings, booking records, ticket mails and audits.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using selteDor.LorraLor;

namespace StandIn.Services
{
    public partial class BookingApi
    {
        /// <summary>The flight bookings made, by booking id (the same objects are in Bookings, for My Trip).</summary>
        public static readonly Dictionary<string, WSGetBookingResponse> FlightBookings = new Dictionary<string, WSGetBookingResponse>();

        /// <summary>The booking ids that have a ticket.</summary>
        public static readonly HashSet<string> Ticketed = new HashSet<string>();

        /// <summary>Pending bookings by queue id, as added and then updated.</summary>
        public static readonly Dictionary<int, WSAddPendingBookingRequest> PendingBookings = new Dictionary<int, WSAddPendingBookingRequest>();

        /// <summary>Booking records by reference (trip) id.</summary>
        public static readonly Dictionary<string, WSAddBookingRequest> BookingRecords = new Dictionary<string, WSAddBookingRequest>();

        /// <summary>The audit calls (WSAuditIphone and WSAuditMobileRequest), in order.</summary>
        public static readonly List<object> Audits = new List<object>();

        static int lastBookingId = 41000, lastQueueId = 5000, lastReferenceId = 70000;

        /// <summary>The rules of data/fare-rules.txt for each fare asked: by airline and the class after the fare basis's last '-' ('*' for any class).</summary>
        public WSFareRuleResponse GetFareRule(WSFareRuleRequest fareRuleRequest, string sessionId)
        {
            if (!KnownAgency() || fareRuleRequest == null || fareRuleRequest.FareRules == null)
                return new WSFareRuleResponse { FareRules = new WSFareRule[0], Status = new WSStatus { StatusCode = "02", Description = "Invalid request." } };
            var rules = server.Rows("fare-rules.txt");
            foreach (var f in fareRuleRequest.FareRules)
            {
                var fareClass = (f.FareBasisCode ?? "").Split('-').Last();
                var rule = rules.FirstOrDefault(r => r[0] == f.Airline && (r[1] == fareClass || r[1] == "*"));
                f.FareRuleDetail = rule == null ? null : rule[2];
            }
            return new WSFareRuleResponse { FareRules = fareRuleRequest.FareRules, Status = new WSStatus { StatusCode = "01", Description = "Fare rules found." } };
        }

        /// <summary>
        /// Books the itinerary for the passengers (06, with a PNR and booking id) when every flight is on the schedule
        /// and the fare sent is still the schedule's fare; 05 without a booking when the fare has changed; 02 otherwise.
        /// </summary>
        public WSBookResponse Book(WSBookRequest bookRequest)
        {
            if (!KnownAgency() || bookRequest == null || bookRequest.Segment == null || bookRequest.Passenger == null || bookRequest.Passenger.Length == 0)
                return new WSBookResponse { Status = new WSStatus { StatusCode = "02", Description = "Invalid booking request." } };
            decimal baseFare, tax;
            if (!Price(bookRequest.Segment, bookRequest.Passenger, out baseFare, out tax))
                return new WSBookResponse { Status = new WSStatus { StatusCode = "02", Description = "Flight not available." } };
            if (bookRequest.Fare == null || bookRequest.Fare.BaseFare != baseFare || bookRequest.Fare.Tax != tax)
                return new WSBookResponse { Status = new WSStatus { StatusCode = "05", Description = "Fare has changed." } };
            var booking = Store(bookRequest.Origin, bookRequest.Destination, bookRequest.Segment, bookRequest.Fare, bookRequest.Passenger);
            return new WSBookResponse { PNR = booking.Value.PNR, BookingId = booking.Key, Status = new WSStatus { StatusCode = "06", Description = "Booked." } };
        }

        /// <summary>Cancels a booking not ticketed: answers its id, or no id when there is no such booking.</summary>
        public WSCancelItineraryResponse CancelItinerary(WSCancelItineraryRequest cancelItineraryRequest)
        {
            var id = cancelItineraryRequest == null ? null : cancelItineraryRequest.BookingId;
            lock (FlightBookings)
            {
                WSGetBookingResponse booking;
                if (!KnownAgency() || id == null || Ticketed.Contains(id) || !FlightBookings.TryGetValue(id, out booking))
                    return new WSCancelItineraryResponse();
                FlightBookings.Remove(id);
                lock (Bookings)
                    Bookings.Remove(booking);
            }
            return new WSCancelItineraryResponse { BookingId = id };
        }

        /// <summary>
        /// Issues the ticket when the payment is one the gateway accepted: for a booking (BookingID, 09), or for a
        /// low-cost fare booked and ticketed at once from the request (14). 10 when it is not issued.
        /// </summary>
        public WSTicketResponse Ticket(WSTicketRequest ticketRequest)
        {
            Func<string, WSTicketResponse> refused = why => new WSTicketResponse { Status = new WSStatus { StatusCode = "10", Description = why } };
            if (!KnownAgency() || ticketRequest == null)
                return refused("Invalid ticket request.");
            if (ticketRequest.PaymentInformation == null || !Gateway.Accepted(ticketRequest.PaymentInformation.PaymentId))
                return refused("Payment not received.");
            if (string.IsNullOrEmpty(ticketRequest.BookingID))
            {
                decimal baseFare, tax;
                if (ticketRequest.Segment == null || ticketRequest.Passenger == null || !Price(ticketRequest.Segment, ticketRequest.Passenger, out baseFare, out tax))
                    return refused("Flight not available.");
                var booking = Store(ticketRequest.Origin, ticketRequest.Destination, ticketRequest.Segment, ticketRequest.Fare, ticketRequest.Passenger);
                lock (FlightBookings)
                    Ticketed.Add(booking.Key);
                return new WSTicketResponse { PNR = booking.Value.PNR, BookingId = booking.Key, Status = new WSStatus { StatusCode = "14", Description = "Ticketed." } };
            }
            lock (FlightBookings)
            {
                WSGetBookingResponse booking;
                if (!FlightBookings.TryGetValue(ticketRequest.BookingID, out booking))
                    return refused("No such booking.");
                if (!Ticketed.Add(ticketRequest.BookingID))
                    return refused("Already ticketed.");
                return new WSTicketResponse { PNR = booking.PNR, BookingId = ticketRequest.BookingID, Status = new WSStatus { StatusCode = "09", Description = "Ticketed." } };
            }
        }

        public WSAddPendingBookingResponse AddPendingBookingDetail(WSAddPendingBookingRequest addPendingBookingRequest)
        {
            if (!KnownAgency() || addPendingBookingRequest == null)
                return new WSAddPendingBookingResponse { Status = new WSStatus { StatusCode = "02", Description = "Invalid agency." } };
            lock (PendingBookings)
            {
                addPendingBookingRequest.QueueId = ++lastQueueId;
                addPendingBookingRequest.CreatedOn = addPendingBookingRequest.LastModifiedOn = DateTime.Now;
                PendingBookings[addPendingBookingRequest.QueueId] = addPendingBookingRequest;
            }
            return new WSAddPendingBookingResponse { QueueId = addPendingBookingRequest.QueueId.ToString(), Status = new WSStatus { StatusCode = "01", Description = "Added." } };
        }

        /// <summary>Writes the booking, ticket and payment state sent into the pending booking of that queue id.</summary>
        public WSUpdatePendingBookingResponse UpdatePendingBookingDetail(WSUpdatePendingBookingRequest updatePendingBookingRequest)
        {
            var u = updatePendingBookingRequest;
            WSAddPendingBookingRequest p;
            lock (PendingBookings)
            {
                if (!KnownAgency() || u == null || !PendingBookings.TryGetValue(u.QueueId, out p))
                    return new WSUpdatePendingBookingResponse { Status = new WSStatus { StatusCode = "02", Description = "No such pending booking." } };
                p.BookingIdOut = u.BookingIdOut;
                p.BookingIdIn = u.BookingIdIn;
                p.OutPNR = u.OutPNR;
                p.InPNR = u.InPNR;
                p.OutTicketed = u.OutTicketed;
                p.InTicketed = u.InTicketed;
                p.PaymentId = u.PaymentId;
                p.PaySource = u.PaySource;
                p.BookingStatus = u.BookingStatus;
                p.PaymentStatus = u.PaymentStatus;
                p.OrderId = u.OrderId;
                p.Remarks = u.Remarks;
                p.LastModifiedOn = DateTime.Now;
            }
            return new WSUpdatePendingBookingResponse { QueueId = u.QueueId.ToString(), Status = new WSStatus { StatusCode = "01", Description = "Updated." } };
        }

        public WSAddBookingResponse AddBookingDetail(WSAddBookingRequest addBookingRequest)
        {
            if (!KnownAgency() || addBookingRequest == null)
                return new WSAddBookingResponse { Status = new WSStatus { StatusCode = "02", Description = "Invalid agency." } };
            string referenceId;
            lock (BookingRecords)
            {
                referenceId = (++lastReferenceId).ToString();
                BookingRecords[referenceId] = addBookingRequest;
            }
            return new WSAddBookingResponse { ReferenceId = referenceId, Status = new WSStatus { StatusCode = "01", Description = "Added." } };
        }

        public WSGetBookingResponse GetBooking(WSGetBookingRequest getBookingRequest)
        {
            WSGetBookingResponse booking = null;
            lock (FlightBookings)
                if (KnownAgency() && getBookingRequest != null && getBookingRequest.BookingId != null)
                    FlightBookings.TryGetValue(getBookingRequest.BookingId, out booking);
            return booking ?? new WSGetBookingResponse();
        }

        /// <summary>Mails the booking's ticket details to each address (01); 02 for a booking it does not have.</summary>
        public WSStatus SaveAndEmailTicketDetails(WSSaveTicketDetailRequest saveTicketDetailRequest)
        {
            var r = saveTicketDetailRequest;
            var b = r == null ? null : r.BookingResponse;
            if (!KnownAgency() || b == null || b.PNR == null || r.ToArray == null)
                return new WSStatus { StatusCode = "02", Description = "No booking to send." };
            bool ticketed;
            lock (FlightBookings)
                ticketed = Ticketed.Contains(r.Booking_Id.ToString());
            var text = new StringBuilder();
            text.Append("PNR: " + b.PNR + "\nTrip Id: " + r.Trip_Id + "\nStatus: " + (ticketed ? "Ticketed" : "Booked, not yet paid") + "\n");
            foreach (var s in b.Segment)
                text.Append(s.Airline.AirlineCode + "-" + s.FlightNumber + " " + s.Origin.AirportCode + "-" + s.Destination.AirportCode + " " + s.DepTIme.ToString("dd/MM/yyyy HH:mm") + "\n");
            foreach (var p in b.Passenger)
                text.Append(p.Title + " " + p.FirstName + " " + p.LastName + " (" + p.Type + ")\n");
            text.Append("Total: " + b.Fare.Currency + " " + (b.Fare.BaseFare + b.Fare.Tax).ToString("0.00", System.Globalization.CultureInfo.InvariantCulture) + "\nQuestions? Write to " + r.FromEmail + ".");
            foreach (var to in r.ToArray)
                server.Mail(to, (ticketed ? "E-ticket " : "Booking ") + b.PNR + " - " + b.Origin + "-" + b.Destination, text.ToString());
            return new WSStatus { StatusCode = "01", Description = "Sent." };
        }

        public void AuditIphone(WSAuditIphone auditIphone)
        {
            if (KnownAgency())
                lock (Audits)
                    Audits.Add(auditIphone);
        }

        public void AuditMobile(WSAuditMobileRequest auditMobileRequest)
        {
            if (KnownAgency())
                lock (Audits)
                    Audits.Add(auditMobileRequest);
        }

        /// <summary>The fare of the schedule for the flights and passengers, as Search prices it; false when a flight or its cabin is not sold.</summary>
        bool Price(WSSegment[] segments, WSPassenger[] passengers, out decimal baseFare, out decimal tax)
        {
            baseFare = tax = 0;
            var schedule = server.Rows("schedule.txt");
            decimal adult = 0, each = 0;
            foreach (var s in segments)
            {
                var cabin = 7 + "YCF".IndexOf(s.FareClass ?? "?", StringComparison.Ordinal);
                var flight = schedule.FirstOrDefault(f => s.Airline != null && f[0] == s.Airline.AirlineCode && f[1] == s.FlightNumber);
                if (flight == null || cabin < 7 || flight[cabin] == "-")
                    return false;
                adult += Amount(flight[cabin]);
                each += Amount(flight[10]);
            }
            int adults = passengers.Count(p => p.Type == PassengerType.Adult), children = passengers.Count(p => p.Type == PassengerType.Child);
            baseFare = adult * adults + adult * 0.75m * children + adult * 0.10m * passengers.Count(p => p.Type == PassengerType.Infant);
            tax = each * (adults + children);
            return true;
        }

        /// <summary>Stores a new booking with a new PNR, for the flight bookings and My Trip.</summary>
        KeyValuePair<string, WSGetBookingResponse> Store(string origin, string destination, WSSegment[] segments, WSFare fare, WSPassenger[] passengers)
        {
            const string letters = "ABCDEFGHJKLMNPQRSTUVWXYZ23456789";
            var booking = new WSGetBookingResponse
            {
                Origin = origin,
                Destination = destination,
                Segment = segments,
                Fare = fare,
                Passenger = passengers,
                CreatedOn = DateTime.Now,
                LastTicketDate = segments[0].DepTIme.Date.AddDays(-1) > DateTime.Today ? segments[0].DepTIme.Date.AddDays(-1) : DateTime.Today
            };
            string id;
            lock (FlightBookings)
            {
                do
                    booking.PNR = new string(Enumerable.Range(0, 6).Select(i => letters[random.Next(letters.Length)]).ToArray());
                while (FlightBookings.Values.Any(b => b.PNR == booking.PNR));
                id = (++lastBookingId).ToString();
                FlightBookings[id] = booking;
            }
            lock (Bookings)
                Bookings.Add(booking);
            return new KeyValuePair<string, WSGetBookingResponse>(id, booking);
        }
    }
}
