using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using Android.Views;
using Android.Widget;
using selteDor.App_Code;
using selteDor.LorraLor;
using StandIn;
using StandIn.Services;
using Xunit;

namespace selteDor.Tests
{
    /// <summary>Flight booking: passenger form, fare rules, review, booking (pay later or by the gateway), confirmation.</summary>
    public class FlightBookingTests
    {
        /// <summary>From the start to the passenger form of AI-865 Delhi-Mumbai (QAR 305 an adult; row 1 is the low-cost 6E-2131), three days ahead.</summary>
        static string Form(bool child = false, int row = 0)
        {
            // App.Start resets the device and opens the launcher, so everything earlier in the
            // test is left behind and only the app's static GlobalVariables of this run are read
            // afterwards.
            App.Start();
            App.Do("tap relEnglish");
            App.Do("tap oneWayFlight");
            if (child)
                App.Do("tap ChildPlus");
            App.Do("tap flightSearchBtn");
            // The row index is the position in the results as first shown; the rendered passenger
            // form is returned for the caller to check.
            return App.Do("tap listView1 " + row);
        }

        /// <summary>The n-th field showing that hint (the form's fields are made in code, without ids): typed into, or tapped and its date picked.</summary>
        static void Field(string hint, string text, int n = 0)
        {
            // ElementAt counts in App.Views order, where each parent comes before its children, so
            // n = 1 is the second passenger's field of that hint. It throws if fewer fields carry
            // the hint.
            var field = App.Views().OfType<EditText>().Where(v => v.Hint == hint).ElementAt(n);
            // A focusable field takes typed text; a field that isn't focusable opens a picker when
            // tapped and is set through the date command.
            if (field.Focusable)
            {
                field.EnterText(text);
                // Waiting for idle lets the UI thread handle the text change before the next field
                // or command reads the screen.
                Device.WaitIdle();
                return;
            }
            field.Tap();
            Device.WaitIdle();
            // The callers pass dates as yyyy-MM-dd, the form the date command is given throughout
            // these tests.
            App.Do("date " + text);
            App.Do("tap \"OK\"");
        }

        /// <summary>The lead passenger as a person fills the form in, the country picked in the country search.</summary>
        internal static void Lead(string first = "John", string dob = "1985-03-14", string passport = "P7654321", string expiry = "2031-06-30", string email = "john.smith@mail.example", string mobile = "55512345", string address = "12 Corniche Street, Doha")
        {
            Field("First Name", first);
            Field("Last Name", "Smith");
            Field("Date of Birth", dob);
            Field("Passport Number", passport);
            Field("Passport Expiry", expiry);
            Field("E-mail", email);
            Field("Mobile Number", mobile);
            Field("Address", address);
            // The picked country is copied to every passenger and stays on the form. Only the
            // first Lead call on a form therefore goes through the country search; the repeated
            // calls in the error test skip it.
            if (App.Views().OfType<EditText>().First(v => v.Hint == "Country").Text == "")
            {
                Field("Country", null);
                // Typing qat and taking the first row is what gives the country value QA that the
                // tests assert.
                App.Do("type txDepatrue qat");
                App.Do("tap lvCountry 0");
            }
        }

        /// <summary>The review of the lead passenger alone, the terms accepted.</summary>
        static string Review(int row = 0)
        {
            Form(row: row);
            Lead();
            // The screen is captured before the terms box is ticked, so the returned text is the
            // review as it first appears.
            var screen = App.Do("tap btnBook");
            // Single throws unless the review holds exactly one check box; clicking it accepts the
            // terms, and the wait lets the app handle the click.
            App.Views().OfType<CheckBox>().Single().PerformClick();
            Device.WaitIdle();
            return screen;
        }

        /// <summary>
        /// Matches the booking whose PNR appears in the screen's PNR text, with the two trailing
        /// spaces the app writes. The read is done while holding the lock on BookingApi.Bookings,
        /// and Single fails the test if the screen names no booking or more than one.
        /// </summary>
        static WSGetBookingResponse Stored(string screen)
        {
            lock (BookingApi.Bookings)
                return BookingApi.FlightBookings.Values.Single(b => screen.Contains("PNR TextView \"" + b.PNR + "  \""));
        }

        [Fact]
        public void PassengerForm_TakesEachPassengerAndGivesThePickedCountryToAll()
        {
            Assert.Contains("TextView \"Child1:\"", Form(child: true));
            // Picking item 2 of the title spinner that shows Mr sets the lead to Mrs; the gender
            // then follows the title, as the later assertion on Female shows.
            App.Do("pick \"Mr\" 2");
            Lead(first: "Jane", passport: "P12");
            Assert.Contains("EditText \"QA\" hint=\"Country\"", Screen.Render());
            Field("First Name", "Tom", 1);
            Field("Last Name", "Smith", 1);
            // A date of birth seven years back makes the second passenger a child.
            Field("Date of Birth", DateTime.Today.AddYears(-7).ToString("yyyy-MM-dd"), 1);
            Field("Passport Number", "P7654322", 1);
            Field("Passport Expiry", "2031-06-30", 1);
            Assert.Contains("message \"Please enter passport Number in minimum 5 digit", App.Do("tap btnBook"));
            App.Do("tap \"ok\"");
            // With no index, the lead's passport field is the one corrected.
            Field("Passport Number", "P7654321");
            Assert.Contains("selteDor.Activities.Flight.FlightPaxReview", App.Do("tap btnBook"));
            // The app builds bookRequest when Book succeeds, so it is read only after the review
            // screen has opened.
            var pax = GlobalVariables.bookRequest.Passenger;
            Assert.Equal(new[] { "Mrs Female", "Mstr Male" }, pax.Select(p => p.Title + " " + p.Gender));
            Assert.Equal(new[] { "Jane Smith Adult QA P7654321 1985-03-14", "Tom Smith Child QA P7654322 " + DateTime.Today.AddYears(-7).ToString("yyyy-MM-dd") },
                pax.Select(p => p.FirstName + " " + p.LastName + " " + p.Type + " " + p.Country + " " + p.PassportNumber + " " + p.DateOfBirth.ToString("yyyy-MM-dd")));
            // No e-mail or mobile was typed for the child, so both passengers carry the lead's
            // contact details.
            Assert.All(pax, p => Assert.Equal("john.smith@mail.example 55512345 2031-06-30", p.Email + " " + p.Phone + " " + p.PassportExpiry.ToString("yyyy-MM-dd")));
        }

        [Fact]
        public void FareRules_ShowTheRulesOfTheSelectedFlightsSegments()
        {
            Form();
            var rules = App.Do("tap \"Fare Rules\"");
            Assert.Contains("dialog AlertDialog \"FareRule\"", rules);
            Assert.Contains("AI  (DEL-BOM)", rules);
            Assert.Contains("QAR 250 before departure; no refund after departure.", rules);
        }

        [Fact]
        public void Review_ShowsFlightPassengersAndFareAndBookingNeedsTheTerms()
        {
            Form();
            Lead();
            var review = App.Do("tap btnBook");
            Assert.Contains("labelFlightReviewOnwardFlightNo TextView \"AI865\"", review);
            Assert.Contains("labelFlightReviewOnwardDeptTime TextView \"Delhi 06:00\"", review);
            Assert.Contains("TextView \"Mr John Smith\"", review);
            // Removing carriage returns lets the expected label and value, on consecutive lines
            // with the value indented by four spaces, match whatever line ending the render uses.
            Assert.Contains("TextView \"Taxes and Other Charges\"\n    TextView \"45.00\"", review.Replace("\r", ""));
            Assert.Contains("TextView \"QAR   305.00\"", review);
            // The count taken before the refused tap shows that no booking was made without the
            // terms.
            var bookings = BookingApi.FlightBookings.Count;
            Assert.Contains("Please accept the T&C before generating ticket.", App.Do("tap buttonReviewBookPayLater"));
            Assert.Equal(bookings, BookingApi.FlightBookings.Count);
            // With the terms then accepted, Book goes to the payment, not the pay-later booking.
            App.Do("tap \"OK\"");
            App.Views().OfType<CheckBox>().Single().PerformClick();
            // Outside App.Paid the gateway answers unpaid, so the payment path ends in this alert.
            Assert.Contains("Payment  not done successfully.", App.Do("tap buttonFlightReviewBook"));
        }

        [Fact]
        public void PayLater_BooksRecordsAndMailsTheTicketAndConfirmsThePNR()
        {
            Review();
            var screen = App.Do("tap buttonReviewBookPayLater");
            Assert.Contains("selteDor.Activities.Flight.FlightBookingConfirmation", screen);
            var booking = Stored(screen);
            Assert.Equal("AI-865 John Smith", booking.Segment[0].Airline.AirlineCode + "-" + booking.Segment[0].FlightNumber + " " + booking.Passenger[0].FirstName + " " + booking.Passenger[0].LastName);
            lock (BookingApi.Bookings)
                Assert.Contains(booking, BookingApi.Bookings);
            // The pending booking is linked to the stored booking through its OutPNR. Moved and
            // the run's orderId show that the pay-later path completed it.
            var pending = BookingApi.PendingBookings.Values.Single(p => p.OutPNR == booking.PNR);
            Assert.Equal(ITimesBookingStatus.Moved, pending.BookingStatus);
            Assert.Equal(GlobalVariables.orderId, pending.OrderId);
            Assert.Equal("DEL-BOM", BookingApi.BookingRecords.Values.Single(r => r.OutPNR == booking.PNR).Sector);
            // The outbox is one file shared by the whole run, so Contains finds this booking's
            // mail among any earlier ones.
            Assert.Contains("To: john.smith@mail.example\nSubject: Booking " + booking.PNR + " - DEL-BOM", File.ReadAllText(App.Server.Outbox));
        }

        [Fact]
        public void Confirmation_ChecksMyTripWithThePNRAndBooksAgain()
        {
            Review();
            var pnr = Stored(App.Do("tap buttonReviewBookPayLater")).PNR;
            // The Check My Trip link opens a web view whose page holds the PNR and the surname.
            var trip = App.Do("tap txtCheckMyTrip");
            Assert.Contains("selteDor.Activities.TripTools.CheckMyTripWebView", trip);
            Assert.Contains(pnr, trip);
            Assert.Contains("Smith", trip);
            App.Do("back");
            // A second Review restarts the app and books again. After pay-later, the
            // confirmation's btnBook leads back to the flight search.
            Review();
            App.Do("tap buttonReviewBookPayLater");
            Assert.Contains("selteDor.Activities.Flight.FlightSearch", App.Do("tap btnBook"));
        }

        [Fact]
        public void Book_AFareChangedSinceTheSearchCancelsAndShowsTheErrorPage()
        {
            Review();
            // Lowering the base fare held by the app by 20 makes the booking call see a fare that
            // no longer matches; the app then shows the error page and records nothing.
            GlobalVariables.fSelectedResult.Fare.BaseFare -= 20;
            var bookings = BookingApi.FlightBookings.Count;
            var screen = App.Do("tap buttonReviewBookPayLater");
            Assert.Contains("selteDor.Activities.Flight.FlightErrorPage", screen);
            Assert.Contains("txtError TextView \"Fare has been changed, Please try again\"", screen);
            Assert.Equal(bookings, BookingApi.FlightBookings.Count);
            // A booking call that fails shows the screen's alert.
            Review();
            // OutOfReach points the proxy at a port where nothing answers only for this tap, so
            // the booking call fails and the review shows its alert.
            Assert.Contains("No internet connection: the fare will be rechecked when you book.", App.OutOfReach("tap buttonReviewBookPayLater"));
        }

        [Fact]
        public void Gateway_RefusesThePaymentAndThePendingBookingIsRejected()
        {
            Review();
            var screen = App.Do("tap buttonFlightReviewBook");
            var page = Device.Current.FindViewById<Android.Webkit.WebView>(Resource.Id.paypalWebView);
            // The gateway URL carries the run's order id, the adult fare of 305, and
            // Success=false, because the gateway was not told to answer paid.
            Assert.StartsWith("http://payments.example/CSReceipt.aspx?OrderId=" + GlobalVariables.orderId + "&Amount=305&Success=false", page.Url);
            Assert.Contains("message \"Payment  not done successfully. Please try again later.\"", screen);
            // queueId is held as a string and is parsed to the integer key of PendingBookings.
            var pending = BookingApi.PendingBookings[int.Parse(GlobalVariables.queueId)];
            Assert.Equal(PaymentStatus.Rejected, pending.PaymentStatus);
            Assert.Equal(GlobalVariables.orderId, pending.OrderId);
            Assert.DoesNotContain(GlobalVariables.re.BookingId, BookingApi.Ticketed);
            // Dismissing the refusal returns the app to the flight search.
            Assert.Contains("selteDor.Activities.Flight.FlightSearch", App.Do("tap \"OK\""));
        }

        [Fact]
        public void Gateway_APaidAnswerIssuesTheTicketRecordsAndMailsIt()
        {
            Review();
            // Paid sets the gateway to answer paid for this one command only and resets it in a
            // finally block, so later tests see refusals again.
            var screen = App.Paid("tap buttonFlightReviewBook");
            Assert.Contains("selteDor.Activities.Flight.FlightBookingConfirmation", screen);
            var booking = Stored(screen);
            Assert.Contains(GlobalVariables.re.BookingId, BookingApi.Ticketed);
            var pending = BookingApi.PendingBookings[int.Parse(GlobalVariables.queueId)];
            // The three values are joined into one string so that a failure shows all of them
            // together.
            Assert.Equal(PaymentStatus.Accepted + " " + ITimesBookingStatus.Moved + " " + GlobalVariables.orderId, pending.PaymentStatus + " " + pending.BookingStatus + " " + pending.OrderId);
            Assert.True(BookingApi.BookingRecords.Values.Single(r => r.OutPNR == booking.PNR).OutTicketed);
            Assert.Contains("Subject: E-ticket " + booking.PNR, File.ReadAllText(App.Server.Outbox));
        }

        [Fact]
        public void Gateway_APaidLowCostFareIsBookedByItsTicketRecordedAndMailed()
        {
            // Row 1 is the low-cost IndiGo flight, which takes a different booking path but ends
            // in the same ticketing and mail.
            Review(row: 1);
            var screen = App.Paid("tap buttonFlightReviewBook");
            Assert.Contains("selteDor.Activities.Flight.FlightBookingConfirmation", screen);
            var booking = Stored(screen);
            Assert.Equal("6E-2131", booking.Segment[0].Airline.AirlineCode + "-" + booking.Segment[0].FlightNumber);
            Assert.Contains(GlobalVariables.re.BookingId, BookingApi.Ticketed);
            Assert.True(BookingApi.BookingRecords.Values.Single(r => r.OutPNR == booking.PNR).OutTicketed);
            Assert.Contains("To: john.smith@mail.example\nSubject: E-ticket " + booking.PNR, File.ReadAllText(App.Server.Outbox));
        }

        [Fact]
        public void PassengerForm_ErrorPathsGiveTheCodesAlerts()
        {
            Form();
            // A form with nothing filled in is refused with the generic alert before any field
            // rule is checked.
            Assert.Contains("message \"Please provide the required details\"", App.Do("tap btnBook"));
            App.Do("tap \"ok\"");
            // Each case spoils one field and keeps the others valid, so exactly the named rule is
            // the one that fails.
            foreach (var bad in new[]
            {
                new { Field = "first", Value = "J", Alert = "First Name & Last name should be more than two letters" },
                new { Field = "dob", Value = DateTime.Today.AddYears(-15).ToString("yyyy-MM-dd"), Alert = "Lead Passenger age should be 18 or more" },
                new { Field = "passport", Value = "P12", Alert = "Please enter passport Number in minimum 5 digit" },
                new { Field = "expiry", Value = DateTime.Today.AddYears(-1).ToString("yyyy-MM-dd"), Alert = "Passport expiry date (DD/MM/YYYY) in format, It should be greater than travel date." },
                new { Field = "email", Value = "john@mail", Alert = "Please enter a valid Email ID" },
                new { Field = "mobile", Value = "5551234", Alert = "Please enter minimum 8 digit and maximum 12 digit mobile No" },
            })
            {
                // The arguments are positional in Lead's order, and the address keeps its default.
                // The 15-year-old birth date fails the 18-or-over rule; the expiry a year back
                // falls before the travel date.
                Lead(bad.Field == "first" ? bad.Value : "John", bad.Field == "dob" ? bad.Value : "1985-03-14", bad.Field == "passport" ? bad.Value : "P7654321",
                    bad.Field == "expiry" ? bad.Value : "2031-06-30", bad.Field == "email" ? bad.Value : "john.smith@mail.example", bad.Field == "mobile" ? bad.Value : "55512345");
                Assert.Contains("message \"" + bad.Alert, App.Do("tap btnBook"));
                // Every open dialog is dismissed so the next case starts on the bare form.
                while (Device.VisibleDialogs.Any())
                    App.Do("tap \"ok\"");
            }
            // No invalid case leaves the passenger form.
            Assert.Contains("selteDor.Activities.Flight.FlightPassengerDetail", Screen.Render());
        }
    }
}
