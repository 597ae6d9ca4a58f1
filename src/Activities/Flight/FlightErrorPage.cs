/*
 * Shows an error screen after a flight booking attempt fails, with a message chosen by
 * GlobalVariables.bookingcancelled and a button that returns to FlightSearch. OnCreate sets up a
 * custom title bar whose Back button opens a popup menu, and OnPopupMenuItemSelected routes each
 * choice to mail, call, FAQ, support and other screens. The FAQ choice is asynchronous: it starts
 * a BookingAPI request, and HandleBaGetMobileFAQCompleted stores the answers in
 * GlobalVariables.FaqList before opening the FAQ screen. The hardware Back key clears the global
 * booking and search state and returns to FlightSearch.
 */
using System;
using System.Collections.Generic;
using System.Net.Mail;
using System.Text;
using System.Data;
using Android.App;
using Android.Content;
using Android.Graphics;
using Android.OS;
using Android.Util;
using Android.Views;
using Android.Widget;
using selteDor.Activities.Flight;
using selteDor.App_Code;
using selteDor.LorraLor;
using selteDor.Activities;
using selteDor.Activities.TripTools;

namespace selteDor.Activities.Flight
{
    [Activity(Label = "Error Page")]
    public class FlightErrorPage : Activity
    {

        /// <summary>
        /// Kept as a field because OnOverflowClick anchors the popup to it. It stays null when the
        /// custom title is not supported.
        /// </summary>
        Button Back;


        protected override void OnCreate(Bundle bundle)
        {
            base.OnCreate(bundle);
            // Registers this activity in the global activity list shared across screens.
            GlobalVariables.list.Add(this);
            // Must come before SetContentView, because Android rejects window features requested
            // after the content is set.
            bool customTitleSupported = RequestWindowFeature(WindowFeatures.CustomTitle);
            SetContentView(Resource.Layout.ErrorPage);
            if (customTitleSupported)
            {
                Window.SetFeatureInt(WindowFeatures.CustomTitle, Resource.Layout.Default);

                Button Refresh = FindViewById<Button>(Resource.Id.refreshBtn);
                Back = FindViewById<Button>(Resource.Id.BackBtn);

                // The shared title layout has a refresh button that this page does not use.
                Refresh.Visibility = Android.Views.ViewStates.Gone;

                Back.Click += new EventHandler(OnOverflowClick);
            }

            TextView errorMessage = (TextView)FindViewById(Resource.Id.txtError);

            // A value of 0 gives the fare-changed text; any other value gives the generic booking
            // failure text.
            if (GlobalVariables.bookingcancelled == 0)
            {
                errorMessage.Text = "Fare has been changed, Please try again";
            }
            else
            {
                errorMessage.Text = "Can not create Booking right now. Please try again";
            }

            Button continueToSearchbtn = FindViewById<Button>(Resource.Id.btnContinue);
            continueToSearchbtn.Click += (sender, e) =>
            {

                // Finish removes this page. ClearTop then clears any activities above an existing
                // FlightSearch in the task instead of stacking another copy on top.
                Finish();
                Intent bookingSummary = new Intent(this, typeof(FlightSearch));
                bookingSummary.AddFlags(ActivityFlags.ClearTop);
                StartActivity(bookingSummary);
            };
        }   

        public override bool OnKeyDown(Keycode keyCode, KeyEvent e)
        {
			// Back resets the global booking and search values to their starting state so the next
			// search begins clean, then opens FlightSearch. Returning true consumes the key, so
			// base.OnKeyDown is not reached for Back.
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
				GlobalVariables.searchType = LorraLor.SearchType.OneWay;
				GlobalVariables.ReturnStopDetails = null;
				GlobalVariables.OneWayStopDetails = null;
				GlobalVariables.txtCity = null;
				Intent startCarSearch = new Intent(this, typeof(FlightSearch));
				startCarSearch.AddFlags(ActivityFlags.ClearTop);
				StartActivity(startCarSearch);
				OverridePendingTransition(Resource.Animation.slide_left, Resource.Animation.slide_right_hold);
				return true;
			}

			// Other keys keep the default behaviour.
			return base.OnKeyDown(keyCode, e);
        }

        #region Action Bar button Events

        public void OnOverflowClick(Object sender, System.EventArgs args)
        {
            // A new popup is built on each click, anchored to the Back button.
            PopupMenu menu = new PopupMenu(this, Back);
            menu.MenuInflater.Inflate(Resource.Menu.Menu_Title, menu.Menu);

            // Logout is hidden only when both credentials equal String.Empty. A null name or
            // password does not match, so the item stays visible.
            if (GlobalVariables.userName == String.Empty && GlobalVariables.userPassword == String.Empty)
            {
                menu.Menu.FindItem(Resource.Id.menu_logout).SetVisible(false);
            }
            menu.Show();

            // Attached right after Show, before any item can be picked.
            menu.MenuItemClick += OnPopupMenuItemSelected;
        }

        public void OnPopupMenuItemSelected(System.Object sender, PopupMenu.MenuItemClickEventArgs args)
        {
            switch (args.Item.ItemId)
            {
                // Shares the app by mail; the body is HTML built from the agency name and both
                // store links.
                case Resource.Id.menu_mail:
                    {
                        //Send an Email to Agency
                        Intent email = new Intent(Intent.ActionSend);
                        email.SetType("plain/text");
                        email.PutExtra(Android.Content.Intent.ExtraEmail, new String[] { GlobalVariables.AgencyEmail });
                        email.PutExtra(Android.Content.Intent.ExtraSubject, GlobalVariables.AgencyName);
                        email.PutExtra(Android.Content.Intent.ExtraText, Android.Text.Html.FromHtml("Check out this application on the App Store: <br> " + GlobalVariables.AgencyName + " <br> Category : Travel <br> <a href= '" + GlobalVariables.IPhoneAppUrl + "'>iPhone Application</a> <br> <a href= '" + GlobalVariables.AndroidAppUrl + "'>Android Application</a>"));
                        email.SetFlags(ActivityFlags.NewTask);
                        StartActivity(Intent.CreateChooser(email, "Send mail..."));
                        OverridePendingTransition(Resource.Animation.slide_left, Resource.Animation.slide_right_hold);
                        break;
                    }

                // Authenticates with the account code when useAccountCode is set, otherwise with
                // the site name. The call returns at once, and the result arrives in
                // HandleBaGetMobileFAQCompleted.
                case Resource.Id.menu_FAQ:
                    {
                        AuthenticationData auth = new AuthenticationData();
                        BookingAPI baCal = new BookingAPI();

                        if (GlobalVariables.useAccountCode == true)
                        {
                            auth.AccountCode = GlobalVariables.accountCode;
                        }
                        else
                        {
                            auth.SiteName = GlobalVariables.siteName;
                        }
                        baCal.AuthenticationDataValue = auth;

                        baCal.GetMobileFAQCompleted += new LorraLor.GetMobileFAQCompletedEventHandler(HandleBaGetMobileFAQCompleted);
                        baCal.GetMobileFAQAsync();
                        break;
                    }

                case Resource.Id.menu_call:
                    {
                        // Shows the agency number and dials only if the user taps Call. The cancel
                        // button has an empty handler and just closes the dialog.
                        AlertDialog.Builder alert = new AlertDialog.Builder(this);

                        alert.SetMessage(GlobalVariables.AgencyMobile);

                        alert.SetPositiveButton("Call", (senderAlert, b) =>
                        {
                            // ActionCall dials directly without the dialer screen, which Android
                            // allows only with the CALL_PHONE permission.
                            Intent intent3 = new Intent(Intent.ActionCall, global::Android.Net.Uri.Parse("tel:" + GlobalVariables.AgencyMobile));
                            intent3.SetFlags(ActivityFlags.NewTask);
                            StartActivity(intent3);
                            OverridePendingTransition(Resource.Animation.slide_left, Resource.Animation.slide_right_hold);
                        });

                        alert.SetNegativeButton(this.Resources.GetString(Resource.String.cancelBtn), (senderAlert, b) =>
                        {
                        });

                        Dialog diag = alert.Create();
                        diag.Show();
                        OverridePendingTransition(Resource.Animation.slide_left, Resource.Animation.slide_right_hold);
                        break;
                    }

                case Resource.Id.menu_about:
                    {
                        Intent trip = new Intent(this, typeof(AboutUs));
                        trip.SetFlags(ActivityFlags.NewTask);
                        StartActivity(trip);
                        OverridePendingTransition(Resource.Animation.slide_left, Resource.Animation.slide_right_hold);
                        break;
                    }

                case Resource.Id.menu_support:
                    {
                        Intent email = new Intent(Intent.ActionSend);
                        email.SetType("plain/text");

                        // Removes every '<' from the stored agency address before using it as the
                        // recipient.
                        string useremail = GlobalVariables.AgencyEmail.Replace("<", "");

                        email.PutExtra(Android.Content.Intent.ExtraEmail, new String[] { useremail });
                        email.PutExtra(Android.Content.Intent.ExtraSubject, "");
                        email.PutExtra(Android.Content.Intent.ExtraText, "");
                        email.SetFlags(ActivityFlags.NewTask);


                        StartActivity(Intent.CreateChooser(email, "Send mail..."));
                        OverridePendingTransition(Resource.Animation.slide_left, Resource.Animation.slide_right_hold);
                        break;

                    }

                case Resource.Id.menu_destinationGuide:
                    {
                        Intent dest = new Intent(this, typeof(DestinationGuideDetails));
                        dest.SetFlags(ActivityFlags.NewTask);
                        StartActivity(dest);
                        OverridePendingTransition(Resource.Animation.slide_left, Resource.Animation.slide_right_hold);
                        break;
                    }

                case Resource.Id.menu_Feedback:
                    {
                        Intent trip = new Intent(this, typeof(Feedback));
                        trip.SetFlags(ActivityFlags.NewTask);
                        StartActivity(trip);
                        OverridePendingTransition(Resource.Animation.slide_left, Resource.Animation.slide_right_hold);
                        break;

                    }

                case Resource.Id.menu_logout:
                    {
                        // Clearing both credentials is the condition OnOverflowClick checks to
                        // hide logout next time.
                        GlobalVariables.userName = string.Empty;
                        GlobalVariables.userPassword = string.Empty;

                        Intent trip = new Intent(this, typeof(HomePage));
                        trip.SetFlags(ActivityFlags.NewTask);
                        StartActivity(trip);
                        OverridePendingTransition(Resource.Animation.slide_left, Resource.Animation.slide_right_hold);


                        break;
                    }

            }
        }

        #endregion

        #region Handler

        private void HandleBaGetMobileFAQCompleted(object sender, LorraLor.GetMobileFAQCompletedEventArgs args)
        {
            try
            {
                // Entries follow the order of args.Result. An empty result gets one placeholder
                // question, so the list holds at least one item whenever no exception occurs.
                List<FaqElement> faqList = new List<FaqElement>();
                FaqElement faqElement = new FaqElement();

                if (args.Result.Length > 0)
                {
                    for (int i = 0; i < args.Result.Length; i++)
                    {
                        faqElement.lblQuestion = args.Result[i].Question;
                        faqElement.lblAnswer = args.Result[i].Answer;

                        faqList.Add(faqElement);
                    }
                }
                else
                {
                    faqElement.lblQuestion = "No Question Added";
                    faqElement.lblAnswer = "";
                    faqList.Add(faqElement);
                }

                // Stored globally before FAQ is started, so the list is in place when that screen
                // opens.
                GlobalVariables.FaqList = faqList;

                Intent Trip = new Intent(this, typeof(FAQ));
                Trip.SetFlags(ActivityFlags.NewTask);
                StartActivity(Trip);
                OverridePendingTransition(Resource.Animation.slide_left, Resource.Animation.slide_right_hold);

            }
            catch (Exception ex)
            {
                // Any exception above, including a null args.Result, ends in this alert instead of
                // opening the FAQ screen.
                new AlertDialog.Builder(this)
				 .SetTitle("Alert")
				 .SetMessage("Unable to load FAQ right now.Please try again later.")
				 .SetNeutralButton(Resources.GetString(Resource.String.okBtn), (senderx, argsx) => { })
				 .Show();
            }

        }

        #endregion
    }
}
