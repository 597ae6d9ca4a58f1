/*
 * Shows the hotel search results held in GlobalVariables.Item as a list, lets the user reorder
 * them by price and narrow them by star rating, and opens a detail screen for a tapped hotel.
 * OnCreate sorts once, wires the title-bar buttons, the rating spinner, the sort button and the
 * list, and keeps the results it started with in ListItem. Sorting and filtering both write their
 * result back to GlobalVariables.Item and then give the list view a new HotelCustomListAdapter.
 * Tapping a row sends an asynchronous hotel-detail request whose completion handler stores the
 * detail globally and starts HotelDetails. An overflow menu offers sharing, FAQ, contact, about,
 * feedback, destination guide and credential-clearing actions.
 */
using System;
using System.Collections.Generic;
using Android.App;
using Android.Content;
using Android.Content.PM;
using Android.OS;
using Android.Runtime;
using Android.Util;
using Android.Views;
using Android.Widget;
using System.Globalization;
using selteDor;
using System.Web;
using selteDor.App_Code;
using Android.Text;
using selteDor.LorraLor;
using Android.Graphics;
using selteDor.BeltaraHotelService;
using Java.Net;
using selteDor.Activities.TripTools;

namespace selteDor.Activities.Hotel
{
    [Activity(Label = "Hotel")]                        
    public class CustomList : Activity
    {
        /// <summary>
        /// Recreated and reassigned to the list view after every sort or filter; the row click
        /// handler reads the tapped item from whichever instance is current.
        /// </summary>
        HotelCustomListAdapter listAdapter;
        string Filter_string;
        /// <summary>
        /// Counts SortByprice calls: odd counts sort ascending and even counts descending, so the
        /// first call from OnCreate shows the cheapest first and each Sort tap flips the order.
        /// </summary>
        int sort_count;
        Button Sort, Back;
        Spinner Filter;
        /// <summary>
        /// Results as they were when the screen opened; star filtering always starts from this
        /// list, and picking the all-ratings entry puts it back into GlobalVariables.Item.
        /// </summary>
        List<element> ListItem = new List<element>();
        /// <summary>
        /// dialog1 is the progress dialog shown while sorting; the hotel-detail progress dialog
        /// lives in GlobalVariables.dialog1 instead, where the detail screen can dismiss it.
        /// </summary>
        ProgressDialog dialog, dialog1;

        protected override void OnCreate(Bundle bundle)
        {
            base.OnCreate(bundle);
            GlobalVariables.list.Add(this);
            ListItem = GlobalVariables.Item;
            // RequestWindowFeature has to run before SetContentView; the custom title bar and its
            // Home and overflow buttons are only wired when the feature was granted.
            bool result = RequestWindowFeature(WindowFeatures.CustomTitle);
            SetContentView(Resource.Layout.FlightList);


            if (result)//To customize title bar
            {
                Window.SetFeatureInt(WindowFeatures.CustomTitle, Resource.Layout.FliLstTitlebar);

                Button Home = FindViewById<Button>(Resource.Id.btnHome);

                Back = FindViewById<Button>(Resource.Id.btnSettings);

                // Home starts HomePage with the fade transition without finishing this activity.
                Home.Click += delegate
                    {
                        Intent Flist1 = new Intent(this, typeof(HomePage));
                        this.StartActivity(Flist1);

                        OverridePendingTransition(Resource.Animation.fade, Resource.Animation.hold);
                    };
                Back.Click += new EventHandler(OnOverflowClick);
            }

            // First sort: sort_count goes from 0 to 1, so the list opens in ascending price order.
            // SortByprice attaches an adapter itself, and another one is attached further down.
            SortByprice();
            
            // Filter list by star rating
            Spinner spinner = FindViewById<Spinner>(Resource.Id.filter);
            // The first entry is the localized all-ratings string; filter_click treats any text
            // other than the five English star labels as show-all, so these labels must match the
            // strings it compares against.
            var adapter = new ArrayAdapter<string>(this, Resource.Layout.CustomSpinner, new string[] {Resources.GetString(Resource.String.allrating), "One Star", "Two Star", "Three Star", "Four Star", "Five Star" });
            adapter.SetDropDownViewResource(Android.Resource.Layout.SimpleSpinnerDropDownItem);
            spinner.Adapter = adapter;
            this.Filter = spinner;
            // Selecting an entry runs the star filter at once.
            spinner.ItemSelected += (sender, e) => Spinner_click(sender, e);

            TextView editbutton = FindViewById<TextView>(Resource.Id.editbutton);
            // Finishing returns to whichever activity started this one.
            editbutton.Click += delegate
            {
                this.Finish();
            };

            TextView hname = FindViewById<TextView>(Resource.Id.hotelname);
            hname.Text = GlobalVariables.destHotel;
            TextView cin = FindViewById<TextView>(Resource.Id.CheckinDate);
            TextView cout = FindViewById<TextView>(Resource.Id.CheckoutDate);
            cin.Text = GlobalVariables.currentDate1;
            cout.Text = GlobalVariables.currentDate2;

            Sort = FindViewById<Button>(Resource.Id.sort);

            // Each date string is normalised by turning the current culture's date separator and
            // any hyphen into '/', then parsed as day/month/year, so input shaped dd-MM-yyyy
            // becomes dd/MM/yyyy. Another field order or a two-digit year makes ParseExact throw a
            // FormatException and OnCreate stops there.
            DateTime dt1 = DateTime.ParseExact(GlobalVariables.currentDate1.Replace(CultureInfo.CurrentCulture.DateTimeFormat.DateSeparator, "/").Replace('-', '/'), "dd'/'MM'/'yyyy", CultureInfo.CurrentCulture);
            DateTime dt2 = DateTime.ParseExact(GlobalVariables.currentDate2.Replace(CultureInfo.CurrentCulture.DateTimeFormat.DateSeparator, "/").Replace('-', '/'), "dd'/'MM'/'yyyy", CultureInfo.CurrentCulture);

            listAdapter = new HotelCustomListAdapter(this);

            var listView = FindViewById<ListView>(Resource.Id.customList);
            listView.Adapter = listAdapter;

            Sort.Click += new System.EventHandler(Sort_click);

            //Hotel Detail when item selected
            listView.ItemClick += (sender, e) =>
            {
                // Stored globally and made non-cancelable; the completion handler dismisses it on
                // a null result or an exception.
                GlobalVariables.dialog1 = ProgressDialog.Show(this, "Hotel Detail", "Loading Data.Please wait...", true);
                GlobalVariables.dialog1.SetCancelable(false);

                element ob = listAdapter.GetItemAtPosition(e.Position);
                // The tapped element is kept in GlobalVariables.selected_item alongside the
                // request below.
                GlobalVariables.selected_item = ob;

                try
                {
                    HotelBookingAPI hotelAPI = new HotelBookingAPI();
                    selteDor.BeltaraHotelService.AuthenticationData authData = new selteDor.BeltaraHotelService.AuthenticationData();
                    // The service authenticates with either an account code or a site name, chosen
                    // by the global useAccountCode flag.
                    if (GlobalVariables.useAccountCode)
                    {
                        authData.AccountCode = GlobalVariables.accountCode;
                    }
                    else
                    {
                        authData.SiteName = GlobalVariables.siteName;
                    }
                    hotelAPI.AuthenticationDataValue = authData;

                    WSGetHotelDetailRequest r9 = new WSGetHotelDetailRequest();

                    element r11 = ob;

                    // ResIndex identifies the hotel within the search session named by SessionId;
                    // the index is also kept in GlobalVariables.Selected_Hotel_Index.
                    r9.Index = r11.ResIndex;
                    r9.SessionId = GlobalVariables.SessionId;

                    GlobalVariables.Selected_Hotel_Index = r11.ResIndex;

                    // The request runs asynchronously; its result arrives in
                    // HandleHotelDetailsCompletedForDesc, which is attached to this new
                    // HotelBookingAPI instance right after the call starts.
                    hotelAPI.GetHotelDetailsAsync(r9);
                    hotelAPI.GetHotelDetailsCompleted += new GetHotelDetailsCompletedEventHandler(HandleHotelDetailsCompletedForDesc);
                }

                catch (Exception ex)
                {
                    // Any exception while building or sending the request opens HotelErrorPage
                    // with ClearTop.
                    Intent intent = new Intent(this, typeof(HotelErrorPage));
                    intent.SetFlags(ActivityFlags.ClearTop);
                    this.StartActivity(intent);
                    OverridePendingTransition(Resource.Animation.fade, Resource.Animation.hold);
                }

            };
        }


        /// <summary>
        /// Filter list by star rating 
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="args"></param>
        public void Spinner_click(Object sender, EventArgs args)
        {
            // Uses the spinner's displayed text, so the comparison in filter_click depends on the
            // exact labels set in OnCreate.
            Filter_string = this.Filter.SelectedItem.ToString();
            filter_click(Filter_string);
        }


        /// <summary>
        /// Get Hotel Detail from API service
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="args"></param>
        public void HandleHotelDetailsCompletedForDesc(object sender, GetHotelDetailsCompletedEventArgs args)
        {
            try
            {
                // A null Result opens neither screen and only closes the progress dialog.
                if (args.Result != null)
                {
                    // Escapes characters in the hotel name and drops leading list markup. Entries
                    // are applied in enumeration order; the backslash entry comes first so the
                    // backslashes added by later entries are not doubled again. For example, Sea's
                    // Edge becomes Sea\'s Edge, and <UL><LI>Grand becomes Grand. Only the eight
                    // listed opening-tag pairs are removed; a lone ul tag or closing tags stay.
                    Dictionary<string, string> dict = new Dictionary<string, string>();
                    dict.Add("\\", "\\\\");
                    dict.Add("\"", "\\\"");
                    dict.Add("\n", "\\n");
                    dict.Add("'", "\\'");
                    dict.Add("\0", "\\0");
                    dict.Add("\a", "\\a");
                    dict.Add("\b", "\\b");
                    dict.Add("\f", "\\f");
                    dict.Add("\r", "\\r");
                    dict.Add("\t", "\\t");
                    dict.Add("\v", "\\v");
                    dict.Add("\r\n", "\\r\\n");
                    dict.Add("\\uxxxx", "\\\\uxxxx");
                    dict.Add("\\x\n[\n][\n][\n]", "\\\\x\n[\n][\n][\n]");
                    dict.Add("\\Uxxxxxxxx", "\\\\Uxxxxxxxx");
                    dict.Add("<UL><li>", "");
                    dict.Add("<UL><LI>", "");
                    dict.Add("<UL><lI>", "");
                    dict.Add("<UL><Li>", "");
                    dict.Add("<ul><li>", "");
                    dict.Add("<ul><LI>", "");
                    dict.Add("<ul><lI>", "");
                    dict.Add("<ul><Li>", "");
                    foreach (KeyValuePair<string, string> item in dict)
                    {
                        // A null HotelName throws here and lands in the catch block, which opens
                        // the error page.
                        args.Result.HotelDetail.HotelName = args.Result.HotelDetail.HotelName.Replace(item.Key, item.Value);
                    }

                    // The cleaned detail is stored in GlobalVariables.Selected_hotel before
                    // HotelDetails is started.
                    GlobalVariables.Selected_hotel = args.Result.HotelDetail;

                    Intent intent1 = new Intent(this, typeof(HotelDetails));
                    intent1.SetFlags(ActivityFlags.ClearTop);
                    this.StartActivity(intent1);
                    OverridePendingTransition(Resource.Animation.fade, Resource.Animation.hold);
                }
                else
                    GlobalVariables.dialog1.Dismiss();
            }

            catch (Exception ex)
            {
                Intent intent = new Intent(this, typeof(HotelErrorPage));
                intent.SetFlags(ActivityFlags.ClearTop);
                this.StartActivity(intent);
                OverridePendingTransition(Resource.Animation.fade, Resource.Animation.hold);

                // On success HotelDetails dismisses the progress dialog once it is built.
                GlobalVariables.dialog1.Dismiss();
            }
        }


        /// <summary>
        /// Sort list by price
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="arg"></param>
        public void Sort_click(Object sender, EventArgs arg)
        {
            // The dialog is shown and dismissed on the UI thread around a synchronous sort, so the
            // whole sort finishes between the two calls.
            dialog1 = ProgressDialog.Show(this, "Sort By Price", "Please wait while sort data..", true);
            dialog1.SetCancelable(false);
            SortByprice();
            dialog1.Dismiss();
        }

      
        /// <summary>
        /// Sort hotel list by price 
        /// </summary>
        private void SortByprice()
        {
            // Example with prices 300, 100, 200: call 1 (odd) leaves 100, 200, 300; call 2 (even)
            // leaves 300, 200, 100.
            sort_count++;
            List<element> newOrderList = new List<element>();
            // Sorts the list currently in GlobalVariables.Item in place; while a star filter is
            // active that is the filtered subset.
            List<element> s = GlobalVariables.Item;
            int n = s.Count;
            if (sort_count % 2 == 1)
            {
                // Bubble sort: n-1 passes over every adjacent pair, swapping when out of order.
                // Equal prices are never swapped, so their relative order is kept, and an empty or
                // one-item list skips the passes.
                for (int i = 1; i < n; i++)
                {
                    for (int j = 0; j < n - 1; j++)
                    {
                        if (s[j].Price > s[j + 1].Price)
                        {
                            element t3 = s[j];
                            s[j] = s[j + 1];
                            s[j + 1] = t3;
                        }
                    }
                }
            }
            if (sort_count % 2 == 0)
            {
                for (int i = 1; i < n; i++)
                {
                    for (int j = 0; j < n - 1; j++)
                    {
                        if (s[j].Price < s[j + 1].Price)
                        {
                            element t = s[j];
                            s[j] = s[j + 1];
                            s[j + 1] = t;
                        }
                    }
                }
            }

            GlobalVariables.Item = s;

            // A new adapter is attached so the list view shows the reordered items.
            listAdapter = new HotelCustomListAdapter(this);
            var listView = FindViewById<ListView>(Resource.Id.customList);
            listView.Adapter = listAdapter;
        }


        /// <summary>
        /// Filter list by star rating 
        /// </summary>
        /// <param name="s"></param>
        public void filter_click(string s)
        {
            // This local dialog hides the field of the same name and is dismissed at the end of
            // the method.
            ProgressDialog dialog;
            dialog = ProgressDialog.Show(this, "Sort By Rating", "Please wait while sort data..", true);
            dialog.SetCancelable(false);
            // Only these five labels filter; any other selection, including the all-ratings entry,
            // restores the full list.
            if (s == "One Star" || s == "Two Star" || s == "Three Star" || s == "Four Star" || s == "Five Star")
            {
                List<element> newOrderList = new List<element>();
                int n = ListItem.Count;
                for (int i = 0; i < n; i++)
                {
                    element p = ListItem[i];

                    string SRating = null;

                    // Maps the service's rating codes to the spinner labels; an unrecognised code
                    // leaves SRating null, so that hotel matches no star filter.
                    if (p.StarRating == "OneStar")
                    {
                        SRating = "One Star";
                    }
                    else if (p.StarRating == "TwoStar")
                    {
                        SRating = "Two Star";
                    }
                    else if (p.StarRating == "ThreeStar")
                    {
                        SRating = "Three Star";
                    }
                    else if (p.StarRating == "FourStar")
                    {
                        SRating = "Four Star";
                    }
                    else if (p.StarRating == "FiveStar")
                    {
                        SRating = "Five Star";
                    }

                    if (SRating == s)
                    {
                        newOrderList.Add(p);
                    }
                }

                // The filtered list replaces GlobalVariables.Item even when empty, so an empty
                // list is shown behind the alert; ListItem keeps the full results for the next
                // selection.
                GlobalVariables.Item = newOrderList;
                if (newOrderList.Count == 0)
                {
                    new AlertDialog.Builder(this)
                    .SetMessage("Unable to find hotels with specified star rating.Please try another search")
                    .SetNeutralButton(Resources.GetString(Resource.String.okay), delegate
                    {

                    }).Show();
                }

                listAdapter = new HotelCustomListAdapter(this);
                var listView = FindViewById<ListView>(Resource.Id.customList);
                listView.Adapter = listAdapter;
            }
            else
            {
                GlobalVariables.Item = ListItem;
                listAdapter = new HotelCustomListAdapter(this);
                var listView = FindViewById<ListView>(Resource.Id.customList);
                listView.Adapter = listAdapter;
            }
            dialog.Dismiss();
        }


        /// <summary>
        /// Method To Overflow menu
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="args"></param>
        public void OnOverflowClick(Object sender, EventArgs args)
        {
            // The popup is anchored to the title-bar overflow button; a new menu and handler are
            // created on each tap.
            PopupMenu pmenu = new PopupMenu(this, Back);
            pmenu.MenuInflater.Inflate(Resource.Menu.Main, pmenu.Menu);
            // The LoginSetting entry is hidden only when both user name and password are empty
            // strings.
            if (GlobalVariables.userName == string.Empty && GlobalVariables.userPassword == string.Empty)
            {
                pmenu.Menu.FindItem(Resource.Id.LoginSetting).SetVisible(false);
            }
            pmenu.Show();
            pmenu.MenuItemClick += new EventHandler<PopupMenu.MenuItemClickEventArgs>(OnPopupMenuItemSelected);
        }
     


        /// <summary>
        /// Method To Handle Overflow menu
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="args"></param>
        public void OnPopupMenuItemSelected(Object sender, PopupMenu.MenuItemClickEventArgs args)
        {
            int sel = args.Item.ItemId;
            switch (sel)
            {
                case Resource.Id.moreapp:
                    {
                        // Builds an HTML body with the agency name and links to both app pages,
                        // then lets the user pick a mail app through the chooser.
                        Intent emailIntent = new Intent(Android.Content.Intent.ActionSend);
                        emailIntent.SetType("plain/text");
                        emailIntent.PutExtra(Android.Content.Intent.ExtraEmail, GlobalVariables.AgencyEmail);
                        emailIntent.PutExtra(Android.Content.Intent.ExtraSubject, GlobalVariables.AgencyName);
                        emailIntent.PutExtra(Android.Content.Intent.ExtraText, Html.FromHtml("Check out this application on the App Store: <br> " + GlobalVariables.AgencyName + " <br> Category : Travel <br> <a href= '" + GlobalVariables.IPhoneAppUrl + "'>iPhone Application</a> <br> <a href= '" + GlobalVariables.AndroidAppUrl + "'>Android Application</a>"));
                        emailIntent.SetFlags(ActivityFlags.ClearTop);
                        this.StartActivity(Intent.CreateChooser(emailIntent, "Send mail..."));
                        OverridePendingTransition(Resource.Animation.fade, Resource.Animation.hold);
                        break;
                    }
                case Resource.Id.FAQ:
                    {
                        // FAQ content is fetched asynchronously; HandleBaGetMobileFAQCompleted
                        // opens the FAQ screen when it arrives, and here the handler is attached
                        // before the call starts.
                        selteDor.LorraLor.AuthenticationData authData = new selteDor.LorraLor.AuthenticationData();
                        BookingAPI bookingAPI = new BookingAPI();
                        if (GlobalVariables.useAccountCode)
                        {
                            authData.AccountCode = GlobalVariables.accountCode;
                        }
                        else
                        {
                            authData.SiteName = GlobalVariables.siteName;
                        }
                        bookingAPI.AuthenticationDataValue = authData;
                        bookingAPI.GetMobileFAQCompleted += new GetMobileFAQCompletedEventHandler(HandleBaGetMobileFAQCompleted);
                        bookingAPI.GetMobileFAQAsync();
                        break;
                    }
                case Resource.Id.contactus:
                    {
                        AlertDialog.Builder alert = new AlertDialog.Builder(this);
                        alert.SetMessage(GlobalVariables.AgencyMobile);
                        alert.SetPositiveButton("Call", (senderAlert, args1) =>
                        {
                            // ActionCall places the call directly with a tel: URI built from
                            // AgencyMobile, which on Android needs the call-phone permission.
                            Intent callIntent = new Intent(Android.Content.Intent.ActionCall, Android.Net.Uri.Parse("tel:" + GlobalVariables.AgencyMobile));
                            callIntent.SetFlags(ActivityFlags.ClearTop);
                            this.StartActivity(callIntent);
                            OverridePendingTransition(Resource.Animation.fade, Resource.Animation.hold);
                        });
                        alert.SetNegativeButton(Resources.GetString(Resource.String.cancel), (senderAlert, args1) =>
                        {
                        });

                        Dialog dialog = alert.Create();
                        dialog.Show();
                        OverridePendingTransition(Resource.Animation.fade, Resource.Animation.hold);
                        
                        break;
                    }
                case Resource.Id.aboutus:
                    {
                        Intent onlineBookingIntent = new Intent(this, typeof(AboutUs));
                        onlineBookingIntent.SetFlags(ActivityFlags.ClearTop);
                        this.StartActivity(onlineBookingIntent);
                        OverridePendingTransition(Resource.Animation.fade, Resource.Animation.hold);
                        break;
                    }
                case Resource.Id.sendfeedback:
                    {
                        Intent emailIntent = new Intent(Android.Content.Intent.ActionSend);
                        emailIntent.SetType("plain/text");
                        // Any '<' is stripped from the stored address before it becomes the single
                        // recipient.
                        string email = GlobalVariables.AgencyEmail.Replace("<", "");
                        emailIntent.PutExtra(Android.Content.Intent.ExtraEmail, new string[] { email });
                        emailIntent.PutExtra(Android.Content.Intent.ExtraSubject, "");
                        emailIntent.PutExtra(Android.Content.Intent.ExtraText, "");
                        emailIntent.SetFlags(ActivityFlags.ClearTop);
                        this.StartActivity(Intent.CreateChooser(emailIntent, "Send mail..."));
                        OverridePendingTransition(Resource.Animation.fade, Resource.Animation.hold);
                        break;
                    }
                case Resource.Id.DestinationGuide:
                    {
                        Intent onlineBookingIntent = new Intent(this, typeof(DestinationGuideDetails));
                        onlineBookingIntent.SetFlags(ActivityFlags.ClearTop);
                        this.StartActivity(onlineBookingIntent);
                        OverridePendingTransition(Resource.Animation.fade, Resource.Animation.hold);
                        break;
                    }
                case Resource.Id.Feedback:
                    {
                        Intent feedback = new Intent(this, typeof(Feedback));
                        feedback.SetFlags(ActivityFlags.ClearTop);
                        this.StartActivity(feedback);
                        OverridePendingTransition(Resource.Animation.fade, Resource.Animation.hold);
                        break;
                    }
                case Resource.Id.LoginSetting:
                    {
                        // Clearing both credentials also hides this entry the next time the menu
                        // opens; the user is then sent to HomePage.
                        GlobalVariables.userName = string.Empty;
                        GlobalVariables.userPassword = string.Empty;

                        Intent loginSetting = new Intent(this, typeof(HomePage));
                        loginSetting.SetFlags(ActivityFlags.ClearTop);
                        this.StartActivity(loginSetting);
                        OverridePendingTransition(Resource.Animation.fade, Resource.Animation.hold);
                        break;
                    }

            }
        }

        private void HandleBaGetMobileFAQCompleted(object sender, GetMobileFAQCompletedEventArgs args)
        {
            try
            {
                // Any exception while reading the result, including a null Result, shows the alert
                // instead of opening FAQ.
                List<FaqElement> newItems = new List<FaqElement>();
                var e = new FaqElement();
                // An empty result still opens the FAQ screen, with one placeholder entry.
                if (args.Result.Length > 0)
                {
                    for (int i = 0; i < args.Result.Length; i++)
                    {
                        e.lblQuestion = args.Result[i].Question;
                        e.lblAnswer = args.Result[i].Answer;
                        newItems.Add(e);
                    }
                }
                else
                {
                    e.lblQuestion = "No Question Added";
                    e.lblAnswer = "";
                    newItems.Add(e);
                }
                // The list is stored in GlobalVariables.FaqList before FAQ is started.
                GlobalVariables.FaqList = newItems;

                Intent faqIntent = new Intent(this, typeof(FAQ));
                faqIntent.SetFlags(ActivityFlags.ClearTop);
                this.StartActivity(faqIntent);
                OverridePendingTransition(Resource.Animation.fade, Resource.Animation.hold);
            }

            catch (Exception ex)
            {
                new AlertDialog.Builder(this).SetTitle("Alert")
                            .SetMessage("Unable to load FAQ right now.Please try again later.")
                            .SetNeutralButton(Resources.GetString(Resource.String.okay), delegate
                            {

                            }).Show();
            }

        }
    }

    /// <summary>
    /// One hotel search result: Price drives the sort, StarRating holds codes such as OneStar that
    /// filter_click maps to spinner labels, and ResIndex identifies the hotel in the detail
    /// request.
    /// </summary>
    public class element
    {
        public string HotelName { get; set; }
        public string Currency { get; set; }
        public string HotelDesc { get; set; }
        public string ImgPath { get; set; }
        public string StarRating { get; set; }
        public decimal Price { get; set; }
        public int ResIndex { get; set; }
    }
}
