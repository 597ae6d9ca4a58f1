/*
 * Shows the weather for a city. OnCreate takes the city, country and day count from the starting
 * intent, builds a query for the weather API configured in GlobalVariables.ots and starts an
 * asynchronous download. HandleWeatherDownloadCompleted parses the JSON into one currentInfo and a
 * list of weatherInfo, then dismisses the shared progress dialog. It then either shows an alert
 * whose OK finishes the screen, or fills the current-conditions views and hands the days to
 * WeatherToolWeatherResultsAdapter, which renders one row per day. The overflow menu and its FAQ
 * request work as on the hotel screens, with their own menu ids and transitions.
 */
using System;
using System.Collections.Generic;
using System.Json;
using System.Net;
using Android.App;
using Android.OS;
using Android.Content;
using Android.Views;
using Android.Widget;
using selteDor.App_Code;
using selteDor.LorraLor;
using UrlImageViewHelper;

namespace selteDor.Activities.TripTools
{
    /// <summary>
    /// Shows the current conditions and the forecast for the city, country and number of days
    /// chosen on WeatherToolDetails, read from the weather API set in GlobalVariables.ots.
    /// </summary>
    [Activity(Label = "Weather Tool")]
    public class WeatherToolWeatherResults : Activity
    {

        /// <summary>
        /// Anchor for the overflow popup; set only when the custom title is granted.
        /// </summary>
        private Button Back;

        protected override void OnCreate(Bundle bundle)
        {
            base.OnCreate(bundle);
            GlobalVariables.list.Add(this);
            // Must run before SetContentView; the title buttons are wired only if it succeeds.
            bool isCustomTitle = this.RequestWindowFeature(WindowFeatures.CustomTitle);
            base.SetContentView(Resource.Layout.WeatherToolWeatherResults);
            if (isCustomTitle)
            {
                Window.SetFeatureInt(WindowFeatures.CustomTitle, Resource.Layout.Title);

                Button homeButton = FindViewById<Button>(Resource.Id.homeButton);
                Back = FindViewById<Button>(Resource.Id.backButton);
                homeButton.Click += delegate
                {
                    Intent activity1 = new Intent(this, typeof(HomePage));
                    StartActivity(activity1);
                    OverridePendingTransition(Resource.Drawable.lefttoright, Resource.Drawable.lefttoright);
                };

                Back.Click += OnOverflowClick;
            }

            // These extras come from the starting screen. A missing city or country is
            // concatenated as an empty string, so Paris with no country shows "Paris, ".
            string city = Intent.GetStringExtra("cityname");
            string country = Intent.GetStringExtra("countryname");
            FindViewById<TextView>(Resource.Id.CityName).Text = city + ", " + country;

            // Every value is percent-escaped, so spaces and commas stay inside their parameter:
            // city Paris, country France and daycount 3 end the query with
            // "&q=Paris%2CFrance&num_of_days=3&format=json". A missing daycount makes
            // EscapeDataString throw here, before any download starts. WeatherAPIurl is followed
            // directly by "?key=", so it must carry no query of its own.
            string url = GlobalVariables.ots.WeatherAPIurl
                + "?key=" + Uri.EscapeDataString(GlobalVariables.ots.WeatherAPIkey)
                + "&q=" + Uri.EscapeDataString(city + "," + country)
                + "&num_of_days=" + Uri.EscapeDataString(Intent.GetStringExtra("daycount"))
                + "&format=json";
            // The download runs off the UI thread and its Completed event comes back on it, as
            // the SOAP clients' do; the progress dialog that WeatherToolDetails opened stays up
            // until then.
            WebClient client = new WebClient();
            // The handler is attached before the download starts, so its completion cannot be
            // missed.
            client.DownloadStringCompleted += HandleWeatherDownloadCompleted;
            client.DownloadStringAsync(new Uri(url));
        }

        /// <summary>
        /// Reads the API's JSON answer: data.current_condition[0] and one data.weather entry a day,
        /// or data.error[0].msg for a city the API does not know. Every value arrives as a string.
        /// </summary>
        private void HandleWeatherDownloadCompleted(object sender, DownloadStringCompletedEventArgs args)
        {
            // current stays null and days stays empty unless parsing succeeds; error decides which
            // outcome is shown below.
            currentInfo current = null;
            List<weatherInfo> days = new List<weatherInfo>();
            string error = null;
            try
            {
                // Result throws when the download failed.
                JsonValue data = JsonValue.Parse(args.Result)["data"];
                // An unknown place comes back as a normal answer with an error list inside data,
                // so it is checked before any weather field is read.
                if (data.ContainsKey("error"))
                {
                    // The implicit JsonValue-to-string conversion takes the message text, which is
                    // shown unchanged in the alert.
                    error = data["error"][0]["msg"];
                }
                else
                {
                    // Only the first current_condition entry is used. A missing key or an empty
                    // array throws from the indexer, which the catch turns into the generic
                    // message.
                    JsonValue now = data["current_condition"][0];
                    current = new currentInfo
                    {
                        temp_C = now["temp_C"],
                        temp_F = now["temp_F"],
                        weatherIconUrl = now["weatherIconUrl"][0]["value"],
                        windspeedMiles = now["windspeedMiles"],
                        windspeedKmph = now["windspeedKmph"],
                        winddirection = now["winddir16Point"],
                        weatherDesc = now["weatherDesc"][0]["value"],
                        humidity = now["humidity"]
                    };
                    // Each data.weather entry becomes one weatherInfo in the order given, so the
                    // list holds one row per day the API returned.
                    foreach (JsonValue day in (JsonArray)data["weather"])
                    {
                        days.Add(new weatherInfo
                        {
                            date = day["date"],
                            tempMaxC = day["tempMaxC"],
                            tempMaxF = day["tempMaxF"],
                            tempMinC = day["tempMinC"],
                            tempMinF = day["tempMinF"],
                            weatherIconUrl = day["weatherIconUrl"][0]["value"],
                            windspeedMiles = day["windspeedMiles"],
                            windspeedKmph = day["windspeedKmph"],
                            winddirection = day["winddirection"],
                            weatherDesc = day["weatherDesc"][0]["value"]
                        });
                    }
                }
            }
            catch (Exception)
            {
                // Network failures, missing keys and malformed JSON all end in this one message,
                // so the alert does not tell them apart.
                error = "Unable to load weather right now.Please try again later.";
            }

            // The dialog is dismissed on both paths before anything else is shown, so
            // GlobalVariables.dialogue must be set before this screen starts.
            GlobalVariables.dialogue.Dismiss();
            if (error != null)
            {
                // OK returns to the form to choose another city.
                new AlertDialog.Builder(this).SetTitle("Alert").SetMessage(error)
                    .SetNeutralButton(this.Resources.GetString(Resource.String.okButtonName), delegate
                    {
                        Finish();
                    }).Show();
                // Returning here leaves the result views empty, since current is null on this
                // path.
                return;
            }
            // Reached only after successful parsing, so current is non-null.
            FindViewById<ImageView>(Resource.Id.img).SetUrlDrawable(current.weatherIconUrl);
            // Example: temp_C "21" and temp_F "70" read "21°C / 70°F"; the strings are shown as
            // received, without conversion.
            FindViewById<TextView>(Resource.Id.txtCurrentTemp).Text = current.temp_C + "°C / " + current.temp_F + "°F";
            FindViewById<TextView>(Resource.Id.txtCurrentDesc).Text = current.weatherDesc;
            FindViewById<TextView>(Resource.Id.txtCurrentWind).Text = "Wind: " + current.windspeedKmph + " km/h (" + current.windspeedMiles + " mph) " + current.winddirection;
            FindViewById<TextView>(Resource.Id.txtCurrentHumidity).Text = "Humidity: " + current.humidity + "%";
            // The adapter takes the same list, so an empty weather array gives an empty list view
            // under the current conditions.
            FindViewById<ListView>(Resource.Id.listView).Adapter = new WeatherToolWeatherResultsAdapter(this, days);
        }

        /// <summary>
        /// Builds a new overflow_menu popup on each click, anchored to Back. myBooking is hidden
        /// only when both credentials equal string.Empty.
        /// </summary>
        public void OnOverflowClick(Object sender, EventArgs args)
        {
            PopupMenu popup = new PopupMenu(this, Back);
            popup.MenuInflater.Inflate(Resource.Menu.overflow_menu, popup.Menu);
            if (GlobalVariables.userName == string.Empty && GlobalVariables.userPassword == string.Empty)
                popup.Menu.FindItem(Resource.Id.myBooking).SetVisible(false);
            popup.Show();
            popup.MenuItemClick += new EventHandler<PopupMenu.MenuItemClickEventArgs>(OnPopupMenuItemSelected);
        }

        /// <summary>
        /// Dispatches on the item id; ids without a case do nothing. Here Mail is the app
        /// recommendation and Email is the direct message to the agency.
        /// </summary>
        public void OnPopupMenuItemSelected(object sender, PopupMenu.MenuItemClickEventArgs args)
        {
            switch (args.Item.ItemId)
            {
                case (Resource.Id.Mail):
                    Intent intent = new Intent(Intent.ActionSend);
                    intent.SetType("plain/text");
                    intent.PutExtra(Intent.ExtraEmail, GlobalVariables.AgencyEmail);
                    intent.PutExtra(Intent.ExtraSubject, GlobalVariables.AgencyName);
                    intent.PutExtra(Intent.ExtraText, Android.Text.Html.FromHtml("Check out this application on the App Store: <br> " + GlobalVariables.AgencyName + " <br> Category : Travel <br> <a href= '" + GlobalVariables.IPhoneAppUrl + "'>iPhone Application</a> <br> <a href= '" + GlobalVariables.AndroidAppUrl + "'>Android Application</a>"));
                    // Screens started from this menu use NoAnimation rather than ClearTop, so they
                    // are stacked on top of this screen.
                    intent.SetFlags(ActivityFlags.NoAnimation);
                    StartActivity(Intent.CreateChooser(intent, "Send mail..."));
                    OverridePendingTransition(Resource.Drawable.lefttoright, Resource.Drawable.lefttoright);
                    break;

                case (Resource.Id.FAQ):
                    // The agency is identified by account code or by site name, whichever
                    // useAccountCode selects.
                    AuthenticationData tkAut = new AuthenticationData();
                    BookingAPI ba = new BookingAPI();
                    if (GlobalVariables.useAccountCode)
                    {
                        tkAut.AccountCode = GlobalVariables.accountCode;
                    }
                    else
                    {
                        tkAut.SiteName = GlobalVariables.siteName;
                    }
                    ba.AuthenticationDataValue = tkAut;
                    ba.GetMobileFAQCompleted += new GetMobileFAQCompletedEventHandler(HandleBaGetMobileFAQCompleted);
                    // Returns at once; HandleBaGetMobileFAQCompleted opens the FAQ screen when the
                    // service answers.
                    ba.GetMobileFAQAsync();
                    break;

                case (Resource.Id.Call):
                    AlertDialog.Builder alert = new AlertDialog.Builder(this);
                    alert.SetMessage(GlobalVariables.AgencyMobile);
                    // Only the Call button dials, using ActionCall, which places the call directly
                    // instead of opening the dialer.
                    alert.SetPositiveButton("Call", delegate { Intent callIntent = new Intent(Intent.ActionCall, Android.Net.Uri.Parse("tel:" + GlobalVariables.AgencyMobile)); callIntent.SetFlags(ActivityFlags.NoAnimation); StartActivity(callIntent); OverridePendingTransition(Resource.Drawable.lefttoright, Resource.Drawable.lefttoright); });
                    alert.SetNegativeButton(this.Resources.GetString(Resource.String.cancelButtonName), delegate { });
                    alert.Create().Show();
                    break;

                case (Resource.Id.AboutUs):
                    Intent activity1 = new Intent(this, typeof(AboutUs));
                    activity1.SetFlags(ActivityFlags.NoAnimation);
                    StartActivity(activity1);
                    OverridePendingTransition(Resource.Drawable.lefttoright, Resource.Drawable.lefttoright);
                    break;

                case (Resource.Id.Email):
                    Intent intent1 = new Intent(Intent.ActionSend);
                    intent1.SetType("plain/text");
                    // Any '<' characters are removed from AgencyEmail before it goes in a
                    // one-element ExtraEmail array.
                    string s1 = GlobalVariables.AgencyEmail.Replace("<", "");
                    intent1.PutExtra(Intent.ExtraEmail, new String[] { s1 });
                    intent1.PutExtra(Intent.ExtraSubject, "");
                    intent1.PutExtra(Intent.ExtraText, "");
                    intent1.SetFlags(ActivityFlags.NoAnimation);
                    StartActivity(Intent.CreateChooser(intent1, "Send mail..."));
                    OverridePendingTransition(Resource.Drawable.lefttoright, Resource.Drawable.lefttoright);
                    break;

                case (Resource.Id.DestinationGuide):
                    Intent activity3 = new Intent(this, typeof(DestinationGuideDetails));
                    activity3.SetFlags(ActivityFlags.NoAnimation);
                    StartActivity(activity3);
                    OverridePendingTransition(Resource.Drawable.lefttoright, Resource.Drawable.lefttoright);
                    break;

                case (Resource.Id.Feedback):
                    Intent activity4 = new Intent(this, typeof(Feedback));
                    activity4.SetFlags(ActivityFlags.NoAnimation);
                    StartActivity(activity4);
                    OverridePendingTransition(Resource.Drawable.lefttoright, Resource.Drawable.lefttoright);
                    break;

                case (Resource.Id.myBooking):
                    // myBooking clears both credentials, which hides this item the next time the
                    // menu is built, and opens HomePage.
                    GlobalVariables.userName = string.Empty;
                    GlobalVariables.userPassword = string.Empty;
                    Intent activity5 = new Intent(this, typeof(HomePage));
                    activity5.SetFlags(ActivityFlags.NoAnimation);
                    StartActivity(activity5);
                    OverridePendingTransition(Resource.Drawable.lefttoright, Resource.Drawable.lefttoright);
                    break;
            }
        }

        /// <summary>
        /// Copies the questions and answers into GlobalVariables.FaqList and opens the FAQ screen;
        /// any failure shows an alert.
        /// </summary>
        private void HandleBaGetMobileFAQCompleted(object sender, GetMobileFAQCompletedEventArgs args)
        {
            try
            {
                List<FaqElement> faqlist = new List<FaqElement>();
                // A failed call throws from args.Result and a null Result fails at Length; both go
                // to the catch below.
                for (int i = 0; i < args.Result.Length; i++)
                {
                    FaqElement element = new FaqElement();
                    element.lblQuestion = args.Result[i].Question;
                    element.lblAnswer = args.Result[i].Answer;
                    faqlist.Add(element);
                }
                // The placeholder is added only when the service returned no questions, so the FAQ
                // screen never gets an empty list.
                if (faqlist.Count == 0)
                {
                    FaqElement element = new FaqElement();
                    element.lblQuestion = "No Question Added";
                    element.lblAnswer = "";
                    faqlist.Add(element);
                }
                // The list is handed over through GlobalVariables.FaqList and stored before the
                // FAQ screen starts.
                GlobalVariables.FaqList = faqlist;
                var intent = new Intent(this, typeof(FAQ));
                intent.SetFlags(ActivityFlags.NoAnimation);
                StartActivity(intent);
                OverridePendingTransition(Resource.Drawable.lefttoright, Resource.Drawable.lefttoright);
            }
            catch (Exception)
            {
                // Any failure shows this alert; OK only closes it and the weather screen stays.
                new AlertDialog.Builder(this).SetTitle("Alert").SetMessage(
                        "Unable to load FAQ right now.Please try again later.").SetNeutralButton(this.Resources.GetString(Resource.String.okButtonName), delegate
                        {
                        }).Show();
            }
        }
    }

    /// <summary>
    /// One row a forecast day: date, icon, description, highest and lowest temperature and wind.
    /// </summary>
    class WeatherToolWeatherResultsAdapter : BaseAdapter
    {
        Activity context;
        /// <summary>
        /// Shares the list built by the download handler rather than a copy. It must be non-null,
        /// since Count reads it directly.
        /// </summary>
        List<weatherInfo> days;

        public WeatherToolWeatherResultsAdapter(Activity context, List<weatherInfo> days)
        {
            this.context = context;
            this.days = days;
        }

        public override int Count
        {
            get { return days.Count; }
        }

        public override Java.Lang.Object GetItem(int position)
        {
            return position;
        }

        public override long GetItemId(int position)
        {
            return position;
        }

        public override View GetView(int position, View convertView, ViewGroup parent)
        {
            weatherInfo day = days[position];
            // A recycled row is reused as it is; all five fields are rewritten below, so nothing
            // of the previous day remains.
            View view = convertView ?? context.LayoutInflater.Inflate(Resource.Layout.WeatherToolWeatherResultsItem, parent, false);
            TextView date = view.FindViewById(Resource.Id.date) as TextView;
            ImageView icon = view.FindViewById(Resource.Id.imageItem) as ImageView;
            TextView desc = view.FindViewById(Resource.Id.tvDescr) as TextView;
            TextView temp = view.FindViewById(Resource.Id.txtDayTemp) as TextView;
            TextView wind = view.FindViewById(Resource.Id.txtDayWind) as TextView;
            date.Text = day.date;
            // Each day's icon is loaded from its URL by UrlImageViewHelper.
            icon.SetUrlDrawable(day.weatherIconUrl);
            desc.Text = day.weatherDesc;
            // Example: max 25/77 and min 15/59 read "Max 25°C / 77°F  Min 15°C / 59°F", with two
            // spaces before Min.
            temp.Text = "Max " + day.tempMaxC + "°C / " + day.tempMaxF + "°F  Min " + day.tempMinC + "°C / " + day.tempMinF + "°F";
            wind.Text = "Wind: " + day.windspeedKmph + " km/h (" + day.windspeedMiles + " mph) " + day.winddirection;
            return view;
        }
    }
}
