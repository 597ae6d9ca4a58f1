/*
 * Drives a two-tab screen where a user either logs in with email and password to fetch their
 * bookings or signs up with just an email address. OnCreate builds the tabs, the title-bar buttons
 * and the click handlers. Those handlers validate input with EmailValid, show a progress dialog
 * and start asynchronous BookingAPI calls. The matching Completed handlers dismiss that dialog,
 * store results in GlobalVariables and either move to another activity or show an alert. The
 * overflow popup menu offers sharing, FAQ, contact, about, email, destinations, feedback and log
 * out; log out is shown only while stored credentials exist.
 */
using System;
using System.Web;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using Android.App;
using Android.Content;
using Android.Content.PM;
using Android.Graphics;
using Android.OS;
using Android.Runtime;
using Android.Widget;
using Android.Views;
using Android.Views.Animations;
using selteDor.LorraLor;
using selteDor.App_Code;
using System.Net.Mail;
using Java.Util.Regex;

namespace selteDor.Activities.TripTools
{
	/// <summary>
	/// Extends TabActivity, so the inherited TabHost hosts the login and sign-up layouts as tabs 0
	/// and 1.
	/// </summary>
	[Activity (Label = "My Trip")]
   public class MyTripTabs  : TabActivity
	{
		/// <summary>
		/// Progress dialog shared between the click handlers that start a web call and the
		/// completion handlers that dismiss it; it holds only the most recently shown dialog.
		/// </summary>
		ProgressDialog dialog;
		/// <summary>
		/// Right-hand title-bar button that anchors the overflow popup; it is assigned only when
		/// the custom title feature was granted, which is also the only case in which
		/// OnOverflowClick is wired.
		/// </summary>
		Button Back;
		protected override void OnCreate (Bundle bundle)
		{

		    base.OnCreate (bundle);

			// Registers this activity in the shared GlobalVariables.list before any layout work.
			selteDor.App_Code.GlobalVariables.list.Add (this);

			// The custom title must be requested before SetContentView; the returned flag decides
			// below whether the title layout and its buttons exist.
			bool check = this.RequestWindowFeature (WindowFeatures.CustomTitle);


			SetContentView (Resource.Layout.MyTripLoginPageTabs);
			if (check == true) {
				// Replaces the title bar with the overflow menu layout, whose left and right
				// buttons are looked up next; outside this branch neither button is wired.
				this.Window.SetFeatureInt (WindowFeatures.CustomTitle, Resource.Layout.overflowmenu);
			
				Button homeBtn = FindViewById<Button> (Resource.Id.leftbutton);
				homeBtn.Click += (sender, e) => {
					Intent intentHome = new Intent(this, typeof(HomePage));
					StartActivity(intentHome);
					this.OverridePendingTransition(Resource.Animation.fade, Resource.Animation.hold);
				};
				
				
				this.Back = FindViewById <Button>(Resource.Id.rightbutton);
				Back.Click += OnOverflowClick;
			}

            CheckBox emailTextView = FindViewById<CheckBox>(Resource.Id.emailMe);
			
            // The offers checkbox starts checked with the filled drawable; value2 below mirrors
            // that state as 1.
            emailTextView.SetButtonDrawable(Resource.Drawable.checkfillbrownbluefaint);
            emailTextView.Checked = true;
			int value2 = 1;
		
            // Each click flips value2 between 1 and 0 and sets both the drawable and Checked to
            // match, so the box always shows the same state that the sign-up handler later reads.
            emailTextView.Click += (sender, e) =>
			{
                if (value2 == 1) { value2 = 0; emailTextView.SetButtonDrawable(Resource.Drawable.checkbox); emailTextView.Checked = false; }
                else { value2 = 1; emailTextView.SetButtonDrawable(Resource.Drawable.checkfillbrownbluefaint); emailTextView.Checked = true; }
			}; 
		

		
			LinearLayout login = (LinearLayout)FindViewById (Resource.Id.loginLayout);
			LinearLayout signup1 = (LinearLayout)FindViewById (Resource.Id.signupLayout);
			
			Button logInButton = (Button)FindViewById (Resource.Id.loginButton);
			
            Button signUpButton = (Button)FindViewById(Resource.Id.signupButton);
		
			
		
			var emailLogIn = FindViewById<EditText> (Resource.Id.loginEmail);
			var password = FindViewById<EditText> (Resource.Id.loginPassword);
			
			var emailSignUp = FindViewById<EditText> (Resource.Id.signupEmail);
			
			// Looks up the same emailMe view as emailTextView above, so the sign-up handler reads
			// the state that the toggle handler maintains.
			var emailMeDeals = FindViewById<CheckBox> (Resource.Id.emailMe);

            // One layout object is shared by both tab labels: 120 by 60 pixels with weight 0.5, so
            // the two labels split the tab row evenly.
            LinearLayout.LayoutParams widthHeight = new LinearLayout.LayoutParams(120, 60, 0.5f);   


			// The tab indicators are custom TextViews rather than plain titles, so their colours
			// can be swapped by hand in the click handlers below.
			TextView logInLabel = new TextView (this);
			logInLabel.Text = this.Resources.GetString (Resource.String.LogInMyTrip);
			logInLabel.TextSize = 20;
			logInLabel.Clickable = true;
			logInLabel.LayoutParameters = widthHeight;
			logInLabel.SetTypeface (Typeface.SansSerif,TypefaceStyle.Normal);
			logInLabel.SetTextColor (Color.White);
			logInLabel.Gravity = GravityFlags.Center;
			// The login label starts in the selected style (white text on the C5 colour) because
			// tab 0 is shown first; the sign-up label starts unselected.
			logInLabel.SetBackgroundColor(Color.Rgb(GlobalVariables.C5_R, GlobalVariables.C5_G, GlobalVariables.C5_B));

            TextView forgotPassword = (TextView)FindViewById(Resource.Id.forgotpassword);
            forgotPassword.Click += ForgotPasswordClick;


			TextView signUpLabel = new TextView (this);
			signUpLabel.Text = this.Resources.GetString (Resource.String.SignUpMyTrip);
			signUpLabel.TextSize = 20;
			signUpLabel.LayoutParameters=widthHeight;

			signUpLabel.Clickable = true;

			signUpLabel.SetTypeface (Typeface.SansSerif,TypefaceStyle.Normal);
			signUpLabel.SetTextColor (Color.Black);
			signUpLabel.Gravity = GravityFlags.Center;
		    signUpLabel.SetBackgroundResource(Resource.Color.signUpNonSelected);

			TabHost.TabSpec logInTab = TabHost.NewTabSpec ("login");
			logInTab.SetIndicator (logInLabel);
			logInTab.SetContent (Resource.Id.loginLayout);
			TabHost.AddTab (logInTab);

			TabHost.TabSpec signUpTab = TabHost.NewTabSpec ("signup");
			signUpTab.SetIndicator (signUpLabel);
			signUpTab.SetContent (Resource.Id.signupLayout);
			TabHost.AddTab (signUpTab);
			

			// Starts on the login tab, matching the initial label colours set above.
			TabHost.CurrentTab = 0;

			// Clicking a label swaps the selected and unselected colours of both labels and then
			// switches the tab, so the highlight and the visible layout change together.
			logInLabel.Click+= (sender, e) => {
				logInLabel.SetTextColor(Color.White);
				signUpLabel.SetTextColor(Color.Black);
				logInLabel.SetBackgroundColor(Color.Rgb(GlobalVariables.C5_R, GlobalVariables.C5_G, GlobalVariables.C5_B));
                signUpLabel.SetBackgroundResource(Resource.Color.signUpNonSelected);
				TabHost.CurrentTab = 0;
			};
			
			signUpLabel.Click+= (sender, e) => {
				logInLabel.SetTextColor(Color.Black);
				signUpLabel.SetTextColor(Color.White);
                logInLabel.SetBackgroundResource(Resource.Color.signUpNonSelected);
				signUpLabel.SetBackgroundColor(Color.Rgb(GlobalVariables.C5_R, GlobalVariables.C5_G, GlobalVariables.C5_B));
				TabHost.CurrentTab = 1;
	
			};
			
			// The email is trimmed before validation. Empty input alerts "Please enter email." and
			// invalid input alerts the EmailInvalid string. In both cases Emailvalidvar stays
			// false and no request is sent.
			signUpButton.Click+= delegate(object sender1, EventArgs e1){
                bool Emailvalidvar = false;
                string semail = emailSignUp.Text.Trim();
                if (semail == "")
                {
                    Emailvalidvar = false;
                    new AlertDialog.Builder(this).SetTitle("Alert").SetMessage("Please enter email.").SetNeutralButton(this.Resources.GetString(Resource.String.Ok),
                   (dialog, args) =>
                   {
                       return;
                   }).Show();

                }
                if (semail != "")
                {
                    if (EmailValid(semail))
                    {
                        Emailvalidvar = true;
                    }
                    else
                    {
                        Emailvalidvar = false;
                        new AlertDialog.Builder(this).SetTitle("Alert").SetMessage(this.Resources.GetString(Resource.String.EmailInvalid)).SetNeutralButton(this.Resources.GetString(Resource.String.Ok),
                       (dialog, args) =>
                       {
                           return;
                       }).Show();
                    }
                }


                if (Emailvalidvar)
                {
                    // Reads the offers checkbox; its value is passed to the server as the third
                    // argument of SingUpMobileUserAsync.
                    bool value = emailMeDeals.Checked;
                    BookingAPI b = new BookingAPI();
                    AuthenticationData aut = new AuthenticationData();
                   



                    try
                    {
                        // Sign-up authenticates with the account code only, with no user name or
                        // password.
                        aut.AccountCode = GlobalVariables.accountCode;



                        b.AuthenticationDataValue = aut;

                        // The completion handler is attached before the async call starts and the
                        // progress dialog is shown. bookingAPI_SingUpMobileUserCompleted later
                        // dismisses the dialog and reports the outcome.
                        b.SingUpMobileUserCompleted += new SingUpMobileUserCompletedEventHandler(bookingAPI_SingUpMobileUserCompleted);
                        this.dialog = ProgressDialog.Show(this, "", "Loading please wait...", true);


                        // Both branches send the agency email, the untrimmed signup text and the
                        // account code; they differ only in the true or false offers flag.
                        if (value) 
                         {
                            b.SingUpMobileUserAsync(GlobalVariables.AgencyEmail,emailSignUp.Text, true, GlobalVariables.accountCode);
                        }
                        else
                         {
                            b.SingUpMobileUserAsync(GlobalVariables.AgencyEmail,emailSignUp.Text, false, GlobalVariables.accountCode);
                        }

                    }
                    catch (Exception ee)
		              {
                        // Any exception while starting the call is reported through AuditMobile
                        // with the agency name, message and stack trace, and the user is then
                        // shown a generic error alert.
                        BookingAPI bb = new BookingAPI();
                        WSAuditMobileRequest m = new WSAuditMobileRequest();
                        m.EVType = EventType.Search;
                        m.EVSeverity = Severity.Normal;
                        m.Details = "Error Message : (" + GlobalVariables.AgencyName + ") "  + ee.Message + ", Stack Trace : " + ee.StackTrace;
                        m.UserId = 0;
                        m.DeviceId = "Android";
                        m.MobileType = BookingTypeId.Android;
                        bb.AuditMobile(m);

                        new AlertDialog.Builder(this).SetTitle("").SetMessage("An error has occurrred.Please check credentials or restart application.").SetNeutralButton(this.Resources.GetString (Resource.String.Ok),
			                           (dialog2, args) =>
			                            {
			                           				return;
			                           			}).Show();
			   
		              }
		        
			
                }


		};
			
		logInButton.Click+=  delegate(object sender2, EventArgs e2){
			BookingAPI bookingAPI = new BookingAPI();
			AuthenticationData authntication = new AuthenticationData();
                bool emailvalid = false;
                if (emailLogIn.Text == "")
                {
                     emailvalid = false;
                }
                if (emailLogIn.Text != "")
                {
                    if (EmailValid(emailLogIn.Text))
                    {
                        emailvalid = true;
                    }
                    else
                    {
                        emailvalid = false;
                    }
                }
                bool passwordvalid = false;
                if (password.Text!="")
                {
                   
                        passwordvalid = true;
                }
                else if (password.Text=="")
                {
                    // Both branches set passwordvalid to false, so an empty password is always
                    // invalid whatever the email state.
                    if (emailvalid)
                    {
                        passwordvalid = false;
                    }
                    else
                    {
                        passwordvalid = false;
                    }
                }
			
                // Only the entered email and password plus the account code are sent. They travel
                // on the BookingAPI instance, and the completion handler reads them back from the
                // sender once the server accepts them.
                if (emailvalid && passwordvalid != false)
                {
                    authntication.UserName = emailLogIn.Text;
                    authntication.Password = password.Text;
                    authntication.AccountCode = GlobalVariables.accountCode;
                    bookingAPI.AuthenticationDataValue = authntication;
                    try
                    {
                        // Here the progress dialog is shown after GetHoldBookingAsync starts,
                        // while sign-up shows it before the call;
                        // bookingAPI_GetHoldBookingCompleted dismisses it.
                        bookingAPI.GetHoldBookingCompleted += new GetHoldBookingCompletedEventHandler(bookingAPI_GetHoldBookingCompleted);

                        bookingAPI.GetHoldBookingAsync();
                        this.dialog = ProgressDialog.Show(this, "", "Loading your bookings.Please wait...", true);

                    }
                    catch (Exception ee)
                    {
                        BookingAPI bb = new BookingAPI();
                        WSAuditMobileRequest m = new WSAuditMobileRequest();
                        m.EVType = EventType.Search;
                        m.EVSeverity = Severity.Normal;
                        m.Details = "Error Message : (" + GlobalVariables.AgencyName + ") " + ee.Message + ", Stack Trace : " + ee.StackTrace;
                        m.UserId = 0;
                        m.DeviceId = "Android";
                        m.MobileType = BookingTypeId.Android;
                        bb.AuditMobile(m);

                        new AlertDialog.Builder(this).SetTitle("").SetMessage("An error has occurrred.Please check credentials or restart application.").SetNeutralButton(this.Resources.GetString(Resource.String.Ok),
                                               (dialog2, args) =>
                                               {
                                                   return;
                                               }).Show();
                    }
                }
                else
                {
                    // Chooses the alert text from the two flags: a valid email with no password,
                    // an invalid email with a password, or both invalid.
                    if (emailvalid && passwordvalid == false)
                    {

                        new AlertDialog.Builder(this).SetTitle("Alert").SetMessage("Enter password").SetNeutralButton(this.Resources.GetString(Resource.String.Ok),
                        (dialog, args) =>
                        {
                            return;
                        }).Show();
                    }
                    else if (emailvalid == false && passwordvalid != false)
                    {
                        new AlertDialog.Builder(this).SetTitle("Alert").SetMessage(this.Resources.GetString(Resource.String.EmailInvalid)).SetNeutralButton(this.Resources.GetString(Resource.String.Ok),
                        (dialog, args) =>
                        {
                            return;
                        }).Show();
                    }
                    else if (emailvalid == false && passwordvalid == false)
                    {
                        new AlertDialog.Builder(this).SetTitle("Alert").SetMessage("Enter valid email address and password.").SetNeutralButton(this.Resources.GetString(Resource.String.Ok),
                        (dialog, args) =>
                        {
                            return;
                        }).Show();
                    }
                }
			
			
		};

		}
		

		
		
		
		
		
		/// <summary>
		/// Opens the forgot-password activity without the default animation and applies the
		/// fade/hold transition instead.
		/// </summary>
		public void ForgotPasswordClick (object sender,EventArgs arg)
		{

            Intent i = new Intent(this, typeof(selteDor.Activities.TripTools.MyTrip.ForgotPasswordMyTrip));
            i.SetFlags(ActivityFlags.NoAnimation);
            this.StartActivity(i);

            this.OverridePendingTransition(Resource.Animation.fade, Resource.Animation.hold);
			
		
		}



		/// <summary>
		/// Completion handler for sign-up. It dismisses the shared progress dialog and then
		/// branches on the returned status code.
		/// </summary>
		protected  void bookingAPI_SingUpMobileUserCompleted (object sender1, SingUpMobileUserCompletedEventArgs arg1)
		{
		        try
		        {          		
			              dialog.Dismiss ();
			              // Only status code "02" gives the success message; every other code is
			              // shown as already signed up.
			              if(arg1.Result.StatusCode == "02")
			              {
							      new AlertDialog.Builder(this).SetTitle("").SetMessage("Sign Up successful! Your password has been mailed to your email id.").SetNeutralButton(this.Resources.GetString (Resource.String.Ok),
			                           (dialog, args) =>
			                            {
			                           				return;
			                           			}).Show();
			              }else{
			              
						              new AlertDialog.Builder(this).SetTitle("").SetMessage("User Already signed up!").SetNeutralButton(this.Resources.GetString (Resource.String.Ok),
			                           (dialog, args) =>
			                            {
			                           				return;
			                           			}).Show(); 
			              }
			         	
		             
				}
				catch (Exception e)
		        {
					// Any exception here, including one from reading arg1.Result, is audited and
					// turned into a restart-application alert.
					AuthenticationData authntication = new AuthenticationData();
					
                    BookingAPI bb = new BookingAPI();
                    WSAuditMobileRequest m = new WSAuditMobileRequest();
                    m.EVType = EventType.Search;
                    m.EVSeverity = Severity.Normal;
                    m.Details = "Error Message : (" + GlobalVariables.AgencyName + ") " + e.Message + ", Stack Trace : " + e.StackTrace;
                    m.UserId = 0;
                    m.DeviceId = "Android";
                    m.MobileType = BookingTypeId.Android;
                    bb.AuditMobile(m);

                    new AlertDialog.Builder(this).SetTitle("").SetMessage("An error has occurrred.Please restart application.").SetNeutralButton(this.Resources.GetString (Resource.String.Ok),
		                           (dialog, args) =>
		                            {
		                           				return;
		                           			}).Show();
		           
				}
	
		}




		/// <summary>
		/// Completion handler for login. A non-null booking array means the server accepted the
		/// credentials; otherwise the status value picks one of three failure messages.
		/// </summary>
		private void bookingAPI_GetHoldBookingCompleted (object sender2, GetHoldBookingCompletedEventArgs arg2)
		{
			try
		     { 
				  dialog.Dismiss ();
               
			      if(arg2.Result.Result != null)
			       {
			          // The server accepted the log-in: its credentials are stored globally. The
			          // overflow menu uses them to decide whether to show log out, and log out clears them again.
			          GlobalVariables.userName = ((BookingAPI)sender2).AuthenticationDataValue.UserName;
			          // The credentials are read from the sender, which is the BookingAPI instance
			          // the login handler filled, rather than from the text fields.
			          GlobalVariables.userPassword = ((BookingAPI)sender2).AuthenticationDataValue.Password;
			          GlobalVariables.bookingList  = new List<WSGetBookingResponse>();
                      // Replaces the freshly created empty list with the server's bookings.
                      GlobalVariables.bookingList = arg2.Result.Result.ToList<WSGetBookingResponse>();
			          
			          // With at least one booking, the app opens MyTripBookingList and finishes
			          // this activity, so Back does not return here. With zero bookings the user
			          // stays on this screen, still logged in, and sees an alert.
			          if(GlobalVariables.bookingList.Count > 0)
			           {
			              Intent intent = new Intent(this,typeof(MyTripBookingList));
			              StartActivity(intent);
			              this.Finish();			          
			           }
					     else
					     {
   							new AlertDialog.Builder(this).SetTitle("").SetMessage("You have no bookings to show.").SetNeutralButton(this.Resources.GetString (Resource.String.Ok),
			                          (dialog, args) =>{return;}).Show();
    			          }
				     }
			     else if(arg2.Result.Status.ToString() == "22" ||arg2.Result.Status.ToString() == "23" || arg2.Result.Status.ToString() == "24")
				     {
	
					    new AlertDialog.Builder(this).SetTitle("").SetMessage("Unable to get result.").SetNeutralButton(this.Resources.GetString (Resource.String.Ok),
			                         (dialog, args) =>{return;}).Show();

				     }
				 else if(arg2.Result.Status.ToString() == "25")
				     {
					    new AlertDialog.Builder(this).SetTitle("").SetMessage("Log In failed.").SetNeutralButton(this.Resources.GetString (Resource.String.Ok),
			                         (dialog, args) =>{return;}).Show();
					}
			      else
				    {
						   
				  new AlertDialog.Builder(this).SetTitle("").SetMessage("Incorrect email or password." as string).SetNeutralButton(this.Resources.GetString (Resource.String.Ok),
			                         (dialog, args) =>{return;}).Show();
				    }
		   }
		   catch (Exception e)
		   {
				AuthenticationData authntication = new AuthenticationData();
					
				    BookingAPI bb = new BookingAPI();
                    WSAuditMobileRequest m = new WSAuditMobileRequest();
                    m.EVType = EventType.Search;
                    m.EVSeverity = Severity.Normal;
                    m.Details = "Error Message : (" + GlobalVariables.AgencyName + ") " + e.Message + ", Stack Trace : " + e.StackTrace;
                    m.UserId = 0;
                    m.DeviceId = "Android";
                    m.MobileType = BookingTypeId.Android;
                    bb.AuditMobile(m);

                    new AlertDialog.Builder(this).SetTitle("").SetMessage("An error has occurrred.Please restart application.").SetNeutralButton(this.Resources.GetString (Resource.String.Ok),
		                           (dialog, args) =>
		                            {
		                           				return;
		                           			}).Show();
		   }
			
			
		}






		
		
		
		


		/// <summary>
		/// Overrides only the Back key. It clears the shared search and booking state and then
		/// opens HomePage; all other keys go to the base class.
		/// </summary>
		public override bool OnKeyDown (Keycode keyCode, KeyEvent e) 
		{
			if (keyCode == Keycode.Back)
			{ 	
				// Resets preferences, passenger counts, result selection, booking request and
				// response data, and city and stop details, and sets the search type back to
				// OneWay, so the home page starts a fresh search.
				GlobalVariables.PrefferAL = string.Empty;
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
				GlobalVariables.searchType = SearchType.OneWay;
				GlobalVariables.ReturnStopDetails = null;
				GlobalVariables.OneWayStopDetails = null;
			    GlobalVariables.txtCity = null;

				Intent intentHome = new Intent(this, typeof(HomePage));

			    // ClearTop brings an existing HomePage to the front and clears activities above it
			    // instead of stacking another copy.
			    intentHome.AddFlags(ActivityFlags.ClearTop);
                this.StartActivity(intentHome);
                this.OverridePendingTransition(Resource.Animation.fade, Resource.Animation.hold);
				
				// Returning true consumes Back, so the default finish of this activity does not
				// also run.
				return true;
			}
			else
			{
				return base.OnKeyDown (keyCode, e);
			}
		}
		
		/// <summary>
		/// Structural email check with no regular expression. It needs an "@" that is not the first
		/// character, at least five characters after the "@", no ".." in the host, and a last dot
		/// that is neither the host's first character nor followed by fewer than two characters.
		/// </summary>
		public bool EmailValid(string email)
		{
            string textEmailAddress = email;
            int indexOfAt = textEmailAddress.IndexOf("@");
            int lengthOfEmail = textEmailAddress.Length;
            if (indexOfAt <= 0 || indexOfAt > lengthOfEmail - 6)
            {

                return false;
            }
            else
            {
                string mailHost = textEmailAddress.Substring(indexOfAt + 1, lengthOfEmail - indexOfAt - 1);

                lengthOfEmail = mailHost.Length;

                if (mailHost.IndexOf("..") >= 0)
                {
                    return false;
                }
                int indexOfDot = mailHost.LastIndexOf('.');
                // For "b.com" the last dot is at index 1, which is not 0 and not greater than 5 -
                // 3 = 2, so the address passes. A host such as "bcd.c" fails because its dot is at
                // index 3, which is greater than 2.
                if ((indexOfDot <= 0) || (indexOfDot > lengthOfEmail - 3))
                    return false;
                return true;
            }
		}
		
		
		/// <summary>
		/// Builds the overflow popup anchored at the title-bar button. Log out is hidden while both
		/// stored user name and password are empty, which is the state that the log out item itself
		/// restores.
		/// </summary>
		public void OnOverflowClick (object sender, EventArgs args)
		{	
			PopupMenu menu = new PopupMenu (this, Back);
			menu.MenuInflater.Inflate (Resource.Menu.otherstab, menu.Menu);
			if (GlobalVariables.userName == string.Empty && GlobalVariables.userPassword == string.Empty) 
			{
				menu.Menu.FindItem(Resource.Id.logOut).SetVisible(false);	
			}
			
			
			
			menu.Show ();

			 // Each call to OnOverflowClick creates a new PopupMenu and attaches the selection
			 // handler to that menu.
			 menu.MenuItemClick += new EventHandler<PopupMenu.MenuItemClickEventArgs>(OnPopupMenuItemSelected);
		}

	 	public void OnPopupMenuItemSelected (object sender, PopupMenu.MenuItemClickEventArgs args)
    	{
			switch (args.Item.ItemId)
			{
	
				// Share sends an HTML body naming the agency, with links to the iPhone and Android
				// app URLs, through a chooser, with the agency email and name as recipient and
				// subject.
				case Resource.Id.Share:

					Intent sendIntent = new Intent (Intent.ActionSend);
					sendIntent.SetType ("plain/text");
					sendIntent.PutExtra (Intent.ExtraEmail, GlobalVariables.AgencyEmail);
					sendIntent.PutExtra (Intent.ExtraSubject, GlobalVariables.AgencyName);
					sendIntent.PutExtra (Intent.ExtraText, Android.Text.Html.FromHtml("Check out this application on the App Store: <br> " + GlobalVariables.AgencyName + " <br> Category : Travel <br> <a href= '" + GlobalVariables.IPhoneAppUrl + "'>iPhone Application</a> <br> <a href= '" + GlobalVariables.AndroidAppUrl + "'>Android Application</a>"));

					sendIntent.SetFlags (ActivityFlags.NoAnimation);
					StartActivity (Intent.CreateChooser (sendIntent, "Send mail..."));
					OverridePendingTransition (Resource.Animation.fade, Resource.Animation.hold);
					break; 

				// FAQ authenticates with the account code when useAccountCode is set and with the
				// site name otherwise. The list appears only after HandleBaGetMobileFAQCompleted
				// runs.
				case Resource.Id.Faq:
					AuthenticationData Authntication = new AuthenticationData();
                    BookingAPI b = new BookingAPI();
					
					if(GlobalVariables.useAccountCode == true)
					{
                        Authntication.AccountCode = GlobalVariables.accountCode;
					}else{
					    Authntication.SiteName = GlobalVariables.siteName;
					}
						
					
                    b.AuthenticationDataValue = Authntication;
					 b.GetMobileFAQCompleted+=new GetMobileFAQCompletedEventHandler(HandleBaGetMobileFAQCompleted);
                       b.GetMobileFAQAsync();
					
					break; 
				
				// Contact shows the agency mobile number. Call starts an ActionCall on a tel: URI
				// built from that number, and the negative button only closes the dialog.
				case Resource.Id.Contact:
                    AlertDialog.Builder alert = new AlertDialog.Builder(this);
					alert.SetMessage(GlobalVariables.AgencyMobile +"");
					alert.SetPositiveButton("Call", (senderAlert, b1) => {
					var call = new Intent(Intent.ActionCall, Android.Net.Uri.Parse("tel:" +GlobalVariables.AgencyMobile +""));
					call.SetFlags (ActivityFlags.NoAnimation);			
							StartActivity(call);
							OverridePendingTransition (Resource.Animation.fade, Resource.Animation.hold);
                    });
                
					
					alert.SetNegativeButton (this.Resources.GetString (Resource.String.Cancel), delegate { return;});
					
					// This local dialog shadows the progress dialog field for the rest of this
					// case only.
					AlertDialog dialog = alert.Create();
				
					dialog.Show();
		
					OverridePendingTransition (Resource.Animation.fade, Resource.Animation.hold);
	
			
					break; 
				
				case Resource.Id.AboutUs:
				
					Intent aboutus = new Intent (this, typeof(AboutUs));
					aboutus.SetFlags (ActivityFlags.NoAnimation);
						StartActivity(aboutus);
						OverridePendingTransition (Resource.Animation.fade, Resource.Animation.hold);
						
					break; 
				
				
				case Resource.Id.Faf:
					Intent intent0 = new Intent (Intent.ActionSend);
				intent0.SetType ("plain/text");
				// Removes every "<" from the agency email before it is used as the single
				// recipient, and leaves the subject and body empty.
				string emailID = GlobalVariables.AgencyEmail.Replace("<","");
				intent0.PutExtra (Intent.ExtraEmail, new string[]{emailID});
				intent0.PutExtra (Intent.ExtraSubject, "");
				intent0.PutExtra (Intent.ExtraText, "");
				
				
				intent0.SetFlags (ActivityFlags.NoAnimation);
				StartActivity (Intent.CreateChooser (intent0, "Send mail..."));
				OverridePendingTransition (Resource.Animation.fade, Resource.Animation.hold);
					break; 
				
				case Resource.Id.Destinations:
				
					Intent dgDetails = new Intent (this, typeof(DestinationGuideDetails));
					dgDetails.SetFlags (ActivityFlags.NoAnimation);
						StartActivity (dgDetails);
						OverridePendingTransition (Resource.Animation.fade, Resource.Animation.hold);
					break; 
				
				case Resource.Id.Feedback:
				
					Intent feedback = new Intent (this, typeof(Feedback));
					feedback.SetFlags (ActivityFlags.NoAnimation);
						StartActivity (feedback);
						OverridePendingTransition (Resource.Animation.fade, Resource.Animation.hold);
						break;
				
				
				// Log out clears the stored credentials, which hides the log out item next time
				// the menu opens, and returns to HomePage.
				case Resource.Id.logOut:
					GlobalVariables.userName=string.Empty;
					GlobalVariables.userPassword=string.Empty;
					Intent home = new Intent (this, typeof(HomePage));
					home.SetFlags (ActivityFlags.NoAnimation);
						StartActivity (home);
						OverridePendingTransition (Resource.Animation.fade, Resource.Animation.hold);

		
					break; 

			}
		}


     /// <summary>
     /// Turns the FAQ response into the FaqElement list in GlobalVariables.FaqList and then opens
     /// the FAQ activity, which reads the list from there.
     /// </summary>
     private void HandleBaGetMobileFAQCompleted (object sender, GetMobileFAQCompletedEventArgs args)
     {
            try
                {

                
			  List<selteDor.App_Code.FaqElement> FapList=new List<selteDor.App_Code.FaqElement>();
				selteDor.App_Code.FaqElement fe =new selteDor.App_Code.FaqElement();
			                           int i;
			                           // An empty result still yields a one-element list with a
			                           // "No Question Added" placeholder and an empty answer, so
			                           // the FAQ screen always receives a list.
			                           if (args.Result.Length>0) {
			                           for (i=0; i<args.Result.Length;i++) {
			                            fe.lblQuestion =args.Result[i].Question;
			                            fe.lblAnswer = args.Result[i].Answer;
			                            FapList.Add (fe);
			                                 }

                                                                   }
			                                     else
			                                         {
			                                          fe.lblQuestion = "No Question Added";
			                                        fe.lblAnswer = "";
			                                     FapList.Add (fe);
			                                 }
			                               GlobalVariables.FaqList=FapList;
				  Intent intent = new Intent (this, typeof(FAQ));
    					intent.SetFlags(ActivityFlags.NoAnimation);
						StartActivity (intent);
						OverridePendingTransition (Resource.Animation.fade, Resource.Animation.hold);
                }
                catch (Exception)
                {
                  new AlertDialog.Builder(this).SetTitle("Alert").SetMessage("Unable to load FAQ right now.Please try again later.").SetNeutralButton(this.Resources.GetString(Resource.String.Ok),
                        (dialog, dialogArgs) =>
                        {
                            return;
                        }).Show();

                }

	
			
     
    
     }

		


    }
}
