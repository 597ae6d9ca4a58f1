/*
 * Shows the flight results held in GlobalVariables.response as a list that the user can reorder by
 * price or departure time and narrow by number of stops or by chosen airlines. The working list
 * lives in GlobalVariables.Resp: setGlobalVariableResp rebuilds it from the full response, the
 * sort and stop methods rewrite it, and each then attaches a new FlightCustomSearchResult adapter
 * to listView. Tapping a row maps the shown item back to the full response and opens passenger
 * details. The back key clears the shared search state and returns to FlightSearch. An overflow
 * menu on the title bar offers sharing, FAQ loading, calling, contact, destination guide, feedback
 * and logout.
 */
using System;
using System.Collections.Generic;
using System.Linq;

using Android.App;
using Android.Content;
using Android.OS;
using Android.Text;
using Android.Util;
using Android.Views;
using Android.Widget;
using com.alliance.calendar;
using selteDor.Activities.Flight;
using selteDor.App_Code;

using selteDor.LorraLor;

namespace selteDor.Activities.Flight
{
    [Activity(Label = "Flight Search")]
    public class FlightSearchResult : Activity
    {
        /// <summary>
        /// Full search response, read once from GlobalVariables.response in OnCreate; every filter
        /// starts again from its Result array, so no filter ever narrows another.
        /// </summary>
        private WSSearchResponse searchResponse;
        public string[] fareBasis;
        public string AirlineInfo;
        public string DestDetail;
        public string OriginDetail;
        public string StopDetailsDesc;
        public string Duration;

        private Button SortbyPriceButton;
        private Button SortbyTime;
        private Spinner SortbyStops;
        /// <summary>
        /// Direction of the next price sort: 0 sorts cheapest first and sets it to 1, 1 sorts
        /// dearest first and sets it back to 0.
        /// </summary>
        private int price_flag;
        /// <summary>
        /// Same toggle as price_flag, but for departure time.
        /// </summary>
        private int time_flag;
        /// <summary>
        /// Text of the chosen spinner entry; SortByStops compares it to the exact spinner labels,
        /// so renaming a label means changing both places.
        /// </summary>
        private string selected_filter;

        private Button Back;

        private ListView listView;
        private FlightCustomSearchResult listAdapter;

        /// <summary>
        /// Divides by the screen density and truncates, e.g. 1920 px at density 3.0 gives 640 dp,
        /// and 1000 px at 1.5 gives 666.
        /// </summary>
        private int ConvertPixelsToDp(float pixelValue)
        {
            var dp = (int)((pixelValue) / Resources.DisplayMetrics.Density);
            return dp;
        }

        List<AirLineImage> AirlineCode = new List<AirLineImage>();

        protected override void OnCreate(Bundle bundle)
        {
            base.OnCreate(bundle);
            GlobalVariables.list.Add(this); 

            // The response must already be stored by the search screen before this activity
            // starts; it is only read here.
            searchResponse = GlobalVariables.response;
            // An empty array shows the dialog but does not return, so the screen is still built
            // behind it; only a null Result stops OnCreate here.
            if (searchResponse.Result == null || (searchResponse.Result.Length == 0))
            {
                new AlertDialog.Builder(this).SetMessage("No Flights Avaiable").SetNeutralButton(Resources.GetString(Resource.String.Ok), delegate
                {
                    // The OK button closes this screen and opens a new search screen in its place.
                    Finish();

                    Intent intent = new Intent(this, typeof(FlightSearch));
                    StartActivity(intent);
                    this.OverridePendingTransition(Resource.Animation.move_in_left, Resource.Animation.move_out_left);
                }).Show();

                if (searchResponse.Result == null)
                {
                    return;
                }
            }
            // Seeds GlobalVariables.Resp, which SortByPrice below reads, so this call has to come
            // before it.
            setGlobalVariableResp();

            // The custom title has to be requested before SetContentView, which is why it sits
            // here.
            bool customTitleSupported = this.RequestWindowFeature(WindowFeatures.CustomTitle);
            SetContentView(Resource.Layout.search_result);

            var homebtn = FindViewById<Button>(Resource.Id.btnAirlineFilter);
            if (customTitleSupported)
            {
                // The action bar buttons exist only when the custom title was granted, so they are
                // looked up and wired inside this block.
                Window.SetFeatureInt(WindowFeatures.CustomTitle, (Resource.Layout.action_bar));

                var btnhome = FindViewById<Button>(Resource.Id.btnhome);
                Back = FindViewById<Button>(Resource.Id.btnback);


                // Home closes this screen and drops the airline selection, so the next results
                // screen starts with every airline.
                btnhome.Click += delegate
                {
                    Finish();
                    selteDor.App_Code.GlobalVariables.SelectedAirlineList = null;
                    selteDor.App_Code.GlobalVariables.SelectedAirlineList = null;
                };
                Back.Click += new EventHandler(OnOverflowClick);

            }

            // Despite its variable name this is the airline filter button; it puts the full,
            // unfiltered result list back into GlobalVariables.Resp before handing over to
            // AirlineFilterSearch.
            homebtn.Click += delegate
            {
                Finish();
                GlobalVariables.Resp = searchResponse.Result.ToList();
                Intent calendarView = new Intent(this, typeof(AirlineFilterSearch));
                StartActivity(calendarView);
                OverridePendingTransition(Resource.Animation.move_in_left, Resource.Animation.move_out_left);
            };
            // SortByPrice is what assigns listView and listAdapter, so it must run before the
            // ItemClick subscription below; without it listView is still null there. It also
            // leaves price_flag at 1, so the first tap on the price button sorts dearest first.
            SortByPrice();
            SortbyPriceButton = FindViewById<Button>(Resource.Id.btnSortbyPrice);

            listView.ItemClick += new EventHandler<AdapterView.ItemClickEventArgs>
            ((object sender, AdapterView.ItemClickEventArgs e) =>
            {
                // The row position refers to the sorted and filtered list, not to response.Result.
                WSResult item = listAdapter.GetItemAtPosition(e.Position);
                // selectedResult keeps the position in the shown list.
                GlobalVariables.selectedResult = e.Position;
                // fSelectedResult is found again in the full response by matching flight number,
                // airline code, outbound duration and departure time of the first segment;
                // List.Find gives null when nothing matches.
                GlobalVariables.fSelectedResult = GlobalVariables.response.Result.ToList().Find
                    (ws => ws.Segment[0].FlightNumber == item.Segment[0].FlightNumber && ws.Segment[0].Airline.AirlineCode == item.Segment[0].Airline.AirlineCode
                        && ws.ObDuration == item.ObDuration && ws.Segment[0].DepTIme == item.Segment[0].DepTIme);
                Intent intentPassDetail = new Intent(this, typeof(FlightPassengerDetail));
                intentPassDetail.SetFlags(ActivityFlags.NoAnimation);
                StartActivity(intentPassDetail);
                this.OverridePendingTransition(Resource.Animation.move_in_left, Resource.Animation.move_out_left);
            });


            TextView depDateTimeText = this.FindViewById<TextView>(Resource.Id.depCity);
            TextView arrDateTimeText = this.FindViewById<TextView>(Resource.Id.arrCity);

            //...set Text 
            depDateTimeText.Text = GlobalVariables.searchRequest.Origin + " > " + GlobalVariables.searchRequest.Destination;
            arrDateTimeText.Text = GlobalVariables.currentDate1;

            //...calculate height of page
            DisplayMetrics metrics = Resources.DisplayMetrics;
            // Height in dp minus a fixed 50, e.g. 640 dp becomes 590.
            int screenHeight = ConvertPixelsToDp(metrics.HeightPixels);
            screenHeight = screenHeight - 50;


            SortbyPriceButton.Click += new EventHandler(SortbyPriceButton_click);

            SortbyTime = FindViewById<Button>(Resource.Id.btnSortbyTime);
            SortbyTime.Click += new EventHandler(SortbyTimeButton_click);

            SortbyStops = FindViewById<Spinner>(Resource.Id.sp_Sort_stops);
            string[] SortbyStopsSpinner = { "All Stops", "Non Stop /Direct Flights"
                , "One Stop", "Two Stops", "2+ Stops" };

            // Create an ArrayAdapter using the string array and a default spinner layout
            ArrayAdapter<string> adapterSortbyStops =
                new ArrayAdapter<string>(this, Resource.Layout.spinner_layout, SortbyStopsSpinner);

            // Specify the layout to use when the list of choices appears
            adapterSortbyStops.SetDropDownViewResource(Android.Resource.Layout.SimpleSpinnerDropDownItem);

            // Apply the adapter to the spinner
            SortbyStops.Adapter = adapterSortbyStops;

            // Starts on "All Stops", index 0 of the array above.
            SortbyStops.SetSelection(0);
            SortbyStops.ItemSelected += new
                EventHandler<AdapterView.ItemSelectedEventArgs>((object sender, AdapterView.ItemSelectedEventArgs e) =>
                {
                    // Each selection first rebuilds Resp from the full response with only the
                    // airline filter applied, so a stop filter replaces the previous one and any
                    // price or time order is lost.
                    setGlobalVariableResp();

                    selected_filter = SortbyStops.SelectedItem.ToString();
                    SortbyStops_click(sender, e);
                });
        }

        /// <summary>
        /// Copies the full result into GlobalVariables.Resp, then keeps only results whose first
        /// segment airline is among the checked entries. With no selection list, or a list where
        /// nothing is checked, every result stays. Example: with AI and 6E checked, a result whose
        /// first leg is UK is dropped even if a later leg is AI.
        /// </summary>
        private void setGlobalVariableResp()
        {
            GlobalVariables.Resp = searchResponse.Result.ToList();
            if (GlobalVariables.SelectedAirlineList != null && GlobalVariables.SelectedAirlineList.Count > 0)
            {
                List<string> selAL = new List<string>();
                foreach (BO b in GlobalVariables.SelectedAirlineList)
                {
                    if (b.isChecked)
                    {
                        selAL.Add(b.airlineCode);
                    }
                }

                if (selAL.Count > 0)
                {
                    GlobalVariables.Resp = new List<WSResult>();
                    foreach (var item in searchResponse.Result.ToList())
                    {
                        // Only the first segment's airline decides whether a result stays.
                        if (selAL.Contains(item.Segment[0].Airline.AirlineCode.ToString()))
                        {
                            GlobalVariables.Resp.Add(item);
                        }
                    }
                }
            }

        }

        /// <summary>
        /// Builds one text block per outbound segment of the tapped result, with airline, flight,
        /// origin and destination times, and shows it in a dialog. ObSegCount limits the loop, so
        /// return segments further along the array are left out.
        /// </summary>
        private void stop_Click(object sender, AdapterView.ItemClickEventArgs e)
        {

            WSSegment[] segments = GlobalVariables.Resp[e.Position].Segment;
            String StopDetailsDept = String.Empty;

            for (int OBCount = 0; OBCount < GlobalVariables.Resp[e.Position].ObSegCount; OBCount++)
            {

                WSSegment seg1 = segments[OBCount];
                WSAirline airline1 = seg1.Airline;


                string AirLineInfo = airline1.AirlineName + "-" + airline1.AirlineCode + seg1.FlightNumber;
                // Dates are day/month/short year and times are 24-hour, e.g. 5/3/24||14:05.
                string OriginCity = seg1.Origin.CityCode + "-" + seg1.DepTIme.ToString("d/M/yy") + "||" + seg1.DepTIme.ToString("HH:mm");
                // The outbound duration of the whole trip, so it repeats unchanged under every
                // segment.
                string Duration = Resources.GetString(Resource.String.duration) + " : " + GlobalVariables.Resp[e.Position].ObDuration;
                string DestCity = seg1.Destination.CityCode + "-" + seg1.ArrTime.ToString("d/M/yy") + "||" + seg1.ArrTime.ToString("HH:mm");

                StopDetailsDept += AirLineInfo + "\n" + OriginCity + "\n" + DestCity + "\n" + Duration;
                StopDetailsDept += "\n-------------------------------\n\n";
                Log.Debug("Line 406", "StopDetailsCheck");
            }

            var alert = new AlertDialog.Builder(this).Create();
            alert.SetMessage(StopDetailsDept);
            alert.SetButton("Ok", (s, ev) =>
            {


            });
            alert.Show();

            Log.Debug("Line 406", "StopDetailsCheck");

        }

        //...price
        protected void SortbyPriceButton_click(object sender, System.EventArgs arg)
        {
            SortByPrice();
        }

        //...time
        protected void SortbyTimeButton_click(object sender, System.EventArgs arg)
        {
            SortByTime();
        }

        //...Stops
        protected void SortbyStops_click(object sender, System.EventArgs arg)
        {
            SortByStops();
        }

        /// <summary>
        /// Builds the same search error dialog whatever id is requested.
        /// </summary>
        protected override Dialog OnCreateDialog(int id)
        {
            var alert = new AlertDialog.Builder(this);


            alert.SetMessage(Resources.GetString(Resource.String.searchResultError));
            alert.SetPositiveButton(Resources.GetString(Resource.String.Ok), (objSender, args) =>
            {


            });

            Dialog dialog = alert.Create();
            return dialog;

        }


        /// <summary>
        /// Finishes the screen, drops the stored response and resets the shared application state
        /// through GlobalVariables.ResetAppliaction.
        /// </summary>
        public override void OnBackPressed()
        {
            Finish();
            
            this.Dispose();
            listAdapter = null;
            GlobalVariables.response = null;
            
            this.Dispose();
            GlobalVariables.ResetAppliaction();
        }

        /// <summary>
        /// Sorts GlobalVariables.Resp by total fare, computed as ((AdditionalTxnFee + BaseFare +
        /// Tax + OtherCharges) * AgentRoe) + AgentMarkUp - Discount, then rebuilds the list
        /// adapter. Example: fee 10, base 100, tax 20, other 0, rate 2, markup 15 and discount 5
        /// give (130 * 2) + 15 - 5 = 270.
        /// </summary>
        public void SortByPrice()
        {
            decimal Resp1;
            decimal Resp2;
            WSResult[] respS = GlobalVariables.Resp.ToArray();
            int lengthResp = respS.Length;
            // priceswitch stops the descending block from running in the same call right after the
            // ascending block has set price_flag to 1.
            int priceswitch = 0;
            //Low to High
            if (price_flag == 0)
            {
                // For each index an from 1, every index ann up to length - 2 is compared, and the
                // pair swaps when ann is dearer. Traced on prices 3, 1, 2: an = 1 swaps 3 and 1 to
                // give 1, 3, 2, then an = 2 swaps 3 and 2 to give 1, 2, 3.
                for (int an = 1; an < lengthResp; an++)
                {
                    for (int ann = 0; ann < lengthResp - 1; ann++)
                    {
                        Resp1 = (((respS[an].Fare.AdditionalTxnFee + respS[an].Fare.BaseFare + respS[an].Fare.Tax +
                            respS[an].Fare.OtherCharges) * (respS[an].Fare.AgentRoe)) + respS[an].Fare.AgentMarkUp)
                            - respS[an].Fare.Discount;
                        Resp2 = (((respS[ann].Fare.AdditionalTxnFee + respS[ann].Fare.BaseFare + respS[ann].Fare.Tax +
                            respS[ann].Fare.OtherCharges) * (respS[ann].Fare.AgentRoe)) + respS[ann].Fare.AgentMarkUp)
                                - respS[ann].Fare.Discount;
                        if (Resp2 > Resp1)
                        {
                            WSResult tempvalue = respS[ann];
                            respS[ann] = respS[an];
                            respS[an] = tempvalue;
                        }
                    }
                }
                price_flag = 1;
                priceswitch = 1;
            }
            // Same loops with the comparison reversed, so dearer fares move to the front.
            if (price_flag == 1 && priceswitch == 0)
            {
                for (int x = 1; x < lengthResp; x++)
                {
                    for (int xa = 0; xa < lengthResp - 1; xa++)
                    {
                        Resp1 = (((respS[x].Fare.AdditionalTxnFee + respS[x].Fare.BaseFare + respS[x].Fare.Tax +
                            respS[x].Fare.OtherCharges) * (respS[x].Fare.AgentRoe)) + respS[x].Fare.AgentMarkUp)
                            - respS[x].Fare.Discount;
                        Resp2 = (((respS[xa].Fare.AdditionalTxnFee + respS[xa].Fare.BaseFare + respS[xa].Fare.Tax +
                            respS[xa].Fare.OtherCharges) * (respS[xa].Fare.AgentRoe)) + respS[xa].Fare.AgentMarkUp)
                                - respS[xa].Fare.Discount;
                        if (Resp2 < Resp1)
                        {
                            WSResult tempvalue = respS[xa];
                            respS[xa] = respS[x];
                            respS[x] = tempvalue;
                        }
                    }
                }
                price_flag = 0;
            }
            // Resp is replaced with the reordered list before the new adapter is created and
            // attached below.
            GlobalVariables.Resp = respS.ToList();
            System.GC.Collect();

            listView = FindViewById<ListView>(Resource.Id.listView1);
            //...adapter set.............                                     
            listAdapter = new FlightCustomSearchResult(this);
            listView.Adapter = listAdapter;
        }


        /// <summary>
        /// Orders GlobalVariables.Resp by the departure time of each result's first segment,
        /// alternating earliest first and latest first on each call through time_flag, then
        /// rebuilds the list adapter.
        /// </summary>
        public void SortByTime()
        {
            DateTime Resp1;
            DateTime Resp2;
            WSResult[] respS = GlobalVariables.Resp.ToArray();
            int lengthResp = respS.Length;
            int timeswitch = 0;

            //...Low to High
            if (time_flag == 0)
            {
                for (int x = 1; x < lengthResp; x++)
                {
                    for (int xa = 0; xa < lengthResp - 1; xa++)
                    {
                        Resp1 = respS[x].Segment[0].DepTIme;
                        Resp2 = respS[xa].Segment[0].DepTIme;
                        if (Resp2 > Resp1)
                        {
                            WSResult tempvalue = respS[xa];
                            respS[xa] = respS[x];
                            respS[x] = tempvalue;
                        }
                    }
                    // The flag is set inside the outer loop, so with zero or one result it stays
                    // unchanged and the direction does not alternate.
                    time_flag = 1;
                    timeswitch = 1;
                }
            }
            //...High to Low
            if (time_flag == 1 && timeswitch == 0)
            {
                for (int x = 1; x < lengthResp; x++)
                {
                    for (int xa = 0; xa < lengthResp - 1; xa++)
                    {
                        Resp1 = respS[x].Segment[0].DepTIme;
                        Resp2 = respS[xa].Segment[0].DepTIme;
                        if (Resp2 < Resp1)
                        {
                            WSResult tempvalue = respS[xa];
                            respS[xa] = respS[x];
                            respS[x] = tempvalue;
                        }
                    }
                    time_flag = 0;
                }
            }
            // Writes the new order back into the existing Resp list slot by slot; the count is
            // unchanged, so every index is valid.
            for (int i = 0; i < respS.Length; i++)
            {
                GlobalVariables.Resp[i] = respS[i];
            }
            listView = FindViewById<ListView>(Resource.Id.listView1);
            //...adapter set.............                                     
            listAdapter = new FlightCustomSearchResult(this);
            listView.Adapter = listAdapter;
        }

        /// <summary>
        /// Keeps results whose outbound segment count fits the chosen label: 1 segment for direct,
        /// 2 for one stop, 3 for two stops and 4 or more for "2+ Stops". Example: a trip with three
        /// outbound legs appears only under "Two Stops" and "All Stops".
        /// </summary>
        public void SortByStops()
        {
            List<WSResult> respS = new List<WSResult>();
            foreach (WSResult w in GlobalVariables.Resp)
            {
                if (selected_filter == "All Stops")
                {
                    respS.Add(w);
                }
                else if (selected_filter == "Non Stop /Direct Flights")
                {
                    if (w.ObSegCount == 1)
                    {
                        respS.Add(w);
                    }
                }
                else if (selected_filter == "One Stop")
                {
                    if (w.ObSegCount == 2)
                    {
                        respS.Add(w);
                    }
                }
                else if (selected_filter == "Two Stops")
                {
                    if (w.ObSegCount == 3)
                    {
                        respS.Add(w);
                    }
                }
                else if (selected_filter == "2+ Stops")
                {
                    if (w.ObSegCount >= 4)
                    {
                        respS.Add(w);
                    }
                }
            }

            // When nothing matches, only the alert is shown: the adapter stays attached, and Resp
            // keeps the value the spinner handler set just before this call.
            if (respS.Count == 0)
            {
                new AlertDialog.Builder(this).SetMessage("No Flights Available With " + selected_filter).SetNeutralButton(Resources.GetString(Resource.String.Ok), delegate
                {

                }).Show();
            }
            else
            {
                GlobalVariables.Resp = respS;
                listView = FindViewById<ListView>(Resource.Id.listView1);
                //...adapter set.............                                     
                listAdapter = new FlightCustomSearchResult(this);
                listView.Adapter = listAdapter;
            }

        }

        /// <summary>
        /// The back key clears the shared booking and search state and opens FlightSearch;
        /// returning true consumes the key, so the base handling does not run.
        /// </summary>
        public override bool OnKeyDown(Keycode keyCode, KeyEvent e)
        {
            if (keyCode == Keycode.Back)
            {
                GlobalVariables.PrefferAL = null;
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
                GlobalVariables.searchType = SearchType.OneWay;
                GlobalVariables.ReturnStopDetails = null;
                GlobalVariables.OneWayStopDetails = null;
                GlobalVariables.txtCity = null;
                GlobalVariables.selectedCity = null;
                GlobalVariables.SelectedAirlineList = null;
                Intent intent = new Intent(this, typeof(FlightSearch));
                // ClearTop closes the activities above an existing FlightSearch in the task
                // instead of stacking a new screen on top.
                intent.AddFlags(ActivityFlags.ClearTop);
                StartActivity(intent);
                this.OverridePendingTransition(Resource.Animation.move_in_left, Resource.Animation.move_out_left);
                return true;
            }
            return base.OnKeyDown(keyCode, e);
        }
        #region On Top Menue
        /// <summary>
        /// Builds a new popup menu anchored to the title bar back button on every tap.
        /// </summary>
        public void OnOverflowClick(object sender, EventArgs args)
        {
            PopupMenu menu = new PopupMenu(this, Back);
            menu.MenuInflater.Inflate(Resource.Menu.menu, menu.Menu);

            // Logout is hidden only when both stored credentials equal string.Empty, the values
            // the logout case below writes.
            if (GlobalVariables.userName == string.Empty && GlobalVariables.userPassword == string.Empty)
            {
                menu.Menu.FindItem(Resource.Id.menu_common_logout).SetVisible(false);
            }

            menu.Show();
            // The handler is attached after Show, which still comes before any item can be tapped.
            menu.MenuItemClick += new EventHandler<PopupMenu.MenuItemClickEventArgs>(OnPopupMenuItemSelected);
        }

        public void OnPopupMenuItemSelected(object sender, PopupMenu.MenuItemClickEventArgs args)
        {
            int id = args.Item.ItemId;
            switch (id)
            {
                // Shares a description of the app with both store links as an HTML body, addressed
                // to the agency mail and subject.
                case Resource.Id.menu_email:
                    Intent email = new Intent(Intent.ActionSend);
                    email.SetType("plain/text");
                    email.PutExtra(Intent.ExtraEmail, GlobalVariables.AgencyEmail);
                    email.PutExtra(Intent.ExtraSubject, GlobalVariables.AgencyName);
                    email.PutExtra(Intent.ExtraText, Html.FromHtml("Check out this application on the App Store: <br> " + GlobalVariables.AgencyName + " <br> Category : Travel <br> <a href= '" + GlobalVariables.IPhoneAppUrl + "'>iPhone Application</a> <br> <a href= '" + GlobalVariables.AndroidAppUrl + "'>Android Application</a>"));
                    email.SetFlags(ActivityFlags.NoAnimation);
                    StartActivity(Intent.CreateChooser(email, "Send mail..."));
                    this.OverridePendingTransition(Resource.Animation.move_in_left, Resource.Animation.move_out_left);
                    break;
                // Authenticates with either the account code or the site name, depending on
                // GlobalVariables.useAccountCode, then starts the FAQ request; the screen opens
                // later in HandleBaGetMobileFAQCompleted.
                case Resource.Id.menu_common_faqs:
                    AuthenticationData authData = new AuthenticationData();
                    BookingAPI bookingService = new BookingAPI();

                    if (GlobalVariables.useAccountCode)
                    {
                        authData.AccountCode = GlobalVariables.accountCode;
                    }
                    else
                    {
                        authData.SiteName = GlobalVariables.siteName;
                    }

                    bookingService.AuthenticationDataValue = authData;
                    bookingService.GetMobileFAQCompleted += new GetMobileFAQCompletedEventHandler(HandleBaGetMobileFAQCompleted);
                    bookingService.GetMobileFAQAsync();
                    break;
                // Shows the agency number with a button that dials it directly through ActionCall.
                case Resource.Id.menu_common_phone:
                    var payDialog3 = new AlertDialog.Builder(this);
                    payDialog3.SetMessage(GlobalVariables.AgencyMobile);
                    payDialog3.SetPositiveButton("Call", delegate
                    {
                        Intent call = new Intent(Intent.ActionCall,
                          Android.Net.Uri.Parse("tel:" + GlobalVariables.AgencyMobile));

                        call.SetFlags(ActivityFlags.NoAnimation);
                        StartActivity(call);
                        this.OverridePendingTransition(Resource.Animation.move_in_left, Resource.Animation.move_out_left);
                    });
                    payDialog3.SetNegativeButton(Resources.GetString(Resource.String.cancel), delegate
                    {

                    });

                    Dialog payDialog3Confirmation = payDialog3.Create();
                    payDialog3Confirmation.Show();

                    this.OverridePendingTransition(Resource.Animation.move_in_left, Resource.Animation.move_out_left);
                    break;
                case Resource.Id.menu_common_aboutus:
                    Intent aboutus = new Intent(this, typeof(AboutUs));
                    aboutus.SetFlags(ActivityFlags.NoAnimation);
                    StartActivity(aboutus);
                    this.OverridePendingTransition(Resource.Animation.move_in_left, Resource.Animation.move_out_left);
                    break;
                case Resource.Id.menu_common_contacts:
                    Intent emailx = new Intent(Intent.ActionSend);
                    emailx.SetType("plain/text");
                    // Drops any "<" characters from the stored agency address before using it as
                    // the recipient.
                    string cleanEmail = GlobalVariables.AgencyEmail.Replace("<", "");
                    emailx.PutExtra(Intent.ExtraEmail, new string[] { cleanEmail });
                    emailx.PutExtra(Intent.ExtraSubject, "");
                    emailx.PutExtra(Intent.ExtraText, "");
                    emailx.SetFlags(ActivityFlags.NoAnimation);
                    StartActivity(Intent.CreateChooser(emailx, "Send mail..."));
                    this.OverridePendingTransition(Resource.Animation.move_in_left, Resource.Animation.move_out_left);
                    break;
                case Resource.Id.menu_galileo_desguide:
                    Intent destinationguide = new Intent(this, typeof(selteDor.Activities.TripTools.DestinationGuideDetails));
                    destinationguide.SetFlags(ActivityFlags.NoAnimation);
                    StartActivity(destinationguide);
                    this.OverridePendingTransition(Resource.Animation.move_in_left, Resource.Animation.move_out_left);
                    break;
                case Resource.Id.menu_common_feedback:
                    Intent emailTest = new Intent(this, typeof(Feedback));
                    emailTest.SetFlags(ActivityFlags.NoAnimation);
                    StartActivity(emailTest);
                    this.OverridePendingTransition(Resource.Animation.move_in_left, Resource.Animation.move_out_left);
                    break;
                // Clears the stored credentials and returns to the home page.
                case Resource.Id.menu_common_logout:
                    GlobalVariables.userName = string.Empty;
                    GlobalVariables.userPassword = string.Empty;

                    Intent logOff = new Intent(this, typeof(HomePage));
                    logOff.SetFlags(ActivityFlags.NoAnimation);
                    StartActivity(logOff);
                    this.OverridePendingTransition(Resource.Animation.move_in_left, Resource.Animation.move_out_left);
                    break;
            }
        }
        #endregion

        /// <summary>
        /// Turns the FAQ reply into GlobalVariables.FaqList and opens the FAQ screen. An empty
        /// reply gives a single "No Question Added" entry. Any exception while reading the reply or
        /// starting the screen shows an alert instead.
        /// </summary>
        private void HandleBaGetMobileFAQCompleted(object sender, GetMobileFAQCompletedEventArgs args)
        {
            try
            {
                List<FaqElement> faqList = new List<FaqElement>();
                FaqElement faq = new FaqElement();

                int ndx;
                if (args.Result.Length > 0)
                {
                    for (ndx = 0; ndx < args.Result.Length; ndx++)
                    {
                        faq.lblQuestion = args.Result[ndx].Question;
                        faq.lblAnswer = args.Result[ndx].Answer;

                        faqList.Add(faq);
                    }
                }
                else
                {
                    faq.lblQuestion = "No Question Added";
                    faq.lblAnswer = "";

                    faqList.Add(faq);
                }

                GlobalVariables.FaqList = faqList;

                Intent emailFaqs = new Intent(this, typeof(FAQ));
                emailFaqs.SetFlags(ActivityFlags.NoAnimation);
                StartActivity(emailFaqs);
                this.OverridePendingTransition(Resource.Animation.move_in_left, Resource.Animation.move_out_left);
            }
            catch (Exception)
            {
                new AlertDialog.Builder(this)
                   .SetTitle("Alert")
                   .SetMessage("Unable to load FAQ right now.Please try again later.")
                   .SetNeutralButton(this.Resources.GetString(Resource.String.Ok), delegate
                   {


                   })
                   .Show();
            }
        }
     
    }
}
