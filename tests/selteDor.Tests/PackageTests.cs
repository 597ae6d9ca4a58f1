/*
 * UI tests for holiday packages: the theme list, package details and dialogs, the day-by-day
 * itinerary and the enquiry form. Every test opens the package activity directly through Themes,
 * and the enquiry tests go on through Form to the query screen. The enquiry tests also read the
 * server's outbox file to check what was mailed or not mailed.
 */
using System.IO;
using StandIn;
using Xunit;

namespace selteDor.Tests
{
    public class PackageTests
    {
        /// <summary>From the start to the package themes (the home tile is hidden, so as the activity manager would start them).</summary>
        static string Themes()
        {
            App.Start();
            // The screen text returned by the start command is handed back, so callers can check
            // the first theme's list without rendering again.
            return App.Do("start selteDor.Activities.Packages.PackageHomeScreen");
        }

        static void Form()
        {
            Themes();
            // Opens the first package of the first theme and then its query form.
            App.Do("tap packageslist 0");
            App.Do("tap Packages_HolidayInfoSendQueryButton");
        }

        [Fact]
        public void ThemesFillTheSpinnerAndListTheirPackages()
        {
            var screen = Themes();
            Assert.Contains("[2] Heritage Tours", screen);
            Assert.Contains("[0] Goa Beach Escape | 4 Nights & 5 Days. | QAR 1,850.00", screen);
            Assert.Contains("[1] Maldives Island Retreat | 5 Nights & 6 Days. | QAR 12,450.50", screen);
            // Picking another theme in the spinner reloads the list, so the first theme's packages
            // must disappear.
            screen = App.Do("pick packagespinner 1");
            Assert.Contains("[0] Shimla and Manali | 6 Nights & 7 Days. | QAR 2,390.00", screen);
            Assert.DoesNotContain("Goa", Screen.Render());
        }

        [Fact]
        public void DetailsAndDialogsShowTheChosenPackage()
        {
            Themes();
            var screen = App.Do("tap packageslist 0");
            Assert.Contains("HolidayDetailTxtDealName TextView \"Goa Beach Escape\"", screen);
            Assert.Contains("HolidayDetailTxtNights TextView \"4 Nights & 5 Days.\"", screen);
            // The details page is expected to show the price unformatted (1850), unlike the list's
            // "1,850.00".
            Assert.Contains("HolidayDetailTxtpackagePrice TextView \"QAR 1850\"", screen);
            Assert.Contains("\"Return airport transfers, Daily breakfast, Old Goa sightseeing\"", screen);
            Assert.Contains("\"1. Flights\\n\\n2. Visa fees\\n\\n3. Tips\\n\\n\"", screen);
            screen = App.Do("tap Packages_HolidayDetaillViewPackageoverview");
            // The overview joins country, hotel, validity dates and notes, each separated by two
            // line breaks.
            Assert.Contains("Country- India\\n\\nAccomodation- Sea Breeze Resort, Calangute (sea-view room)\\n\\nPackage Validity- 01/10/2026 to 31/05/2027\\n\\nImportantNotes-1. Carry a photo ID\\n\\n2. Check-in from 2 pm", screen);
            App.Do("tap packageoverviewDialogBookbutton");
            Assert.Contains("\"1. Prices are per person on twin sharing\\n\\n2. Cancellation within 7 days", App.Do("tap Packages_HolidayDetailViewTermsConditions"));
        }

        [Fact]
        public void ItineraryShowsEachDayWithItsMealsAndExtras()
        {
            Themes();
            App.Do("tap packageslist 0");
            var screen = App.Do("tap Packages_HolidayDetailitineraryButton");
            Assert.Contains("itText1 TextView \"Arrive in Goa and transfer to the resort.", screen);
            Assert.Contains("mealIncluded1 TextView \"Meal Included :- Dinner\"", screen);
            Assert.Contains("optional2 TextView \"Optional :- Parasailing at Baga\"", screen);
            // Meals are expected to be listed with a trailing comma after each one, including the
            // last.
            Assert.Contains("mealIncluded3 TextView \"Meal Included :- Breakfast, Lunch,\"", screen);
            Assert.Contains("itText5 TextView \"Check out and transfer to the airport.\"", screen);
            screen = Screen.Render();
            // Day 1 has no optional extra, so its view must not be rendered. A five-day package
            // stops before day 6.
            Assert.DoesNotContain("optional1 ", screen);
            Assert.DoesNotContain("day6", screen);
            // A one-day package has day 1 alone.
            App.Do("start selteDor.Activities.Packages.PackageHomeScreen");
            App.Do("pick packagespinner 2");
            App.Do("tap packageslist 1");
            screen = App.Do("tap Packages_HolidayDetailitineraryButton");
            Assert.Contains("itText1 TextView \"Red Fort, Jama Masjid and Chandni Chowk.\"", screen);
            Assert.DoesNotContain("day3", screen);
        }

        [Fact]
        public void EnquiryIsMailedAndTheFormCleared()
        {
            Form();
            // Each entry is a view id followed by the text to type into it, covering all eight
            // form fields.
            foreach (var field in new[] { "EtName Ana Lima", "EtMobile 5550100", "etEmail ana@mail.example", "EtFromDate 2026-01-10",
                "EtAdultCount 2", "EtChildCount 1", "EtbranchCount Doha", "EtQuery Is a sea-view room possible?" })
                App.Do("type " + field);
            var screen = App.Do("tap btnSendQuery");
            Assert.Contains("message \"Query Sent.\"", screen);
            // After sending, the form is cleared, so the name field renders empty.
            Assert.Contains("EtName EditText \"\"", screen);
            // The mail is read from the server's outbox file. It is addressed to the address typed
            // in the form and carries the query text.
            var mail = File.ReadAllText(App.Server.Outbox);
            Assert.Contains("To: ana@mail.example\nSubject: Package Query", mail);
            Assert.Contains("Query : Is a sea-view room possible?", mail);
        }

        [Fact]
        public void EnquiryNeedsEveryFieldAndAValidEmail()
        {
            Form();
            // Sending with every field empty gives one general alert.
            Assert.Contains("No field can be empty.", App.Do("tap btnSendQuery"));
            App.Do("tap \"OK\"");
            foreach (var field in new[] { "EtName Bo", "EtMobile 1", "etEmail bo@mail", "EtFromDate soon", "EtAdultCount 1", "EtChildCount 0", "EtbranchCount Doha", "EtQuery Hi" })
                App.Do("type " + field);
            // An address without a dot in its domain fails the e-mail check even though every
            // field is filled.
            Assert.Contains("Please enter a valid e-mail address.", App.Do("tap btnSendQuery"));
            // A rejected address must never reach the outbox.
            Assert.DoesNotContain("bo@mail", File.ReadAllText(App.Server.Outbox));
        }
    }
}
