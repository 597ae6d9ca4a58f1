// Stand-in for the agency's booking service (BookingAPI): My Trip users (sign-up, log-in, password reset) and their bookings.
using System;
using System.Collections.Generic;
using System.Linq;
using selteDor.LorraLor;

namespace StandIn.Services
{
    public partial class BookingApi
    {
        /// <summary>
        /// The stored bookings that My Trip reads: those of data/MyTripBookings.xml (added at the first log-in) and those
        /// that Book stores (add them here, under lock). A booking is a user's when one of its passengers has the user's e-mail.
        /// </summary>
        public static readonly List<WSGetBookingResponse> Bookings = new List<WSGetBookingResponse>();
        static bool bookingsLoaded;

        /// <summary>My Trip users: e-mail to password.</summary>
        readonly Dictionary<string, string> users = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase);
        readonly Random random = new Random();

        /// <summary>Stores a new user with a generated password and mails it; StatusCode 02 is what the app reads as signed up.</summary>
        public WSStatus SingUpMobileUser(string agencyEmailId, string emailId, bool emailMeDeals, string accountCode)
        {
            if (!KnownAgency())
                return new WSStatus { StatusCode = "04", Description = "Invalid agency." };
            string password;
            lock (users)
            {
                if (users.ContainsKey(emailId))
                    return new WSStatus { StatusCode = "03", Description = "User already signed up." };
                password = NewPassword();
                users[emailId] = password;
            }
            server.Mail(emailId, "Your My Trip password", "Welcome to My Trip. Your password is: " + password + "\nQuestions? Write to " + agencyEmailId + ".");
            return new WSStatus { StatusCode = "02", Description = "Signed up." };
        }

        /// <summary>The bookings of the user that the header names, when the password is right (Status 01); 02 for a wrong e-mail or password, 22 for an unknown agency.</summary>
        public WSGetHoldBookingResponse GetHoldBooking()
        {
            if (!KnownAgency())
                return new WSGetHoldBookingResponse { Status = "22" };
            var h = (AuthenticationData)SoapService.Header;
            string password;
            lock (users)
                if (h.UserName == null || !users.TryGetValue(h.UserName, out password) || password != h.Password)
                    return new WSGetHoldBookingResponse { Status = "02" };
            lock (Bookings)
            {
                if (!bookingsLoaded)
                {
                    Bookings.InsertRange(0, Load<WSGetBookingResponse[]>("MyTripBookings.xml"));
                    bookingsLoaded = true;
                }
                return new WSGetHoldBookingResponse
                {
                    Status = "01",
                    Result = Bookings.Where(b => b.Passenger.Any(p => string.Equals(p.Email, h.UserName, StringComparison.OrdinalIgnoreCase))).ToArray()
                };
            }
        }

        /// <summary>Gives a known user a new password and mails it (StatusCode 01); 02 for an unknown e-mail.</summary>
        public WSStatus ResetPassword(string emailId)
        {
            if (!KnownAgency())
                return new WSStatus { StatusCode = "03", Description = "Invalid agency." };
            string password;
            lock (users)
            {
                if (!users.ContainsKey(emailId))
                    return new WSStatus { StatusCode = "02", Description = "Email id does not exist." };
                password = NewPassword();
                users[emailId] = password;
            }
            server.Mail(emailId, "Your new My Trip password", "Your new My Trip password is: " + password);
            return new WSStatus { StatusCode = "01", Description = "Password sent." };
        }

        string NewPassword()
        {
            const string chars = "abcdefghjkmnpqrstuvwxyzABCDEFGHJKLMNPQRSTUVWXYZ23456789";
            return new string(Enumerable.Range(0, 8).Select(i => chars[random.Next(chars.Length)]).ToArray());
        }
    }
}
