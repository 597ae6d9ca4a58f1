/*
 * Builds the hotel booking guest form at run time, with one block per room and a row for each
 * adult and child in the search, then turns the filled form into WSGuest entries in
 * GlobalVariables.guestlist before opening the guest details display screen. OnCreate reads the
 * shared search state in GlobalVariables (selected hotel, dates, price and hReq room guests). It
 * lays views out in a fixed child order that the submit handler later walks by index, so the two
 * must change together. The first room's lead guest also gives phone, e-mail and country; the
 * country comes from a country search screen whose answer arrives in OnActivityResult. Other
 * members keep a small SQLite store of past passengers for name suggestions, check e-mail
 * addresses, and run the title-bar overflow menu with its help, FAQ, call and logout actions.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using Android.App;
using Android.Content;
using Android.Content.PM;
using Android.Graphics;
using Android.OS;
using Android.Runtime;
using Android.Views;
using Android.Widget;
using selteDor.BeltaraHotelService;
using System.Text.RegularExpressions;
using selteDor.Activities;
using selteDor.LorraLor;
using AuthenticationData = selteDor.LorraLor.AuthenticationData;
using UrlImageViewHelper;
using selteDor.App_Code;
using System.Data;
using Mono.Data.Sqlite;
using selteDor.Activities.Flight;
using Android.Net;

namespace selteDor.Activities.Hotel
{
    [Activity(Label = "Hotel")]
    public class HotelGuestDetails : Activity
    {
        /// <summary>
        /// Room and guest containers; the unsuffixed ones belong to the first room and the "1" ones
        /// to later rooms. They are reassigned for every block built, so after OnCreate they point
        /// at the last block created, not at any particular room.
        /// </summary>
        LinearLayout paxdetails, outer, paxdetails1, outer1, baselayout;
        TableLayout t1, t2, t3, t4, t, tc;
        TableRow tr1, tr2, tr3, tr4, tr;
        Button submit;
        /// <summary>
        /// Label views reused while building each row; star is the red required-field marker, and v
        /// is the invisible spacer placed under each room header.
        /// </summary>
        TextView roomno, guestno, name, mbl, email, star, plus, v, grtotal, pricetotal;
        /// <summary>
        /// LastName, FirstName, Number, Code and EmailId are the lead guest's fields and are read
        /// by name elsewhere. The lowercase firstname and lastname are rebound to each further
        /// guest while building, and to the sender in firstname_textchanged.
        /// </summary>
        EditText lastname, LastName, Number, Code, EmailId;
        AutoCompleteTextView FirstName, firstname;
        Spinner titledrop;
        protected EditText Country;

        /// <summary>
        /// Hold the last lead-guest value that the submit handler checked; they are written during
        /// validation and not read back in this class.
        /// </summary>
        public static string eMailString;
        public static string fNameString;
        public static string lNameString;
        public static string AdultMobileNumber;
        /// <summary>
        /// keyCount is the number of typed characters needed before firstname_textchanged builds
        /// suggestions; flag is 1 once that has happened and drops back to 0 when the text falls
        /// below three characters.
        /// </summary>
        Int32 keyCount = 3;
        Int32 flag = 0;
        /// <summary>
        /// Validity flags set by the submit handler. IsCCValid, Ismobilevalid and IsEmailvalid are
        /// assigned only when the lead guest's matching field is not empty; an empty field shows
        /// the empty-field alert first, so a stale value never decides the outcome.
        /// </summary>
        bool IsCCValid = true;

        bool IsFirstNameValid = true;
        bool IsLastNamevalid = true;
        bool Ismobilevalid = true;
        bool IsEmailvalid = true;

        /// <summary>
        /// Indexed by the running guest number c across all rooms, with 0 for the lead guest. Each
        /// further guest's first and last name views carry the same number in their Id, so a name
        /// view can find its own title spinner and last name box.
        /// </summary>
        EditText[] LNameArray;
        public static Spinner[] TitleArray;
        ArrayAdapter<String> Adpt;
        /// <summary>
        /// tempList holds first names read by loadPaxAutoData and backs the suggestion adapters;
        /// filtered holds the entries matched in firstname_textchanged, and its positions are what
        /// a suggestion click indexes.
        /// </summary>
        List<string> tempList = new List<string>();
        List<String> filtered = new List<String>();
        List<String> sequence;
        Button Back;
        protected override void OnCreate(Bundle bundle)
        {
            base.OnCreate(bundle);
            GlobalVariables.list.Add(this);
            // Android requires window features to be requested before content is added, so this
            // call has to stay ahead of SetContentView; the custom title layout itself can only be
            // set afterwards.
            bool hasTitleBar = RequestWindowFeature(Android.Views.WindowFeatures.CustomTitle);
            int c = 0;
            SetContentView(Resource.Layout.hotelGuest2);
            // Only prepares a BookingAPI with credentials; nothing it builds is kept, so moving
            // the call does not change the form.
            LoadFamilyMemberData();
            if (hasTitleBar)
            {
                Window.SetFeatureInt(Android.Views.WindowFeatures.CustomTitle, Resource.Layout.CustomTitle);
                Button home = FindViewById<Button>(Resource.Id.btnhomepage);
                Back = FindViewById<Button>(Resource.Id.btnBack);

                home.Click += delegate
                {
                    Intent resultintent = new Intent(this, typeof(HomePage));
                    StartActivity(resultintent);
                    OverridePendingTransition(Resource.Animation.rightin, Resource.Animation.leftout);
                };
                // The back button in the custom title opens the overflow popup menu instead of
                // going back.
                Back.Click += OnOverflowClick;
            }
            // dialog1 is shared through GlobalVariables and must already exist when this screen
            // opens; it is dismissed once the layout is in place.
            GlobalVariables.dialog1.Dismiss();
            Country = new EditText(this);

            LinearLayout baseguestinfo = FindViewById<LinearLayout>(Resource.Id.guestinfo);

            // lp fills both directions for the outer layout, lp5 fills the width for room
            // containers, lp1 gives guest blocks 1 px margins, and lp3 centres the submit button.
            // lp2 gets its margins later, after being assigned to the action row; it is the same
            // object, so the margins still apply.
            LinearLayout.LayoutParams lp = new LinearLayout.LayoutParams(ViewGroup.LayoutParams.FillParent, ViewGroup.LayoutParams.FillParent);
            lp.SetMargins(2, 5, 2, 5);
            LinearLayout.LayoutParams lp5 = new LinearLayout.LayoutParams(ViewGroup.LayoutParams.FillParent, ViewGroup.LayoutParams.WrapContent);
            lp5.SetMargins(2, 5, 2, 5);
            LinearLayout.LayoutParams lp1 = new LinearLayout.LayoutParams(LinearLayout.LayoutParams.FillParent, LinearLayout.LayoutParams.WrapContent);
            lp1.SetMargins(1, 1, 1, 1);
            LinearLayout.LayoutParams lp2 = new LinearLayout.LayoutParams(ViewGroup.LayoutParams.WrapContent, LinearLayout.LayoutParams.WrapContent);
            LinearLayout.LayoutParams lp3 = new LinearLayout.LayoutParams(ViewGroup.LayoutParams.WrapContent, LinearLayout.LayoutParams.WrapContent);
            lp3.SetMargins(5, 5, 5, 5);
            lp3.Gravity = GravityFlags.CenterHorizontal;

            baselayout = new LinearLayout(this);
            baselayout.Orientation = Orientation.Vertical;
            baselayout.LayoutParameters = lp;
            baselayout.SetPadding(2, 5, 2, 5);

            TextView hname = (TextView)this.FindViewById(Resource.Id.hname);
            ImageView himage = (ImageView)this.FindViewById(Resource.Id.hImage);
            TextView checkItext1 = (TextView)this.FindViewById(Resource.Id.checkinHotelText);
            TextView checkOtext1 = (TextView)this.FindViewById(Resource.Id.checkoutHotelText);
            hname.Text = GlobalVariables.Selected_hotel.HotelName;
            checkItext1.Text = " " + GlobalVariables.currentDate1;
            checkOtext1.Text = " " + GlobalVariables.currentDate2;
            try
            {
                // Only the first image URL is shown. Building a Java URL first makes a malformed
                // address throw; that error, or a missing URL array, is swallowed by the empty
                // catch and the image view keeps its layout default.
                if (GlobalVariables.Selected_hotel.ImageUrls.Length > 0)
                {

                    Java.Net.URL url = new Java.Net.URL(GlobalVariables.Selected_hotel.ImageUrls[0]);
                    string uri = Convert.ToString(url);

                    himage.SetUrlDrawable(uri);
                }
            }
            catch
            {
            }
            // Maps the rating name to a number; any other text leaves 0, which hides the rating
            // bar below.
            int starRate = 0;
            if (GlobalVariables.selected_item.StarRating == "OneStar")
            {
                starRate = 1;
            }
            else if (GlobalVariables.selected_item.StarRating == "TwoStar")
            {
                starRate = 2;
            }
            else if (GlobalVariables.selected_item.StarRating == "ThreeStar")
            {
                starRate = 3;
            }
            else if (GlobalVariables.selected_item.StarRating == "FourStar")
            {
                starRate = 4;
            }
            else if (GlobalVariables.selected_item.StarRating == "FiveStar")
            {
                starRate = 5;
            }

            RatingBar ratingbar = FindViewById(Resource.Id.ratingBarAcc) as RatingBar;
            ratingbar.Focusable = false;
            if (starRate == 0)
            {
                ratingbar.Visibility = ViewStates.Gone;
            }
            // NumStars is set to the rating itself, so the bar shows exactly that many stars
            // rather than a fixed five.
            if (starRate == 1)
            {
                ratingbar.NumStars = 1;
            }
            else if (starRate == 2)
            {
                ratingbar.NumStars = 2;
            }
            else if (starRate == 3)
            {
                ratingbar.NumStars = 3;
            }
            else if (starRate == 4)
            {
                ratingbar.NumStars = 4;
            }
            else if (starRate == 5)
            {
                ratingbar.NumStars = 5;
            }

            Android.Views.Display display = WindowManager.DefaultDisplay;
            // Density is rounded to a whole number, using banker's rounding for .5 cases: a
            // density of 1.5 becomes 2 and 0.75 becomes 1.
            int dens = Convert.ToInt32(ApplicationContext.Resources.DisplayMetrics.Density);
            // Column width base for the form. For example, a 720 px wide display at density 2
            // gives (720 - 140) / 2 = 290, then 290 - 50 = 240. The name label is then 135 px, the
            // lead name boxes 140 px and the phone number box 440 px.
            int wid = (display.Width - 70 * dens) / 2;
            wid = wid - 25 * dens;
            int no = 0;
            pricetotal = (TextView)FindViewById(Resource.Id.grtotalhotel);
            pricetotal.Text = GlobalVariables.DisplayPrice;
            // The display price may contain line breaks; they are replaced with spaces so the
            // total fits one line.
            pricetotal.Text = pricetotal.Text.Replace("\r\n", " ");
            int number_of_rooms = GlobalVariables.hReq.NoOfRooms;

            // Counts every adult and child over all rooms to size the two lookup arrays. RoomGuest
            // must hold at least NoOfRooms entries. For example, rooms of (2 adults, 1 child) and
            // (1 adult) give no = 4.
            for (int i = 0; i < number_of_rooms; i++)
            {
                no += GlobalVariables.hReq.RoomGuest[i].NoOfAdults;
                no += GlobalVariables.hReq.RoomGuest[i].NoOfChild;
            }
            // The lead guest takes index 0 and each further guest takes the next index, so the
            // final c equals no - 1. With the example above, the rooms' guests get indexes 0, 1, 2
            // and 3 in build order.
            LNameArray = new EditText[no];
            TitleArray = new Spinner[no];
            paxdetails = new LinearLayout(this);
            paxdetails.Orientation = Orientation.Vertical;
            paxdetails.LayoutParameters = lp5;
            paxdetails.SetPadding(5, 2, 5, 2);

            outer = new LinearLayout(this);
            outer.Orientation = Orientation.Vertical;
            outer.LayoutParameters = lp5;
            outer.SetPadding(5, 5, 5, 5);

            // Header row for the first room. It is created now but inserted at index 0 of
            // paxdetails only after all guest blocks are added.
            TableRow tr20 = new TableRow(this);
            tr20.LayoutParameters = new LinearLayout.LayoutParams(LinearLayout.LayoutParams.WrapContent, LinearLayout.LayoutParams.WrapContent);
            tr20.SetPadding(0, 5, 0, 0);
            roomno = new TextView(this);
            roomno.SetTextColor(Color.White);
            roomno.Text = "Room 1";
            roomno.TextSize = 18;
            roomno.SetTypeface(Typeface.SansSerif, TypefaceStyle.Normal);
            roomno.Gravity = GravityFlags.Left;
            roomno.SetPadding(10, 0, 0, 0);
            roomno.SetBackgroundColor(Color.Rgb(GlobalVariables.H1, GlobalVariables.H2, GlobalVariables.H3));
            tr20.AddView(roomno);


            // Invisible 2 px spacer that ends up at index 1 of the room container; together with
            // the header it pushes guest blocks to index 2.
            v = new TextView(this);
            v.SetBackgroundColor(Color.DarkGray);
            v.SetHeight(2);
            v.Visibility = ViewStates.Invisible;
            v.SetPadding(0, 0, 0, 0);

            guestno = new TextView(this);
            guestno.SetTextColor(Color.Rgb(GlobalVariables.C1_R, GlobalVariables.C1_G, GlobalVariables.C1_B));
            guestno.Text = "Guest 1-Adult(Lead Guest)";
            guestno.SetTypeface(Typeface.Default, TypefaceStyle.Normal);
            guestno.SetPadding(5, 5, 5, 5);
            t1 = new TableLayout(this);
            tr1 = new TableRow(this);
            name = new TextView(this);
            name.SetTextColor(Android.Graphics.Color.Black);
            name.Text = Resources.GetString(Resource.String.custName);
            name.SetWidth(wid / 2 + 15);
            star = new TextView(this);
            star.SetTextColor(Color.Red);
            star.Text = "*";
            star.SetPadding(0, 0, 5, 0);

            // Inflating with a parent but without attaching lets the spinner take layout
            // parameters suited to a table row; the view is added to the row by hand below.
            titledrop = (Spinner)LayoutInflater.From(this).Inflate(Resource.Layout.tripuserspinner, tr1, false);
            titledrop.SetPadding(3, 3, 3, 3);
            ArrayAdapter adapter1 = ArrayAdapter.CreateFromResource(this, Resource.Array.titletype, Android.Resource.Layout.SimpleSpinnerItem);
            adapter1.SetDropDownViewResource(Android.Resource.Layout.SimpleSpinnerDropDownItem);
            titledrop.Adapter = adapter1;
            // The lead guest's first name box; loadPaxAutoData can attach past-passenger
            // suggestions to it.
            FirstName = (AutoCompleteTextView)LayoutInflater.From(this).Inflate(Resource.Layout.autocompleteedittext, tr1, false);
            FirstName.SetBackgroundResource(Resource.Drawable.edit_text_smalll);
            FirstName.SetWidth(wid / 2 + 20);
            FirstName.SetLines(2);
            FirstName.SetSingleLine(false);
            FirstName.SetPadding(3, 3, 3, 3);
            FirstName.SetHeight(36);
            FirstName.Gravity = GravityFlags.CenterVertical;
            FirstName.SetTextSize(Android.Util.ComplexUnitType.Sp, 12);
            FirstName.Hint = Resources.GetString(Resource.String.custFirstName);
            FirstName.SetHintTextColor(Color.Gray);

            LastName = (EditText)LayoutInflater.From(this).Inflate(Resource.Layout.edittext, tr1, false);
            LastName.SetBackgroundResource(Resource.Drawable.edit_text_smalll);
            LastName.SetWidth(wid / 2 + 20);
            LastName.SetLines(2);
            LastName.SetSingleLine(false);

            LastName.SetPadding(3, 3, 3, 3);
            LastName.SetHeight(36);
            LastName.Gravity = GravityFlags.CenterVertical;
            LastName.SetTextSize(Android.Util.ComplexUnitType.Sp, 12);
            LastName.Hint = Resources.GetString(Resource.String.custLastName);
            LastName.SetHintTextColor(Color.Gray);
            // Index 0 of both arrays is always the lead guest.
            LNameArray[0] = LastName;
            TitleArray[0] = titledrop;

            // Row child order is label, star, title spinner, first name, last name; the submit
            // handler reads children 2, 3 and 4 by position, so this order must not change.
            tr1.AddView(name);
            tr1.AddView(star);
            tr1.AddView(titledrop);

            tr1.AddView(FirstName);
            tr1.AddView(LastName);
            t1.AddView(tr1);

            t2 = new TableLayout(this);
            tr2 = new TableRow(this);
            mbl = new TextView(this);
            mbl.SetTextColor(Color.Black);
            mbl.Text = Resources.GetString(Resource.String.phoneno);
            mbl.SetWidth(wid / 2 + 15);
            star = new TextView(this);
            star.SetTextColor(Color.Red);
            star.Text = "*";
            star.SetPadding(0, 0, 4, 0);
            // Country code box, inflated against the name row but added to the phone row; it is
            // phone row child 2 and the number box is child 3.
            Code = (EditText)LayoutInflater.From(this).Inflate(Resource.Layout.edittext, tr1, false);
            Code.SetWidth(40);
            Code.SetBackgroundResource(Resource.Drawable.edit_text_smallll);
            Code.InputType = Android.Text.InputTypes.ClassPhone;
            Code.SetPadding(3, 3, 3, 3);
            Code.SetHeight(24);
            Code.Gravity = GravityFlags.CenterVertical;
            Code.SetTextSize(Android.Util.ComplexUnitType.Sp, 12);
            Code.Hint = Resources.GetString(Resource.String.countrycode);
            Code.SetHintTextColor(Color.Gray);

            // The number box takes the rest of the row: with wid = 240 it is 440 px wide next to
            // the 40 px code box.
            Number = (EditText)LayoutInflater.From(this).Inflate(Resource.Layout.edittext, tr2, false);
            Number.SetBackgroundResource(Resource.Drawable.edit_text_smalll1);
            Number.SetWidth(wid * 2 - 40);
            Number.SetPadding(3, 3, 3, 3);
            Number.SetHeight(24);
            Number.InputType = Android.Text.InputTypes.ClassPhone;
            Number.Gravity = GravityFlags.CenterVertical;
            Number.SetTextSize(Android.Util.ComplexUnitType.Sp, 12);
            Number.Hint = Resources.GetString(Resource.String.phoneno);
            Number.SetHintTextColor(Color.Gray);
            tr2.AddView(mbl);
            tr2.AddView(star);
            tr2.AddView(Code);
            tr2.AddView(Number);
            t2.AddView(tr2);

            t3 = new TableLayout(this);
            tr3 = new TableRow(this);
            email = new TextView(this);
            email.SetTextColor(Android.Graphics.Color.Black);
            email.Text = Resources.GetString(Resource.String.email);
            email.SetWidth(wid / 2 + 15);
            star = new TextView(this);
            star.SetTextColor(Color.Red);
            star.Text = "*";
            star.SetPadding(0, 0, 7, 0);

            // E-mail box; it is child 2 of its row, which is where the submit handler reads the
            // address.
            EmailId = (EditText)LayoutInflater.From(this).Inflate(Resource.Layout.edittext, tr3, false);
            EmailId.SetBackgroundResource(Resource.Drawable.edit_text_smalll1);
            EmailId.SetWidth(wid * 2);
            EmailId.InputType = Android.Text.InputTypes.TextVariationEmailAddress;
            EmailId.SetLines(2);
            EmailId.SetSingleLine(false);

            EmailId.SetPadding(3, 3, 3, 3);
            EmailId.SetHeight(24);
            EmailId.Gravity = GravityFlags.CenterVertical;
            EmailId.SetTextSize(Android.Util.ComplexUnitType.Sp, 10);
            EmailId.Hint = Resources.GetString(Resource.String.transemail);
            EmailId.SetHintTextColor(Color.Gray);
            tr3.AddView(email);
            tr3.AddView(star);
            tr3.AddView(EmailId);
            t3.AddView(tr3);
            t4 = new TableLayout(this);
            tr4 = new TableRow(this);

            // Country row. The field is a plain EditText that cannot take focus, so a tap opens
            // the country search screen instead of a keyboard.
            TextView to = new TextView(this);
            to.SetTextColor(Color.Black);
            to.Text = Resources.GetString(Resource.String.pleasecontactyourclosestNBKoffice);
            to.SetWidth(wid / 2 + 15);

            star = new TextView(this);
            star.SetTextColor(Color.Red);
            star.Text = "*";
            star.SetPadding(0, 0, 7, 0);

            EditText ws = new EditText(this);
            ws.SetBackgroundResource(Resource.Drawable.edit_text_smalll1);

            ws.Hint = Resources.GetString(Resource.String.pleasecontactyourclosestNBKoffice);
            ws.SetTextColor(Color.Black);
            ws.SetTextSize(Android.Util.ComplexUnitType.Sp, 10);
            ws.Clickable = true;
            ws.SetWidth(wid * 2);
            ws.SetMaxHeight(24);
            ws.Focusable = false;
            ws.Clickable = true;
            // From here on Country refers to this row's field, which OnActivityResult fills and
            // the submit handler reads for every guest.
            Country = ws;
            Country.Click += delegate
            {
                // Set before launching the shared country search screen, which is also reached
                // from flight screens.
                GlobalVariables.HotelCountrysearch = true;
                Intent resultintent = new Intent(this, typeof(FlightCountrySearch));
                resultintent.PutExtra("key", "good");
                // Request code 1 is the case OnActivityResult handles; the chosen country comes
                // back in the "key" extra.
                StartActivityForResult(resultintent, 1);

                resultintent.SetFlags(ActivityFlags.NoAnimation);
                OverridePendingTransition(Resource.Animation.rightin, Resource.Animation.leftout);
            };
            tr4.AddView(to);
            tr4.AddView(star);
            tr4.AddView(ws);
            t4.AddView(tr4);
            // Lead block children: guest label at 0, then the name, phone, e-mail and country
            // tables at 1 to 4. The submit handler reads tables 1, 2 and 3 by these positions.
            outer.AddView(guestno);
            outer.AddView(t1);
            outer.AddView(t2);
            outer.AddView(t3);
            outer.AddView(t4);

            paxdetails.AddView(outer);
            // Further adults of the first room start at 2 because the lead guest is guest 1; one
            // adult means this loop does not run.
            int adults = GlobalVariables.hReq.RoomGuest[0].NoOfAdults;
            for (int i = 2; i <= adults; i++)
            {
                // c is advanced before use, so each further guest gets the next free array index
                // after the lead guest's 0.
                c++;
                outer = new LinearLayout(this);
                outer.Orientation = Orientation.Vertical;
                outer.LayoutParameters = lp1;
                outer.SetPadding(5, 1, 5, 1);

                guestno = new TextView(this);
                guestno.SetTextColor(Color.Rgb(GlobalVariables.C1_R, GlobalVariables.C1_G, GlobalVariables.C1_B));
                // The label text decides the guest type on submit: it must contain "Adult" here
                // and "Child" for children.
                guestno.Text = "Guest " + i.ToString() + "- Adult";
                guestno.SetTypeface(Typeface.Default, TypefaceStyle.Normal);
                guestno.SetPadding(5, 0, 5, 0);
                t = new TableLayout(this);
                tr = new TableRow(this);
                name = new TextView(this);
                name.SetTextColor(Android.Graphics.Color.Black);
                name.Text = "Name";
                name.SetWidth(wid / 2);
                star = new TextView(this);
                star.SetTextColor(Color.Red);
                star.Text = "*";
                star.SetPadding(0, 0, 5, 0);

                // Adults use the titletype list and children the childtitletype list; the
                // suggestion handlers select spinner positions by number, so the order of these
                // lists matters.
                titledrop = (Spinner)LayoutInflater.From(this).Inflate(Resource.Layout.tripuserspinner, tr1, false);
                titledrop.SetPadding(3, 3, 3, 3);
                ArrayAdapter adapter = ArrayAdapter.CreateFromResource(this, Resource.Array.titletype, Android.Resource.Layout.SimpleSpinnerItem);
                adapter.SetDropDownViewResource(Android.Resource.Layout.SimpleSpinnerDropDownItem);
                titledrop.Adapter = adapter;

                firstname = new AutoCompleteTextView(this);
                firstname.SetWidth(wid);
                firstname.SetBackgroundResource(Resource.Drawable.edit_text_small);
                firstname.Tag = "A";
                firstname.SetLines(2);
                // Id links this box to TitleArray and LNameArray at the same index for
                // firstname_textchanged.
                firstname.Id = c;
                firstname.SetSingleLine(false);

                firstname.SetPadding(3, 3, 3, 3);
                firstname.SetHeight(36);
                firstname.Gravity = GravityFlags.CenterVertical;
                firstname.SetTextSize(Android.Util.ComplexUnitType.Sp, 12);
                firstname.Hint = "First Name";
                firstname.SetHintTextColor(Color.Gray);
                firstname.Tag = 0;

                lastname = (EditText)LayoutInflater.From(this).Inflate(Resource.Layout.edittext, tr, false);
                lastname.SetBackgroundResource(Resource.Drawable.edit_text_small);
                lastname.Id = c;
                lastname.SetWidth(wid);
                lastname.SetLines(2);
                lastname.SetSingleLine(false);
                lastname.SetPadding(3, 3, 3, 3);
                lastname.SetHeight(36);
                lastname.Gravity = GravityFlags.CenterVertical;
                lastname.SetTextSize(Android.Util.ComplexUnitType.Sp, 12);
                lastname.Hint = "Last Name";
                lastname.SetHintTextColor(Color.Gray);

                LNameArray[c] = lastname;
                TitleArray[c] = titledrop;

                tr.AddView(name);
                tr.AddView(star);
                tr.AddView(titledrop);

                tr.AddView(firstname);
                tr.AddView(lastname);

                t.AddView(tr);
                outer.AddView(guestno);
                outer.AddView(t);
                paxdetails.AddView(outer);
            }
            // Children of the first room follow its adults, so in the room container they sit
            // after every adult block; the child age lookup on submit relies on this.
            int children = GlobalVariables.hReq.RoomGuest[0].NoOfChild;
            for (int i = 1; i <= children; i++)
            {
                c++;
                outer = new LinearLayout(this);
                outer.Orientation = Orientation.Vertical;
                outer.LayoutParameters = lp1;
                outer.SetPadding(5, 1, 5, 1);

                guestno = new TextView(this);
                guestno.SetTextColor(Color.Rgb(GlobalVariables.C1_R, GlobalVariables.C1_G, GlobalVariables.C1_B));
                guestno.Text = "Child " + i.ToString();
                guestno.SetTypeface(Typeface.Default, TypefaceStyle.Normal);
                guestno.SetPadding(5, 5, 5, 5);
                tc = new TableLayout(this);
                tr = new TableRow(this);
                name = new TextView(this);
                name.SetTextColor(Android.Graphics.Color.Black);
                name.Text = "Name";
                name.SetWidth(wid / 2);
                star = new TextView(this);
                star.SetTextColor(Color.Red);
                star.Text = "*";
                star.SetPadding(0, 0, 5, 0);

                titledrop = (Spinner)LayoutInflater.From(this).Inflate(Resource.Layout.tripuserspinner, tr1, false);
                titledrop.SetPadding(3, 3, 3, 3);
                ArrayAdapter adapter = ArrayAdapter.CreateFromResource(this, Resource.Array.childtitletype, Android.Resource.Layout.SimpleSpinnerItem);
                adapter.SetDropDownViewResource(Android.Resource.Layout.SimpleSpinnerDropDownItem);
                titledrop.Adapter = adapter;
                firstname = new AutoCompleteTextView(this);
                firstname.SetWidth(wid);
                firstname.Tag = "C";
                firstname.Id = c;
                firstname.SetBackgroundResource(Resource.Drawable.edit_text_small);
                firstname.SetSingleLine(false);


                firstname.SetLines(2);

                firstname.SetPadding(3, 3, 3, 3);
                firstname.SetHeight(36);
                firstname.Gravity = GravityFlags.CenterVertical;
                firstname.SetTextSize(Android.Util.ComplexUnitType.Sp, 12);
                firstname.Hint = "First Name";
                firstname.SetHintTextColor(Color.Gray);
                firstname.Tag = 0;

                lastname = (EditText)LayoutInflater.From(this).Inflate(Resource.Layout.edittext, tr, false);
                lastname.SetBackgroundResource(Resource.Drawable.edit_text_small);
                lastname.SetWidth(wid);
                lastname.SetSingleLine(false);
                lastname.SetLines(2);
                lastname.SetPadding(3, 3, 3, 3);
                lastname.SetHeight(36);
                lastname.Gravity = GravityFlags.CenterVertical;
                lastname.SetTextSize(Android.Util.ComplexUnitType.Sp, 12);
                lastname.Hint = "Last Name";
                lastname.SetHintTextColor(Color.Gray);

                LNameArray[c] = lastname;
                TitleArray[c] = titledrop;

                tr.AddView(name);
                tr.AddView(star);
                tr.AddView(titledrop);

                tr.AddView(firstname);
                tr.AddView(lastname);

                tc.AddView(tr);
                outer.AddView(guestno);
                outer.AddView(tc);
                paxdetails.AddView(outer);
            }
            // Header and spacer are inserted at positions 0 and 1 after the guests, so guest
            // blocks always start at index 2; the submit handler's inner loop starts at 2 for this
            // reason.
            paxdetails.AddView(tr20, 0);
            paxdetails.AddView(v, 1);
            // The first room goes in at index 0, and later rooms are appended in order, so
            // baselayout child i is room i.
            baselayout.AddView(paxdetails, 0);
            // Builds rooms two onwards the same way, with labels drawn from string resources
            // instead of literals.
            for (int i = 1; i < number_of_rooms; i++)
            {
                v = new TextView(this);
                v.SetBackgroundColor(Color.DarkGray);
                v.Visibility = ViewStates.Invisible;
                v.SetHeight(2);
                v.SetPadding(0, 0, 0, 0);
                paxdetails1 = new LinearLayout(this);
                paxdetails1.Orientation = Orientation.Vertical;
                paxdetails1.LayoutParameters = lp5;
                paxdetails1.SetPadding(5, 2, 5, 2);

                outer1 = new LinearLayout(this);
                outer1.Orientation = Orientation.Vertical;
                outer1.LayoutParameters = lp5;
                outer1.SetPadding(2, 5, 2, 5);

                tr20 = new TableRow(this);
                tr20.LayoutParameters = new LinearLayout.LayoutParams(LinearLayout.LayoutParams.WrapContent, LinearLayout.LayoutParams.WrapContent);
                tr20.SetPadding(0, 5, 0, 0);
                roomno = new TextView(this);
                roomno.SetTextColor(Color.White);
                // Rooms are shown from 1, so loop index i is labelled i + 1.
                roomno.Text = "Room " + (i + 1).ToString();
                roomno.TextSize = 18;
                roomno.SetPadding(10, 0, 0, 0);
                roomno.SetTypeface(Typeface.SansSerif, TypefaceStyle.Normal);
                roomno.Gravity = GravityFlags.Left;
                roomno.SetBackgroundColor(Color.Rgb(GlobalVariables.H1, GlobalVariables.H2, GlobalVariables.H3));
                tr20.AddView(roomno);
                int adults1 = GlobalVariables.hReq.RoomGuest[i].NoOfAdults;
                for (int j = 1; j <= adults1; j++)
                {
                    c++;
                    outer1 = new LinearLayout(this);
                    outer1.Orientation = Orientation.Vertical;
                    outer1.LayoutParameters = lp1;
                    outer1.SetPadding(5, 1, 5, 1);
                    guestno = new TextView(this);
                    guestno.SetTextColor(Color.Rgb(GlobalVariables.C1_R, GlobalVariables.C1_G, GlobalVariables.C1_B));
                    // The label is built from the custName and adult resources; the submit handler
                    // finds adults by looking for "Adult" in this text, so that resource text must
                    // contain it.
                    guestno.Text = Resources.GetString(Resource.String.custName) + j.ToString() + "- " + Resources.GetString(Resource.String.adult);
                    guestno.SetTypeface(Typeface.Default, TypefaceStyle.Normal);
                    guestno.SetPadding(5, 5, 5, 5);
                    t = new TableLayout(this);
                    tr = new TableRow(this);
                    name = new TextView(this);
                    name.SetTextColor(Android.Graphics.Color.Black);
                    name.Text = Resources.GetString(Resource.String.adult);
                    name.SetWidth(wid / 2);
                    star = new TextView(this);
                    star.SetTextColor(Color.Red);
                    star.Text = "*";
                    star.SetPadding(0, 0, 5, 0);

                    titledrop = (Spinner)LayoutInflater.From(this).Inflate(Resource.Layout.tripuserspinner, tr1, false);
                    titledrop.SetPadding(3, 3, 3, 3);
                    ArrayAdapter adapter = ArrayAdapter.CreateFromResource(this, Resource.Array.titletype, Android.Resource.Layout.SimpleSpinnerItem);
                    adapter.SetDropDownViewResource(Android.Resource.Layout.SimpleSpinnerDropDownItem);
                    titledrop.Adapter = adapter;
                    firstname = new AutoCompleteTextView(this);
                    firstname.SetWidth(wid);

                    firstname.Tag = "A";
                    firstname.SetSingleLine(false);
                    firstname.Id = c;
                    firstname.SetLines(2);

                    firstname.SetPadding(3, 3, 3, 3);
                    firstname.SetHeight(36);
                    firstname.Gravity = GravityFlags.CenterVertical;
                    firstname.SetTextSize(Android.Util.ComplexUnitType.Sp, 12);
                    firstname.Hint = Resources.GetString(Resource.String.custFirstName);
                    firstname.SetHintTextColor(Color.Gray);
                    firstname.Tag = 0;
                    firstname.SetBackgroundResource(Resource.Drawable.edit_text_small);
                    lastname = (EditText)LayoutInflater.From(this).Inflate(Resource.Layout.edittext, tr, false);
                    lastname.SetWidth(wid);
                    lastname.SetPadding(3, 3, 3, 3);
                    lastname.SetLines(2);
                    lastname.SetSingleLine(false);
                    lastname.SetHeight(36);
                    lastname.Gravity = GravityFlags.CenterVertical;
                    lastname.SetTextSize(Android.Util.ComplexUnitType.Sp, 12);
                    lastname.Hint = Resources.GetString(Resource.String.custLastName);
                    lastname.SetHintTextColor(Color.Gray);
                    LNameArray[c] = lastname;
                    lastname.SetBackgroundResource(Resource.Drawable.edit_text_small);
                    TitleArray[c] = titledrop;
                    tr.AddView(name);
                    tr.AddView(star);
                    tr.AddView(titledrop);
                    tr.AddView(firstname);
                    tr.AddView(lastname);

                    t.AddView(tr);
                    outer1.AddView(guestno);
                    outer1.AddView(t);
                    paxdetails1.AddView(outer1);
                }
                int children1 = GlobalVariables.hReq.RoomGuest[i].NoOfChild;
                for (int j = 1; j <= children1; j++)
                {
                    c++;
                    outer1 = new LinearLayout(this);
                    outer1.Orientation = Orientation.Vertical;
                    outer1.LayoutParameters = lp1;
                    outer1.SetPadding(5, 1, 5, 1);

                    guestno = new TextView(this);
                    guestno.SetTextColor(Color.Rgb(GlobalVariables.C1_R, GlobalVariables.C1_G, GlobalVariables.C1_B));
                    // Child label taken from the child resource; the submit handler looks for
                    // "Child" in it.
                    guestno.Text = Resources.GetString(Resource.String.child) + j.ToString();
                    guestno.SetTypeface(Typeface.Default, TypefaceStyle.Normal);
                    guestno.SetPadding(5, 5, 5, 5);
                    tc = new TableLayout(this);
                    tr = new TableRow(this);
                    name = new TextView(this);
                    name.SetTextColor(Android.Graphics.Color.Black);
                    name.Text = "Name";
                    name.SetWidth(wid / 2);
                    star = new TextView(this);
                    star.SetTextColor(Color.Red);
                    star.Text = "*";
                    star.SetPadding(0, 0, 5, 0);
                    titledrop = (Spinner)LayoutInflater.From(this).Inflate(Resource.Layout.tripuserspinner, tr1, false);
                    titledrop.SetPadding(3, 3, 3, 3);
                    ArrayAdapter adapter = ArrayAdapter.CreateFromResource(this, Resource.Array.childtitletype, Android.Resource.Layout.SimpleSpinnerItem);
                    adapter.SetDropDownViewResource(Android.Resource.Layout.SimpleSpinnerDropDownItem);
                    titledrop.Adapter = adapter;
                    firstname = new AutoCompleteTextView(this);
                    firstname.SetWidth(wid);
                    firstname.Tag = "C";
                    firstname.Id = c;
                    firstname.SetSingleLine(false);

                    firstname.SetLines(2);
                    firstname.SetPadding(3, 3, 3, 3);
                    firstname.SetHeight(36);
                    firstname.Gravity = GravityFlags.CenterVertical;
                    firstname.SetTextSize(Android.Util.ComplexUnitType.Sp, 12);
                    firstname.Hint = Resources.GetString(Resource.String.custFirstName);
                    firstname.SetHintTextColor(Color.Gray);
                    firstname.SetBackgroundResource(Resource.Drawable.edit_text_small);
                    firstname.Tag = 0;
                    lastname = (EditText)LayoutInflater.From(this).Inflate(Resource.Layout.edittext, tr, false);
                    lastname.SetWidth(wid);
                    lastname.SetSingleLine(false);
                    lastname.SetLines(2);
                    lastname.SetPadding(3, 3, 3, 3);
                    lastname.SetHeight(36);
                    lastname.Gravity = GravityFlags.CenterVertical;
                    lastname.SetTextSize(Android.Util.ComplexUnitType.Sp, 12);
                    lastname.Hint = Resources.GetString(Resource.String.custLastName);
                    lastname.SetHintTextColor(Color.Gray);
                    LNameArray[c] = lastname;
                    lastname.SetBackgroundResource(Resource.Drawable.edit_text_small);
                    TitleArray[c] = titledrop;
                    tr.AddView(name);
                    tr.AddView(star);
                    tr.AddView(titledrop);

                    tr.AddView(firstname);
                    tr.AddView(lastname);

                    tc.AddView(tr);
                    outer1.AddView(guestno);
                    outer1.AddView(tc);
                    paxdetails1.AddView(outer1);
                }

                // Same header and spacer placement as for the first room, again keeping guest
                // blocks from index 2.
                paxdetails1.AddView(tr20, 0);
                paxdetails1.AddView(v, 1);
                baselayout.AddView(paxdetails1);
            }
            // Submit reads every room block, fills GlobalVariables.guestlist, validates, and opens
            // HotelGuestDetailsDisplay only when all checks pass.
            submit = new Button(this);
            submit.Text = Resources.GetString(Resource.String.submit);
            submit.TextSize = 18;
            submit.SetTextColor(Color.White);
            submit.SetBackgroundColor(Color.Rgb(GlobalVariables.grren_R, GlobalVariables.grren_G, GlobalVariables.grren_B));
            submit.Gravity = GravityFlags.CenterHorizontal;
            submit.LayoutParameters = lp3;
            submit.Click += delegate
            {
                // A fresh list on each tap means a second tap rebuilds the guests rather than
                // adding duplicates.
                GlobalVariables.guestlist = new List<WSGuest>();
                bool guest = true;
                // A bad name of any guest keeps its flag false for the whole check.
                IsFirstNameValid = IsLastNamevalid = true;
                // The last two children of baselayout are the submit button and the action row, so
                // r - 2 is the number of room containers.
                int r = baselayout.ChildCount;
                // The trimmed text is written back into the lead fields, so the form shows what is
                // checked and stored.
                FirstName.Text = FirstName.Text.Trim();
                LastName.Text = LastName.Text.Trim();
                EmailId.Text = EmailId.Text.Trim();
                Code.Text = Code.Text.Trim();
                Number.Text = Number.Text.Trim();

                for (int i = 0; i < r - 2; i++)
                {
                    // Each room container holds the header, the spacer, then one block per guest
                    // in build order.
                    LinearLayout room = baselayout.GetChildAt(i) as LinearLayout;
                    int per = room.ChildCount;
                    for (int j = 2; j < per; j++)
                    {
                        WSGuest pax = new WSGuest();
                        pax.RoomIndex = i;
                        pax.LeadGuest = false;
                        LinearLayout guestdetailsarea = room.GetChildAt(j) as LinearLayout;
                        TextView typeofguest = guestdetailsarea.GetChildAt(0) as TextView;
                        // The guest type comes only from the label text; a label with neither word
                        // leaves the WSGuest default.
                        if (typeofguest.Text.Contains("Adult"))
                        {
                            pax.GuestType = WSHotelGuestType.Adult;
                        }
                        if ((typeofguest.Text.Contains("Child")))
                        {
                            pax.GuestType = WSHotelGuestType.Child;
                        }

                        TableLayout line1 = guestdetailsarea.GetChildAt(1) as TableLayout;
                        TableRow field1 = line1.GetChildAt(0) as TableRow;
                        // Children 2, 3 and 4 of the name row are the title spinner, first name
                        // and last name, as added in OnCreate; the title stored is the spinner's
                        // display text.
                        Spinner title = field1.GetChildAt(2) as Spinner;
                        pax.Title = title.SelectedItem.ToString();
                        TextView FName = field1.GetChildAt(3) as TextView;
                        pax.FirstName = FName.Text;
                        TextView LName = field1.GetChildAt(4) as TextView;
                        pax.LastName = LName.Text;
                        pax.MiddleName = "";
                        pax.City = "";
                        pax.Addressline1 = "";
                        pax.Addressline2 = "";
                        pax.Zipcode = "";
                        pax.State = "";
                        // The one country field applies to every guest, and the area code is a
                        // fixed "00".
                        pax.Country = Country.Text;
                        pax.Areacode = "00";



                        // A child's age is the one the search asked for that child of the room;
                        // the room's adults come before its children.
                        if (pax.GuestType == WSHotelGuestType.Child)
                        {
                            // The room's adults fill positions 2 to 1 + NoOfAdults, so the first
                            // child is at j = 2 + NoOfAdults and maps to age index 0. For example,
                            // with 2 adults, children at j = 4 and j = 5 take ChildAge[0] and
                            // ChildAge[1].
                            pax.Age = GlobalVariables.hReq.RoomGuest[i].ChildAge[j - 2 - GlobalVariables.hReq.RoomGuest[i].NoOfAdults];
                        }
                        // Only the first block of the first room is the lead guest, who also gives
                        // phone, e-mail and country.
                        if ((i == 0) && (j == 2))
                        {
                            // Phone table is lead block child 2, with the code box at row child 2
                            // and the number at row child 3.
                            TableLayout line2 = guestdetailsarea.GetChildAt(2) as TableLayout;
                            TableRow field2 = line2.GetChildAt(0) as TableRow;
                            string cc = "0";
                            string mobileno = "0";
                            TextView coun = field2.GetChildAt(2) as TextView;
                            cc = coun.Text;
                            TextView numb = field2.GetChildAt(3) as TextView;
                            mobileno = numb.Text;
                            pax.Countrycode = cc;
                            pax.Phoneno = mobileno;
                            pax.LeadGuest = true;


                            TableLayout line3 = guestdetailsarea.GetChildAt(3) as TableLayout;
                            TableRow field3 = line3.GetChildAt(0) as TableRow;
                            TextView Email = field3.GetChildAt(2) as TextView;
                            pax.Email = Email.Text;


                            // An empty code marks a missing field. Otherwise it must be 1 to 4
                            // characters and parse as a number: "12" passes, while "12345" (5
                            // characters) and "ab" (not numeric) fail.
                            if (pax.Countrycode == "")
                            {
                                guest = false;
                            }
                            else
                            {

                                double number;
                                bool isnum = double.TryParse(pax.Countrycode.Trim(), out number);
                                if (!((pax.Countrycode.Trim().Length >= 1 && pax.Countrycode.Trim().Length <= 4) && isnum))
                                {
                                    IsCCValid = false;
                                }
                                else
                                {
                                    IsCCValid = true;
                                }
                            }

                            // Country is empty until a choice is returned from the country search
                            // screen.
                            if (pax.Country == "")
                            {
                                guest = false;
                            }
                            if (pax.FirstName == "")

                            {
                                guest = false;
                            }
                            else if (pax.FirstName != "")
                            {
                                fNameString = pax.FirstName.ToString();

                                // First name must start with a letter, followed by any mix of
                                // letters, dots and spaces: "J. Anne" passes, ".J" and "J2" fail.
                                String fNameExpression = "^[a-zA-Z]{1,1}[a-zA-Z. ]{0,}$";
                                Regex fNameReg = new Regex(fNameExpression);

                                if (!fNameReg.IsMatch(fNameString))
                                {
                                    IsFirstNameValid = false;
                                }
                            }

                            if (pax.LastName == "")
                            {
                                guest = false;
                            }
                            else if (pax.LastName != "")
                            {
                                lNameString = pax.LastName.ToString();
                                // Last name must start with two letters: "Li" and "Le Roy" pass,
                                // while a one-letter name such as "X" fails.
                                String lNameExpression = "^[a-zA-Z]{2,2}[a-zA-Z. ]{0,}$";
                                Regex lNameReg = new Regex(lNameExpression);

                                if (!lNameReg.IsMatch(lNameString))
                                {
                                    IsLastNamevalid = false;
                                }

                            }

                            // An empty number marks a missing field. Otherwise the number must be
                            // 8 to 12 characters and parse as a number: "12345678" passes,
                            // "1234567" is too short and "12-345678" does not parse.
                            if (mobileno == "")
                            {
                                guest = false;
                            }
                            if (mobileno != "")
                            {
                                AdultMobileNumber = mobileno.ToString();
                                double number;
                                bool outvalue = double.TryParse(AdultMobileNumber, out number);
                                if (AdultMobileNumber.Length < 8 || outvalue == false || AdultMobileNumber.Length > 12)
                                {
                                    Ismobilevalid = false;
                                }
                                else
                                {
                                    Ismobilevalid = true;
                                }
                            }

                            // A non-empty address is judged by EmailValid; an empty one only marks
                            // a missing field.
                            if (pax.Email == "")
                            {
                                guest = false;
                            }
                            if (pax.Email != "")
                            {
                                eMailString = pax.Email.ToString();
                                if (EmailValid(eMailString))
                                {
                                    IsEmailvalid = true;
                                }
                                else
                                {
                                    IsEmailvalid = false;
                                }
                            }
                        }
                        // These name checks run for every guest, the lead guest included; any
                        // failure leaves the flag false for the rest of the pass.
                        if (pax.FirstName == "")
                        {
                            guest = false;

                        }
                        else if (pax.FirstName != "")
                        {
                            fNameString = pax.FirstName.ToString();

                            String fNameExpression = "^[a-zA-Z]{1,1}[a-zA-Z. ]{0,}$";
                            Regex fNameReg = new Regex(fNameExpression);

                            if (!fNameReg.IsMatch(fNameString))
                            {
                                IsFirstNameValid = false;
                            }
                        }

                        if (pax.LastName == "")
                        {
                            guest = false;
                        }
                        else if (pax.LastName != "")
                        {
                            lNameString = pax.LastName.ToString();
                            String lNameExpression = "^[a-zA-Z]{2,2}[a-zA-Z. ]{0,}$";
                            Regex lNameReg = new Regex(lNameExpression);


                            if (!lNameReg.IsMatch(lNameString))
                            {
                                IsLastNamevalid = false;
                            }

                        }

                        // Each guest is added whether or not it passed; when a check fails the
                        // screen stays open and the next tap rebuilds the list.
                        GlobalVariables.guestlist.Add(pax);
                    }
                }

                // Only one alert is shown, for the first failing check in this order: empty field,
                // first name, last name, mobile number, e-mail, country code.
                if (!guest)
                {
                    guest = false;
                    new AlertDialog.Builder(this)
                        .SetTitle(Resources.GetString(Resource.String.Alert))
                        .SetMessage("No field can be empty.")
                        .SetNeutralButton(Resources.GetString(Resource.String.ok), delegate(object sender, DialogClickEventArgs args)
                        {
                            return;
                        }).Show();
                }
                else if (!IsFirstNameValid)
                {
                    new AlertDialog.Builder(this)
                    .SetTitle(Resources.GetString(Resource.String.Alert))
                    .SetMessage("Enter a valid First Name.")
                    .SetNeutralButton(Resources.GetString(Resource.String.ok), delegate(object sender, DialogClickEventArgs args)
                    {
                        return;
                    }).Show();

                }
                else if (!IsLastNamevalid)
                {
                    new AlertDialog.Builder(this)
                    .SetTitle(Resources.GetString(Resource.String.Alert))
                    .SetMessage("Enter a valid Last Name.")
                    .SetNeutralButton(Resources.GetString(Resource.String.ok), delegate(object sender, DialogClickEventArgs args)
                    {
                        return;
                    }).Show();
                }

                else if (!Ismobilevalid)
                {
                    new AlertDialog.Builder(this)
                    .SetTitle(Resources.GetString(Resource.String.Alert))
                    .SetMessage("Enter a valid mobile number.")
                    .SetNeutralButton(Resources.GetString(Resource.String.ok), delegate(object sender, DialogClickEventArgs args)
                    {
                        return;
                    }).Show();


                }

                else if (!IsEmailvalid)
                {
                    new AlertDialog.Builder(this)
                   .SetTitle(Resources.GetString(Resource.String.Alert))
                   .SetMessage("Enter a valid Email Id.")
                   .SetNeutralButton(Resources.GetString(Resource.String.ok), delegate(object sender, DialogClickEventArgs args)
                   {
                       return;
                   }).Show();
                }
                else if (!IsCCValid)
                {
                    new AlertDialog.Builder(this)
                   .SetTitle(Resources.GetString(Resource.String.Alert))
                   .SetMessage("Enter a valid Country Code.")
                   .SetNeutralButton(Resources.GetString(Resource.String.ok), delegate(object sender, DialogClickEventArgs args)
                   {
                       return;
                   }).Show();
                }
                // The same flags decide this as the alerts above, so a tap either shows exactly
                // one alert or moves on, leaving the filled list in GlobalVariables.guestlist.
                if (guest && IsFirstNameValid && IsLastNamevalid && Ismobilevalid && IsEmailvalid && IsCCValid)
                {
                    Intent resultintent = new Intent(this, typeof(HotelGuestDetailsDisplay));
                    resultintent.SetFlags(ActivityFlags.NoAnimation);
                    StartActivity(resultintent);
                    OverridePendingTransition(Resource.Animation.rightin, Resource.Animation.leftout);
                }
            };

            // Row of two links under the submit button, split by a "|" label.
            TableRow action = new TableRow(this);
            action.LayoutParameters = lp2;
            lp2.SetMargins(5, 5, 5, 5);
            lp2.Gravity = GravityFlags.CenterHorizontal;
            action.Orientation = Orientation.Horizontal;
            TextView new_hotel = new TextView(this);
            new_hotel.Text = Resources.GetString(Resource.String.newhotel);
            new_hotel.SetTextSize(Android.Util.ComplexUnitType.Sp, 18);
            new_hotel.SetTextColor(Color.Red);
            new_hotel.SetPadding(3, 1, 3, 1);


            TextView new_search = new TextView(this);
            new_search.Text = Resources.GetString(Resource.String.newsearch);
            new_search.SetTextSize(Android.Util.ComplexUnitType.Sp, 18);
            new_search.SetTextColor(Color.Red);
            new_search.SetPadding(3, 1, 1, 1);
            // Goes back to the hotel search page; ClearTop removes the screens above it if it is
            // already in the back stack.
            new_search.Click += delegate
            {
                new_search.SetTextColor(Color.DarkOrange);
                Intent resultintent = new Intent(this, typeof(HotelSearchPage));
                resultintent.SetFlags(ActivityFlags.ClearTop | ActivityFlags.NewTask);
                StartActivity(resultintent);
                OverridePendingTransition(Resource.Animation.rightin, Resource.Animation.leftout);
            };
            // Goes back to the hotel result list (CustomList) with the same flags, keeping the
            // current search.
            new_hotel.Click += delegate
            {
                new_hotel.SetTextColor(Color.DarkOrange);

                Intent resultintent = new Intent(this, typeof(CustomList));
                resultintent.SetFlags(ActivityFlags.ClearTop | ActivityFlags.NewTask);
                StartActivity(resultintent);
                OverridePendingTransition(Resource.Animation.rightin, Resource.Animation.leftout);
            };

            TextView branch = new TextView(this);
            branch.SetTextSize(Android.Util.ComplexUnitType.Sp, 18);
            branch.Text = "|";
            branch.SetTextColor(Color.Red);
            action.AddView(new_hotel, 0);
            action.AddView(branch, 1);
            action.AddView(new_search, 2);
            // Submit and the action row must be the last two children of baselayout, because the
            // submit handler's r - 2 count depends on it.
            baselayout.AddView(submit);
            baselayout.AddView(action);
            // Inserted at position 1 of the guestinfo layout from hotelGuest2, so it sits after
            // that layout's first child.
            baseguestinfo.AddView(baselayout, 1);
        }
        /// <summary>
        /// Text-change handler for further guests' first name boxes. Once the text reaches keyCount
        /// characters it builds a suggestion adapter on tempList and collects matching entries into
        /// filtered; picking a suggestion fills the title, first name and last name of that guest's
        /// row.
        /// </summary>
        protected void firstname_textchanged(object sender, EventArgs arg)
        {
            firstname = (AutoCompleteTextView)sender;
            try
            {


                // flag makes the filtering run once per crossing of the three-character threshold;
                // it resets when the text drops below three characters.
                if (firstname.Text.Length >= keyCount && flag == 0)
                {
                    Adpt = new ArrayAdapter<string>(this, Resource.Layout.Listitems, tempList);
                    firstname.Adapter = Adpt;
                    filtered.Clear();
                    foreach (string str in sequence)
                    {
                        // Matching is case-insensitive and anywhere in the entry: typing "ann"
                        // matches an entry containing "Joanne".
                        if (str.ToLower().Contains(firstname.Text.ToLower()))
                        {
                            filtered.Add(str);
                        }
                    }
                    flag = 1;
                }
                else if (firstname.Text.Length < 3 && flag == 1)
                {
                    flag = 0;
                }
                // The handler is attached from inside the text-change handler, on the box that
                // raised it.
                firstname.ItemClick += delegate(object sender1, AdapterView.ItemClickEventArgs args)
                {
                    try
                    {
                        string elem = firstname.Tag.ToString();
                        int position = args.Position;

                        if (filtered != null)
                        {
                            // An entry is read as "title,first,last": field 0 picks the title
                            // spinner position, field 1 becomes the first name and field 2 the
                            // last name at the box's Id index.
                            string[] splitted = filtered[position].Split(',');
                            // Adult spinners use Mr = 0, Ms = 1, Mrs = 2; otherwise Mr = 0 and
                            // both Ms and Mrs map to 1.
                            if (elem == "A")
                            {
                                if (splitted[0] == "Mr")
                                {
                                    TitleArray[firstname.Id].SetSelection(0);
                                }
                                else if (splitted[0] == "Ms")
                                {
                                    TitleArray[firstname.Id].SetSelection(1);

                                }
                                else if (splitted[0] == "Mrs" || splitted[0] == "Mrs")
                                {
                                    TitleArray[firstname.Id].SetSelection(2);
                                }
                                
                            }
                            else 
                            {
                                if (splitted[0] == "Mr")
                                {
                                    
                                    TitleArray[firstname.Id].SetSelection(0);
                                }
                                else if (splitted[0] == "Ms" || splitted[0] == "Mrs" || splitted[0] == "Mrs")
                                {
                                    TitleArray[firstname.Id].SetSelection(1);

                                }
                            }

                            firstname.Text = splitted[1];
                            LNameArray[firstname.Id].Text = splitted[2];
                        }
                        else
                        {
                            firstname.Text = "";
                        }
                    }
                    catch (Exception e)
                    {
                        // A failure while filling from a suggestion is reported as a high-severity
                        // WSAuditIphone exception event through BookingAPI, using the same
                        // account-code-or-site-name credentials used elsewhere here.
                        AuthenticationData ad = new AuthenticationData();
                        BookingAPI objBookingAPI = new BookingAPI();


                        if (GlobalVariables.useAccountCode)
                        { ad.AccountCode = GlobalVariables.accountCode; }
                        else { ad.SiteName = GlobalVariables.siteName; }
                        objBookingAPI.AuthenticationDataValue = ad;
                        WSAuditIphone wsa = new WSAuditIphone();

                        wsa.EVType = IPEventType.Exception;
                        wsa.EVSeverity = IPSeverity.High;
                        wsa.Details = "Pending flight queue before ticket and after successful payment. Android version- " + this.PackageManager.GetPackageInfo(PackageName, 0).VersionName;
                        wsa.UserId = 0;
                        wsa.UdId = "Android";
                        objBookingAPI.AuditIphone(wsa);
                    }
                };

            }
            catch (Exception e)
            {
            }

        }
        /// <summary>
        /// Creates a BookingAPI and sets its authentication data: the account code when
        /// GlobalVariables.useAccountCode is set, otherwise the site name.
        /// </summary>
        protected void LoadFamilyMemberData()
        {
            BookingAPI objBookingAPI = new BookingAPI();

            AuthenticationData ad = new AuthenticationData();
            if (GlobalVariables.useAccountCode)
            { ad.AccountCode = GlobalVariables.accountCode; }

            else { ad.SiteName = GlobalVariables.siteName; }
            objBookingAPI.AuthenticationDataValue = ad;
        }

        /// <summary>
        /// Makes sure the "test1" SQLite file in the app's personal folder exists and has a
        /// PaxDetails table with title, names, country code, mobile, e-mail, passenger type and
        /// country for past guests.
        /// </summary>
        protected void CreateDataBaseSetup()
        {
            string folder = System.Environment.GetFolderPath(System.Environment.SpecialFolder.Personal);
            string dbName = System.IO.Path.Combine(folder, "test1");
            bool exists = System.IO.File.Exists(dbName);
            if (!exists)
            {
                SqliteConnection.CreateFile(dbName);
                SqliteConnection mDbConnection = new SqliteConnection("Data Source=" + dbName);

                // On a new file, any old PaxDetails table is dropped and then created; PaxId is
                // assigned by SQLite.
                string[] commands = {
										"DROP TABLE IF EXISTS PaxDetails",
                                        "CREATE TABLE PaxDetails (PaxId INTEGER PRIMARY KEY AUTOINCREMENT,Title VARCHAR(10),FName VARCHAR(200),LName VARCHAR(200), CountryCode Int, MobileNo VARCHAR(200), EmailId Varchar(200) , PaxType Varchar(20), Country Varchar(5))"
								   };
                foreach (string com in commands)
                {
                    using (SqliteCommand mDbCommand = mDbConnection.CreateCommand())
                    {
                        mDbCommand.CommandText = com;
                        mDbCommand.CommandType = CommandType.Text;
                        // Each command opens the connection, runs, and closes it again, so no
                        // connection stays open between commands.
                        mDbConnection.Open();
                        mDbCommand.ExecuteNonQuery();
                        mDbConnection.Close();
                    }
                }
            }
            else
            {
                // When the file exists, sqlite_master is asked how many tables named PaxDetails
                // exist, and the create command is run only when the reader reports no rows.
                string dt = "select count(type) from sqlite_master where type='table' and name='PaxDetails'";
                using (SqliteConnection mDbConnection = new SqliteConnection("Data Source=" + dbName))
                {
                    SqliteCommand selectcommand = new SqliteCommand(dt, mDbConnection);
                    mDbConnection.Open();
                    SqliteDataReader r = selectcommand.ExecuteReader();
                    if (!r.HasRows)
                    {
                        SqliteConnection tableConnection = new SqliteConnection("Data Source=" + dbName);

                        string[] commands ={
                                                   "CREATE TABLE PaxDetails (PaxId INTEGER PRIMARY KEY AUTOINCREMENT,Title VARCHAR(10),FName VARCHAR(200),LName VARCHAR(200), CountryCode Int, MobileNo VARCHAR(200), EmailId Varchar(200) , PaxType Varchar(20), Country Varchar(5)"
								 };
                        foreach (string com in commands)
                        {
                            using (SqliteCommand mDbCommand = mDbConnection.CreateCommand())
                            {
                                mDbCommand.CommandText = com;
                                mDbCommand.CommandType = CommandType.Text;
                                tableConnection.Open();
                                mDbCommand.ExecuteNonQuery();
                                tableConnection.Close();
                            }
                        }
                    }
                    r.Close();
                    mDbConnection.Close();
                    mDbConnection.Dispose();
                }
            }
        }
        /// <summary>
        /// Saves the lead guest into PaxDetails, keyed by first name: it inserts when no row has
        /// the typed first name and updates the matching rows otherwise. GlobalVariables.guestlist
        /// must already hold the lead guest at index 0, which the submit handler provides.
        /// </summary>
        private void SaveData()
        {
            string folder = System.Environment.GetFolderPath(System.Environment.SpecialFolder.Personal);
            string dbName = System.IO.Path.Combine(folder, "test1");
            SqliteConnection mDbConnection = new SqliteConnection("Data Source=" + dbName);
            // The match is exact on the lead first name box text, parameterised so quotes in a
            // name cannot break the SQL.
            string query = "SELECT COUNT(*) FROM PaxDetails where Fname= @Fname";
            SqliteCommand selectcommand = new SqliteCommand(query, mDbConnection);
            selectcommand.Parameters.Add(new SqliteParameter("@Fname", FirstName.Text));
            try
            {
                mDbConnection.Open();
                int count = Convert.ToInt32(selectcommand.ExecuteScalar());
                selectcommand.Dispose();

                SqliteCommand sqlCom = new SqliteCommand();

                SqliteParameter type = new SqliteParameter("@Title", GlobalVariables.guestlist[0].Title);
                sqlCom.Parameters.Add(type);
                SqliteParameter name = new SqliteParameter("@Fname", GlobalVariables.guestlist[0].FirstName);
                sqlCom.Parameters.Add(name);
                SqliteParameter surname = new SqliteParameter("@Lname", GlobalVariables.guestlist[0].LastName);
                sqlCom.Parameters.Add(surname);
                // Phone and country are taken from the form fields, while names, title, e-mail and
                // type come from guestlist[0].
                SqliteParameter code = new SqliteParameter("@CountryCode", Code.Text);
                sqlCom.Parameters.Add(code);
                SqliteParameter mob = new SqliteParameter("@MobileNo", Number.Text);
                sqlCom.Parameters.Add(mob);
                SqliteParameter email = new SqliteParameter("@EmailId", GlobalVariables.guestlist[0].Email);
                sqlCom.Parameters.Add(email);
                SqliteParameter type1 = new SqliteParameter("@PaxType", GlobalVariables.guestlist[0].GuestType.ToString());
                sqlCom.Parameters.Add(type1);
                SqliteParameter country = new SqliteParameter("@country", Country.Text);
                sqlCom.Parameters.Add(country);

                string savecommand = string.Empty;


                if (count == 0)
                {
                    savecommand = "insert into PaxDetails (Title, Fname, Lname, CountryCode, MobileNo, EmailId, PaxType, Country) VALUES (@Title, @Fname, @Lname, @CountryCode, @MobileNo, @EmailId, @PaxType, @country)";
                    sqlCom.CommandText = savecommand;
                    sqlCom.Connection = mDbConnection;
                    sqlCom.ExecuteNonQuery();
                    mDbConnection.Close();
                    sqlCom.Dispose();
                }
                else
                {
                    SqliteParameter searchName = new SqliteParameter("@SearchName", FirstName.Text);
                    sqlCom.Parameters.Add(searchName);
                    // The update rewrites title, last name, phone, passenger type and country of
                    // every row with that first name; the e-mail is written only on insert.
                    savecommand = "update PaxDetails set Title =@Title ,Lname= @Lname, MobileNo=@MobileNo, PaxType= @PaxType,  CountryCode=@CountryCode, Country=@country where FName=@SearchName";
                    sqlCom.CommandText = savecommand;
                    sqlCom.Connection = mDbConnection;
                    sqlCom.ExecuteNonQuery();
                    sqlCom.Dispose();
                    mDbConnection.Close();
                }

            }
            catch (Exception ex)
            {

                // Failures are written to the console and otherwise ignored, so the booking flow
                // does not stop when saving fails.
                System.Console.WriteLine(ex.StackTrace + " -- " + ex.Message);
            }
            finally
            {
                // The finally block closes the connection if a failure left it open, then disposes
                // it.
                if (mDbConnection.State != ConnectionState.Closed)
                {
                    mDbConnection.Close();
                }

                mDbConnection.Dispose();
                mDbConnection = null;
            }
        }
        /// <summary>
        /// Loads past passengers whose first name starts with the lead first name text, and
        /// attaches them as suggestions to the lead first name box. Picking one fills the lead
        /// guest's last name, phone, e-mail, country and title from the stored row.
        /// </summary>
        protected void loadPaxAutoData()
        {
            // Local table of up to 200 stored rows; each entry lines up by index with the name
            // added to tempList.
            List<string>[] sequence = new List<string>[200];

            string folder = System.Environment.GetFolderPath(System.Environment.SpecialFolder.Personal);
            string dbName = System.IO.Path.Combine(folder, "test1");
            string query;
            query = "select * from PaxDetails where Fname like @Fname";
            SqliteConnection mDbConnection = new SqliteConnection("Data Source=" + dbName);
            SqliteCommand selectcommand = new SqliteCommand(query, mDbConnection);
            // The trailing % makes this a prefix match, and SQLite's LIKE ignores case for ASCII
            // letters: "jo" finds "John" and "Joanna".
            selectcommand.Parameters.Add(new SqliteParameter("@Fname", FirstName.Text + "%"));
            try
            {
                mDbConnection.Open();
                SqliteDataReader r = selectcommand.ExecuteReader();
                if (r.HasRows)
                {
                    int i = 0;
                    while (r.Read())
                    {
                        tempList.Add(r["Fname"].ToString());
                        // Entry layout: 0 title, 1 last name, 2 country code, 3 e-mail, 4 mobile,
                        // 5 country; the click handler below reads these positions.
                        sequence[i] = new List<string>();
                        sequence[i].Add(r["Title"].ToString());
                        sequence[i].Add(r["Lname"].ToString());
                        sequence[i].Add(r["CountryCode"].ToString());
                        sequence[i].Add(r["EmailId"].ToString());
                        sequence[i].Add(r["MobileNo"].ToString());
                        sequence[i].Add(r["Country"].ToString());
                        i++;
                    }

                    r.Close();
                    r.Dispose();
                    mDbConnection.Close();
                    mDbConnection.Dispose();
                    if ((mDbConnection.State != ConnectionState.Closed) && mDbConnection != null)
                    {
                        mDbConnection.Close();
                        mDbConnection.Dispose();
                        r.Dispose();
                        mDbConnection = null;
                    }

                    if (mDbConnection != null)
                    {
                        mDbConnection.Dispose();
                        mDbConnection = null;
                    }
                }
            }
            catch (Exception exp)
            {
            }

            // The adapter is built even if the query failed, showing whatever tempList already
            // holds.
            ArrayAdapter<string> adapter = new ArrayAdapter<string>(this, Resource.Layout.Listitems, tempList);
            FirstName.Adapter = adapter;

            FirstName.ItemClick += delegate(object sender, AdapterView.ItemClickEventArgs args)
            {
                try
                {
                    // PerformCompletion puts the selected suggestion's text into the box before it
                    // is compared with tempList.
                    FirstName.PerformCompletion();

                    // Finds the first stored name equal to the chosen text and copies that row
                    // into the lead fields; errors here are swallowed.
                    for (int i = 0; i < 200; i++)
                    {
                        if (tempList[i] == FirstName.Text)
                        {
                            LastName.Text = sequence[i][1];

                            Code.Text = sequence[i][2];

                            EmailId.Text = sequence[i][3];

                            Number.Text = sequence[i][4];

                            Country.Text = sequence[i][5];

                            // Title positions: "Mr" selects 0, "Ms" selects 1, and any other
                            // stored title selects 2.
                            if (sequence[i][0] == "Mr")
                            {
                                titledrop.SetSelection(0);
                                break;
                            }
                            else if (sequence[i][0] == "Ms")
                            {
                                titledrop.SetSelection(1);
                                break;
                            }
                            else
                            {
                                titledrop.SetSelection(2);
                                break;
                            }
                        }
                    }
                }
                catch (Exception ex)
                {
                }
            };
        }
        /// <summary>
        /// Receives the country search result started from the country field; only request code 1
        /// with an Ok result changes the field, so backing out of the search leaves the old value.
        /// </summary>
        protected override void OnActivityResult(int requestCode, Result resultCode, Intent data)
        {
            base.OnActivityResult(requestCode, resultCode, data);

            switch (requestCode)
            {
                case 1:
                    if (resultCode == Result.Ok)
                    {
                        Country.Text = data.GetStringExtra("key");

                    }
                    break;
                default:
                    break;
            }
        }

        /// <summary>
        /// Checks the address shape without a pattern: it needs an "@" after the first character,
        /// at least five characters after it, no ".." in the domain, and a last dot in the domain
        /// that is neither first nor in the final two places.
        /// </summary>
        public bool EmailValid(string email)
        {
            string emailaddress;
            emailaddress = email;

            int atpos = emailaddress.IndexOf("@");
            int dotpos = emailaddress.Length;
            if (atpos < 1 || (dotpos - atpos) < 6)
            {
                return false;
            }

            string value = emailaddress.Substring(atpos + 1, dotpos - atpos - 1);
            dotpos = value.Length;

            if (value.IndexOf("..") >= 0)
            {
                return false;
            }

            int lastPeriod = value.LastIndexOf('.');

            if (lastPeriod <= 0 || lastPeriod > (dotpos - 3))
            {
                return false;
            }



            return true;
        }
        #region
        /// <summary>
        /// Opens the overflow menu anchored on the title bar's back button; the logout item is
        /// hidden when both the stored user name and password are empty.
        /// </summary>
        public void OnOverflowClick(object sender, EventArgs args)
        {
            PopupMenu menu = new PopupMenu(this, Back);
            menu.MenuInflater.Inflate(Resource.Menu.flight_menu, menu.Menu);
            if (GlobalVariables.userName == string.Empty && GlobalVariables.userPassword == string.Empty)
            {
                menu.Menu.FindItem(Resource.Id.logout_menu).SetVisible(false);
            }
            menu.Show();
            menu.MenuItemClick += new EventHandler<PopupMenu.MenuItemClickEventArgs>(OnPopupMenuItemSelected);
        }

        /// <summary>
        /// Runs the chosen overflow menu item; each case starts its screen or intent with the same
        /// slide animation.
        /// </summary>
        public void OnPopupMenuItemSelected(object sender, PopupMenu.MenuItemClickEventArgs args)
        {
            var itemId = args.Item.ItemId;
            switch (itemId)
            {
                case Resource.Id.help_menu:
                    // Help opens a mail chooser whose body is built from HTML, naming the agency
                    // and linking the app store pages held in GlobalVariables.
                    Intent emailintent = new Intent(Android.Content.Intent.ActionSend);
                    emailintent.SetType("plain/text");
                    emailintent.PutExtra(Android.Content.Intent.ExtraEmail, GlobalVariables.AgencyEmail);
                    emailintent.PutExtra(Android.Content.Intent.ExtraSubject, GlobalVariables.AgencyName);
                    emailintent.PutExtra(Android.Content.Intent.ExtraText, Android.Text.Html.FromHtml("Check out this application on the App Store: " + "<br> " + GlobalVariables.AgencyName + " <br> Category : Travel" +
                        " <br> <a href= '" + GlobalVariables.IPhoneAppUrl + "'>iPhone Application</a>" + " <br> <a href= '" + GlobalVariables.AndroidAppUrl + "'>Android Application</a>"));
                    emailintent.SetFlags(ActivityFlags.NoAnimation);
                    StartActivity(Intent.CreateChooser(emailintent, "Send mail..."));
                    OverridePendingTransition(Resource.Animation.rightin, Resource.Animation.leftout);
                    break;
                case Resource.Id.faq_menu:
                    // The FAQ is fetched asynchronously; HandleBaGetMobileFAQCompleted opens the
                    // FAQ screen once the answer arrives.
                    AuthenticationData authData = new AuthenticationData();
                    BookingAPI objBookingAPI = new BookingAPI();

                    if (GlobalVariables.useAccountCode)
                    { authData.AccountCode = GlobalVariables.accountCode; }
                    else { authData.SiteName = GlobalVariables.siteName; }
                    objBookingAPI.AuthenticationDataValue = authData;
                    objBookingAPI.GetMobileFAQCompleted += new GetMobileFAQCompletedEventHandler(HandleBaGetMobileFAQCompleted);
                    objBookingAPI.GetMobileFAQAsync();
                    break;
                case Resource.Id.call_menu:

                    // Shows the agency's number with a Call button and a cancel button.
                    var callAlertDialog = new Android.App.AlertDialog.Builder(this);

                    callAlertDialog.SetMessage(GlobalVariables.AgencyMobile);
                    callAlertDialog.SetPositiveButton("Call", delegate(object senderrr, DialogClickEventArgs argss)
                   {
                       // ActionCall dials directly rather than opening the dialer, so Android only
                       // allows it when the app holds the call permission.
                       Intent callintent = new Intent(Android.Content.Intent.ActionCall, Android.Net.Uri.Parse("tel:" + GlobalVariables.AgencyMobile));
                       callintent.SetFlags(ActivityFlags.NoAnimation);
                       StartActivity(callintent);
                       OverridePendingTransition(Resource.Animation.rightin, Resource.Animation.leftout);
                   });
                    callAlertDialog.SetNegativeButton(Resources.GetString(Resource.String.cancel), delegate(object senderrr, DialogClickEventArgs argss)
                    {
                        return;
                    });

                    Android.App.AlertDialog showcallAlertDialog = callAlertDialog.Create();
                    showcallAlertDialog.Show();
                    OverridePendingTransition(Resource.Animation.rightin, Resource.Animation.leftout);
                    break;
                case Resource.Id.settings_menu:
                    Intent lanIntent = new Intent(this, typeof(AboutUs));
                    lanIntent.SetFlags(ActivityFlags.NoAnimation);
                    StartActivity(lanIntent);
                    OverridePendingTransition(Resource.Animation.rightin, Resource.Animation.leftout);
                    break;
                case Resource.Id.mailus_menu:
                    Intent mailintent = new Intent(Android.Content.Intent.ActionSend);
                    mailintent.SetType("plain/text");
                    // Any "<" characters are removed from the stored agency address before it is
                    // used as the recipient.
                    string mailaddress = GlobalVariables.AgencyEmail.Replace("<", "");
                    mailintent.PutExtra(Android.Content.Intent.ExtraEmail, new string[] { mailaddress });
                    mailintent.PutExtra(Android.Content.Intent.ExtraSubject, "");
                    mailintent.PutExtra(Android.Content.Intent.ExtraText, "");
                    mailintent.SetFlags(ActivityFlags.NoAnimation);
                    StartActivity(Intent.CreateChooser(mailintent, "Send mail..."));
                    OverridePendingTransition(Resource.Animation.rightin, Resource.Animation.leftout);
                    break;
                case Resource.Id.theDestinationGuide_menu:
                    Intent tripIntent = new Intent(this, typeof(selteDor.Activities.TripTools.DestinationGuideDetails));
                    tripIntent.SetFlags(ActivityFlags.NoAnimation);
                    StartActivity(tripIntent);
                    OverridePendingTransition(Resource.Animation.rightin, Resource.Animation.leftout);
                    break;
                case Resource.Id.appfeedback_menu:
                    Intent faddBack = new Intent(this, typeof(Feedback));
                    faddBack.SetFlags(ActivityFlags.NoAnimation);
                    StartActivity(faddBack);
                    OverridePendingTransition(Resource.Animation.rightin, Resource.Animation.leftout);
                    break;
                case Resource.Id.logout_menu:
                    // Logging out clears the stored credentials and returns to the home page.
                    GlobalVariables.userName = string.Empty;
                    GlobalVariables.userPassword = string.Empty;
                    Intent resultintent = new Intent(this, typeof(HomePage));
                    resultintent.SetFlags(ActivityFlags.NoAnimation);
                    StartActivity(resultintent);
                    OverridePendingTransition(Resource.Animation.rightin, Resource.Animation.leftout);
                    break;
            }

        }

        /// <summary>
        /// Turns the FAQ response into FaqElement entries in GlobalVariables.FaqList and opens the
        /// FAQ screen. An empty answer gives one "No Question Added" entry, and any exception,
        /// including a failed call, shows an alert instead.
        /// </summary>
        void HandleBaGetMobileFAQCompleted(object sender, GetMobileFAQCompletedEventArgs args)
        {
            try
            {
                List<FaqElement> TheReader = new List<FaqElement>();
                FaqElement tr = new FaqElement();
                // Reading Result on a completed async call throws when the call ended in an error,
                // which sends control to the alert in the catch.
                if (args.Result.Length > 0)
                {
                    // The same FaqElement object, tr, gets each result's question and answer and
                    // is added to TheReader on every pass.
                    for (int i = 0; i < args.Result.Length; i++)
                    {
                        tr.lblQuestion = args.Result[i].Question;
                        tr.lblAnswer = args.Result[i].Answer;
                        TheReader.Add(tr);
                    }
                }
                else
                {
                    tr.lblQuestion = "No Question Added";
                    tr.lblAnswer = "";
                    TheReader.Add(tr);
                }
                GlobalVariables.FaqList = TheReader;
                Intent resultintent = new Intent(this, typeof(FAQ));
                resultintent.SetFlags(ActivityFlags.NoAnimation);
                StartActivity(resultintent);
                OverridePendingTransition(Resource.Animation.rightin, Resource.Animation.leftout);

            }
            catch (Exception ex)
            {
                new Android.App.AlertDialog.Builder(this)
                   .SetTitle("Alert")
                    .SetMessage("Unable to load FAQ right now.Please try again later.")
                   .SetNeutralButton(Resources.GetString(Resource.String.ok), delegate(object senderx, DialogClickEventArgs argsx)
                   {
                       return;
                   })
                   .Show();
            }
        }
        #endregion
    }
}
