/*
 * Collects a flight search: origin and destination are picked from a dialog filled by an airport
 * lookup, and dates from a calendar dialog. Passenger counts change through plus and minus
 * buttons, and the cabin class comes from a spinner. Most state passes through GlobalVariables:
 * city picks write Depart, DepartC, Arrive and ArriveC, and the calendar handlers write
 * currentDate1 and currentDate2 as dd/MM/yyyy text. btnSearch_Click reads these back into a
 * WSSearchRequest, runs validateRequest and calls BookingAPI.SearchAsync. ba_SearchCompleted
 * stores the response and opens the one-way or return result screen. An overflow menu adds share,
 * FAQ, call, email and sign-out actions.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Text;
using Android.App;
using Android.Content;
using Android.OS;
using Android.Runtime;
using Android.Views;
using Android.Widget;
using selteDor.App_Code;
using System.IO;
using Java.Lang;
using selteDor.LorraLor;
using selteDor.Activities.TripTools;
using Android.Graphics;
using Android.Views.InputMethods;
using Java.Net;
using Android.Graphics.Drawables.Shapes;
using Android.Graphics.Drawables;
using Android.Text;
using Android.Util;
using Android.Text.Style;
using Android.Media;
using Android.Telephony;
using com.alliance.calendar;

namespace selteDor.Activities.Flight
{
    /// <summary>
    /// Satisfies View.IOnFocusChangeListener through OnFocusChange, which swaps a view's background
    /// between a focused and a normal drawable.
    /// </summary>
    [Activity(Label = "Flight Search")]
    public class FlightSearch : Activity, View.IOnFocusChangeListener
    {
        /// <summary>
        /// Dialog ids given to ShowDialog and matched in OnCreateDialog. Only PLEASEWAIT,
        /// VALIDATION, INTERNET and NO_RESULT have cases there; any other id gets the dialog field
        /// back.
        /// </summary>
        private const int DATE_DIALOG_ID = 0;
        private const int PLEASEWAIT_DIALOG_ID = 1;
        private const int VALIDATION_DIALOG_ID = 2;
        private const int Return_DATE_DIALOG_ID = 3;
        private const int INTERNET_DIALOG_ID = 4;
        private const int NO_RESULT_ID = 5;
        private const int DATE_DIALOG_ID_2 = 6;
        /// <summary>
        /// Built fresh on each search tap. validateRequest reads it, so it has to be filled before
        /// that call.
        /// </summary>
        private WSSearchRequest request;
        /// <summary>
        /// Set by validateRequest and shown as the message of the validation dialog.
        /// </summary>
        private string errorMsg = string.Empty;
        /// <summary>
        /// Blocks a second search while one is in flight. Every early exit of btnSearch_Click sets
        /// it back to true, and so does the start of ba_SearchCompleted.
        /// </summary>
        private bool CanClick = true;
        public string cityName;
        private DateTime dateReturn;
        private Spinner Adult_Count;
        private Spinner Child_Count;
        private Spinner Infant_Count;
        private Spinner Class_Type;
        private Button Return;
        private Button OneWayBtn;
        private ProgressDialog dialog;
        private TextView Dep;
        private TextView Arr;
        private TextView dateDisplay;
        private TextView datedisplay;
        /// <summary>
        /// Earliest allowed departure day, today plus GlobalVariables.DateDays. It seeds the
        /// departure calendar.
        /// </summary>
        private DateTime date;
        /// <summary>
        /// Day after the chosen departure. It seeds the return calendar and the default return
        /// date.
        /// </summary>
        private DateTime tommorow;
        private ImageButton pickdate;
        private TextView CheckInDay;
        private TextView CheckOutDay;                        
        private ImageButton PickDate;
        private TextView CheckOut;

        /// <summary>
        /// Upper limits for the plus buttons. Adults stay within 1..9, children and infants within
        /// 0..3.
        /// </summary>
        private int maxAdult = 9;
        private int maxChild = 3;
        private int maxInfant = 3;
        private int cAdult = 1;
        /// <summary>
        /// Airline text returned by the preference picker. In exclude-airline mode it is appended
        /// after '#' to PreferredCarrier.
        /// </summary>
        private string PrefAirlines = string.Empty;
 
        private Button ToCity;
        private Button FromCity;       
        /// <summary>
        /// Comma-split pieces of the default source and destination. Index 2 must hold a code in
        /// parentheses.
        /// </summary>
        private string[] depStr;
        private string[] arrStr;
        /// <summary>
        /// Length of the city search text at the last change. txtCity_TextChanged uses it to react
        /// only when the text grows.
        /// </summary>
        int keyCount;
        /// <summary>
        /// Result of the latest airport lookup. The picker's item click handlers index into it by
        /// row position, so it must match what the list shows.
        /// </summary>
        private string[] cityList;
        private Context dCont;        
        private ListView listCity;
        private TextView DepDate;
        private TextView ArrDate;
        /// <summary>
        /// One dialog shared by both date pickers. Each picker replaces its content before showing
        /// it.
        /// </summary>
        Dialog dialogDate;
        int cChild;
        int cInfant;
        private ScrollView FirstLayout;
        private LinearLayout SecondLayout;
        private ProgressBar pBar;
        private RelativeLayout fSearch;
        private TextView loadwhile;
        private ImageView logoFS;
        private Button Back;
        private TextView PreferAirline;
        /// <summary>
        /// Filled from the airline list response in HandleGetAirlineListCompleted.
        /// </summary>
        List<string> airline_elements2;
        ListAdapterAirline listAdapter;



        /// <summary>
        /// Requests a custom title, inflates the form and wires every handler. All setup sits
        /// inside the branch where the custom title was granted, so none of the handlers exist if
        /// that request fails.
        /// </summary>
        protected override void OnCreate(Bundle bundle)
        {
            base.OnCreate(bundle);
            // RequestWindowFeature has to run before SetContentView. Its result decides whether
            // the setup below runs at all.
            bool result = RequestWindowFeature(WindowFeatures.CustomTitle);
            GlobalVariables.list.Add(this);



            SetContentView(Resource.Layout.FlightSearch);
            var rotation0 = WindowManager.DefaultDisplay.Rotation;

            if (rotation0 != SurfaceOrientation.Rotation0 || rotation0 != SurfaceOrientation.Rotation180)
            {
                bundle = null;
            }


            if (bundle == null)
            {
                if (result == true)
                {
                    // Only after SetContentView can the granted custom title feature be filled
                    // with the Window_Title layout.
                    Window.SetFeatureInt(WindowFeatures.CustomTitle, Resource.Layout.Window_Title);
                    RelativeLayout Dest = FindViewById<RelativeLayout>(Resource.Id.depBtn);
                    TextView deptCity = FindViewById<TextView>(Resource.Id.tvDeptCity);

                    RelativeLayout Arrive = FindViewById<RelativeLayout>(Resource.Id.arrBtn);
                    TextView arrCity = FindViewById<TextView>(Resource.Id.tvArriveCity);
                    TextView rFlight = FindViewById<TextView>(Resource.Id.returnFlight);
                    ImageView switchBtn = FindViewById<ImageView>(Resource.Id.switchFlight);
                    TextView oneFlight = FindViewById<TextView>(Resource.Id.oneWayFlight);
                    FirstLayout = FindViewById<ScrollView>(Resource.Id.scroll_first);
                    pBar = FindViewById<ProgressBar>(Resource.Id.progressBar1);
                    loadwhile = FindViewById<TextView>(Resource.Id.txt_count_downH);

                    DepDate = FindViewById<TextView>(Resource.Id.depDate);
                    ArrDate = FindViewById<TextView>(Resource.Id.arrDate);

                    TextView DeptClick = FindViewById<TextView>(Resource.Id.from_dateH);
                    TextView ArrClick = FindViewById<TextView>(Resource.Id.arr_to_dateH);

                    // The return trip is the default search type (set further down), so the return
                    // date views start visible.
                    ArrDate.Visibility = ViewStates.Visible;
                    ArrClick.Visibility = ViewStates.Visible;

                    // A grey one-way label marks Return as the selected trip type.
                    oneFlight.SetTextColor(Color.LightGray);

                    // The preferred-airline row appears only when exclude-airline mode is on. In
                    // that mode the airline list is also requested in the background and handled
                    // in HandleGetAirlineListCompleted.
                    if (GlobalVariables.ots.IsExcludeAirlineOn)
                    {

                        var aut = new AuthenticationData();
                        var ba = new BookingAPI();                    

                        
                        // The service identifies the caller by either an account code or a site
                        // name, depending on GlobalVariables.useAccountCode. The same choice is
                        // repeated before every BookingAPI call in this class.
                        if (GlobalVariables.useAccountCode)
                        {
                            aut.AccountCode = GlobalVariables.accountCode;
                        }
                        else
                        {
                            aut.SiteName = GlobalVariables.siteName;
                        }

                        ba.AuthenticationDataValue = aut;
                        string CarrierCode = "%%";
                        ba.GetAirlineListCompleted += new GetAirlineListCompletedEventHandler(HandleGetAirlineListCompleted);
                        ba.GetAirlineListAsync(CarrierCode);

                        TableRow airline_block = FindViewById<TableRow>(Resource.Id.airlinepref_block);
                        airline_block.Visibility = ViewStates.Visible;
                        PreferAirline = FindViewById<TextView>(Resource.Id.PreferAirline);

                        // Ispost is used once: it is set back to "no" here, so the saved PrefferAL
                        // label shows only on the first create after Ispost was set. Later creates
                        // show the hint text.
                        if (GlobalVariables.Ispost == "yes")
                        {
                            GlobalVariables.Ispost = "no";
                            if (!string.IsNullOrEmpty(GlobalVariables.PrefferAL))
                            {
                                PreferAirline.Text = GlobalVariables.PrefferAL;
                            }
                            else {
                                PreferAirline.Text = this.Resources.GetString(Resource.String.preferred_airline_hint); 
                            }
                        }
                        else
                        {
                            PreferAirline.Text = this.Resources.GetString(Resource.String.preferred_airline_hint);
                        }
                        
                        // Opens the airline picker with request code 3, whose answer arrives in
                        // OnActivityResult. GlobalVariables.Resp is replaced with an empty list
                        // first.
                        PreferAirline.Click += (param0, param1) =>
                        {
                                GlobalVariables.Resp = new List<WSResult>();
                                Android.Content.Intent aSelect = new Intent(this, typeof(AirlinePreferedSearch));
                                aSelect.PutExtra("key", "good");
                                StartActivityForResult(aSelect, 3);
                                aSelect.SetFlags(ActivityFlags.NoAnimation);
                                OverridePendingTransition(Resource.Animation.right_to_left1, Resource.Animation.left_to_right1);

                        };

                    }
                    else
                    {
                        
                        TableRow airline_block = FindViewById<TableRow>(Resource.Id.airlinepref_block);
                        airline_block.Visibility = ViewStates.Gone;
                    }

                    // DefaultSource is expected to read like "Paris,France,Charles de Gaulle
                    // (CDG)". depStr[0] gives "Paris", depStr[2] split on '(' and then ')' gives
                    // "CDG". With fewer than three comma pieces, or no '(' in the third, the
                    // indexing throws.
                    if (GlobalVariables.DefaultSource != null && GlobalVariables.DefaultSource!="")
                    {
                        depStr = GlobalVariables.DefaultSource.Split(new char[] { ',' });
                        GlobalVariables.Depart = depStr[0];
                        string[] DeparC = depStr[2].Split(new char[] { '(' });
                        string[] DeparCo = DeparC[1].Split(new char[] { ')' });
                        GlobalVariables.DepartC = DeparCo[0];
                    }

                    if (GlobalVariables.DefaultDest != null && GlobalVariables.DefaultDest != "")
                    {
                        arrStr = GlobalVariables.DefaultDest.Split(new char[] { ',' });
                        GlobalVariables.Arrive = arrStr[0];
                        string[] ArrC = arrStr[2].Split(new char[] { '(' });
                        string[] ArrCo = ArrC[1].Split(new char[] { ')' });
                        GlobalVariables.ArriveC = ArrCo[0];
                    }

                    // The label shows the whole default string, while only the city and the code
                    // were stored above.
                    if (GlobalVariables.DefaultSource != null && GlobalVariables.DefaultSource!=""){
                        deptCity.Text = GlobalVariables.DefaultSource;
                    }

                    if (GlobalVariables.DefaultDest != null && GlobalVariables.DefaultDest != "")
                    {
                        arrCity.Text = GlobalVariables.DefaultDest;
                    }

                    // Each tap builds a new picker dialog and hooks txtCity_TextChanged to its
                    // search box. listCity and dCont are repointed at this dialog, so lookup
                    // results fill the most recently opened picker.
                    Dest.Click += delegate
                    {
                        Dialog dialog = new Dialog(this);
                        dialog.SetContentView(Resource.Layout.CityPicker);
                        dialog.SetTitle("Select City");
                        dialog.SetCancelable(true);
                        dialog.Show();


                        listCity = dialog.FindViewById<ListView>(Resource.Id.listView1);
                        GlobalVariables.txtCity = dialog.FindViewById<EditText>(Resource.Id.txtSearch1);
                        GlobalVariables.txtCity.TextChanged += new EventHandler<Android.Text.TextChangedEventArgs>(txtCity_TextChanged);
                        dCont = dialog.Context;
                        listCity.ItemClick += delegate(object sender, AdapterView.ItemClickEventArgs args)
                        {
                            // Skips clicks on positions the current cityList does not cover, for
                            // example when the list was replaced while the dialog stayed open.
                            if (cityList != null && cityList.Length > args.Position)
                            {
                                GlobalVariables.selectedCity = cityList[args.Position];
                                // A row such as "London, United Kingdom (LHR)" splits on '(' into
                                // "London, United Kingdom " and "LHR)". The code becomes "LHR" and
                                // the part before the first comma, "London", becomes the city. A
                                // row without '(' throws at aux1[1].
                                string[] aux1 = GlobalVariables.selectedCity.Split(new char[] { '(' });
                                string[] aux2 = aux1[1].Split(new char[] { ')' });
                                GlobalVariables.displaycity = aux2[0];
                                GlobalVariables.DepartC = aux2[0];
                                string[] aux3 = aux1[0].Split(new char[] { ',' });
                                GlobalVariables.Depart = aux3[0];
                                deptCity.Text = GlobalVariables.selectedCity;
                                dialog.Dismiss();
                            }
                        };
                    };


                    // Same picker as the departure one, but the selection goes into Arrive and
                    // ArriveC and the arrival label.
                    Arrive.Click += delegate
                    {
                        Dialog dialog = new Dialog(this);
                        dialog.SetContentView(Resource.Layout.CityPicker);
                        dialog.SetTitle("Select City");
                        dialog.SetCancelable(true);
                        dialog.Show();


                        listCity = dialog.FindViewById<ListView>(Resource.Id.listView1);
                        GlobalVariables.txtCity = dialog.FindViewById<EditText>(Resource.Id.txtSearch1);
                        GlobalVariables.txtCity.TextChanged += new EventHandler<Android.Text.TextChangedEventArgs>(txtCity_TextChanged);
                        dCont = dialog.Context;
                        listCity.ItemClick += delegate(object sender, AdapterView.ItemClickEventArgs args)
                        {
                            if (cityList != null && cityList.Length > args.Position)
                            {
                                GlobalVariables.selectedCity = cityList[args.Position];
                                string[] aux1 = GlobalVariables.selectedCity.Split(new char[] { '(' });
                                string[] aux2 = aux1[1].Split(new char[] { ')' });
                                GlobalVariables.displaycity = aux2[0];
                                string[] aux3 = aux1[0].Split(new char[] { ',' });
                                GlobalVariables.Arrive = aux3[0];
                                GlobalVariables.ArriveC = aux2[0];
                                arrCity.Text = GlobalVariables.selectedCity;                                
                                dialog.Dismiss();
                            }
                        };
                    };

                    // Return is the starting trip type, matching the return icon and the visible
                    // return date views.
                    GlobalVariables.searchType = SearchType.Return;
                    switchBtn.SetImageResource(Resource.Drawable.switch_icon);

                    // Switches to one-way and hides the return date views. Invisible, unlike Gone,
                    // keeps their space in the layout.
                    oneFlight.Click += (sender, e) =>
                    {

                        GlobalVariables.searchType = SearchType.OneWay;
                        oneFlight.SetTextColor(Color.Black);
                        rFlight.SetTextColor(Color.LightGray);
                        switchBtn.SetImageResource(Resource.Drawable.switch_icon2);

                        ArrDate.Visibility = ViewStates.Invisible;
                        ArrClick.Visibility = ViewStates.Invisible;
                    };

                    // Switches back to a return trip and makes the return date views visible
                    // again.
                    rFlight.Click += (sender, e) =>
                    {

                        GlobalVariables.searchType = SearchType.Return;
                        rFlight.SetTextColor(Color.Black);
                        oneFlight.SetTextColor(Color.LightGray);
                        switchBtn.SetImageResource(Resource.Drawable.switch_icon);

                        ArrDate.Visibility = ViewStates.Invisible;
                        ArrClick.Visibility = ViewStates.Invisible;


                        ArrDate.Visibility = ViewStates.Visible;
                        ArrClick.Visibility = ViewStates.Visible;
                    };

                    // With DateDays 2, departure defaults to two days from today and return to
                    // three. validateRequest uses the same today-plus-DateDays limit.
                    date = DateTime.Today.AddDays(GlobalVariables.DateDays);
                    tommorow = date.AddDays(1);

                    // With the invariant culture the '/' in the format already comes out as '/',
                    // so Replace leaves the text as it is. The format must match the ParseExact
                    // pattern in btnSearch_Click, because these strings are parsed back there.
                    GlobalVariables.currentDate1 = DepDate.Text = date.ToString("dd/MM/yyyy", CultureInfo.InvariantCulture).Replace('-', '/');
                    GlobalVariables.currentDate2 = ArrDate.Text = tommorow.ToString("dd/MM/yyyy", CultureInfo.InvariantCulture).Replace('-', '/');

                    // Created once, before any date handler can run, because both picker methods
                    // only reuse this instance.
                    dialogDate = new Dialog(this);

                    // The caption and the date text itself open the same picker, for both
                    // departure and return.
                    DeptClick.Click += (param0, param1) =>
                    {
                        DepartDateSelect();
                    };

                    ArrClick.Click += (param0, param1) =>
                    {
                        ArriveDateSelect();
                    };

                    DepDate.Click += (param0, param1) =>
                    {
                        DepartDateSelect();
                    };

                    ArrDate.Click += (param0, param1) =>
                    {
                        ArriveDateSelect();
                    };


                    ImageView Adult_Plus = FindViewById<ImageView>(Resource.Id.AdultPlus);
                    ImageView Adult_Minus = FindViewById<ImageView>(Resource.Id.AdultMinus);

                    ImageView Child_Plus = FindViewById<ImageView>(Resource.Id.ChildPlus);
                    ImageView Child_Minus = FindViewById<ImageView>(Resource.Id.ChildMinus);

                    ImageView Infant_Plus = FindViewById<ImageView>(Resource.Id.InfantPlus);
                    ImageView Infant_Minus = FindViewById<ImageView>(Resource.Id.InfantMinus);

                    TextView countA = FindViewById<TextView>(Resource.Id.Adult_txt);
                    TextView countC = FindViewById<TextView>(Resource.Id.Child_txt);
                    TextView countI = FindViewById<TextView>(Resource.Id.Infant_txt);





                    // Decrements stop at 1 adult and at 0 children or infants. Increments stop at
                    // the max fields, so nine adults ignore a further plus. These counters do not
                    // compare infants with adults; validateRequest does that.
                    Adult_Minus.Click += (sender, e) =>
                    {
                        if (cAdult != 1)
                        {
                            cAdult = cAdult - 1;
                            countA.Text = cAdult.ToString();
                        }
                    };

                    Adult_Plus.Click += (sender, e) =>
                    {
                        if (cAdult < maxAdult)
                        {
                            cAdult = cAdult + 1;
                            countA.Text = cAdult.ToString();
                        }
                    };

                    Child_Minus.Click += (sender, e) =>
                    {
                        if (cChild != 0)
                        {
                            cChild = cChild - 1;
                            countC.Text = cChild.ToString();
                        }
                    };

                    Child_Plus.Click += (sender, e) =>
                    {
                        if (cChild < maxChild)
                        {
                            cChild = cChild + 1;
                            countC.Text = cChild.ToString();
                        }
                    };

                    Infant_Minus.Click += (sender, e) =>
                    {
                        if (cInfant != 0)
                        {
                            cInfant = cInfant - 1;
                            countI.Text = cInfant.ToString();
                        }
                    };

                    Infant_Plus.Click += (sender, e) =>
                    {
                        if (cInfant < maxInfant)
                        {
                            cInfant = cInfant + 1;
                            countI.Text = cInfant.ToString();
                        }
                    };



                    Button Home = FindViewById<Button>(Resource.Id.homeF);
                    Back = FindViewById<Button>(Resource.Id.FlightBag);
                    Class_Type = FindViewById<Spinner>(Resource.Id.classtypeF);

                    // The spinner shows localized texts. btnSearch_Click compares the selection
                    // with the same resource strings to choose the CabinClass.
                    string[] ItemSpinner = { this.Resources.GetString(Resource.String.Economy), this.Resources.GetString(Resource.String.Business), this.Resources.GetString(Resource.String.First) };
                    var adapter1 = new ArrayAdapter<string>(this, Resource.Layout.counterlayout, ItemSpinner);
                    adapter1.SetDropDownViewResource(Android.Resource.Layout.SimpleSpinnerDropDownItem);
                    Class_Type.Adapter = adapter1;

                    // Going home also clears the selected and preferred airline globals, so a
                    // later search starts without a preference.
                    Home.Click += (param0, param1) =>
                    {

                        Intent iv = new Intent(this, typeof(HomePage));
                        StartActivity(iv);
                        OverridePendingTransition(Resource.Animation.right_to_left1, Resource.Animation.left_to_right1);
                        GlobalVariables.SelectedAirlineList = null;
                        GlobalVariables.PrefferAL = null;

                    };

                    // The button with this id opens the overflow popup menu and does not navigate
                    // back.
                    Back.Click += OnOverflowClick;

                    // When GlobalVariables.OriginDisable is set, the arrival selector no longer
                    // reacts to taps.
                    if (GlobalVariables.OriginDisable)
                    {
                        Arrive.Clickable = false;
                    }

                    Button Search = FindViewById<Button>(Resource.Id.flightSearchBtn);

                    Search.Click += new EventHandler(btnSearch_Click);
                }
            }
                
            else
            {
                Android.OS.Process.KillProcess(Android.OS.Process.MyPid());
                Finish();

            }
        }

        /// <summary>
        /// Inflates a fresh calendar into the shared date dialog and marks tommorow on it. Because
        /// each call inflates a new calendar, the selection handler is attached to that new
        /// instance, and the pick is handled by CalendarControl_CalendarDateSelected1.
        /// </summary>
        private void ArriveDateSelect()
        {
            View view = LayoutInflater.Inflate(Resource.Layout.CalendarLayout, null);

            dialogDate.SetContentView(view);
            dialogDate.SetTitle("Select Date");
            dialogDate.SetCancelable(true);
            dialogDate.Show();

            CustomCalendar CalendarDate = dialogDate.FindViewById<com.alliance.calendar.CustomCalendar>(Resource.Id.custom_calendar);
            CalendarDate.NextButtonText = "Next";
            CalendarDate.PreviousButtonText = "Prev";


            // The calendar receives a list holding one entry, the date to mark.
            List<CustomCalendarData> dataList = new List<CustomCalendarData>();
            List<CustomCalendarData> dataList2 = new List<CustomCalendarData>();
            dataList2.Add(new CustomCalendarData(tommorow));
            dataList = dataList2;

            CalendarDate.CustomDataAdapter = dataList;
            CalendarDate.OnCalendarSelectedDate += CalendarControl_CalendarDateSelected1;
        }

        /// <summary>
        /// Hides the form and shows a loading line with the route before checking, because a
        /// passing request goes straight to the search. On failure the validation dialog's OK
        /// restores the form. Checks run in order and the first failure sets errorMsg.
        /// </summary>
        private bool validateRequest()
        {

            FirstLayout.Visibility = ViewStates.Invisible;
            loadwhile.Visibility = ViewStates.Visible;
            loadwhile.Text = this.Resources.GetString(Resource.String.load_availability) + ".. \r\n" + GlobalVariables.DepartC + "-" + GlobalVariables.ArriveC;
            bool returnvalue = true;
            errorMsg = string.Empty;
            // Equal codes fail, and that includes both codes being null.
            if (request.Origin == request.Destination)
            {
                returnvalue = false;
                errorMsg = this.Resources.GetString(Resource.String.validationerror1);

            }
            else if (GlobalVariables.searchType == SearchType.Return && request.DepartureDate > request.ReturnDate)
            {
                returnvalue = false;
                errorMsg = this.Resources.GetString(Resource.String.validationerror2);
            }
            else if (request.DepartureDate < DateTime.Today.AddDays(GlobalVariables.DateDays))
            {
                returnvalue = false;
                errorMsg = this.Resources.GetString(Resource.String.validationerror3) + DateTime.Today.AddDays(GlobalVariables.DateDays).ToString("dd MMM yyyy") + ".";
            }
            else if (request.InfantCount > request.AdultCount)
            {
                returnvalue = false;
                errorMsg = this.Resources.GetString(Resource.String.validationerror4);
            }
            return returnvalue;
        }

        /// <summary>
        /// Focused views get the focus drawable and all others the normal edit drawable.
        /// </summary>
        public void OnFocusChange(View v, bool focus)
        {
            if (focus)
                v.SetBackgroundResource(Resource.Drawable.edittext_textfocus);
            else
                v.SetBackgroundResource(Resource.Drawable.edit_normal);
        }

        /// <summary>
        /// Starts an airport lookup only when the text has grown and is 3 or 4 characters long.
        /// Typing "LON" (3 after 2) and "LOND" (4) both query, "LONDO" does not. Deleting back to
        /// "LON" only resets keyCount to 3, with no query.
        /// </summary>
        protected void txtCity_TextChanged(object sender, EventArgs arg)
        {
            GlobalVariables.txtCity = (EditText)sender;
            string strChar = GlobalVariables.txtCity.Text;
            if (keyCount < strChar.Length)
            {
                keyCount = strChar.Length;
                if (strChar.Length > 2 && strChar.Length < 5)
                {

                    if (GlobalVariables.checkInternetConnection(this))
                    {
                        WSAirport wsAirport = new WSAirport();
                        wsAirport.Language = "ENG";
                        // The typed text is sent both as the city name and as the airport code, so
                        // either kind of input can match.
                        wsAirport.CityName = strChar;
                        wsAirport.AirportCode = strChar;
                        var ba = new BookingAPI();
                        var aut = new AuthenticationData();
                        if (GlobalVariables.useAccountCode)
                        {
                            aut.AccountCode = GlobalVariables.accountCode;
                        }
                        else
                        {
                            aut.SiteName = GlobalVariables.siteName;
                        }

                        ba.AuthenticationDataValue = aut;
                        ba.GetAirportListCompleted += new GetAirportListCompletedEventHandler(ba_GetAirportListCompleted);
                        ba.GetAirportListAsync(wsAirport);
                    }
                    else
                    {
                        // Without a connection the user gets the cached no-internet dialog and no
                        // lookup is made.
                        ShowDialog(INTERNET_DIALOG_ID);
                    }
                }
            }
            else
                keyCount = strChar.Length;
        }

        /// <summary>
        /// Stores the airport list first, so a later item click indexes the same array the adapter
        /// shows. The list view is then updated through RunOnUiThread, because views may only be
        /// changed on the UI thread.
        /// </summary>
        protected void ba_GetAirportListCompleted(object sender, GetAirportListCompletedEventArgs arg)
        {
            Log.Debug("Line 197", GlobalVariables.focussedResult.ToString());

            cityList = arg.Result.AirportList;
            RunOnUiThread(() =>
            {

                // An empty result clears the list, so no row of an earlier lookup stays.
                if (cityList.Length > 0)
                {
                    ArrayAdapter<string> adapter = new ArrayAdapter<string>(
                             this, Resource.Layout.list_item, cityList);
                    listCity.Adapter = adapter;

                }
                else
                    listCity.Adapter = null;
            }
            );

        }

        protected void btnSearch_Click(object sender, EventArgs args)
        {
            /**Preventing double click.**/

            if (CanClick)
            {
                // Cleared before any work so a second tap does nothing until a path below sets it
                // back.
                CanClick = false;
                if (GlobalVariables.checkInternetConnection(this))
                {


                    request = new WSSearchRequest();
                    // Counts are copied to both the request and GlobalVariables, where later
                    // screens can read them.
                    request.AdultCount = (cAdult);
                    GlobalVariables.adultCount = request.AdultCount;
                    request.ChildCount = (cChild);
                    GlobalVariables.childCount = request.ChildCount;
                    request.InfantCount = (cInfant);
                    GlobalVariables.infantCount = request.InfantCount;
                    // Turns the stored dd/MM/yyyy text back into a date. Replace maps any '-'
                    // separators onto the '/' pattern first.
                    request.DepartureDate = DateTime.ParseExact(GlobalVariables.currentDate1.Replace('-', '/'), "dd/MM/yyyy", CultureInfo.InvariantCulture);

                    // Maps the localized spinner text to a CabinClass name. The final branch
                    // parses the text itself, which works only when that text equals an enum
                    // member name.
                    if (Class_Type.SelectedItem.ToString() == this.Resources.GetString(Resource.String.Economy))
                    {
                        request.CabinClass = (CabinClass)System.Enum.Parse(typeof(CabinClass), "Economy");
                    }

                    else if (Class_Type.SelectedItem.ToString() == this.Resources.GetString(Resource.String.Business))
                    {
                        request.CabinClass = (CabinClass)System.Enum.Parse(typeof(CabinClass), "Business");
                    }

                    else if (Class_Type.SelectedItem.ToString() == this.Resources.GetString(Resource.String.First))
                    {
                        request.CabinClass = (CabinClass)System.Enum.Parse(typeof(CabinClass), "First");
                    }

                    else
                    {
                        request.CabinClass = (CabinClass)System.Enum.Parse(typeof(CabinClass), Class_Type.SelectedItem.ToString());
                    }

                    // Only return trips get a ReturnDate. For one-way trips it keeps its default,
                    // and validateRequest skips the comparison.
                    if (GlobalVariables.searchType.Equals(SearchType.Return))
                    {
                        request.ReturnDate = DateTime.ParseExact(GlobalVariables.currentDate2.Replace('-', '/'), "dd/MM/yyyy", CultureInfo.InvariantCulture);
                    }

                    //Checking for blocked airline
                    if (GlobalVariables.blockedAirline.Length > 0)
                    {
                        // Joins the blocked codes with commas and trims the last one, so
                        // ["AA","BB"] becomes "AA,BB," and then "AA,BB".
                        string blockedAirline1 = string.Empty;
                        for (int i = 0; i < GlobalVariables.blockedAirline.Length; i++)
                        {
                            blockedAirline1 = blockedAirline1 + GlobalVariables.blockedAirline[i].ToString() + ',';
                        }

                        request.PreferredCarrier = blockedAirline1.Substring(0, blockedAirline1.Length - 1);
                    }
                    request.DepartureDate.ToString();

                    // Origin and destination come from the codes set by the city pickers or by the
                    // defaults parsed in OnCreate.
                    request.Destination = GlobalVariables.ArriveC;
                    request.Origin = GlobalVariables.DepartC;

                    request.Type = GlobalVariables.searchType;
                    // The request is published to GlobalVariables before validation runs.
                    GlobalVariables.searchRequest = request;

                    if (validateRequest())
                    {

                        var ba = new BookingAPI();
                        var aut = new AuthenticationData();
                        if (GlobalVariables.useAccountCode)
                        {
                            aut.AccountCode = GlobalVariables.accountCode;
                        }
                        else
                        {
                            aut.SiteName = GlobalVariables.siteName;
                        }
                        

                        // Exclude mode sends the blocked codes, then '#' and the user's choice.
                        // Blocked ["AA","BB"] with PrefAirlines "CC" gives "AA,BB#CC". With no
                        // blocked codes and PreferredCarrier still null, concatenation treats null
                        // as empty, giving "#CC".
                        if (GlobalVariables.ots.IsExcludeAirlineOn)
                        {
                            //Checking for blocked airline
                            if (GlobalVariables.blockedAirline.Length > 0)
                            {
                                string blockedAirline1 = string.Empty;
                                for (int i = 0; i < GlobalVariables.blockedAirline.Length; i++)
                                {
                                    blockedAirline1 = blockedAirline1 + GlobalVariables.blockedAirline[i].ToString() + ',';
                                }

                                request.PreferredCarrier = blockedAirline1.Substring(0, blockedAirline1.Length - 1);
                            }

                            if (PrefAirlines.Length > 0)
                            {
                                request.PreferredCarrier = request.PreferredCarrier + "#" + PrefAirlines;
                            }
                        }
                        else
                        {

                            //Checking for blocked airline
                            string AddblockedAirline = "#";
                            for (int i = 0; i < GlobalVariables.blockedAirline.Length; i++)
                            {
                                AddblockedAirline = AddblockedAirline + GlobalVariables.blockedAirline[i].ToString() + ',';
                            }

                            request.PreferredCarrier = AddblockedAirline.Substring(0, AddblockedAirline.Length - 1);
                        }


                        // The progress bar appears only once validation has passed and the call is
                        // about to start.
                        pBar.Visibility = ViewStates.Visible;

                        ba.AuthenticationDataValue = aut;
                        // A new BookingAPI per search means this completion handler is attached
                        // exactly once to each client.
                        ba.SearchCompleted += new SearchCompletedEventHandler(ba_SearchCompleted);
                        ba.SearchAsync(request);
                    }
                    else
                    {
                        ShowDialog(VALIDATION_DIALOG_ID);
                        CanClick = true;
                    }
                }
                else
                {
                    ShowDialog(INTERNET_DIALOG_ID);
                    CanClick = true;
                }
            }
        }

        /// <summary>
        /// CanClick is reset first, so the user can search again whatever the outcome. Results are
        /// appended to GlobalVariables.Resp, which this file resets only when the airline picker is
        /// opened.
        /// </summary>
        protected void ba_SearchCompleted(object sender, SearchCompletedEventArgs args)
        {
            CanClick = true;
            try
            {
                if (args.Result.Result != null)
                {
                    GlobalVariables.response = args.Result;

                    for (int i = 0; i < args.Result.Result.Length; i++)
                    {
                        GlobalVariables.Resp.Add(args.Result.Result[i]);

                    }
                    // The session id is kept globally, so screens opened from here can read it.
                    GlobalVariables.FlightSessionId = args.Result.SessionId.ToString();
                    // The trip type picks the result screen: return trips go to
                    // FlightReturnTripResult and one-way trips to FlightSearchResult. The form is
                    // restored first, so it is usable when the user comes back.
                    if (GlobalVariables.searchType == SearchType.Return)
                    {
                        FirstLayout.Visibility = ViewStates.Visible;
                        pBar.Visibility = ViewStates.Invisible;
                        loadwhile.Visibility = ViewStates.Invisible;
                        Intent iv = new Intent(this, typeof(FlightReturnTripResult));                        
                        iv.SetFlags(ActivityFlags.NoAnimation);
                        StartActivity(iv);
                        OverridePendingTransition(Resource.Animation.right_to_left1, Resource.Animation.left_to_right1);


                    }
                    else
                    {
                        FirstLayout.Visibility = ViewStates.Visible;
                        pBar.Visibility = ViewStates.Invisible;
                        loadwhile.Visibility = ViewStates.Invisible;
                        Intent iv = new Intent(this, typeof(FlightSearchResult));                        
                        iv.SetFlags(ActivityFlags.NoAnimation);
                        StartActivity(iv);
                        OverridePendingTransition(Resource.Animation.right_to_left1, Resource.Animation.left_to_right1);
                    }

                }
                else
                {
                    // A null result list counts as no availability. The dialog is shown through
                    // RunOnUiThread because this callback may not run on the UI thread.
                    RunOnUiThread(() => ShowDialog(NO_RESULT_ID));
                }
            }
            catch (System.Exception)
            {
                var aut = new AuthenticationData();
                var ba = new BookingAPI();

                RunOnUiThread(() => ShowDialog(NO_RESULT_ID));
            }
        }

        /// <summary>
        /// Android builds each id's dialog once and reuses it on later ShowDialog calls. Messages
        /// and handlers stay as first built unless RemoveDialog drops the dialog.
        /// </summary>
        protected override Dialog OnCreateDialog(int id)
        {
            switch (id)
            {

                case PLEASEWAIT_DIALOG_ID:
                    dialog = new ProgressDialog(this);
                    dialog.SetMessage(this.Resources.GetString(Resource.String.waitplease));
                    dialog.Indeterminate = true;
                    dialog.SetCancelable(false);
                    return dialog;

                case VALIDATION_DIALOG_ID:
                    AlertDialog.Builder validation = new AlertDialog.Builder(this);
                    validation.SetTitle(this.Resources.GetString(Resource.String.validation));
                    validation.SetMessage(errorMsg);
                    validation.SetPositiveButton(this.Resources.GetString(Resource.String.ok), (sender, args) =>
                        {
                            // Removing the cached dialog makes the next validation error rebuild
                            // it, so it shows the new errorMsg rather than the first one.
                            RemoveDialog(VALIDATION_DIALOG_ID);
                            FirstLayout.Visibility = ViewStates.Visible;
                            pBar.Visibility = ViewStates.Invisible;
                            loadwhile.Visibility = ViewStates.Invisible;

                        });
                    return validation.Create();

                case INTERNET_DIALOG_ID:
                    AlertDialog.Builder internet = new AlertDialog.Builder(this);
                    internet.SetMessage(this.Resources.GetString(Resource.String.errormsg_nointernetconnection));
                    internet.SetPositiveButton(this.Resources.GetString(Resource.String.ok), (sender, args) =>
                    {

                    });
                    return internet.Create();

                case NO_RESULT_ID:
                    AlertDialog.Builder noresult = new AlertDialog.Builder(this);
                    // The progress views are hidden when the dialog is built, before the user
                    // presses OK.
                    pBar.Visibility = ViewStates.Invisible;
                    loadwhile.Visibility = ViewStates.Invisible;
                    noresult.SetMessage("No availability display");
                    noresult.SetPositiveButton(this.Resources.GetString(Resource.String.ok), (sender, args) =>
                    {
                        FirstLayout.Visibility = ViewStates.Visible;
                        pBar.Visibility = ViewStates.Invisible;
                        loadwhile.Visibility = ViewStates.Invisible;
                        // OK closes this screen and opens a new FlightSearch, so the user gets a
                        // freshly set-up form.
                        Finish();
                        Intent iv = new Intent(this, typeof(FlightSearch));
                        StartActivity(iv);
                        OverridePendingTransition(Resource.Animation.right_to_left1, Resource.Animation.left_to_right1);
                    });
                    return noresult.Create();

            }
            // Ids without a case return the dialog field, which stays null until the please-wait
            // dialog has been built once.
            return dialog;
        }

        protected override void OnActivityResult(int requestCode, Android.App.Result resultCode, Intent data)
        {
            base.OnActivityResult(requestCode, resultCode, data);
            // Only request code 3, the airline picker, is handled, and only when it returned Ok. A
            // null or empty answer puts the fixed hint text back on the label, while PrefAirlines
            // keeps the answer as returned.
            if (resultCode == Android.App.Result.Ok)
            {
                switch (requestCode)
                {
                    case 3:
                        var message = data.GetStringExtra("key");
                        PreferAirline.Text = message;

                        if (string.IsNullOrEmpty(message))
                        {
                            PreferAirline.Text = "Preferred Airline";
                        }

                        PrefAirlines = message;

                        break;

                }
            }
        }

        /// <summary>
        /// Back clears the search and booking globals, sets the trip type to one-way and returns to
        /// HomePage with ClearTop. Returning true consumes the key, so the default back handling
        /// does not also run.
        /// </summary>
        public override bool OnKeyDown(Keycode keyCode, KeyEvent e)
        {
            if (keyCode == Keycode.Back)
            {
                GlobalVariables.searchRequest = null;
                GlobalVariables.adultCount = 0;
                GlobalVariables.childCount = 0;
                GlobalVariables.infantCount = 0;
                GlobalVariables.selectedResult = 0;
                GlobalVariables.focussedResult = 0;
                GlobalVariables.result = null;
                GlobalVariables.DobArray = null;
                GlobalVariables.PNR = null;
                GlobalVariables.response = null;
                GlobalVariables.bookRequest = null;
                GlobalVariables.re = null;

                GlobalVariables.selectedCity = null;
                GlobalVariables.searchType = SearchType.OneWay;
                GlobalVariables.ReturnStopDetails = null;
                GlobalVariables.OneWayStopDetails = null;
                GlobalVariables.txtCity = null;
                Intent intent = new Intent(this, typeof(HomePage));
                intent.AddFlags(ActivityFlags.ClearTop);
                StartActivity(intent);
                OverridePendingTransition(Resource.Animation.right_to_left1, Resource.Animation.left_to_right1);
                return true;
            }
            return base.OnKeyDown(keyCode, e);
        }

        /// <summary>
        /// A departure pick stores currentDate1, shows it, and moves the return date to the
        /// following day. Picking a Friday sets the return to Saturday, replacing any return chosen
        /// earlier.
        /// </summary>
        void CalendarControl_CalendarDateSelected(object sender, CalendarDateSelectionEventArgs e)
        {
            GlobalVariables.currentDate1 = e.SelectedDate.ToString("dd/MM/yyyy", CultureInfo.InvariantCulture).Replace('-', '/');
            tommorow = e.SelectedDate;

            // This format uses the current culture, whose date separator may be '-'. Replace turns
            // it into '/', and splitting on space keeps the whole text because the format has no
            // space.
            string[] aux1 = e.SelectedDate.ToString("dd/MM/yyyy").Split(new char[] { ' ' });
            DepDate.Text = aux1[0].Replace('-', '/');

            tommorow = e.SelectedDate.AddDays(1);
            GlobalVariables.currentDate2 = ArrDate.Text = tommorow.ToString("dd/MM/yyyy", CultureInfo.InvariantCulture).Replace('-', '/');
            dialogDate.Dismiss();
        }

        /// <summary>
        /// A return pick changes only currentDate2 and its label. Nothing here compares it with the
        /// departure; validateRequest does that at search time.
        /// </summary>
        void CalendarControl_CalendarDateSelected1(object sender, CalendarDateSelectionEventArgs e)
        {
            GlobalVariables.currentDate2 = e.SelectedDate.ToString("dd/MM/yyyy", CultureInfo.InvariantCulture).Replace('-', '/');

            string[] aux1 = e.SelectedDate.ToString("dd/MM/yyyy").Split(new char[] { ' ' });
            ArrDate.Text = aux1[0].Replace('-', '/');

            dialogDate.Dismiss();
        }

     

        /// <summary>
        /// Inflates a fresh calendar into the shared dialog and marks date, the earliest allowed
        /// day, rather than the current departure pick. Its selection goes to
        /// CalendarControl_CalendarDateSelected, which also resets the return date.
        /// </summary>
        private void DepartDateSelect()
        {
            View view = LayoutInflater.Inflate(Resource.Layout.CalendarLayout, null);

            dialogDate.SetContentView(view);
            dialogDate.SetTitle("Select Date");
            dialogDate.SetCancelable(true);
            dialogDate.Show();

            CustomCalendar CalendarDate = dialogDate.FindViewById<com.alliance.calendar.CustomCalendar>(Resource.Id.custom_calendar);
            CalendarDate.NextButtonText = "Next";
            CalendarDate.PreviousButtonText = "Prev";


            List<CustomCalendarData> dataList = new List<CustomCalendarData>();
            List<CustomCalendarData> dataList2 = new List<CustomCalendarData>();
            dataList2.Add(new CustomCalendarData(date));
            dataList = dataList2;
            
            CalendarDate.CustomDataAdapter = dataList;

            CalendarDate.OnCalendarSelectedDate += CalendarControl_CalendarDateSelected;

        }

        /// <summary>
        /// Fills the shared airline list only while it is empty, so repeated creates keep the first
        /// list. The select and key extras are read up front for the error path.
        /// </summary>
        private void HandleGetAirlineListCompleted(object sender, GetAirlineListCompletedEventArgs e)
        {
            if (GlobalVariables.AirlineList == null || GlobalVariables.AirlineList.Count == 0)
            {
                string select = Intent.GetStringExtra("select");
                string tabindex = Intent.GetStringExtra("key");
                try
                {
                    airline_elements2 = new List<string>();
                    if (e.Result.AirlineList.Length > 0)
                    {
                        // Each airline is added both to the local list and to
                        // GlobalVariables.AirlineList.
                        for (int i = 0; i < e.Result.AirlineList.Length; i++)
                        {
                            string str = e.Result.AirlineList[i];
                            airline_elements2.Add(str);
                            GlobalVariables.AirlineList.Add(e.Result.AirlineList[i]);
                        }
                    }
                    else if (e.Result.AirlineList == null && e.Result.AirlineList == null)
                    {

                        new AlertDialog.Builder(this).SetTitle("Alert").SetMessage("Unable to load list.").SetNeutralButton(this.Resources.GetString(Resource.String.ok), (senderx, argsx) =>
                        {
                            return;
                        }).Show()
                        ;
                    }

                }
                catch (System.Exception ex)
                {
                    var aut = new AuthenticationData();
                    var ba = new BookingAPI();
                    var ab = new WSAuditMobileRequest();

                    
                    // The audit record is tagged as a search event of normal severity from an
                    // Android device, with user id 0.
                    ab.EVType = EventType.Search;
                    ab.EVSeverity = Severity.Normal;
                    ab.Details = "Error Message : (" + GlobalVariables.AgencyName + ") " + ex.Message + ", Stack Trace : " + ex.StackTrace;
                    ab.UserId = 0;
                    ab.DeviceId = "Android";
                    ab.MobileType = BookingTypeId.Android;

                    ba.AuditMobile(ab);

                    new AlertDialog.Builder(this).SetTitle("Alert").SetMessage("Please try again.").SetNeutralButton(this.Resources.GetString(Resource.String.ok), (senderx, argsx) =>
                    {
                        Android.Content.Intent intent = new Intent(this, typeof(FlightSearch));
                        intent.PutExtra("select1", select);
                        intent.PutExtra("key", tabindex);
                        intent.SetFlags(ActivityFlags.NoAnimation);
                        OverridePendingTransition(Resource.Animation.right_to_left1, Resource.Animation.left_to_right1);
                        Finish();
                    }).Show();

                }
            }
        }

        /// <summary>
        /// The popup is anchored to the Back button and inflated from the lang menu. Sign-out is
        /// hidden when both the stored user name and password are empty.
        /// </summary>
        public void OnOverflowClick(object sender, System.EventArgs args)
        {
            PopupMenu menu = new PopupMenu(this, Back);
            menu.MenuInflater.Inflate(Resource.Menu.lang, menu.Menu);

            if (GlobalVariables.userName == string.Empty && GlobalVariables.userPassword == string.Empty)
            {
                menu.Menu.FindItem(Resource.Id.SignOut).SetVisible(false);
            }

            menu.Show();
            menu.MenuItemClick += OnPopupMenuItemSelected;
        }

        /// <summary>
        /// Each item of the overflow menu starts its own action: sharing, FAQ, calling or emailing
        /// the agency, or opening another screen.
        /// </summary>
        public void OnPopupMenuItemSelected(object sender, PopupMenu.MenuItemClickEventArgs args)
        {
            switch (args.Item.ItemId)
            {

                case Resource.Id.ShareApp:
                    var ShareApp = new Intent(Intent.ActionSend);
                    ShareApp.SetType("plain/text");
                    ShareApp.PutExtra(Intent.ExtraEmail, GlobalVariables.AgencyEmail);
                    ShareApp.PutExtra(Intent.ExtraSubject, GlobalVariables.AgencyName);
                    // The message is HTML with both store links. Html.FromHtml turns it into
                    // styled text before it is put in the share intent.
                    ShareApp.PutExtra(Intent.ExtraText, Android.Text.Html.FromHtml("Check out this application on the App Store: <br> " + GlobalVariables.AgencyName + " <br> Category : Travel <br> <a href= '" + GlobalVariables.IPhoneAppUrl + "'>iPhone Application</a> <br> <a href= '" + GlobalVariables.AndroidAppUrl + "'>Android Application</a>"));
                    ShareApp.SetFlags(ActivityFlags.NoAnimation);                    
                    StartActivity(Intent.CreateChooser(ShareApp, "Send mail..."));
                    OverridePendingTransition(Resource.Animation.right_to_left1, Resource.Animation.left_to_right1);
                    break;

                case Resource.Id.FAQ:

                     // The FAQ is fetched in the background, and HandleBaGetMobileFAQCompleted
                     // opens the FAQ screen once it arrives.
                     var ba = new BookingAPI();
                     var aut = new AuthenticationData();
                     if (GlobalVariables.useAccountCode)
                     {
                         aut.AccountCode = GlobalVariables.accountCode;
                     }
                     else
                     {
                         aut.SiteName = GlobalVariables.siteName;
                     }

                     ba.AuthenticationDataValue = aut;
                     ba.GetMobileFAQCompleted += HandleBaGetMobileFAQCompleted;
                     ba.GetMobileFAQAsync();
                    break;

                case Resource.Id.CallAgency:
                    // Asks for confirmation first, showing the agency number. Only the Call button
                    // starts ActionCall, which Android allows only with the call-phone permission.
                    var Call = new AlertDialog.Builder(this);
                    Call.SetMessage(GlobalVariables.AgencyMobile);
                    Call.SetPositiveButton("Call", (param0, param1) =>
                    {

                        var callIntent = new Intent(Intent.ActionCall, Android.Net.Uri.Parse("tel:" + GlobalVariables.AgencyMobile));
                        callIntent.SetFlags(ActivityFlags.NoAnimation);                        
                        StartActivity(callIntent);
                        OverridePendingTransition(Resource.Animation.right_to_left1, Resource.Animation.left_to_right1);
                    });
                    Call.SetNegativeButton(this.Resources.GetString(Resource.String.CancelMessage), (param0, param1) =>
                    {

                    });
                    AlertDialog alert = Call.Create();
                    alert.Show();
                    OverridePendingTransition(Resource.Animation.right_to_left1, Resource.Animation.left_to_right1);
                    break;

                case Resource.Id.privacy:
                      var about = new Intent(this, typeof(AboutUs));
                      about.SetFlags(ActivityFlags.NoAnimation);                      
                      StartActivity(about);
                      OverridePendingTransition(Resource.Animation.right_to_left1, Resource.Animation.left_to_right1);
                    break;

                case Resource.Id.EmailAgency:

                    var sendMail = new Intent(Intent.ActionSend);
                    sendMail.SetType("plain/text");
                    // Removes any '<' from the stored agency address before it goes into the email
                    // intent.
                    string email = GlobalVariables.AgencyEmail.Replace("<","");
                    sendMail.PutExtra(Intent.ExtraEmail, new string[] { email});
                    sendMail.PutExtra(Intent.ExtraSubject, "");
                    sendMail.PutExtra(Intent.ExtraText, "");
                    sendMail.SetFlags(ActivityFlags.NoAnimation);                    
                    StartActivity(Intent.CreateChooser(sendMail, "Send mail..."));
                    OverridePendingTransition(Resource.Animation.right_to_left1, Resource.Animation.left_to_right1);
                    break;

                case Resource.Id.TTraveller:

                    var Dest = new Intent(this, typeof(DestinationGuideDetails));
                    Dest.SetFlags(ActivityFlags.NoAnimation);                    
                    StartActivity(Dest);
                    OverridePendingTransition(Resource.Animation.right_to_left1, Resource.Animation.left_to_right1);
                    break;

                case Resource.Id.Feedback:
                    var feedbackIntent = new Intent(this, typeof(Feedback));
                    feedbackIntent.SetFlags(ActivityFlags.NoAnimation);                    
                    StartActivity(feedbackIntent);
                    OverridePendingTransition(Resource.Animation.right_to_left1, Resource.Animation.left_to_right1);
                    break;

                // Clearing the stored credentials also hides Sign Out the next time the overflow
                // menu opens.
                case Resource.Id.SignOut:
                    GlobalVariables.userName = string.Empty;
                    GlobalVariables.userPassword = string.Empty;
                    Intent inthome = new Intent(this, typeof(HomePage));
                    inthome.SetFlags(ActivityFlags.NoAnimation);                    
                    StartActivity(inthome);
                    OverridePendingTransition(Resource.Animation.right_to_left1, Resource.Animation.left_to_right1);
                    break;
            }
        }

        /// <summary>
        /// Turns the FAQ response into FaqElement entries in GlobalVariables.FaqList and then opens
        /// the FAQ screen. An empty response gives one "No Question Added" entry. Any exception
        /// shows an alert instead and does not open the screen.
        /// </summary>
        private void HandleBaGetMobileFAQCompleted(object sender, GetMobileFAQCompletedEventArgs args)
        {
            try
            {
                List<FaqElement> items = new List<FaqElement>();

                FaqElement item = new FaqElement();
                if (args.Result.Length > 0)
                {
                    for (int i = 0; i < args.Result.Length; i++)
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
                Intent intent = new Intent(this, typeof(FAQ));
                intent.SetFlags(ActivityFlags.NoAnimation);
                StartActivity(intent);
                OverridePendingTransition(Resource.Animation.right_to_left1, Resource.Animation.left_to_right1);

            }
            catch (System.Exception)
            {
                new AlertDialog.Builder(this).SetTitle("Alert").SetMessage("Unable to load FAQ right now.Please try again later.").SetNeutralButton(this.Resources.GetString(Resource.String.ok), (senderx, argsx) =>
                {
                    return;
                }).Show()
                    ;
            }
        }
    }
}
