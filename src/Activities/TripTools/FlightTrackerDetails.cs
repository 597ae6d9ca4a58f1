/*
 * Runs a three-tab flight-status search screen (by airport, by flight number, by route) that turns
 * user input into a FlightHistoryGetRecords request and shows the outcome. Field values come from
 * picker activities launched with StartActivityForResult, and OnActivityResult routes each reply
 * back by request code, pulling a three-letter code out of the returned text. Date fields are
 * filled through date dialogs that share one working `date` with three static per-tab dates. Each
 * search button checks its inputs, builds the request with login data from GlobalVariables.ots,
 * shows a progress dialog and calls the service asynchronously. A completion handler dismisses
 * that dialog and either alerts or stores the response in GlobalVariables and opens a results
 * activity. An overflow popup menu, the Back key and a Home button give navigation, email, call,
 * FAQ and logout actions.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using Android.App;
using Android.Content;
using Android.OS;
using Android.Runtime;
using Android.Util;
using Android.Views;
using Android.Widget;
using Android.Graphics;
using selteDor.App_Code;
using System.Net.NetworkInformation;
using Java.IO;
using Java.Lang;
using UrlImageViewHelper;
using selteDor.LorraLor;
using selteDor.Activities.TripTools.FlightTracker;
using selteDor.FlightTrackerService;

namespace selteDor.Activities.TripTools
{
    /// <summary>
    /// Hosts its tabs through the TabHost that TabActivity exposes; tab index 0 is airport, 1 is
    /// flight and 2 is route, in the order they are added in OnCreate.
    /// </summary>
    [Activity(Label = "Flight tracker")]
    public class FlightTrackerDetails : TabActivity
    {
        /// <summary>
        /// Three-letter route departure code, set only in OnActivityResult for request code 2 and
        /// sent as is by the route search; it stays empty until a picker reply arrives.
        /// </summary>
        string RDepartureCode = "";
        /// <summary>
        /// Three-letter airport code for the airport tab, set from the "AirpotChoosen" extra in
        /// OnCreate or from request code 1 in OnActivityResult, and used for both departure and
        /// arrival airport searches.
        /// </summary>
        string airportCode = "";
        /// <summary>
        /// Three-letter route arrival code, set only from request code 3 in OnActivityResult.
        /// </summary>
        string RArrivalCode = "";

        /// <summary>
        /// Date text boxes for the three tabs; their text is written by the UpdateDisplay methods
        /// and parsed back with Convert.ToDateTime by the search handlers.
        /// </summary>
        EditText DateAirport;
        EditText DepartureDateFlight;
        EditText DateRoute;

        EditText Airport;
        EditText RDeparture;
        EditText RArrival;
        EditText Airline;
        EditText AirlineOptional;

        Button pickDate;
        Button pickDepartureDate;
        Button SearchByFlight;
        Button SearchByAirport;
        Button SearchByRoute;
        Button AirportDeparture;
        Button AirportArrival;
        Button pickDate1;
        /// <summary>
        /// Static, so a date picked on one instance of this activity is still there when a new
        /// instance is created; UpdateDisplay shows it only while it is later than `date`.
        /// </summary>
        static DateTime airportDate;
        static DateTime flightDate;
        static DateTime routeDate;

        /// <summary>
        /// Dialog ids passed to ShowDialog and matched in OnCreateDialog to choose which date-set
        /// callback the picker gets.
        /// </summary>
        const int DATE_DIALOG_ID_FLIGHT = 0;
        const int DATE_DIALOG_ID_AIRPORT = 1;
        const int DATE_DIALOG_ID_ROUTE = 2;

        /// <summary>
        /// Working date shared by all three pickers: it seeds each new DatePickerDialog and is the
        /// floor the UpdateDisplay methods compare against; every date-set callback overwrites it.
        /// </summary>
        DateTime date;

        Spinner TimePeriod;
        /// <summary>
        /// dialog1 covers flight and route searches and dialog2 the airport search, so each
        /// completion handler dismisses its own progress dialog.
        /// </summary>
        ProgressDialog dialog1;
        ProgressDialog dialog2;
        Button Back;

        /// <summary>
        /// Builds the title bar, tabs and all click handlers in one pass; the lambdas capture
        /// locals such as isFlight, isRoute, dep and arr, which therefore live as long as the
        /// handlers.
        /// </summary>
        protected override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);
            // Adds this activity to the global list in GlobalVariables before any view work.
            GlobalVariables.list.Add(this);
            // The window feature has to be requested before SetContentView, since Android rejects
            // feature requests once content has been added; the returned flag decides whether the
            // custom title views exist.
            bool isTitleVisible = RequestWindowFeature(WindowFeatures.CustomTitle);

            SetContentView(Resource.Layout.MyFlightTrackerService);

            // The Home and Back buttons live in the custom title layout, so they are looked up and
            // wired only when the feature was granted; otherwise Back stays null.
            if (isTitleVisible)
            {
                Window.SetFeatureInt(WindowFeatures.CustomTitle, Resource.Layout.category_title);
                Button bHome = FindViewById<Button>(Resource.Id.buttonHome);
                Back = FindViewById<Button>(Resource.Id.buttonBack1);

                // Home opens HomePage without finishing this activity or clearing the stack.
                bHome.Click += delegate
                {
                    Intent intent = new Intent(this, typeof(HomePage));
                    StartActivity(intent);
                    OverridePendingTransition(Resource.Animation.no_anim, Resource.Animation.anim_two);

                };
                // Back in the title bar does not navigate; it opens the overflow popup menu
                // anchored to itself.
                Back.Click += OnOverflowClick;
            }

            var tabFlight = new TextView(this);
            // One layout object sized 120 by 60 with weight 0.5 is shared by all three tab
            // indicators.
            LinearLayout.LayoutParams paramTab = new LinearLayout.LayoutParams(120, 60, 0.5f);
            tabFlight.SetBackgroundDrawable(Resources.GetDrawable(Resource.Drawable.auto_active_button));
            tabFlight.Text = Resources.GetString(Resource.String.choosePNRByFlight);
            tabFlight.SetTypeface(Typeface.SansSerif, TypefaceStyle.Normal);
            tabFlight.SetTextColor(Android.Graphics.Color.Black);
            tabFlight.Gravity = GravityFlags.Center;
            tabFlight.LayoutParameters = paramTab;
            var tabAirport = new TextView(this);
            // The airport indicator starts with the highlighted colour and white text while the
            // other two use the normal drawable with black text; only the indicators' own click
            // handlers below change this styling.
            tabAirport.SetBackgroundColor(Color.Rgb(GlobalVariables.C5_R, GlobalVariables.C5_G, GlobalVariables.C5_B));
            tabAirport.Text = Resources.GetString(Resource.String.choosePNRByAirport);
            tabAirport.SetTypeface(Typeface.SansSerif, TypefaceStyle.Normal);
            tabAirport.SetTextColor(Android.Graphics.Color.White);
            tabAirport.Gravity = GravityFlags.Center;
            tabAirport.LayoutParameters = paramTab;
            var tabRoute = new TextView(this);
            tabRoute.SetBackgroundDrawable(Resources.GetDrawable(Resource.Drawable.auto_active_button));
            tabRoute.Text = Resources.GetString(Resource.String.choosePNRRoute);
            tabRoute.SetTypeface(Typeface.SansSerif, TypefaceStyle.Normal);
            tabRoute.SetTextColor(Android.Graphics.Color.Black);
            tabRoute.Gravity = GravityFlags.Center;
            tabRoute.LayoutParameters = paramTab;

            // Tabs are added airport, flight, route, which fixes the indices 0, 1 and 2 used by
            // CurrentTab throughout this method.
            var spec = TabHost.NewTabSpec("airport");
            spec.SetIndicator(tabAirport);
            spec.SetContent(Resource.Id.tabMyFlightTrackerService1);
            TabHost.AddTab(spec);

            spec = TabHost.NewTabSpec("flight");
            spec.SetIndicator(tabFlight);
            spec.SetContent(Resource.Id.tabMyFlightTrackerService4);
            TabHost.AddTab(spec);

            spec = TabHost.NewTabSpec("route");
            spec.SetIndicator(tabRoute);
            spec.SetContent(Resource.Id.tabMyFlightTrackerService2);
            TabHost.AddTab(spec);

            // An extra "select1" containing "true" opens the flight tab; any other value, or none,
            // opens the airport tab.
            string str5 = Intent.GetStringExtra("select1");

            if (!string.IsNullOrEmpty(str5))
            {
                if (str5.Contains("true"))
                {
                    TabHost.CurrentTab = 1;
                }
                else
                {
                    TabHost.CurrentTab = 0;
                }
            }
            else
            {
                TabHost.CurrentTab = 0;
            }


            //Spec Flight 
            Airline = FindViewById<EditText>(Resource.Id.editTextairline);

            EditText FlightNumber = FindViewById<EditText>(Resource.Id.editTextFnumber);

            RDeparture = FindViewById<EditText>(Resource.Id.editTextROrigin);
            RArrival = FindViewById<EditText>(Resource.Id.editTextRdestination);

            // Shared by both airline pickers: set to "true" before the flight-tab picker and
            // "false" before the airport-tab picker, then sent as the "select" extra.
            string isFlight = "true";

            // The airline field opens AirlineSearch for a result instead of taking typed input;
            // the reply comes back as request code 4 and fills Airline.
            Airline.Click += delegate
            {
                isFlight = "true";

                Intent i = new Intent(this,
                   typeof(AirlineSearch));
                i.SetFlags(ActivityFlags.ClearTop);
                i.PutExtra("select", isFlight);
                // Request code 4 is matched in OnActivityResult to the flight tab's airline field.
                StartActivityForResult(i, 4);
                OverridePendingTransition(Resource.Animation.no_anim, Resource.Animation.anim_two);

            };


            // Must be set before the UpdateDisplay calls and before any date dialog is built,
            // because both read it; it starts as the current moment, time of day included.
            date = DateTime.Now;

            DepartureDateFlight = FindViewById<EditText>(Resource.Id.editTextFlightDeparturedate);
            pickDepartureDate = FindViewById<Button>(Resource.Id.btnFlightDeparturedate);

            // ShowDialog builds the dialog through OnCreateDialog on first use for an id and
            // reuses it after that, so later taps reopen the same picker.
            pickDepartureDate.Click += delegate
            {
                ShowDialog(DATE_DIALOG_ID_FLIGHT);
            };

            // display the current date
            UpdateDisplayFlight();

            //------------------------------------

            // Spec Airport
            Airport = FindViewById<EditText>(Resource.Id.airportChosen);
            AirlineOptional = FindViewById<EditText>(Resource.Id.editTextairlineoptional);
            // Read here but applied further down, after the Airport click handler is wired, to
            // prefill the optional airline field.
            string air = Intent.GetStringExtra("air");

            // Opens AirlineSearch for the airport tab's optional airline, sending the current
            // airport text along; the reply returns as request code 5.
            AirlineOptional.Click += delegate
            {
                isFlight = "false";

                Intent i = new Intent(this,
                   typeof(AirlineSearch));
                i.SetFlags(ActivityFlags.ClearTop);
                i.PutExtra("select", isFlight);
                i.PutExtra("AirpotChoosen", Airport.Text);
                StartActivityForResult(i, 5);
                OverridePendingTransition(Resource.Animation.no_anim, Resource.Animation.anim_two);
            };

            // When another screen passes an airport back in the "AirpotChoosen" extra, its text
            // fills the field and its code is cut out as below.
            string str = Intent.GetStringExtra("AirpotChoosen");

            if (!string.IsNullOrEmpty(str))
            {
                Airport.Text = Intent.GetStringExtra("AirpotChoosen");
                if (Airport.Text != "")
                {
                    string s1 = Intent.GetStringExtra("AirpotChoosen");
                    // Takes the three characters after the first '('; for "City (XYZ)" IndexOf
                    // gives 5, so i2 is 6 and the code is "XYZ". With no '(' IndexOf returns -1,
                    // so the first three characters are taken.
                    int i2 = s1.IndexOf("(") + 1;
                    airportCode = s1.Substring(i2, 3);
                }
            }

            // Each indicator's click handler restyles all three indicators, then switches tab by
            // index; the styling is not updated when the tab changes by any other path.
            tabAirport.Click += (object sender, EventArgs e) =>
               {
                   tabAirport.SetTextColor(Android.Graphics.Color.White);
                   tabRoute.SetTextColor(Android.Graphics.Color.Black);
                   tabFlight.SetTextColor(Android.Graphics.Color.Black);

                   tabAirport.SetBackgroundColor(Color.Rgb(GlobalVariables.C5_R, GlobalVariables.C5_G, GlobalVariables.C5_B));
                   tabFlight.SetBackgroundResource(Resource.Drawable.auto_active_button);
                   tabRoute.SetBackgroundResource(Resource.Drawable.auto_active_button);
                   TabHost.CurrentTab = 0;
               };

            tabFlight.Click += (object sender, EventArgs e) =>
               {
                   tabFlight.SetTextColor(Android.Graphics.Color.White);
                   tabAirport.SetTextColor(Android.Graphics.Color.Black);
                   tabRoute.SetTextColor(Android.Graphics.Color.Black);

                   tabFlight.SetBackgroundColor(Color.Rgb(GlobalVariables.C5_R, GlobalVariables.C5_G, GlobalVariables.C5_B));
                   tabAirport.SetBackgroundResource(Resource.Drawable.auto_active_button);
                   tabRoute.SetBackgroundResource(Resource.Drawable.auto_active_button);
                   TabHost.CurrentTab = 1;
               };

            tabRoute.Click += (object sender, EventArgs e) =>
               {
                   tabRoute.SetTextColor(Android.Graphics.Color.White);
                   tabAirport.SetTextColor(Android.Graphics.Color.Black);
                   tabFlight.SetTextColor(Android.Graphics.Color.Black);

                   tabRoute.SetBackgroundColor(Color.Rgb(GlobalVariables.C5_R, GlobalVariables.C5_G, GlobalVariables.C5_B));
                   tabAirport.SetBackgroundResource(Resource.Drawable.auto_active_button);
                   tabFlight.SetBackgroundResource(Resource.Drawable.auto_active_button);
                   TabHost.CurrentTab = 2;
               };
            //---------------------------------------------
            //Spec route

            string isRoute = "false";

            // Departure field of the route tab opens AirportSelection with "tabselect" set to
            // "true"; its reply comes back as request code 2.
            RDeparture.Click += delegate
            {
                isRoute = "true";
                Intent intent = new Intent(this,
                    typeof(AirportSelection));
                intent.SetFlags(ActivityFlags.ClearTop);
                intent.PutExtra("tabselect", isRoute);
                StartActivityForResult(intent, 2);
                OverridePendingTransition(Resource.Animation.no_anim, Resource.Animation.anim_two);

            };

            // Runs after the "select1" check, so a "tabselect" extra containing "true" opens the
            // route tab and any other non-empty value forces the airport tab, overriding the
            // earlier choice.
            string strRoute = Intent.GetStringExtra("tabselect");

            if (!string.IsNullOrEmpty(strRoute))
            {
                if (strRoute.Contains("true"))
                {
                    TabHost.CurrentTab = 2;
                }
                else
                {
                    TabHost.CurrentTab = 0;
                }
            }

            // Arrival field of the route tab; same picker as departure but request code 3, so the
            // reply fills RArrival and RArrivalCode.
            RArrival.Click += delegate
            {

                isRoute = "true";
                Intent intent = new Intent(this,
                    typeof(AirportSelection));
                intent.SetFlags(ActivityFlags.ClearTop);
                intent.PutExtra("tabselect", isRoute);
                StartActivityForResult(intent, 3);
                OverridePendingTransition(Resource.Animation.no_anim, Resource.Animation.anim_two);
            };


            // airport spec
            Airport.Click += delegate
            {

                Intent i = new Intent(this, typeof(AirportSelection));
                i.SetFlags(ActivityFlags.ClearTop);
                // Sends the current optional airline text along as "key"; the chosen airport comes
                // back as request code 1.
                i.PutExtra("key", AirlineOptional.Text);
                StartActivityForResult(i, 1);
                OverridePendingTransition(Resource.Animation.no_anim, Resource.Animation.anim_two);
            };

            // Prefills the optional airline only when the extra read at the top of the airport
            // section is non-empty.
            if (!string.IsNullOrEmpty(air))
            {
                AirlineOptional.Text = Intent.GetStringExtra("air");
            }

            // Must be looked up before UpdateDisplayAirport and UpdateDisplayRoute run, since
            // those write into these fields.
            DateAirport = FindViewById<EditText>(Resource.Id.airportDate);
            DateRoute = FindViewById<EditText>(Resource.Id.editTextRdDate);

            pickDate = FindViewById<Button>(Resource.Id.pickDateAirport);
            pickDate1 = FindViewById<Button>(Resource.Id.pickDateRoute);

            // The airport and route date buttons open separate dialog ids, so each keeps its own
            // cached picker and callback.
            pickDate.Click += delegate
            {
                ShowDialog(DATE_DIALOG_ID_AIRPORT);
            };

            UpdateDisplayAirport();

            pickDate1.Click += delegate
            {
                ShowDialog(DATE_DIALOG_ID_ROUTE);
            };

            // display the current date
            UpdateDisplayRoute();

            // Spinner values come from the Time array resource; the airport search splits the
            // selected text on '-' to get an hour window.
            TimePeriod = FindViewById<Spinner>(Resource.Id.spinnerTime);

            var TimePeriodAdapter = ArrayAdapter.CreateFromResource(
                    this, Resource.Array.Time, Android.Resource.Layout.SimpleSpinnerItem);

            TimePeriodAdapter.SetDropDownViewResource(Android.Resource.Layout.SimpleSpinnerDropDownItem);
            TimePeriod.Adapter = TimePeriodAdapter;

            SearchByFlight = FindViewById<Button>(Resource.Id.findByFlightbtn);
            SearchByAirport = FindViewById<Button>(Resource.Id.findByAirport);
            SearchByRoute = FindViewById<Button>(Resource.Id.findByRD);

            // Route search: validate, build a request with departure and arrival airport codes and
            // a 24-hour departure window, then call the service asynchronously.
            SearchByRoute.Click += delegate
            {
                GlobalVariables.byAirport = false;

                string str4 = "";
                // Each failing check overwrites str4, so only the last failing message is shown;
                // an empty airport together with a past date reports the date.
                if (RDeparture.Text == "" || RArrival.Text == "")
                {
                    str4 = "No field can be empty.Please enter Airport.";
                }
                // Parses the text written by UpdateDisplayRoute; comparing with DateTime.Today
                // lets today's date pass and rejects earlier days.
                if (Convert.ToDateTime(DateRoute.Text) < DateTime.Today)
                {
                    str4 = "Date cannot be less than today's date.";

                }
                if (str4.Length > 0)
                {
                    new AlertDialog.Builder(this).SetTitle("").SetMessage(str4).SetNeutralButton(
                            Resources.GetString(Resource.String.alertOk), delegate
                            {

                            }).Show();
                    return;
                }
                else
                {
                    // A new binding is created per search, so each request has its own completion
                    // subscription.
                    FlightHistoryGetRecordsSOAPBinding flightServiceBinding = new FlightHistoryGetRecordsSOAPBinding();

                    FlightHistoryGetRecordsRequest flightHistoryRequest = new FlightHistoryGetRecordsRequest();
                    Login login = new Login();
                    // Credentials come from GlobalVariables.ots on every request rather than being
                    // cached in this activity.
                    login.AccountId = GlobalVariables.ots.FsAccountCode;
                    login.UserId = GlobalVariables.ots.FsUserName;
                    login.Password = GlobalVariables.ots.FsPassword;
                    flightHistoryRequest.Login = login;
                    FlightHistoryGetRecordsInfo flightHistoryGetRecordsInfo = new FlightHistoryGetRecordsInfo();
                    SpecificationDeparture[] specificationDeparture = new SpecificationDeparture[1];
                    SpecificationDeparture specDeparture = new SpecificationDeparture();
                    Airport airport = new Airport();
                    // Uses the code cut from the picker reply, not the field text; the field check
                    // above only confirms the text is non-empty.
                    airport.AirportCode = RDepartureCode;
                    specDeparture.Airport = airport;
                    specificationDeparture[0] = specDeparture;
                    flightHistoryGetRecordsInfo.SpecificationDeparture = specificationDeparture;

                    SpecificationArrival[] specificationArrival = new SpecificationArrival[1];
                    SpecificationArrival specArrival = new SpecificationArrival();
                    Airport airport1 = new Airport();
                    airport1.AirportCode = RArrivalCode;
                    specArrival.Airport = airport1;

                    specificationArrival[0] = specArrival;
                    flightHistoryGetRecordsInfo.SpecificationArrival = specificationArrival;

                    SpecificationDateRange specRange = new SpecificationDateRange();
                    specRange.DepartureDateTimeMin = Convert.ToDateTime(DateRoute.Text);
                    // The parsed date is midnight of the chosen day, so the window runs from 00:00
                    // that day to 00:00 the next.
                    specRange.DepartureDateTimeMax = Convert.ToDateTime(DateRoute.Text).AddHours(24);
                    // Both Specified flags are set so the Min and Max values are marked present in
                    // the request.
                    specRange.DepartureDateTimeMinSpecified = true;
                    specRange.DepartureDateTimeMaxSpecified = true;
                    flightHistoryGetRecordsInfo.SpecificationDateRange = specRange;

                    flightHistoryRequest.FlightHistoryGetRecordsInfo = flightHistoryGetRecordsInfo;

                    // Shown before the call starts and dismissed in
                    // service_FlightHistoryGetRecordsOperationCompleted, or in the catch if
                    // starting the call throws.
                    dialog1 = ProgressDialog.Show(this, "", "Searching. Please wait..");
                    try
                    {
                        // Subscribes the shared flight-results handler, which opens
                        // FlightTrackerFlightDetails on success.
                        flightServiceBinding.FlightHistoryGetRecordsOperationCompleted += new FlightHistoryGetRecordsOperationCompletedEventHandler(service_FlightHistoryGetRecordsOperationCompleted);

                        flightServiceBinding.FlightHistoryGetRecordsOperationAsync(flightHistoryRequest);
                    }
                    catch (System.Exception ex)
                    {
                        dialog1.Dismiss();

                        new AlertDialog.Builder(this).SetTitle("").SetMessage("Unable to get information. Please try again.").SetNeutralButton(
                                Resources.GetString(Resource.String.alertOk), delegate
                                {

                                }).Show();
                        return;
                    }
                }

            };

            // Flight search: validate airline and flight number, then request records for that
            // flight within 24 hours of the chosen departure date.
            SearchByFlight.Click += delegate
            {
                GlobalVariables.byAirport = false;

                string str3 = "";
                // Like the route search, later checks overwrite str3, so the last failing check
                // decides the message.
                if (Airline.Text == "" || FlightNumber.Text == "")
                {
                    str3 = "No field can be empty.Please enter details.";
                }

                // An empty airline passes this test and is reported by the check above; a single
                // letter or three or more letters report this message.
                if (Airline.Text.Length == 1 || Airline.Text.Length > 2)
                {
                    str3 = "Enter two letter Airline code.";
                }
                int temp;
                bool res;
                // Flight number is checked only when non-empty; it must parse as an Int32, so
                // "123" passes and "12a" fails, but the original text, leading zeros included, is
                // what gets sent.
                if (FlightNumber.Text != "")
                {
                    res = Int32.TryParse(FlightNumber.Text, out temp);
                    if (!res)
                    {
                        str3 = "Enter valid flight number";

                    }
                }
                // Same today-or-later rule as the route search, parsing the text written by
                // UpdateDisplayFlight.
                if (Convert.ToDateTime(DepartureDateFlight.Text) < DateTime.Today)
                {
                    str3 = "Date cannot be less than today's date.";
                }
                if (str3.Length > 0)
                {
                    new AlertDialog.Builder(this).SetTitle("").SetMessage(str3).SetNeutralButton(
                            "OK", delegate
                            {

                            }).Show();
                    return;
                }
                else
                {
                    FlightHistoryGetRecordsSOAPBinding flightServiceBinding = new FlightHistoryGetRecordsSOAPBinding();

                    FlightHistoryGetRecordsRequest flightHistoryRequest = new FlightHistoryGetRecordsRequest();
                    Login login = new Login();
                    login.AccountId = GlobalVariables.ots.FsAccountCode;
                    login.UserId = GlobalVariables.ots.FsUserName;
                    login.Password = GlobalVariables.ots.FsPassword;
                    flightHistoryRequest.Login = login;
                    FlightHistoryGetRecordsInfo flightHistoryGetRecordsInfo = new FlightHistoryGetRecordsInfo();
                    SpecificationFlight[] specificationFlight = new SpecificationFlight[1];
                    SpecificationFlight specflight = new SpecificationFlight();
                    specflight.Airline = new Airline();
                    // The airline code is upper-cased before sending, so "ab" is sent as "AB".
                    specflight.Airline.AirlineCode = Airline.Text.ToUpper();
                    specflight.FlightNumber = FlightNumber.Text;

                    specificationFlight[0] = specflight;
                    flightHistoryGetRecordsInfo.SpecificationFlight = specificationFlight;

                    SpecificationDateRange specRange = new SpecificationDateRange();
                    specRange.DepartureDateTimeMin = Convert.ToDateTime(DepartureDateFlight.Text);
                    // Window runs from midnight of the chosen date to midnight of the following
                    // day.
                    specRange.DepartureDateTimeMax = Convert.ToDateTime(DepartureDateFlight.Text).AddHours(24);
                    specRange.DepartureDateTimeMinSpecified = true;
                    specRange.DepartureDateTimeMaxSpecified = true;
                    flightHistoryGetRecordsInfo.SpecificationDateRange = specRange;

                    flightHistoryRequest.FlightHistoryGetRecordsInfo = flightHistoryGetRecordsInfo;
                    dialog1 = ProgressDialog.Show(this, "", "Searching. Please wait..");

                    try
                    {
                        flightServiceBinding.FlightHistoryGetRecordsOperationCompleted += new FlightHistoryGetRecordsOperationCompletedEventHandler(service_FlightHistoryGetRecordsOperationCompleted);

                        flightServiceBinding.FlightHistoryGetRecordsOperationAsync(flightHistoryRequest);
                    }
                    catch (System.Exception ex)
                    {
                        dialog1.Dismiss();

                        new AlertDialog.Builder(this).SetTitle("").SetMessage("Unable to get information. Please try again.").SetNeutralButton(
                                "OK", delegate
                                {

                                }).Show();
                        return;
                    }
                }
            };

            // Declared as locals here, shadowing the fields of the same name, so the handlers
            // below work on these references.
            Button AirportDeparture = FindViewById<Button>(Resource.Id.btn_AirportDeparture);
            Button AirportArrival = FindViewById<Button>(Resource.Id.btn_AirportArrival);

            // Departure mode is the default; the airport search reads these captured flags to
            // build either a departure or an arrival query.
            bool dep = true;
            bool arr = false;

            // Departure mode: highlights the left button blue with white text and greys the right
            // one.
            AirportDeparture.Click += delegate
            {
                dep = true;
                arr = false;
                if ((dep == true) && (arr == false))
                {
                    AirportDeparture.SetBackgroundDrawable(Resources.GetDrawable(Resource.Drawable.auto_blue_left_button));
                    AirportDeparture.SetTextColor(Color.White);
                    AirportArrival.SetBackgroundDrawable(Resources.GetDrawable(Resource.Drawable.auto_right_button));
                    AirportArrival.SetTextColor(Color.DarkGray);
                }
            };
            // Arrival mode: mirrors the styling, blue right button and grey left one.
            AirportArrival.Click += delegate
            {
                dep = false;
                arr = true;
                if ((dep == false))
                {
                    if (arr == true)
                    {
                        AirportDeparture.SetBackgroundDrawable(Resources.GetDrawable(Resource.Drawable.auto_left_button));
                        AirportArrival.SetBackgroundDrawable(Resources.GetDrawable(Resource.Drawable.auto_blue_right_button));
                        AirportArrival.SetTextColor(Color.White);
                        AirportDeparture.SetTextColor(Color.DarkGray);
                    }
                }
            };

            // Airport search: validate, turn the spinner period into an hour window, and request
            // departures from or arrivals at the chosen airport, optionally limited to one
            // airline.
            SearchByAirport.Click += delegate
            {
                string str6 = "";
                // The date check runs first and the empty-airport check second, so a missing
                // airport overrides a past-date message.
                if (Convert.ToDateTime(DateAirport.Text) < DateTime.Today)
                {
                    str6 = "Date cannot be less than today's date.";

                }
                // Set to true before validation, so it stays true even when validation fails and
                // the handler returns.
                GlobalVariables.byAirport = true;
                if (Airport.Text == "")
                {
                    str6 = "Enter airport";
                }

                if (str6.Length > 0)
                {
                    new AlertDialog.Builder(this).SetTitle("").SetMessage(str6).SetNeutralButton(
                               "OK", delegate
                               {

                               }).Show();
                    return;

                }
                FlightHistoryGetRecordsSOAPBinding flightServiceBinding = new FlightHistoryGetRecordsSOAPBinding();

                FlightHistoryGetRecordsRequest flightHistoryRequest = new FlightHistoryGetRecordsRequest();
                Login login = new Login();
                login.AccountId = GlobalVariables.ots.FsAccountCode;
                login.UserId = GlobalVariables.ots.FsUserName;
                login.Password = GlobalVariables.ots.FsPassword;
                flightHistoryRequest.Login = login;

                // Selected spinner text such as "0600-1200" picks the hour window for the query.
                string timelapsed = TimePeriod.SelectedItem.ToString();

                // Splitting "0600-1200" on '-' gives "0600" and "1200".
                string[] interval = timelapsed.Split('-');

                // Defaults cover the whole day, used whenever the split text matches none of the
                // four pairs below.
                double timeMin = 0;
                double timeMax = 24;
                // Maps each pair to hours after midnight; for "1800-0000" the end is 24, so the
                // window runs up to midnight that ends the chosen day.
                if ((interval[0] == "0000") && (interval[1] == "0600"))
                {
                    timeMin = 0;
                    timeMax = 6;
                }
                else if ((interval[0] == "0600") && (interval[1] == "1200"))
                {
                    timeMin = 6;
                    timeMax = 12;
                }
                else if ((interval[0] == "1200") && (interval[1] == "1800"))
                {
                    timeMin = 12;
                    timeMax = 18;
                }
                else if ((interval[0] == "1800") && (interval[1] == "0000"))
                {
                    timeMin = 18;
                    timeMax = 24;
                }
                FlightHistoryGetRecordsInfo flightHistoryGetRecordsInfo = new FlightHistoryGetRecordsInfo();
                // The airline filter is added only when the optional field has text; the code is
                // sent as typed.
                if (AirlineOptional.Text != "")
                {
                    SpecificationFlight[] specificationFlight = new SpecificationFlight[1];
                    SpecificationFlight specflight = new SpecificationFlight();
                    specflight.Airline = new Airline();
                    specflight.Airline.AirlineCode = AirlineOptional.Text;
                    specificationFlight[0] = specflight;
                    flightHistoryGetRecordsInfo.SpecificationFlight = specificationFlight;
                }

                //---
                if (dep)
                {
                    // Departure mode queries flights leaving airportCode and sets only the
                    // departure time bounds.
                    SpecificationDeparture[] specificationDeparture = new SpecificationDeparture[1];
                    SpecificationDeparture specDeparture = new SpecificationDeparture();
                    Airport airport = new Airport();
                    airport.AirportCode = airportCode;
                    specDeparture.Airport = airport;
                    specificationDeparture[0] = specDeparture;
                    flightHistoryGetRecordsInfo.SpecificationDeparture = specificationDeparture;

                    SpecificationDateRange specRange = new SpecificationDateRange();
                    // For "0600-1200" on a chosen day the bounds become 06:00 and 12:00 of that
                    // day.
                    specRange.DepartureDateTimeMin = Convert.ToDateTime(DateAirport.Text).AddHours(timeMin);
                    specRange.DepartureDateTimeMax = Convert.ToDateTime(DateAirport.Text).AddHours(timeMax);
                    specRange.DepartureDateTimeMinSpecified = true;
                    specRange.DepartureDateTimeMaxSpecified = true;
                    flightHistoryGetRecordsInfo.SpecificationDateRange = specRange;
                }
                else if (arr)
                {
                    // Arrival mode queries flights landing at airportCode and sets only the
                    // arrival time bounds.
                    SpecificationArrival[] specificationArrival = new SpecificationArrival[1];
                    SpecificationArrival specArrival = new SpecificationArrival();
                    Airport airport1 = new Airport();
                    airport1.AirportCode = airportCode;
                    specArrival.Airport = airport1;

                    specificationArrival[0] = specArrival;
                    flightHistoryGetRecordsInfo.SpecificationArrival = specificationArrival;

                    SpecificationDateRange specRange = new SpecificationDateRange();
                    // Same hour window as departure mode, applied to arrival times instead.
                    specRange.ArrivalDateTimeMin = Convert.ToDateTime(DateAirport.Text).AddHours(timeMin);
                    specRange.ArrivalDateTimeMax = Convert.ToDateTime(DateAirport.Text).AddHours(timeMax);
                    specRange.ArrivalDateTimeMinSpecified = true;
                    specRange.ArrivalDateTimeMaxSpecified = true;
                    flightHistoryGetRecordsInfo.SpecificationDateRange = specRange;
                }
                flightHistoryRequest.FlightHistoryGetRecordsInfo = flightHistoryGetRecordsInfo;
                // Uses dialog2 so that the airport completion handler dismisses the right progress
                // dialog.
                dialog2 = ProgressDialog.Show(this, "", "Searching. Please wait..");
                try
                {
                    // Subscribes the airport results handler, which opens
                    // FlightTrackerAirportDetailsList instead of the single-flight screen.
                    flightServiceBinding.FlightHistoryGetRecordsOperationCompleted += new FlightHistoryGetRecordsOperationCompletedEventHandler(service_FlightHistoryGetRecordsOperationCompleted_Airport);

                    flightServiceBinding.FlightHistoryGetRecordsOperationAsync(flightHistoryRequest);
                }
                catch (System.Exception ex)
                {
                    AuthenticationData authenticationData = new AuthenticationData();
                    BookingAPI bookingAPIRequest = new BookingAPI();
                    dialog2.Dismiss();

                    new AlertDialog.Builder(this).SetTitle("").SetMessage("Unable to get information. Please try again.").SetNeutralButton(
                            "OK", delegate
                            {

                            }).Show();
                    return;
                }
            };
        }

        /// <summary>
        /// Writes the later of the static flight date and the working date in the culture's short
        /// date pattern, the text the flight search later parses.
        /// </summary>
        void UpdateDisplayFlight()
        {
            // Right after a pick, date equals flightDate, so the picked day is shown even if it is
            // in the past; the search handler then rejects it. On first start flightDate is
            // DateTime.MinValue, so today is shown.
            DepartureDateFlight.Text = (flightDate > date) ? flightDate.ToString("d") : date.ToString("d");
        }

        void UpdateDisplayAirport()
        {
            DateAirport.Text = (airportDate > date) ? airportDate.ToString("d") : date.ToString("d");
        }

        void UpdateDisplayRoute()
        {
            DateRoute.Text = (routeDate > date) ? routeDate.ToString("d") : date.ToString("d");
        }

        /// <summary>
        /// Called by the flight date dialog; it also moves the shared working date.
        /// </summary>
        private void OnDateSetFlight(object sender, DatePickerDialog.DateSetEventArgs e)
        {
            // Updating date too means pickers not yet created start from this day, and it raises
            // the floor for the other two fields the next time their UpdateDisplay runs.
            date = flightDate = e.Date;
            UpdateDisplayFlight();
        }

        private void OnDateSetAirport(object sender, DatePickerDialog.DateSetEventArgs e)
        {
            date = airportDate = e.Date;
            UpdateDisplayAirport();
        }

        private void OnDateSetRoute(object sender, DatePickerDialog.DateSetEventArgs e)
        {
            date = routeDate = e.Date;
            UpdateDisplayRoute();
        }

        /// <summary>
        /// Android calls this once per id the first time ShowDialog uses it; the dialog is kept and
        /// reused, so later changes to date do not reset an existing picker.
        /// </summary>
        protected override Dialog OnCreateDialog(int id)
        {
            switch (id)
            {
                case DATE_DIALOG_ID_FLIGHT:
                    // DatePickerDialog counts months from zero, so March (3) is passed as 2.
                    return new DatePickerDialog(this, OnDateSetFlight, date.Year, date.Month - 1, date.Day);
                case DATE_DIALOG_ID_AIRPORT:
                    return new DatePickerDialog(this, OnDateSetAirport, date.Year, date.Month - 1, date.Day);
                case DATE_DIALOG_ID_ROUTE:
                    return new DatePickerDialog(this, OnDateSetRoute, date.Year, date.Month - 1, date.Day);

                default:
                    break;
            }
            // Unknown ids return null, so no dialog is shown for them.
            return null;
        }

        /// <summary>
        /// Completion handler for flight and route searches: dismisses dialog1, alerts on a null
        /// response, a service error or missing history, and otherwise opens the flight details
        /// screen.
        /// </summary>
        protected void service_FlightHistoryGetRecordsOperationCompleted(object sender, FlightHistoryGetRecordsOperationCompletedEventArgs arg)
        {
            try
            {
                // Reading Result comes first; if it throws, the catch shows the error and the
                // finally dismisses dialog1, which was not yet nulled.
                FlightHistoryGetRecordsResponse response = arg.Result;
                // Nulling after dismissal stops the finally block from dismissing it a second
                // time.
                if (dialog1 != null)
                {
                    dialog1.Dismiss();
                    dialog1 = null;
                }

                // Checks run in order: null response, then the service's Error, then an empty
                // FlightHistory; only one alert is shown.
                if (response == null)
                {
                    new AlertDialog.Builder(this).SetTitle("").SetMessage("Server error occurred. Please try later.").SetNeutralButton(
                            "OK", delegate
                            {

                            }).Show();
                }
                else if (response.Error != null)
                {
                    // A response that carries an Error is shown to the user as "No result found".
                    new AlertDialog.Builder(this).SetTitle("").SetMessage("No result found").SetNeutralButton(

                            "OK", delegate
                            {

                            }).Show();
                }
                else if (response.FlightHistory == null)
                {
                    new AlertDialog.Builder(this).SetTitle("").SetMessage("Information not found for the flight you mentioned.").SetNeutralButton(

                             "OK", delegate
                             {

                             }).Show();
                }
                else
                {

                    // The results screen reads the response from GlobalVariables rather than from
                    // the intent.
                    Intent flightDetail = new Intent(this, typeof(FlightTrackerFlightDetails));
                    // Stored before StartActivity so the response is in place before the next
                    // activity's startup reads it.
                    GlobalVariables.serviceResponseFlight = response;
                    flightDetail.SetFlags(ActivityFlags.ClearTop);
                    StartActivity(flightDetail);
                    OverridePendingTransition(Resource.Animation.no_anim, Resource.Animation.anim_two);
                    // Finishing removes this search screen, so Back from the results does not
                    // return here.
                    this.Finish();
                }
            }
            catch (System.Exception e)
            {
                AuthenticationData authenticationData = new AuthenticationData();
                BookingAPI bookingAPIRequest = new BookingAPI();

                new AlertDialog.Builder(this).SetTitle("").SetMessage("An error has occurred while getting information. " + e.Message).SetNeutralButton(
                            "OK", delegate
                            {

                            }).Show();

            }
            finally
            {
                // Runs only when dialog1 was not cleared above, which happens when reading the
                // result threw.
                if (dialog1 != null)
                    dialog1.Dismiss();
            }
        }

        /// <summary>
        /// Airport search counterpart of the flight handler: same order of checks, but it uses
        /// dialog2, its own alert texts and opens the airport results list.
        /// </summary>
        protected void service_FlightHistoryGetRecordsOperationCompleted_Airport(object senders, FlightHistoryGetRecordsOperationCompletedEventArgs args)
        {
            try
            {

                // If reading Result throws, dialog2 is still set and the finally block dismisses
                // it.
                FlightHistoryGetRecordsResponse response = args.Result;
                if (dialog2 != null)
                {
                    dialog2.Dismiss();
                    dialog2 = null;
                }
                // A null response, a service error and missing history each get their own message
                // here.
                if (response == null)
                {
                    new AlertDialog.Builder(this).SetTitle("").SetMessage("Null error encountered.").SetNeutralButton(
                          "OK", delegate
                          {
                          }).Show();
                }
                else if (response.Error != null)
                {
                    new AlertDialog.Builder(this).SetTitle("").SetMessage("Error completing request.").SetNeutralButton(
                         "OK", delegate
                         {
                         }).Show();

                }
                else if (response.FlightHistory == null)
                {
                    new AlertDialog.Builder(this).SetTitle("").SetMessage("No flight history.").SetNeutralButton(
                          "OK", delegate
                          {
                          }).Show();
                }
                else
                {

                    // Hands the response over through serviceResponseAirport, which the list
                    // screen is expected to read.
                    Intent flightDetail = new Intent(this, typeof(FlightTrackerAirportDetailsList));
                    GlobalVariables.serviceResponseAirport = response;
                    flightDetail.SetFlags(ActivityFlags.ClearTop);
                    StartActivity(flightDetail);
                    OverridePendingTransition(Resource.Animation.no_anim, Resource.Animation.anim_two);
                    this.Finish();
                }
            }
            catch (System.Exception e)
            {
                AuthenticationData authenticationData = new AuthenticationData();
                BookingAPI bookingAPIRequest = new BookingAPI();

                new AlertDialog.Builder(this).SetTitle("").SetMessage("An error has occurred while getting information. " + e.Message).SetNeutralButton(
                      "OK", delegate
                      {

                      }).Show();

            }
            finally
            {
                // Dismisses dialog2 only if the try block did not get far enough to clear it.
                if (dialog2 != null)
                    dialog2.Dismiss();
            }
        }

        /// <summary>
        /// Routes picker replies by request code: 1 airport, 2 route departure, 3 route arrival, 4
        /// flight airline, 5 optional airline; cancelled or failed replies change nothing.
        /// </summary>
        protected override void OnActivityResult(int requestCode, Result resultCode, Intent data)
        {
            base.OnActivityResult(requestCode, resultCode, data);

            // Only Result.Ok replies are handled; data is then read without a null check.
            if (resultCode == Result.Ok)
            {
                switch (requestCode)
                {
                    // The airport reply text fills the field and its code is cut out the same way
                    // as in OnCreate.
                    case 1:
                        Airport.Text = data.GetStringExtra("key");
                        string s = Airport.Text;
                        // For a reply like "City (XYZ)" the code becomes "XYZ"; a reply with fewer
                        // than three characters after the '(' makes Substring throw.
                        int i = s.IndexOf("(") + 1;
                        airportCode = s.Substring(i, 3);
                        break;

                    case 2:
                        RDeparture.Text = data.GetStringExtra("key");
                        string s1 = RDeparture.Text;
                        int i1 = s1.IndexOf("(") + 1;
                        RDepartureCode = s1.Substring(i1, 3);
                        break;
                    case 3:
                        RArrival.Text = data.GetStringExtra("key");
                        string s2 = RArrival.Text;
                        int i2 = s2.IndexOf("(") + 1;
                        RArrivalCode = s2.Substring(i2, 3);

                        break;
                    // Airline replies arrive under the "Airline" extra and fill the field as is;
                    // only the flight search upper-cases the value.
                    case 4:
                        Airline.Text = data.GetStringExtra("Airline");
                        break;
                    case 5:
                        AirlineOptional.Text = data.GetStringExtra("Airline");
                        break;
                }
            }
        }

        /// <summary>
        /// Intercepts the hardware Back key to reset shared search state and return to HomePage.
        /// </summary>
        public override bool OnKeyDown(Keycode keyCode, KeyEvent e)
        {
            // Other keys fall through to the base handler at the end.
            if (keyCode == global::Android.Views.Keycode.Back)
            {

                // Clears the booking and search values held in GlobalVariables, and sets
                // searchType back to OneWay.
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
                Intent Home = new Intent(this, typeof(HomePage));
                // ClearTop is used to bring HomePage forward with the activities above it cleared;
                // this activity does not call Finish here.
                Home.AddFlags(ActivityFlags.ClearTop);
                StartActivity(Home);
                OverridePendingTransition(Resource.Animation.no_anim, Resource.Animation.anim_two);
                // Returning true consumes the key, so the base handler does not also close the
                // activity.
                return true;

            }
            // Any key other than Back gets the default handling.
            return base.OnKeyDown(keyCode, e);
        }

        /// <summary>
        /// Shows the overflow menu anchored to the title bar's Back button, which exists only when
        /// the custom title was granted in OnCreate.
        /// </summary>
        public void OnOverflowClick(object sender, EventArgs args)
        {
            // Get the anchor.
            View settingsLink = Back;

            // Create popup menu.
            PopupMenu popup = new PopupMenu(this, settingsLink);
            // Items come from the options_menu resource; the switch in OnPopupMenuItemSelected
            // handles them by id.
            popup.MenuInflater.Inflate(Resource.Menu.options_menu, popup.Menu);
            // The logout item is hidden only when both the stored user name and password are
            // empty.
            if (GlobalVariables.userName == string.Empty && GlobalVariables.userPassword == string.Empty)
            {
                popup.Menu.FindItem(Resource.Id.menu_loginOptions).SetVisible(false);
            }
            // The item-click handler is attached after Show, on every call.
            popup.Show();
            // Set up listener.
            popup.MenuItemClick += OnPopupMenuItemSelected;
        }

        /// <summary>
        /// Dispatches overflow menu choices; most open another activity with the same slide
        /// animation, and FAQ waits for an async service call.
        /// </summary>
        public void OnPopupMenuItemSelected(object sender, PopupMenu.MenuItemClickEventArgs args)
        {
            switch (args.Item.ItemId)
            {

                // Share action: builds an HTML body with the agency name and the app links and
                // lets the user choose a mail app.
                case Resource.Id.menu_SendApp:
                    var email = new Intent(Android.Content.Intent.ActionSend);
                    email.SetType("plain/text");
                    email.PutExtra(Android.Content.Intent.ExtraEmail, GlobalVariables.AgencyEmail);
                    email.PutExtra(Android.Content.Intent.ExtraSubject, GlobalVariables.AgencyName);
                    // Html.FromHtml turns the line breaks and anchors into formatted text before
                    // it is put in the intent.
                    email.PutExtra(Android.Content.Intent.ExtraText, Android.Text.Html.FromHtml("Check out this application on the App Store: <br> " + GlobalVariables.AgencyName + " <br> Category : Travel <br> <a href= '" + GlobalVariables.IPhoneAppUrl + "'>iPhone Application</a> <br> <a href= '" + GlobalVariables.AndroidAppUrl + "'>Android Application</a>"));
                    email.SetFlags(ActivityFlags.ClearTop);
                    this.StartActivity(Intent.CreateChooser(email, "Send mail..."));
                    OverridePendingTransition(Resource.Animation.no_anim, Resource.Animation.anim_two);
                    break;

                // FAQ loads asynchronously; HandleBaGetMobileFAQCompleted stores the result and
                // opens the FAQ screen.
                case Resource.Id.menu_FAQ:
                    AuthenticationData authenticationData = new AuthenticationData();
                    BookingAPI bookingAPIRequest = new BookingAPI();
                    // Authenticates with either the account code or the site name, as chosen by
                    // GlobalVariables.useAccountCode, but not both.
                    if (GlobalVariables.useAccountCode)
                    {
                        authenticationData.AccountCode = GlobalVariables.accountCode;
                    }
                    else
                    {
                        authenticationData.SiteName = GlobalVariables.siteName;
                    }

                    bookingAPIRequest.AuthenticationDataValue = authenticationData;

                    bookingAPIRequest.GetMobileFAQCompleted += new GetMobileFAQCompletedEventHandler(HandleBaGetMobileFAQCompleted);

                    bookingAPIRequest.GetMobileFAQAsync();
                    break;
                // Shows the agency number with Call and Cancel buttons; Call opens the dialler
                // action with a tel: URI.
                case Resource.Id.menu_call:
                    var callDialog = new AlertDialog.Builder(this);
                    callDialog.SetMessage(GlobalVariables.AgencyMobile);
                    callDialog.SetPositiveButton("Call", delegate
                    {

                        // ActionCall places the call directly rather than only opening the
                        // dialler.
                        Intent callIntent = new Intent(Intent.ActionCall, Android.Net.Uri.Parse("tel:" + GlobalVariables.AgencyMobile));
                        callIntent.SetFlags(ActivityFlags.ClearTop);
                        StartActivity(callIntent);
                        OverridePendingTransition(Resource.Animation.no_anim, Resource.Animation.anim_two);

                    });

                    callDialog.SetNegativeButton(Resources.GetString(Resource.String.alertCancel), delegate { });

                    //Show the AlertDialog creates and shows an AlertDialog.
                    var callDalertDialog = callDialog.Create();
                    callDalertDialog.Show();
                    OverridePendingTransition(Resource.Animation.no_anim, Resource.Animation.anim_two);
                    break;
                case Resource.Id.menu_About:
                    Intent aboutUsIntent = new Intent(this, typeof(AboutUs));
                    aboutUsIntent.SetFlags(ActivityFlags.ClearTop);
                    StartActivity(aboutUsIntent);
                    OverridePendingTransition(Resource.Animation.no_anim, Resource.Animation.anim_two);
                    break;
                // Email-us action addresses the agency and leaves subject and body empty.
                case Resource.Id.menu_EmailUs:
                    var emailUs = new Intent(Android.Content.Intent.ActionSend);
                    emailUs.SetType("plain/text");
                    // Strips every "<" from the stored agency address before using it as the
                    // recipient.
                    string receiver = GlobalVariables.AgencyEmail.Replace("<", "");
                    emailUs.PutExtra(Android.Content.Intent.ExtraEmail, new string[] { receiver });
                    emailUs.PutExtra(Android.Content.Intent.ExtraSubject, "");
                    emailUs.PutExtra(Android.Content.Intent.ExtraText, "");
                    emailUs.SetFlags(ActivityFlags.ClearTop);
                    this.StartActivity(Intent.CreateChooser(emailUs, "Send mail..."));
                    OverridePendingTransition(Resource.Animation.no_anim, Resource.Animation.anim_two);
                    break;

                case Resource.Id.menu_DestinationGuide:
                    Intent destinationGuideIntent = new Intent(this, typeof(DestinationGuideDetails));
                    destinationGuideIntent.SetFlags(ActivityFlags.ClearTop);
                    StartActivity(destinationGuideIntent);
                    OverridePendingTransition(Resource.Animation.no_anim, Resource.Animation.anim_two);
                    break;

                case Resource.Id.menu_Feedback:
                    Intent feedbackIntent = new Intent(this, typeof(Feedback));
                    feedbackIntent.SetFlags(ActivityFlags.ClearTop);
                    StartActivity(feedbackIntent);
                    OverridePendingTransition(Resource.Animation.no_anim, Resource.Animation.anim_two);
                    break;

                // Logout clears the stored credentials and returns to HomePage.
                case Resource.Id.menu_loginOptions:
                    GlobalVariables.userName = string.Empty;
                    GlobalVariables.userPassword = string.Empty;
                    Intent OverFlowMenu = new Intent(this, typeof(HomePage));
                    OverFlowMenu.SetFlags(ActivityFlags.ClearTop);
                    StartActivity(OverFlowMenu);
                    OverridePendingTransition(Resource.Animation.no_anim, Resource.Animation.anim_two);
                    break;

            }

        }

        /// <summary>
        /// Runs when the FAQ call completes: copies each question and answer into FaqElement
        /// entries in GlobalVariables.FaqList, then opens the FAQ screen.
        /// </summary>
        private void HandleBaGetMobileFAQCompleted(object sender, GetMobileFAQCompletedEventArgs args)
        {
            try
            {
                // The list and the single element are created once, and the loop below adds that
                // same element for each result.
                List<FaqElement> faqelements = new List<FaqElement>();
                FaqElement ff = new FaqElement();
                // Reading Result can throw if the call failed; the catch then shows the "Unable to
                // load FAQ" alert instead of opening the screen.
                if (args.Result.Length > 0)
                {
                    for (int x = 0; x < args.Result.Length; x++)
                    {
                        ff.lblQuestion = args.Result[x].Question;
                        ff.lblAnswer = args.Result[x].Answer;
                        faqelements.Add(ff);
                    }
                }
                else
                {
                    // With zero results the list still gets one placeholder entry, so the FAQ
                    // screen has something to show.
                    ff.lblQuestion = "No Question Added";
                    ff.lblAnswer = "";
                    faqelements.Add(ff);
                }

                // Stored in GlobalVariables before the FAQ activity starts, since that screen
                // reads it from there.
                GlobalVariables.FaqList = faqelements;



                Intent flightDetails = new Intent(this, typeof(FAQ));
                flightDetails.SetFlags(ActivityFlags.ClearTop);
                StartActivity(flightDetails);
                OverridePendingTransition(Resource.Animation.no_anim, Resource.Animation.anim_two);
            }
            catch (System.Exception ex)
            {

                // Any failure while reading or copying the result ends here, and the FAQ screen is
                // not opened.
                new AlertDialog.Builder(this).SetTitle("Alert").SetMessage("Unable to load FAQ right now.Please try again later.").SetNeutralButton(

                          Resources.GetString(Resource.String.alertOk), delegate
                          {

                          }).Show();
            }
        }
    }
}
