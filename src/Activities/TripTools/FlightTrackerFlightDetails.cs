/*
 * Shows one flight picked from an earlier flight-status result as two tabs, departure and arrival.
 * OnCreate reads the result and the chosen index from GlobalVariables, writes the flight's fields
 * into both tabs, then clears those shared values, so the screen must be opened right after they
 * are set. A custom title bar gives a button that opens FlightTrackerDetails and a button held in
 * Back that opens a popup menu. OnPopupMenuItemSelected acts on the chosen item, and its FAQ
 * choice starts an asynchronous request whose completion, HandleBaGetMobileFAQCompleted, stores
 * the questions and opens the FAQ screen.
 */
using System;
using System.IO;
using Java.Util;
using Android.OS;
using Android.App;
using Android.Net;
using Android.Text;
using Android.Util;
using Android.Views;
using selteDor.LorraLor;
using Android.Widget;
using Android.Content;
using selteDor.App_Code;
using Android.Graphics;
using Android.Graphics.Drawables;
using selteDor.FlightTrackerService;
using System.Collections.Generic;
using Android.Text.Format;

namespace selteDor.Activities.TripTools
{
	[Activity (Label = "Flight tracker")]
	public class FlightTrackerFlightDetails : TabActivity
	{
		/// <summary>
		/// Both are found in the custom title layout, so they stay null when the custom title
		/// feature is not granted.
		/// </summary>
		Button ButtonOverflow,Back;
		protected override void OnCreate (Bundle savedInstanceState)
		{
			base.OnCreate (savedInstanceState);

			// Adds this activity to the shared GlobalVariables.list.
			GlobalVariables.list.Add(this);

			// Window features must be requested before SetContentView; asking afterwards makes
			// Android throw.
			var featureRequested = RequestWindowFeature(WindowFeatures.CustomTitle);
			
			SetContentView(Resource.Layout.FlightTrackerFlightDetails);
			// The title layout and its buttons exist only when the feature was granted, so the
			// handlers are wired inside this check.
			if (featureRequested) {
				Window.SetFeatureInt(WindowFeatures.CustomTitle, Resource.Layout.mainTitle);
				ButtonOverflow = FindViewById<Button>(Resource.Id.btnOverflow);
				Back = FindViewById<Button>(Resource.Id.btnBack);
				
				ButtonOverflow.Click += delegate {
					Intent intent = new Intent(this, typeof(FlightTrackerDetails));
					StartActivity(intent);
					OverridePendingTransition(2130903139, 2130903140);
				};					
				// This button shows the popup menu through OnOverflowClick; it does not finish the
				// activity.
				Back.Click += OnOverflowClick;
			}
			
			// The response is read once here because the shared field is set to null at the end of
			// OnCreate, so later use must go through this local.
			var viewFlight = GlobalVariables.serviceResponseFlight;
			
			// These are custom tab indicators. Departure starts with the selected look (the C5
			// colour from GlobalVariables and white text), and arrival starts with the unselected
			// drawable and black text, matching CurrentTab 0 below.
			TextView tabDeparture = new TextView(this);
			tabDeparture.SetBackgroundColor(Color.Rgb(GlobalVariables.C5_R, GlobalVariables.C5_G, GlobalVariables.C5_B));
			tabDeparture.Text = Resources.GetString(Resource.String.flightDetailsHeaderDep);
			tabDeparture.SetTypeface(Typeface.SansSerif, 0);
			tabDeparture.SetTextColor(Color.White);
			tabDeparture.Gravity=GravityFlags.Center;
			tabDeparture.SetWidth(145);
			tabDeparture.SetHeight(40);
			
			TextView tabArrival = new TextView(this);
			tabArrival.SetBackgroundDrawable(Resources.GetDrawable(Resource.Drawable.tabunselected));
			tabArrival.Text = Resources.GetString(Resource.String.flightDetailsHeaderArr);
			tabArrival.SetTypeface(Typeface.SansSerif, 0);
			tabArrival.SetTextColor(Color.Black);
			tabArrival.Gravity=GravityFlags.Center;
			tabArrival.SetWidth(145);
			tabArrival.SetHeight(40);
			
			TabHost.TabSpec spec;  // Resusable TabSpec for each tab


			// The tag strings name the tabs; their content comes from views already in the
			// inflated layout, tabDet1 and tabDet2.
			spec = TabHost.NewTabSpec("departure");
			
			spec.SetIndicator(tabDeparture);
			spec.SetContent(Resource.Id.tabDet1);
			TabHost.AddTab(spec);

			spec = TabHost.NewTabSpec("arrival");
			spec.SetIndicator(tabArrival);
			spec.SetContent(Resource.Id.tabDet2);
			TabHost.AddTab(spec);



			TabHost.CurrentTab = 0;
			
            // The indicator views handle their own clicks, so each handler both swaps the two
            // colour schemes and switches CurrentTab. Changing one without the other leaves the
            // look out of step with the shown tab.
            tabDeparture.Click +=(sender,e)=>
            {
				tabDeparture.SetTextColor(Android.Graphics.Color.White);
				tabArrival.SetTextColor(Android.Graphics.Color.Black);	
												
				tabDeparture.SetBackgroundColor(Android.Graphics.Color.Rgb(GlobalVariables.C5_R, GlobalVariables.C5_G, GlobalVariables.C5_B));
			
				tabArrival.SetBackgroundResource(Resource.Drawable.tabunselected);
                TabHost.CurrentTab = 0;
            };
            // Mirrors the departure handler: arrival gets the selected look and tab 1 is shown.
            tabArrival.Click +=(sender,e)=> 
            {
				tabDeparture.SetTextColor(Android.Graphics.Color.Black);
				tabArrival.SetTextColor(Android.Graphics.Color.White);
                
				tabDeparture.SetBackgroundResource(Resource.Drawable.tabunselected);
				
				tabArrival.SetBackgroundColor(Android.Graphics.Color.Rgb(GlobalVariables.C5_R, GlobalVariables.C5_G, GlobalVariables.C5_B));


                TabHost.CurrentTab = 1;
            };
			
			// These are the departure tab fields; the arrival tab has its own copies with the
			// suffix 2.
			var txtFlightDetailsAirline = FindViewById<TextView> (Resource.Id.txtFlightDetailsAirline);
			var txtFlightDetailsFrom = FindViewById<TextView> (Resource.Id.txtFlightDetailsFrom);
			var txtFlightDetailsStatus = FindViewById<TextView> (Resource.Id.txtFlightDetailsStatus);
			var txtFlightDetailsSchDep = FindViewById<TextView> (Resource.Id.txtFlightDetailsSchDep);			
			var txtFlightDetailsActDep = FindViewById<TextView> (Resource.Id.txtFlightDetailsActDep);
			var txtFlightDetailsBagg = FindViewById<TextView> (Resource.Id.txtFlightDetailsBagg);
			
			var txtFlightDetailsAirline2 = FindViewById<TextView> (Resource.Id.txtFlightDetailsAirline2);
			var txtFlightDetailsTo = FindViewById<TextView> (Resource.Id.txtFlightDetailsTo);
			var txtFlightDetailsStatus2 = FindViewById<TextView> (Resource.Id.txtFlightDetailsStatus2);
			var txtFlightDetailsSchArr = FindViewById<TextView> (Resource.Id.txtFlightDetailsSchArr);			
			var txtFlightDetailsActArr = FindViewById<TextView> (Resource.Id.txtFlightDetailsActArr);
			var txtFlightDetailsBagg2 = FindViewById<TextView> (Resource.Id.txtFlightDetailsBagg2);
			


				
			// Any failure below, such as a null response or an index past the end of
			// FlightHistory, lands in the catch and shows an error message. Fields set before the
			// failure keep their text.
			try
			{
				// The text reads (code) name number; for example, code AB, name Sample and number
				// 12 give "(AB) Sample 12".
				txtFlightDetailsAirline.Text = "("+ viewFlight.FlightHistory[GlobalVariables.indexSelected].Airline.AirlineCode+") "+viewFlight.FlightHistory[GlobalVariables.indexSelected].Airline.Name+" "+viewFlight.FlightHistory[GlobalVariables.indexSelected].FlightNumber;
			
				txtFlightDetailsFrom.Text = viewFlight.FlightHistory[GlobalVariables.indexSelected].Origin.AirportCode+" "+viewFlight.FlightHistory[GlobalVariables.indexSelected].Origin.Name;
				
				txtFlightDetailsStatus.Text = viewFlight.FlightHistory[GlobalVariables.indexSelected].Status;
				// Appending an empty string turns the date into its default text form.
				txtFlightDetailsSchDep.Text =viewFlight.FlightHistory[GlobalVariables.indexSelected].ScheduledGateDepartureDate+"";
				
				// A date that prints as the year-one midnight text is taken as not yet known and
				// shown as N/A. The test compares formatted text, so it matches only when the
				// value prints in exactly this form.
				if(viewFlight.FlightHistory[GlobalVariables.indexSelected].ActualGateDepartureDate+""=="1/1/0001 12:00:00 AM")
				{
					txtFlightDetailsActDep.Text = "N/A";
				}
				else
				{
					txtFlightDetailsActDep.Text =viewFlight.FlightHistory[GlobalVariables.indexSelected].ActualGateDepartureDate+"";
				}
				
				// A missing baggage claim shows N/A; an empty string is shown as it is.
				if(viewFlight.FlightHistory[GlobalVariables.indexSelected].BaggageClaim==null)
				{
					txtFlightDetailsBagg.Text = "N/A";
				}
				else
				{
					txtFlightDetailsBagg.Text = viewFlight.FlightHistory[GlobalVariables.indexSelected].BaggageClaim;
				}
				
				
				// The arrival tab repeats the airline line and status but uses the destination and
				// the arrival dates.
				txtFlightDetailsAirline2.Text = "("+viewFlight.FlightHistory[GlobalVariables.indexSelected].Airline.AirlineCode+") "+ viewFlight.FlightHistory[GlobalVariables.indexSelected].Airline.Name+" "+viewFlight.FlightHistory[GlobalVariables.indexSelected].FlightNumber;
				txtFlightDetailsTo.Text = viewFlight.FlightHistory[GlobalVariables.indexSelected].Destination.AirportCode+" "+viewFlight.FlightHistory[GlobalVariables.indexSelected].Destination.Name;
				
				txtFlightDetailsStatus2.Text = viewFlight.FlightHistory[GlobalVariables.indexSelected].Status;
				txtFlightDetailsSchArr.Text = viewFlight.FlightHistory[GlobalVariables.indexSelected].ScheduledGateArrivalDate+"";
				
				if(viewFlight.FlightHistory[GlobalVariables.indexSelected].ActualGateArrivalDate+""=="1/1/0001 12:00:00 AM")
				{
					txtFlightDetailsActArr.Text = "N/A";
				}
				else
				{
					txtFlightDetailsActArr.Text = viewFlight.FlightHistory[GlobalVariables.indexSelected].ActualGateArrivalDate+"";
				}
				
				// Both tabs show the same BaggageClaim value.
				if(viewFlight.FlightHistory[GlobalVariables.indexSelected].BaggageClaim==null)
				{
					txtFlightDetailsBagg2.Text = "N/A";
				}
				else
				{
					txtFlightDetailsBagg2.Text = viewFlight.FlightHistory[GlobalVariables.indexSelected].BaggageClaim;
				}
			}
			catch(Exception)
			{
				AuthenticationData myAuthenticationData = new AuthenticationData();
				BookingAPI mobileBooking = new BookingAPI();
				
				// The dialog only informs: OK does nothing, and the activity stays open with
				// whatever fields were filled.
				new AlertDialog.Builder (this).SetTitle ("").SetMessage ("An error has occurrred.The application cannot proceed further.").SetNeutralButton (Resources.GetString(Resource.String.okTxt), delegate {
					
				}).Show ();
			}
			
			// This clearing runs whether or not the try succeeded. Opening this screen again
			// without a new search therefore finds no response, fails on the null and shows the
			// error dialog.
			GlobalVariables.serviceResponseFlight = null;
			GlobalVariables.serviceResponseAirport = null;
			GlobalVariables.indexSelected= 0;
			GlobalVariables.selectedItem = null;
		}
		
		/// <summary>
		/// Anchors the menu to the Back button and hides sign-out when no user name and password
		/// are stored.
		/// </summary>
		public void OnOverflowClick (object sender, EventArgs args)
		{
			PopupMenu menu = new PopupMenu (this, Back);
			
			menu.MenuInflater.Inflate (Resource.Menu.menu, menu.Menu);
			if (GlobalVariables.userName == string.Empty && GlobalVariables.userPassword == string.Empty) {
				menu.Menu.FindItem (Resource.Id.sign_out).SetVisible (false);
			}
			menu.Show ();
			
			// The handler is attached after Show, and a new PopupMenu is built on each click, so
			// each menu gets one handler.
			menu.MenuItemClick += OnPopupMenuItemSelected;
		}
		
		/// <summary>
		/// Acts on the chosen menu item; ids with no case are ignored.
		/// </summary>
		public void OnPopupMenuItemSelected (object sender, PopupMenu.MenuItemClickEventArgs args) {
			switch(args.Item.ItemId)
			{
				case Resource.Id.rate :
					// Shares the app: the agency e-mail goes in as the recipient extra, and the
					// body is HTML holding the agency name and both store links.
					Intent email = new Intent(Intent.ActionSend);
					email.SetType ("plain/text");
					email.PutExtra (Intent.ExtraEmail, GlobalVariables.AgencyEmail);
					email.PutExtra (Intent.ExtraSubject,GlobalVariables.AgencyName);
					email.PutExtra (Intent.ExtraText,Html.FromHtml("Check out this application on the App Store: <br> "+GlobalVariables.AgencyName+" <br> Category : Travel <br> <a href= '"+GlobalVariables.IPhoneAppUrl+"'>iPhone Application</a> <br> <a href= '"+GlobalVariables.AndroidAppUrl+"'>Android Application</a>"));
					email.SetFlags (ActivityFlags.NoAnimation);
					StartActivity(Intent.CreateChooser(email, "Send mail..."));
					OverridePendingTransition(2130903139, 2130903140);
					break;
				case Resource.Id.faq :
					// Authentication carries either the account code or the site name, chosen by
					// useAccountCode, never both.
					AuthenticationData myAuthenticationData = new AuthenticationData();
					BookingAPI mobileBooking = new BookingAPI();
					
					if(GlobalVariables.useAccountCode)
					{
						myAuthenticationData.AccountCode = GlobalVariables.accountCode;
					}
					else
					{
						myAuthenticationData.SiteName = GlobalVariables.siteName;
					}
					
					mobileBooking.AuthenticationDataValue = myAuthenticationData;
					mobileBooking.GetMobileFAQCompleted += new GetMobileFAQCompletedEventHandler (HandleBaGetMobileFAQCompleted);
					// The call returns at once; the FAQ screen is opened later by
					// HandleBaGetMobileFAQCompleted.
					mobileBooking.GetMobileFAQAsync();
					
					break;	
				case Resource.Id.call :
					// Asks before dialling. Call starts ActionCall with a tel: URI built from the
					// agency number, and Cancel just closes the dialog.
					AlertDialog.Builder alert = new AlertDialog.Builder(this);
					alert.SetMessage(GlobalVariables.AgencyMobile);
					alert.SetPositiveButton("Call", (senderAlert, args1) => {
						
						Intent call = new Intent(Intent.ActionCall, Android.Net.Uri.Parse("tel:" + GlobalVariables.AgencyMobile));
						call.SetFlags (ActivityFlags.NoAnimation);
						StartActivity (call);
						OverridePendingTransition(2130903139, 2130903140);	
					});
					alert.SetNegativeButton(Resources.GetString(Resource.String.cancelTxt), (senderAlert, args1) => {
						return;
					});
					AlertDialog call1 = alert.Create();
					call1.Show();
					this.OverridePendingTransition(2130903139, 2130903140);
					break;
				case Resource.Id.aboutus :
					Intent aboutus = new Intent(this,typeof(AboutUs));
					aboutus.SetFlags (ActivityFlags.NoAnimation);
					StartActivity(aboutus);
					this.OverridePendingTransition(2130903139, 2130903140);
					break;
				case Resource.Id.faqemail :
					Intent email1 = new Intent(Intent.ActionSend);
					email1.SetType ("plain/text");
					// Removes every '<' from the agency address before using it as the single
					// recipient.
					string email2 = GlobalVariables.AgencyEmail.Replace("<","");
					email1.PutExtra (Intent.ExtraEmail, new string[]{email2});
					email1.PutExtra (Intent.ExtraSubject,"");
					email1.PutExtra (Intent.ExtraText,"");
					email1.SetFlags (ActivityFlags.NoAnimation);
					StartActivity(Intent.CreateChooser(email1, "Send mail..."));
					this.OverridePendingTransition(2130903139, 2130903140);
					break;
				case Resource.Id.destguide :
					Intent destguide = new Intent(this,typeof(DestinationGuideDetails));
					destguide.SetFlags (ActivityFlags.NoAnimation);
					StartActivity(destguide);
					this.OverridePendingTransition(2130903139, 2130903140);
					break;
				case Resource.Id.feedback :
					Intent feedback = new Intent(this,typeof(Feedback));
					feedback.SetFlags (ActivityFlags.NoAnimation);
					StartActivity(feedback);
					this.OverridePendingTransition(2130903139, 2130903140);
					break;
				// Signing out empties the stored credentials, which also hides this item in
				// OnOverflowClick, then goes to HomePage.
				case Resource.Id.sign_out :
					GlobalVariables.userName = string.Empty;
					GlobalVariables.userPassword = string.Empty;
					
					Intent login = new Intent(this,typeof(HomePage));
					login.SetFlags (ActivityFlags.NoAnimation);
					StartActivity(login);
					this.OverridePendingTransition(2130903139, 2130903140);
					break;
				
			}
		}
		
		/// <summary>
		/// Turns the FAQ reply into FaqElement entries, stores them in GlobalVariables.FaqList for
		/// the FAQ activity, then opens that activity.
		/// </summary>
		void HandleBaGetMobileFAQCompleted (object sender, GetMobileFAQCompletedEventArgs args)
		{
			try{
				List<FaqElement> FaqList = new List<FaqElement>();
				FaqElement ListFaqElement = new FaqElement();
				
				// An empty reply still yields one placeholder entry, "No Question Added" with an
				// empty answer, so the FAQ screen gets at least one item.
				if(args.Result.Length>0)
				{
					for (int i=0;i<args.Result.Length;i++)
					{
						ListFaqElement.lblQuestion = args.Result[i].Question;
						ListFaqElement.lblAnswer= args.Result[i].Answer;
						
						FaqList.Add(ListFaqElement);
					}
				}
				else
				{
					ListFaqElement.lblQuestion = "No Question Added";
					ListFaqElement.lblAnswer= "";
					
					FaqList.Add(ListFaqElement);
				}
				
				GlobalVariables.FaqList = FaqList;
				
				Intent i1 = new Intent(this,typeof(FAQ));
				i1.SetFlags (ActivityFlags.NoAnimation);
				StartActivity(i1);
				this.OverridePendingTransition(2130903139, 2130903140);
				
			}
			catch(Exception)
			{
				// Any exception here, including one from a null Result, shows this alert, and the
				// FAQ screen is not opened.
				new AlertDialog.Builder (this).SetTitle ("Alert").SetMessage ("Unable to load FAQ right now.Please try again later.").SetNeutralButton (Resources.GetString(Resource.String.okTxt), delegate {
					return;
				}).Show ();
			}
		}
		
	}
}
