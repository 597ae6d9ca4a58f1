using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using Android.Views;
using Android.Widget;
using StandIn;
using StandIn.Services;
using selteDor.App_Code;
using selteDor.BeltaraHotelService;
using Xunit;

namespace selteDor.Tests
{
    /// <summary>
    /// Hotel booking: guest form, review with cancellation-dependent pay options, pay at hotel,
    /// gateway payment, and guest form errors.
    /// </summary>
    public class HotelBookingTests
    {
        /// <summary>From the start to the guest form: Paris, check-in in `days` days for two nights, the Superior Double of
        /// Hotel Lumiere Opera (QAR 660.00), or another of its rooms; with a child, two adults and a child of 7; with room2Adults,
        /// a second room for them and the rooms the room screen chooses (Standard Double, and a Family Room for three).</summary>
        static void Guests(int days = 10, bool child = false, string room = "Superior Double", int room2Adults = 0)
        {
            var checkIn = DateTime.Today.AddDays(days);
            App.Start();
            App.Do("tap relFrench");
            App.Do("tap HotelStatements");
            // Typing par and taking the first row picks Paris.
            App.Do("type editSearch par");
            App.Do("tap CityList 0");
            App.Do("tap mPickupDate");
            App.Do("date CustomCalendarControl1 " + checkIn.ToString("yyyy-MM-dd"));
            // The check-out uses the same calendar control, two days after check-in, which makes
            // the two nights.
            App.Do("tap mPickupDates");
            App.Do("date CustomCalendarControl1 " + checkIn.AddDays(2).ToString("yyyy-MM-dd"));
            if (child)
            {
                // One adult tap gives two adults in room 1, and one child tap adds a child.
                App.Do("tap mAddAdultRoom");
                App.Do("tap mAddChildRoom");
                // The loop taps six times, for ages 1 to 6, which takes the child's age from 1 to
                // the 7 that the guest test asserts.
                for (int age = 1; age < 7; age++)
                    App.Do("tap mAddChildAgeButton");
            }
            // One tap adds a second room; the loop adds room2Adults minus one more adults, so 3
            // gives two taps.
            if (room2Adults > 0)
                App.Do("tap mAddRoom");
            for (int adult = 1; adult < room2Adults; adult++)
                App.Do("tap mAddAdultRoom2");
            App.Do("tap button1");
            // Row 1 of the hotel list is Hotel Lumiere Opera.
            App.Do("tap customList 1");
            App.Do("tap btnHOtelDetail");
            // With a second room, the room screen's own choice is saved; otherwise the room is
            // tapped by its name.
            App.Do(room2Adults > 0 ? "tap btnroomdetailsSave" : "tap \"" + room + "\"");
        }

        /// <summary>Types into the n-th field of the form showing that hint (the form's fields have no ids).</summary>
        static void Type(string hint, string text, int n = 0)
        {
            // TextView also covers EditText, so any field with the hint matches; n counts in
            // App.Views order, one parent before its children.
            App.Views().OfType<TextView>().Where(v => v.Hint == hint).ElementAt(n).EnterText(text);
            Device.WaitIdle();
        }

        /// <summary>The lead guest as a person fills it in, the country picked in the country search.</summary>
        static void Lead(string first = "John", string last = "Smith", string code = "974", string mobile = "55512345", string email = "john.smith@mail.example")
        {
            Type("First Name", first);
            Type("Last Name", last);
            Type("Code", code);
            Type("Mobile", mobile);
            Type("E-mail for the voucher", email);
            // The country is always chosen through the search here, so every Lead call opens it;
            // Single fails if the form shows more than one Country field.
            App.Views().OfType<EditText>().Single(v => v.Hint == "Country").Tap();
            Device.WaitIdle();
            App.Do("type txDepatrue qat");
            App.Do("tap lvCountry 0");
        }

        static string PayAtHotel(string room = "Superior Double")
        {
            Guests(room: room);
            Lead();
            App.Do("tap \"Submit\"");
            return App.Do("tap \"Pay at Hotel\"");
        }

        [Fact]
        public void GuestDetailsTakeEveryGuestAndTheChildsAgeFromTheSearch()
        {
            Guests(child: true);
            // The search's second adult and the child each get a section on the form.
            Assert.Contains("Guest 2- Adult", Screen.Render());
            Assert.Contains("Child 1", Screen.Render());
            Lead();
            Assert.Contains("EditText \"QA\" hint=\"Country\"", Screen.Render());
            Type("First Name", "Mary", 1);
            Type("Last Name", "Smith", 1);
            // Index 2 is the child's name field, after the lead's and the second adult's.
            Type("First Name", "Tom", 2);
            Type("Last Name", "Smith", 2);
            var screen = App.Do("tap \"Submit\"");
            Assert.Contains("selteDor.Activities.Hotel.HotelGuestDetailsDisplay", screen);
            var guests = GlobalVariables.guestlist;
            Assert.Equal(new[] { "John", "Mary", "Tom" }, guests.Select(g => g.FirstName));
            // GuestType is compared as an array so the expected and actual values line up element
            // by element.
            Assert.Equal(new[] { WSHotelGuestType.Adult, WSHotelGuestType.Adult, WSHotelGuestType.Child }, guests.Select(g => g.GuestType).ToArray());
            Assert.Equal(7, guests[2].Age);
            Assert.True(guests[0].LeadGuest);
            // Code, phone, e-mail and country are kept on the lead guest alone, checked in one
            // string.
            Assert.Equal("974 55512345 john.smith@mail.example QA", guests[0].Countrycode + " " + guests[0].Phoneno + " " + guests[0].Email + " " + guests[0].Country);
        }

        [Fact]
        public void ReviewShowsTheStayAndGuestsAndOffersPayAtHotelBeforeTheCancellationDeadline()
        {
            Guests();
            Lead();
            var screen = App.Do("tap \"Submit\"");
            Assert.Contains("textView46 TextView \"Hotel Lumiere Opera\"", screen);
            // The check-in date is written with a leading space.
            Assert.Contains("textView44 TextView \" " + DateTime.Today.AddDays(10).ToString("dd/MM/yyyy") + "\"", screen);
            Assert.Contains("total TextView \"QAR  660.00\"", screen);
            Assert.Contains("TextView \"Mr John Smith\"", screen);
            Assert.Contains("TextView \"Room 1-Adult\"", screen);
            Assert.Contains("Button \"Pay at Hotel\"", screen);
            Assert.Contains("Button \"Pay Now\"", screen);
            // Hotel Lumiere Opera is shown with three stars.
            Assert.Equal(3, Device.Current.FindViewById<RatingBar>(Resource.Id.ratingBar1).NumStars);
            // Free cancellation ends three days before the check-in: two days ahead, it has passed.
            Guests(2);
            Lead();
            screen = App.Do("tap \"Submit\"");
            Assert.DoesNotContain("Pay at Hotel", screen);
            Assert.Contains("Button \"Pay Now\"", screen);
            // Two rooms: the Standard Double's free cancellation has passed, though the Family Room's has not.
            Guests(2, room2Adults: 3);
            Lead();
            // Guests 1 to 3 are room 2's three adults, the lead being guest 0.
            for (int guest = 1; guest < 4; guest++)
            {
                Type("First Name", "Guest", guest);
                Type("Last Name", "Smith", guest);
            }
            screen = App.Do("tap \"Submit\"");
            Assert.Contains("TextView \"Room 2-Adult\"", screen);
            Assert.DoesNotContain("Pay at Hotel", screen);
        }

        [Fact]
        public void PayAtHotelBooksRecordsAndMailsTheVoucher()
        {
            var screen = PayAtHotel();
            Assert.Contains("selteDor.Activities.Hotel.HotelConfirmation", screen);
            // The closing quote keeps one confirmation number from matching a longer one that
            // starts with it.
            var booking = HotelApi.Bookings.Values.Single(b => screen.Contains("Your Confirmation Number is - " + b.ConfirmationNo + "\""));
            Assert.Equal("Superior Double", booking.Roomtype.Single().RoomName);
            Assert.Contains("lblTripId TextView \"Your Trip Id is - " + GlobalVariables.TripId + "\"", screen);
            // The booking record is keyed by the trip id shown on the confirmation.
            Assert.Equal("Superior Double", HotelApi.BookingRecords[GlobalVariables.TripId].RoomName);
            // The pending booking keeps an integer id and the stored booking a string, so the id
            // is compared as text.
            var pending = HotelApi.PendingBookings.Values.Single(p => p.BookingId.ToString() == booking.BookingId);
            Assert.Equal(ITimesHotelBookingStatus.Moved, pending.BookingStatus);
            var mail = File.ReadAllText(App.Server.Outbox);
            Assert.Contains("To: john.smith@mail.example\nSubject: Hotel voucher " + booking.ConfirmationNo + " - Hotel Lumiere Opera", mail);
            // Removing carriage returns lets the room line, ending in a newline, match whatever
            // line ending the mail uses.
            Assert.Contains("Room 1: Superior Double, 1 adult(s): Mr John Smith\n", mail.Replace("\r", ""));
            Assert.Contains("Total: QAR 660.00", mail);
            // A second booking in the same run records and mails its own amount.
            screen = PayAtHotel("Standard Double");
            booking = HotelApi.Bookings.Values.Single(b => screen.Contains("Your Confirmation Number is - " + b.ConfirmationNo + "\""));
            // The Standard Double's pending amount is 528, not the 660 of the first booking.
            Assert.Equal(528m, HotelApi.PendingBookings.Values.Single(p => p.BookingId.ToString() == booking.BookingId).PaymentAmount);
            mail = File.ReadAllText(App.Server.Outbox);
            // The outbox holds both vouchers, so the total is searched only from this booking's
            // voucher onward.
            Assert.Contains("Total: QAR 528.00", mail.Substring(mail.IndexOf("Hotel voucher " + booking.ConfirmationNo)));
        }

        [Fact]
        public void PayNowShowsTheGatewaysRefusalAndMarksThePendingBookingRejected()
        {
            Guests();
            Lead();
            App.Do("tap \"Submit\"");
            // The count taken before Pay Now shows the refused payment booked nothing.
            var bookings = HotelApi.Bookings.Count;
            var screen = App.Do("tap \"Pay Now\"");
            var page = Device.Current.FindViewById<Android.Webkit.WebView>(Resource.Id.myWebView);
            // The gateway URL carries the order id and the 660.00 total with Success=false,
            // because the gateway was not told to answer paid.
            Assert.StartsWith("http://payments.example/CSReceipt.aspx?OrderId=" + GlobalVariables.orderId + "&Amount=660.00&Success=false", page.Url);
            Assert.Contains("Payment refused", page.PageText);
            Assert.Contains("message \"Your Payment is rejected, Please try again later.\"", screen);
            // The pending booking is looked up by the queue id the app got back when it made the
            // pending booking.
            Assert.Equal(PaymentStatus.Rejected, HotelApi.PendingBookings[GlobalVariables.pbHotelResponse.HotelQueueId].PaymentStatus);
            Assert.Contains("selteDor.Activities.Hotel.HotelSearchPage", App.Do("tap \"OK\""));
            Assert.Equal(bookings, HotelApi.Bookings.Count);
        }

        [Fact]
        public void APaidGatewayAnswerGoesOnToTheBooking()
        {
            Guests();
            Lead();
            App.Do("tap \"Submit\"");
            var screen = App.Paid("tap \"Pay Now\"");
            Assert.Contains("selteDor.Activities.Hotel.HotelConfirmation", screen);
            var pending = HotelApi.PendingBookings[GlobalVariables.pbHotelResponse.HotelQueueId];
            Assert.Equal(PaymentStatus.Accepted, pending.PaymentStatus);
            Assert.Equal(ITimesHotelBookingStatus.Moved, pending.BookingStatus);
            // The accepted pending booking's id leads to the stored booking whose confirmation
            // number is on screen.
            var booking = HotelApi.Bookings[pending.BookingId.ToString()];
            Assert.Contains("Your Confirmation Number is - " + booking.ConfirmationNo + "\"", screen);
            Assert.Contains("Subject: Hotel voucher " + booking.ConfirmationNo, File.ReadAllText(App.Server.Outbox));
        }

        [Fact]
        public void GuestFormErrorsShowTheCodeAlerts()
        {
            Guests();
            // A form left empty is refused before any field rule is checked.
            Assert.Contains("message \"No field can be empty.\"", App.Do("tap \"Submit\""));
            App.Do("tap \"OK\"");
            foreach (var bad in new[]
            {
                new[] { "J3", "Smith", "974", "55512345", "john@mail.example", "First Name" },
                new[] { "John", "O", "974", "55512345", "john@mail.example", "Last Name" },
                new[] { "John", "Smith", "974", "5551234", "john@mail.example", "mobile number" },
                new[] { "John", "Smith", "974", "55512345", "john@mail", "Email Id" },
                new[] { "John", "Smith", "12345", "55512345", "john@mail.example", "Country Code" },
            })
            {
                Lead(bad[0], bad[1], bad[2], bad[3], bad[4]);
                Assert.Contains("message \"Enter a valid " + bad[5] + ".\"", App.Do("tap \"Submit\""));
                App.Do("tap \"OK\"");
            }
            // No invalid row leaves the guest form.
            Assert.Contains("selteDor.Activities.Hotel.HotelGuestDetails", Screen.Render());
            // A bad name is refused though good guests follow it.
            Guests(child: true);
            // The lead's one-letter surname must be refused even though the two guests after it
            // are filled in correctly.
            Lead("John", "O");
            foreach (var n in new[] { 1, 2 })
            {
                Type("First Name", "Mary", n);
                Type("Last Name", "Smith", n);
            }
            Assert.Contains("message \"Enter a valid Last Name.\"", App.Do("tap \"Submit\""));
        }
    }
}
