/*
 * Fills a booking confirmation screen from GlobalVariables state left by the search and booking
 * screens, then decides where the user goes next. OnCreate wires the title bar only if the custom
 * title was granted, dismisses the progress dialog the booking flow left open, and fills the
 * labels and star images. Both the close button and the hardware Back key run NewSearch, which
 * resets the search and booking state and returns to HotelSearchPage. The title-bar overflow menu
 * is built by OnOverflowClick and handled by OnPopupMenuItemSelected; its FAQ entry calls the
 * booking service asynchronously, and HandleBaGetMobileFAQCompleted opens the FAQ screen once the
 * answer arrives.
 */
using System;
using Android.App;
using Android.Content;
using Android.OS;
using Android.Widget;
using Android.Views;
using Android.Text;
using selteDor.LorraLor;
using System.Collections.Generic;
using selteDor.App_Code;
using selteDor.Activities;


namespace selteDor.Activities.Hotel
{
    /// <summary>
    /// Shown after a hotel booking is confirmed. Like HotelPaymentDoneWithoutVoucher it reads all of
    /// its data from GlobalVariables: confirmationNo and TripId are set by the screen that booked,
    /// the hotel, dates, rating and price by the earlier search screens.
    /// </summary>
    [Activity(Label = "Hotel", Icon = "@drawable/icon")]
    class HotelConfirmation : Activity
    {
        /// <summary>
        /// Anchor for the overflow popup. It is assigned only inside the custom-title branch, so it
        /// stays null when the title request fails, and then no menu can be opened.
        /// </summary>
        Button Back;
        protected override void OnCreate(Bundle bundle)
        {
            base.OnCreate(bundle);
            // Adds this activity to the shared GlobalVariables.list, as the weather screen does
            // too.
            GlobalVariables.list.Add(this);
            // RequestWindowFeature has to run before SetContentView. Its result says whether the
            // custom title is available, and the title-bar buttons are looked up and wired only
            // when it is true.
            bool result = this.RequestWindowFeature(WindowFeatures.CustomTitle);
            SetContentView(Resource.Layout.HotelConfirmation);
            if (result)
            {
                // Installs the title layout first, because btnHome and Back live in it and the
                // lookups below would find nothing before it is set.
                Window.SetFeatureInt(WindowFeatures.CustomTitle, Resource.Layout.titleNoHome);
                Button btnHome = FindViewById<Button>(Resource.Id.btnHome);
                Back = FindViewById<Button>(Resource.Id.Back);

                // Home opens HomePage on top of this screen without ClearTop and leaves the
                // booking state in place; only NewSearch resets it.
                btnHome.Click += delegate
                {
                    Android.Content.Intent i = new Android.Content.Intent(this, typeof(HomePage));
                    StartActivity(i);
                    OverridePendingTransition(Resource.Animation.zoom_in, Resource.Animation.no_move);
                };
                // As on the other hotel screens, the Back button in the title bar opens the
                // overflow menu.
                Back.Click += new EventHandler(OnOverflowClick);
            }
            // The booking screens show a progress dialog in dialog1 before starting this one.
            GlobalVariables.dialog1.Dismiss();

            // These views belong to the content layout, so they are filled whether or not the
            // custom title was granted.
            TextView lblText = FindViewById<TextView>(Resource.Id.lblText);
            TextView lblConfirmationNo = FindViewById<TextView>(Resource.Id.ReservationNumber);
            TextView lblTripId = FindViewById<TextView>(Resource.Id.lblTripId);
            TextView lblHotel = FindViewById<TextView>(Resource.Id.lblHotel);
            TextView lblDate = FindViewById<TextView>(Resource.Id.lblDate);
            TextView lblDate2 = FindViewById<TextView>(Resource.Id.lblDate2);
            TextView lblTotal = FindViewById<TextView>(Resource.Id.lblTotal);
            TextView txtTotalprice = FindViewById<TextView>(Resource.Id.txttotalprice);
            Button btnClose = FindViewById<Button>(Resource.Id.btnClose);

            // Selected_hotel must be set before this screen starts. A null value stops OnCreate
            // here with a NullReferenceException, after the progress dialog has already been
            // dismissed.
            lblText.Text = "Your Booking has been confirmed for " + GlobalVariables.Selected_hotel.HotelName;
            lblConfirmationNo.Text = "Your Confirmation Number is - " + GlobalVariables.confirmationNo;
            lblTripId.Text = "Your Trip Id is - " + GlobalVariables.TripId;
            lblHotel.Text = GlobalVariables.Selected_hotel.HotelName;
            // The dates are shown as stored, each after a leading space. NewSearch sets both to
            // null, so the search screens must refill them before a later booking.
            lblDate.Text = " " + GlobalVariables.currentDate1;
            lblDate2.Text = " " + GlobalVariables.currentDate2;
            lblTotal.Text = "Grand Total \t\t\t\t";
            // The price is built with Windows line breaks; replacing them keeps it on one line.
            txtTotalprice.Text = GlobalVariables.DisplayPrice.Replace("\r\n", " ");

            // One star image per rating step, switched on from left to right; the layout hides
            // all five, so a rating outside OneStar to FiveStar shows none.
            int StarCount = Array.IndexOf(new string[] { "OneStar", "TwoStar", "ThreeStar", "FourStar", "FiveStar" }, GlobalVariables.selected_item.StarRating) + 1;
            // StarCount example: a StarRating of "ThreeStar" is index 2, so StarCount is 3 and
            // ivPoint, ivPoint1 and ivPoint2 turn visible. An unknown value gives IndexOf -1,
            // StarCount 0, and the loop does not run. The rating comes from selected_item, not
            // Selected_hotel, so both must be set.
            int[] stars = { Resource.Id.ivPoint, Resource.Id.ivPoint1, Resource.Id.ivPoint2, Resource.Id.ivPoint3, Resource.Id.ivPoint4 };
            for (int s = 0; s < StarCount; s++)
            {
                FindViewById<ImageView>(stars[s]).Visibility = ViewStates.Visible;
            }

            // Close runs the same reset and navigation as the Back key below.
            btnClose.Click += (sender, e) => NewSearch();
        }

        /// <summary>
        /// Back does not return to the booking screens; like the close button it starts a new
        /// search.
        /// </summary>
        public override bool OnKeyDown(Keycode keyCode, KeyEvent e)
        {
            // Returning true marks Back as handled, so the default behaviour (finishing this
            // activity and showing the screen beneath) does not run.
            if (keyCode == Keycode.Back)
            {
                NewSearch();
                return true;
            }
            return base.OnKeyDown(keyCode, e);
        }

        /// <summary>
        /// Clears the hotel search and booking state, as HotelPaymentDoneWithoutVoucher's Back
        /// does, and returns to HotelSearchPage; ClearTop removes every screen above it.
        /// </summary>
        void NewSearch()
        {
            // Search inputs, service requests and responses, the chosen hotel and the room details
            // are all reset to null or zero. A screen that reads one of them before the next
            // search sets it again sees these empty values.
            GlobalVariables._BitmapCache = null;
            GlobalVariables.pbHotelRequest = null;
            GlobalVariables.pbHotelResponse = null;
            GlobalVariables.PBUpdateHotelRequest = null;
            GlobalVariables.PBUpdateHotelResponse = null;
            GlobalVariables.selected_item = null;
            GlobalVariables.Selected_hotel = null;
            GlobalVariables.SessionId = null;
            GlobalVariables.Selected_Hotel_Index = 0;
            GlobalVariables.guestlist = null;
            GlobalVariables.child_ages = null;
            GlobalVariables.child_ages_2 = null;
            GlobalVariables.child_ages_3 = null;
            GlobalVariables.child_ages_4 = null;
            GlobalVariables.num_adults_room_2 = 0;
            GlobalVariables.num_children_in_room2 = 0;
            GlobalVariables.num_adults_room_3 = 0;
            GlobalVariables.num_children_in_room3 = 0;
            GlobalVariables.num_adults_room_4 = 0;
            GlobalVariables.num_children_in_room4 = 0;
            GlobalVariables.number_of_children = 0;
            GlobalVariables.number_of_adults = 0;
            GlobalVariables.number_of_rooms = 0;
            GlobalVariables.currentDate1 = null;
            GlobalVariables.currentDate2 = null;
            GlobalVariables.hReq = null;
            GlobalVariables.Item = null;
            GlobalVariables.CityCode = 0;
            GlobalVariables.RoomDetails = null;
            GlobalVariables._hotelBookRequest = null;
            GlobalVariables.Response = null;
            Android.Content.Intent i = new Android.Content.Intent(this, typeof(HotelSearchPage));
            i.SetFlags(ActivityFlags.ClearTop);
            StartActivity(i);
            // The zoom_in and no_move animations replace the default transition; the call has to
            // come right after StartActivity to take effect.
            OverridePendingTransition(Resource.Animation.zoom_in, Resource.Animation.no_move);
        }

        /// <summary>
        /// A new PopupMenu is inflated from the hamburgur menu on each click and anchored to Back.
        /// Log out is hidden only when both the user name and the password equal string.Empty; a
        /// null value is not equal to it, so the item then stays visible.
        /// </summary>
        public void OnOverflowClick(object sender, EventArgs args)
        {
            PopupMenu popupMenu = new PopupMenu(this, Back);
            popupMenu.MenuInflater.Inflate(Resource.Menu.hamburgur, popupMenu.Menu);
            if (GlobalVariables.userName == string.Empty && GlobalVariables.userPassword == string.Empty)
            {
                popupMenu.Menu.FindItem(Resource.Id.miLogOut).SetVisible(false);
            }
            popupMenu.Show();
            popupMenu.MenuItemClick += OnPopupMenuItemSelected;
        }

        /// <summary>
        /// Dispatches on the chosen item's id; an id with no case does nothing.
        /// </summary>
        public void OnPopupMenuItemSelected(object sender, PopupMenu.MenuItemClickEventArgs args)
        {
            switch (args.Item.ItemId)
            {
                case Resource.Id.Share:
                    // Share sends the agency name as subject and an HTML recommendation with both
                    // app links as text; the chooser lets the user pick the sending app.
                    Intent email = new Intent(Intent.ActionSend);
                    email.SetType("plain/text");
                    email.PutExtra(Android.Content.Intent.ExtraEmail, GlobalVariables.AgencyEmail);
                    email.PutExtra(Android.Content.Intent.ExtraSubject, GlobalVariables.AgencyName);
                    // Html.FromHtml turns the markup into styled text, so each <br> becomes a line
                    // break and the two anchors become links.
                    email.PutExtra(Android.Content.Intent.ExtraText, Html.FromHtml("Check out this application on the App Store: <br> " + GlobalVariables.AgencyName + " <br> Category : Travel <br> <a href= '" + GlobalVariables.IPhoneAppUrl + "'>iPhone Application</a> <br> <a href= '" + GlobalVariables.AndroidAppUrl + "'>Android Application</a>"));
                    email.SetFlags(ActivityFlags.ClearTop);
                    StartActivity(Intent.CreateChooser(email, "Send mail..."));
                    OverridePendingTransition(Resource.Animation.zoom_in, Resource.Animation.no_move);
                    break;
                case Resource.Id.Faq:
                    // The service identifies the agency by account code or by site name.
                    // useAccountCode picks which one is set, and the other stays unset.
                    AuthenticationData ob = new AuthenticationData();
                    selteDor.LorraLor.BookingAPI ba = new BookingAPI();
                    if (GlobalVariables.useAccountCode)
                    {
                        ob.AccountCode = GlobalVariables.accountCode;
                    }
                    else
                    {
                        ob.SiteName = GlobalVariables.siteName;
                    }
                    ba.AuthenticationDataValue = ob;
                    ba.GetMobileFAQCompleted += new GetMobileFAQCompletedEventHandler(HandleBaGetMobileFAQCompleted);
                    // The request returns at once; the FAQ screen opens later from
                    // HandleBaGetMobileFAQCompleted, and nothing is shown meanwhile.
                    ba.GetMobileFAQAsync();
                    break;
                case Resource.Id.Call:
                    // The number is shown first. Only the Call button dials it, using ActionCall,
                    // which places the call directly instead of opening the dialer.
                    Android.App.AlertDialog.Builder alert = new Android.App.AlertDialog.Builder(this);
                    alert.SetMessage(GlobalVariables.AgencyMobile);
                    alert.SetPositiveButton("Call", (senderAlert, callArgs) =>
                    {
                        Intent i = new Intent(Intent.ActionCall, Android.Net.Uri.Parse("tel:" + GlobalVariables.AgencyMobile));
                        i.SetFlags(ActivityFlags.ClearTop);
                        StartActivity(i);
                        OverridePendingTransition(Resource.Animation.zoom_in, Resource.Animation.no_move);
                    });
                    // Cancel has an empty handler; pressing it just closes the dialog.
                    alert.SetNegativeButton(this.Resources.GetString(Resource.String.Cancel), delegate
                    {
                    });
                    alert.Create().Show();
                    break;
                case Resource.Id.About:
                    // About, Destination Guide and Feedback each start their screen with ClearTop,
                    // so an instance already in the task is reused and the screens above it are
                    // finished.
                    Android.Content.Intent About = new Android.Content.Intent(this, typeof(AboutUs));
                    About.SetFlags(ActivityFlags.ClearTop);
                    StartActivity(About);
                    OverridePendingTransition(Resource.Animation.zoom_in, Resource.Animation.no_move);
                    break;
                case Resource.Id.Mail:
                    Intent Mail = new Intent(Intent.ActionSend);
                    Mail.SetType("plain/text");
                    // Mail opens an empty message to the agency. Any '<' characters are removed
                    // from AgencyEmail, and the address goes in a one-element array as ExtraEmail.
                    string input = GlobalVariables.AgencyEmail.Replace("<", "");
                    Mail.PutExtra(Android.Content.Intent.ExtraEmail, new String[] { input });
                    Mail.PutExtra(Android.Content.Intent.ExtraSubject, "");
                    Mail.PutExtra(Android.Content.Intent.ExtraText, "");
                    Mail.SetFlags(ActivityFlags.ClearTop);
                    StartActivity(Intent.CreateChooser(Mail, "Send mail..."));
                    OverridePendingTransition(Resource.Animation.zoom_in, Resource.Animation.no_move);
                    break;
                case Resource.Id.Destination_Guide:
                    Android.Content.Intent iDestinationGuide = new Android.Content.Intent(this, typeof(selteDor.Activities.TripTools.DestinationGuideDetails));
                    iDestinationGuide.SetFlags(ActivityFlags.ClearTop);
                    StartActivity(iDestinationGuide);
                    OverridePendingTransition(Resource.Animation.zoom_in, Resource.Animation.no_move);
                    break;
                case Resource.Id.Feedback:
                    Android.Content.Intent iFeedback = new Android.Content.Intent(this, typeof(Feedback));
                    iFeedback.SetFlags(ActivityFlags.ClearTop);
                    StartActivity(iFeedback);
                    OverridePendingTransition(Resource.Animation.zoom_in, Resource.Animation.no_move);
                    break;
                case Resource.Id.miLogOut:
                    // Log out clears both credentials, which also hides this item the next time
                    // the menu is built, and returns to HomePage.
                    GlobalVariables.userName = string.Empty;
                    GlobalVariables.userPassword = string.Empty;
                    Android.Content.Intent iLogOut = new Android.Content.Intent(this, typeof(HomePage));
                    iLogOut.SetFlags(ActivityFlags.ClearTop);
                    StartActivity(iLogOut);
                    OverridePendingTransition(Resource.Animation.zoom_in, Resource.Animation.no_move);
                    break;
            }
        }

        /// <summary>
        /// Opens the FAQ screen with the agency's questions, or shows an alert when the call
        /// failed.
        /// </summary>
        private void HandleBaGetMobileFAQCompleted(object sender, GetMobileFAQCompletedEventArgs args)
        {
            try
            {
                // Each service answer becomes one FaqElement in order, so three answers give three
                // entries. An empty array gives a single "No Question Added" entry, so the FAQ
                // screen never receives an empty list.
                List<FaqElement> list = new List<FaqElement>();
                // args.Result throws when the call failed, and a null Result fails at Length; both
                // end in the catch below.
                if (args.Result.Length > 0)
                {
                    for (int i = 0; i < args.Result.Length; i++)
                    {
                        FaqElement element = new FaqElement();
                        element.lblQuestion = args.Result[i].Question;
                        element.lblAnswer = args.Result[i].Answer;
                        list.Add(element);
                    }
                }
                else
                {
                    FaqElement element = new FaqElement();
                    element.lblQuestion = "No Question Added";
                    element.lblAnswer = "";
                    list.Add(element);
                }
                // The entries are passed through GlobalVariables.FaqList, not the intent, and are
                // stored before the FAQ screen starts.
                GlobalVariables.FaqList = list;
                Android.Content.Intent iFaq = new Android.Content.Intent(this, typeof(FAQ));
                iFaq.SetFlags(ActivityFlags.ClearTop);
                StartActivity(iFaq);
                OverridePendingTransition(Resource.Animation.zoom_in, Resource.Animation.no_move);
            }
            catch (Exception)
            {
                // Any failure, whether from the call or from building the list, shows this alert,
                // and the OK button only closes it.
                new Android.App.AlertDialog.Builder(this).SetTitle("Alert")
                    .SetMessage("Unable to load FAQ right now.Please try again later.")
                    .SetNeutralButton(this.Resources.GetString(Resource.String.OK), (senderAlert, fargs) =>
                    {
                    }).Show();
            }
        }
    }
}
