/*
 * Lets the user pick a country by typing part of its name: when the text grows to three or four
 * characters, entries from a comma-separated string resource are filtered by prefix and shown in
 * the list. Tapping a row returns the code in its parentheses to the calling activity as the "key"
 * extra and finishes. If the custom title is granted, the header bar gets a back button and an
 * overflow menu that can share the app by email, load the FAQ through an asynchronous web call,
 * dial the agency, open feedback or log out. The search box is kept in GlobalVariables.txtCity,
 * and item clicks read the rows last stored in countryList.
 */
using System;
using System.Collections.Generic;

using Android.OS;
using Android.Net;
using Android.App;
using Android.Views;
using Android.Content;
using Android.Widget;
using Android.Graphics;
using Android.Content.PM;
using Android.Content.Res;
using Android.Text;

using selteDor.App_Code;
using selteDor.LorraLor;
using selteDor.Activities.Hotel;
using selteDor.Activities.Flight;

namespace selteDor.Activities.Flight
{
    [Activity(Label = "Country Search")]
    public class FlightCountrySearch : Activity
    {
        /// <summary>
        /// Rows currently in the list, each the text after '|' followed by the trimmed text before
        /// '|' in parentheses; null until the first search succeeds.
        /// </summary>
        List<string> countryList;
        /// <summary>
        /// Length of the search text at the last change, so a search runs only when the text has
        /// grown, not when characters are deleted.
        /// </summary>
        int keyCount;

        Button Back;

        protected override void OnCreate(Bundle bundle)
        {
            base.OnCreate(bundle);
            // Adds this activity to the shared GlobalVariables.list.
            GlobalVariables.list.Add(this);
            // The custom title must be requested before SetContentView; the returned flag tells
            // whether the header bar and its buttons exist.
            bool hasTitleBar = RequestWindowFeature(WindowFeatures.CustomTitle);

            SetContentView(Resource.Layout.Country);

            if (hasTitleBar)
            {
                this.Window.SetFeatureInt (WindowFeatures.CustomTitle, Resource.Layout.HeaderBar);

                Back = FindViewById<Button>(Resource.Id.btnBack);
                Button addMoreLaguageSubmit = FindViewById<Button>(Resource.Id.btnMenu);
                Back.Click += delegate{
                    Finish();
                };
                // The menu button exists only in this branch, so Back is always set when
                // OnOverflowClick anchors its popup on it.
                addMoreLaguageSubmit.Click += OnOverflowClick;
            }

			// The search box is kept globally and reassigned from the sender on every text change.
			GlobalVariables.txtCity = FindViewById<EditText>(Resource.Id.txDepatrue);

			GlobalVariables.txtCity.TextChanged += new EventHandler<TextChangedEventArgs>(txtCity_TextChanged);

			ListView lsvCity = FindViewById<ListView>(Resource.Id.lvCountry);

			lsvCity.ItemClick += new EventHandler<AdapterView.ItemClickEventArgs>((s, args) =>
            {
				// countryList is null until the first search, so taps before then do nothing.
				if (countryList != null && countryList.Count >= args.Position)
                {
					// Pulls the code out of the parentheses: for "Abc (XY)" the split on '(' gives
					// "Abc " and "XY)", and the split on ')' leaves "XY".
					string[] data = countryList[args.Position].Split(new Char[] { '(' });
					string pos = data[1].Split(new Char[] { ')' })[0];

					Intent resultIntent = new Intent();
					// The caller reads the chosen code from the "key" extra of the Ok result.
					resultIntent.PutExtra("key", pos);
					SetResult(Result.Ok, resultIntent);

                    // GlobalVariables.HotelCountrysearch selects between the hotel and the flight
                    // booking screen; both branches put the code in a "country" extra.
                    if (GlobalVariables.HotelCountrysearch == true)
                    {
                        Intent Hotel = new Intent(this, typeof(HotelGuestDetails));
                        Hotel.PutExtra("country", pos);
						OverridePendingTransition(Resource.Layout.slide_from_right, Resource.Layout.slide_to_left);
					}
                    else
                    {
                        Intent guestdetails = new Intent(this, typeof(FlightPassengerDetail));
                        guestdetails.PutExtra("country", pos);
						OverridePendingTransition(Resource.Layout.slide_from_right, Resource.Layout.slide_to_left);
					}

					// Finishing hands the Ok result set above back to the activity that started
					// this one.
					Finish();
				}
			});
		}

		protected void txtCity_TextChanged(object sender, EventArgs arg)
        {
			GlobalVariables.txtCity = (EditText)sender;
			string searchText = GlobalVariables.txtCity.Text;

            // Example: typing "Ind" (3) and "Indi" (4) each search; "India" (5) leaves the list as
            // it was; deleting back to "Ind" only lowers keyCount to 3, so typing "Inda" (4)
            // searches again.
            if (keyCount < searchText.Length)
            {

                keyCount = searchText.Length;

                if (searchText.Length > 2 && searchText.Length < 5)
                {

                    // Without a connection the dialog from OnCreateDialog is shown and no search
                    // runs.
                    if (GlobalVariables.checkInternetConnection(this))
                    {
                        try
                        {
                            string xyz = Resources.GetString(Resource.String.lblcountryList);
                            // Entries are separated by ','; empty pieces, such as after a trailing
                            // comma, are skipped, and any other piece without '|' makes the
                            // indexing below throw into the catch.
                            string[] mainCountries = xyz.Split(new Char[] { ',' });

                            List<string> mainCountryList = new List<string>();
                            foreach (string country in mainCountries)
                            {
                                if (!String.IsNullOrEmpty(country))
                                {
                                    string[] mainCountry = country.Split(new Char[] { '|' });

                                    // The part after '|' comes first and the trimmed part before
                                    // it goes in parentheses, the format the item click splits
                                    // apart again.
                                    mainCountryList.Add(mainCountry[1] + " (" + mainCountry[0].Trim() + ")");
                                }
                            }

                            countryList = new List<string>();
							// Case-insensitive prefix match of the trimmed search text against the
							// whole row, which is the start of the name.
							var flag = mainCountryList.FindAll(name => name.ToUpper().StartsWith(searchText.Trim().ToUpper()));

                           foreach (var x in flag)
                            {
                                countryList.Add(x);
                            }
							ListView lsvCity = FindViewById<ListView>(Resource.Id.lvCountry);

							// A new adapter replaces the previous list on every search.
							ArrayAdapter<string> myAdapter = new ArrayAdapter<string>(this, Resource.Layout.ListItem, countryList);

							lsvCity.Adapter = myAdapter;
                        }
                        catch (Exception)
                        {
                            AuthenticationData authenticationData = new AuthenticationData();

                            BookingAPI service = new BookingAPI();
                        }
					}
					else
                    {
						ShowDialog(0);
						return;
					}
				}
			}
            else
            {
				keyCount = searchText.Length;
			}
		}

		/// <summary>
		/// Reached through ShowDialog(0); the id is not checked, and Android reuses the created
		/// dialog for later calls with the same id.
		/// </summary>
		protected override Dialog OnCreateDialog(int id)
        {
			Android.App.AlertDialog.Builder builder = new Android.App.AlertDialog.Builder(this);
			builder.SetMessage(Resources.GetString(Resource.String.lblCountryList));
			builder.SetPositiveButton(Resources.GetString(Resource.String.btnOk), (objSender, args) => { return; });

			return builder.Create();
		}

        public void OnOverflowClick(object sender, EventArgs args)
        {
            // A new popup is built on every click, so the item handler added after Show is
            // attached once per popup.
            PopupMenu popup2 = new PopupMenu (this, Back);
            popup2.MenuInflater.Inflate (Resource.Menu.popupmenu, popup2.Menu);
            // Logout is hidden when neither a user name nor a password is stored.
            if(GlobalVariables.userName == string.Empty && GlobalVariables.userPassword == string.Empty) {
                popup2.Menu.FindItem (Resource.Id.menu_logout).SetVisible (false);
            }
            popup2.Show ();
            popup2.MenuItemClick += new EventHandler<PopupMenu.MenuItemClickEventArgs>(OnPopupMenuItemSelected);
        }
        public void OnPopupMenuItemSelected(object sender, PopupMenu.MenuItemClickEventArgs args)
        {
			switch (args.Item.ItemId)
            {
				case Resource.Id.menu_email:
					var email = new Intent(Android.Content.Intent.ActionSend);
					email.SetType("plain/text");
					// ExtraEmail takes an array of addresses; the HTML body carries the agency
					// name and the links from IPhoneAppUrl and AndroidAppUrl.
					email.PutExtra(Android.Content.Intent.ExtraEmail, new[] { GlobalVariables.AgencyEmail });
					email.PutExtra(Android.Content.Intent.ExtraSubject, GlobalVariables.AgencyName);
					email.PutExtra(Android.Content.Intent.ExtraText, Html.FromHtml("Check out this application on the App Store: <br> " +
					GlobalVariables.AgencyName + " <br> Category : Travel " +
					" <br> <a href= '" + GlobalVariables.IPhoneAppUrl + "'>iPhone Application</a> " +
					" <br> <a href= '" + GlobalVariables.AndroidAppUrl + "'>Android Application</a>"));
					email.SetFlags(ActivityFlags.NoAnimation);
					StartActivity(Intent.CreateChooser(email, "Send mail..."));
					OverridePendingTransition(Resource.Layout.slide_from_right, Resource.Layout.slide_to_left);
				break;
				case Resource.Id.menu_faq:
					AuthenticationData authenticationData = new AuthenticationData();
					BookingAPI service = new BookingAPI();
					// The web service authenticates by account code or by site name, as
					// GlobalVariables.useAccountCode decides.
					if (GlobalVariables.useAccountCode == true) {
						authenticationData.AccountCode = GlobalVariables.accountCode;
					} else {
						authenticationData.SiteName = GlobalVariables.siteName;
					}
					service.AuthenticationDataValue = authenticationData;

					// The handler is attached before the call starts; the FAQ screen opens only
					// from HandleBaGetMobileFAQCompleted.
					service.GetMobileFAQCompleted += HandleBaGetMobileFAQCompleted;
					service.GetMobileFAQAsync();
					break;
				case Resource.Id.menu_call:
					Android.App.AlertDialog.Builder builder = new Android.App.AlertDialog.Builder(this);
					builder.SetMessage(GlobalVariables.AgencyMobile);
					builder.SetPositiveButton("Call", (param0, param1) =>
					{
						// Dials directly with a tel: URI, and only after the user confirms with
						// Call.
						var call = new Intent(Intent.ActionCall, Android.Net.Uri.Parse("tel:" + GlobalVariables.AgencyMobile));
						call.SetFlags(ActivityFlags.NoAnimation);
						StartActivity(call);
						OverridePendingTransition(Resource.Layout.slide_from_right, Resource.Layout.slide_to_left);
					});

					builder.SetNegativeButton(Resources.GetString(Resource.String.btnCancel), (param0, param1) => { return; });

					Dialog dialog = builder.Create();
					dialog.Show();
					OverridePendingTransition(Resource.Layout.slide_from_right, Resource.Layout.slide_to_left);
					break;
				case Resource.Id.menu_feedback:
					var feedback = new Intent(this, typeof(Feedback));
					feedback.SetFlags(ActivityFlags.NoAnimation);
					StartActivity(feedback);

					OverridePendingTransition(Resource.Layout.slide_from_right, Resource.Layout.slide_to_left);
					break;
				case Resource.Id.menu_logout:
					// Clearing both credentials also hides the logout item the next time the menu
					// opens.
					GlobalVariables.userName = string.Empty;
                    GlobalVariables.userPassword = string.Empty;
					var home = new Intent(this, typeof(HomePage));
					home.SetFlags(ActivityFlags.NoAnimation);
					StartActivity(home);
					OverridePendingTransition(Resource.Layout.slide_from_right, Resource.Layout.slide_to_left);
					break;
			}
		}

        private void HandleBaGetMobileFAQCompleted(object sender, selteDor.LorraLor.GetMobileFAQCompletedEventArgs args)
        {
            try
            {
                List<selteDor.App_Code.FaqElement> faqlisting = new List<selteDor.App_Code.FaqElement>();

                App_Code.FaqElement faqdata = new App_Code.FaqElement();
                // An empty result still yields one placeholder entry, so FaqList is never empty.
                if (args.Result.Length > 0)
                {
                    for (int i = 0; i < args.Result.Length; i++)
                    {
                        faqdata.lblQuestion = args.Result[i].Question;
                        faqdata.lblAnswer = args.Result[i].Answer;

                        faqlisting.Add(faqdata);
                    }
                }
                else
                {
                    faqdata.lblQuestion = "No Question Added";
                    faqdata.lblAnswer = "";

                    faqlisting.Add(faqdata);
                }

                // The list reaches the FAQ screen through GlobalVariables.FaqList, not through the
                // intent.
                App_Code.GlobalVariables.FaqList = faqlisting;

                var email = new Intent(this, typeof(FAQ));
                email.SetFlags(ActivityFlags.NoAnimation);
                StartActivity(email);

                OverridePendingTransition(Resource.Layout.slide_from_right, Resource.Layout.slide_to_left);
            }
            catch (Exception)
            {
                // Any exception while reading the result or starting the FAQ screen ends in this
                // alert.
                new Android.App.AlertDialog.Builder(this).SetTitle("Alert").SetMessage("Unable to load FAQ right now.Please try again later.").SetNeutralButton(Resources.GetString(Resource.String.btnOk), (senderx, argsx) => { return; }).Show();
            }
        }

    }

}
