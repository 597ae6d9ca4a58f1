/*
 * Runs the hotel search form: it gathers a destination, check-in and check-out dates, one to four
 * rooms with their adults, children and child ages, an optional hotel name and a star filter, then
 * sends a hotel-only search to the booking service. OnCreate wires every control to counters kept
 * in fields; Search_click validates those fields, builds a WSHotelSearchRequest from them and
 * starts SearchHotelOnlyAsync. hotelAPI_SearchHotelOnlyCompleted escapes the returned hotel text,
 * turns each hotel into an element with a price, and opens CustomList or HotelErrorPage. Other
 * screens see the data through GlobalVariables: currentDate1/currentDate2 hold the chosen dates as
 * text, hReq holds the request, Response/SessionId/Item hold the results. An overflow menu offers
 * sharing, an FAQ fetched from a second service, calling or emailing the agency, other screens and
 * sign-out.
 */
using System;
using System.Collections.Generic;
using Android.App;
using Android.Content;
using Android.Content.Res;
using Android.Graphics;
using Android.OS;
using Android.Runtime;
using Android.Text;
using Android.Views;
using Android.Widget;
using selteDor.App_Code;
using System.Linq;
using System.Globalization;
using com.alliance.calendar;
using selteDor.Activities.TripTools;

namespace selteDor.Activities.Hotel
{
    /// <summary>
    /// Activity behind the hotel search screen. It takes its destination from the "FirstData"
    /// extra, which HotelCitySelection is expected to supply when it restarts this activity.
    /// </summary>
    [Activity(Label = "Hotel", Icon = "@drawable/icon")]
    public class HotelSearchPage : Activity
    {
        #region protected variables
        /// <summary>
        /// Spinner text for the star filter. It starts as "Show All", the first string Search_click
        /// maps, and StarRatingBar_ItemSelected overwrites it with the chosen spinner item.
        /// </summary>
        protected string selectedStar = "Show All";
        /// <summary>
        /// Guards against starting a second search. Search_click clears it before validating, and
        /// sets it back on a validation failure, an exception or the service's completion.
        /// </summary>
        bool CanClick = true;
        protected selteDor.BeltaraHotelService.WSHotelSearchResponse response = new selteDor.BeltaraHotelService.WSHotelSearchResponse();
        #region DateDialogue
        const int DATE_DIALOG_ID = 0;
        const int DATE_DIALOG_ID_2 = 1;
        /// <summary>
        /// Only this value, 2, matches a case in OnCreateDialog.
        /// </summary>
        const int SEARCH_DIALOG_ID = 2;
        /// <summary>
        /// Default check-out date: the day after the chosen check-in. ArriveDateSelect highlights
        /// it in the calendar.
        /// </summary>
        DateTime tommorow;
        /// <summary>
        /// Progress dialog built by OnCreateDialog; the result handlers dismiss it only when it is
        /// not null.
        /// </summary>
        ProgressDialog dialog;
        #endregion
        TextView dateDisplay;
        TextView datedisplay;
        ImageButton pickDate;
        /// <summary>
        /// Check-in date highlighted by DepartDateSelect. Only OnCreate sets it, to today.
        /// </summary>
        DateTime date;
        DateTime tomorrow;
        ImageButton pickdate;
        RatingBar StarRating;
        ImageButton increase_rooms;
        ImageButton decrease_rooms;
        Button Search;
        EditText HotelDestination;
        TextView CheckInDay;
        TextView CheckOutDay;
        TextView Roomnum;
        Spinner StarRatingBar;
        TableLayout Tablay1;
        TableLayout Tablay2;
        TableLayout Tablay3;
        EditText Hotel_Name;
        TableLayout TabLay;
        int _calWidth;
        int code;
        Button Back;
        TextView datedisplay1;
        TextView datedisplay2;
        /// <summary>
        /// One dialog shared by both date pickers; each picker replaces its content view before
        /// showing it.
        /// </summary>
        Dialog dialogDate;
        /// <summary>
        /// Destination text from the "FirstData" intent extra. Search_click expects the form "city,
        /// country" and splits it on the comma.
        /// </summary>
        string city;
        /// <summary>
        /// Shows the current room count, 1 to 4. Search_click reads the count back from this text
        /// rather than from a field.
        /// </summary>
        TextView cRoom;
        /// <summary>
        /// Children per room. The add and remove handlers keep each count between 0 and 2, and that
        /// count sets the length of the request's ChildAge array.
        /// </summary>
        int cChildRoom1 = 0;
        int cChildRoom2 = 0;
        int cChildRoom3 = 0;
        int cChildRoom4 = 0;
        #endregion
        //RESULT
        #region protected variables
        int cAdultRoom1 = 1;
        /// <summary>
        /// Adults per room. The handlers keep each count between 1 and 4.
        /// </summary>
        int cAdultRoom2 = 1;
        int cAdultRoom3 = 1;
        int cAdultRoom4 = 1;
        /// <summary>
        /// Child ages, two slots per room. The handlers keep each age between 1 and 11, and
        /// Search_click sends only as many slots as the room has children.
        /// </summary>
        int cChildAge1 = 1;
        int cChildAge2 = 1;
        int cChildAge1Room2 = 1;
        int cChildAge2Room2 = 1;
        int cChildAge1Room3 = 1;
        int cChildAge2Room3 = 1;
        int cChildAge1Room4 = 1;
        int cChildAge2Room4 = 1;
        /// <summary>
        /// Search form. It is hidden while a search runs and shown again by the completion handler.
        /// </summary>
        protected ScrollView FirstLayout;
        protected LinearLayout SecondLayout;
        protected ProgressBar pBar;
        protected RelativeLayout fSearch;
        /// <summary>
        /// Wait message that Search_click shows in place of the form.
        /// </summary>
        protected TextView loadwhile;
        protected ImageView logoFS;
        #endregion
        //EXTRA
        protected override void OnCreate(Bundle bundle)
        {
            // On Android, RequestWindowFeature must be called before SetContentView, which is why
            // the custom title request comes first.
            base.OnCreate(bundle);
            var rotation = WindowManager.DefaultDisplay.Rotation;
            if (rotation != SurfaceOrientation.Rotation0 || rotation != SurfaceOrientation.Rotation180)
            {
                bundle = null;
            }
            if (bundle != null)
                return;
            // Adds this activity to a list kept in GlobalVariables.
            GlobalVariables.list.Add(this);
            bool customTitle = RequestWindowFeature(WindowFeatures.CustomTitle);
            SetContentView(Resource.Layout.HotelSearchPage);
            // The custom title bar is wired only when the window feature was granted; if it was
            // not, Back stays null.
            if (customTitle)
            {
                Window.SetFeatureInt(WindowFeatures.CustomTitle, Resource.Layout.TitleLayout);
                var top = FindViewById<Button>(Resource.Id.Top);

                Back = FindViewById<Button>(Resource.Id.buttonBack);
                // The top title button opens HomePage over this activity without finishing it.
                top.Click += delegate
                {
                    var callgoogleintent = new Intent(this, typeof(HomePage));
                    StartActivity(callgoogleintent);
                    OverridePendingTransition(Resource.Animation.slide_right_in, Resource.Animation.slide_left_out);
                };
                // The button stored in Back opens the overflow popup menu. It does not navigate
                // back.
                Back.Click += OnOverflowClick;
            }
            var HotelStatements = FindViewById<RelativeLayout>(Resource.Id.HotelStatements);
            var Searchhotel = FindViewById<TextView>(Resource.Id.hotelsearch);
            Hotel_Name = FindViewById<EditText>(Resource.Id.HotelName);
            // Tapping the destination row opens HotelCitySelection to choose a city.
            HotelStatements.Click += delegate
            {
                var chooseCity = new Intent(this, typeof(HotelCitySelection));
                chooseCity.SetFlags(ActivityFlags.NoAnimation);
                StartActivity(chooseCity);
                OverridePendingTransition(Resource.Animation.slide_right_in, Resource.Animation.slide_left_out);
            };
            // Stays null when the activity was opened without the extra. Search_click then rejects
            // the search with "Please select a destination!".
            city = this.Intent.GetStringExtra("FirstData");
            if (!string.IsNullOrEmpty(city))
            {
                Searchhotel.Text = city;
                GlobalVariables.destHotel = Searchhotel.Text;
            }
            dialogDate = new Dialog(this);
            var mPickupDateCaleder = FindViewById<ImageButton>(Resource.Id.mPickupDate);

            var mPickupDateCaleders = FindViewById<ImageButton>(Resource.Id.mPickupDates);

            datedisplay1 = FindViewById<TextView>(Resource.Id.PickupDate1);
            datedisplay2 = FindViewById<TextView>(Resource.Id.FindHotelDOd1);
            //Default date display
            date = DateTime.Today;
            // Defaults check-in to today. The text view shows the date, but the GlobalVariables
            // string is the copy Search_click parses. In a .NET format string, "/" stands for the
            // culture's date separator, so the Replace turns a "dd-MM-yyyy" result back into
            // slashes.
            datedisplay1.Text = GlobalVariables.currentDate1 = date.ToString("dd/MM/yyyy").Replace('-', '/');
            // Defaults check-out to the next day, so an unchanged form always spans one night.
            tommorow = DateTime.Today.AddDays(1);
            datedisplay2.Text = GlobalVariables.currentDate2 = tommorow.ToString("dd/MM/yyyy").Replace('-', '/');


            //Result
            FirstLayout = FindViewById<ScrollView>(Resource.Id.SearchDetailsMainLayout);
            pBar = FindViewById<ProgressBar>(Resource.Id.progressBar1);
            loadwhile = FindViewById<TextView>(Resource.Id.textView2);

            // The calendar icon and the date text both open the same picker, for check-in here and
            // for check-out in the next two handlers.
            mPickupDateCaleder.Click += delegate
            {
                DepartDateSelect();
            };
            datedisplay1.Click += delegate
            {
                DepartDateSelect();
            };
            mPickupDateCaleders.Click += delegate
            {
                ArriveDateSelect();
            };
            datedisplay2.Click += delegate
            {
                ArriveDateSelect();
            };
            // Room count captured by the add and delete handlers below. It stays between 1 and 4
            // and starts at 1 on every OnCreate.
            int currentRoom = 1;
            var AddRoom = FindViewById<ImageView>(Resource.Id.mAddRoom);
            cRoom = FindViewById<TextView>(Resource.Id.mNoOfRooms);

            var DeleteRoom = FindViewById<ImageView>(Resource.Id.mDeleteRoom);
            LinearLayout RoomDetail1 = FindViewById<LinearLayout>(Resource.Id.RoomDetail1);
            LinearLayout RoomDetail2 = FindViewById<LinearLayout>(Resource.Id.RoomDetail2);
            LinearLayout RoomDetail3 = FindViewById<LinearLayout>(Resource.Id.RoomDetail3);
            LinearLayout RoomDetail4 = FindViewById<LinearLayout>(Resource.Id.RoomDetail4);
            // Only the first room's panel shows at first, matching the starting count of 1.
            RoomDetail2.Visibility = ViewStates.Gone;
            RoomDetail3.Visibility = ViewStates.Gone;
            RoomDetail4.Visibility = ViewStates.Gone;

            DeleteRoom.Click += delegate
            {
                // Clamped at 1. A tap at the minimum still rewrites the text and reapplies the
                // visibility.
                if (currentRoom > 1)
                    currentRoom--;
                cRoom.Text = currentRoom.ToString();
                CheckroomCombination(currentRoom, RoomDetail2, RoomDetail3, RoomDetail4);
            };
            AddRoom.Click += delegate
            {
                // Clamped at 4, the number of room panels in the layout.
                if (currentRoom < 4)
                    currentRoom++;
                cRoom.Text = currentRoom.ToString();
                CheckroomCombination(currentRoom, RoomDetail2, RoomDetail3, RoomDetail4);
            };
            cRoom.Text = currentRoom.ToString();
            var mDeleteAdultRoom = FindViewById<ImageView>(Resource.Id.mDeleteAdultRoom);
            var textA = FindViewById<TextView>(Resource.Id.mNoOfAdults);
            var mAddAdultRoom = FindViewById<ImageView>(Resource.Id.mAddAdultRoom);

            var mDeleteChildRoom = FindViewById<ImageView>(Resource.Id.mDeleteChildRoom);
            var textC = FindViewById<TextView>(Resource.Id.mNoOfChild);
            var mAddChildRoom = FindViewById<ImageView>(Resource.Id.mAddChildRoom);

            var mDeleteAdultRoom2 = FindViewById<ImageView>(Resource.Id.mDeleteAdultRoom2);
            var textA2 = FindViewById<TextView>(Resource.Id.mNoOfAdults2);
            var mAddAdultRoom2 = FindViewById<ImageView>(Resource.Id.mAddAdultRoom2);

            var mDeleteChildRoom2 = FindViewById<ImageView>(Resource.Id.mDeleteChildRoom2);
            var textC2 = FindViewById<TextView>(Resource.Id.mNoOfChild2);
            var mAddChildRoom2 = FindViewById<ImageView>(Resource.Id.mAddChildRoom2);

            var mDeleteAdultRoom3 = FindViewById<ImageView>(Resource.Id.mDeleteAdultRoom3);
            var textA3 = FindViewById<TextView>(Resource.Id.mNoOfAdults3);
            var mAddAdultRoom3 = FindViewById<ImageView>(Resource.Id.mAddAdultRoom3);

            var mDeleteChildRoom3 = FindViewById<ImageView>(Resource.Id.mDeleteChildRoom3);
            var textC3 = FindViewById<TextView>(Resource.Id.mNoOfChild3);
            var mAddChildRoom3 = FindViewById<ImageView>(Resource.Id.mAddChildRoom3);

            var mDeleteAdultRoom4 = FindViewById<ImageView>(Resource.Id.mDeleteAdultRoom4);
            var textA4 = FindViewById<TextView>(Resource.Id.mNoOfAdults4);
            var mAddAdultRoom4 = FindViewById<ImageView>(Resource.Id.mAddAdultRoom4);

            var mDeleteChildRoom4 = FindViewById<ImageView>(Resource.Id.mDeleteChildRoom4);
            var textC4 = FindViewById<TextView>(Resource.Id.mNoOfChild4);
            var mAddChildRoom4 = FindViewById<ImageView>(Resource.Id.mAddChildRoom4);
            // For each room, the age row holds two child-age boxes. ChildAgeDecision shows the row
            // and one or both boxes depending on the child count.
            RelativeLayout AgeRowRoomOne = FindViewById<RelativeLayout>(Resource.Id.AgeRowRoomOne);
            RelativeLayout one = FindViewById<RelativeLayout>(Resource.Id.one);
            RelativeLayout two = FindViewById<RelativeLayout>(Resource.Id.two);
            RelativeLayout AgeRowRoomTwo = FindViewById<RelativeLayout>(Resource.Id.AgeRowRoomTwo);
            RelativeLayout three = FindViewById<RelativeLayout>(Resource.Id.three);
            RelativeLayout four = FindViewById<RelativeLayout>(Resource.Id.four);
            RelativeLayout AgeRowRoomThree = FindViewById<RelativeLayout>(Resource.Id.AgeRowRoomThree);
            RelativeLayout five = FindViewById<RelativeLayout>(Resource.Id.five);
            RelativeLayout six = FindViewById<RelativeLayout>(Resource.Id.six);
            RelativeLayout AgeRowRoomFour = FindViewById<RelativeLayout>(Resource.Id.AgeRowRoomFour);
            RelativeLayout seven = FindViewById<RelativeLayout>(Resource.Id.seven);
            RelativeLayout eight = FindViewById<RelativeLayout>(Resource.Id.eight);

            var mDeleteChildAgeButtonRoom1 = FindViewById<ImageView>(Resource.Id.mDeleteChildAgeButton);
            var testAgetextC = FindViewById<TextView>(Resource.Id.AgeText2);
            var mAddChildAgeButtonRoom1 = FindViewById<ImageView>(Resource.Id.mAddChildAgeButton);
            var mDeleteChildAgeButton2Room1 = FindViewById<ImageView>(Resource.Id.mDeleteChildAgeButton2);
            var Aggtext2C = FindViewById<TextView>(Resource.Id.AgeText3);
            var mAddChildAgeButton2Room1 = FindViewById<ImageView>(Resource.Id.mAddChildAgeButton2);
            var mDeleteChildAgeButtonRoom2 = FindViewById<ImageView>(Resource.Id.mDeleteChildAge3);
            var t2 = FindViewById<TextView>(Resource.Id.mAge3);
            var mAddChildAgeButtonRoom2 = FindViewById<ImageView>(Resource.Id.mAddChildAge3);
            var mDeleteChildAgeButton2Room2 = FindViewById<ImageView>(Resource.Id.mDeleteChildAge4);
            var t5 = FindViewById<TextView>(Resource.Id.mAge4);
            var mAddChildAgeButton2Room2 = FindViewById<ImageView>(Resource.Id.mAddChildAge4);
            var mDeleteChildAgeButtonRoom3 = FindViewById<ImageView>(Resource.Id.mDeleteChildAge5);
            var q2 = FindViewById<TextView>(Resource.Id.mAge5);
            var mAddChildAgeButtonRoom3 = FindViewById<ImageView>(Resource.Id.mAddChildAge5);
            var mDeleteChildAgeButton2Room3 = FindViewById<ImageView>(Resource.Id.mDeleteChildAge6);
            var q5 = FindViewById<TextView>(Resource.Id.mAge6);
            var mAddChildAgeButton2Room3 = FindViewById<ImageView>(Resource.Id.mAddChildAge6);
            var mDeleteChildAgeButtonRoom4 = FindViewById<ImageView>(Resource.Id.mDeleteChildAge7);
            var s2 = FindViewById<TextView>(Resource.Id.mAge7);
            var mAddChildAgeButtonRoom4 = FindViewById<ImageView>(Resource.Id.mAddChildAge7);
            var mDeleteChildAgeButton2Room4 = FindViewById<ImageView>(Resource.Id.mDeleteChildAge8);
            var s5 = FindViewById<TextView>(Resource.Id.mAge8);
            var mAddChildAgeButton2Room4 = FindViewById<ImageView>(Resource.Id.mAddChildAge8);

            // Applies each room's starting child count, 0, so all age rows start hidden.
            ChildAgeDecision(cChildRoom1, AgeRowRoomOne, one, two);
            ChildAgeDecision(cChildRoom2, AgeRowRoomTwo, three, four);
            ChildAgeDecision(cChildRoom3, AgeRowRoomThree, five, six);
            ChildAgeDecision(cChildRoom4, AgeRowRoomFour, seven, eight);



            #region Sprin11dfdfdfdfdf
            // Each pair of child handlers clamps the room's count to 0..2, then updates the age
            // boxes and the displayed number. Rooms 2 to 4 repeat the same pattern below.
            mDeleteChildRoom.Click += delegate
            {
                if (cChildRoom1 > 0)
                    cChildRoom1--;
                ChildAgeDecision(cChildRoom1, AgeRowRoomOne, one, two);
                textC.Text = cChildRoom1.ToString();
            };
            mAddChildRoom.Click += delegate
            {
                if (cChildRoom1 < 2)
                    cChildRoom1++;
                ChildAgeDecision(cChildRoom1, AgeRowRoomOne, one, two);
                textC.Text = cChildRoom1.ToString();
            };
            textC.Text = cChildRoom1.ToString();

            mDeleteChildRoom2.Click += delegate
            {
                if (cChildRoom2 > 0)
                    cChildRoom2--;
                ChildAgeDecision(cChildRoom2, AgeRowRoomTwo, three, four);
                textC2.Text = cChildRoom2.ToString();
            };
            mAddChildRoom2.Click += delegate
            {
                if (cChildRoom2 < 2)
                    cChildRoom2++;
                ChildAgeDecision(cChildRoom2, AgeRowRoomTwo, three, four);
                textC2.Text = cChildRoom2.ToString();
            };
            textC2.Text = cChildRoom2.ToString();

            mDeleteChildRoom3.Click += delegate
            {
                if (cChildRoom3 > 0)
                    cChildRoom3--;
                ChildAgeDecision(cChildRoom3, AgeRowRoomThree, five, six);
                textC3.Text = cChildRoom3.ToString();
            };
            mAddChildRoom3.Click += delegate
            {
                if (cChildRoom3 < 2)
                    cChildRoom3++;
                ChildAgeDecision(cChildRoom3, AgeRowRoomThree, five, six);
                textC3.Text = cChildRoom3.ToString();
            };
            textC3.Text = cChildRoom3.ToString();

            mDeleteChildRoom4.Click += delegate
            {
                if (cChildRoom4 > 0)
                    cChildRoom4--;
                ChildAgeDecision(cChildRoom4, AgeRowRoomFour, seven, eight);
                textC4.Text = cChildRoom4.ToString();
            };
            mAddChildRoom4.Click += delegate
            {
                if (cChildRoom4 < 2)
                    cChildRoom4++;
                ChildAgeDecision(cChildRoom4, AgeRowRoomFour, seven, eight);
                textC4.Text = cChildRoom4.ToString();
            };
            textC4.Text = cChildRoom4.ToString();


            //Age adult
            mDeleteAdultRoom.Click += delegate
            {
                // Adult count per room is kept between 1 and 4. Each room's pair of handlers works
                // the same way.
                if (cAdultRoom1 > 1)
                    cAdultRoom1--;
                textA.Text = cAdultRoom1.ToString();
            };
            mAddAdultRoom.Click += delegate
            {
                if (cAdultRoom1 < 4)
                    cAdultRoom1++;
                textA.Text = cAdultRoom1.ToString();
            };
            textA.Text = cAdultRoom1.ToString();

            mDeleteAdultRoom2.Click += delegate
            {
                if (cAdultRoom2 > 1)
                    cAdultRoom2--;
                textA2.Text = cAdultRoom2.ToString();
            };
            mAddAdultRoom2.Click += delegate
            {
                if (cAdultRoom2 < 4)
                    cAdultRoom2++;
                textA2.Text = cAdultRoom2.ToString();
            };
            textA2.Text = cAdultRoom2.ToString();

            mDeleteAdultRoom3.Click += delegate
            {
                if (cAdultRoom3 > 1)
                    cAdultRoom3--;
                textA3.Text = cAdultRoom3.ToString();
            };
            mAddAdultRoom3.Click += delegate
            {
                if (cAdultRoom3 < 4)
                    cAdultRoom3++;
                textA3.Text = cAdultRoom3.ToString();
            };
            textA3.Text = cAdultRoom3.ToString();

            mDeleteAdultRoom4.Click += delegate
            {
                if (cAdultRoom4 > 1)
                    cAdultRoom4--;
                textA4.Text = cAdultRoom4.ToString();
            };
            mAddAdultRoom4.Click += delegate
            {
                if (cAdultRoom4 < 4)
                    cAdultRoom4++;
                textA4.Text = cAdultRoom4.ToString();
            };
            textA4.Text = cAdultRoom4.ToString();

            //age childroom1
            mDeleteChildAgeButtonRoom1.Click += delegate
            {
                // Child ages step between 1 and 11. Each age box has its own field, and the two
                // fields per room map to ChildAge[0] and ChildAge[1] in the request.
                if (cChildAge1 > 1)
                    cChildAge1--;
                testAgetextC.Text = cChildAge1.ToString();
            };
            mAddChildAgeButtonRoom1.Click += delegate
            {
                if (cChildAge1 < 11)
                    cChildAge1++;
                testAgetextC.Text = cChildAge1.ToString();
            };
            testAgetextC.Text = cChildAge1.ToString();
            mDeleteChildAgeButton2Room1.Click += delegate
            {
                if (cChildAge2 > 1)
                    cChildAge2--;
                Aggtext2C.Text = cChildAge2.ToString();
            };
            mAddChildAgeButton2Room1.Click += delegate
            {
                if (cChildAge2 < 11)
                    cChildAge2++;
                Aggtext2C.Text = cChildAge2.ToString();
            };
            Aggtext2C.Text = cChildAge2.ToString();
            //age childroom2
            mDeleteChildAgeButtonRoom2.Click += delegate
            {
                if (cChildAge1Room2 > 1)
                    cChildAge1Room2--;
                t2.Text = cChildAge1Room2.ToString();
            };
            mAddChildAgeButtonRoom2.Click += delegate
            {
                if (cChildAge1Room2 < 11)
                    cChildAge1Room2++;
                t2.Text = cChildAge1Room2.ToString();
            };
            t2.Text = cChildAge1Room2.ToString();
            mDeleteChildAgeButton2Room2.Click += delegate
            {
                if (cChildAge2Room2 > 1)
                    cChildAge2Room2--;
                t5.Text = cChildAge2Room2.ToString();
            };
            mAddChildAgeButton2Room2.Click += delegate
            {
                if (cChildAge2Room2 < 11)
                    cChildAge2Room2++;
                t5.Text = cChildAge2Room2.ToString();
            };
            t5.Text = cChildAge2Room2.ToString();
            //age childroom3
            mDeleteChildAgeButtonRoom3.Click += delegate
            {
                if (cChildAge1Room3 > 1)
                    cChildAge1Room3--;
                q2.Text = cChildAge1Room3.ToString();
            };
            mAddChildAgeButtonRoom3.Click += delegate
            {
                if (cChildAge1Room3 < 11)
                    cChildAge1Room3++;
                q2.Text = cChildAge1Room3.ToString();
            };
            q2.Text = cChildAge1Room3.ToString();
            mDeleteChildAgeButton2Room3.Click += delegate
            {
                if (cChildAge2Room3 > 1)
                    cChildAge2Room3--;
                q5.Text = cChildAge2Room3.ToString();
            };
            mAddChildAgeButton2Room3.Click += delegate
            {
                if (cChildAge2Room3 < 11)
                    cChildAge2Room3++;
                q5.Text = cChildAge2Room3.ToString();
            };
            q5.Text = cChildAge2Room3.ToString();
            //age childroom4
            mDeleteChildAgeButtonRoom4.Click += delegate
            {
                if (cChildAge1Room4 > 1)
                    cChildAge1Room4--;
                s2.Text = cChildAge1Room4.ToString();
            };
            mAddChildAgeButtonRoom4.Click += delegate
            {
                if (cChildAge1Room4 < 11)
                    cChildAge1Room4++;
                s2.Text = cChildAge1Room4.ToString();
            };
            s2.Text = cChildAge1Room4.ToString();
            mDeleteChildAgeButton2Room4.Click += delegate
            {
                if (cChildAge2Room4 > 1)
                    cChildAge2Room4--;
                s5.Text = cChildAge2Room4.ToString();
            };
            mAddChildAgeButton2Room4.Click += delegate
            {
                if (cChildAge2Room4 < 11)
                    cChildAge2Room4++;
                s5.Text = cChildAge2Room4.ToString();
            };
            s5.Text = cChildAge2Room4.ToString();
            #endregion

            StarRatingBar = FindViewById<Spinner>(Resource.Id.mStars);
            Search = FindViewById<Button>(Resource.Id.button1);
            Search.Click += Search_click;
            // Fills the star spinner from the star_rating string array. Its item texts must match
            // the strings Search_click compares selectedStar against.
            var starRaringAdapter = ArrayAdapter.CreateFromResource(this, Resource.Array.star_rating, Resource.Layout.SprinnerItems);
            starRaringAdapter.SetDropDownViewResource(Android.Resource.Layout.SimpleSpinnerDropDownItem);
            StarRatingBar.Adapter = starRaringAdapter;
            StarRatingBar.SetSelection(0);
            // From here on, selectedStar follows the spinner's current item.
            StarRatingBar.ItemSelected += new EventHandler<Android.Widget.AdapterView.ItemSelectedEventArgs>(StarRatingBar_ItemSelected);
        }
        /// <summary>
        /// Shows the age boxes for one room from its child count (the room parameter): 0 hides the
        /// whole row and leaves the boxes' own visibility as it was, 1 shows the row with only the
        /// first box, and 2 or more shows both boxes.
        /// </summary>
        private void ChildAgeDecision(int room, RelativeLayout AgeRowRoomOne, RelativeLayout one, RelativeLayout two)
        {
            if (room == 0)///child Na=0;
            {
                AgeRowRoomOne.Visibility = ViewStates.Gone;
            }
            else if (room == 1)//child 1 one=1 ;
            {
                AgeRowRoomOne.Visibility = ViewStates.Visible;
                two.Visibility = ViewStates.Gone;
                one.Visibility = ViewStates.Visible;
            }
            else
            {
                AgeRowRoomOne.Visibility = ViewStates.Visible;
                two.Visibility = ViewStates.Visible;
                one.Visibility = ViewStates.Visible;
            }
        }

        /// <summary>
        /// Shows the panels for rooms 2 to 4 up to the given count. With count 2, RoomDetail4 is
        /// left alone: the count moves one step at a time, so 2 is reached only from 1 or 3, and
        /// both of those already hide RoomDetail4.
        /// </summary>
        private static void CheckroomCombination(int currentRoom, LinearLayout RoomDetail2, LinearLayout RoomDetail3, LinearLayout RoomDetail4)
        {
            if (currentRoom == 1)
            {
                RoomDetail2.Visibility = ViewStates.Gone;
                RoomDetail3.Visibility = ViewStates.Gone;
                RoomDetail4.Visibility = ViewStates.Gone;
            }
            else if (currentRoom == 2)
            {
                RoomDetail2.Visibility = ViewStates.Visible;
                RoomDetail3.Visibility = ViewStates.Gone;
            }
            else if (currentRoom == 3)
            {
                RoomDetail2.Visibility = ViewStates.Visible;
                RoomDetail3.Visibility = ViewStates.Visible;
                RoomDetail4.Visibility = ViewStates.Gone;
            }
            else if (currentRoom == 4)
            {
                RoomDetail2.Visibility = ViewStates.Visible;
                RoomDetail3.Visibility = ViewStates.Visible;
                RoomDetail4.Visibility = ViewStates.Visible;
            }
        }

        /// <summary>
        /// Validates the form, then builds and sends the hotel-only search. The result arrives
        /// later in hotelAPI_SearchHotelOnlyCompleted, which also sets CanClick back.
        /// </summary>
        public void Search_click(Object sender, EventArgs arg)
        {
            if (CanClick)
            {
                // Cleared before any work, so a second tap during the request does not send
                // another search.
                CanClick = false;
                int NoChk = 0;
                string Check = String.Empty;
                // Parses the shared date strings, not the text views. The culture's separator and
                // any "-" become "/", and the format quotes '/' as a literal, so "dd-MM-yyyy" text
                // and "dd.MM.yyyy" text (in a dot-separator culture) both parse. Text in any other
                // shape makes ParseExact throw here, outside the try below.
                DateTime checkInDate = DateTime.ParseExact(GlobalVariables.currentDate1.Replace(CultureInfo.CurrentCulture.DateTimeFormat.DateSeparator, "/").Replace('-', '/'), "dd'/'MM'/'yyyy", CultureInfo.CurrentCulture);
                DateTime checkOutDate = DateTime.ParseExact(GlobalVariables.currentDate2.Replace(CultureInfo.CurrentCulture.DateTimeFormat.DateSeparator, "/").Replace('-', '/'), "dd'/'MM'/'yyyy", CultureInfo.CurrentCulture);
                // Messages build up in Check, each one after the first starting with "\r\n", so
                // one alert can list several problems.
                if (checkInDate > checkOutDate)
                {
                    Check = "Please select a valid check out date!";
                }
                if (string.IsNullOrEmpty(city))
                {
                    Check = Check + "\r\nPlease select a destination!";
                }
                // Same-day stays are refused: check-out must be strictly after check-in.
                if (checkInDate == checkOutDate)
                {
                    Check = Check + "\r\nCheck in and checkout date Can not be same.!";
                }
                // Any message means no request is sent; the alert lists the problems and CanClick
                // is set back so the user can fix them and try again.
                if (Check != "" && NoChk == 0)
                {
                    new global::Android.App.AlertDialog.Builder(this).
                                        SetTitle(Resources.GetString(Resource.String.NoInfo)).
                                        SetMessage("" + Check).
                                        SetNeutralButton(Resources.GetString(Resource.String.Neutral), delegate { }).
                                        Show();
                    CanClick = true;
                    NoChk = 1;
                }
                else
                {
                    selteDor.BeltaraHotelService.AuthenticationData authenticationData = new BeltaraHotelService.AuthenticationData();

                    selteDor.BeltaraHotelService.HotelBookingAPI hotelAPI = new BeltaraHotelService.HotelBookingAPI();

                    try
                    {
                        // Swaps the form for the wait text while the request is pending; the
                        // completion handler reverses this.
                        FirstLayout.Visibility = ViewStates.Invisible;
                        loadwhile.Visibility = ViewStates.Visible;
                        loadwhile.Text = "Please wait while we search for available hotels for you.. ";
                        hotelAPI.AuthenticationDataValue = authenticationData;
                        // Requests are identified by the shared site name.
                        authenticationData.SiteName = GlobalVariables.siteName;
                        BeltaraHotelService.WSHotelSearchRequest wSHotelSearchRequest = new BeltaraHotelService.WSHotelSearchRequest();

                        // Expects "city, country". Without a comma, cityCountry[1] below throws
                        // IndexOutOfRangeException, and the catch shows the generic alert.
                        string[] cityCountry = city.Split(',');
                        wSHotelSearchRequest.CheckInDate = checkInDate;
                        wSHotelSearchRequest.CheckOutDate = checkOutDate;
                        // An empty or null name field sends string.Empty.
                        if (string.IsNullOrEmpty(Hotel_Name.Text))
                        {
                            wSHotelSearchRequest.HotelName = string.Empty;
                        }
                        else
                        {
                            wSHotelSearchRequest.HotelName = Hotel_Name.Text;
                        }
                        wSHotelSearchRequest.IsDomestic = false;
                        // Room count comes back from the displayed text, so it can only be 1 to 4.
                        int rooms = Convert.ToInt16(cRoom.Text);
                        wSHotelSearchRequest.NoOfRooms = rooms;
                        // Maps the spinner text to the service's rating filter. A string none of
                        // these branches matches leaves Rating as the request object was created.
                        if (selectedStar == "Show All")
                        {
                            wSHotelSearchRequest.Rating = BeltaraHotelService.WSHotelRatingInput.All;
                        }
                        else if (selectedStar == "One or less")
                        {
                            wSHotelSearchRequest.Rating =BeltaraHotelService.WSHotelRatingInput.OneStarOrLess;
                        }
                        else if (selectedStar == "One or more")
                        {
                            wSHotelSearchRequest.Rating =BeltaraHotelService.WSHotelRatingInput.OneStarOrMore;
                        }
                        else if (selectedStar == "Two or less")
                        {
                            wSHotelSearchRequest.Rating =BeltaraHotelService.WSHotelRatingInput.TwoStarOrLess;
                        }
                        else if (selectedStar == "Two or more")
                        {
                            wSHotelSearchRequest.Rating = BeltaraHotelService.WSHotelRatingInput.TwoStarOrMore;
                        }
                        else if (selectedStar == "Three or less")
                        {
                            wSHotelSearchRequest.Rating =BeltaraHotelService.WSHotelRatingInput.ThreeStarOrLess;
                        }
                        else if (selectedStar == "Three or more")
                        {
                            wSHotelSearchRequest.Rating =BeltaraHotelService.WSHotelRatingInput.ThreeStarOrMore;
                        }
                        else if (selectedStar == "Four or less")
                        {
                            wSHotelSearchRequest.Rating =BeltaraHotelService.WSHotelRatingInput.FourStarOrLess;
                        }
                        else if (selectedStar == "Four or more")
                        {
                            wSHotelSearchRequest.Rating = BeltaraHotelService.WSHotelRatingInput.FourStarOrMore;
                        }
                        else if (selectedStar == "Five or less")
                        {
                            wSHotelSearchRequest.Rating =BeltaraHotelService.WSHotelRatingInput.FiveStarOrLess;
                        }
                        else if (selectedStar == "Five or more")
                        {
                            wSHotelSearchRequest.Rating =BeltaraHotelService.WSHotelRatingInput.FiveStarOrMore;
                        }

                        // One guest entry per requested room. Counters for hidden rooms keep their
                        // values but are not sent. For example, with 2 rooms, where room 2 has 3
                        // adults and one child aged 7, RoomGuest[1] gets NoOfAdults 3, NoOfChild 1
                        // and ChildAge [7].
                        wSHotelSearchRequest.RoomGuest = new BeltaraHotelService.WSRoomGuestData[rooms];
                        for (int i = 0; i < rooms; i++)
                        {
                            wSHotelSearchRequest.RoomGuest[i] = new BeltaraHotelService.WSRoomGuestData();
                            if (i == 0)
                            {
                                wSHotelSearchRequest.RoomGuest[i].NoOfAdults = cAdultRoom1;
                                wSHotelSearchRequest.RoomGuest[i].NoOfChild = cChildRoom1;
                                // ChildAge is sized from NoOfChild, so with 0 children it is an
                                // empty array and neither branch below runs.
                                wSHotelSearchRequest.RoomGuest[i].ChildAge = new int[wSHotelSearchRequest.RoomGuest[i].NoOfChild];
                                if (wSHotelSearchRequest.RoomGuest[i].NoOfChild == 2)
                                {
                                    wSHotelSearchRequest.RoomGuest[i].ChildAge[0] = cChildAge1;
                                    wSHotelSearchRequest.RoomGuest[i].ChildAge[1] = cChildAge2;
                                }
                                else if (wSHotelSearchRequest.RoomGuest[i].NoOfChild == 1)
                                {
                                    wSHotelSearchRequest.RoomGuest[i].ChildAge[0] = cChildAge1;
                                }
                            }
                            else if (i == 1)
                            {
                                wSHotelSearchRequest.RoomGuest[i].NoOfAdults = cAdultRoom2;
                                wSHotelSearchRequest.RoomGuest[i].NoOfChild = cChildRoom2;
                                wSHotelSearchRequest.RoomGuest[i].ChildAge = new int[wSHotelSearchRequest.RoomGuest[i].NoOfChild];
                                if (wSHotelSearchRequest.RoomGuest[i].NoOfChild == 2)
                                {
                                    wSHotelSearchRequest.RoomGuest[i].ChildAge[0] = cChildAge1Room2;
                                    wSHotelSearchRequest.RoomGuest[i].ChildAge[1] = cChildAge2Room2;
                                }
                                else if (wSHotelSearchRequest.RoomGuest[i].NoOfChild == 1)
                                {
                                    wSHotelSearchRequest.RoomGuest[i].ChildAge[0] = cChildAge1Room2;
                                }
                            }
                            else if (i == 2)
                            {
                                wSHotelSearchRequest.RoomGuest[i].NoOfAdults = cAdultRoom3;
                                wSHotelSearchRequest.RoomGuest[i].NoOfChild = cChildRoom3;
                                wSHotelSearchRequest.RoomGuest[i].ChildAge = new int[wSHotelSearchRequest.RoomGuest[i].NoOfChild];
                                if (wSHotelSearchRequest.RoomGuest[i].NoOfChild == 2)
                                {
                                    wSHotelSearchRequest.RoomGuest[i].ChildAge[0] = cChildAge1Room3;
                                    wSHotelSearchRequest.RoomGuest[i].ChildAge[1] = cChildAge2Room3;
                                }
                                else if (wSHotelSearchRequest.RoomGuest[i].NoOfChild == 1)
                                {
                                    wSHotelSearchRequest.RoomGuest[i].ChildAge[0] = cChildAge1Room3;
                                }
                            }
                            else if (i == 3)
                            {
                                wSHotelSearchRequest.RoomGuest[i].NoOfAdults = cAdultRoom4;
                                wSHotelSearchRequest.RoomGuest[i].NoOfChild = cChildRoom4;
                                wSHotelSearchRequest.RoomGuest[i].ChildAge = new int[wSHotelSearchRequest.RoomGuest[i].NoOfChild];
                                if (wSHotelSearchRequest.RoomGuest[i].NoOfChild == 2)
                                {
                                    wSHotelSearchRequest.RoomGuest[i].ChildAge[0] = cChildAge1Room4;
                                    wSHotelSearchRequest.RoomGuest[i].ChildAge[1] = cChildAge2Room4;
                                }
                                else if (wSHotelSearchRequest.RoomGuest[i].NoOfChild == 1)
                                {
                                    wSHotelSearchRequest.RoomGuest[i].ChildAge[0] = cChildAge1Room4;
                                }
                            }
                        }

                        // Search options that are fixed for every request: confirmed availability,
                        // all request types, no domestic flag.
                        wSHotelSearchRequest.AvailabilityType = BeltaraHotelService.AvailabilityType.Confirmed;
                        wSHotelSearchRequest.SearchRequestFor = BeltaraHotelService.SearchRequestType.All;
                        // The city part is sent untrimmed and the country part trimmed, so "Paris,
                        // France" gives "Paris" and "France". CityId comes from
                        // GlobalVariables.CityCode rather than from this text.
                        wSHotelSearchRequest.CityReference = cityCountry[0];
                        wSHotelSearchRequest.CountryName = cityCountry[1].Trim();
                        wSHotelSearchRequest.CityId = GlobalVariables.CityCode;
                        // Nationality is sent as the same fixed string on every search.
                        wSHotelSearchRequest.Nationality = "Indian";
                        // Stored before the call because the completion handlers read
                        // hReq.NoOfRooms while pricing.
                        GlobalVariables.hReq = wSHotelSearchRequest;
                        // The handler is attached to a proxy created for this search only, and
                        // before the async call starts, so each search gets one completion
                        // callback.
                        hotelAPI.SearchHotelOnlyCompleted += new BeltaraHotelService.SearchHotelOnlyCompletedEventHandler(hotelAPI_SearchHotelOnlyCompleted);
                        hotelAPI.SearchHotelOnlyAsync(wSHotelSearchRequest);
                    }
                    catch (Exception)
                    {
                        // Any exception while building or starting the request shows a generic
                        // alert and sets CanClick back.
                        new global::Android.App.AlertDialog.Builder(this).
                                        SetTitle(Resources.GetString(Resource.String.NoInfo)).
                                        SetMessage("Please make sure you have entered all data correctly.").
                                        SetNeutralButton(Resources.GetString(Resource.String.Neutral), delegate { }).
                                        Show();
                        CanClick = true;
                    }
                }
            }
            else
            {
                CanClick = true;
            }
        }



        /// <summary>
        /// Builds the non-cancelable, indeterminate progress dialog for id 2 (SEARCH_DIALOG_ID) and
        /// keeps it in the dialog field. Any other id gets null.
        /// </summary>
        protected override Dialog OnCreateDialog(int id)
        {
            switch (id)
            {
                case 2:
                    dialog = new ProgressDialog(this);
                    dialog.SetMessage(Resources.GetString(Resource.String.DataLoading));
                    dialog.Indeterminate = true;
                    dialog.SetCancelable(false);
                    return dialog;
            }
            return null;
        }


        /// <summary>
        /// Completion handler for the full search: it prices each hotel from its room details and
        /// opens the result list. It dismisses GlobalVariables.dialog1 before the try block, so a
        /// null dialog1 would throw out of the handler.
        /// </summary>
        void HandleHotelsSearchCompleted(object sender, selteDor.BeltaraHotelService.SearchCompletedEventArgs args)
        {
            GlobalVariables.dialog1.Dismiss();
            CanClick = true;
            try
            {
                // A null result array goes to HotelErrorPage, and an empty one shows the "No
                // Result Found" alert.
                if (args.Result.Result != null)
                {
                    if (args.Result.Result.Length > 0)
                    {
                        // Resets the shared bitmap cache before a new result list is built.
                        GlobalVariables._BitmapCache = null;
                        List<element> items = new List<element>();
                        selteDor.BeltaraHotelService.WSHotelResult[] result = args.Result.Result;
                        // Keeps the whole response and its session id for the screens that follow.
                        GlobalVariables.Response = args.Result;
                        GlobalVariables.SessionId = args.Result.SessionId;
                        // Each key is replaced by its value in every hotel's name and description:
                        // backslashes, quotes and control characters become escaped sequences, and
                        // the "<ul><li>" opening tags, in four letter cases for each of the two UL
                        // cases, are removed. A null name or description makes Replace throw, and
                        // the catch then opens HotelErrorPage.
                        Dictionary<string, string> replaceCharacters = new Dictionary<string, string>();
                        replaceCharacters.Add(@"\", @"\\");
                        replaceCharacters.Add("\"", "\\\"");
                        replaceCharacters.Add("\n", "\\n");
                        replaceCharacters.Add("'", @"\'");
                        replaceCharacters.Add("\0", @"\0");
                        replaceCharacters.Add("\a", @"\a");
                        replaceCharacters.Add("\b", @"\b");
                        replaceCharacters.Add("\f", @"\f");
                        replaceCharacters.Add("\r", @"\r");
                        replaceCharacters.Add("\t", @"\t");
                        replaceCharacters.Add("\v", @"\v");
                        replaceCharacters.Add("\r\n", @"\r\n");
                        replaceCharacters.Add(@"\uxxxx", @"\\uxxxx");
                        replaceCharacters.Add(@"\x\n[\n][\n][\n]", @"\\x\n[\n][\n][\n]");
                        replaceCharacters.Add(@"\Uxxxxxxxx", @"\\Uxxxxxxxx");
                        replaceCharacters.Add("<UL><li>", "");
                        replaceCharacters.Add("<UL><LI>", "");
                        replaceCharacters.Add("<UL><lI>", "");
                        replaceCharacters.Add("<UL><Li>", "");
                        replaceCharacters.Add("<ul><li>", "");
                        replaceCharacters.Add("<ul><LI>", "");
                        replaceCharacters.Add("<ul><lI>", "");
                        replaceCharacters.Add("<ul><Li>", "");
                        for (int i = 0; i < result.Length; i++)///Add Class properties
                        {

                            foreach (var item in replaceCharacters)
                            {
                                result[i].HotelInfo.HotelDescription = result[i].HotelInfo.HotelDescription.Replace(item.Key, item.Value);
                                result[i].HotelInfo.HotelName = result[i].HotelInfo.HotelName.Replace(item.Key, item.Value);
                                GlobalVariables.Response.Result[i].HotelInfo.HotelDescription = result[i].HotelInfo.HotelDescription;
                                GlobalVariables.Response.Result[i].HotelInfo.HotelName = result[i].HotelInfo.HotelName;
                            }
                            element item1 = new element();

                            item1.HotelName = result[i].HotelInfo.HotelName;

                            // Currency comes from the first room detail, so a hotel with no room
                            // details throws here and the search falls through to the catch.
                            item1.Currency = result[i].RoomDetails[0].RoomRate.AgentCurrency;

                            item1.HotelDesc = result[i].HotelInfo.HotelDescription;

                            item1.ImgPath = result[i].HotelInfo.HotelPicture;
                            item1.StarRating = result[i].HotelInfo.Rating.ToString();

                            decimal price = new decimal(0);
                            decimal Markprice = new decimal(0);
                            decimal WlCharge = new decimal(0);
                            // One room, or a first room detail without a sequence number, is
                            // priced from that first detail alone: (rate + other + tax + service −
                            // discount) × units × AgentRoe, plus markup and WlCharge. For example,
                            // (100 + 5 + 10 + 5 − 20) × 2 × 1.5 + 10 + 5 = 315.
                            if (GlobalVariables.hReq.NoOfRooms <= 1 || string.IsNullOrEmpty(result[i].RoomDetails[0].SequenceNo))
                            {
                                price = ((result[i].RoomDetails[0].RoomRate.TotalRoomRate + result[i].RoomDetails[0].RoomRate.OtherCharges +
                                     result[i].RoomDetails[0].RoomRate.TotalRoomTax + result[i].RoomDetails[0].RoomRate.ServiceTax - result[i].RoomDetails[0].RoomRate.DisCount) * result[i].RoomDetails[0].NoOfUnits * result[i].RoomDetails[0].RoomRate.AgentRoe) + result[i].RoomDetails[0].RoomRate.AgentMarkUp + result[i].RoomDetails[0].RoomRate.WlCharge;
                            }
                            else
                            {
                                decimal prc = new decimal(0);
                                int RoomCnt = 0;
                                // For each requested room number r, the first room detail whose
                                // SequenceNo contains r's digits adds its line, and break stops
                                // the search for r there. For example, with 2 rooms, a "1" detail
                                // with net 100 and a "2" detail with net 80, each with units 1,
                                // ROE 1, markup 10 and WlCharge 2, the price is 180 + 20 + 4 =
                                // 204.
                                for (RoomCnt = 0; RoomCnt < GlobalVariables.hReq.NoOfRooms; RoomCnt++)
                                {
                                    for (int j = 0; j < result[i].RoomDetails.Length; j++)
                                    {
                                        decimal pr = new decimal(0);
                                        if (result[i].RoomDetails[j].SequenceNo != null)
                                        {
                                            if (result[i].RoomDetails[j].SequenceNo.Contains((RoomCnt + 1).ToString()))
                                            {
                                                pr = result[i].RoomDetails[j].RoomRate.TotalRoomRate + result[i].RoomDetails[j].RoomRate.TotalRoomTax + result[i].RoomDetails[j].RoomRate.ServiceTax +
                                                    result[i].RoomDetails[j].RoomRate.OtherCharges - result[i].RoomDetails[j].RoomRate.DisCount;
                                                prc = prc + (pr * result[i].RoomDetails[j].NoOfUnits * result[i].RoomDetails[j].RoomRate.AgentRoe);

                                                Markprice = Markprice + result[i].RoomDetails[j].RoomRate.AgentMarkUp;
                                                WlCharge = WlCharge + result[i].RoomDetails[j].RoomRate.WlCharge;
                                                break;
                                            }
                                        }
                                    }
                                }
                                // Markup and WlCharge are added without the ROE factor, the same
                                // as in the single-room formula.
                                price = prc + Markprice + WlCharge;
                            }
                            item1.Price = price;

                            // Copies the service's Index onto the list entry.
                            item1.ResIndex = result[i].Index;

                            items.Add(item1);



                        }
                        // CustomList reads its rows from GlobalVariables.Item, so the list is
                        // stored before the activity starts.
                        GlobalVariables.Item = items;
                        var serch = new Intent(this, typeof(CustomList));
                        serch.SetFlags(ActivityFlags.NoAnimation);
                        StartActivity(serch);
                        OverridePendingTransition(Resource.Animation.slide_right_in, Resource.Animation.slide_left_out);
                    }
                    else
                    {
                        new global::Android.App.AlertDialog.Builder(this)
                                        .SetTitle(Resources.GetString(Resource.String.NoInfo))
                                        .SetMessage("No Result Found. Please try another search.")
                                        .SetNeutralButton(Resources.GetString(Resource.String.Neutral), delegate { })
                                        .Show();
                        if (dialog != null)
                            dialog.Dismiss();
                    }
                }
                else
                {
                    var serch = new Intent(this, typeof(HotelErrorPage));
                    serch.SetFlags(ActivityFlags.NoAnimation);
                    StartActivity(serch);
                    OverridePendingTransition(Resource.Animation.slide_right_in, Resource.Animation.slide_left_out);
                    if (dialog != null)
                        dialog.Dismiss();
                    //Result Not Found
                }
            }
            catch (Exception ex)
            {
                var serch = new Intent(this, typeof(HotelErrorPage));
                serch.SetFlags(ActivityFlags.NoAnimation);
                StartActivity(serch);
                OverridePendingTransition(Resource.Animation.slide_right_in, Resource.Animation.slide_left_out);
            }
        }
        /// <summary>
        /// Completion handler for SearchHotelOnlyAsync. It sets CanClick back at once, and in every
        /// outcome except the no-result alert it shows the form again immediately (the alert does
        /// so when OK is pressed). Results go to GlobalVariables, and CustomList or HotelErrorPage
        /// is opened.
        /// </summary>
        void hotelAPI_SearchHotelOnlyCompleted(object sender, selteDor.BeltaraHotelService.SearchHotelOnlyCompletedEventArgs args)
        {
            CanClick = true;
            try
            {
                if (args.Result.Result != null)
                {
                    if (args.Result.Result.Length > 0)
                    {
                        GlobalVariables._BitmapCache = null;
                        List<element> items = new List<element>();
                        selteDor.BeltaraHotelService.WSHotelResult[] result = args.Result.Result;
                        GlobalVariables.Response = args.Result;
                        GlobalVariables.SessionId = args.Result.SessionId;
                        // Same escaping table as the full-search handler: quotes, backslashes and
                        // control characters are escaped, and the list opening tags are stripped
                        // from names and descriptions. A null name or description throws into the
                        // catch.
                        Dictionary<string, string> replaceCharacters = new Dictionary<string, string>();
                        replaceCharacters.Add(@"\", @"\\");
                        replaceCharacters.Add("\"", "\\\"");
                        replaceCharacters.Add("\n", "\\n");
                        replaceCharacters.Add("'", @"\'");
                        replaceCharacters.Add("\0", @"\0");
                        replaceCharacters.Add("\a", @"\a");
                        replaceCharacters.Add("\b", @"\b");
                        replaceCharacters.Add("\f", @"\f");
                        replaceCharacters.Add("\r", @"\r");
                        replaceCharacters.Add("\t", @"\t");
                        replaceCharacters.Add("\v", @"\v");
                        replaceCharacters.Add("\r\n", @"\r\n");
                        replaceCharacters.Add(@"\uxxxx", @"\\uxxxx");
                        replaceCharacters.Add(@"\x\n[\n][\n][\n]", @"\\x\n[\n][\n][\n]");
                        replaceCharacters.Add(@"\Uxxxxxxxx", @"\\Uxxxxxxxx");
                        replaceCharacters.Add("<UL><li>", "");
                        replaceCharacters.Add("<UL><LI>", "");
                        replaceCharacters.Add("<UL><lI>", "");
                        replaceCharacters.Add("<UL><Li>", "");
                        replaceCharacters.Add("<ul><li>", "");
                        replaceCharacters.Add("<ul><LI>", "");
                        replaceCharacters.Add("<ul><lI>", "");
                        replaceCharacters.Add("<ul><Li>", "");
                        for (int i = 0; i < result.Length; i++)///Add Class properties
                        {

                            foreach (var item in replaceCharacters)
                            {
                                result[i].HotelInfo.HotelDescription = result[i].HotelInfo.HotelDescription.Replace(item.Key, item.Value);
                                result[i].HotelInfo.HotelName = result[i].HotelInfo.HotelName.Replace(item.Key, item.Value);
                                GlobalVariables.Response.Result[i].HotelInfo.HotelDescription = result[i].HotelInfo.HotelDescription;
                                GlobalVariables.Response.Result[i].HotelInfo.HotelName = result[i].HotelInfo.HotelName;
                            }
                            element item1 = new element();

                            item1.HotelName = result[i].HotelInfo.HotelName;

                            // In this response the currency is read per hotel, not from a room
                            // detail.
                            item1.Currency = result[i].AgentCurrency;

                            item1.HotelDesc = result[i].HotelInfo.HotelDescription;
                            // Either branch stores HotelPicture as it is, null included.
                            if (result[i].HotelInfo.HotelPicture != null)
                            {
                                item1.ImgPath = result[i].HotelInfo.HotelPicture;
                            }
                            else
                            {
                                item1.ImgPath = null;
                            }
                            item1.StarRating = result[i].HotelInfo.Rating.ToString();

                            decimal price = new decimal(0);
                            // Both branches add TotalPrice to zero, so the list price is always
                            // the hotel's TotalPrice, whatever the room count.
                            if (GlobalVariables.hReq.NoOfRooms <= 1 || string.IsNullOrEmpty(result[i].Index.ToString()))
                            {

                                price = price + result[i].TotalPrice;
                            }
                            else
                            {
                                price = price + result[i].TotalPrice;
                            }

                            item1.Price = price;

                            item1.ResIndex = result[i].Index;

                            items.Add(item1);



                        }
                        GlobalVariables.Item = items;
                        // Brings the form back before leaving, so returning from CustomList shows
                        // the filled-in search. The progress bar and wait text are hidden through
                        // RunOnUiThread.
                        FirstLayout.Visibility = ViewStates.Visible;
                        RunOnUiThread(() => pBar.Visibility = ViewStates.Invisible);
                        RunOnUiThread(() => loadwhile.Visibility = ViewStates.Invisible);
                        var serch = new Intent(this, typeof(CustomList));
                        serch.SetFlags(ActivityFlags.NoAnimation);
                        StartActivity(serch);
                        OverridePendingTransition(Resource.Animation.slide_right_in, Resource.Animation.slide_left_out);

                    }
                    else
                    {
                        // With zero hotels the form stays hidden until OK is pressed; the OK
                        // handler shows it again and hides the wait text.
                        new AlertDialog.Builder(this).SetTitle("Alert").SetMessage("No Result Found. Please try another search.").SetNeutralButton("OK", delegate
                        {
                            FirstLayout.Visibility = ViewStates.Visible;
                            RunOnUiThread(() => pBar.Visibility = ViewStates.Invisible);
                            RunOnUiThread(() => loadwhile.Visibility = ViewStates.Invisible);
                        }).Show();
                        if (dialog != null)
                            dialog.Dismiss();
                    }
                }
                else
                {
                    // A null result array restores the form and opens HotelErrorPage.
                    FirstLayout.Visibility = ViewStates.Visible;
                    RunOnUiThread(() => pBar.Visibility = ViewStates.Invisible);
                    RunOnUiThread(() => loadwhile.Visibility = ViewStates.Invisible);
                    var serch = new Intent(this, typeof(HotelErrorPage));
                    serch.SetFlags(ActivityFlags.NoAnimation);
                    StartActivity(serch);
                    OverridePendingTransition(Resource.Animation.slide_right_in, Resource.Animation.slide_left_out);
                    if (dialog != null)
                        dialog.Dismiss();
                    //Result Not Found
                }
            }
            catch (Exception ex)
            {
                // Any exception while reading or converting the response, including a null Result
                // object or a hotel with null text, restores the form and opens HotelErrorPage.
                FirstLayout.Visibility = ViewStates.Visible;
                RunOnUiThread(() => pBar.Visibility = ViewStates.Invisible);
                RunOnUiThread(() => loadwhile.Visibility = ViewStates.Invisible);
                var serch = new Intent(this, typeof(HotelErrorPage));
                serch.SetFlags(ActivityFlags.NoAnimation);
                StartActivity(serch);
                OverridePendingTransition(Resource.Animation.slide_right_in, Resource.Animation.slide_left_out);
            }
        }


        /// <summary>
        /// Back opens HomePage and finishes this activity; the key event is still passed to the
        /// base class afterwards.
        /// </summary>
        public override bool OnKeyDown(Keycode keyCode, KeyEvent e)
        {
            if (keyCode == Keycode.Back)
            {
                var callgoogleintent = new Intent(this, typeof(HomePage));
                callgoogleintent.SetFlags(ActivityFlags.NoAnimation);
                StartActivity(callgoogleintent);
                OverridePendingTransition(Resource.Animation.slide_right_in, Resource.Animation.slide_left_out);
                Finish();
            }
            return base.OnKeyDown(keyCode, e);
        }

        void StarRatingBar_ItemSelected(object sender, Android.Widget.AdapterView.ItemSelectedEventArgs e)
        {
            // Stores the spinner's text, which Search_click compares against its rating strings.
            selectedStar = StarRatingBar.SelectedItem.ToString();
        }
        /// <summary>
        /// Builds a new popup menu under the Back button on every tap. Sign-out is hidden only when
        /// both the user name and the password equal string.Empty.
        /// </summary>
        public void OnOverflowClick(Object sender, EventArgs args)
        {
            var menu = new PopupMenu(this, Back);
            menu.MenuInflater.Inflate(Resource.Layout.MainMenu, menu.Menu);
            if (GlobalVariables.userName == string.Empty && GlobalVariables.userPassword == string.Empty)
            {
                menu.Menu.FindItem(Resource.Id.signout).SetVisible(false);
            }
            menu.Show();
            menu.MenuItemClick += OnPopupMenuItemSelected;
        }
        /// <summary>
        /// Runs the chosen overflow menu action. Most actions start another activity; the FAQ first
        /// waits for a service call.
        /// </summary>
        public void OnPopupMenuItemSelected(object sender, PopupMenu.MenuItemClickEventArgs args)
        {
            switch (args.Item.ItemId)
            {
                case Resource.Id.share:
                    var email = new Intent(Android.Content.Intent.ActionSend);
                    // Share puts the agency name in the subject and an HTML body with links to
                    // both app URLs.
                    email.SetType("plain/text");
                    email.PutExtra(Android.Content.Intent.ExtraEmail, GlobalVariables.AgencyEmail);
                    email.PutExtra(Android.Content.Intent.ExtraSubject, GlobalVariables.AgencyName);
                    email.PutExtra(Android.Content.Intent.ExtraText, (Java.Lang.ICharSequence)Html.FromHtml("Check out this application on the App Store: <br> " + GlobalVariables.AgencyName + " <br> Category : Travel <br> <a href= '" + GlobalVariables.IPhoneAppUrl + "'>iPhone Application</a> <br> <a href= '" + GlobalVariables.AndroidAppUrl + "'>Android Application</a>"));
                    email.SetFlags(ActivityFlags.NoAnimation);
                    StartActivity(Intent.CreateChooser(email, "Send mail..."));
                    OverridePendingTransition(Resource.Animation.slide_right_in, Resource.Animation.slide_left_out);
                    break;
                case Resource.Id.faq:
                    selteDor.LorraLor.AuthenticationData authenticationData = new LorraLor.AuthenticationData();

                    selteDor.LorraLor.BookingAPI ba = new LorraLor.BookingAPI();
                    // The FAQ service authenticates with the account code when useAccountCode is
                    // set, and with the site name otherwise. The screen opens only once
                    // HandleBaGetMobileFAQCompleted receives the answer.
                    if (GlobalVariables.useAccountCode)
                    {
                        authenticationData.AccountCode = GlobalVariables.accountCode;
                    }
                    else
                    {
                        authenticationData.SiteName = GlobalVariables.siteName;
                    }
                    ba.AuthenticationDataValue = authenticationData;
                    ba.GetMobileFAQCompleted += new LorraLor.GetMobileFAQCompletedEventHandler(HandleBaGetMobileFAQCompleted);
                    ba.GetMobileFAQAsync();
                    break;
                case Resource.Id.callAgency:
                    AlertDialog.Builder alert = new AlertDialog.Builder(this);
                    alert.SetMessage(GlobalVariables.AgencyMobile);
                    // ActionCall dials the agency number straight away rather than opening the
                    // dialer, so the app needs Android's CALL_PHONE permission.
                    alert.SetPositiveButton("Call", (senderAlert, args1) =>
                    {
                        var callIntent = new Intent(Android.Content.Intent.ActionCall, Android.Net.Uri.Parse("tel:" + GlobalVariables.AgencyMobile));
                        callIntent.SetFlags(ActivityFlags.NoAnimation);
                        StartActivity(callIntent);
                        OverridePendingTransition(Resource.Animation.slide_right_in, Resource.Animation.slide_left_out);
                    });
                    alert.SetNegativeButton(Resources.GetString(Resource.String.Cancel), (senderAlert, args1) =>
                    {
                    });
                    AlertDialog alertDialog = alert.Create();
                    alertDialog.Show();
                    OverridePendingTransition(Resource.Animation.slide_right_in, Resource.Animation.slide_left_out);
                    break;
                case Resource.Id.aboutus:
                    var aboutus = new Intent(this, typeof(AboutUs));
                    aboutus.SetFlags(ActivityFlags.NoAnimation);
                    StartActivity(aboutus);
                    OverridePendingTransition(Resource.Animation.slide_right_in, Resource.Animation.slide_left_out);
                    break;
                case Resource.Id.sendEmail:
                    var email1 = new Intent(Android.Content.Intent.ActionSend);
                    email1.SetType("plain/text");
                    // Removes any "<" from the agency address before putting it in the recipient
                    // list.
                    string sendTo = GlobalVariables.AgencyEmail.Replace("<", "");
                    email1.PutExtra(Android.Content.Intent.ExtraEmail, new string[] { sendTo });
                    email1.PutExtra(Android.Content.Intent.ExtraSubject, "");
                    email1.PutExtra(Android.Content.Intent.ExtraText, "");
                    email1.SetFlags(ActivityFlags.NoAnimation);
                    StartActivity(Intent.CreateChooser(email1, "Send mail..."));
                    OverridePendingTransition(Resource.Animation.slide_right_in, Resource.Animation.slide_left_out);
                    break;
                case Resource.Id.destinationGuide:
                    var destination = new Intent(this, typeof(DestinationGuideDetails));
                    destination.SetFlags(ActivityFlags.NoAnimation);
                    StartActivity(destination);
                    OverridePendingTransition(Resource.Animation.slide_right_in, Resource.Animation.slide_left_out);
                    break;
                case Resource.Id.feedback:
                    var contactus = new Intent(this, typeof(Feedback));
                    contactus.SetFlags(ActivityFlags.NoAnimation);
                    StartActivity(contactus);
                    OverridePendingTransition(Resource.Animation.slide_right_in, Resource.Animation.slide_left_out);
                    break;
                case Resource.Id.signout:
                    // Clearing both credentials to string.Empty also makes OnOverflowClick hide
                    // the sign-out item next time.
                    GlobalVariables.userName = string.Empty;
                    GlobalVariables.userPassword = string.Empty;
                    var callgoogleintent = new Intent(this, typeof(HomePage));
                    callgoogleintent.SetFlags(ActivityFlags.NoAnimation);
                    StartActivity(callgoogleintent);
                    OverridePendingTransition(Resource.Animation.slide_right_in, Resource.Animation.slide_left_out);
                    break;

            }
        }
        /// <summary>
        /// Turns the FAQ answer into FaqElement rows in GlobalVariables.FaqList and opens the FAQ
        /// screen. An empty answer gives one "No Question Added" row. Any exception, such as a null
        /// or failed result, shows an alert instead.
        /// </summary>
        void HandleBaGetMobileFAQCompleted(object sender, selteDor.LorraLor.GetMobileFAQCompletedEventArgs args)
        {
            try
            {
                List<FaqElement> items = new List<FaqElement>();

                FaqElement item = new FaqElement();
                if (args.Result.Length > 0)
                {
                    for (int i = 0; i < args.Result.Length; i++)///Add Class properties
                    {
                        item.lblQuestion = args.Result[i].Question;
                        item.lblAnswer = args.Result[i].Answer;
                        items.Add(item);
                    }
                }
                else
                {
                    item.lblQuestion = "No Question Added";
                    item.lblAnswer = "";
                    items.Add(item);
                }
                GlobalVariables.FaqList = items;
                var callgoogleintent = new Intent(this, typeof(FAQ));
                callgoogleintent.SetFlags(ActivityFlags.NoAnimation);
                StartActivity(callgoogleintent);
                OverridePendingTransition(Resource.Animation.slide_right_in, Resource.Animation.slide_left_out);
            }
            catch (Exception ex)
            {

                new AlertDialog.Builder(this).
                    SetTitle("Alert").
                    SetMessage("Unable to load FAQ right now.Please try again later.").
                    SetNeutralButton(Resources.GetString(Resource.String.Neutral), delegate { }).
                    Show();
            }
        }


        #region DateSelection

        /// <summary>
        /// Shows the shared date dialog with a fresh calendar that highlights the check-in date.
        /// The choice is handled by CalendarControl_CalendarDateSelected.
        /// </summary>
        private void DepartDateSelect()
        {
            // Inflating a new view on each call gives a new calendar control, so the handler
            // attached below is the only one on it.
            View view = LayoutInflater.Inflate(Resource.Layout.DialogCalendar, null);
            dialogDate.SetContentView(view);
            dialogDate.SetTitle("Select Date");
            dialogDate.SetCancelable(true);
            dialogDate.Show();
            // The control can be found only after SetContentView has put the new view into the
            // dialog.
            com.alliance.calendar.CustomCalendar control = dialogDate.FindViewById<CustomCalendar>(Resource.Id.CustomCalendarControl1);

            control.NextButtonText = "Next";
            control.PreviousButtonText = "Prev";
            List<CustomCalendarData> dataAdapterList = new List<CustomCalendarData>();
            dataAdapterList = new List<CustomCalendarData>()
            {
                 new CustomCalendarData(date)
            };
            control.CustomDataAdapter = dataAdapterList;

            control.OnCalendarSelectedDate += this.CalendarControl_CalendarDateSelected;
        }
        /// <summary>
        /// Sets the check-in date and resets check-out to the day after it, so choosing check-in
        /// always replaces any earlier check-out choice. Both dates are stored in the "dd/MM/yyyy"
        /// shape Search_click parses.
        /// </summary>
        void CalendarControl_CalendarDateSelected(object sender, CalendarDateSelectionEventArgs e)
        {
            GlobalVariables.currentDate1 = e.SelectedDate.ToString("dd/MM/yyyy").Replace('-', '/');
            tommorow = e.SelectedDate;
            // The formatted date has no space, so Split gives one element holding the whole
            // string.
            string[] Date = e.SelectedDate.ToString("dd/MM/yyyy").Split(' ');
            datedisplay1.Text = Date[0].Replace('-', '/');
            // The next-day date is kept in the field so ArriveDateSelect highlights it, and is
            // written to both the shared string and the check-out text.
            tommorow = e.SelectedDate.AddDays(1);
            GlobalVariables.currentDate2 = datedisplay2.Text = tommorow.ToString("dd/MM/yyyy").Replace('-', '/');

            dialogDate.Dismiss();
        }
        /// <summary>
        /// Same dialog setup as DepartDateSelect, but it highlights the default check-out date and
        /// sends the choice to CalendarControl_CalendarDateSelected1.
        /// </summary>
        private void ArriveDateSelect()


        {
            View view = LayoutInflater.Inflate(Resource.Layout.DialogCalendar, null);
            dialogDate.SetContentView(view);
            dialogDate.SetTitle("Select Date");
            dialogDate.SetCancelable(true);
            dialogDate.Show();

            com.alliance.calendar.CustomCalendar control = dialogDate.FindViewById<CustomCalendar>(Resource.Id.CustomCalendarControl1);

            control.NextButtonText = "Next";
            control.PreviousButtonText = "Prev";
            List<CustomCalendarData> dataAdapterList = new List<CustomCalendarData>();
            dataAdapterList = new List<CustomCalendarData>()
        {
            new CustomCalendarData(tommorow)
        };
            control.CustomDataAdapter = dataAdapterList;

            control.OnCalendarSelectedDate += this.CalendarControl_CalendarDateSelected1;
        }
        /// <summary>
        /// Sets only the check-out date and leaves the highlighted default unchanged. A date on or
        /// before check-in is accepted here and rejected by Search_click's validation.
        /// </summary>
        void CalendarControl_CalendarDateSelected1(object sender, CalendarDateSelectionEventArgs e)
        {
            GlobalVariables.currentDate2 = e.SelectedDate.ToString("dd/MM/yyyy").Replace('-', '/');
            string[] Date = e.SelectedDate.ToString("dd/MM/yyyy").Split(' ');
            datedisplay2.Text = Date[0].Replace('-', '/');
            dialogDate.Dismiss();
        }
        #endregion
    }
}
