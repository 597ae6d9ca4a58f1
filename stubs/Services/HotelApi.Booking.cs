// Stand-in for the agency's servers: the HotelApi booking operations (pending bookings, Book, booking records, vouchers).
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Text;
using selteDor.BeltaraHotelService;

namespace StandIn.Services
{
    public partial class HotelApi
    {
        /// <summary>The pending bookings (the queue entries written before payment), by HotelQueueId.</summary>
        public static readonly Dictionary<int, WSAddPendingHotelBookingRequest> PendingBookings = new Dictionary<int, WSAddPendingHotelBookingRequest>();

        /// <summary>The bookings made by Book, by BookingId.</summary>
        public static readonly Dictionary<string, WSHotelBookingDetail> Bookings = new Dictionary<string, WSHotelBookingDetail>();

        /// <summary>The booking records the app adds after Book, by ReferenceId (the trip id).</summary>
        public static readonly Dictionary<string, WSAddHotelBookingRequest> BookingRecords = new Dictionary<string, WSAddHotelBookingRequest>();

        static int lastQueueId = 5000, lastBookingId = 70000, lastReferenceId = 310000;

        /// <summary>Stores the pending booking and answers its queue id (0 for an unknown agency).</summary>
        public WSAddPendingHotelBookingResponse AddPendingHotelBookingDetail(WSAddPendingHotelBookingRequest saveRequest)
        {
            if (!KnownAgency())
                return new WSAddPendingHotelBookingResponse();
            lock (PendingBookings)
            {
                saveRequest.HotelQueueId = ++lastQueueId;
                PendingBookings[saveRequest.HotelQueueId] = saveRequest;
            }
            return new WSAddPendingHotelBookingResponse { HotelQueueId = saveRequest.HotelQueueId };
        }

        /// <summary>Writes the booking id, statuses, order, payment and remarks into the stored pending booking.</summary>
        public WSUpdatePendingHotelBookingResponse UpdatePendingHotelBookingDetail(WSUpdatePendingHotelBookingRequest updateRequest)
        {
            WSAddPendingHotelBookingRequest pending;
            lock (PendingBookings)
                if (!KnownAgency() || !PendingBookings.TryGetValue(updateRequest.HotelQueueId, out pending))
                    throw new Exception("No pending hotel booking " + updateRequest.HotelQueueId + ".");
            if (updateRequest.BookingId > 0)
                pending.BookingId = updateRequest.BookingId;
            pending.BookingStatus = updateRequest.BookingStatus;
            pending.PaymentStatus = updateRequest.PaymentStatus;
            pending.OrderId = updateRequest.OrderId ?? pending.OrderId;
            pending.PaymentId = updateRequest.PaymentId;
            pending.Remarks = updateRequest.Remarks;
            pending.LastModifiedOn = DateTime.Now;
            return new WSUpdatePendingHotelBookingResponse();
        }

        /// <summary>Books the rooms chosen (RoomCodes "type###plan", one a room) of the searched hotel for the guests:
        /// "01" with the booking's ids when each room is one of the hotel's options for that room, the amount covers
        /// their price and a gateway payment is one the gateway accepted; else a failure code and no booking.</summary>
        public WSBookResponse Book(WSBookRequest request)
        {
            if (!KnownAgency())
                return new WSBookResponse { Status = new WSStatus { StatusCode = "02" } };
            var result = Result(request.SessionId, request.Index);
            var search = Searches[request.SessionId].Request;
            var options = Options(result.HotelInfo.HotelCode, result.AgentCurrency, search);
            var codes = request.RoomCodes ?? new string[0];
            var rooms = codes.Select((code, i) => options.FirstOrDefault(o => o.RoomSequenceNo == i + 1 && o.RoomTypeCode + "###" + o.RatePlanCode == code)).ToArray();
            if (rooms.Length != search.NoOfRooms || rooms.Contains(null))
                return new WSBookResponse { Status = new WSStatus { StatusCode = "03" } };
            if (request.PaymentInfo.Amount < rooms.Sum(Total))
                return new WSBookResponse { Status = new WSStatus { StatusCode = "04" } };
            if (request.PaymentInfo.PaymentGateway != WSPaymentGatewaySource.APICustomer && !Gateway.Accepted(request.PaymentInfo.PaymentId))
                return new WSBookResponse { Status = new WSStatus { StatusCode = "05" } };
            var guests = request.Guest ?? new WSGuest[0];
            var detail = new WSHotelBookingDetail
            {
                HotelName = result.HotelInfo.HotelName,
                Rating = result.HotelInfo.Rating,
                CheckInDate = search.CheckInDate,
                CheckOutDate = search.CheckOutDate,
                HotelAddress1 = result.HotelInfo.HotelAddress,
                HotelAddress2 = result.HotelInfo.HotelLocation,
                CityCode = result.CityCode,
                NoOfRooms = search.NoOfRooms,
                Guest = guests.FirstOrDefault(g => g.LeadGuest),
                BookingDate = DateTime.Now,
                Roomtype = rooms.Select((o, i) => new WSHotelRoom
                {
                    AdultCount = search.RoomGuest[i].NoOfAdults,
                    ChildCount = search.RoomGuest[i].NoOfChild,
                    ChildAge = search.RoomGuest[i].ChildAge,
                    RoomName = o.RoomTypeName,
                    Ameneties = o.Amenities,
                    GuestInfo = guests.Where(g => g.RoomIndex == i).ToArray(),
                    RoomRate = new WSHotelRoomRate { TotalRoomPrice = o.RoomRate.TotalRoomRate, TotalRoomTax = o.RoomRate.TotalRoomTax }
                }).ToArray(),
                BookingStatus = WSHotelBookingStatus.Confirmed,
                VoucherStatus = true,
                Currency = result.AgentCurrency,
                Nationality = request.Nationality
            };
            lock (Bookings)
            {
                detail.BookingId = (++lastBookingId).ToString(CultureInfo.InvariantCulture);
                detail.BookingRefNo = "BR" + detail.BookingId;
                detail.ConfirmationNo = result.HotelInfo.HotelCode.Replace("-", "") + "-" + detail.BookingId;
                Bookings[detail.BookingId] = detail;
            }
            return new WSBookResponse
            {
                BookingId = detail.BookingId,
                ConfirmationNo = detail.ConfirmationNo,
                ReferenceNo = detail.BookingRefNo,
                Status = new WSStatus { StatusCode = "01" }
            };
        }

        /// <summary>Stores the booking record and answers its reference (the trip id).</summary>
        public WSAddHotelBookingResponse AddHotelBookingDetail(WSAddHotelBookingRequest saveRequest)
        {
            if (!KnownAgency())
                return new WSAddHotelBookingResponse { Status = new WSStatus { StatusCode = "02" } };
            string referenceId;
            lock (BookingRecords)
            {
                referenceId = (++lastReferenceId).ToString(CultureInfo.InvariantCulture);
                BookingRecords[referenceId] = saveRequest;
            }
            return new WSAddHotelBookingResponse { ReferenceId = referenceId, Status = new WSStatus { StatusCode = "01" } };
        }

        public WSGetHotelBookingResponse GetHotelBooking(WSGetHotelBookingRequest request)
        {
            WSHotelBookingDetail detail;
            lock (Bookings)
                if (!KnownAgency() || request.BookingId == null || !Bookings.TryGetValue(request.BookingId, out detail))
                    return new WSGetHotelBookingResponse { Status = new WSStatus { StatusCode = "02" } };
            return new WSGetHotelBookingResponse { BookingDetail = detail, Status = new WSStatus { StatusCode = "01" } };
        }

        /// <summary>E-mails the voucher of the stored booking to each recipient.</summary>
        public WSSaveAndEmailBookingDetails SaveAndEmailBookingDetails(WSGetHotelBookingResponse bookingResp, string[] toArr, int custId, int booking_Id, string trip_Id, string fromEmail, decimal grandTotal)
        {
            WSHotelBookingDetail b;
            lock (Bookings)
                if (!KnownAgency() || !Bookings.TryGetValue(booking_Id.ToString(CultureInfo.InvariantCulture), out b))
                    throw new Exception("No hotel booking " + booking_Id + ".");
            var inv = CultureInfo.InvariantCulture;
            var text = new StringBuilder();
            text.AppendLine("Hotel voucher");
            text.AppendLine("Confirmation number: " + b.ConfirmationNo);
            text.AppendLine("Booking reference: " + b.BookingRefNo + "   Trip id: " + trip_Id);
            text.AppendLine(b.HotelName + ", " + b.HotelAddress1);
            text.AppendLine("Check in " + b.CheckInDate.ToString("dd MMM yyyy", inv) + ", check out " + b.CheckOutDate.ToString("dd MMM yyyy", inv)
                + " (" + (b.CheckOutDate.Date - b.CheckInDate.Date).Days + " nights)");
            for (int i = 0; i < b.Roomtype.Length; i++)
            {
                var room = b.Roomtype[i];
                text.AppendLine("Room " + (i + 1) + ": " + room.RoomName + ", " + room.AdultCount + " adult(s)"
                    + (room.ChildCount > 0 ? ", children aged " + string.Join(", ", room.ChildAge) : "") + ": "
                    + string.Join("; ", room.GuestInfo.Select(g => g.Title + " " + g.FirstName + " " + g.LastName + (g.GuestType == WSHotelGuestType.Child ? " (" + g.Age + ")" : ""))));
            }
            if (b.Guest != null)
                text.AppendLine("Lead guest: " + b.Guest.Title + " " + b.Guest.FirstName + " " + b.Guest.LastName + ", +" + b.Guest.Countrycode + " " + b.Guest.Phoneno + ", " + b.Guest.Email);
            text.AppendLine("Total: " + b.Currency + " " + b.Roomtype.Sum(r => r.RoomRate.TotalRoomPrice + r.RoomRate.TotalRoomTax).ToString("N2", inv));
            text.Append("Issued by " + fromEmail);
            foreach (var to in toArr ?? new string[0])
                server.Mail(to, "Hotel voucher " + b.ConfirmationNo + " - " + b.HotelName, text.ToString());
            return new WSSaveAndEmailBookingDetails();
        }
    }
}
