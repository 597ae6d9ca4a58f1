/*
 * Shows the day-by-day itinerary of the holiday package held in the shared global state, along
 * with call, query and overflow-menu actions. OnCreate sets up a custom title bar and reads the
 * package. It fills days 1 and 2 inline and days 3 to 11 through BuildItinarary, hiding the table
 * of any later day that has no entry. Each day's entry is one string split on the #&# separator
 * into a heading, the day's text, meal flags and an optional activity. The overflow menu leads to
 * sharing, contact, navigation, logout and an asynchronous FAQ fetch; the FAQ completion handler
 * stores the list globally and then opens the FAQ screen.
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
using Android.Webkit;
using Android.Widget;
using Android.Util;
using Android.Content.Res;
using Android.Net;
using System.Text.RegularExpressions;
using selteDor.PackageService;
using AuthenticationData = selteDor.LorraLor.AuthenticationData;
using  selteDor.LorraLor;
using Android.Text;


namespace selteDor.Activities.Packages
{
    /// <summary>
    /// Registered as an Android activity titled Holidays; it reads GlobalVariables.haolidaypackage
    /// in OnCreate, so that package must be set before this activity is started.
    /// </summary>
    [Activity(Label = "Holidays")]
    public class PackageItinararyDetail : Activity
    {
        /// <summary>
        /// The overflow button from the custom title bar, kept as a field because OnOverflowClick
        /// anchors its popup menu to it; it stays null when the custom title feature is refused.
        /// </summary>
        Button Back;
        /// <summary>
        /// Replaced in OnCreate by the package from the global state, so this initial instance is
        /// only seen before that assignment.
        /// </summary>
        HolidayPackage holidayPackage = new HolidayPackage();
        /// <summary>
        /// Field separator inside each itinerary string; with RemoveEmptyEntries an empty field
        /// between two separators is dropped, which shifts every later field down by one index.
        /// </summary>
        protected string[] splitter = { "#&#" };
        protected override void OnCreate(Bundle bundle)
        {
            base.OnCreate(bundle);
            // Adds this activity to the shared global activity list before any view setup runs.
            App_Code.GlobalVariables.list.Add(this);


            // Android requires window features to be requested before SetContentView; the returned
            // flag records whether the custom title was granted, and the title bar buttons are
            // wired only when it was.
            bool Custm_Title = RequestWindowFeature(WindowFeatures.CustomTitle);
            SetContentView(Resource.Layout.PackageItinararyDetail);

            holidayPackage = selteDor.App_Code.GlobalVariables.haolidaypackage;
            

            if (Custm_Title)
            {
                // Installs the blue title bar layout; the home and overflow buttons live in that
                // layout, so they can only be found after this call.
                Window.SetFeatureInt(WindowFeatures.CustomTitle, Resource.Layout.TitlebarBlue);
                Button home = FindViewById<Button>(Resource.Id.home);
                Back = FindViewById<Button>(Resource.Id.overflow);
                // Home starts HomePage on top of this screen with the standard transition; this
                // activity is not finished here.
                home.Click += delegate
                                  {
                                      Intent intent = new Intent(this, typeof(HomePage));
                                      StartActivity(intent);
                                      OverridePendingTransition(Resource.Animation.animation_enter, Resource.Animation.animation_leave);
                                  };
                Back.Click += OnOverflowClick;
            }

            // Views for days 1 to 11 are looked up by numbered ids: each day has a text, a meal
            // line and an optional line, and days 3 to 11 also have an enclosing table that can be
            // hidden as a whole.
            TextView itenary1 = FindViewById<TextView>(Resource.Id.itText1);
            TextView itenary2 = FindViewById<TextView>(Resource.Id.itText2);
            TextView itenary3 = FindViewById<TextView>(Resource.Id.itText3);
            TextView itenary4 = FindViewById<TextView>(Resource.Id.itText4);
            TextView itenary5 = FindViewById<TextView>(Resource.Id.itText5);
            TextView itenary6 = FindViewById<TextView>(Resource.Id.itText6);
            TextView itenary7 = FindViewById<TextView>(Resource.Id.itText7);
            TextView itenary8 = FindViewById<TextView>(Resource.Id.itText8);
            TextView itenary9 = FindViewById<TextView>(Resource.Id.itText9);
            TextView itenary10 = FindViewById<TextView>(Resource.Id.itText10);
            TextView itenary11 = FindViewById<TextView>(Resource.Id.itText11);

            TextView meal1 = FindViewById<TextView>(Resource.Id.mealIncluded1);
            TextView meal2 = FindViewById<TextView>(Resource.Id.mealIncluded2);
            TextView meal3 = FindViewById<TextView>(Resource.Id.mealIncluded3);
            TextView meal4 = FindViewById<TextView>(Resource.Id.mealIncluded4);
            TextView meal5 = FindViewById<TextView>(Resource.Id.mealIncluded5);
            TextView meal6 = FindViewById<TextView>(Resource.Id.mealIncluded6);
            TextView meal7 = FindViewById<TextView>(Resource.Id.mealIncluded7);
            TextView meal8 = FindViewById<TextView>(Resource.Id.mealIncluded8);
            TextView meal9 = FindViewById<TextView>(Resource.Id.mealIncluded9);
            TextView meal10 = FindViewById<TextView>(Resource.Id.mealIncluded10);
            TextView meal11 = FindViewById<TextView>(Resource.Id.mealIncluded11);

            TextView optional1 = FindViewById<TextView>(Resource.Id.optional1);
            TextView optional2 = FindViewById<TextView>(Resource.Id.optional2);
            TextView optional3 = FindViewById<TextView>(Resource.Id.optional3);
            TextView optional4 = FindViewById<TextView>(Resource.Id.optional4);
            TextView optional5 = FindViewById<TextView>(Resource.Id.optional5);
            TextView optional6 = FindViewById<TextView>(Resource.Id.optional6);
            TextView optional7 = FindViewById<TextView>(Resource.Id.optional7);
            TextView optional8 = FindViewById<TextView>(Resource.Id.optional8);
            TextView optional9 = FindViewById<TextView>(Resource.Id.optional9);
            TextView optional10 = FindViewById<TextView>(Resource.Id.optional10);
            TextView optional11 = FindViewById<TextView>(Resource.Id.optional11);

            TextView packName= FindViewById<TextView>(Resource.Id.businesstitleabc);


            TableLayout day3 = FindViewById<TableLayout>(Resource.Id.day3);
            TableLayout day4 = FindViewById<TableLayout>(Resource.Id.day4);
            TableLayout day5 = FindViewById<TableLayout>(Resource.Id.day5);
            TableLayout day6 = FindViewById<TableLayout>(Resource.Id.day6);
            TableLayout day7 = FindViewById<TableLayout>(Resource.Id.day7);
            TableLayout day8 = FindViewById<TableLayout>(Resource.Id.day8);
            TableLayout day9 = FindViewById<TableLayout>(Resource.Id.day9);
            TableLayout day10 = FindViewById<TableLayout>(Resource.Id.day10);
            TableLayout day11 = FindViewById<TableLayout>(Resource.Id.day11);


            Button Callus = FindViewById<Button>(Resource.Id.CallUs);
            Button Query = FindViewById<Button>(Resource.Id.Query);

            packName.Text = holidayPackage.DealName;


            // Call Us shows the agency number in a dialog; its Call button starts an ActionCall
            // intent with a tel: URI, which places the call directly and needs the call-phone
            // permission on Android, while Cancel only closes the dialog.
            Callus.Click += delegate
                 {
                     Android.App.AlertDialog.Builder dialog = new Android.App.AlertDialog.Builder(this);
                     dialog.SetMessage(App_Code.GlobalVariables.AgencyMobile);
                     dialog.SetPositiveButton("Call", delegate
                        {
                            Intent i = new Intent(Intent.ActionCall, Android.Net.Uri.Parse("tel:"+App_Code.GlobalVariables.AgencyMobile));
                            i.SetFlags(ActivityFlags.NewTask);
                            StartActivity(i);
                            OverridePendingTransition(Resource.Animation.animation_enter, Resource.Animation.animation_leave);
                        });
                     dialog.SetNegativeButton(Resources.GetString(Resource.String.cancel), delegate { });
                     Android.App.AlertDialog alert = dialog.Create();
                     alert.Show();
                     OverridePendingTransition (Resource.Animation.animation_enter, Resource.Animation.animation_leave);
                 };

            // Query opens the package query form as a new task; no extras are put on the intent.
            Query.Click += delegate 
                           {
                               Intent intent = new Intent(this, typeof(PackageSendQueryForm));
                                   intent.SetFlags(ActivityFlags.NewTask);
                                   StartActivity(intent);
                     OverridePendingTransition(Resource.Animation.animation_enter, Resource.Animation.animation_leave);
                           };

            itenary1.Text = holidayPackage.Itinerary1;
            // Day 1 is always parsed with no null check, so every package is expected to have at
            // least one itinerary entry. Quotes and backslashes are stripped from each field
            // before use.
            itenary1.Text = System.Text.RegularExpressions.Regex.Replace(holidayPackage.Itinerary1.Split(splitter, StringSplitOptions.RemoveEmptyEntries)[1], "\"|\\\\", "");
            // Field 2 holds three comma-separated meal flags read as breakfast, lunch and dinner;
            // text containing 0,0,0 means no meals, and the meal line is made Invisible, so it
            // keeps its space in the layout.
            if (System.Text.RegularExpressions.Regex.Replace(holidayPackage.Itinerary1.Split(splitter, StringSplitOptions.RemoveEmptyEntries)[2], "\"|\\\\", "").Contains("0,0,0"))
            {
                meal1.Visibility = Android.Views.ViewStates.Invisible;
            }
            else
            {
                string mealDesprtion = "Meal Included :- ";

                // Example: the entry Day 1#&#Arrive#&#1,0,1#&#N.A splits into four fields, and
                // field 2 gives flags 1, 0, 1 and the label Meal Included :- Breakfast Dinner;
                // days 1 and 2 separate meal names with spaces only, unlike BuildItinarary. The
                // flags need at least three parts, or indexing them throws.
                string[] meals = System.Text.RegularExpressions.Regex.Replace(holidayPackage.Itinerary1.Split(splitter, StringSplitOptions.RemoveEmptyEntries)[2], "\"|\\\\", "").Split(',');
                if (meals[0] == "1")
                {
                    mealDesprtion = mealDesprtion + "Breakfast ";
                }
                if (meals[1] == "1")
                {
                    mealDesprtion = mealDesprtion + "Lunch ";
                }
                if (meals[2] == "1")
                {
                    mealDesprtion = mealDesprtion + "Dinner";
                }
                meal1.Text = mealDesprtion;
            }
            // Field 3 is the optional activity: any value containing N.A hides the optional line,
            // otherwise the value is shown after the Optional :- prefix.
            if (System.Text.RegularExpressions.Regex.Replace(holidayPackage.Itinerary1.Split(splitter, StringSplitOptions.RemoveEmptyEntries)[3], "\"|\\\\", "").Contains("N.A"))
            {
                optional1.Visibility = Android.Views.ViewStates.Invisible;
            }
            else
            {
                string optDesrption = "Optional :- ";
                optional1.Text = optDesrption + System.Text.RegularExpressions.Regex.Replace(holidayPackage.Itinerary1.Split(splitter, StringSplitOptions.RemoveEmptyEntries)[3], "\"|\\\\", "");
            }
            // A one-day package has no day 2 entry, and its texts stay empty.
            if (!string.IsNullOrEmpty(holidayPackage.Itinerary2))
            {
                // Same parsing as day 1, done inline rather than through BuildItinarary, so day
                // 2's meal label also keeps the space-only separators.
                itenary2.Text = System.Text.RegularExpressions.Regex.Replace(holidayPackage.Itinerary2.Split(splitter, StringSplitOptions.RemoveEmptyEntries)[1], "\"|\\\\", "");
                if (System.Text.RegularExpressions.Regex.Replace(holidayPackage.Itinerary2.Split(splitter, StringSplitOptions.RemoveEmptyEntries)[2], "\"|\\\\", "").Contains("0,0,0"))
                {
                    meal2.Visibility = Android.Views.ViewStates.Invisible;
                }
                else
                {
                    string mealDesprtion = "Meal Included :- ";
                    string[] meals = System.Text.RegularExpressions.Regex.Replace(holidayPackage.Itinerary2.Split(splitter, StringSplitOptions.RemoveEmptyEntries)[2], "\"|\\\\", "").Split(',');
                    if (meals[0] == "1")
                    {
                        mealDesprtion = mealDesprtion + "Breakfast ";
                    }
                    if (meals[1] == "1")
                    {
                        mealDesprtion = mealDesprtion + "Lunch ";
                    }
                    if (meals[2] == "1")
                    {
                        mealDesprtion = mealDesprtion + "Dinner";
                    }
                    meal2.Text = mealDesprtion;
                }


                if (System.Text.RegularExpressions.Regex.Replace(holidayPackage.Itinerary2.Split(splitter, StringSplitOptions.RemoveEmptyEntries)[3], "\"|\\\\", "").Contains("N.A"))
                {
                    optional2.Visibility = Android.Views.ViewStates.Invisible;
                }
                else
                {
                    string optDesrption = "Optional :- ";
                    optional2.Text = optDesrption + System.Text.RegularExpressions.Regex.Replace(holidayPackage.Itinerary2.Split(splitter, StringSplitOptions.RemoveEmptyEntries)[3], "\"|\\\\", "");
                }
            }
            // Days 3 to 11 share BuildItinarary; a null or empty entry sets the whole day table to
            // Gone, so it takes no space, unlike the Invisible used for single meal and optional
            // lines.
            if (!string.IsNullOrEmpty(holidayPackage.Itinerary3))
            {
                var itineray = holidayPackage.Itinerary3;
                BuildItinarary(itenary3, meal3, optional3, itineray);
            }
            else
            {
                day3.Visibility = Android.Views.ViewStates.Gone;
            }
            if (!string.IsNullOrEmpty(holidayPackage.Itinerary4))
            {
                var itineray = holidayPackage.Itinerary4;
                BuildItinarary(itenary4, meal4, optional4, itineray);
            }
            else
            {
                day4.Visibility = Android.Views.ViewStates.Gone;
            }
            if (!string.IsNullOrEmpty(holidayPackage.Itinerary5))
            {
                var itineray = holidayPackage.Itinerary5;
                BuildItinarary(itenary5, meal5, optional5, itineray);
            }
            else
            {
                day5.Visibility = Android.Views.ViewStates.Gone;
            }
            if (!string.IsNullOrEmpty(holidayPackage.Itinerary6))
            {
                var itineray = holidayPackage.Itinerary6;
                BuildItinarary(itenary6, meal6, optional6, itineray);
            }
            else
            {
                day6.Visibility = Android.Views.ViewStates.Gone;
            }
            if (!string.IsNullOrEmpty(holidayPackage.Itinerary7))
            {
                var itineray = holidayPackage.Itinerary7;
                BuildItinarary(itenary7, meal7, optional7, itineray);
            }
            else
            {
                day7.Visibility = Android.Views.ViewStates.Gone;
            }
            if (!string.IsNullOrEmpty(holidayPackage.Itinerary8))
            {
                var itineray = holidayPackage.Itinerary8;
                BuildItinarary(itenary8, meal8, optional8, itineray);
            }
            else
            {
                day8.Visibility = Android.Views.ViewStates.Gone;
            }
            if (!string.IsNullOrEmpty(holidayPackage.Itinerary9))
            {
                var itineray = holidayPackage.Itinerary9;
                BuildItinarary(itenary9, meal9, optional9, itineray);
            }
            else
            {
                day9.Visibility = Android.Views.ViewStates.Gone;
            }
            if (!string.IsNullOrEmpty(holidayPackage.Itinerary10))
            {
                var itineray = holidayPackage.Itinerary10;
                BuildItinarary(itenary10, meal10, optional10, itineray);
            }
            else
            {
                day10.Visibility = Android.Views.ViewStates.Gone;
            }
            if (!string.IsNullOrEmpty(holidayPackage.Itinerary11))
            {
                var itineray = holidayPackage.Itinerary11;
                BuildItinarary(itenary11, meal11, optional11, itineray);
            }
            else
            {
                day11.Visibility = Android.Views.ViewStates.Gone;
            }
        }

        /// <summary>
        /// Fills one day's text, meal and optional views from a single itinerary string. The string
        /// must split into at least four non-empty fields, because indexes 1 to 3 are read and
        /// field 0 is ignored; fewer fields throw an IndexOutOfRangeException that nothing here
        /// catches. Each field has double quotes and backslashes removed before use.
        /// </summary>
        private  void BuildItinarary(TextView it1, TextView meal1, TextView optional1, string ITTest)
        {
            it1.Text = System.Text.RegularExpressions.Regex.Replace(ITTest.Split(splitter, StringSplitOptions.RemoveEmptyEntries)[1], "\"|\\\\", "");
            if (System.Text.RegularExpressions.Regex.Replace(ITTest.Split(splitter, StringSplitOptions.RemoveEmptyEntries)[2], "\"|\\\\", "").Contains("0,0,0"))
            {
                meal1.Visibility = Android.Views.ViewStates.Invisible;
            }
            else
            {
                string mealDesprtion = "Meal Included :- ";
                // Example: flags 1,0,1 build Meal Included :- Breakfast, Dinner, and flags 1,1,1
                // build Meal Included :- Breakfast, Lunch, Dinner.
                string[] meals = System.Text.RegularExpressions.Regex.Replace(ITTest.Split(splitter, StringSplitOptions.RemoveEmptyEntries)[2], "\"|\\\\", "").Split(',');
                if (meals[0] == "1")
                {
                    mealDesprtion = mealDesprtion + "Breakfast, ";
                }
                if (meals[1] == "1")
                {
                    mealDesprtion = mealDesprtion + "Lunch, ";
                }
                if (meals[2] == "1")
                {
                    mealDesprtion = mealDesprtion + "Dinner";
                }
                meal1.Text = mealDesprtion.TrimEnd();
            }
            // Same N.A rule as day 1 decides whether the optional line is hidden or shown with its
            // prefix.
            if (System.Text.RegularExpressions.Regex.Replace(ITTest.Split(splitter, StringSplitOptions.RemoveEmptyEntries)[3], "\"|\\\\", "").Contains("N.A"))
            {
                optional1.Visibility = Android.Views.ViewStates.Invisible;
            }
            else
            {
                string optDesrption = "Optional :- ";
                optional1.Text = optDesrption + System.Text.RegularExpressions.Regex.Replace(ITTest.Split(splitter, StringSplitOptions.RemoveEmptyEntries)[3], "\"|\\\\", "");
            }
        }

        /// <summary>
        /// Back finishes this activity and returns true so the base handler does not process the
        /// key again; every other key goes to the default handling.
        /// </summary>
        public override bool OnKeyDown(Keycode keyCode, KeyEvent e)
        {

            if (keyCode == Keycode.Back)
            {

                this.Finish();

                return true;
            }

            return base.OnKeyDown(keyCode, e);
        }

        #region Over riding Action Bar



        /// <summary>
        /// Builds a fresh popup menu on each overflow tap, anchored to the title bar's overflow
        /// button. Logout is hidden only when both the stored user name and password are empty,
        /// which is the state the Logout item itself leaves behind. The click handler is attached
        /// to this new menu instance, so handlers do not pile up across taps.
        /// </summary>
        public void OnOverflowClick(object sender, EventArgs args)
        {
          
            PopupMenu menu = new PopupMenu(this, this.Back);
            menu.MenuInflater.Inflate(Resource.Menu.overflow, menu.Menu);
            if (App_Code.GlobalVariables.userName == string.Empty && App_Code.GlobalVariables.userPassword == string.Empty)
            {
                menu.Menu.FindItem(Resource.Id.menu_Logout).SetVisible(false);
            }
            menu.Show();
            menu.MenuItemClick += OnPopupMenuItemSelected;
        }

        /// <summary>
        /// Dispatches on the chosen menu item's resource id; ids not listed fall through to the
        /// empty default.
        /// </summary>
        public void OnPopupMenuItemSelected(object sender, PopupMenu.MenuItemClickEventArgs args)
        {
         
            var itemID = args.Item.ItemId;

            switch (itemID)
            {

                // Share sends an HTML-formatted message with links to both app URLs through the
                // system chooser, with the agency email and name as the email and subject extras.
                case Resource.Id.menu_Share:
                    Intent App_ExIntent =
                        new Intent(Intent.ActionSend);
                    App_ExIntent.SetType("plain/text");
                    App_ExIntent.PutExtra(
                        Intent.ExtraEmail, App_Code.GlobalVariables.AgencyEmail);
                    App_ExIntent.PutExtra(Intent.ExtraSubject, App_Code.GlobalVariables.AgencyName);
                    App_ExIntent.PutExtra(
                        Intent.ExtraText, Html.FromHtml("Check out this application on the App Store: <br> " + App_Code.GlobalVariables.AgencyName + " <br> " + "Category : Travel <br> <a href= '" + App_Code.GlobalVariables.IPhoneAppUrl + "'>iPhone Application</a> <br> <a href= '" + App_Code.GlobalVariables.AndroidAppUrl + "'>Android Application</a>"));
                    App_ExIntent.SetFlags(ActivityFlags.NewTask);
                    this.StartActivity(
                        Intent.CreateChooser(App_ExIntent, "Send mail..."));
                    OverridePendingTransition(Resource.Animation.animation_enter, Resource.Animation.animation_leave);
                    break;
                // FAQ builds authentication data with either the account code or the site name,
                // chosen by the global useAccountCode flag, then calls the service asynchronously;
                // the FAQ screen is opened later from HandleBaGetMobileFAQCompleted, not here.
                case Resource.Id.menu_Faq:
                    var authDataFaq = new AuthenticationData();
                    var objFaq = new BookingAPI();
                    if (selteDor.App_Code.GlobalVariables.useAccountCode)
                    {
                        authDataFaq.AccountCode = selteDor.App_Code.GlobalVariables.accountCode;
                    }
                    else
                    {
                        authDataFaq.SiteName = selteDor.App_Code.GlobalVariables.siteName;
                    }
                    objFaq.AuthenticationDataValue = authDataFaq;
                    objFaq.GetMobileFAQCompleted += this.HandleBaGetMobileFAQCompleted;
                    objFaq.GetMobileFAQAsync();
                    break;
                // Same call dialog as the Call Us button wired in OnCreate.
                case Resource.Id.CallUs:

                    Android.App.AlertDialog.Builder dialogx = new Android.App.AlertDialog.Builder(this);
                    dialogx.SetMessage(App_Code.GlobalVariables.AgencyMobile);
                    dialogx.SetPositiveButton("Call", delegate
                    {
                        Intent i = new Intent(Intent.ActionCall, Android.Net.Uri.Parse("tel:" + App_Code.GlobalVariables.AgencyMobile));
                        i.SetFlags(ActivityFlags.NewTask);
                        StartActivity(i);
                        OverridePendingTransition(Resource.Animation.animation_enter, Resource.Animation.animation_leave);
                    });
                    dialogx.SetNegativeButton(Resources.GetString(Resource.String.cancel), delegate { });
                    Android.App.AlertDialog alertx = dialogx.Create();
                    alertx.Show();
                    OverridePendingTransition(Resource.Animation.animation_enter, Resource.Animation.animation_leave);
                    break;
                // About Us, Destination and Feedback each only start their activity as a new task
                // with the standard transition.
                case Resource.Id.menu_AboutUs:
                    Intent AboutUs = new Intent(this, typeof(AboutUs));
                    AboutUs.SetFlags(ActivityFlags.NewTask);
                    StartActivity(AboutUs);
                    OverridePendingTransition(Resource.Animation.animation_enter, Resource.Animation.animation_leave);
                    break;
                case Resource.Id.menu_ContactUs:

                    Intent email = new Intent(Intent.ActionSend);
                    email.SetType("plain/text");
                    // Removes any < characters from the agency email before it is used as the
                    // single recipient.
                    var to = App_Code.GlobalVariables.AgencyEmail.Replace("<", "");
                    email.PutExtra(Intent.ExtraEmail, new String[] { to });
                    email.PutExtra(Intent.ExtraSubject, "");
                    email.PutExtra(Intent.ExtraText, "");
                    email.SetFlags(ActivityFlags.NewTask);
                    this.StartActivity(Intent.CreateChooser(email, "Send mail..."));
                    OverridePendingTransition(Resource.Animation.animation_enter, Resource.Animation.animation_leave);
                    break;

                case Resource.Id.menu_Destination:
                    Intent DestinatioGuide =
                      new Intent(this, typeof(selteDor.Activities.TripTools.DestinationGuideDetails));
                    DestinatioGuide.SetFlags(ActivityFlags.NewTask);
                    StartActivity(DestinatioGuide);
                    OverridePendingTransition(Resource.Animation.animation_enter, Resource.Animation.animation_leave);
                    break;
                case Resource.Id.menu_Feedback:

                    Intent feedback =
                   new Intent(this, typeof(Feedback));

                    feedback.SetFlags(ActivityFlags.NewTask);
                    StartActivity(feedback);
                    OverridePendingTransition(Resource.Animation.animation_enter, Resource.Animation.animation_leave);
                    break;
                // Logout clears the stored credentials, which also hides this item the next time
                // the overflow menu opens, and then starts HomePage.
                case Resource.Id.menu_Logout:
                    selteDor.App_Code.GlobalVariables.userName = string.Empty;
                    selteDor.App_Code.GlobalVariables.userPassword = string.Empty;

                    Intent home = new Intent(this, typeof(HomePage));
                    home.SetFlags(ActivityFlags.NewTask);
                    StartActivity(home);
                    OverridePendingTransition(Resource.Animation.animation_enter, Resource.Animation.animation_leave);
                    break;
                default:
                    break;
            }

        }
        #endregion
        /// <summary>
        /// Runs when the asynchronous FAQ call completes. It copies each returned question and
        /// answer into FaqElement entries, or uses a single No Question Added placeholder when the
        /// result is empty. It then stores the list in GlobalVariables.FaqList for the FAQ screen
        /// and starts that screen. Any exception raised while reading the result or starting the
        /// screen is caught and reported with a simple alert.
        /// </summary>
        void HandleBaGetMobileFAQCompleted(object sender, selteDor.LorraLor.GetMobileFAQCompletedEventArgs args)
        {
            try
            {
                Intent packetItinarary = new Intent(this, typeof(FAQ));
                List<App_Code.FaqElement> FAQDetail = new List<App_Code.FaqElement>();
                App_Code.FaqElement faqTemp = new App_Code.FaqElement();
                // An empty result array still yields a one-item list, so when the result can be
                // read the FAQ screen receives at least one entry.
                if (args.Result.Length > 0)
                {
                    for (int i = 0; i < args.Result.Length; i++)
                    {
                        faqTemp.lblQuestion = args.Result[i].Question;
                        faqTemp.lblAnswer = args.Result[i].Answer;
                        FAQDetail.Add(faqTemp);
                    }

                }
                else
                {
                    faqTemp.lblQuestion = "No Question Added";
                    faqTemp.lblAnswer = "";
                    FAQDetail.Add(faqTemp);
                }

                // The list is handed over through global state, not intent extras, so it has to be
                // stored before StartActivity.
                App_Code.GlobalVariables.FaqList = FAQDetail;
                packetItinarary.SetFlags(ActivityFlags.NewTask);
                StartActivity(packetItinarary);
                OverridePendingTransition(Resource.Animation.animation_enter, Resource.Animation.animation_leave);
            }
            catch (Exception ex)
            {


                // The alert's Ok button only dismisses it; the user stays on this screen.
                AlertDialog alert = new AlertDialog.Builder(this)
                    .SetTitle("Alert")
                    .SetMessage("Unable to load FAQ right now.Please try again later.")
                    .SetNeutralButton(Resources.GetString(Resource.String.Ok), (senderx, argsx) => { })
                    .Show();
            }

        }
    }
}
