/*
 * City picker for the hotel search. Each text change of three or more characters disables the
 * search box and starts GetAllCityListAsync on the hotel service. hotelAPI_GetAllCityListCompleted
 * turns each returned "code|name|rest" entry into a display row and a code at the same index,
 * shows the rows and re-enables the box. Tapping a row stores its code in GlobalVariables.CityCode
 * and opens HotelSearchPage with the row text. The title bar's Back button opens an overflow menu
 * whose items share the app, load the FAQ, call or mail the agency, open other pages or sign out.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Android.App;
using Android.Content;
using Android.OS;
using Android.Text;
using Android.Views;
using Android.Widget;
using selteDor.App_Code;
using selteDor.Activities.TripTools;
using selteDor.LorraLor;
using selteDor;

namespace selteDor.Activities.Hotel
{
    [Activity(Label = "Hotel")]    
    public class HotelCitySelection : Activity
    {
        /// <summary>
        /// Raw service entries in "code|name|rest" form, or the single "Unable to load list."
        /// marker when nothing usable came back.
        /// </summary>
        private List<string> cityListWithCode;
        /// <summary>
        /// Text of each row in the list view; row i pairs with cityCode[i].
        /// </summary>
        private List<string> cityListWithoutCode;
        /// <summary>
        /// City codes kept as strings and parsed with int.Parse on a tap; the list is empty when
        /// the rows are placeholder messages.
        /// </summary>
        private List<string> cityCode;

        ProgressDialog dialog;
        EditText SearchText;
        private Button Back;
        /// <summary>
        /// Minimum search length before a request is sent.
        /// </summary>
        private int keyCount = 3;

        protected override void OnCreate(Bundle bundle)
        {


            base.OnCreate(bundle);
            GlobalVariables.list.Add(this);

            // RequestWindowFeature must be called before SetContentView. It returns false when the
            // custom title is refused, and then neither title button gets a handler and Back stays
            // null.
            var customTitleSupported = RequestWindowFeature(WindowFeatures.CustomTitle);
            SetContentView(Resource.Layout.recentSearch);

            if (customTitleSupported)
            {
                Window.SetFeatureInt(WindowFeatures.CustomTitle, Resource.Layout.SearchPageTitle);
                var Book = FindViewById<Button>(Resource.Id.tab2);
                Back = FindViewById<Button>(Resource.Id.tab3);
                // The title's home button opens HomePage without finishing this activity.
                Book.Click += delegate
                {
                    Intent hp = new Intent(this, typeof(HomePage));
                    StartActivity(hp);
                    OverridePendingTransition(Resource.Animation.pulldownin, Resource.Animation.pulldownout);
                };
                Back.Click += OnOverflowClick;
            }

            SearchText = FindViewById<EditText>(Resource.Id.editSearch);
            var btnSearch = FindViewById<Button>(Resource.Id.refreshBtn);
            var list = FindViewById<ListView>(Resource.Id.CityList);
            SearchText.TextChanged += SearchText_TextChanged;
            // On a row tap, the text goes back to any caller through SetResult under "key". The
            // parsed code goes into GlobalVariables.CityCode, and the text goes to HotelSearchPage
            // as "FirstData".
            list.ItemClick += delegate(object sender, AdapterView.ItemClickEventArgs args)
                {
                    // Any exception here shows the alert. A tap on a placeholder row, such as the
                    // "Enter valid city..." message, ends here because cityCode is empty and
                    // cityCode[0] throws; int.Parse also throws on a non-numeric code.
                    try
                    {
                        if (cityListWithoutCode != null && cityListWithoutCode.Count >= args.Position)
                        {
                            var src = cityListWithoutCode[args.Position].ToString();
                            // args.Position indexes both lists, which stay aligned because the
                            // completion handler fills them together.
                            var code = int.Parse(cityCode[args.Position]);
                            var _result = new Intent();
                            _result.PutExtra("key", src);
                            SetResult(Result.Ok, _result);
                            GlobalVariables.CityCode = code;
                            var launch = new Intent(this, typeof(HotelSearchPage));
                            launch.PutExtra("FirstData", src);
                            StartActivity(launch);
                            Finish();
                            Finish();

                        }
                    }
                    catch (Exception)
                    {
                        new AlertDialog.Builder(this).SetTitle("Alert").SetMessage("Application encountered error. Please try again.")
                            .SetNeutralButton("OK", (senderx, argsx) =>
                                {
                                    Intent citySearch = new Intent(this, typeof(HotelSearchPage));
                                    citySearch.SetFlags(ActivityFlags.NoAnimation);
                                    StartActivity(citySearch);
                                    OverridePendingTransition(Resource.Animation.pulldownin, Resource.Animation.pulldownout);
                                })
                                .Show();
                    }
                };
            // The refresh button returns to HotelSearchPage without picking a city.
            btnSearch.Click += delegate
                {
                    Intent radius = new Intent(this, typeof (HotelSearchPage));
                    radius.SetFlags(ActivityFlags.NoAnimation);
                    StartActivity(radius);
                    OverridePendingTransition(Resource.Animation.pulldownin, Resource.Animation.pulldownout);
                    Finish();
                };
        }

        /// <summary>
        /// Runs on every edit. Text shorter than keyCount does nothing; otherwise the box is
        /// disabled until the completion handler re-enables it, and a request is sent for the full
        /// text. Only a request made at exactly three characters shows a progress dialog; for
        /// longer text, dialog is set to null. Example: typing "Par" sends "Par" with the dialog,
        /// and typing on to "Pari" sends "Pari" without one.
        /// </summary>
        protected void SearchText_TextChanged(object sender, EventArgs arg)
        {
            SearchText = (EditText)sender;

            string SearchString = SearchText.Text;
            if (SearchString.Length >= keyCount)
            {
                SearchText.Enabled = false;
                if (SearchString.Length == 3)
                    dialog = ProgressDialog.Show(this, "", "Loading city list.Please wait...", true);
                else if(SearchString.Length > 3)
                    dialog = null;

                string srcCity = SearchString;
                var body = new BeltaraHotelService.WSIPhoneHotelCityListRequest();
                // City names are always requested in ENG.
                body.Language = "ENG";
                body.CityName = srcCity;
                var hotelAPI = new BeltaraHotelService.HotelBookingAPI();

                var hotelAuth = new BeltaraHotelService.AuthenticationData();
                if (GlobalVariables.useAccountCode)
                    hotelAuth.AccountCode = GlobalVariables.accountCode;
                else
                    hotelAuth.SiteName = GlobalVariables.siteName;
                hotelAPI.AuthenticationDataValue = hotelAuth;
                
                // The try covers only starting the call; failures of the call itself reach the
                // completion handler through arg.Error.
                try
                {
                    // A new HotelBookingAPI is built for each request, so each handler
                    // subscription belongs to a single call.
                    hotelAPI.GetAllCityListCompleted += hotelAPI_GetAllCityListCompleted;
                    hotelAPI.GetAllCityListAsync(body);
                }
                catch (Exception)
                {
                    new AlertDialog.Builder(this).SetTitle("Alert").SetMessage("Unable to load city list. Please try again.")
                            .SetNeutralButton("OK", (senderx, args) =>
                                {
                                    var citySearch = new Intent(this, typeof(HotelSearchPage));
                                    citySearch.SetFlags(ActivityFlags.NoAnimation);
                                    StartActivity(citySearch);
                                    OverridePendingTransition(Resource.Animation.pulldownin, Resource.Animation.pulldownout);
                                })
                                .Show();
                }
            }
        }

        /// <summary>
        /// Completion handler: dismisses the dialog, re-enables the box, rebuilds the three lists
        /// and fills the list view on the UI thread.
        /// </summary>
        protected void hotelAPI_GetAllCityListCompleted(object sender, BeltaraHotelService.GetAllCityListCompletedEventArgs arg)
        {
            RunOnUiThread(() =>
                {
                    if (dialog != null)
                        dialog.Dismiss();

                    // Re-enabling happens whatever the outcome, so a failed search does not leave
                    // the box locked.
                    SearchText.Enabled = true;
                });

            // Fresh lists on each response keep rows and codes from an earlier search from mixing
            // by index.
            cityListWithoutCode = new List<string>();
            cityListWithCode = new List<string>();
            cityCode = new List<string>();

            // Entries are used only when there is no error, the call was not cancelled and
            // StatusCode is "01". Every other case, and an empty HotelCityList, becomes the
            // "Unable to load list." marker.
            if (arg.Error == null && !arg.Cancelled && arg.Result.Status.StatusCode == "01")
            {
                if (arg.Result.HotelCityList.Length > 0)
                    cityListWithCode = arg.Result.HotelCityList.ToList();
                else if (arg.Result.HotelCityList.Length <= 0)
                    cityListWithCode.Add("Unable to load list.");
            }
            else
            {
                cityListWithCode.Add("Unable to load list.");
            }
            // This part runs on the UI thread because it creates the adapter and may show an
            // alert.
            RunOnUiThread(() =>
                {
                    if (cityListWithCode.Count > 0)
                    {
                        // The marker becomes a single message row with no matching code.
                        if (cityListWithCode[0] == "Unable to load list.")
                        {
                            cityListWithoutCode.Add("Enter valid city OR Check your internet connection.");
                        }
                        else
                        {
                            // Each entry needs at least two '|' characters, or a Substring call
                            // gets a negative length and throws. Example: "123|Paris|France" gives
                            // index 4 and stripFront "Paris|France". index2 is then 6, giving the
                            // row "Paris, France" and the code "123".
                            for (var i = 0; i < cityListWithCode.Count; i++)
                            {

                                var src = cityListWithCode[i];

                                var index = src.IndexOf('|') + 1;
                                // ignoring first number
                                var stripFront = src.Substring(index);
                                
                                var index2 = stripFront.IndexOf('|') + 1;
                                // getting actual city name
                                var stripFront2 = stripFront.Substring(0, index2 - 1);
                                stripFront2 += ", ";
                                stripFront2 += stripFront.Substring(index2);

                                cityListWithoutCode.Add(stripFront2);
                                cityCode.Add(src.Substring(0, index - 1));
                            }
                            if (cityListWithoutCode.Count == 0)
                            {
                                cityListWithoutCode.Add("");
                                new AlertDialog.Builder(this).SetTitle("Alert").SetMessage("No city found!!")
                                    .SetNeutralButton("OK", (senderx, argsx) =>
                                        {
                                            var citySearch = new Intent(this, typeof (HotelSearchPage));
                                            citySearch.SetFlags(ActivityFlags.NoAnimation);
                                            StartActivity(citySearch);
                                            OverridePendingTransition(Resource.Animation.pulldownin, Resource.Animation.pulldownout);
                                        })
                                    .Show();
                            }
                        }
                            // The adapter is set in both branches, so a message row is shown the
                            // same way as real cities.
                            var list = FindViewById<ListView>(Resource.Id.CityList);
                            var cityAdapter = new ArrayAdapter<string>(this, Resource.Layout.FlyoutListRow, cityListWithoutCode);
                            list.Adapter = cityAdapter;
                    }
                });
        }


        /// <summary>
        /// Builds the overflow menu anchored to Back. Sign out is hidden only when both userName
        /// and userPassword are empty. The click handler is attached to each newly built menu.
        /// </summary>
        public void OnOverflowClick(object sender, EventArgs args)
        {
            PopupMenu menu = new PopupMenu(this, Back);
            menu.MenuInflater.Inflate(Resource.Menu.pageoverflow, menu.Menu);
            if (GlobalVariables.userName == string.Empty && GlobalVariables.userPassword == string.Empty)
                menu.Menu.FindItem(Resource.Id.sign_out_option).SetVisible(false);
            
            menu.Show();
            menu.MenuItemClick += OnPopupMenuItemSelected;
        }

        /// <summary>
        /// Handles each overflow item. Most open a page with NoAnimation on the intent and then
        /// apply the pull-down transition.
        /// </summary>
        public void OnPopupMenuItemSelected(object sender, PopupMenu.MenuItemClickEventArgs args)
        {
            switch (args.Item.ItemId)
            {
                case Resource.Id.share_option:
                    // Share: the mail body is HTML built from the agency name and both app store
                    // URLs through Html.FromHtml, and the chooser lets the user pick a mail app.
                    Intent email = new Intent(Intent.ActionSend);
                    email.SetType("plain/text");
                    email.PutExtra(Intent.ExtraEmail, GlobalVariables.AgencyEmail);
                    email.PutExtra(Intent.ExtraSubject, GlobalVariables.AgencyName);
                    email.PutExtra(Intent.ExtraText, Html.FromHtml("Check out this application on the App Store: <br> " + GlobalVariables.AgencyName + " <br> Category : Travel <br> <a href= '" + GlobalVariables.IPhoneAppUrl + "'>iPhone Application</a> <br> <a href= '" + GlobalVariables.AndroidAppUrl + "'>Android Application</a>"));
                    email.SetFlags(ActivityFlags.NoAnimation);
                    StartActivity(Intent.CreateChooser(email, "Send mail..."));
                    OverridePendingTransition(Resource.Animation.pulldownin, Resource.Animation.pulldownout);
                    break;
                case Resource.Id.info_option:
                    // Info: requests the FAQ from the booking service;
                    // HandleBaGetMobileFAQCompleted opens the FAQ page when the reply arrives.
                    var authData = new AuthenticationData();
                    var client = new BookingAPI();
                    if (GlobalVariables.useAccountCode)
                        authData.AccountCode = GlobalVariables.accountCode;
                    else
                        authData.SiteName = GlobalVariables.siteName;
                    client.AuthenticationDataValue = authData;

                    client.GetMobileFAQCompleted += HandleBaGetMobileFAQCompleted;
                    client.GetMobileFAQAsync();
                    break;
                case Resource.Id.contact_option:
                    // Contact: shows the agency number. Call sends ActionCall with a tel: URI,
                    // which places the call directly rather than opening the dialer.
                    var builder = new AlertDialog.Builder(this);
                    builder.SetMessage(GlobalVariables.AgencyMobile);
                    builder.SetPositiveButton("Call",
                                              delegate
                                                  {
                                                      Intent dialerIntent = new Intent(Intent.ActionCall,
                                                                                       Android.Net.Uri.Parse("tel:" +
                                                                                                             GlobalVariables.AgencyMobile));
                                                      dialerIntent.SetFlags(ActivityFlags.NoAnimation);
                                                      StartActivity(dialerIntent);
                                                      OverridePendingTransition(Resource.Animation.pulldownin,
                                                                                Resource.Animation.pulldownout);
                                                  }
                        );
                    builder.SetNegativeButton(Resources.GetString(Resource.String.cancel), delegate { });
                    AlertDialog alert = builder.Create();
                    alert.Show();
                    OverridePendingTransition(Resource.Animation.pulldownin, Resource.Animation.pulldownout);
                    break;
                case Resource.Id.aboutUs_option:
                    Intent aboutUs = new Intent(this, typeof(AboutUs));
                    aboutUs.SetFlags(ActivityFlags.NoAnimation);
                    StartActivity(aboutUs);
                    OverridePendingTransition(Resource.Animation.pulldownin, Resource.Animation.pulldownout);
                    break;
                case Resource.Id.feedback_option:
                    var feedback = new Intent(Intent.ActionSend);
                    feedback.SetType("plain/text");
                    // Any '<' characters are removed from the agency email, and the address goes
                    // in as a one-element array, the form ExtraEmail takes.
                    var toMailAdd = GlobalVariables.AgencyEmail.Replace("<", "");
                    feedback.PutExtra(Intent.ExtraEmail, new[] { toMailAdd });
                    feedback.PutExtra(Intent.ExtraSubject, "");
                    feedback.PutExtra(Intent.ExtraText, "");
                    feedback.SetFlags(ActivityFlags.NoAnimation);
                    StartActivity(Intent.CreateChooser(feedback, "Send mail..."));
                    OverridePendingTransition(Resource.Animation.pulldownin, Resource.Animation.pulldownout);
                    break;
                case Resource.Id.destinationguide_option:
                    var DestGuide = new Intent(this, typeof(DestinationGuideDetails));
                    DestGuide.SetFlags(ActivityFlags.NoAnimation);
                    StartActivity(DestGuide);
                    OverridePendingTransition(Resource.Animation.pulldownin, Resource.Animation.pulldownout);
                    break;
                case Resource.Id.Weather_option:
                    var feedbackPage = new Intent(this, typeof (Feedback));
                    feedbackPage.SetFlags(ActivityFlags.NoAnimation);
                    StartActivity(feedbackPage);
                    OverridePendingTransition(Resource.Animation.pulldownin, Resource.Animation.pulldownout);
                    break;
                case Resource.Id.sign_out_option:
                    // Sign out clears the stored credentials, which also hides the Sign out item
                    // the next time the menu is built, and then opens HomePage.
                    GlobalVariables.userName = string.Empty;
                    GlobalVariables.userPassword = string.Empty;
                    Intent SignOut = new Intent(this, typeof(HomePage));
                    SignOut.SetFlags(ActivityFlags.NoAnimation);
                    StartActivity(SignOut);
                    OverridePendingTransition(Resource.Animation.pulldownin, Resource.Animation.pulldownout);
                    break;
            }
        }

        /// <summary>
        /// Builds GlobalVariables.FaqList from the service's question and answer pairs, or a single
        /// "No Question Added" entry when the result is empty, and then opens the FAQ page. Any
        /// exception, including one raised when reading the result of a failed call, shows an alert
        /// and stays on this page.
        /// </summary>
        private void HandleBaGetMobileFAQCompleted(object sender, GetMobileFAQCompletedEventArgs args)
        {
            try
            {
                var allFaq = new List<FaqElement>();
                var singleData = new FaqElement();
                if (args.Result.Length > 0)
                {
                    for (var i = 0; i < args.Result.Length; i++)
                    {
                        singleData.lblQuestion = args.Result[i].Question;
                        singleData.lblAnswer = args.Result[i].Answer;
                        allFaq.Add(singleData);
                    }
                }
                else
                {
                    singleData.lblQuestion = "No Question Added";
                    singleData.lblAnswer = "";
                    allFaq.Add(singleData);
                }
                GlobalVariables.FaqList = allFaq;
                var Faq = new Intent(this, typeof(FAQ));
                Faq.SetFlags(ActivityFlags.NoAnimation);
                StartActivity(Faq);
                OverridePendingTransition(Resource.Animation.pulldownin, Resource.Animation.pulldownout);
            }
            catch (Exception)
            {
                new AlertDialog.Builder(this).SetTitle("Alert").SetMessage("Unable to load FAQ right now.Please try again later.")
                           .SetNeutralButton(Resources.GetString(Resource.String.btnOk), delegate { })
                           .Show();
            }
        }

       
    }
}
