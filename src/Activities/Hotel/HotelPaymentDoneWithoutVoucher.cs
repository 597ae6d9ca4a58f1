/*
 * Shows the result screen for a hotel payment whose booking was not confirmed. It fills in the
 * hotel name, stay dates, star row, price and trip id from shared GlobalVariables state, and loads
 * the hotel picture in the background. The Back key clears the hotel search and booking fields of
 * that shared state and returns to HotelSearchPage; the close button returns there without
 * clearing anything. A custom title bar adds a home button and an overflow menu. The menu items
 * share, mail, call, open info pages or log out, and the FAQ item fetches entries asynchronously,
 * opening the FAQ screen once they arrive.
 */
using System;
using Android.App;
using Android.Content;
using Android.OS;
using Android.Util;
using Android.Widget;
using Android.Graphics;
using Android.Graphics.Drawables;
using Android.Views;
using Android.Runtime;
using Android.Text;
using selteDor.LorraLor;
using System.Collections.Generic;
using System.Text;
using selteDor.App_Code;
using selteDor.Activities;

using selteDor.Activities.Flight;
using selteDor.Activities.Hotel;


namespace selteDor.Activities.Hotel
{
    [Activity(Label = "Hotel", Icon = "@drawable/icon")]
    class HotelPaymentDoneWithoutVoucher : Activity
    {
        /// <summary>
        /// Overflow button from the custom title bar. It is kept as a field because OnOverflowClick
        /// anchors the popup menu to it, and it is only assigned when the custom title feature was
        /// granted.
        /// </summary>
        Button Back;
        protected override void OnCreate(Bundle bundle)
        {
            base.OnCreate(bundle);
            GlobalVariables.list.Add(this);
            // RequestWindowFeature has to come before SetContentView, because Android rejects
            // window features requested after the content is set. The title layout and the home
            // and overflow buttons are wired up only when the request succeeded.
            bool result = this.RequestWindowFeature(WindowFeatures.CustomTitle);
            SetContentView(Resource.Layout.HotelPaymentDoneWithoutVoucher);
            if (result)
            {
                Window.SetFeatureInt(WindowFeatures.CustomTitle, Resource.Layout.titleNoHome);
                Button btnHome = FindViewById<Button>(Resource.Id.btnHome);
                Back = FindViewById<Button>(Resource.Id.Back);

                // Home opens HomePage without clearing flags, so this screen stays on the back
                // stack below it.
                btnHome.Click += delegate
                {
                    Android.Content.Intent i = new Android.Content.Intent(this, typeof(HomePage));
                    StartActivity(i);
                    OverridePendingTransition(Resource.Animation.zoom_in, Resource.Animation.no_move);
                };
                Back.Click += new EventHandler(OnOverflowClick);
            }
            TextView lblHotel = FindViewById<TextView>(Resource.Id.lblHotel);
            ImageView ivHotel = FindViewById<ImageView>(Resource.Id.ivHotel);
            TextView lblDate = FindViewById<TextView>(Resource.Id.lblDate);
            TextView lblDate2 = FindViewById<TextView>(Resource.Id.lblDate2);
            // Selected_hotel, selected_item and dialog1 must already be set by earlier screens; if
            // any of them is null, OnCreate throws before the screen is filled in.
            lblHotel.Text = GlobalVariables.Selected_hotel.HotelName;
            lblDate.Text = " " + GlobalVariables.currentDate1;
            lblDate2.Text = " " + GlobalVariables.currentDate2;
            // Closes the shared progress dialog held in GlobalVariables.dialog1 once the labels
            // are set.
            GlobalVariables.dialog1.Dismiss();
            #region getImageCode

            // A malformed address makes the URL or URI constructor throw, and the empty catch
            // leaves the picture blank. Exceptions thrown inside the Task.Run body happen on
            // another thread and are not caught here.
            try
            {

                // The picture source is chosen in order: the hotel's Image field, then the first
                // entry of ImageUrls, then a fixed fallback URL. For example, an empty Image with
                // two ImageUrls uses the first of the two.
                string imgPath = GlobalVariables.Selected_hotel.Image;

                if (string.IsNullOrEmpty(imgPath))
                {
                    imgPath = GlobalVariables.Selected_hotel.ImageUrls.Length > 0 ? GlobalVariables.Selected_hotel.ImageUrls[0] : "http://www.images.example/Graphics/image-not-found.jpg";
                }

                var urllll = new Java.Net.URL(imgPath);
                // Splitting the URL and rebuilding it through the multi-argument URI constructor
                // quotes characters that are illegal in a URI. A path such as "/a b.jpg" becomes
                // "/a%20b.jpg" before the stream is opened.
                var uri = new Java.Net.URI(urllll.Protocol, urllll.UserInfo, urllll.Host, urllll.Port, urllll.Path, urllll.Query, urllll.Ref);

                urllll = uri.ToURL();

                // The download runs off the UI thread, as Android requires, and the picture is
                // set back on the UI thread. A failed download leaves the ImageView empty.
                System.Threading.Tasks.Task.Run(() =>
                {
                    Bitmap bmp = BitmapFactory.DecodeStream(urllll.OpenStream());
                    urllll.OpenStream();

                    RunOnUiThread(() => ivHotel.SetImageBitmap(bmp));
                });
            }
            catch (Exception)
            {
            }

            #endregion

            // StarCount starts at 5, and the rating text is compared exactly. "ThreeStar" gives 3,
            // while "threestar" or any other value keeps the default of 5.
            int StarCount = 5;
            if (GlobalVariables.selected_item.StarRating == "OneStar")
            {
                StarCount = 1;

            }
            else if (GlobalVariables.selected_item.StarRating == "TwoStar")
            {
                StarCount = 2;

            }
            else if (GlobalVariables.selected_item.StarRating == "ThreeStar")
            {
                StarCount = 3;

            }
            else if (GlobalVariables.selected_item.StarRating == "FourStar")
            {
                StarCount = 4;

            }
            else if (GlobalVariables.selected_item.StarRating == "FiveStar")
            {
                StarCount = 5;

            }

            // The branches below only ever make images visible and never hide any. The first
            // StarCount images are switched on in order, so a count of 3 shows ivPoint, ivPoint1
            // and ivPoint2.
            ImageView imgPoint = FindViewById(Resource.Id.ivPoint) as ImageView;
            ImageView imgPoint1 = FindViewById(Resource.Id.ivPoint1) as ImageView;
            ImageView imgPoint2 = FindViewById(Resource.Id.ivPoint2) as ImageView;
            ImageView imgPoint3 = FindViewById(Resource.Id.ivPoint3) as ImageView;
            ImageView imgPoint4 = FindViewById(Resource.Id.ivPoint4) as ImageView;
            if (StarCount == 1)
            {
                imgPoint.Visibility = ViewStates.Visible;


            }
            else if (StarCount == 2)
            {
                imgPoint.Visibility = ViewStates.Visible;
                imgPoint1.Visibility = ViewStates.Visible;

            }
            else if (StarCount == 3)
            {
                imgPoint.Visibility = ViewStates.Visible;
                imgPoint1.Visibility = ViewStates.Visible;
                imgPoint2.Visibility = ViewStates.Visible;
            }
            else if (StarCount == 4)
            {
                imgPoint.Visibility = ViewStates.Visible;
                imgPoint1.Visibility = ViewStates.Visible;
                imgPoint2.Visibility = ViewStates.Visible;
                imgPoint3.Visibility = ViewStates.Visible;
            }
            else if (StarCount == 5)
            {
                imgPoint.Visibility = ViewStates.Visible;
                imgPoint1.Visibility = ViewStates.Visible;
                imgPoint2.Visibility = ViewStates.Visible;
                imgPoint3.Visibility = ViewStates.Visible;
                imgPoint4.Visibility = ViewStates.Visible;
            }


            TextView lblText = FindViewById<TextView>(Resource.Id.lblText);
            TextView lblTripId = FindViewById<TextView>(Resource.Id.lblTripId);
            Button btnClose = FindViewById<Button>(Resource.Id.btnClose);

            TextView lblTotal = FindViewById<TextView>(Resource.Id.lblTotal);
            TextView txtTotalprice = FindViewById<TextView>(Resource.Id.txttotalprice);
            lblTotal.Text = "Grand Total \t\t\t\t";

            // Each "\r\n" pair in the display price is replaced by a space so the price stays on
            // one line, for example "USD\r\n120" becomes "USD 120".
            txtTotalprice.Text = GlobalVariables.DisplayPrice;
            txtTotalprice.Text = txtTotalprice.Text.Replace("\r\n", " ");

            lblTripId.Text = "Your Trip Id is - "+ GlobalVariables.TripId;
            lblText.Text = "Your Booking has not been confirmed, due to some technical error, so please contact to admin. \n for " + GlobalVariables.Selected_hotel.HotelName;


            // Close returns to HotelSearchPage with ClearTop, which finishes any activities above
            // an existing HotelSearchPage in the task. Unlike the Back key, it leaves the
            // GlobalVariables booking state untouched.
            btnClose.Click += (sender, e) =>
            {
                Android.Content.Intent i = new Android.Content.Intent(this, typeof(HotelSearchPage));
                i.SetFlags(ActivityFlags.ClearTop);
                StartActivity(i);
                OverridePendingTransition(Resource.Animation.zoom_in, Resource.Animation.no_move);
            };


        }

        /// <summary>
        /// Only the Back key is handled here. It resets the shared hotel search and booking fields
        /// to null or zero, so the next search starts without this booking's data. It then returns
        /// true, which means the default back action of finishing this activity does not run. All
        /// other keys go to the base handler.
        /// </summary>
        public override bool OnKeyDown(Keycode keyCode, KeyEvent e)
        {

            if (keyCode == Keycode.Back)
            {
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
                // ClearTop finishes the activities above an existing HotelSearchPage, so the user
                // lands back on the search screen rather than on a new copy stacked above this
                // one.
                Android.Content.Intent i = new Android.Content.Intent(this, typeof(HotelSearchPage));
                i.SetFlags(ActivityFlags.ClearTop);
                StartActivity(i);
                OverridePendingTransition(Resource.Animation.zoom_in, Resource.Animation.no_move);

                return true;
            }

            return base.OnKeyDown(keyCode, e);
        }
       
        /// <summary>
        /// A fresh popup menu, anchored to the Back button, is built on every click. The log-out
        /// item is hidden only when both the stored user name and the stored password equal
        /// string.Empty. If only one of them is empty, or either is null, the item stays visible.
        /// </summary>
        public void OnOverflowClick(object sender, EventArgs args)
        {
            PopupMenu popupMenu = new PopupMenu(this, Back);
            popupMenu.MenuInflater.Inflate(Resource.Menu.hamburgur, popupMenu.Menu);
            if(GlobalVariables.userName==string.Empty && GlobalVariables.userPassword ==string.Empty)
            {
                popupMenu.Menu.FindItem(Resource.Id.miLogOut).SetVisible(false);
            }
            popupMenu.Show();
            // Each click creates a new PopupMenu, so every menu gets exactly one subscription to
            // the item handler.
            popupMenu.MenuItemClick += OnPopupMenuItemSelected;
        }

        /// <summary>
        /// Dispatches on the chosen item id. Most items start another activity or a chooser with
        /// ClearTop and the shared zoom animation. Faq instead starts a web call and only moves to
        /// the FAQ screen when HandleBaGetMobileFAQCompleted runs.
        /// </summary>
        public void OnPopupMenuItemSelected(object sender, PopupMenu.MenuItemClickEventArgs args)
        {
            switch (args.Item.ItemId)
            {

                case Resource.Id.Share:

                    // Share builds a send intent shown through a chooser. It uses the agency name
                    // as the subject and an HTML body built from the agency name and the two app
                    // URLs held in GlobalVariables.
                    Intent email = new Intent(Intent.ActionSend);
                    email.SetType("plain/text");
                    email.PutExtra(Android.Content.Intent.ExtraEmail, GlobalVariables.AgencyEmail);

                    email.PutExtra(Android.Content.Intent.ExtraSubject, GlobalVariables.AgencyName);
                    email.PutExtra(Android.Content.Intent.ExtraText, Html.FromHtml("Check out this application on the App Store: <br> " + GlobalVariables.AgencyName  + " <br> Category : Travel <br> <a href= '" + GlobalVariables.IPhoneAppUrl + "'>iPhone Application</a> <br> <a href= '" + GlobalVariables.AndroidAppUrl + "'>Android Application</a>"));
                    email.SetFlags(ActivityFlags.ClearTop);
                    StartActivity(Intent.CreateChooser(email, "Send mail..."));
                    OverridePendingTransition(Resource.Animation.zoom_in, Resource.Animation.no_move);

                    break;
                case Resource.Id.Faq:
                    // The FAQ request authenticates with either the account code or the site name,
                    // chosen by useAccountCode; only one of the two fields is set.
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


                    // The completion handler is subscribed before the asynchronous call starts, so
                    // the result event is not missed.
                    ba.GetMobileFAQCompleted += new GetMobileFAQCompletedEventHandler(HandleBaGetMobileFAQCompleted);
                    ba.GetMobileFAQAsync();
                    break;

                case Resource.Id.Call:

                    // Call first shows the agency number in a dialog. Only the positive button
                    // places the call, through ActionCall, which needs the call-phone permission;
                    // Cancel just closes the dialog.
                    Android.App.AlertDialog.Builder alert = new Android.App.AlertDialog.Builder(this);
                    alert.SetMessage(GlobalVariables.AgencyMobile);
                    alert.SetPositiveButton("Call", (senderAlert, flightArgs) =>
                    {

                        Intent i = new Intent(Intent.ActionCall, Android.Net.Uri.Parse("tel:" + GlobalVariables.AgencyMobile));
                        i.SetFlags(ActivityFlags.ClearTop);
                        StartActivity(i);
                        OverridePendingTransition(Resource.Animation.zoom_in, Resource.Animation.no_move);

                    });

                    alert.SetNegativeButton(this.Resources.GetString(Resource.String.Cancel), delegate
                    {
                    });
                    Dialog dialog1 = alert.Create();

                    dialog1.Show();
                    OverridePendingTransition(Resource.Animation.zoom_in, Resource.Animation.no_move);
                    break;

                case Resource.Id.About:
                    Android.Content.Intent About = new Android.Content.Intent(this, typeof(AboutUs));
                    About.SetFlags(ActivityFlags.ClearTop);
                    StartActivity(About);
                    OverridePendingTransition(Resource.Animation.zoom_in, Resource.Animation.no_move);


                    break;
                case Resource.Id.Mail:

                    Intent Mail = new Intent(Intent.ActionSend);
                    Mail.SetType("plain/text");
                    // Every "<" character is removed from the agency email before it is passed as
                    // the single recipient in a string array.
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
                // Log out sets both credentials to empty strings, which is the state in which
                // OnOverflowClick hides this item, and then goes to HomePage.
                case Resource.Id.miLogOut:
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
        /// Runs when GetMobileFAQAsync finishes. It builds a list from the returned questions and
        /// answers, stores it in GlobalVariables.FaqList and then starts the FAQ activity. Reading
        /// args.Result throws if the call failed, and that lands in the catch below instead of
        /// navigating.
        /// </summary>
        private void HandleBaGetMobileFAQCompleted(object sender, GetMobileFAQCompletedEventArgs args)
        {
            try
            {
                List<FaqElement> list = new List<FaqElement>();
                FaqElement element;
                element = new FaqElement();
                if (args.Result.Length > 0)
                {
                    for (int i = 0; i < args.Result.Length; i++)
                    {
                        element.lblQuestion = args.Result[i].Question;
                        element.lblAnswer = args.Result[i].Answer;
                        list.Add(element);
                    }
                }
                else
                {
                    // When the service returns zero entries, the list gets a single placeholder
                    // question with an empty answer, so FaqList is never set to an empty list.
                    element.lblQuestion = "No Question Added";
                    element.lblAnswer = "";
                    list.Add(element);
                }
                GlobalVariables.FaqList = list;
                Android.Content.Intent iFaq = new Android.Content.Intent(this, typeof(FAQ));
                iFaq.SetFlags(ActivityFlags.ClearTop);
                StartActivity(iFaq);
                OverridePendingTransition(Resource.Animation.zoom_in, Resource.Animation.no_move);

            }
            catch (Exception)
            {
                // On any failure, an alert is shown whose OK button only dismisses it, and the
                // user stays on this screen.
                new Android.App.AlertDialog.Builder(this).SetTitle("Alert")
                    .SetMessage("Unable to load FAQ right now.Please try again later.")
                    .SetNeutralButton(this.Resources.GetString(Resource.String.OK), (senderAlert, fargs) =>
                    {
                    }).Show();
            }

        }
    }
}
