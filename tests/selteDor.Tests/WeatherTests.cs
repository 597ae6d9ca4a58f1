/*
 * Tests the weather and destination guide tools by scripting taps and typing through App.Do and
 * checking the rendered text. City restarts the app, opens the weather form's city search, types
 * the letters and picks the first result, then returns the form screen for the next step.
 * Screen.Render re-reads the current screen without acting, so a test can confirm a progress
 * dialog or an extra row is gone once loading ends. Forecast dates come from DateTime.Today, so
 * the expected rows follow the day the test runs.
 */
using System;
using StandIn;
using Xunit;

namespace selteDor.Tests
{
    public class WeatherTests
    {
        /// <summary>From the start to the weather form, the city picked from what its first letters list.</summary>
        static string City(string letters)
        {
            App.Start();
            App.Do("tap relArabic");
            App.Do("tap EnterCitytxternsearch");
            App.Do("type txtCity " + letters);
            return App.Do("tap listView1 0");
        }

        [Fact]
        public void CitySearchListsCitiesFromThreeLettersAndBringsOneBack()
        {
            App.Start();
            App.Do("tap relArabic");
            App.Do("tap EnterCitytxternsearch");
            // The search screen's backButton opens the Help activity. The back command that
            // follows must return to the search, since the next steps type into txtCity.
            Assert.Contains("activity selteDor.Activities.CustomerCare.Help", App.Do("tap backButton"));
            App.Do("back");
            // Two letters list nothing, and the third letter brings up results.
            Assert.DoesNotContain("[0]", App.Do("type txtCity Do"));
            Assert.Contains("[0] Doha, Qatar", App.Do("type txtCity Doh"));
            var screen = App.Do("tap listView1 0");
            Assert.Contains("EnterCitytxternsearch EditText \"Doha\"", screen);
            Assert.Contains("textViewCountrySearch TextView \"Qatar\"", screen);
        }

        [Fact]
        public void ForecastShowsTheConditionsAndADayARowForTheDaysAsked()
        {
            City("Lon");
            // Choosing entry 2 yields rows [0] to [2] and no [3], three forecast days.
            App.Do("pick txtSpinner 2");
            var screen = App.Do("tap submit_button");
            Assert.Contains("CityName TextView \"London, United Kingdom\"", screen);
            // Both units are shown: 14°C is 14x9/5+32=57.2, shown as 57°F, and 20 km/h is about 12
            // mph.
            Assert.Contains("txtCurrentTemp TextView \"14°C / 57°F\"", screen);
            Assert.Contains("txtCurrentWind TextView \"Wind: 20 km/h (12 mph) SW\"", screen);
            Assert.Contains("txtCurrentHumidity TextView \"Humidity: 82%\"", screen);
            Assert.Contains("[0] " + DateTime.Today.ToString("yyyy-MM-dd") + " | Light rain | Max 16°C / 61°F  Min 9°C / 48°F", screen);
            Assert.Contains("[2] " + DateTime.Today.AddDays(2).ToString("yyyy-MM-dd") + " | Cloudy", screen);
            screen = Screen.Render();
            Assert.DoesNotContain("[3]", screen);
            Assert.DoesNotContain("dialog", screen);
        }

        [Fact]
        public void ACityTheWeatherApiDoesNotKnowGivesItsMessage()
        {
            // The first city matching these letters is one the weather service does not know.
            City("Bang");
            var screen = App.Do("tap submit_button");
            Assert.Contains("message \"Unable to find any matching weather location to the query submitted!\"", screen);
            Assert.DoesNotContain("ProgressDialog", Screen.Render());
            // Dismissing the message returns to the weather details screen.
            Assert.Contains("activity selteDor.Activities.TripTools.WeatherToolDetails", App.Do("tap \"OK\""));
        }

        [Fact]
        public void DestinationGuideLoadsTheGuideOfThePlaceChosen()
        {
            App.Start();
            App.Do("tap relJapanese");
            App.Do("tap txtDestinationCity");
            Assert.Contains("[0] Paris, France", App.Do("type txtCitySearch Par"));
            Assert.Contains("txtDestinationCountry TextView \"France\"", App.Do("tap listViewCities 0"));
            var screen = App.Do("tap continueToMap");
            // The guide page is keyed by the chosen place's country, not its city.
            Assert.Contains("DestinationGuideWebView WebView url=https://en.m.wikipedia.org/wiki/France", screen);
            Assert.DoesNotContain("dialog", Screen.Render());
        }
    }
}
