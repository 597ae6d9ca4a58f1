/*
 * Drives the app's My Trip screens by sending text commands to App.Do and searching the screen
 * text each command returns. Open restarts the app and taps a home tile, SignUp and LogIn fill the
 * two forms, and MailedPassword reads the server's outbox file for the generated password, so a
 * login can only follow a sign-up whose mail is already there. Accounts and outbox mail can
 * outlive a single test, which is why LogInAsAsha also works when the account already exists.
 * Dispose clears the global credentials after each test.
 */
using System;
using System.IO;
using System.Linq;
using System.Text.RegularExpressions;
using selteDor.App_Code;
using Xunit;

namespace selteDor.Tests
{
    public class MyTripTests : IDisposable
    {
        const string Asha = "asha.rao@mail.example";

        /// <summary>Each test leaves the app signed out, as a fresh start of the app has it.</summary>
        public void Dispose()
        {
            // The chained assignment empties both fields, so the next test's tile tap does not
            // find a session left behind.
            GlobalVariables.userName = GlobalVariables.userPassword = string.Empty;
        }

        /// <summary>From the start: taps the home screen's tile.</summary>
        static string Open(string tile)
        {
            App.Start();
            return App.Do("tap " + tile);
        }

        /// <summary>The last password the outbox mailed to that address.</summary>
        static string MailedPassword(string email)
        {
            // Last takes the newest matching mail, so a later reset mail wins over the first
            // sign-up mail for the same address. Escape keeps the dots in the address literal, and
            // Groups[1] is the word-character run after "password is: ". If no mail matches, Last
            // throws and fails the test.
            return Regex.Matches(File.ReadAllText(App.Server.Outbox), "To: " + Regex.Escape(email) + "\nSubject: [^\n]*\n\n[^\n]*password is: (\\w+)")
                .Cast<Match>().Last().Groups[1].Value;
        }

        static string SignUp(string email)
        {
            App.Do("tap \"Sign Up\"");
            App.Do("type signupEmail " + email);
            return App.Do("tap signupButton");
        }

        static string LogIn(string email, string password)
        {
            App.Do("tap \"Log In\"");
            App.Do("type loginEmail " + email);
            App.Do("type loginPassword " + password);
            return App.Do("tap loginButton");
        }

        /// <summary>Signs Asha up (or finds her signed up already) and logs in with the mailed password.</summary>
        internal static string LogInAsAsha()
        {
            Open("relItalian");
            SignUp(Asha);
            // Dismisses the sign-up alert, whichever message it showed, so the log-in tab can be
            // tapped next.
            App.Do("tap \"OK\"");
            return LogIn(Asha, MailedPassword(Asha));
        }

        [Fact]
        public void SignUpMailsAGeneratedPasswordOnce()
        {
            Open("relItalian");
            Assert.Contains("Sign Up successful! Your password has been mailed to your email id.", SignUp("new.traveller@mail.example"));
            Assert.Matches("To: new.traveller@mail.example\nSubject: Your My Trip password\n\nWelcome to My Trip. Your password is: \\w{8}", File.ReadAllText(App.Server.Outbox));
            App.Do("tap \"OK\"");
            // The email is still typed in the form, so a second tap is refused as a duplicate
            // sign-up.
            Assert.Contains("User Already signed up!", App.Do("tap signupButton"));
        }

        [Fact]
        public void LogInListsTheUsersBookingsAndTheTileGoesStraightToThem()
        {
            var screen = LogInAsAsha();
            Assert.Contains("activity selteDor.Activities.TripTools.MyTripBookingList", screen);
            Assert.Contains("[0] PNR-QX7K2M | INR 17100 | AI|665 | DEL-BOM-DEL | Mrs Asha Rao | 2 ADT|1 CNN|1 INF | Booked: | Fri,20 Nov 26 | Travel: | Fri,15 Jan 27", screen);
            Assert.Contains("[1] PNR-LM4P9T | INR 3800 | 6E|341 | BOM-GOI | Mrs Asha Rao | 1 ADT", screen);
            // A booking that belongs to another account must not appear in this user's list.
            Assert.DoesNotContain("ZP3W8D", screen);
            App.Do("back");
            // With a session open, the same tile now skips the tabs and goes straight to the
            // booking list.
            Assert.Contains("PNR-LM4P9T", App.Do("tap relItalian"));
        }

        [Fact]
        public void FareDetailsShowPassengersAndPerTypeFares()
        {
            LogInAsAsha();
            var screen = App.Do("tap lvBookingList 0");
            Assert.Contains("activity selteDor.Activities.TripTools.MyTripFareDetails", screen);
            Assert.Contains("mytrip_fare_list_detailsAmount TextView \"INR 17100\"", screen);
            // Joins every TextView text in render order with pipes, so the assertions below check
            // both the values and their sequence.
            var texts = string.Join("|", Regex.Matches(screen, "TextView \"([^\"]*)\"").Cast<Match>().Select(m => m.Groups[1].Value));
            Assert.Contains("Mrs Asha Rao|Adult|Mr Vikram Rao|Adult|Miss Meera Rao|Child|Master Dev Rao|Infant", texts);
            // Per-type totals add fare and tax: 5000+900=5900, 3750+850=4600 and 500+200=700.
            // Multiplying by count gives 5900x2=11800, and 11800+4600+700=17100 matches the
            // booking amount.
            Assert.Contains("Adult Fare|5000|Tax|900|Adult total|5900|Child Fare|3750|Tax|850|Child total|4600|Infant Fare|500|Tax|200|Infant total|700"
                + "|Adult x 2|11800|Child x 1|4600|Infant x 1|700|Total|INR 17100", texts);
        }

        [Fact]
        public void ForgotPasswordMailsANewPasswordOnlyToAKnownEmail()
        {
            Open("relItalian");
            SignUp("forgetful@mail.example");
            App.Do("tap \"OK\"");
            App.Do("tap \"Log In\"");
            App.Do("tap forgotpassword");
            App.Do("type editEmail nobody@mail.example");
            Assert.Contains("Email id does not exists.", App.Do("tap btnForgotPassword"));
            App.Do("tap \"OK\"");
            App.Do("type editEmail forgetful@mail.example");
            Assert.Contains("New password has been sent to email id, please check", App.Do("tap btnForgotPassword"));
            Assert.Contains("To: forgetful@mail.example\nSubject: Your new My Trip password", File.ReadAllText(App.Server.Outbox));
            App.Do("tap \"OK\"");
            // The reset mail is the newest one for this address, so MailedPassword returns the new
            // password. A fresh account lists no bookings.
            Assert.Contains("You have no bookings to show.", LogIn("forgetful@mail.example", MailedPassword("forgetful@mail.example")));
        }

        [Fact]
        public void CheckMyTripOpensTheLookupUrl()
        {
            Open("relRussian");
            App.Do("type etReservationNumber QX7K2M");
            App.Do("type etLastName Rao");
            var screen = App.Do("tap btnSubmit");
            Assert.Contains("activity selteDor.Activities.TripTools.CheckMyTripWebView", screen);
            Assert.Contains("https://www.checkmytrip.com/cmt/apf/cmtng/pnr_retrieve?SITE=NCMTNCMT&LANGUAGE=GB&R=QX7K2M&N=Rao", screen);
        }

        [Fact]
        public void BadLogInsAndLookUpsGetTheCodesAlerts()
        {
            Open("relItalian");
            Assert.Contains("Enter valid email address and password.", App.Do("tap loginButton"));
            App.Do("tap \"OK\"");
            Assert.Contains("Incorrect email or password.", LogIn(Asha, "wrong"));
            App.Do("tap \"OK\"");
            App.Do("back");
            // A failed login opens no session, so the tile still leads to the tabs rather than the
            // booking list.
            Assert.Contains("activity selteDor.Activities.TripTools.MyTripTabs", App.Do("tap relItalian"));
            Open("relRussian");
            Assert.Contains("Please enter details.", App.Do("tap btnSubmit"));
            App.Do("tap \"OK\"");
            // A four-character number is refused before the last name is checked.
            App.Do("type etReservationNumber QX7K");
            App.Do("type etLastName Rao");
            Assert.Contains("Please enter a 6 digit Registration number.", App.Do("tap btnSubmit"));
            App.Do("tap \"OK\"");
            App.Do("type etReservationNumber QX7K2M");
            // With a valid number, a one-letter last name is refused.
            App.Do("type etLastName R");
            Assert.Contains("Please enter a valid Last Name.", App.Do("tap btnSubmit"));
        }
    }
}
