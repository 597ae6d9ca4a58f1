using System.IO;
using selteDor.App_Code;
using Xunit;

namespace selteDor.Tests
{
    public class CareTests
    {
        /// <summary>From the start: opens the home screen's overflow menu and picks the item.</summary>
        static string Menu(string item)
        {
            App.Start();
            App.Do("tap backButton");
            return App.Do("tap \"" + item + "\"");
        }

        [Fact]
        public void FaqListsTheServersQuestions()
        {
            var screen = Menu("FAQ");
            Assert.Contains("activity selteDor.Activities.FAQ", screen);
            Assert.Contains("[0] How do I change the date of my flight? | Call us or write to us", screen);
            Assert.Contains("[2] Can I cancel a hotel booking?", screen);
        }

        [Fact]
        public void FaqWithNoQuestionsOnTheServerShowsOneRow()
        {
            // Server.Load reads Faq.xml again on every call, so replacing the file here changes
            // what the app gets on its next FAQ request without restarting the server.
            var file = Path.Combine(App.Server.DataDir, "Faq.xml");
            var faqs = File.ReadAllText(file);
            // This is an empty array in the service's namespace, so the app receives zero
            // questions rather than a parse failure.
            File.WriteAllText(file, "<ArrayOfWSMobileFaq xmlns=\"http://192.168.0.170/TT/BookingAPI\" />");
            try
            {
                var screen = Menu("FAQ");
                Assert.Contains("[0] No Question Added", screen);
                // The absence of "[1]" proves that the placeholder is the only row, not a row
                // added above the real questions.
                Assert.DoesNotContain("[1]", screen);
            }
            finally
            {
                // The original text is restored even when an assertion throws; otherwise every
                // later FAQ test would see an empty list.
                File.WriteAllText(file, faqs);
            }
        }

        [Fact]
        public void AboutUsShowsTheAgencySettings()
        {
            var screen = Menu("About Us");
            Assert.Contains("txt_About_us TextView \"Agency Travels has planned flights", screen);
            Assert.Contains("txt_AgencyEmail TextView \"care@agency.example\"", screen);
            Assert.Contains("txt_AgencyPhone TextView \"+1 555 0100 200\"", screen);
        }

        [Fact]
        public void FeedbackIsMailedToTheAgencyAndTheFormCleared()
        {
            Menu("Feedback");
            App.Do("type txtComment Booking the Goa package was easy");
            App.Do("type txtEmail ana@mail.example");
            Assert.Contains("Your feedback has been sent.", App.Do("tap btnSend"));
            // The screen is rendered again because App.Do returns only what changed, and the
            // cleared field may not be part of the send command's output.
            Assert.Contains("txtComment EditText \"\"", StandIn.Screen.Render());
            // The outbox is emptied only in Server.Start and is appended to by every mail in the
            // run, so these checks use Contains rather than equality.
            var mail = File.ReadAllText(App.Server.Outbox);
            Assert.Contains("To: care@agency.example\nSubject: FeedBack - ", mail);
            Assert.Contains("Comment : Booking the Goa package was easy", mail);
            Assert.Contains("Email :ana@mail.example", mail);
        }

        [Fact]
        public void FeedbackWithAnEmptyFieldOrABadEmailSendsNothing()
        {
            Menu("Feedback");
            // This takes a snapshot of the outbox before either failed send, so the final equality
            // proves that neither validation path appended a mail.
            var outbox = File.ReadAllText(App.Server.Outbox);
            Assert.Contains("No field can be empty.", App.Do("tap btnSend"));
            // The alert is dismissed first, so the following type commands reach the form rather
            // than the dialog.
            App.Do("tap \"OK\"");
            App.Do("type txtComment Fine");
            // The address has no dot after the @, which is the case that must fail validation even
            // though both fields are filled.
            App.Do("type txtEmail ana@mail");
            Assert.Contains("Please enter a valid e-mail address.", App.Do("tap btnSend"));
            Assert.Equal(outbox, File.ReadAllText(App.Server.Outbox));
        }

        [Fact]
        public void CallShowsTheAgencyNumberAndCallsIt()
        {
            Assert.Contains("message \"+1 555 0100 200\"", Menu("Call Us"));
            Assert.Contains("intent act=android.intent.action.CALL dat=tel:+1 555 0100 200", App.Do("tap \"Call\""));
        }

        [Fact]
        public void HotelErrorPageCallsTheAgencyAndCancelsInFrench()
        {
            Assert.Contains("message \"+1 555 0100 200\"", HotelErrorPageCallUs(0));
            Assert.Contains("dat=tel:+1 555 0100 200", App.Do("tap \"Call\""));
            // Language index 2 is the one whose labels read "Annuler" and "Appelez-nous", so the
            // same menu path is checked in French.
            Assert.Contains("buttons \"Call\" \"Annuler\"", HotelErrorPageCallUs(2));
            App.Do("tap \"Annuler\"");
            Assert.Contains("itemContactus \"Appelez-nous\"", App.Do("tap Back"));
            // The app is restarted and language 0 is picked so the French choice does not carry
            // into later tests that expect English labels.
            App.Start();
            App.Do("pick language 0");
        }

        /// <summary>From the start in the home list's language at that index: the hotel error page's Menu, then Call Us.</summary>
        static string HotelErrorPageCallUs(int language)
        {
            App.Start();
            App.Do("pick language " + language);
            // This opens the error page directly by activity name, without going through a failed
            // hotel search.
            App.Do("start selteDor.Activities.Hotel.HotelErrorPage");
            App.Do("tap Back");
            return App.Do("tap itemContactus");
        }

        [Fact]
        public void EmailAndShareSendTheirIntents()
        {
            Assert.Contains("EMAIL=[care@agency.example]", Menu("E-mail Us"));
            var share = Menu("Share App");
            Assert.Contains("SUBJECT=" + GlobalVariables.AgencyName, share);
            Assert.Contains("Android Application", share);
        }

        [Fact]
        public void LogoutIsOfferedOnlyWhenSignedInAndSignsOut()
        {
            App.Start();
            Assert.DoesNotContain("Logout", App.Do("tap backButton"));
            // This signs in through another test class's helper, and back returns to the home
            // screen, whose menu must now offer Logout.
            MyTripTests.LogInAsAsha();
            App.Do("back");
            Assert.Contains("Logout", App.Do("tap backButton"));
            Assert.Contains("activity selteDor.Activities.HomePage", App.Do("tap \"Logout\""));
            // Concatenating both fields gives "" only when each is null or empty, so one assertion
            // checks both fields.
            Assert.Equal("", GlobalVariables.userName + GlobalVariables.userPassword);
            Assert.DoesNotContain("Logout", App.Do("tap backButton"));
        }

        [Fact]
        public void HelpRowsOpenWhatTheyAreLabelledFor()
        {
            App.Start();
            // The Arabic row and then the search field lead to the screen whose backButton lists
            // the four help rows.
            App.Do("tap relArabic");
            App.Do("tap EnterCitytxternsearch");
            var help = App.Do("tap backButton");
            Assert.Contains("[0] About Us", help);
            Assert.Contains("activity selteDor.Activities.AboutUs", App.Do("tap listView1 0"));
            // Back returns to the help list after a row that opened an activity; the e-mail row
            // needs no back because it only sends an intent.
            App.Do("back");
            Assert.Contains("EMAIL=[care@agency.example]", App.Do("tap listView1 1"));
            Assert.Contains("activity selteDor.Activities.FAQ", App.Do("tap listView1 2"));
            App.Do("back");
            Assert.Contains("message \"+1 555 0100 200\"", App.Do("tap listView1 3"));
        }
    }
}
