/*
 * UI tests for app start: loading agency settings from the splash screen, the language list order,
 * offline handling and leaving the app. Settings come from MobileSetting.xml in the server's data
 * folder. One test edits that file and another changes the process-wide web proxy, and both
 * restore their change in a finally block.
 */
using System.IO;
using System.Net;
using StandIn;
using selteDor.App_Code;
using Xunit;

namespace selteDor.Tests
{
    public class StartTests
    {
        [Fact]
        public void SplashLoadsTheAgencySettingsAndOpensHome()
        {
            var screen = App.Start();
            Assert.Contains("selteDor.Activities.HomePage", screen);
            Assert.Contains("relFrench", screen);
            // The splash copies the agency's settings into GlobalVariables before the home page
            // opens.
            Assert.Equal("care@agency.example", GlobalVariables.AgencyEmail);
            Assert.True(GlobalVariables.IsHotel);
            Assert.Equal(2, GlobalVariables.DateDays);
            Assert.Equal("http://api.weather.example/v1/forecast", GlobalVariables.ots.WeatherAPIurl);
            // Settings that end in the separator, and a language given with its region, on both start screens.
            var file = Path.Combine(App.Server.DataDir, "MobileSetting.xml");
            var settings = File.ReadAllText(file);
            // A language code with a region and a settings value ending in "##" must still parse,
            // and both start screens should still list English first.
            File.WriteAllText(file, settings.Replace("<string>ENG</string>", "<string>ENG-GB</string>").Replace("isExcludeAirlineOn=true<", "isExcludeAirlineOn=true##<"));
            try
            {
                Assert.Contains("[0] English", App.Start());
                Assert.Contains("[0] English", App.Do("start selteDor.Activities.ApplicationLoadingcs"));
                Assert.True(GlobalVariables.ots.IsExcludeAirlineOn);
                // A default language that the service lists after another keeps its place first.
                File.WriteAllText(file, settings.Replace("defaultLanguage=ENG", "defaultLanguage=FRN"));
                // With the default set to French, it moves ahead of English. Carriage returns are
                // stripped so the check holds on either line-ending style.
                Assert.Contains("[0] French\n    [1] English\n    [2] Arabic", App.Start().Replace("\r", ""));
                Assert.Contains("[0] French\n    [1] English\n    [2] Arabic", App.Do("start selteDor.Activities.ApplicationLoadingcs").Replace("\r", ""));
            }
            finally
            {
                File.WriteAllText(file, settings);
            }
        }

        [Fact]
        public void OfflineOrUnreachableServerAtStartShowsTheAlertAndOkEndsTheApp()
        {
            // Without a connection, the start stops at the alert, and OK ends the app.
            var screen = App.Start(online: false);
            Assert.Contains("No internet connection.", screen);
            App.Do("tap \"OK\"");
            Assert.True(Device.Ended);

            var proxy = WebRequest.DefaultWebProxy;
            // Routing all web requests through a local proxy address that the test expects to be
            // unreachable simulates a server that cannot be reached while the device stays online.
            // The two start screens report this with different messages.
            WebRequest.DefaultWebProxy = new WebProxy("http://127.0.0.1:1");
            try
            {
                Assert.Contains("No internet connection.", App.Start());
                Assert.Contains("Network is down.", App.Do("start selteDor.Activities.ApplicationLoadingcs"));
                App.Do("tap \"OK\"");
                Assert.True(Device.Ended);
            }
            finally
            {
                // The default proxy is shared by the whole process, so it is put back even if an
                // assertion fails.
                WebRequest.DefaultWebProxy = proxy;
            }
        }

        [Fact]
        public void BackOnHomeAsksToCloseAndYesEnds()
        {
            App.Start();
            Assert.Contains("Do you want to close the application?", App.Do("back"));
            // This dialog's button is labelled "Ok", not "OK" as in the alerts.
            App.Do("tap \"Ok\"");
            Assert.True(Device.Ended);
        }

        [Fact]
        public void FrenchShowsOnTheNextScreenAndTheReopenedHomeAndEnglishBringsItBack()
        {
            App.Start();
            // The language choice takes effect on the next screen opened, not on the home page
            // where it was picked.
            App.Do("pick language 2");
            Assert.Contains("oneWayFlight TextView \"Aller simple\"", App.Do("tap relEnglish"));
            Assert.Contains("TextView \"Vols\"", App.Do("tap homeF"));
            App.Do("pick language 0");
            App.Do("tap relEnglish");
            // Picking the first language and opening a screen again brings the English labels
            // back.
            Assert.Contains("TextView \"Flights\"", App.Do("tap homeF"));
        }
    }
}
