/*
 * Runs the app's home screen: it applies a UI language, lays out tiles that each open another
 * activity (flight search, hotels, trip tools), and offers an overflow menu for sharing, FAQ,
 * contact, about and logout. OnCreate registers the activity in GlobalVariables.list, wires the
 * custom title's back button to the popup menu, and picks a language from
 * GlobalVariables.ActiveLangList through SETLANG. The booking tile and the FAQ item start
 * asynchronous BookingAPI calls, and their completion handlers fill GlobalVariables and open the
 * next screen. Booking errors are sent as an audit request and shown in an alert. The Back or Home
 * key asks before finishing every registered activity and killing the process.
 */
using System;
using Android.App;
using Android.Content;
using Android.Content.PM;
using Android.Net;
using Android.OS;
using Android.Text;
using Android.Views;
using Android.Widget;
using Java.Util;
using selteDor.App_Code;
using selteDor.LorraLor;
using System.Collections.Generic;
using System.Linq;

namespace selteDor.Activities
{
    [Activity(Label = "PELROTO Travel", Icon = "@drawable/logo", ScreenOrientation = ScreenOrientation.Portrait)]

    public class HomePage : Activity
    {
        /// <summary>
        /// Static, so the chosen language name is shared across instances; it defaults to "English"
        /// and is applied in OnCreate when ActiveLangList is empty.
        /// </summary>
        public static string lang = "English";
        private String[] BackLang;
        private Spinner language = null;
        public static Dictionary<string, string> lngDictionary = new Dictionary<string, string>();
        RelativeLayout MainLayout;
        /// <summary>
        /// Progress dialog created in CheckIsAlreadyLogin and dismissed in
        /// bookingAPI_GetHoldBookingCompleted, so the completion handler relies on this field
        /// having been set.
        /// </summary>
        private Android.App.ProgressDialog dialog;

        /// <summary>
        /// Back button from the custom title bar; it is only assigned when the custom title feature
        /// is granted, and it anchors the popup menu in OnOverflowClick.
        /// </summary>
        Button Back;

        /// <summary>
        /// Spinner callback: reads the selected entry's text and applies it as the language through
        /// SETLANG.
        /// </summary>
        private void spinner_ItemSelected(object sender, AdapterView.ItemSelectedEventArgs e)
        {
            lang = language.SelectedItem.ToString();
            SETLANG(lang);

        }
        /// <summary>
        /// Applies a language name: for the four handled names it records the name in
        /// GlobalVariables.selectedlang and switches the app Resources locale; "English" and
        /// "Arabic" also swap the tile backgrounds. Any other name leaves locale and backgrounds
        /// unchanged and only reaches setlang().
        /// </summary>
        private void SETLANG(String lang)
        {
            var resources = Resources;
            var relEnglish = (RelativeLayout)FindViewById(Resource.Id.relEnglish);
            var relFrench = (RelativeLayout)FindViewById(Resource.Id.relFrench);
            var relSpanish = (RelativeLayout)FindViewById(Resource.Id.relSpanish);
            var relArabic = (RelativeLayout)FindViewById(Resource.Id.relArabic);
            var relPortuguese = (RelativeLayout)FindViewById(Resource.Id.relPortuguese);
            var relRussian = (RelativeLayout)FindViewById(Resource.Id.relRussian);
            var relItalian = (RelativeLayout)FindViewById(Resource.Id.relItalian);
            var relJapanese = (RelativeLayout)FindViewById(Resource.Id.relJapanese);

            // The metrics are not passed on; UpdateConfiguration below is called with null for
            // them.
            var metrics = resources.DisplayMetrics;

            Android.Content.Res.Configuration conf;
            switch (lang)
            {
                case "English":
                    GlobalVariables.selectedlang = "English";
                    var locEn = new Locale("en");
                    // The live Resources configuration is changed in place and pushed back through
                    // UpdateConfiguration, so strings loaded from Resources after this point use
                    // the new locale.
                    conf = resources.Configuration;
                    conf.Locale = new Locale("en");
                    resources.UpdateConfiguration(conf, null);

                    // English marks only its own tile with the selected drawable; the other seven
                    // tiles get their plain drawables.
                    relEnglish.SetBackgroundResource(Resource.Drawable.btnenglishselected);
                    relFrench.SetBackgroundResource(Resource.Drawable.btnfrench);
                    relSpanish.SetBackgroundResource(Resource.Drawable.btnspanish);
                    relArabic.SetBackgroundResource(Resource.Drawable.btnarabic);
                    relPortuguese.SetBackgroundResource(Resource.Drawable.btnportuguese);
                    relRussian.SetBackgroundResource(Resource.Drawable.btnrussian);
                    relItalian.SetBackgroundResource(Resource.Drawable.btnitalian);
                    relJapanese.SetBackgroundResource(Resource.Drawable.btnjapanese);

                    break;
                case "Arabic":
                    GlobalVariables.selectedlang = "Arabic";
                    var locAr = new Locale("ar");
                    conf = resources.Configuration;
                    conf.Locale = new Locale("ar");
                    resources.UpdateConfiguration(conf, null);

                    // Arabic gives the English tile its plain drawable and the other seven tiles
                    // their selected drawables.
                    relEnglish.SetBackgroundResource(Resource.Drawable.btnenglish);
                    relFrench.SetBackgroundResource(Resource.Drawable.btnfrenchselected);
                    relSpanish.SetBackgroundResource(Resource.Drawable.btnspanishselected);
                    relArabic.SetBackgroundResource(Resource.Drawable.btnarabicselected);
                    relPortuguese.SetBackgroundResource(Resource.Drawable.btnportugueseselected);
                    relRussian.SetBackgroundResource(Resource.Drawable.btnrussianselected);
                    relItalian.SetBackgroundResource(Resource.Drawable.btnitalianselected);
                    relJapanese.SetBackgroundResource(Resource.Drawable.btnjapaneseselected);

                    break;
                // French and Japanese only change the locale and selectedlang; tile backgrounds
                // keep whatever SETLANG last set.
                case "French":
                    GlobalVariables.selectedlang = "French";
                    var locFr = new Locale("fr");
                    conf = resources.Configuration;
                    conf.Locale = new Locale("fr");
                    resources.UpdateConfiguration(conf, null);
                    break;
                case "Japanese":
                    GlobalVariables.selectedlang = "Japanese";
                    var locJa = new Locale("ja");
                    conf = resources.Configuration;
                    conf.Locale = new Locale("ja");
                    resources.UpdateConfiguration(conf, null);
                    break;
            }

            // Called after every language change; its body is empty, so it does nothing.
            setlang();
        }
        public void setlang()
        {
        }
        protected override void OnCreate(Bundle bundle)
        {
            base.OnCreate(bundle);

            // Starts a fresh, empty airline list each time the home screen is created.
            GlobalVariables.AirlineList = new List<string>();

            // The display rotation decides below whether the saved state bundle is discarded.
            Android.Views.SurfaceOrientation orientation = WindowManager.DefaultDisplay.Rotation;
            if (orientation != SurfaceOrientation.Rotation0 || orientation != SurfaceOrientation.Rotation180)
            {
                // Clearing bundle sends control into the setup branch; the else branch that kills
                // the process runs only when bundle is still non-null here.
                bundle = null;
            }
            if (bundle == null)
            {
                // Registers this activity so the exit dialog in OnKeyDown can finish it along with
                // the others.
                GlobalVariables.list.Add(this);
                // Android requires window features to be requested before the content view is set,
                // so this call must stay ahead of SetContentView.
                bool isTrue = RequestWindowFeature(WindowFeatures.CustomTitle);
                SetContentView(Resource.Layout.HomePage);

                if (isTrue == true)
                {
                    // The custom title layout can only be installed after SetContentView and only
                    // when the feature request succeeded; the back button lives in that layout.
                    Window.SetFeatureInt(Android.Views.WindowFeatures.CustomTitle, Resource.Layout.Title);
                    Back = FindViewById<Button>(Resource.Id.backButton);
                    Back.Click += OnOverflowClick;
                }

                // Language choice depends on how many active languages exist: none applies the
                // static lang, one applies that language with the spinner hidden, and more fill
                // the spinner.
                if (GlobalVariables.ActiveLangList.Length > 0)
                {
                    language = FindViewById<Spinner>(Resource.Id.language);
                    if (GlobalVariables.ActiveLangList.Length == 1)
                    {
                        // Invisible rather than Gone, so the spinner still takes up its place in
                        // the layout.
                        language.Visibility = ViewStates.Invisible;
                        SETLANG(GlobalVariables.ActiveLangList[0]);
                    }
                    else
                    {
                        var adapter = new ArrayAdapter<string>(this, Resource.Layout.spinner_row_main, GlobalVariables.ActiveLangList);
                        adapter.SetDropDownViewResource(Resource.Layout.spinner_dropdown_row_main);
                        language.Adapter = adapter;
                        // Finds the index of the current selectedlang in the list; for
                        // ActiveLangList {"English","French"} and selectedlang "French" the loop
                        // stops with position 1. With no match no selection is set and the spinner
                        // keeps its default first entry.
                        int SelectedItemPosition = 0;
                        foreach (string s in GlobalVariables.ActiveLangList)
                        {
                            if (GlobalVariables.selectedlang == s)
                            {
                                language.SetSelection(SelectedItemPosition);
                                break;
                            }
                            else
                            {
                                SelectedItemPosition++;
                            }
                        }
                        // The handler is attached after the initial selection is set and then
                        // applies each chosen entry through SETLANG.
                        language.ItemSelected += new EventHandler<AdapterView.ItemSelectedEventArgs>(spinner_ItemSelected);
                    }

                }
                else
                {
                    SETLANG(lang);
                }


                // The tiles are looked up again here because SETLANG's references are local to it;
                // each tile's id is fixed by the layout, and the handlers below decide which
                // screen it opens.
                var relEnglish = (RelativeLayout)FindViewById(Resource.Id.relEnglish);
                var relFrench = (RelativeLayout)FindViewById(Resource.Id.relFrench);
                var relSpanish = (RelativeLayout)FindViewById(Resource.Id.relSpanish);
                var relArabic = (RelativeLayout)FindViewById(Resource.Id.relArabic);
                var relPortuguese = (RelativeLayout)FindViewById(Resource.Id.relPortuguese);
                var relRussian = (RelativeLayout)FindViewById(Resource.Id.relRussian);
                var relItalian = (RelativeLayout)FindViewById(Resource.Id.relItalian);
                var relJapanese = (RelativeLayout)FindViewById(Resource.Id.relJapanese);


                // Each tile handler starts its target activity with NoAnimation and then supplies
                // the zoomin and zoomup resources as the transition.
                relEnglish.Click += delegate
                {
                    // The relEnglish tile opens flight search.
                    Intent intent = new Intent(this, typeof(selteDor.Activities.Flight.FlightSearch));
                    intent.SetFlags(ActivityFlags.NoAnimation);
                    StartActivity(intent);
                    OverridePendingTransition(Resource.Layout.zoomin, Resource.Layout.zoomup);
                };
                relFrench.Click += delegate
                {
                    // The relFrench tile opens hotel search; it is shown only when
                    // GlobalVariables.IsHotel is true.
                    Intent intent = new Intent(this, typeof(selteDor.Activities.Hotel.HotelSearchPage));
                    intent.SetFlags(ActivityFlags.NoAnimation);
                    StartActivity(intent);
                    OverridePendingTransition(Resource.Layout.zoomin, Resource.Layout.zoomup);
                };
                if (GlobalVariables.IsHotel)
                {
                    relFrench.Visibility = ViewStates.Visible; }
                else { 
                    
                    relFrench.Visibility = ViewStates.Gone; }
                // The relPortuguese tile is always hidden, so its package-screen handler below
                // cannot be reached by a tap.
                relPortuguese.Visibility = ViewStates.Gone;
                relPortuguese.Click += delegate
                {
                    Intent intent = new Intent(this, typeof(selteDor.Activities.Packages.PackageHomeScreen));
                    intent.SetFlags(ActivityFlags.NoAnimation);
                    StartActivity(intent);
                    OverridePendingTransition(Resource.Layout.zoomin, Resource.Layout.zoomup);
                };
                relRussian.Click += delegate
                {
                    // The relRussian tile opens the form for looking up an existing trip.
                    Intent intent = new Intent(this, typeof(selteDor.Activities.TripTools.CheckMyTripFillDetails));
                    intent.SetFlags(ActivityFlags.NoAnimation);
                    StartActivity(intent);
                    OverridePendingTransition(Resource.Layout.zoomin, Resource.Layout.zoomup);
                };

                relItalian.Click += delegate
                {
                    // The relItalian tile: with both a stored user name and password it fetches
                    // bookings first through CheckIsAlreadyLogin; otherwise it opens MyTripTabs
                    // directly.
                    if (!string.IsNullOrEmpty(GlobalVariables.userName) && !string.IsNullOrEmpty(GlobalVariables.userPassword))
                    {
                        CheckIsAlreadyLogin();
                    }
                    else
                    {
                        Intent intent = new Intent(this, typeof(selteDor.Activities.TripTools.MyTripTabs));
                        intent.SetFlags(ActivityFlags.NoAnimation);
                        StartActivity(intent);
                        OverridePendingTransition(Resource.Layout.zoomin, Resource.Layout.zoomup);
                    }
                };
                relSpanish.Click += delegate
                {
                    // The relSpanish tile opens the flight tracker, relArabic the weather tool,
                    // and relJapanese the destination guide.
                    Intent intent = new Intent(this, typeof(selteDor.Activities.TripTools.FlightTrackerDetails));
                    intent.SetFlags(ActivityFlags.NoAnimation);
                    StartActivity(intent);
                    OverridePendingTransition(Resource.Layout.zoomin, Resource.Layout.zoomup);
                };
                relArabic.Click += delegate
                {
                    Intent intent = new Intent(this, typeof(selteDor.Activities.TripTools.WeatherToolDetails));
                    intent.SetFlags(ActivityFlags.NoAnimation);
                    StartActivity(intent);
                    OverridePendingTransition(Resource.Layout.zoomin, Resource.Layout.zoomup);
                };
                relJapanese.Click += delegate
                {
                    Intent intent = new Intent(this, typeof(selteDor.Activities.TripTools.DestinationGuideDetails));
                    intent.SetFlags(ActivityFlags.NoAnimation);
                    StartActivity(intent);
                    OverridePendingTransition(Resource.Layout.zoomin, Resource.Layout.zoomup);
                };

            }
            else
            {
                // Reached only when bundle is non-null, that is, when the activity is recreated
                // from saved state; the whole process is ended instead of restoring it.
                Android.OS.Process.KillProcess(Android.OS.Process.MyPid());
                Finish();
                return;
            }

        }

        /// <summary>
        /// Fetches the user's bookings: it builds AuthenticationData from the stored user name,
        /// password and account code, subscribes the completion handler, starts the asynchronous
        /// call and shows a progress dialog that the handler dismisses.
        /// </summary>
        public void CheckIsAlreadyLogin()
        {
            BookingAPI bookingAPI = new BookingAPI();

            AuthenticationData authenticationData = new AuthenticationData();
            authenticationData.UserName = GlobalVariables.userName;
            authenticationData.Password = GlobalVariables.userPassword;
            authenticationData.AccountCode = GlobalVariables.accountCode;
            bookingAPI.AuthenticationDataValue = authenticationData;
            try
            {
                // The handler must be attached before the asynchronous call starts so that its
                // completion is not missed.
                bookingAPI.GetHoldBookingCompleted += bookingAPI_GetHoldBookingCompleted;
                bookingAPI.GetHoldBookingAsync();
                // The dialog is assigned after the call starts; the completion handler's Dismiss
                // depends on this field being set by then.
                dialog = ProgressDialog.Show(this, "", "Loading your bookings.Please wait...", true);
            }
            catch (Exception ex)
            {
                // A separate BookingAPI instance sends the failure report, so the audit does not
                // depend on the one that threw.
                BookingAPI bookingAPI_Error = new BookingAPI();

                WSAuditMobileRequest auditRequest = new WSAuditMobileRequest();
                auditRequest.EVType = EventType.Search;
                auditRequest.EVSeverity = Severity.Normal;
                // The report text combines the agency name, the exception message and its stack
                // trace; UserId is always 0 and the device is marked as Android.
                auditRequest.Details = "Error Message : (" + GlobalVariables.AgencyName + ") " + ex.Message + ", Stack Trace : " + ex.StackTrace;
                auditRequest.UserId = 0;
                auditRequest.DeviceId = "Android";
                auditRequest.MobileType = BookingTypeId.Android;
                bookingAPI_Error.AuditMobile(auditRequest);
                new Android.App.AlertDialog.Builder(this)
                                    .SetTitle("")
                                    .SetMessage("An error has occurrred.Please check credentials or restart application.")
                                    .SetNeutralButton(Resources.GetString(Resource.String.OK),
                                        sender: delegate(object sender, DialogClickEventArgs args)
                                        {
                                            return;
                                        })
                                    .Show();
            }
        }

        /// <summary>
        /// Completion of the booking fetch: it dismisses the progress dialog, then either opens the
        /// booking list or shows a message chosen by the returned status. Any exception in here,
        /// including one raised when reading arg2.Result, is audited and ends in an error alert.
        /// </summary>
        void bookingAPI_GetHoldBookingCompleted(object sender2, GetHoldBookingCompletedEventArgs arg2)
        {
            try
            {
                dialog.Dismiss();

                // A non-null result list means the call succeeded, even if the list is empty.
                if (arg2.Result.Result != null)
                {
                    GlobalVariables.bookingList = new List<WSGetBookingResponse>();
                    // Replaces the shared booking list that MyTripBookingList reads.
                    GlobalVariables.bookingList = arg2.Result.Result.ToList();
                    if (GlobalVariables.bookingList.Count > 0)
                    {
                        Intent intent = new Intent(this, typeof(selteDor.Activities.TripTools.MyTripBookingList));
                        StartActivity(intent);
                        // The home screen finishes after opening the booking list, so it is not
                        // left on the back stack behind it.
                        this.Finish();
                    }
                    else
                    {
                        new Android.App.AlertDialog.Builder(this)
                                            .SetTitle("")
                                            .SetMessage("You have no bookings to show.")
                                            .SetNeutralButton(Resources.GetString(Resource.String.OK),
                                                sender: delegate(object senderx, DialogClickEventArgs args)
                                                {
                                                    return;
                                                })
                                            .Show();
                    }


                }
                else
                {
                    // With no result, the status is compared as text: "22", "23" and "24" share
                    // one message, "25" has its own, and any other status shows the credentials
                    // message.
                    if (arg2.Result.Status.ToString() == "22" || arg2.Result.Status.ToString() == "23" || arg2.Result.Status.ToString() == "24")
                    {
                        new Android.App.AlertDialog.Builder(this)
                                         .SetTitle("")
                                         .SetMessage("Unable to get result.")
                                         .SetNeutralButton(Resources.GetString(Resource.String.OK),
                                             sender: delegate(object senderx, DialogClickEventArgs args)
                                             {
                                                 return;
                                             })
                                         .Show();
                    }
                    else if (arg2.Result.Status.ToString() == "25")
                    {
                        new Android.App.AlertDialog.Builder(this)
                                          .SetTitle("")
                                          .SetMessage("Log In failed.")
                                          .SetNeutralButton(Resources.GetString(Resource.String.OK),
                                              sender: delegate(object senderx, DialogClickEventArgs args)
                                              {
                                                  return;
                                              })
                                          .Show();
                    }
                    else
                    {
                        new Android.App.AlertDialog.Builder(this)
                                         .SetTitle("")
                                         .SetMessage(("Incorrect email or password.").ToString())
                                         .SetNeutralButton(Resources.GetString(Resource.String.OK),
                                             sender: delegate(object senderx, DialogClickEventArgs args)
                                             {
                                                 return;
                                             })
                                         .Show();
                    }
                }
            }
            catch (Exception ex)
            {
                // This AuthenticationData instance is created but not passed to the audit call
                // below.
                AuthenticationData authenticationData_Error = new AuthenticationData();
                BookingAPI bookingAPI_Error = new BookingAPI();

                WSAuditMobileRequest auditRequest = new WSAuditMobileRequest();
                auditRequest.EVType = EventType.Search;
                auditRequest.EVSeverity = Severity.Normal;
                auditRequest.Details = "Error Message : (" + GlobalVariables.AgencyName + ") " + ex.Message + ", Stack Trace : " + ex.StackTrace;
                auditRequest.UserId = 0;
                auditRequest.DeviceId = "Android";
                auditRequest.MobileType = BookingTypeId.Android;
                bookingAPI_Error.AuditMobile(auditRequest);
                new Android.App.AlertDialog.Builder(this)
                                   .SetTitle("")
                                   .SetMessage("An error has occurrred.Please restart application.")
                                   .SetNeutralButton(Resources.GetString(Resource.String.OK),
                                       sender: delegate(object sender, DialogClickEventArgs args)
                                       {
                                           return;
                                       })
                                   .Show();
            }

        }

        /// <summary>
        /// Back or Home opens a confirmation dialog; the key is still passed to the base
        /// implementation afterwards, so its default handling also runs.
        /// </summary>
        public override bool OnKeyDown(Keycode keyCode, KeyEvent e)
        {
            if ((keyCode == Keycode.Back || keyCode == Keycode.Home))
            {
                var alert = new Android.App.AlertDialog.Builder(this);
                alert.SetMessage("Do you want to close the application?");
                alert.SetPositiveButton("Ok", (sender, args) =>
                {

                    try
                    {
                        // Ok finishes every non-null activity registered in GlobalVariables.list
                        // and then kills the process; any exception during this is swallowed.
                        foreach (Activity a in GlobalVariables.list)
                        {
                            if (a != null)
                            {
                                a.Finish();
                            }
                        }
                        Android.OS.Process.KillProcess(Android.OS.Process.MyPid());
                    }
                    catch (Exception ex)
                    {
                    }

                });

                alert.SetNegativeButton("Cancel", (sender, args) =>
                {
                });
                var dialog = alert.Create();

                dialog.Show();
            }

            return base.OnKeyDown(keyCode, e);
        }

        /// <summary>
        /// Shows the overflow menu anchored on the title bar's back button, which must be assigned
        /// before this runs.
        /// </summary>
        public void OnOverflowClick(Object sender, EventArgs args)
        {
            var popupMenu = new PopupMenu(this, Back);
            popupMenu.MenuInflater.Inflate(Resource.Menu.mainmenu, popupMenu.Menu);
            // Logout is hidden only when both stored credentials equal string.Empty; if either is
            // null, the comparison fails and Logout stays visible.
            if (GlobalVariables.userName == string.Empty && GlobalVariables.userPassword == string.Empty)
            {
                popupMenu.Menu.FindItem(Resource.Id.Logout).SetVisible(false);
            }
            popupMenu.Show();
            // The click handler is attached after Show, so it is in place before the user can pick
            // an item.
            popupMenu.MenuItemClick += new EventHandler<PopupMenu.MenuItemClickEventArgs>(OnPopupMenuItemSelected);
        }

        /// <summary>
        /// Dispatches the overflow menu choice by item id to sharing, FAQ, call dialog, screens or
        /// logout.
        /// </summary>
        public void OnPopupMenuItemSelected(object sender, PopupMenu.MenuItemClickEventArgs args)
        {
            switch (args.Item.ItemId)
            {
                case Resource.Id.SendMessage:
                    Intent Messageintent = new Intent(Intent.ActionSend);
                    Messageintent.SetType("plain/text");
                    // The recipient is passed as one string here, whereas the feedback case below
                    // passes a string array.
                    Messageintent.PutExtra(Intent.ExtraEmail, GlobalVariables.AgencyEmail);
                    Messageintent.PutExtra(Intent.ExtraSubject, GlobalVariables.AgencyName);
                    // The share body is HTML converted with Html.FromHtml, combining the agency
                    // name and the iPhone and Android app links from GlobalVariables.
                    Messageintent.PutExtra(Intent.ExtraText, Android.Text.Html.FromHtml("Check out this application on the App Store: <br> " + GlobalVariables.AgencyName + " <br> Category : Travel <br> <a href= '" + GlobalVariables.IPhoneAppUrl + "'>iPhone Application</a> <br> <a href= '" + GlobalVariables.AndroidAppUrl + "'>Android Application</a>"));
                    Messageintent.SetFlags(ActivityFlags.NoAnimation);
                    StartActivity(Intent.CreateChooser(Messageintent, "Send mail..."));
                    OverridePendingTransition(Resource.Layout.zoomin, Resource.Layout.zoomup);
                    break;
                case Resource.Id.mainfaq:
                    AuthenticationData authenticationData_FAQ = new AuthenticationData();
                    BookingAPI bookingAPI_FAQ = new BookingAPI();
                    // The FAQ request authenticates with either the account code or the site name,
                    // depending on GlobalVariables.useAccountCode; it sends no user name or
                    // password.
                    if (GlobalVariables.useAccountCode)
                    {
                        authenticationData_FAQ.AccountCode = GlobalVariables.accountCode;
                    }
                    else
                    {
                        authenticationData_FAQ.SiteName = GlobalVariables.siteName;
                    }
                    bookingAPI_FAQ.AuthenticationDataValue = authenticationData_FAQ;
                    // Only starts the request; the FAQ screen is opened later by
                    // HandleBaGetMobileFAQCompleted.
                    bookingAPI_FAQ.GetMobileFAQCompleted += HandleBaGetMobileFAQCompleted;
                    bookingAPI_FAQ.GetMobileFAQAsync();
                    break;

                case Resource.Id.mainabout:
                    {
                        var builder = new Android.App.AlertDialog.Builder(this);
                        builder.SetMessage(GlobalVariables.AgencyMobile);
                        builder.SetPositiveButton("Call", delegate
                        {
                            // The Call button dials GlobalVariables.AgencyMobile directly through
                            // ActionCall with a "tel:" URI.
                            Intent callintent = new Intent(Intent.ActionCall, Android.Net.Uri.Parse("tel:" + GlobalVariables.AgencyMobile));
                            callintent.SetFlags(ActivityFlags.NoAnimation);
                            StartActivity(callintent);
                            OverridePendingTransition(Resource.Layout.zoomin, Resource.Layout.zoomup);
                        });
                        builder.SetNegativeButton(Resources.GetString(Resource.String.cancelAlert), delegate
                        {
                        })
                        ;
                        var alert = builder.Create();
                        alert.Show();
                        OverridePendingTransition(Resource.Layout.zoomin, Resource.Layout.zoomup);
                        break;
                    }
                case Resource.Id.mainabout1:
                    Intent intent = new Intent(this, typeof(AboutUs));
                    intent.SetFlags(ActivityFlags.NoAnimation);
                    StartActivity(intent);
                    OverridePendingTransition(Resource.Layout.zoomin, Resource.Layout.zoomup);
                    break;

                case Resource.Id.mainfeedback:
                    var email = new Intent(Intent.ActionSend);

                    /* Fill it with Data */
                    email.SetType("plain/text");
                    // Removes any "<" characters from the stored agency address before using it as
                    // the recipient.
                    string AgencyMailID = GlobalVariables.AgencyEmail.Replace("<", "");
                    email.PutExtra(Intent.ExtraEmail, new string[] { AgencyMailID });
                    email.PutExtra(Intent.ExtraSubject, "");
                    email.PutExtra(Intent.ExtraText, "");
                    email.SetFlags(ActivityFlags.NoAnimation);
                    StartActivity(Intent.CreateChooser(email, "Send mail..."));
                    OverridePendingTransition(Resource.Layout.zoomin, Resource.Layout.zoomup);
                    break;

                case Resource.Id.mainson:
                    Intent intentdest = new Intent(this, typeof(selteDor.Activities.TripTools.DestinationGuideDetails));
                    intentdest.SetFlags(ActivityFlags.NoAnimation);
                    StartActivity(intentdest);
                    OverridePendingTransition(Resource.Layout.zoomin, Resource.Layout.zoomup);
                    break;
                case Resource.Id.maincontact:
                    Intent intent1 = new Intent(this, typeof(Feedback));
                    intent1.SetFlags(ActivityFlags.NoAnimation);
                    StartActivity(intent1);
                    OverridePendingTransition(Resource.Layout.zoomin, Resource.Layout.zoomup);
                    break;

                case Resource.Id.Logout:
                    // Logout clears the stored credentials and opens a new HomePage on top of this
                    // one; this instance is not finished.
                    GlobalVariables.userName = string.Empty;
                    GlobalVariables.userPassword = string.Empty;
                    Intent HomeIntent = new Intent(this, typeof(selteDor.Activities.HomePage));
                    HomeIntent.SetFlags(ActivityFlags.NoAnimation);
                    StartActivity(HomeIntent);
                    OverridePendingTransition(Resource.Layout.zoomin, Resource.Layout.zoomup);
                    break;



            }

        }

        /// <summary>
        /// Builds the FAQ list for the FAQ screen from the service result and opens it; any
        /// exception, including one from reading args.Result, shows an alert instead.
        /// </summary>
        private void HandleBaGetMobileFAQCompleted(object sender, GetMobileFAQCompletedEventArgs args)
        {
            try
            {
                List<FaqElement> lstFaqDetails = new List<FaqElement>();
                FaqElement element = new FaqElement();
                // With results, the loop writes each result's Question and Answer into element and
                // appends element; with none, element gets a placeholder question and an empty
                // answer so the list has one entry.
                if (args.Result.Length > 0)
                {
                    for (int i = 0; i < args.Result.Length; i++)
                    {
                        element.lblQuestion = args.Result[i].Question;
                        element.lblAnswer = args.Result[i].Answer;
                        lstFaqDetails.Add(element);
                    }

                }
                else
                {
                    element.lblQuestion = "No Question Added";
                    element.lblAnswer = "";
                    lstFaqDetails.Add(element);
                }
                // The FAQ activity reads its content from this shared list, so it must be set
                // before the activity starts.
                GlobalVariables.FaqList = lstFaqDetails;
                Intent intent3 = new Intent(this, typeof(FAQ));
                intent3.SetFlags(ActivityFlags.NoAnimation);
                StartActivity(intent3);
                OverridePendingTransition(Resource.Layout.zoomin, Resource.Layout.zoomup);
            }
            catch (Exception ex)
            {
                new Android.App.AlertDialog.Builder(this)
                                    .SetTitle("Alert")
                                    .SetMessage("Unable to load FAQ right now.Please try again later.")
                                    .SetNeutralButton(Resources.GetString(Resource.String.OK),
                                        sender: delegate(object senderx, DialogClickEventArgs argsx)
                                        {
                                            return;
                                        })
                                    .Show();
            }
        }
    }
}
