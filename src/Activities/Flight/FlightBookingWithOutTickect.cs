/*
 * Shows the booking confirmation: track ID, payment ID, amount and an agency phone line, all read
 * from values that earlier steps left in GlobalVariables. It also offers an overflow menu with
 * feedback, FAQ, phone, about, destination guide and sign-out actions. Leaving through the
 * on-screen Back button or the Back key wipes the shared booking state so the next search starts
 * fresh, then returns to FlightSearch. The FAQ item is the only asynchronous path: it calls
 * GetMobileFAQAsync, and HandleBaGetMobileFAQCompleted stores the answers in
 * GlobalVariables.FaqList before opening the FAQ screen.
 */
using System;
using System.Collections.Generic;
using Android.App;
using Android.Content;
using Android.OS;
using Android.Views;
using Android.Widget;
using selteDor.App_Code;

namespace selteDor.Activities.Flight
{
	[Activity(Label = "Booking Confirmation")]
	class FlightBookingWithOutTickect : Activity
	{
		private Button Back;

		protected override void OnCreate(Bundle bundle)
		{
			base.OnCreate(bundle);
			// Registers this activity in the shared GlobalVariables.list.
			GlobalVariables.list.Add(this);
			bool hasTitle = RequestWindowFeature(WindowFeatures.CustomTitle);

			SetContentView(Resource.Layout.FlightConfirm);

			// The title buttons are wired only when the custom title was granted; the labels and
			// the Back button below are set up in every case.
			if (hasTitle)
			{
				this.Window.SetFeatureInt(WindowFeatures.CustomTitle, Resource.Layout.Title);

				Button backButton = this.FindViewById<Button>(Resource.Id.btnHome);
				backButton.Click += delegate
				{
					var intent = new Intent(this, typeof(HomePage));
					StartActivity(intent);
					OverridePendingTransition(Resource.Animation.push_down_in, Resource.Animation.push_down_out);

				};
				// The title's menu button serves as both the trigger and the anchor for the
				// overflow popup.
				Back = this.FindViewById<Button>(Resource.Id.btnMenu);
				Back.Click += OnOverflowClick;

			}

			TextView trackID = this.FindViewById<TextView>(Resource.Id.lblzero);
			trackID.Text = "TrackID: " + GlobalVariables.orderId.ToString() +"  ";

			TextView paymentID = this.FindViewById<TextView>(Resource.Id.lblone);
			paymentID.Text = "PaymentID: " + GlobalVariables.paymentID.ToString() + "  ";

			TextView amount = this.FindViewById<TextView>(Resource.Id.lbltwo);
			amount.Text = "Amount: " + GlobalVariables.TotalAmount.ToString() + "  ";

			TextView text10 = this.FindViewById<TextView>(Resource.Id.lblTen);
			text10.Text = this.Resources.GetString(Resource.String.tollfreeno) + GlobalVariables.AgencyMobile.ToString() + "  ";

			Button btnBack = this.FindViewById<Button>(Resource.Id.btnBack);

			// Resets the passenger counts, selections, PNR, responses and search type (back to
			// OneWay) before leaving, so nothing from this booking carries into the next search.
			// ClearTop closes any activities above an existing FlightSearch.
			btnBack.Click += delegate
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
				Finish();
				var intent = new Intent(this, typeof(FlightSearch));
				intent.AddFlags(ActivityFlags.ClearTop); 
				StartActivity(intent);
             };
		}


        public override bool OnKeyDown(Keycode keyCode, KeyEvent e)
        {
			// Does the same reset as the Back button, then opens FlightSearch with ClearTop.
			// Returning true stops the base class from handling the key, and Finish is not called
			// here.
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
                var intent = new Intent(this, typeof(FlightSearch));
				intent.AddFlags(ActivityFlags.ClearTop);
				StartActivity(intent);

				OverridePendingTransition(Resource.Animation.push_down_in, Resource.Animation.push_down_out);


				return true;
			}
			return base.OnKeyDown(keyCode, e);
		}


        public void OnOverflowClick(object sender, EventArgs args)
		{
			// A new popup is built on every click. The sign-out item is hidden only when both the
			// stored user name and password are empty, so it still shows if only one of them is
			// empty.
			PopupMenu menu = new PopupMenu(this, Back);
			menu.MenuInflater.Inflate(Resource.Menu.overflow, menu.Menu);

			if (GlobalVariables.userName == string.Empty && GlobalVariables.userPassword == string.Empty)
			{
				menu.Menu.FindItem(Resource.Id.signOut).SetVisible(false);
			}

			menu.Show();
			menu.MenuItemClick += OnPopupMenuItemSelected;
		}

		public void OnPopupMenuItemSelected(object sender, PopupMenu.MenuItemClickEventArgs args)
		{
			var itemId = args.Item.ItemId;
			switch (itemId)
			{
				case Resource.Id.feedback:

					// Builds a share-style mail whose HTML body carries the agency name and links
					// to the app listings; CreateChooser lets the user pick the mail app.
					var emailIntent = new Intent(Intent.ActionSend);
					emailIntent.SetType("plain/text");
					emailIntent.PutExtra(Intent.ExtraEmail, GlobalVariables.AgencyEmail);
					emailIntent.PutExtra(Intent.ExtraSubject, GlobalVariables.AgencyName);
					emailIntent.PutExtra(Intent.ExtraText, Android.Text.Html.FromHtml("Check out this application on the App Store: <br> " + GlobalVariables.AgencyName + " <br> Category : Travel <br> <a href= '" + GlobalVariables.IPhoneAppUrl + "'>iPhone Application</a> <br> <a href= '" + GlobalVariables.AndroidAppUrl + "'>Android Application</a>"));
					emailIntent.SetFlags(ActivityFlags.NoAnimation);
					StartActivity(Intent.CreateChooser(emailIntent, "Send mail..."));
					OverridePendingTransition(Resource.Animation.push_down_in, Resource.Animation.push_down_out);


					break;

				case Resource.Id.faq:

					// The FAQ request authenticates with either the account code or the site name,
					// never both, depending on useAccountCode. The reply arrives in
					// HandleBaGetMobileFAQCompleted.
					var itAccount = new LorraLor.AuthenticationData();
					var itBook = new LorraLor.BookingAPI();
					if (GlobalVariables.useAccountCode == true)
					{
						itAccount.AccountCode = GlobalVariables.accountCode;
					}
					else
					{
						itAccount.SiteName = GlobalVariables.siteName;
					}
					itBook.AuthenticationDataValue = itAccount;
					itBook.GetMobileFAQCompleted += HandleBaGetMobileFAQCompleted;
					itBook.GetMobileFAQAsync();

					break;

				case Resource.Id.phone:

					// Confirmation dialog showing the agency number. Only Call dials it, through
					// ActionCall with a tel: URI; Cancel just closes the dialog.
					Android.App.AlertDialog.Builder builder = new AlertDialog.Builder(this);
					builder.SetMessage(GlobalVariables.AgencyMobile);
					builder.SetPositiveButton("Call", (param, sender1) =>
					 {
						 var activity4 = new Intent(Intent.ActionCall, Android.Net.Uri.Parse("tel:" + GlobalVariables.AgencyMobile));
						 activity4.SetFlags(ActivityFlags.NoAnimation);
						 StartActivity(activity4);
						 OverridePendingTransition(Resource.Animation.push_down_in, Resource.Animation.push_down_out);
					 });
					builder.SetNegativeButton(this.Resources.GetString(Resource.String.cancel), (param, sender1) =>
					{ });
					Android.App.AlertDialog alert = builder.Create();
					alert.Show();
					OverridePendingTransition(Resource.Animation.push_down_in, Resource.Animation.push_down_out);

					break;


				case Resource.Id.about:

					var aboutIntent = new Intent(this, typeof(AboutUs));
					aboutIntent.SetFlags(ActivityFlags.NoAnimation);
					StartActivity(aboutIntent);
					OverridePendingTransition(Resource.Animation.push_down_in, Resource.Animation.push_down_out);


					break;
				case Resource.Id.feedbackDetail:

					var emailIntent2 = new Intent(Intent.ActionSend);
					emailIntent2.SetType("plain/text");
					// Every "<" is stripped from the agency address before it is passed as the
					// single recipient, with an empty subject and body.
					string _emailHdlr = GlobalVariables.AgencyEmail.Replace("<", "");
					emailIntent2.PutExtra(Intent.ExtraEmail, new string[] { _emailHdlr });
					emailIntent2.PutExtra(Intent.ExtraSubject, "");
					emailIntent2.PutExtra(Intent.ExtraText, "");
					emailIntent2.SetFlags(ActivityFlags.NoAnimation);
					StartActivity(Intent.CreateChooser(emailIntent2, "Send mail..."));
					OverridePendingTransition(Resource.Animation.push_down_in, Resource.Animation.push_down_out);


					break;
				case Resource.Id.DestinationGuide:
					var destGuideIntent = new Intent(this, typeof(selteDor.Activities.TripTools.DestinationGuideDetails));
					destGuideIntent.SetFlags(ActivityFlags.NoAnimation);
					StartActivity(destGuideIntent);
					OverridePendingTransition(Resource.Animation.push_down_in, Resource.Animation.push_down_out);

					break;
				case Resource.Id.FeedBack:
					var feedbackIntent = new Intent(this, typeof(Feedback));
					feedbackIntent.SetFlags(ActivityFlags.NoAnimation);
					StartActivity(feedbackIntent);
					OverridePendingTransition(Resource.Animation.push_down_in, Resource.Animation.push_down_out);
					break;

				case Resource.Id.signOut:
					// Emptying both credentials also hides the sign-out item the next time the
					// menu opens.
					GlobalVariables.userName = string.Empty;
					GlobalVariables.userPassword = string.Empty;
					var signOutIntent = new Intent(this, typeof(HomePage));
					signOutIntent.SetFlags(ActivityFlags.NoAnimation);
					StartActivity(signOutIntent);
					OverridePendingTransition(Resource.Animation.push_down_in, Resource.Animation.push_down_out);
					break;

			}
		}

		private void HandleBaGetMobileFAQCompleted(object sender, LorraLor.GetMobileFAQCompletedEventArgs args)
		{
			try
			{
				List<App_Code.FaqElement> FaqList = new List<App_Code.FaqElement>();
				App_Code.FaqElement faqobj = new App_Code.FaqElement();

				// Each returned question and answer is copied into the FAQ list. An empty result
				// produces a single "No Question Added" entry instead.
				if (args.Result.Length > 0)
				{
					for (int i = 0; i < args.Result.Length; i++)
					{
						faqobj.lblQuestion = args.Result[i].Question;
						faqobj.lblAnswer = args.Result[i].Answer;
						FaqList.Add(faqobj);
					}
				}
				else
				{
					faqobj.lblQuestion = "No Question Added";
					faqobj.lblAnswer = "";
					FaqList.Add(faqobj);
				}
				// The list is published in GlobalVariables.FaqList before the FAQ screen is
				// started.
				GlobalVariables.FaqList = FaqList;

				var intentMore = new Intent(this, typeof(FAQ));
				intentMore.SetFlags(ActivityFlags.NoAnimation);
				StartActivity(intentMore);
				OverridePendingTransition(Resource.Animation.push_down_in, Resource.Animation.push_down_out);
			}
			catch (Exception)
			{
				// Any exception while reading the result or building the list shows this alert,
				// and the FAQ screen is not opened.
				new AlertDialog.Builder(this).SetTitle("Alert").
					SetMessage("Unable to load FAQ right now.Please try again later.").
					SetNeutralButton(this.Resources.GetString(Resource.String.ok),
					 delegate
					 {
						 return;
					 }).Show();
			}
		}
	}
}
