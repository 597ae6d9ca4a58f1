/*
 * Shows a fixed "booking cannot be done" message after a flight booking fails, and offers two ways
 * back to FlightSearch. The New Search button just restarts the search. The Back key first resets
 * the booking state kept in GlobalVariables. A custom title bar's overflow button opens a popup
 * menu whose handler sends mail, places a call, opens other activities or logs out. The FAQ item
 * is asynchronous: it starts a BookingAPI request, and HandleBaGetMobileFAQCompleted fills
 * GlobalVariables.FaqList before it opens the FAQ activity that reads that list.
 */
using System;

using Android.App;
using Android.Content;
using Android.Content.PM;
using Android.Runtime;
using Android.Text;
using Android.Views;
using Android.Widget;
using Android.OS;
using selteDor.LorraLor;
using selteDor.App_Code;
using System.Collections.Generic;
using UrlImageViewHelper;
using Java.Lang;
using selteDor.Activities.TripTools;


namespace selteDor.Activities.Flight
{
   [Activity(Label = "Error PNR")]
   public class FlightErrorPNR : Activity
   {
       /// <summary>
       /// Overflow button from the custom title bar, kept as a field because OnOverflowClick
       /// anchors the popup to it; it stays null if the custom title feature is not granted.
       /// </summary>
       Button Back;   
       protected override void OnCreate(Bundle bundle)
       {
           base.OnCreate(bundle);
           // Registers this instance in the shared GlobalVariables.list.
           GlobalVariables.list.Add(this);
           // Android requires window features to be requested before SetContentView, so this call
           // must stay ahead of the layout being set.
           bool titleFeature = this.RequestWindowFeature(WindowFeatures.CustomTitle);

           SetContentView(Resource.Layout.FlightErrorPNR);
           // Without the custom title there is no overflow button and no click handler, so the
           // popup menu cannot be reached from this screen.
           if (titleFeature)
           {
               // get the title for buttons   
               this.Window.SetFeatureInt(WindowFeatures.CustomTitle, Resource.Layout.OverflowTitlebar);
               // Button01 from the title layout is hidden here; only btnSetting is wired up.
               Button back = this.FindViewById<Button>(Resource.Id.Button01);

               Back = this.FindViewById<Button>(Resource.Id.btnSetting);
               // Close it out   
               back.Visibility = ViewStates.Gone;
               Back.Click += new EventHandler(OnOverflowClick);
           }
          
           TextView txtSearchlbl = FindViewById<TextView>(Resource.Id.txtPNRStatus);
           // Replaces the layout's text with the fixed failure message.
           txtSearchlbl.Text = "This booking can not done right now, please try again later.";
           Button btnNewSearch = this.FindViewById<Button>(Resource.Id.btnNewSearch);
           // Finishes this screen and starts FlightSearch with ClearTop, so activities above an
           // existing FlightSearch in the task are closed; unlike the Back key path,
           // GlobalVariables are left as they are.
           btnNewSearch.Click += (sender, e) =>
           {
               Finish();
               Intent intent = new Intent(this, typeof(FlightSearch));
               intent.AddFlags(ActivityFlags.ClearTop);
               StartActivity(intent);
           };

       }
     
       /// <summary>
       /// Only the Back key is intercepted; every other key goes to the base implementation.
       /// </summary>
       public override bool OnKeyDown(Keycode keyCode, KeyEvent e)
       {
           if (keyCode == Keycode.Back)
           {
               // Clears all passenger counts, selections, search results, booking request/response
               // and PNR, and sets the search type back to OneWay, so the next search starts from
               // an empty state.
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

               Intent intent = new Intent(this, typeof(FlightSearch));
               intent.AddFlags(ActivityFlags.ClearTop);
               StartActivity(intent);
               OverridePendingTransition(Resource.Animation.left_right_movement, Resource.Animation.right_left_movement);
               // Returning true consumes the key, so the default Back behaviour (finishing this
               // activity) does not run; leaving the screen relies on the ClearTop intent above.
               return true;
           }                 
           else
               return base.OnKeyDown(keyCode, e);              
       }

       /// <summary>
       /// Builds a new PopupMenu on every click, so the item handler is attached once per menu
       /// instance.
       /// </summary>
       public void OnOverflowClick(object sender, System.EventArgs args)
       {
           PopupMenu menu = new PopupMenu(this, Back);
           menu.MenuInflater.Inflate(Resource.Layout.Settingmenu_fromoutside, menu.Menu);

           // Logout is hidden only when both credentials equal string.Empty; if either is
           // non-empty, or either is null, the item stays visible.
           if (GlobalVariables.userName == string.Empty && GlobalVariables.userPassword == string.Empty)
           { menu.Menu.FindItem(Resource.Id.nav_logout).SetVisible(false); }
           menu.Show();
           menu.MenuItemClick += new EventHandler<PopupMenu.MenuItemClickEventArgs>(OnPopupMenuItemSelected);
       }

       public void OnPopupMenuItemSelected(object sender, PopupMenu.MenuItemClickEventArgs args)
       {
           // Item ids without a matching case do nothing.
           switch (args.Item.ItemId)
           {
               case Resource.Id.nav_sendHotelQuery:
                   // Shares the app's store links by mail; ExtraEmail here gets AgencyEmail
                   // directly, whereas nav_sendEmail wraps it in a string array.
                   Intent emailIntent = new Intent(Intent.ActionSend);
                   emailIntent.SetType("plain/text");
                   emailIntent.PutExtra(Intent.ExtraEmail, GlobalVariables.AgencyEmail);
                   emailIntent.PutExtra(Intent.ExtraSubject, GlobalVariables.AgencyName);
                   // Html.FromHtml turns the markup into styled text, so the two anchors become
                   // links in the mail body.
                   emailIntent.PutExtra(Intent.ExtraText, Html.FromHtml("Check out this application on the App Store: <br> "

                       + GlobalVariables.AgencyName + " <br> Category : Travel <br> <a href= '" + GlobalVariables.IPhoneAppUrl + "'>iPhone Application</a> <br> <a href= '"
                       + GlobalVariables.AndroidAppUrl + "'>Android Application</a>"));
                   emailIntent.SetFlags(ActivityFlags.NoAnimation);
                   StartActivity(Intent.CreateChooser(emailIntent, "Send mail..."));
                   OverridePendingTransition(Resource.Animation.left_right_movement, Resource.Animation.right_left_movement);
                   break;
               case Resource.Id.nav_helpDesk:
                   // Authenticates with either the account code or the site name, never both,
                   // depending on GlobalVariables.useAccountCode.
                   AuthenticationData objAuthDet = new AuthenticationData();
                   BookingAPI _objBookingApi = new BookingAPI();

                   if (GlobalVariables.useAccountCode)
                   {
                       objAuthDet.AccountCode = GlobalVariables.accountCode;
                   }
                   else
                   {
                       objAuthDet.SiteName = GlobalVariables.siteName;
                   }
                   _objBookingApi.AuthenticationDataValue = objAuthDet;
                   // The completion handler is subscribed before the async call starts; nothing
                   // happens on screen until HandleBaGetMobileFAQCompleted runs.
                   _objBookingApi.GetMobileFAQCompleted += new GetMobileFAQCompletedEventHandler(HandleBaGetMobileFAQCompleted);
                   _objBookingApi.GetMobileFAQAsync();
                   break;
               case Resource.Id.nav_contact:
                   // The dialog shows the agency number; Call dials it through ActionCall, and the
                   // empty Cancel handler just lets the dialog close.
                   AlertDialog.Builder alert = new AlertDialog.Builder(this);
                   alert.SetMessage(GlobalVariables.AgencyMobile);
                   alert.SetPositiveButton("Call", (senderAlert, argsAlert) =>
                   {
                       Intent callIntent = new Intent(Intent.ActionCall, Android.Net.Uri.Parse("tel:" + GlobalVariables.AgencyMobile));
                       callIntent.SetFlags(ActivityFlags.NoAnimation);
                       StartActivity(callIntent);
                       OverridePendingTransition(Resource.Animation.left_right_movement, Resource.Animation.right_left_movement);
                   }
                   );
                   alert.SetNegativeButton(this.Resources.GetString(Resource.String.cancel), (senderAlert, argsAlert) =>
                   {
                   }
                   );
                   Dialog dialog = alert.Create();
                   dialog.Show();
                   OverridePendingTransition(Resource.Animation.left_right_movement, Resource.Animation.right_left_movement);
                   break;

               case Resource.Id.nav_aboutUs:
                   Intent Aboutsus = new Intent(this, typeof(AboutUs));
                   Aboutsus.SetFlags(ActivityFlags.NoAnimation);
                   StartActivity(Aboutsus);
                   OverridePendingTransition(Resource.Animation.left_right_movement, Resource.Animation.right_left_movement);
                   break;
               case Resource.Id.nav_sendEmail:
                   Intent email = new Intent(Intent.ActionSend);
                   email.SetType("plain/text");
                   // Removes every "<" character from the agency address before placing it in the
                   // one-element array that ExtraEmail expects.
                   string emailAddress = GlobalVariables.AgencyEmail.Replace("<","");
                   email.PutExtra(Intent.ExtraEmail, new string[] { emailAddress });
                   email.PutExtra(Intent.ExtraSubject, "");
                   email.PutExtra(Intent.ExtraText, "");
                   email.SetFlags(ActivityFlags.NoAnimation);
                   StartActivity(Intent.CreateChooser(email, "Send mail..."));
                   OverridePendingTransition(Resource.Animation.left_right_movement, Resource.Animation.right_left_movement);
                   break;
               case Resource.Id.nav_destinationGuide:
                   Intent intentk = new Intent(this, typeof(DestinationGuideDetails));
                   intentk.SetFlags(ActivityFlags.NoAnimation);
                   StartActivity(intentk);
                   OverridePendingTransition(Resource.Animation.left_right_movement, Resource.Animation.right_left_movement);
                   break;
               case Resource.Id.nav_sendFeedback:
                   Intent feddbackIntent = new Intent(this, typeof(Feedback));
                   feddbackIntent.SetFlags(ActivityFlags.NoAnimation);
                   StartActivity(feddbackIntent);
                   OverridePendingTransition(Resource.Animation.left_right_movement, Resource.Animation.right_left_movement);
                   break;
               case Resource.Id.nav_logout:
                   // Clearing both credentials also makes OnOverflowClick hide the logout item
                   // next time the menu is built.
                   GlobalVariables.userName = string.Empty;
                   GlobalVariables.userPassword = string.Empty;

                   Intent intentlogout = new Intent(this ,  typeof(selteDor.Activities.HomePage));
                   intentlogout.SetFlags(ActivityFlags.NoAnimation);
                   StartActivity(intentlogout);
                   OverridePendingTransition(Resource.Animation.left_right_movement, Resource.Animation.right_left_movement);
                   break;
           }
       }

       /// <summary>
       /// Reading args.Result raises an exception when the service call failed or was cancelled,
       /// and a null Result fails on Length; both end in the catch block, which shows an alert
       /// instead of opening the FAQ.
       /// </summary>
       private void HandleBaGetMobileFAQCompleted(object sender, GetMobileFAQCompletedEventArgs args)
       {
           try
           {
               List<FaqElement> faqlst = new List<FaqElement>();
               FaqElement objfaq;

               // An empty result still produces one placeholder entry, so the FAQ list is never
               // empty; for example, zero results give a single "No Question Added" item with an
               // empty answer.
               if (args.Result.Length <= 0)
               {

                   objfaq = new FaqElement();
                   objfaq.lblQuestion = "No Question Added";
                   objfaq.lblAnswer = "";
                   faqlst.Add(objfaq);

               }
               else
               {
                   // Copies each question and answer pair in server order; three results give
                   // three FaqElement entries.
                   for (int i = 0; i < args.Result.Length; i++)
                   {
                       objfaq = new FaqElement();
                       objfaq.lblQuestion = args.Result[i].Question;
                       objfaq.lblAnswer = args.Result[i].Answer;
                       faqlst.Add(objfaq);
                   }
               }
               // FaqList must be assigned before the FAQ activity is started, since that screen
               // takes its data from this shared field.
               GlobalVariables.FaqList = faqlst;

               Intent togglesearch = new Intent(this,typeof(FAQ));
               togglesearch.SetFlags(ActivityFlags.NoAnimation);
               StartActivity(togglesearch);
               OverridePendingTransition(Resource.Animation.left_right_movement, Resource.Animation.right_left_movement);
           }
           catch (System.Exception)
           {
               // Any failure in loading or opening the FAQ ends here, with a single OK button that
               // only closes the alert.
               AlertDialog.Builder alert = new AlertDialog.Builder(this);
               alert.SetTitle("Alert");
               alert.SetMessage("Unable to load FAQ right now.Please try again later.");
               alert.SetNeutralButton(this.Resources.GetString(Resource.String.OK), (senderx, argsx) =>
               {
               }
                   );
               alert.Show();
           }

       }


    
}
}
