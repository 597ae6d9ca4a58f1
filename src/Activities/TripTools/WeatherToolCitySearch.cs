/*
 * Lets the user type a city name and, once at least keyCount characters are entered, asks the
 * hotel service asynchronously for matching cities and lists them. The shared GlobalVariables.flag
 * allows one lookup at a time: SearchText_TextChanged sets it to 1 before the call, and
 * hotelAPI_GetAllCityListCompleted sets it back to 0. The completion handler splits each returned
 * entry into two parallel lists, cityCode and cityListWithoutCode, whose positions match the
 * ListView rows. Tapping a row splits the display text at its comma and passes the two parts as
 * "city" and "country" extras to WeatherToolDetails. This activity then finishes.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Diagnostics;
using Android.App;
using Android.OS;
using Android.Content;
using Android.Views;
using Android.Widget;
using Android.Graphics;
using Android.Text.Method;
using Android.Text;
using Android.Util;
using Android.Provider;
using Android.Webkit;
using selteDor.App_Code;
using selteDor.Activities.CustomerCare;
using selteDor.BeltaraHotelService;

namespace selteDor.Activities.TripTools
{
    /// <summary>
    /// This Class is a ListView that will be populated after city search.   
    /// </summary>
    [Activity(Label = "Weather Tool")]
    public class WeatherToolCitySearch : Activity
    {
        /// <summary>
        /// Raw entries from the service, each holding two '|' separators, or the single "Unable to
        /// load list." marker when the lookup fails.
        /// </summary>
        private List<string> cityListWithCode;
        /// <summary>
        /// Display rows bound to the ListView; row i matches cityCode[i] when the lookup succeeds.
        /// </summary>
        private List<string> cityListWithoutCode;
     
        private List<string> cityCode;
        private ProgressDialog dialog;
        private EditText SearchText;
        /// <summary>
        /// Minimum number of typed characters before a lookup starts.
        /// </summary>
        private int keyCount = 3;
        protected override void OnCreate(Bundle bundle)
        {
            base.OnCreate(bundle);
            bool isCustomTitle = RequestWindowFeature(WindowFeatures.CustomTitle);
            SetContentView(Resource.Layout.WeatherToolCitySearch);
            // Clears the shared lookup flag so that typing on a freshly opened screen can start a
            // search.
            GlobalVariables.flag = 0;
            if (isCustomTitle)
            {
                // Set the custom title
                Window.SetFeatureInt(WindowFeatures.CustomTitle, Resource.Layout.Title);
                Button homeButton = FindViewById<Button>(Resource.Id.homeButton);
                Button Back = FindViewById<Button>(Resource.Id.backButton);
                
                homeButton.Click += delegate
                {
                    Intent activity1 = new Intent(this, typeof(HomePage));
                    StartActivity(activity1);
                    OverridePendingTransition(Resource.Drawable.lefttoright, Resource.Drawable.lefttoright);
                };
               
                Back.Click += delegate
                {
                    Intent activity1 = new Intent(this, typeof(global::selteDor.Activities.CustomerCare.Help));
                    StartActivity(activity1);
                    OverridePendingTransition(Resource.Drawable.lefttoright, Resource.Drawable.lefttoright);
                };
            }

            // Get the controls declared in the layout
            this.SearchText = FindViewById<EditText>(Resource.Id.txtCity);
            Button searchButton = FindViewById<Button>(Resource.Id.BtnCitySearch);
            ListView list = FindViewById<ListView>(Resource.Id.listView1);

           
            SearchText.TextChanged += new EventHandler<Android.Text.TextChangedEventArgs>(SearchText_TextChanged);
          
                // Row taps read the lists filled by the last completed lookup; before any lookup
                // finishes, cityListWithoutCode is null and the tap does nothing.
                list.ItemClick += (object sender, Android.Widget.AdapterView.ItemClickEventArgs args) =>
                {
                   
                    try
                    {
                        if(cityListWithoutCode!=null && cityListWithoutCode.Count>=args.Position)
                        {
                            string city = cityListWithoutCode[args.Position].ToString();
                        // The city is the text before the first comma and the country is the rest,
                        // trimmed. For example, "B, C" has its comma at index 1, so commaindex is
                        // 2, cityname is "B" and countryname is "C".
                        int commaindex = city.IndexOf(',') + 1;
                        string cityname = city.Substring(0, commaindex - 1);
                        string countryname = city.Substring(commaindex).Trim();
                        string cityC = cityCode[args.Position]; 

                        Intent intent = new Intent();
                        intent.PutExtra("key", city);
                      
                        // A result carrying the full row text under "key" is set before
                        // WeatherToolDetails is started with the split city and country.
                        SetResult(Result.Ok, intent);
                        Intent newIntent = new Intent(this, typeof(WeatherToolDetails));
                        newIntent.PutExtra("city", cityname);
                        newIntent.PutExtra("country", countryname);
                        newIntent.SetFlags(ActivityFlags.NoAnimation);
                        StartActivity(newIntent);
                        OverridePendingTransition(Resource.Drawable.lefttoright, Resource.Drawable.lefttoright);
                        Finish();
                        }
                    }
                    catch (Exception ex)
                    {
                        new AlertDialog.Builder(this).SetTitle("Alert").SetMessage("Application encountered error. Please try again.").SetNeutralButton(this.Resources.GetString(Resource.String.okButtonName), delegate
                        {
                            Intent activity1 = new Intent(this, typeof(WeatherToolDetails));
                            activity1.SetFlags(ActivityFlags.NoAnimation);
                            StartActivity(activity1);
                            OverridePendingTransition(Resource.Drawable.lefttoright, Resource.Drawable.lefttoright);
                        }).Show();
                    }
                };

                // The search button returns to WeatherToolDetails without any city extras and
                // closes this screen.
                searchButton.Click += delegate
                {
                    Intent activity1 = new Intent(this, typeof(WeatherToolDetails));
                    activity1.SetFlags(ActivityFlags.NoAnimation);
                    StartActivity(activity1);
                    OverridePendingTransition(Resource.Drawable.lefttoright, Resource.Drawable.lefttoright);
                    Finish();
                };

        }

        /// <summary>
        /// Return the city list on search character's entry
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="arg"></param>
        protected void SearchText_TextChanged(object sender, EventArgs arg)
        {
            this.SearchText = (EditText)sender;
            string search = SearchText.Text;

            // While a lookup is in flight the flag is 1, so further keystrokes are ignored and the
            // list reflects the text as it was when the request went out.
            if (search.Length >= keyCount&&GlobalVariables.flag==0)
            {
                GlobalVariables.flag = 1;
                // The progress dialog appears only when the text is exactly three characters long.
                // For longer text, dialog is set to null so the completion handler has nothing to
                // dismiss.
                if (search.Length == 3)
                {
                    dialog = ProgressDialog.Show(this, "", "Loading city list.Please wait...", true);
                }
                else
                {
                    dialog = null;
                }
                string search1 = search;
                WSIPhoneHotelCityListRequest request = new WSIPhoneHotelCityListRequest();
                request.Language = "ENG";
                request.CityName = search1;
                HotelBookingAPI hotelAPI = new HotelBookingAPI();
                // Requests are authenticated with the account code when
                // GlobalVariables.useAccountCode is set, and with the site name otherwise.
                AuthenticationData aut = new AuthenticationData();
                if (GlobalVariables.useAccountCode)
                {
                    aut.AccountCode = GlobalVariables.accountCode;
                }
                else
                {
                    aut.SiteName = GlobalVariables.siteName;
                }
                hotelAPI.AuthenticationDataValue = aut;
                try
                {
                    // A new service object and handler are created for each lookup. This catch
                    // handles only exceptions thrown while starting the call; failures reported
                    // later go to the completion handler.
                    hotelAPI.GetAllCityListCompleted += new GetAllCityListCompletedEventHandler(hotelAPI_GetAllCityListCompleted);
                    hotelAPI.GetAllCityListAsync(request);
                }
                catch (Exception exp)
                {
                    new AlertDialog.Builder(this).SetTitle("Alert").SetMessage("Unable to load city list. Please try again.").SetNeutralButton("OK", delegate
                    {
                        Intent activity1 = new Intent(this, typeof(WeatherToolDetails));
                        activity1.SetFlags(ActivityFlags.NoAnimation);
                        StartActivity(activity1);
                        OverridePendingTransition(Resource.Drawable.lefttoright, Resource.Drawable.lefttoright);
                    }).Show();
                }
            }
        }

        /// <summary>
        /// Showing the City list on the UI
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="arg"></param>
        protected void hotelAPI_GetAllCityListCompleted(object sender, GetAllCityListCompletedEventArgs arg)
        {
            // All three lists are replaced, so rows and codes from an earlier lookup never mix
            // with new ones.
            cityListWithoutCode = new List<string>();
            cityListWithCode = new List<string>();
            cityCode = new List<string>();
            
            // A lookup counts as successful only with no error, no cancellation and a status code
            // of "01". An empty list and every failure both produce the single marker entry.
            if (arg.Error == null && !arg.Cancelled && arg.Result.Status.StatusCode == "01")
            {
                if (arg.Result.HotelCityList.Length > 0)
                {
                    cityListWithCode = arg.Result.HotelCityList.ToList<string>();
                }
                else if (arg.Result.HotelCityList.Length <= 0)
                {
                    cityListWithCode.Add("Unable to load list.");
                }
            }
            else
            {
                cityListWithCode.Add("Unable to load list.");
            }
            // The flag is released before the UI update, so the next keystroke can start a new
            // lookup.
            GlobalVariables.flag = 0;
            // The dialog and ListView are updated through RunOnUiThread so that view changes run
            // on the UI thread.
            RunOnUiThread(() =>
            {
                if (cityListWithCode.Count > 0)
                {
                    if (dialog != null)
                    {
                        dialog.Dismiss();
                    }
                    // For the marker entry, a single hint row is shown in place of city rows, and
                    // cityCode stays empty.
                    if (cityListWithCode[0] == "Unable to load list.")
                    {
                        cityListWithoutCode.Add("Enter valid city OR Check your internet connection.");
                    }
                    else
                    {
                        for (int i = 0; i < cityListWithCode.Count; i++)
                        {             
                            string city = cityListWithCode[i];
                            // Each entry is split on '|'. For example, "A|B|C" adds "A" to
                            // cityCode and "B, C" to the display list.
                            int pipeindex = city.IndexOf('|') + 1;
                            cityCode.Add(city.Substring(0, pipeindex - 1));
                            string temp = city.Substring(pipeindex);
                            int pp = temp.IndexOf('|') + 1;
                            string cityname1 = temp.Substring(0, pp - 1);
                            cityname1 += ", ";
                            cityname1 += temp.Substring(pp);
                            cityListWithoutCode.Add(cityname1);
                        }
                    }
                    ListView list = FindViewById<ListView>(Resource.Id.listView1);

                   

                    ArrayAdapter<string> adapter = new ArrayAdapter<string>(
                     this, Resource.Layout.listOneItem, cityListWithoutCode);
                    list.Adapter = adapter;

                }
            });
        }
    }
}
