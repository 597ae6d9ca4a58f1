/*
 * Lets the user tick preferred airlines in a multi-choice list and then returns to the flight
 * results screen. The ticked state lives on the BO items in GlobalVariables.SelectedAirlineList,
 * which both the ListAdapterAirline rows and this activity read and write. ListAdapterAirline.i
 * holds the count of ticked items. On entry the codes of the airlines already ticked are copied
 * into a local list. Submit keeps the new ticks and publishes their names as
 * GlobalVariables.PrefferAL, while the Back key restores the entry state. Either path opens the
 * return-trip or one-way results screen according to GlobalVariables.searchType.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Android.App;
using Android.Content;
using Android.OS;
using Android.Runtime;
using Android.Views;
using Android.Webkit;
using Android.Widget;
using Java.Lang;
using selteDor.App_Code;
using selteDor.LorraLor;

namespace selteDor.Activities.Flight
{
    [Activity(Label = "My Activity")]
    public class AirlineFilterSearch : Activity
    {
        private ProgressDialog dialog;
        private EditText SearchText;
        private string _dataAirline = "";
        private List<string> airline_elements2;
        private ListAdapterAirline listAdapter;
        private int keyCount = 3;
        /// <summary>
        /// Airline codes that were ticked when the screen opened; the Back key uses them to undo
        /// any changes made here.
        /// </summary>
        private List<string> SelectedAirlineList = new List<string>();

        private TextView clear;

        // Used to convert pixels to density independent pixels so we can define our layout sizes in dips
        private int ConvertPixelsToDp(float pixelValue)
        {
            // Divides by the display density and truncates, so 300 pixels at density 2.0 give 150,
            // and 301 pixels at density 1.5 give 200 (200.67 truncated).
            var dp = (int)((pixelValue) / this.Resources.DisplayMetrics.Density);
            return dp;
        }

        protected override void OnCreate(Bundle bundle)
        {
            base.OnCreate(bundle);
            bool hasTitle = RequestWindowFeature(WindowFeatures.CustomTitle);
            SetContentView(Resource.Layout.AirlinePreferedSearch);

            // Everything below, including the list and both button handlers, is set up only when
            // the custom title feature was granted; otherwise the screen shows just the bare
            // layout.
            if (hasTitle)
            {
                this.Window.SetFeatureInt(WindowFeatures.CustomTitle, Resource.Layout.Title);
                Button backButton = this.FindViewById<Button>(Resource.Id.btnHome);
                backButton.Visibility = ViewStates.Gone;

                Button btnHamburgerMenu = this.FindViewById<Button>(Resource.Id.btnMenu);
                btnHamburgerMenu.Visibility = ViewStates.Gone;

                clear = FindViewById<TextView>(Resource.Id.ClearResult);


                // The shared selection list is reset to empty each time this screen is created.
                GlobalVariables.selAirline = new List<string>();
                listAdapter = new ListAdapterAirline(this, null);
                ListView AirlineList = FindViewById<ListView>(Resource.Id.listView1);


                // Clear unticks every shared airline item and zeroes the tick count, then
                // reassigns the adapter so the ListView rebuilds its rows without checks.
                clear.Click += delegate
                {

                    foreach (BO n in GlobalVariables.SelectedAirlineList)
                    {

                        n.isChecked = false;

                    }

                    ListAdapterAirline.i = 0;

                    AirlineList.Adapter = listAdapter;
                    AirlineList.ChoiceMode = ChoiceMode.Multiple;
                };

                if (GlobalVariables.Resp != null)
                {
                    listAdapter = new ListAdapterAirline(this, null);
                }

                // Takes the entry snapshot: it records the code of each ticked airline and
                // recounts ListAdapterAirline.i from zero, so the count matches the items.
                if (GlobalVariables.SelectedAirlineList != null)
                {
                    ListAdapterAirline.i = 0;
                    foreach (var o in GlobalVariables.SelectedAirlineList)
                    {

                        if (o.isChecked == true)
                        {
                            SelectedAirlineList.Add(o.airlineCode);
                            ListAdapterAirline.i = ListAdapterAirline.i + 1;
                        }
                    }

                }

                Button submitButton = this.FindViewById<Button>(Resource.Id.Submit);

                AirlineList.Adapter = listAdapter;
                AirlineList.ChoiceMode = ChoiceMode.Multiple;

                AuthenticationData AuthenticationData = new AuthenticationData();
                BookingAPI objAir = new BookingAPI();

                submitButton.Click += delegate
                {



                    // Only the items still ticked when Submit is pressed are published, in list
                    // order.
                    System.Collections.Generic.IEnumerable<BO> results = from n in GlobalVariables.SelectedAirlineList
                                                                         where n.isChecked == true
                                                                         select n;

                    string[] selAirline = new string[] { };
                    int l = 0;
                    // Names are joined with commas, so ticked names A and B give "A,B". PrefferAL
                    // is updated on every pass, so it ends up holding the full string.
                    foreach (BO items in results)
                    {
                        if (l == 0)
                        {
                            _dataAirline = items.airlinename;
                        }
                        else
                        {
                            _dataAirline = _dataAirline + "," + items.airlinename;
                        }
                        GlobalVariables.PrefferAL = _dataAirline;
                        Array.Resize(ref selAirline, selAirline.Length + 1);
                        selAirline[l++] = items.airlinename;
                    }

                    // With nothing ticked the string stays empty, and PrefferAL is set to null
                    // rather than left as an empty string.
                    if (string.IsNullOrEmpty(_dataAirline))
                    {
                        GlobalVariables.PrefferAL = null;
                    }
                    // The results screen opened depends on whether a return or a one-way search is
                    // in progress; this activity finishes in both cases.
                    if (GlobalVariables.searchType == SearchType.Return)
                    {


                        Intent intent = new Intent(this, typeof(FlightReturnTripResult));
                        intent.AddFlags(ActivityFlags.ClearTop);
                        StartActivity(intent);
                        OverridePendingTransition(Resource.Animation.push_down_in, Resource.Animation.push_down_out);
                        Finish();


                    }
                    else
                    {
                        var intent = new Intent(this, typeof(FlightSearchResult));
                        intent.SetFlags(ActivityFlags.NoAnimation);
                        OverridePendingTransition(Resource.Animation.push_down_in, Resource.Animation.push_down_out);
                        StartActivity(intent);
                        Finish();

                    }
                };

            }

        }


        public override bool OnKeyDown(Keycode keyCode, KeyEvent e)
        {
            // Back discards edits made on this screen: each shared item is ticked again exactly
            // when its code was in the entry snapshot, and the count is rebuilt to match.
            if (keyCode == Keycode.Back)
            {
                    ListAdapterAirline.i = 0;
                    foreach (BO o in GlobalVariables.SelectedAirlineList)
                    {
                        if (SelectedAirlineList.Contains(o.airlineCode))
                        {
                            ListAdapterAirline.i = ListAdapterAirline.i + 1;
                            o.isChecked = true;
                        }
                        else
                        {
                            o.isChecked = false;
                        }
                    }

                    // Opens the same results screen as Submit but does not call Finish here;
                    // ClearTop closes any activities above an existing results screen in the task.
                    if (GlobalVariables.searchType == SearchType.Return)
                    {


                        Intent intent = new Intent(this, typeof(FlightReturnTripResult));
                        intent.AddFlags(ActivityFlags.ClearTop);
                        StartActivity(intent);
                        OverridePendingTransition(Resource.Animation.push_down_in, Resource.Animation.push_down_out);


                    }
                    else
                    {
                        Intent intent = new Intent(this, typeof(FlightSearchResult));
                        intent.AddFlags(ActivityFlags.ClearTop);

                        StartActivity(intent);
                        OverridePendingTransition(Resource.Animation.push_down_in, Resource.Animation.push_down_out);

                    }

                    // Returning true marks the key as handled, so the base class's back handling
                    // is skipped.
                    return true;
            }
           return base.OnKeyDown(keyCode, e);
        }

        /// <summary>
        /// Plain holder for one airline's code, name, IATA code and ICAO code; the four-argument
        /// constructor copies each argument into the matching property.
        /// </summary>
        public class AirlineElement
        {
            public string AirlineCode { get; set; }
            public string AirlineName { get; set; }
            public string IATACode { get; set; }
            public string ICAOCode { get; set; }

            public AirlineElement()
            {
            }

            public AirlineElement(string AirlineCode, string AirlineName, string IATACode, string ICAOCode)
            {
                this.AirlineCode = AirlineCode;
                this.AirlineName = AirlineName;
                this.IATACode = IATACode;
                this.ICAOCode = ICAOCode;
            }
        }

    }
}
