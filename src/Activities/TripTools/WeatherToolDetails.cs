/*
 * Shows the weather form: the city and country received as extras, plus a spinner whose selected
 * text is sent as the day count to WeatherToolWeatherResults. Tapping the city field opens
 * WeatherToolCitySearch and finishes this screen, and that screen starts a new instance with fresh
 * extras. The title bar has a home button and an overflow menu. OnOverflowClick builds the menu
 * and OnPopupMenuItemSelected dispatches its items. The FAQ item fetches entries asynchronously,
 * stores them in GlobalVariables.FaqList and opens the FAQ screen. The Back key clears shared
 * booking state held in GlobalVariables and returns to HomePage.
 */
using System;
using System.Collections.Generic;
using System.IO;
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
using selteDor.LorraLor;

namespace selteDor.Activities.TripTools
{
    /// <summary>
    /// Activity class defining UI activities and Exception handlings in UI level
    /// </summary>
     [Activity(Label = "Weather Tool")]
    public class WeatherToolDetails : Activity
    {

        /// <summary>
        /// Kept as a field because OnOverflowClick anchors the popup menu to this button.
        /// </summary>
        private Button Back;

        protected override void OnCreate(Bundle bundle)
        {
            {
                base.OnCreate(bundle);
                // Adds this activity to the shared GlobalVariables.list.
                GlobalVariables.list.Add(this);
                // Android requires the custom title feature to be requested before SetContentView.
                // The title buttons are wired only if the request succeeds.
                bool isCustomTitle = this.RequestWindowFeature(WindowFeatures.CustomTitle);
                base.SetContentView(Resource.Layout.WeatherToolDetails);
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



                Button proceed = FindViewById<Button>(Resource.Id.submit_button);
                EditText EnterCity = FindViewById<EditText>(Resource.Id.EnterCitytxternsearch);
                TextView Country = FindViewById<TextView>(Resource.Id.textViewCountrySearch);
                Spinner Days = FindViewById<Spinner>(Resource.Id.txtSpinner);

                // The spinner is filled from the country_arrays resource. Its selected item text
                // is what gets sent as "daycount".
                ArrayAdapter adapter = ArrayAdapter.CreateFromResource(
                    this, Resource.Array.country_arrays, Android.Resource.Layout.SimpleSpinnerItem);


                adapter.SetDropDownViewResource(Android.Resource.Layout.SimpleSpinnerDropDownItem);
                Days.Adapter = adapter;


                // Tapping the city field goes to the search screen and closes this one, so a
                // choice made there comes back as a new WeatherToolDetails instance.
                EnterCity.Click += delegate
                {
                    Intent activity1 = new Intent(this, typeof(WeatherToolCitySearch));
                    activity1.SetFlags(ActivityFlags.NoAnimation);
                    StartActivity(activity1);
                    OverridePendingTransition(Resource.Drawable.lefttoright, Resource.Drawable.lefttoright);
                    Finish();
                };

                // Both values come from extras set by WeatherToolCitySearch. When the screen is
                // opened without them, GetStringExtra returns null.
                EnterCity.Text = Intent.GetStringExtra("city");
                Country.Text = Intent.GetStringExtra("country");


                proceed.Click += delegate
                {
                    // Only an exactly empty city text is rejected; any other text proceeds to the
                    // results screen.
                    if (EnterCity.Text == "")
                    {
                        new AlertDialog.Builder(this).SetTitle("Alert").SetMessage(
                          "Please select a city.").SetNeutralButton(this.Resources.GetString(Resource.String.okButtonName), delegate
                          {
                          }).Show();
                    }
                    else
                    {
                        // The loading dialog is stored in the shared GlobalVariables.dialogue
                        // before the results activity starts. City, country and day count are
                        // passed as extras.
                        GlobalVariables.dialogue = ProgressDialog.Show(this, "", "Loading, Please wait...", true);
                        Intent activity1 = new Intent(this, typeof(WeatherToolWeatherResults));
                        activity1.PutExtra("cityname", EnterCity.Text);
                        activity1.PutExtra("countryname", Country.Text);
                        activity1.PutExtra("daycount", Days.SelectedItem.ToString());
                        activity1.SetFlags(ActivityFlags.NoAnimation);
                        StartActivity(activity1);
                        OverridePendingTransition(Resource.Drawable.lefttoright, Resource.Drawable.lefttoright);

                    }
                };

            }
        }

        public override bool OnKeyDown(Keycode keyCode, KeyEvent e)
        {
            // Back resets passenger counts and selection indexes to 0 and clears cached results,
            // booking data and the selected city in GlobalVariables. It then brings HomePage
            // forward with ClearTop.
            if (keyCode == Keycode.Back)
            {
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
                GlobalVariables.ReturnStopDetails = null;
                GlobalVariables.OneWayStopDetails = null;
                GlobalVariables.txtCity = null;
              
                Intent newIntent = new Intent(this, typeof(HomePage));
                newIntent.AddFlags(ActivityFlags.ClearTop);
                StartActivity(newIntent);
                OverridePendingTransition(Resource.Drawable.lefttoright, Resource.Drawable.lefttoright);
                // Returning true consumes the key so the default Back handling does not also run.
                // All other keys go to the base class.
                return true;
            }
            return base.OnKeyDown(keyCode, e);
        }

        public void OnOverflowClick(Object sender, EventArgs args)
        {
            PopupMenu popup = new PopupMenu(this, Back);
            popup.MenuInflater.Inflate(Resource.Menu.overflow_menu, popup.Menu);
            // The myBooking item is hidden when both the stored username and password are empty.
            if (GlobalVariables.userName == string.Empty && GlobalVariables.userPassword == string.Empty)
                popup.Menu.FindItem(Resource.Id.myBooking).SetVisible(false);
            popup.Show();
            // Every click on the title button creates a new popup with its own item handler.
            popup.MenuItemClick += new EventHandler<PopupMenu.MenuItemClickEventArgs>(OnPopupMenuItemSelected);
            
        }

        public void OnPopupMenuItemSelected(object sender, PopupMenu.MenuItemClickEventArgs args)
        {
            switch (args.Item.ItemId)
            {
                // Shares the app through a chooser, with a message body built as HTML from the
                // agency name and the two app URLs in GlobalVariables.
                case (Resource.Id.Mail):
                    Intent intent = new Intent(Intent.ActionSend);
                    intent.SetType("plain/text");
                    intent.PutExtra(Intent.ExtraEmail, GlobalVariables.AgencyEmail);
                    intent.PutExtra(Intent.ExtraSubject, GlobalVariables.AgencyName);
                    intent.PutExtra(Intent.ExtraText, Android.Text.Html.FromHtml("Check out this application on the App Store: <br> " + GlobalVariables.AgencyName + " <br> Category : Travel <br> <a href= '" + GlobalVariables.IPhoneAppUrl + "'>iPhone Application</a> <br> <a href= '" + GlobalVariables.AndroidAppUrl + "'>Android Application</a>"));
                    intent.SetFlags(ActivityFlags.NoAnimation);
                    StartActivity(Intent.CreateChooser(intent, "Send mail..."));
                    OverridePendingTransition(Resource.Drawable.lefttoright, Resource.Drawable.lefttoright);
                    break;

                // Builds the same kind of authentication used for the city lookup, starts the FAQ
                // request and returns at once. HandleBaGetMobileFAQCompleted continues the work
                // when the reply arrives.
                case (Resource.Id.FAQ):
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
                    ba.GetMobileFAQAsync();
                    break;
                // Shows the agency number in a dialog. Only the Call button starts an ActionCall
                // intent, with a "tel:" URI built from that number.
                case (Resource.Id.Call):
                    AlertDialog.Builder alert = new AlertDialog.Builder(this);
                    alert.SetMessage(GlobalVariables.AgencyMobile);
                    alert.SetPositiveButton("Call", delegate { Intent callIntent = new Intent(Intent.ActionCall, Android.Net.Uri.Parse("tel:" + GlobalVariables.AgencyMobile)); callIntent.SetFlags(ActivityFlags.NoAnimation); StartActivity(callIntent); OverridePendingTransition(Resource.Drawable.lefttoright, Resource.Drawable.lefttoright); });
                    alert.SetNegativeButton(this.Resources.GetString(Resource.String.cancelButtonName), delegate { });
                    Dialog dialog = alert.Create();
                    dialog.Show();
                    OverridePendingTransition(Resource.Drawable.lefttoright, Resource.Drawable.lefttoright);
                    break;

                case (Resource.Id.AboutUs):
                    Intent activity1 = new Intent(this, typeof(AboutUs));
                    activity1.SetFlags(ActivityFlags.NoAnimation);
                    StartActivity(activity1);
                    OverridePendingTransition(Resource.Drawable.lefttoright, Resource.Drawable.lefttoright);
                    break;

                // Opens a mail composer addressed to the agency email with every '<' removed. The
                // address is passed as a one-element array, with empty subject and body.
                case (Resource.Id.Email):
                    Intent intent1 = new Intent(Intent.ActionSend);
                    intent1.SetType("plain/text");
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

                // Clears the stored username and password and returns to HomePage. With both
                // empty, the next overflow menu hides this item through the check in
                // OnOverflowClick.
                case (Resource.Id.myBooking):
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
        /// Turns the FAQ reply into FaqElement entries, publishes them through
        /// GlobalVariables.FaqList and then opens the FAQ screen, which is started only after the
        /// list is stored.
        /// </summary>
        private void HandleBaGetMobileFAQCompleted(object sender, GetMobileFAQCompletedEventArgs args)
        {
            try
            {
                List<FaqElement> faqlist = new List<FaqElement>();
                FaqElement element = new FaqElement();
                // An empty reply still yields one entry reading "No Question Added" with an empty
                // answer, so the FAQ screen never receives an empty list.
                if (args.Result.Length > 0)
                {
                    for (int i = 0; i < args.Result.Length; i++)
                    {
                        element.lblQuestion = args.Result[i].Question;
                        element.lblAnswer = args.Result[i].Answer;
                        faqlist.Add(element);
                    }
                }
                else
                {
                    element.lblQuestion = "No Question Added";
                    element.lblAnswer = "";
                    faqlist.Add(element);
                }
                GlobalVariables.FaqList = faqlist;
                var intent = new Intent(this, typeof(FAQ));
                intent.SetFlags(ActivityFlags.NoAnimation);
                
                StartActivity(intent);
                OverridePendingTransition(Resource.Drawable.lefttoright, Resource.Drawable.lefttoright);

            }
            catch (Exception exception)
            {
                // Reading args.Result throws when the call failed or was cancelled. Those cases,
                // like any other exception here, end with this alert, and the FAQ screen is not
                // opened.
                new AlertDialog.Builder(this).SetTitle("Alert").SetMessage(
                        "Unable to load FAQ right now.Please try again later.").SetNeutralButton(this.Resources.GetString(Resource.String.okButtonName), delegate
                        {

                        }).Show();
            }
        }
    }
}
