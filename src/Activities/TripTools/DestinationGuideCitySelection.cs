/*
 * Lets the user type part of a city name, fetches matching cities from the hotel city-list web
 * service, and opens DestinationGuideDetails with the picked city and country. Typing at least
 * three characters makes SearchText_TextChanged set the shared GlobalVariables.flag to 1 and start
 * an asynchronous GetAllCityList call. hotelAPI_GetAllCityListCompleted then resets the flag,
 * splits each pipe-separated entry into parallel code and display lists, and binds the display
 * list to the ListView on the UI thread. The item-click handler reads those lists by position, so
 * a lookup has to complete before a pick works. The title bar's button opens a popup menu whose
 * FAQ item finishes in HandleBaGetMobileFAQCompleted.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;

using Android.App;
using Android.Content;
using Android.OS;
using Android.Runtime;
using Android.Views;
using Android.Widget;
using selteDor.App_Code;

namespace selteDor.Activities.TripTools
{
    /// <summary>
    /// Screen reached from DestinationGuideDetails when the city field is tapped; it finishes
    /// itself once a city is picked or Done is pressed.
    /// </summary>
    [Activity(Label = "Destination Guide")]
    public class DestinationGuideCitySelection : Activity
    {
        /// <summary>
        /// Raw entries from the last completed lookup, or the single sentinel "Unable to load
        /// list." when it failed or found nothing.
        /// </summary>
        private List<string> cityListWithCode;
        /// <summary>
        /// Rows shown in the ListView, each "city, country", or one hint row on failure; the click
        /// handler indexes it by list position.
        /// </summary>
        private List<string> cityListWithoutCode;
        /// <summary>
        /// Leading code segment of each entry, kept at the same index as its row in
        /// cityListWithoutCode; it stays empty when the lookup failed.
        /// </summary>
        private List<string> cityCodeList;
        /// <summary>
        /// Progress dialog that is shown only for the lookup started at exactly three characters;
        /// it is null for longer queries so the completion handler skips Dismiss.
        /// </summary>
        ProgressDialog dialog;
        EditText SearchText;
        Button Back;
        /// <summary>
        /// Minimum query length before any lookup is sent; shorter text leaves the list as it was.
        /// </summary>
        private int keyCount = 3;
        protected override void OnCreate(Bundle bundle)
        {
            base.OnCreate(bundle);

            // Android needs window features requested before SetContentView, so this call comes
            // first and its result decides whether the custom title is set up.
            bool isTitleAvailable = RequestWindowFeature(WindowFeatures.CustomTitle);
            SetContentView(Resource.Layout.destination_guide_citysearch);

            // A flag left at 1 by a lookup that never completed would otherwise make
            // SearchText_TextChanged ignore every keystroke on this screen.
            selteDor.App_Code.GlobalVariables.flag = 0; // Making sure once we reach this page the flag is set to 0 so that we get the callbackoncomplete 
            if (isTitleAvailable)
            {
                // The buttons below live in the custom title layout, so they are looked up only
                // when the feature was granted; otherwise Back stays null.
                Window.SetFeatureInt(WindowFeatures.CustomTitle, Resource.Layout.titlebar);
                Button Home = FindViewById<Button>(Resource.Id.btnMobile);
                Back = FindViewById<Button>(Resource.Id.btnback);
                Home.Click += delegate
                {
                    Intent intent = new Intent(this, typeof(HomePage));
                    StartActivity(intent);

                    this.OverridePendingTransition(Resource.Animation.animation2, Resource.Animation.animation3);
                };

                // The title bar's back button opens the overflow popup rather than navigating
                // back.
                Back.Click += OnOverflowClick;
            }
            Button Done = FindViewById<Button>(Resource.Id.btnDone_destinationGuide);
            SearchText = FindViewById<EditText>(Resource.Id.txtCitySearch);
            ListView listview = FindViewById<ListView>(Resource.Id.listViewCities);
            SearchText.TextChanged += new EventHandler<Android.Text.TextChangedEventArgs>(SearchText_TextChanged);
            listview.ItemClick += new EventHandler<AdapterView.ItemClickEventArgs>((sender, args) =>
            {
                try
                {
                    // Guards against a click before any lookup has filled the lists.
                    if (cityListWithoutCode != null && cityListWithoutCode.Count >= args.Position)
                    {
                        string selectedCity = cityListWithoutCode[args.Position].ToString();
                        // Splits at the first comma: "Paris, France" has its comma at 5, so the
                        // index is 6, city is "Paris" and country is "France". The hint row has no
                        // comma, so IndexOf gives -1, Substring(0, -1) throws and the catch shows
                        // the alert.
                        int indexFirstOccurence = selectedCity.IndexOf(',') + 1;
                        string city = selectedCity.Substring(0, indexFirstOccurence - 1);
                        string country = selectedCity.Substring(indexFirstOccurence).Trim();
                        string CityCode = cityCodeList[args.Position];
                        // The "key" result reaches a caller only if one started this screen for a
                        // result; it is delivered when Finish runs below.
                        Intent intent = new Intent();
                        intent.PutExtra("key", selectedCity);
                        SetResult(Result.Ok, intent);

                        Intent intent1 = new Intent(this, typeof(DestinationGuideDetails));
                        intent1.PutExtra("city", city);
                        intent1.PutExtra("country", country);
                        // NoAnimation suppresses the default transition so that
                        // OverridePendingTransition supplies the custom one.
                        intent1.SetFlags(ActivityFlags.NoAnimation);
                        StartActivity(intent1);
                        OverridePendingTransition(Resource.Animation.animation2, Resource.Animation.animation3);
                        // Finishing removes this screen, so pressing back from the new details
                        // screen does not return to the search.
                        this.Finish();
                    }
                }
                catch (Exception e)
                {
                    new AlertDialog.Builder(this)
                        .SetTitle("Alert")
                        .SetMessage("Unable to load information. Please try again.")
                        .SetNeutralButton("OK", (sendery, argsy) => { return; })
                        .Show();
                }
            });
            // Done opens the details screen with no extras, so its city and country fields start
            // with no text.
            Done.Click += new EventHandler((sender, e) =>
            {
                Intent intent1 = new Intent(this, typeof(DestinationGuideDetails));
                intent1.SetFlags(ActivityFlags.NoAnimation);
                StartActivity(intent1);
                OverridePendingTransition(Resource.Animation.animation2, Resource.Animation.animation3);
                this.Finish();
            });
        }
        /// <summary>
        /// Runs on every text change; a lookup starts only when the text is long enough and no
        /// other lookup is in flight.
        /// </summary>
        protected void SearchText_TextChanged(object sender, EventArgs arg)
        {
            SearchText = (EditText)sender;
            string TextEntered = SearchText.Text;
            // Keystrokes typed while a lookup is running are dropped, not queued: typing "Lon"
            // starts a lookup, and "Lond" typed before it completes sends nothing.
            if (TextEntered.Length >= keyCount && selteDor.App_Code.GlobalVariables.flag == 0) // To avoid recursive calls
            {
                selteDor.App_Code.GlobalVariables.flag = 1;
                // Only the first query at exactly three characters gets a blocking progress
                // dialog; longer queries refresh the list silently.
                if (TextEntered.Length == 3)
                {
                    dialog = ProgressDialog.Show(this, "", "Loading city list. Please wait...", true);
                }
                else
                {
                    dialog = null;
                }
                string cityname = TextEntered;
                selteDor.BeltaraHotelService.WSIPhoneHotelCityListRequest request = new selteDor.BeltaraHotelService.WSIPhoneHotelCityListRequest();
                // Language
                request.Language = "ENG";
                request.CityName = cityname;
                selteDor.BeltaraHotelService.HotelBookingAPI hotelAPI = new selteDor.BeltaraHotelService.HotelBookingAPI();
                selteDor.BeltaraHotelService.AuthenticationData authenticationDataValue = new selteDor.BeltaraHotelService.AuthenticationData();
                // The service request is authenticated either by account code or by site name,
                // chosen by the global useAccountCode setting.
                if (selteDor.App_Code.GlobalVariables.useAccountCode)
                {
                    authenticationDataValue.AccountCode = selteDor.App_Code.GlobalVariables.accountCode;
                }
                else
                {
                    authenticationDataValue.SiteName = selteDor.App_Code.GlobalVariables.siteName;
                }
                hotelAPI.AuthenticationDataValue = authenticationDataValue;
                try
                {
                    // A new HotelBookingAPI is created per lookup, so the completion handler is
                    // attached once to each instance.
                    hotelAPI.GetAllCityListCompleted += new selteDor.BeltaraHotelService.GetAllCityListCompletedEventHandler(hotelAPI_GetAllCityListCompleted);
                    hotelAPI.GetAllCityListAsync(request);
                }
                catch (Exception e)
                {
                    new AlertDialog.Builder(this)
                        .SetTitle("Alert")
                        .SetMessage("Unable to load city list. Please try again.")
                        .SetNeutralButton("OK", (senderx, argsx) => { return; })
                        .Show();
                }
            }
        }
        /// <summary>
        /// Completion handler for GetAllCityList; it rebuilds all three lists, clears the in-flight
        /// flag and marshals the UI update with RunOnUiThread.
        /// </summary>
        protected void hotelAPI_GetAllCityListCompleted(object sender, selteDor.BeltaraHotelService.GetAllCityListCompletedEventArgs arg)
        {
            // The lists are replaced rather than cleared, so an adapter bound earlier keeps its
            // old rows until the rebinding below.
            cityListWithoutCode = new List<string>();
            cityListWithCode = new List<string>();
            cityCodeList = new List<string>();
            // Success needs no error, no cancellation and a StatusCode of "01"; every other
            // outcome produces the sentinel entry.
            if (arg.Error == null && !arg.Cancelled && arg.Result.Status.StatusCode == "01")
            {
                if (arg.Result.HotelCityList.Length > 0)
                {
                    cityListWithCode = arg.Result.HotelCityList.ToList();
                }
                else
                    if (arg.Result.HotelCityList.Length <= 0)
                    {
                        // An empty result and a failed call both end with the single entry "Unable
                        // to load list.", which the UI step detects by exact text.
                        cityListWithCode.Add("Unable to load list.");
                    }
            }
            else
            {
                cityListWithCode.Add("Unable to load list.");
            }
            // The flag is reset before the UI work so that the next keystroke can start a new
            // lookup.
            selteDor.App_Code.GlobalVariables.flag = 0;
            RunOnUiThread(() =>
            {

                // After the branches above the list always holds at least one entry, so this check
                // always passes.
                if (cityListWithCode.Count > 0)
                {
                    if (dialog != null)
                    {
                        dialog.Dismiss();
                    }
                    if (cityListWithCode[0] == "Unable to load list.")
                    {
                        cityListWithoutCode.Add("Enter valid city OR Check your internet connection.");
                    }
                    else
                    {
                        // Parses "X1|Paris|France": the first '|' is at 2, giving code "X1" and
                        // rest "Paris|France"; the next '|' is at 5, giving city "Paris" and the
                        // row "Paris, France". Anything after the second '|' becomes the country
                        // text unchanged.
                        for (int i = 0; i < cityListWithCode.Count; i++)
                        {
                            string type = cityListWithCode[i];
                            int indexFirstOccurence = type.IndexOf('|') + 1;
                            cityCodeList.Add(type.Substring(0, indexFirstOccurence - 1));
                            string citynameWithCountry = type.Substring(indexFirstOccurence);
                            int indexFirstOccurence1 = citynameWithCountry.IndexOf('|') + 1;
                            string cityname = citynameWithCountry.Substring(0, indexFirstOccurence1 - 1);
                            cityname += ", ";
                            cityname += citynameWithCountry.Substring(indexFirstOccurence1);

                            cityListWithoutCode.Add(cityname);
                        }
                    }
                    ListView listview = FindViewById<ListView>(Resource.Id.listViewCities);
                    // Rows use the autocomplete_custom_layout item layout; row positions line up
                    // with cityCodeList indexes.
                    ArrayAdapter<string> listAdapter = new ArrayAdapter<string>(this, Resource.Layout.autocomplete_custom_layout, cityListWithoutCode);
                    listview.Adapter = listAdapter;
                }
            });
        }
        /// <summary>
        /// Builds a fresh popup anchored to the title bar's back button on each press, so the item
        /// handler is attached once per popup.
        /// </summary>
        public void OnOverflowClick(object sender, EventArgs args)
        {
            PopupMenu Popup = new PopupMenu(this, Back);
            Popup.MenuInflater.Inflate(Resource.Menu.action_items, Popup.Menu);
            // The search_airport item is hidden while both stored user name and password are
            // empty.
            if (selteDor.App_Code.GlobalVariables.userName == string.Empty && selteDor.App_Code.GlobalVariables.userPassword == string.Empty)
            {
                Popup.Menu.FindItem(Resource.Id.search_airport).SetVisible(false);
            }
            Popup.Show();
            Popup.MenuItemClick += new EventHandler<PopupMenu.MenuItemClickEventArgs>(OnPopupMenuItemSelected);

        }
        /// <summary>
        /// Dispatches the overflow menu items; most start another activity with NoAnimation plus
        /// the custom transition.
        /// </summary>
        public void OnPopupMenuItemSelected(object sender, PopupMenu.MenuItemClickEventArgs args)
        {

            switch (args.Item.ItemId)
            {
                case Resource.Id.tell_a_friend:
                    Intent commentIntent = new Intent(Intent.ActionSend);
                    commentIntent.SetType("plain/text");

                    commentIntent.PutExtra(Intent.ExtraEmail, GlobalVariables.AgencyEmail);
                    commentIntent.PutExtra(Intent.ExtraSubject, GlobalVariables.AgencyName);
                    commentIntent.PutExtra(Intent.ExtraText, Android.Text.Html.FromHtml("Check out this application on the App Store: <br> " + GlobalVariables.AgencyName + " <br> Category : Travel <br> <a href= '" + GlobalVariables.IPhoneAppUrl + "'>iPhone Application</a> <br> <a href= '" + GlobalVariables.AndroidAppUrl + "'>Android Application</a>"));
                    commentIntent.SetFlags(ActivityFlags.NoAnimation);
                    StartActivity(Intent.CreateChooser(commentIntent, "Send mail..."));
                    this.OverridePendingTransition(Resource.Animation.animation2, Resource.Animation.animation3);
                    break;
                // This item only starts the FAQ request; the FAQ screen opens from
                // HandleBaGetMobileFAQCompleted once the data arrives.
                case Resource.Id.about_us:
                    selteDor.LorraLor.AuthenticationData authenticationDataValue = new selteDor.LorraLor.AuthenticationData();
                    selteDor.LorraLor.BookingAPI bookingAPi = new selteDor.LorraLor.BookingAPI();
                    if (selteDor.App_Code.GlobalVariables.useAccountCode)
                    {
                        authenticationDataValue.AccountCode = selteDor.App_Code.GlobalVariables.accountCode;
                    }
                    else
                    {
                        authenticationDataValue.SiteName = selteDor.App_Code.GlobalVariables.siteName;
                    }
                    bookingAPi.AuthenticationDataValue = authenticationDataValue;
                    bookingAPi.GetMobileFAQCompleted += new selteDor.LorraLor.GetMobileFAQCompletedEventHandler(HandleBaGetMobileFAQCompleted);
                    bookingAPi.GetMobileFAQAsync();
                    break;
                case Resource.Id.contact_booker:
                    // Shows the agency number with a Call button that dials it directly through
                    // ActionCall, which Android allows only with the CALL_PHONE permission.
                    AlertDialog.Builder dialog = new AlertDialog.Builder(this);
                    dialog.SetMessage(GlobalVariables.AgencyMobile);
                    dialog.SetPositiveButton("Call", delegate
                    {
                        Intent intentSearchFlight = new Intent(Intent.ActionCall, Android.Net.Uri.Parse("tel:" + GlobalVariables.AgencyMobile));
                        intentSearchFlight.SetFlags(ActivityFlags.NoAnimation);
                        StartActivity(intentSearchFlight);
                        this.OverridePendingTransition(Resource.Animation.animation2, Resource.Animation.animation3);
                    });
                    dialog.SetNegativeButton(Resources.GetString(Resource.String.CANCEL), delegate { });
                    Dialog d = dialog.Create();
                    d.Show();
                    this.OverridePendingTransition(Resource.Animation.animation2, Resource.Animation.animation3);
                    break;
                case Resource.Id.about:
                    Intent intentAboutUs = new Intent(this, typeof(AboutUs));
                    intentAboutUs.SetFlags(ActivityFlags.NoAnimation);
                    StartActivity(intentAboutUs);
                    this.OverridePendingTransition(Resource.Animation.animation2, Resource.Animation.animation3);
                    break;
                case Resource.Id.email:
                    Intent email = new Intent(Intent.ActionSend);
                    email.SetType("plain/text");
                    // Any "<" characters are stripped from the stored address before it is used as
                    // the recipient.
                    string EmailToSend = GlobalVariables.AgencyEmail.Replace("<", "");
                    email.PutExtra(Intent.ExtraEmail, new string[] { EmailToSend });
                    email.PutExtra(Intent.ExtraSubject, "");
                    email.PutExtra(Intent.ExtraText, "");
                    email.SetFlags(ActivityFlags.NoAnimation);
                    StartActivity(Intent.CreateChooser(email, "Send mail..."));
                    this.OverridePendingTransition(Resource.Animation.animation2, Resource.Animation.animation3);
                    break;
                case Resource.Id.destination_guide:
                    Intent intentDestinationGuide = new Intent(this, typeof(DestinationGuideDetails));
                    intentDestinationGuide.SetFlags(ActivityFlags.NoAnimation);
                    StartActivity(intentDestinationGuide);
                    this.OverridePendingTransition(Resource.Animation.animation2, Resource.Animation.animation3);
                    break;
                case Resource.Id.feedback:
                    Intent intentFeedback = new Intent(this, typeof(Feedback));
                    intentFeedback.SetFlags(ActivityFlags.NoAnimation);
                    StartActivity(intentFeedback);
                    this.OverridePendingTransition(Resource.Animation.animation2, Resource.Animation.animation3);
                    break;
                // Clears the stored user name and password and returns to HomePage; with both
                // empty, later popups hide this item.
                case Resource.Id.search_airport:
                    selteDor.App_Code.GlobalVariables.userName = string.Empty;
                    selteDor.App_Code.GlobalVariables.userPassword = string.Empty;
                    Intent logInActivity = new Intent(this, typeof(HomePage));
                    logInActivity.SetFlags(ActivityFlags.NoAnimation);
                    StartActivity(logInActivity);
                    this.OverridePendingTransition(Resource.Animation.animation2, Resource.Animation.animation3);
                    break;
            }
        }
        /// <summary>
        /// Builds GlobalVariables.FaqList from the service's question and answer pairs and opens
        /// the FAQ screen, which reads that shared list.
        /// </summary>
        private void HandleBaGetMobileFAQCompleted(object sender, selteDor.LorraLor.GetMobileFAQCompletedEventArgs args)
        {
            try
            {
                List<FaqElement> fqList = new List<FaqElement>();
                FaqElement fqElement;
                fqElement = new FaqElement();
                // An empty result still yields one placeholder entry, so the FAQ screen never
                // receives an empty list.
                if (args.Result.Length > 0)
                {
                    for (int counter = 0; counter < args.Result.Length; counter++)
                    {
                        fqElement.lblQuestion = args.Result[counter].Question;
                        fqElement.lblAnswer = args.Result[counter].Answer;
                        fqList.Add(fqElement);
                    }

                }
                else
                {
                    fqElement.lblQuestion = "No Question Added";
                    fqElement.lblAnswer = "";
                    fqList.Add(fqElement);
                }
                // The list has to be stored before StartActivity because FAQ reads it from the
                // global rather than from intent extras.
                selteDor.App_Code.GlobalVariables.FaqList = fqList;
                Intent intent = new Intent(this, typeof(FAQ));
                intent.SetFlags(ActivityFlags.NoAnimation);
                StartActivity(intent);
                this.OverridePendingTransition(Resource.Animation.animation2, Resource.Animation.animation3);

            }
            catch (Exception e)
            {
                // Reading args.Result after a failed call throws; the alert is shown through
                // RunOnUiThread because this handler may run off the UI thread.
                RunOnUiThread(() =>
                {
                    new AlertDialog.Builder(this)
                    .SetTitle("Alert")
                    .SetMessage("Unable to load FAQ right now.Please try again later.")
                    .SetNeutralButton(Resources.GetString(Resource.String.Ok), (senderx, argsx) => { return; })
                    .Show();
                });
            }
        }
    }
}
