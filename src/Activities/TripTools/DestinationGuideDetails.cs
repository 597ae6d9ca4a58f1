/*
 * Shows the chosen city and country and passes them on to DestinationGuideWebView. The values come
 * from the "city" and "country" extras that DestinationGuideCitySelection sets. Tapping the city
 * field opens that selection screen, which starts a new details screen and finishes itself.
 * Continue needs a non-empty city, then opens the web view with "cityname" and "countryname"
 * extras and finishes this screen. The back key clears a set of shared booking globals, and the
 * title bar menu works as it does on the selection screen.
 */
using System;
using System.Collections.Generic;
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
    /// Entry point of the destination guide, also opened from the overflow menu's destination_guide
    /// item.
    /// </summary>
    [Activity(Label = "Destination Guide")]
    public class DestinationGuideDetails : Activity
    {
        /// <summary>
        /// Anchor for the overflow popup; it stays null when the custom title feature is not
        /// granted.
        /// </summary>
        Button Back;
        protected override void OnCreate(Bundle bundle)
        {
            base.OnCreate(bundle);
            // Registers this instance in the shared GlobalVariables.list before any layout work.
            selteDor.App_Code.GlobalVariables.list.Add(this);

            // Must come before SetContentView; the custom title and its buttons are wired up only
            // when it succeeds.
            bool isTitleAvailable = RequestWindowFeature(WindowFeatures.CustomTitle);
            SetContentView(Resource.Layout.destination_guide_details);
            if (isTitleAvailable)
            {
                Window.SetFeatureInt(WindowFeatures.CustomTitle, Resource.Layout.titlebar);
                Button Home = FindViewById<Button>(Resource.Id.btnMobile);
                Back = FindViewById<Button>(Resource.Id.btnback);
                Home.Click += delegate
                {
                    Intent intent = new Intent(this, typeof(HomePage));
                    StartActivity(intent);

                    this.OverridePendingTransition(Resource.Animation.animation2, Resource.Animation.animation3);
                };

                Back.Click += OnOverflowClick;
            }
            EditText CityName = FindViewById<EditText>(Resource.Id.txtDestinationCity);
            TextView CountryName = FindViewById<TextView>(Resource.Id.txtDestinationCountry);
            Button continuetoMap = FindViewById<Button>(Resource.Id.continueToMap);
            // The city field acts as a button that opens the selection screen. This screen is not
            // finished, so after a pick the new details screen sits above it.
            CityName.Click += new EventHandler((sender, e) => 
            {
                Intent intentWebView = new Intent(this, typeof(DestinationGuideCitySelection));
                intentWebView.SetFlags(ActivityFlags.NoAnimation);
                StartActivity(intentWebView);
                this.OverridePendingTransition(Resource.Animation.animation2, Resource.Animation.animation3);
            });
            // GetStringExtra returns null when the extra is absent, as when the screen is opened
            // from Done or the menu; the field then shows no text and the Continue check catches
            // it.
            CityName.Text = Intent.GetStringExtra("city");
            CountryName.Text = Intent.GetStringExtra("country");
            continuetoMap.Click += new EventHandler((sender, e) => 
            {
                // Only a fully empty city is rejected; text of spaces passes through to the web
                // view.
                if (CityName.Text == "")
                {
                    new AlertDialog.Builder(this)
                .SetTitle("Alert")
                .SetMessage("Please select a city.")
                .SetNeutralButton("OK", (senderx, argsx) => { return; })
                .Show();
                return;
                }
                // The web view gets the names under "countryname" and "cityname", not the "city"
                // and "country" keys this screen reads.
                Intent intentWebView = new Intent(this, typeof(DestinationGuideWebView));
                intentWebView.PutExtra("countryname", CountryName.Text);
                intentWebView.PutExtra("cityname", CityName.Text);
                intentWebView.SetFlags(ActivityFlags.NoAnimation);
                StartActivity(intentWebView);
                this.OverridePendingTransition(Resource.Animation.animation2, Resource.Animation.animation3);
                // Finishing here means back from the web view skips this screen.
                this.Finish();
            });
        }
        /// <summary>
        /// Handles back by resetting shared state used elsewhere, such as passenger counts,
        /// selected results, booking request and response data and city fields, then finishing.
        /// </summary>
        public override bool OnKeyDown(Keycode keyCode, KeyEvent e)
        {
            if (keyCode == Keycode.Back)
            {
                selteDor.App_Code.GlobalVariables.adultCount = 0;
                selteDor.App_Code.GlobalVariables.childCount = 0;
                selteDor.App_Code.GlobalVariables.infantCount = 0;
                selteDor.App_Code.GlobalVariables.selectedResult = 0;
                selteDor.App_Code.GlobalVariables.focussedResult = 0;
                selteDor.App_Code.GlobalVariables.result = null;
                selteDor.App_Code.GlobalVariables.DobArray = null;
                selteDor.App_Code.GlobalVariables.PNR = null;
                selteDor.App_Code.GlobalVariables.response = null;
                selteDor.App_Code.GlobalVariables.bookRequest = null;
                selteDor.App_Code.GlobalVariables.re = null;
                selteDor.App_Code.GlobalVariables.selectedCity = null;
                selteDor.App_Code.GlobalVariables.ReturnStopDetails = null;
                selteDor.App_Code.GlobalVariables.OneWayStopDetails = null;
                selteDor.App_Code.GlobalVariables.txtCity = null;

                Finish();
                // Returning true consumes the key, so the base back handling does not run as well.
                return true;
            }
            else
            {
                // All other keys keep the default behaviour.
                return base.OnKeyDown(keyCode, e);
            }
        }
        /// <summary>
        /// Same popup as on the selection screen: it is anchored to the back button and hides
        /// search_airport when no credentials are stored.
        /// </summary>
        public void OnOverflowClick(object sender, EventArgs args)
        {
            PopupMenu Popup = new PopupMenu(this, Back);
            Popup.MenuInflater.Inflate(Resource.Menu.action_items, Popup.Menu);
            if (selteDor.App_Code.GlobalVariables.userName == string.Empty && selteDor.App_Code.GlobalVariables.userPassword == string.Empty)
            {
                Popup.Menu.FindItem(Resource.Id.search_airport).SetVisible(false);
            }
            Popup.Show();
            // A new PopupMenu is built on every press, so this handler is attached once per popup.
            Popup.MenuItemClick += new EventHandler<PopupMenu.MenuItemClickEventArgs>(OnPopupMenuItemSelected);

        }
        /// <summary>
        /// Menu dispatch; destination_guide opens another instance of this same screen without
        /// extras, so its fields start with no text.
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
                // Starts the FAQ request; navigation happens later in
                // HandleBaGetMobileFAQCompleted.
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
                // The Call button starts ActionCall with a tel: URI, which needs the CALL_PHONE
                // permission.
                case Resource.Id.contact_booker:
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
                // Clears the stored credentials and returns to HomePage; later popups then hide
                // this item.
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
        /// Stores the FAQ pairs in GlobalVariables.FaqList and opens the FAQ screen; an empty
        /// result becomes one placeholder entry.
        /// </summary>
        private void HandleBaGetMobileFAQCompleted(object sender, selteDor.LorraLor.GetMobileFAQCompletedEventArgs args)
        {
            try
            {
                List<FaqElement> fqList = new List<FaqElement>();
                FaqElement fqElement;
                fqElement = new FaqElement();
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
                // FAQ reads its data from this global, so it is set before the activity starts.
                selteDor.App_Code.GlobalVariables.FaqList = fqList;
                Intent intent = new Intent(this, typeof(FAQ));
                intent.SetFlags(ActivityFlags.NoAnimation);
                StartActivity(intent);
                this.OverridePendingTransition(Resource.Animation.animation2, Resource.Animation.animation3);

            }
            catch (Exception e)
            {
                // Reached when reading args.Result throws after a failed call; the user is told to
                // retry later.
                new AlertDialog.Builder(this)
                .SetTitle("Alert")
                .SetMessage("Unable to load FAQ right now.Please try again later.")
                .SetNeutralButton(Resources.GetString(Resource.String.Ok), (senderx, argsx) => { return; })
                .Show();
            }
        }
    }
}
