/*
 * UI tests for hotel search that drive the app through text commands given to App.Do. They check
 * the rendered screen, view contents and GlobalVariables at each step: the city lookup, the search
 * form, the result list's sorting and filtering, the hotel details, per-room choices and the
 * form's alerts. Each test begins again from App.Start through Form, so no test depends on
 * another's screens. Two tests also change server data or network access, and each restores it
 * afterwards.
 */
using System;
using System.Linq;
using Android.Widget;
using StandIn;
using selteDor.App_Code;
using Xunit;

namespace selteDor.Tests
{
    public class HotelSearchTests
    {
        /// <summary>
        /// Set ten days ahead so that every date the tests derive from it is still in the future,
        /// including the cancellation deadlines three days earlier. It is read once when the class
        /// loads, so all tests share the same stay dates.
        /// </summary>
        static readonly DateTime CheckIn = DateTime.Today.AddDays(10);

        /// <summary>From the start to the hotel search form, the city picked from what its first letters list.</summary>
        static void Form(string letters = "par")
        {
            // Starts the app again, so callers always reach a fresh search form with the
            // destination chosen.
            App.Start();
            App.Do("tap relFrench");
            App.Do("tap HotelStatements");
            App.Do("type editSearch " + letters);
            App.Do("tap CityList 0");
        }

        static void Dates(int nights)
        {
            // Both date fields open the same calendar control, so each date is set right after
            // tapping its own field. Check-out is check-in plus the given number of nights: zero
            // gives equal dates and a negative number gives a check-out before check-in.
            App.Do("tap mPickupDate");
            App.Do("date CustomCalendarControl1 " + CheckIn.ToString("yyyy-MM-dd"));
            App.Do("tap mPickupDates");
            App.Do("date CustomCalendarControl1 " + CheckIn.AddDays(nights).ToString("yyyy-MM-dd"));
        }

        static T View<T>(int id) where T : Android.Views.View
        {
            // Looks the view up on the activity that is current now, so it must be called after
            // the screen holding that id has opened.
            return Device.Current.FindViewById<T>(id);
        }

        /// <summary>Taps a view that has no id (a room card, an option's check box), as a finger would.</summary>
        static void Tap(Android.Views.View view)
        {
            view.Tap();
            // Waits until the app is idle, so the next render or assertion sees the result of the
            // tap.
            Device.WaitIdle();
        }

        [Fact]
        public void DestinationListsTheServerMatchesAndReturnsThePickedCity()
        {
            App.Start();
            App.Do("tap relFrench");
            App.Do("tap HotelStatements");
            // The text returned by typing holds the city suggestions. Three letters should list
            // London but not Paris.
            var list = App.Do("type editSearch lon");
            Assert.Contains("London, United Kingdom", list);
            Assert.DoesNotContain("Paris", list);
            App.Do("tap CityList 0");
            Assert.Contains("hotelsearch TextView \"London, United Kingdom\"", Screen.Render());
            // Picking the city from the list also stores its code in the global state that the
            // search reads later.
            Assert.Equal(1002, GlobalVariables.CityCode);
        }

        [Fact]
        public void SearchListsTheCityHotelsForTheGuestsNightsAndStars()
        {
            Form();
            Dates(2);
            App.Do("tap mAddAdultRoom");
            App.Do("tap mAddChildRoom");
            // The loop runs six times (age 1 to 6). The test expects the child's age to end at 7,
            // as checked in hReq below.
            for (int age = 1; age < 7; age++)
                App.Do("tap mAddChildAgeButton");
            App.Do("pick mStars 6");
            App.Do("tap button1");
            var screen = Screen.Render();
            Assert.Contains("selteDor.Activities.Hotel.CustomList", screen);
            // Two nights for two adults and a child of 7: the rooms that take a child, three stars or more.
            Assert.Contains("[0] Hotel Lumiere Opera | Classic Parisian hotel a short walk from the Opera Garnier. | QAR 528.00", screen);
            Assert.Contains("[1] Seine Riverside Hotel | Four-star hotel on the left bank with rooms over the river. | QAR 682.00", screen);
            Assert.DoesNotContain("Montmartre", screen);
            var list = View<ListView>(Resource.Id.customList);
            // The adapter builds row 1 directly, so the star rating and image name can be read
            // from real views rather than from the rendered text.
            var row = list.Adapter.GetView(1, null, list);
            Assert.Equal(4, row.FindViewById<RatingBar>(Resource.Id.starimages).Rating);
            Assert.Equal("http://images.hotels.example/par-sei/front.jpg", row.FindViewById<ImageView>(Resource.Id.Image).ImageName);
            Assert.Equal(new[] { 7 }, GlobalVariables.hReq.RoomGuest[0].ChildAge);
        }

        [Fact]
        public void ResultsSortByPriceFilterByStarsAndOpenTheDetails()
        {
            Form();
            Dates(1);
            App.Do("tap button1");
            Assert.Contains("[0] Montmartre Budget Inn", Screen.Render());
            // Before sorting, the cheapest hotel comes first. After the sort tap, the most
            // expensive one leads.
            App.Do("tap sort");
            Assert.Contains("[0] Seine Riverside Hotel", Screen.Render());
            // The star filter leaves only the matching hotels, so the earlier leader must be gone.
            App.Do("pick filter 3");
            var screen = Screen.Render();
            Assert.Contains("[0] Hotel Lumiere Opera", screen);
            Assert.DoesNotContain("Seine", screen);
            App.Do("tap customList 0");
            App.Do("tap viewMore");
            screen = Screen.Render();
            Assert.Contains("selteDor.Activities.Hotel.HotelDetails", screen);
            Assert.Contains("lblHotelAddress TextView \"12 Rue de la Paix, 75002 Paris\"", screen);
            // A one-night stay at the hotel listed at QAR 528.00 for two nights shows QAR 264.00,
            // which is 528 / 2.
            Assert.Contains("lblPrice TextView \"QAR 264.00\"", screen);
            Assert.Contains("Its 48 rooms have soundproofed windows", screen);
            Assert.Contains("Luggage storage", screen);
            Assert.Contains("Opera Garnier 0.4 km", screen);
            var gallery = View<LinearLayout>(Resource.Id.Gallery);
            // Child 1 is the second gallery image, so the gallery is expected to keep the server's
            // image order.
            Assert.Equal("http://images.hotels.example/par-lum/room.jpg", ((ImageView)gallery.GetChildAt(1)).ImageName);
        }

        [Fact]
        public void RoomsArePricedForTheStayShowTheirPolicyAndTheTappedOneGoesOn()
        {
            Form();
            Dates(2);
            App.Do("tap button1");
            App.Do("tap customList 1");
            App.Do("tap btnHOtelDetail");
            var screen = Screen.Render();
            Assert.Contains("Select Any One Room", screen);
            Assert.Contains("Superior Double", screen);
            Assert.Contains("QAR  660.00", screen);
            var policy = App.Do("tap \"Cancellation policy\"");
            // The policy text is expected to contain literal backslash-n sequences. Its amounts
            // follow the stay: one night is QAR 264.00 and the two-night stay is 2 × 264 = QAR
            // 528.00. Its dates are check-in minus 3 days and minus 2 days.
            Assert.Contains("1. Free cancellation until " + CheckIn.AddDays(-3).ToString("dd/MM/yyyy") + ".\\n2. From "
                + CheckIn.AddDays(-2).ToString("dd/MM/yyyy") + " one night (QAR 264.00) is charged.\\n3. No show: the full stay (QAR 528.00) is charged.", policy);
            App.Do("tap \"OK\"");
            // The tapped card is the guest form's choice; the form itself (HotelGuestDetails) is the booking's screen.
            View<LinearLayout>(Resource.Id.linear_action_container).GetChildAt(2).Tap();
            // The tapped card's room code and price are kept in GlobalVariables for the guest form
            // that follows.
            Assert.Equal("SUP", GlobalVariables.SelectedRoomDetails[0].RoomTypeCode);
            Assert.Equal("QAR  660.00", GlobalVariables.DisplayPrice);
            // A room of QAR 1,000 or more finds its policy too: Kensington Park's Double Room for four nights.
            Form("lon");
            Dates(4);
            App.Do("tap button1");
            App.Do("tap customList 1");
            // The thousands separator in 1,276.00 must not stop the policy for that room from
            // being found.
            Assert.Contains("QAR  1,276.00", App.Do("tap btnHOtelDetail"));
            Assert.Contains("1. Free cancellation until " + CheckIn.AddDays(-2).ToString("dd/MM/yyyy") + ".", App.Do("tap \"Cancellation policy\""));
            // Rooms that cannot be fetched open the hotel error page.
            App.Do("tap \"OK\"");
            App.Do("back");
            // After going back, the same details tap is repeated through App.OutOfReach and is
            // expected to end on the hotel error message.
            Assert.Contains("Please try a again, unable to process your request right now.", App.OutOfReach("tap btnHOtelDetail"));
        }

        [Fact]
        public void SeveralRoomsAreChosenPerRoom()
        {
            Form();
            Dates(1);
            App.Do("tap mAddRoom");
            App.Do("tap mAddAdultRoom2");
            App.Do("tap mAddAdultRoom2");
            App.Do("tap button1");
            App.Do("tap customList 1");
            App.Do("tap btnHOtelDetail");
            // Room 2 has three adults: only the family room takes them.
            Assert.Contains("price TextView \"QAR 616.00\"", Screen.Render());
            Assert.Contains("Showing Options for Room 2", Screen.Render());
            var room1 = (TableLayout)View<LinearLayout>(Resource.Id.linear_action_container).GetChildAt(0);
            // Row 2 of room 1's table holds the option to pick. Choosing it changes the total and
            // the first room's code in SelectedRoomDetails.
            Tap(((TableRow)room1.GetChildAt(2)).GetChildAt(0));
            Assert.Contains("price TextView \"QAR 682.00\"", Screen.Render());
            Assert.Equal(new[] { "SUP", "FAM" }, GlobalVariables.SelectedRoomDetails.Select(r => r.RoomTypeCode));
            // A Tourico hotel takes rooms of one type: the picks are checked, two rooms of two adults.
            var file = System.IO.Path.Combine(App.Server.DataDir, "hotels.xml");
            var hotels = System.IO.File.ReadAllText(file);
            // Only the first supplier name in hotels.xml is replaced, so just one hotel takes the
            // supplier rule that requires rooms of one type.
            System.IO.File.WriteAllText(file, new System.Text.RegularExpressions.Regex("TBOHolidays").Replace(hotels, "Tourico", 1));
            try
            {
                Form();
                Dates(1);
                App.Do("tap mAddRoom");
                App.Do("tap button1");
                App.Do("tap customList 1");
                App.Do("tap btnHOtelDetail");
                var container = View<LinearLayout>(Resource.Id.linear_action_container);
                // Picking a different type for room 3 while room 1 keeps its choice should raise
                // the same-type alert.
                Tap(((TableRow)((TableLayout)container.GetChildAt(2)).GetChildAt(2)).GetChildAt(0));
                Assert.Contains("Please select rooms of same type only!", Screen.Render());
                App.Do("tap \"OK\"");
                // Changing room 1 to match clears the alert, and saving then opens the guest
                // details screen.
                Tap(((TableRow)((TableLayout)container.GetChildAt(0)).GetChildAt(2)).GetChildAt(0));
                Assert.DoesNotContain("Please select rooms of same type only!", Screen.Render());
                Assert.Contains("selteDor.Activities.Hotel.HotelGuestDetails", App.Do("tap btnroomdetailsSave"));
            }
            finally
            {
                // Restores the original hotels.xml even when an assertion fails, so later tests
                // see the unchanged data.
                System.IO.File.WriteAllText(file, hotels);
            }
        }

        [Fact]
        public void SearchFormErrorsShowTheCodeAlerts()
        {
            App.Start();
            App.Do("tap relFrench");
            // Searching before any destination is chosen alerts first. The alert must be dismissed
            // before the next command.
            Assert.Contains("Please select a destination!", App.Do("tap button1"));
            App.Do("tap \"OK\"");
            App.Do("tap HotelStatements");
            // Letters that match no city give the invalid-city alert instead of a list.
            Assert.Contains("Enter valid city OR Check your internet connection.", App.Do("type editSearch xyz"));
            Form("bang");
            Dates(0);
            Assert.Contains("Check in and checkout date Can not be same.!", App.Do("tap button1"));
            App.Do("tap \"OK\"");
            Dates(-1);
            Assert.Contains("Please select a valid check out date!", App.Do("tap button1"));
            App.Do("tap \"OK\"");
            Dates(1);
            // Valid dates for a city with no hotels reach the server and end in the no-result
            // alert.
            Assert.Contains("No Result Found. Please try another search.", App.Do("tap button1"));
        }
    }
}
