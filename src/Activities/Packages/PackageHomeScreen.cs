/*
 * The screen loads holiday package themes from the package service and shows their distinct names
 * in a dropdown. Each selection looks up the matching theme id and fetches that theme's packages
 * into a list. Tapping a row requests the package's details, and the completion handler stores
 * them in GlobalVariables and opens the detail screen. Control passes through asynchronous service
 * callbacks in this order: OnCreate, theme completion, ItemSelected, package list completion, item
 * click, detail completion. The dictionary, the click-handler field and GlobalVariables carry
 * state between these steps. The Back button opens an overflow menu for email, FAQ, calls, about,
 * contact, guide, feedback and logout.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using Android.App;
using Android.Content;
using Android.Graphics;
using Android.OS;
using Android.Runtime;
using Android.Views;
using Android.Webkit;
using Android.Widget;
using selteDor.PackageService;
using selteDor.App_Code;
using System.Data;
using selteDor.LorraLor;
using AuthenticationData = selteDor.PackageService.AuthenticationData;

namespace selteDor.Activities.Packages
{
    [Activity(Label = "Packages")]
    public class PackageHomeScreen : Activity
    {
        int keyCount = 3;
        Spinner themeSelection;
        RelativeLayout packageListlayout;
        PackagelistItemcs packageListAdapter;
        /// <summary>
        /// Maps DealId to DealName. It is filled when the themes arrive and read on each dropdown
        /// selection to turn the chosen name back into an id.
        /// </summary>
        public  Dictionary<int, string> packageTheme = new Dictionary<int, string>();
        TextView laodresult;
        ProgressBar Pbar;
        RelativeLayout spinner;
        Button Back;
        /// <summary>
        /// Holds the ItemClick handler currently attached to the package ListView, so the next list
        /// load can detach it.
        /// </summary>
        EventHandler<AdapterView.ItemClickEventArgs> packageItemClick;

        protected override void OnCreate(Bundle bundle)
        {
            base.OnCreate(bundle);
            GlobalVariables.list.Add(this);
            // Resets the shared price every time this screen is created. It is set again only when
            // a detailed package loads.
            GlobalVariables.packagePrice = string.Empty;
            // Android requires window features to be requested before SetContentView. The result
            // tells whether the custom title layout can be used.
            bool hasTitleBar = base.RequestWindowFeature(WindowFeatures.CustomTitle);
            SetContentView(Resource.Layout.Packages);

            // The loading views, the list spinner container and Back are assigned only inside this
            // branch. The code after the branch uses them directly.
            if (hasTitleBar)
            {
                Window.SetFeatureInt(WindowFeatures.CustomTitle, Resource.Layout.Title);
                Button Home = FindViewById<Button>(Resource.Id.PackageHome);
                Back = FindViewById<Button>(Resource.Id.PackageBack);
                laodresult = FindViewById<TextView>(Resource.Id.laodresult);
                Pbar = FindViewById<ProgressBar>(Resource.Id.Pbar);
                spinner = FindViewById<RelativeLayout>(Resource.Id.PackageListSpinner);
                Home.Click +=delegate
                {
                    Intent intent = new Intent(this, typeof(selteDor.Activities.HomePage));
                    StartActivity(intent);
                    OverridePendingTransition(Resource.Animation.slide_in_left, Resource.Animation.slide_out_left);
                };

                Back.Click += OnOverflowClick;
            }

            // Starts in the loading state: the text and progress bar are visible, and the theme
            // dropdown and package list stay hidden until the themes arrive.
            laodresult.Visibility = ViewStates.Visible;
            Pbar.Visibility = ViewStates.Visible;
            spinner.Visibility = ViewStates.Invisible;
            packageListlayout = FindViewById<RelativeLayout>(Resource.Id.packageListLayout);
            packageListlayout.Visibility = ViewStates.Invisible;

            AuthenticationData Authentication = new AuthenticationData();
            Authentication.AccountCode = GlobalVariables.accountCode;
            Service pa = new Service();
            // The handler is attached before the asynchronous call starts, so the result is
            // delivered to pa_GetPackageThemeCompleted.
            pa.GetPackageThemeCompleted += pa_GetPackageThemeCompleted;
            pa.GetPackageThemeAsync();
        }

        void pa_GetPackageThemeCompleted(object sender, GetPackageThemeCompletedEventArgs e)
        {
            // On an error or cancellation this returns without changing the views, so the loading
            // text and progress bar stay on screen.
            if (e.Error != null || e.Cancelled)
                return;
            HolidayPackage[] result = e.Result;
            // Holds every DealName in service order, including repeats. The dictionary gets the
            // id-to-name pairs, and a repeated DealId makes Dictionary.Add throw.
            string[] theme = new string[result.Length];
            laodresult.Visibility = ViewStates.Invisible;
            Pbar.Visibility = ViewStates.Invisible;
            spinner.Visibility = ViewStates.Visible;
            themeSelection = FindViewById<Spinner>(Resource.Id.packagespinner);
            for (int i = 0; i < result.Length; i++)
            {
                theme[i] = result[i].DealName;
                Console.WriteLine(result[i].DealName);
                packageTheme.Add(result[i].DealId, result[i].DealName);
            }

            // The HashSet removes duplicate names so each theme appears once in the dropdown. For
            // example, names Beach, Hill and Beach give two entries. HashSet order is not
            // guaranteed to follow the service order.
            HashSet<string> hashSet = new HashSet<string>(theme);
            string[] themeLst = new string[hashSet.Count];
            hashSet.CopyTo(themeLst);
            ArrayAdapter<string> adapter1 = new ArrayAdapter<string>(this, Android.Resource.Layout.SimpleSpinnerItem, themeLst);
            adapter1.SetDropDownViewResource(Resource.Layout.SpinnerDropdownStyling);
            themeSelection.Adapter = adapter1;
            themeSelection.SetSelection(0);
            themeSelection.SetBackgroundColor(Color.LightGray);

            // The selection handler is attached only after the adapter is set, because the handler
            // reads SelectedItem from this adapter.
            themeSelection.ItemSelected += spinner_ItemSelected;
        }

        private void spinner_ItemSelected(object sender, AdapterView.ItemSelectedEventArgs e)
        {
            var themeTxt = string.Empty;
            var result = 0;
            themeTxt = themeSelection.SelectedItem.ToString();
            // The theme id sent to the service is the key of the last dictionary entry whose name
            // equals the selected text. If no entry matches, the id stays 0.
            var query = from pkg in packageTheme
                        where pkg.Value == themeTxt
                        select pkg;
            foreach (var pkg in query)
            {
                 result = pkg.Key;
            }
            GetPackageWithThemeIdRequest seachRequestInstance = new GetPackageWithThemeIdRequest();
            AuthenticationData Authentication = new AuthenticationData();
            Authentication.AccountCode = GlobalVariables.accountCode;
            seachRequestInstance.Credentials = Authentication;
            seachRequestInstance.ThemeId =result;
            // Each selection creates its own Service and subscription. Every change of theme
            // starts a separate request, and each completion rebuilds the list.
            Service pa = new Service();
            pa.GetAllPackacgeByThemeIdCompleted += pa_GetAllPackacgeByThemeIdCompleted;
            pa.GetAllPackacgeByThemeIdAsync(seachRequestInstance);
            
        }

        void pa_GetAllPackacgeByThemeIdCompleted(object sender, GetAllPackacgeByThemeIdCompletedEventArgs e)
        {
            HolidayPackage[] pkgResult = e.Result;
            List<PackageListData> dealDetails = new List<PackageListData>();
            // The credentials and Service are created once per list load and captured by the click
            // delegate. Every tap on this list therefore reuses one Service with one
            // GetDetailedPackageCompleted subscription.
            AuthenticationData auth = new AuthenticationData();
            auth.AccountCode = GlobalVariables.accountCode;
            Service pa = new Service();
            pa.GetDetailedPackageCompleted += pa_GetDetailedPackageCompleted;
            // Copies each HolidayPackage into a PackageListData, keeping the service order. That
            // order is the row order the adapter exposes.
            for (int i = 0; i < pkgResult.Length; i++)
            {
                PackageListData pkg = new PackageListData();
                pkg.dealId = pkgResult[i].DealId;
                pkg.dealName = pkgResult[i].DealName;
                pkg.descrption = pkgResult[i].Description;
                pkg.city = pkgResult[i].City;
                pkg.country = pkgResult[i].Country;
                pkg.nights = pkgResult[i].Nights;
                pkg.imagePath = pkgResult[i].MainImagePath;
                pkg.inclusion = pkgResult[i].Inclusions;
                pkg.price = pkgResult[i].PackageCost;
                dealDetails.Add(pkg);
            }
            packageListlayout.Visibility = ViewStates.Visible;
            // The list is published to GlobalVariables.packageList before the adapter is created,
            // and the adapter constructor receives only the activity.
            GlobalVariables.packageList = dealDetails;
            packageListAdapter = new PackagelistItemcs(this);
            ListView customList = FindViewById<ListView>(Resource.Id.packageslist);
            customList.Adapter = packageListAdapter;
            // The same ListView is reused on every theme change, so the previous ItemClick handler
            // is removed before the new one is added.
            if (packageItemClick != null)
                customList.ItemClick -= packageItemClick;
            packageItemClick = delegate(object sender1 , AdapterView.ItemClickEventArgs e1)
            {
                // Clears any earlier detail before the request. If this request fails, no stale
                // package remains in the shared slot.
                GlobalVariables.haolidaypackage = null;
                // Maps the tapped row position back to its PackageListData so that its dealId can
                // be sent.
                PackageListData pkgData = packageListAdapter.GetItemAtPosition(e1.Position);
                GetDetailedPackageRequest seachRequestInstance = new GetDetailedPackageRequest();
                
                seachRequestInstance.Credentials = auth;
                seachRequestInstance.DealId =pkgData.dealId ;
                pa.GetDetailedPackageAsync(seachRequestInstance);

            };
            customList.ItemClick += packageItemClick;
        }

        void pa_GetDetailedPackageCompleted(object sender, GetDetailedPackageCompletedEventArgs e)
        {
            // On an error, cancellation or null result it returns without navigating, and
            // haolidaypackage stays null from the click.
            if (e.Error != null || e.Cancelled || e.Result == null)
                return;
            HolidayPackage pkg = new HolidayPackage();
            pkg = e.Result;
            GlobalVariables.haolidaypackage = pkg;
            // Formats the price as currency, a space, then the cost. For example, AgentCurrency
            // "USD" and cost 1200 give "USD 1200".
            GlobalVariables.packagePrice = GlobalVariables.AgentCurrency + " " + pkg.PackageCost.ToString();
            // Days are always nights plus one. For example, Nights 4 gives "4 Nights & 5 Days.".
            GlobalVariables.NumOfnights = pkg.Nights + " Nights & " + (pkg.Nights + 1) + " Days.";
            Intent intent = new Intent(this, typeof(Packages.PackageDetail));
            intent.SetFlags(ActivityFlags.NoAnimation);
            StartActivity(intent);
            OverridePendingTransition(Resource.Animation.slide_in_left, Resource.Animation.slide_out_left);
        }


        #region Overflow Menu Code

        public void OnOverflowClick(object sender, EventArgs args)
        {
            // A new PopupMenu anchored to the Back button is built on every click, so item
            // handlers do not pile up on a single menu.
            PopupMenu popupMenu = new PopupMenu(this, Back);
            popupMenu.MenuInflater.Inflate(Resource.Menu.OverflowMenu, popupMenu.Menu);
            // Logout is hidden only when both the stored user name and password are empty. If
            // either one has a value, the item stays.
            if (GlobalVariables.userName == string.Empty && GlobalVariables.userPassword == string.Empty)
            {
                popupMenu.Menu.FindItem(Resource.Id.menu_logout).SetVisible(false);
            }
            popupMenu.Show();
            popupMenu.MenuItemClick += OnPopupMenuItemSelected;
        }

        public void OnPopupMenuItemSelected(object sender, PopupMenu.MenuItemClickEventArgs args)
        {
            switch (args.Item.ItemId)
            {
                case Resource.Id.menu_emailus:
                    var email = new Intent(Android.Content.Intent.ActionSend);
                    email.SetType("plain/text");
                    email.PutExtra(Android.Content.Intent.ExtraEmail, GlobalVariables.AgencyEmail);
                    email.PutExtra(Android.Content.Intent.ExtraSubject, GlobalVariables.AgencyName);
                    // Html.FromHtml turns the markup into styled text. The body names the agency
                    // and links to both the iPhone and Android app URLs.
                    email.PutExtra(Android.Content.Intent.ExtraText, Android.Text.Html.FromHtml("Check out this application on the App Store: <br> " + GlobalVariables.AgencyName + " <br> Category : Travel <br> <a href= '" + GlobalVariables.IPhoneAppUrl + "'>iPhone Application</a> <br> <a href= '" + GlobalVariables.AndroidAppUrl + "'>Android Application</a>"));
                    email.SetFlags(ActivityFlags.NoAnimation);
                    StartActivity(Intent.CreateChooser(email, "Send mail..."));
                    OverridePendingTransition(Resource.Animation.slide_in_left, Resource.Animation.slide_out_left);
                    break;

                case Resource.Id.menu_faq:
                    // The FAQ call uses the LorraLor AuthenticationData, not the package-service
                    // type aliased at the top. It sends either the account code or the site name,
                    // depending on useAccountCode.
                    selteDor.LorraLor.AuthenticationData auth = new selteDor.LorraLor.AuthenticationData();
                    BookingAPI ba1 = new BookingAPI();
                    if (GlobalVariables.useAccountCode)
                    {
                        auth.AccountCode = GlobalVariables.accountCode;
                    }
                    else
                    {
                        auth.SiteName = GlobalVariables.siteName;
                    }
                    ba1.AuthenticationDataValue = auth;
                    ba1.GetMobileFAQCompleted += HandleBaGetMobileFAQCompleted;
                    // The FAQ screen is opened from HandleBaGetMobileFAQCompleted once the answers
                    // arrive, not here.
                    ba1.GetMobileFAQAsync();
                    break;

                case Resource.Id.menu_call_us:
                    // Shows the agency number first. Only the Call button dials, and Cancel just
                    // closes the dialog.
                    AlertDialog.Builder builder = new AlertDialog.Builder(this);
                    builder.SetMessage(GlobalVariables.AgencyMobile);
                    builder.SetPositiveButton("Call", delegate
                    {
                        // ActionCall places the call directly instead of opening the dialer, so
                        // the app needs the CALL_PHONE permission.
                        var number = new Intent(Intent.ActionCall, Android.Net.Uri.Parse("tel:" + GlobalVariables.AgencyMobile));
                        number.SetFlags(ActivityFlags.NoAnimation);
                        StartActivity(number);
                        OverridePendingTransition(Resource.Animation.slide_in_left, Resource.Animation.slide_out_left);
                    });
                    builder.SetNegativeButton(Resources.GetString(Resource.String.cancel), delegate { });
                    AlertDialog dialog1 = builder.Create();
                    dialog1.Show();
                    OverridePendingTransition(Resource.Animation.slide_in_left, Resource.Animation.slide_out_left);
                    break;
                case Resource.Id.menu_about_us:
                    var AboutUs = new Intent(this, typeof(AboutUs));
                    AboutUs.SetFlags(ActivityFlags.NoAnimation);
                    StartActivity(AboutUs);
                    OverridePendingTransition(Resource.Animation.slide_in_left, Resource.Animation.slide_out_left);
                    break;
                case Resource.Id.menu_contus:
                    var contact = new Intent(Android.Content.Intent.ActionSend);
                    contact.SetType("plain/text");
                    // Removes every '<' character from the agency address before it becomes the
                    // single recipient in the array.
                    var email1 = GlobalVariables.AgencyEmail.Replace("<", "");
                    contact.PutExtra(Android.Content.Intent.ExtraEmail, new string[] { email1 });
                    contact.PutExtra(Android.Content.Intent.ExtraSubject, "");
                    contact.PutExtra(Android.Content.Intent.ExtraText, "");
                    contact.SetFlags(ActivityFlags.NoAnimation);
                    StartActivity(Intent.CreateChooser(contact, "Send mail..."));
                    OverridePendingTransition(Resource.Animation.slide_in_left, Resource.Animation.slide_out_left);
                    break;
                case Resource.Id.menu_destguid:
                    var travelGuide = new Intent(this, typeof(selteDor.Activities.TripTools.DestinationGuideDetails));
                    travelGuide.SetFlags(ActivityFlags.NoAnimation);
                    StartActivity(travelGuide);
                    OverridePendingTransition(Resource.Animation.slide_in_left, Resource.Animation.slide_out_left);
                    break;
                case Resource.Id.menu_feedback:
                    var feedBack = new Intent(this, typeof(Feedback));
                    feedBack.SetFlags(ActivityFlags.NoAnimation);
                    StartActivity(feedBack);
                    OverridePendingTransition(Resource.Animation.slide_in_left, Resource.Animation.slide_out_left);
                    break;
                // Clearing both credentials also makes OnOverflowClick hide Logout the next time
                // the menu opens.
                case Resource.Id.menu_logout:
                    GlobalVariables.userName = string.Empty;
                    GlobalVariables.userPassword = string.Empty;
                    var home = new Intent(this, typeof(HomePage));
                    home.SetFlags(ActivityFlags.NoAnimation);
                    StartActivity(home);
                    OverridePendingTransition(Resource.Animation.slide_in_left, Resource.Animation.slide_out_left);
                    break;
            }
        }

        private void HandleBaGetMobileFAQCompleted(object sender, GetMobileFAQCompletedEventArgs args)
        {
            try
            {
                List<FaqElement> FaqListData = new List<FaqElement>();
                FaqElement Faq = new FaqElement();
                // An empty FAQ result still produces a one-entry list holding the placeholder
                // question and an empty answer.
                if (args.Result.Length > 0)
                {
                    for (int i = 0; i < args.Result.Length; i++)
                    {
                        Faq.lblQuestion = args.Result[i].Question;
                        Faq.lblAnswer = args.Result[i].Answer;
                        FaqListData.Add(Faq);
                    }
                }
                else
                {
                    Faq.lblQuestion = "No Question Added";
                    Faq.lblAnswer = "";
                    FaqListData.Add(Faq);
                }

                // The entries reach the FAQ screen through GlobalVariables.FaqList, which is set
                // before that activity starts.
                GlobalVariables.FaqList = FaqListData;

                var faq = new Intent(this, typeof(FAQ));
                faq.SetFlags(ActivityFlags.NoAnimation);
                StartActivity(faq);
                OverridePendingTransition(Resource.Animation.slide_in_left, Resource.Animation.slide_out_left);
            }
            catch (Exception)
            {
                // Any exception while building the list, for example from reading args.Result,
                // shows this alert instead of opening the FAQ screen.
                new AlertDialog.Builder(this).SetTitle("Alert")
                    .SetMessage("Unable to load FAQ right now.Please try again later.")
                    .SetNeutralButton(Resources.GetString(Resource.String.alert_okay), delegate { return; })
                    .Show();
            }
        }
        #endregion
    }
}
