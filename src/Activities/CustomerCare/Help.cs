/*
 * Shows a help screen with About, feedback, FAQ and call entries, and sends taps and an overflow
 * menu to other activities, the mail chooser, a direct phone call or a FAQ web request. OnCreate
 * fills the shared GlobalVariables.helpList first and then builds HelpCustomAdapter, which keeps a
 * reference to that list, so the list must exist before the adapter is made. A row tap is matched
 * by its localized text, not by its position. FAQ requests run through BookingAPI asynchronously.
 * HandleBaGetMobileFAQCompleted stores the results in GlobalVariables.FaqList before it opens the
 * FAQ activity.
 */
using System;
using Android.App;
using Android.Views;
using Android.Widget;
using Android.OS;
using selteDor.LorraLor;
using Android.Content;
using Android.Net;
using selteDor.App_Code;
using Android.Util;
using Android.Text;

namespace selteDor.Activities.CustomerCare
{
	/// <summary>
	/// The Activity attribute has Xamarin generate the manifest entry for this screen, with the
	/// label Help.
	/// </summary>
	[Activity (Label = "Help")]			
	public class Help : Activity
	{
		/// <summary>
		/// Progress dialog for a FAQ request started from the list. Only view_ItemClick assigns it,
		/// and the completion handler dismisses it.
		/// </summary>
		private ProgressDialog dialog;
		/// <summary>
		/// Kept as a field so view_ItemClick can map a tapped position back to its HelpListItem.
		/// </summary>
		private HelpCustomAdapter helpCustomAdapter;
		/// <summary>
		/// Back button from the custom title. OnCreate makes it invisible, but OnOverflowClick
		/// still uses it as the popup anchor. It stays null when the custom title feature is not
		/// granted.
		/// </summary>
		private Button Back;
		
		protected override void  OnCreate (Bundle bundle)
		{
			base.OnCreate (bundle);
			GlobalVariables.list.Add(this);
			
			// Android requires window features to be requested before SetContentView. The result
			// says whether the custom title was granted, and only then are the title buttons
			// looked up and wired.
			bool isTitleView = RequestWindowFeature(WindowFeatures.CustomTitle);
			SetContentView (Resource.Layout.Help);
			Button overflow;
			if (isTitleView) {
				// Installs the customtitle layout in the title bar. Its btnImage and btnback
				// buttons can be found only after this call.
				Window.SetFeatureInt (WindowFeatures.CustomTitle, Resource.Layout.customtitle);
				overflow = (Button)FindViewById<Button> (Resource.Id.btnImage);
				Back = (Button)FindViewById<Button> (Resource.Id.btnback);
				Back.Visibility = Android.Views.ViewStates.Invisible;
				overflow.Click += new EventHandler (OnOverflowClick);
			}

			// A new list replaces whatever an earlier OnCreate left in the shared helpList, so
			// entries do not pile up across launches.
			GlobalVariables.helpList = new System.Collections.Generic.List<HelpListItem> ();
			HelpListItem item = new HelpListItem ();
			// Names come from string resources so that they match the strings view_ItemClick
			// compares against.
			item.helpName = Resources.GetString (Resource.String.AppAboutUs);
			item.helpIcon = Resource.Drawable.about;
			GlobalVariables.helpList.Add (item);
			
			item.helpName = Resources.GetString (Resource.String.homePageSendFeedback);
			item.helpIcon = Resource.Drawable.homepage_feedback;
			GlobalVariables.helpList.Add (item);
			
			item.helpName = Resources.GetString (Resource.String.AppFAQ);
			item.helpIcon = Resource.Drawable.faqsicon;
			GlobalVariables.helpList.Add (item);
			
			item.helpName = Resources.GetString (Resource.String.AppCallus);
			item.helpIcon = Resource.Drawable.call;
			GlobalVariables.helpList.Add (item);
			
			// The adapter captures GlobalVariables.helpList in its constructor, so it must be
			// built after the list is filled above.
			helpCustomAdapter = new HelpCustomAdapter (this);
			ListView lvFeatures = FindViewById<ListView> (Resource.Id.listView1);
			lvFeatures.Adapter = helpCustomAdapter;
			lvFeatures.TextFilterEnabled = true;
			lvFeatures.Clickable = true;
			lvFeatures.ItemClick += new EventHandler<Android.Widget.AdapterView.ItemClickEventArgs> (view_ItemClick);
			
		}
		
		/// <summary>
		/// Picks the action by comparing the shown name with localized strings, so the choice
		/// follows the text and not the row position. The About text opens AboutUs, the call text
		/// offers a call, the feedback text composes a mail to the agency and the FAQ text fetches
		/// FAQs.
		/// </summary>
		protected  void view_ItemClick (object sender, Android.Widget.AdapterView.ItemClickEventArgs arg)
		{
			int position = arg.Position;
			// Looks up the row through the adapter, which indexes GlobalVariables.helpList by
			// position.
			var helpListItem = helpCustomAdapter.GetItemAtPosition (arg.Position);
			// Each comparison reloads the localized string, so the match works in any language as
			// long as the row text came from the same resource.
			if (helpListItem.helpName.ToString () == Resources.GetString (Resource.String.AppAboutUs)) {
				Intent newScreen = new Intent (this, typeof(AboutUs));
				// ClearTop closes any activities above an AboutUs that is already in the task,
				// instead of stacking a second copy above them.
				newScreen.SetFlags (ActivityFlags.ClearTop);
				StartActivity (newScreen);
				// Slides the new screen in from the right and the current one out to the left. The
				// same pair of animations is used for every transition in this file.
				OverridePendingTransition (Resource.Animation.pull_in_right, Resource.Animation.push_out_left);
			} else if (helpListItem.helpName.ToString () == Resources.GetString (Resource.String.AppCallus)) {
				AlertDialog.Builder alert = new Android.App.AlertDialog.Builder (this);
				// The dialog body is only the agency phone number, so the user sees what will be
				// called.
				alert.SetMessage (GlobalVariables.AgencyMobile);
				alert.SetPositiveButton (Resources.GetString (Resource.String.TripToolsCall), delegate {
					// ActionCall places the call directly instead of opening the dialer, which on
					// Android needs the CALL_PHONE permission. The number is appended to tel:
					// without any formatting.
					Intent dialer = new Intent (Intent.ActionCall, Android.Net.Uri.Parse ("tel:" + GlobalVariables.AgencyMobile));
					dialer.SetFlags (ActivityFlags.ClearTop);
					StartActivity (dialer);	
					OverridePendingTransition (Resource.Animation.pull_in_right, Resource.Animation.push_out_left);
				});

				// The cancel delegate does nothing, because the builder's buttons close the dialog
				// on their own.
				alert.SetNegativeButton (Resources.GetString (Resource.String.featureCancel), delegate {
					return;
				});
		
				var AlertDlg = alert.Create ();
				AlertDlg.Show ();
				OverridePendingTransition (Resource.Animation.pull_in_right, Resource.Animation.push_out_left);
			}
			
			// A second if chain starts here, so every name is also tested against feedback and
			// FAQ. As long as the four resource strings differ, only one branch across both chains
			// runs.
			if (helpListItem.helpName.ToString () == Resources.GetString (Resource.String.homePageSendFeedback)) {
				var email = new Intent (Intent.ActionSend);
				email.SetType ("plain/text");
				// Removes every '<' from the stored agency address before it is used as the
				// recipient; any '>' is left in place.
				string emailAddress = GlobalVariables.AgencyEmail.Replace ("<", "");
				// ExtraEmail is passed as a string array, the form that mail apps read recipients
				// from.
				email.PutExtra (Intent.ExtraEmail, new string[] {
					emailAddress
				});
				email.PutExtra (Intent.ExtraSubject, "");
				email.PutExtra (Intent.ExtraText, "");
				email.SetFlags (ActivityFlags.ClearTop);
				// CreateChooser always shows the app picker, titled Send mail..., even when a
				// default mail app is set.
				StartActivity (Intent.CreateChooser (email, "Send mail..."));
				OverridePendingTransition (Resource.Animation.pull_in_right, Resource.Animation.push_out_left);
			} else if (helpListItem.helpName.ToString () == Resources.GetString (Resource.String.AppFAQ)) {
				// Authentication carries either the account code or the site name, chosen by
				// GlobalVariables.useAccountCode, never both.
				var authenticationData = new AuthenticationData ();
				var ba = new BookingAPI ();
				if (GlobalVariables.useAccountCode) {
					authenticationData.AccountCode = GlobalVariables.accountCode;
				} else {
					authenticationData.SiteName = GlobalVariables.siteName;
				}
				ba.AuthenticationDataValue = authenticationData;
				// The completion handler is attached before the async call starts, so a result
				// cannot arrive without being observed.
				ba.GetMobileFAQCompleted += new GetMobileFAQCompletedEventHandler (HandleBaGetMobileFAQCompleted);
				ba.GetMobileFAQAsync ();
				// The progress dialog opens after the request starts and is closed by
				// HandleBaGetMobileFAQCompleted.
				dialog = ProgressDialog.Show (this, "", "Loading FAQ.Please wait...", true);
			}
			
		}
		
		/// <summary>
		/// Runs when GetMobileFAQAsync finishes, whether the request came from a list tap or from
		/// the overflow menu. It copies Question and Answer from each element of args.Result into
		/// faqElement and adds it to the list. For example, a result of 3 elements runs the loop 3
		/// times, so the list gets 3 additions. An empty result adds one placeholder reading No
		/// Question Added with an empty answer. Any exception from reading args.Result, including a
		/// null result, or from opening the screen becomes an alert.
		/// </summary>
		void HandleBaGetMobileFAQCompleted (object sender, GetMobileFAQCompletedEventArgs args)
		{
			// Dismissed first so the spinner goes away on success and on failure alike. The field
			// is null if only the menu path has run.
			if (dialog != null) {
				dialog.Dismiss ();
			}
			try {
				System.Collections.Generic.List<FaqElement> list = new System.Collections.Generic.List<FaqElement> ();
				FaqElement faqElement = new FaqElement ();
				if (args.Result.Length > 0) {
					for (int i = 0; i < args.Result.Length; i++) {
						faqElement.lblQuestion = args.Result [i].Question;
						faqElement.lblAnswer = args.Result [i].Answer;
						list.Add (faqElement);
					}
				} else {
					faqElement.lblQuestion = "No Question Added";
					faqElement.lblAnswer = "";
					
					list.Add (faqElement);
				}  
          	  
				// The list is passed through a shared global because the FAQ activity is started
				// with an Intent that carries no data.
				GlobalVariables.FaqList = list;
          
				Intent newScreen = new Intent (this, typeof(FAQ));
				newScreen.SetFlags (ActivityFlags.ClearTop);
				StartActivity (newScreen);
				OverridePendingTransition (Resource.Animation.pull_in_right, Resource.Animation.push_out_left);
						
			} catch (Exception) {
				new Android.App.AlertDialog.Builder (this).SetTitle ("Alert").SetMessage ("Unable to load FAQ right now.Please try again later.").SetNeutralButton (Resources.GetString (Resource.String.featureOk), delegate {
					return;
				}).Show ();
			}
		}
		
		/// <summary>
		/// Builds the overflow popup from actionmenu each time the title button is tapped, anchored
		/// to Back. The manage-booking entry is hidden only when both the stored user name and the
		/// password are empty. The click handler is attached to this fresh popup, so handlers do
		/// not accumulate across taps.
		/// </summary>
		public void OnOverflowClick (object  sender, EventArgs args)
		{
			PopupMenu popup = new PopupMenu (this, Back);
			
			popup.MenuInflater.Inflate (Resource.Menu.actionmenu, popup.Menu);
			
			if (GlobalVariables.userName == string.Empty && GlobalVariables.userPassword == string.Empty) {
				popup.Menu.FindItem (Resource.Id.action_mymangebooking).SetVisible (false);
			}
			popup.Show ();
			
			popup.MenuItemClick += new EventHandler<PopupMenu.MenuItemClickEventArgs> (OnPopupMenuItemSelected);
		}
		
		public void OnPopupMenuItemSelected (object sender, PopupMenu.MenuItemClickEventArgs args)
		{	
			// Every case returns. An item id that is not listed falls through the switch and does
			// nothing.
			switch (args.Item.ItemId) {
				
				case Resource.Id.action_FeedBack:
					var email = new Intent (Intent.ActionSend);
					email.SetType ("plain/text");
					email.PutExtra (Intent.ExtraEmail, GlobalVariables.AgencyEmail);
					email.PutExtra (Intent.ExtraSubject, GlobalVariables.AgencyName);
					// Html.FromHtml turns the message into styled text, with two links built from
					// the iPhone and Android app URLs around the agency name.
					email.PutExtra (Intent.ExtraText, Html.FromHtml ("Check out this application on the App Store: <br> " +
					GlobalVariables.AgencyName + " <br> Category : Travel <br> <a href= '" + 
					GlobalVariables.IPhoneAppUrl + "'>iPhone Application</a> <br> <a href= '" + 
					GlobalVariables.AndroidAppUrl + "'>Android Application</a>"));
					email.SetFlags(ActivityFlags.ClearTop);
					StartActivity (Intent.CreateChooser (email, "Send mail..."));
					OverridePendingTransition (Resource.Animation.pull_in_right, Resource.Animation.push_out_left);
					return;

				// Starts the same FAQ request as the list tap but shows no progress dialog.
				// HandleBaGetMobileFAQCompleted opens the FAQ screen when the request returns.
				case Resource.Id.action_AppFAQ:
					AuthenticationData authenticationData = new AuthenticationData ();
					BookingAPI ba = new BookingAPI ();
					if (GlobalVariables.useAccountCode) {
						authenticationData.AccountCode = GlobalVariables.accountCode;
					} else {
						authenticationData.SiteName = GlobalVariables.siteName;
					}
					ba.AuthenticationDataValue = authenticationData;
					ba.GetMobileFAQCompleted += new GetMobileFAQCompletedEventHandler (HandleBaGetMobileFAQCompleted);
					ba.GetMobileFAQAsync ();

					return;
				case Resource.Id.action_AppCallus:
					AlertDialog.Builder alert = new Android.App.AlertDialog.Builder (this);
					alert.SetMessage (GlobalVariables.AgencyMobile);
					// Here the call button label is the literal Call, while the list-tap dialog
					// uses the TripToolsCall string resource.
					alert.SetPositiveButton ("Call", delegate {
						Intent dialer = new Intent (Intent.ActionCall, Android.Net.Uri.Parse ("tel:" + GlobalVariables.AgencyMobile));
						dialer.SetFlags (ActivityFlags.ClearTop);
						StartActivity (dialer);	
						OverridePendingTransition (Resource.Animation.pull_in_right, Resource.Animation.push_out_left);
					});
    
					alert.SetNegativeButton (Resources.GetString (Resource.String.featureCancel), delegate {
						return;
				
					});
	
					var AlertDlg = alert.Create ();
					AlertDlg.Show ();
					OverridePendingTransition (Resource.Animation.pull_in_right, Resource.Animation.push_out_left);
					return;
				case Resource.Id.action_AppaboutUs:
					Intent aboutScreen = new Intent (this, typeof(AboutUs));
					aboutScreen.SetFlags (ActivityFlags.ClearTop);
					StartActivity (aboutScreen);
					OverridePendingTransition (Resource.Animation.pull_in_right, Resource.Animation.push_out_left);
					return;
			
				// Sends the same mail as the list's feedback row: '<' is removed from the address,
				// and the subject and body are empty.
				case Resource.Id.action_AppSendFeedback:
					var emailFeedback = new Intent (Intent.ActionSend);
					emailFeedback.SetType ("plain/text");
					string emailAddress = GlobalVariables.AgencyEmail.Replace ("<", "");
					emailFeedback.PutExtra (Intent.ExtraEmail, new string[] {
						emailAddress
					});
					emailFeedback.PutExtra (Intent.ExtraSubject, "");
					emailFeedback.PutExtra (Intent.ExtraText, "");
					emailFeedback.SetFlags (ActivityFlags.ClearTop);
					StartActivity (Intent.CreateChooser (emailFeedback, "Send mail..."));
					OverridePendingTransition (Resource.Animation.pull_in_right, Resource.Animation.push_out_left);
					return;
			
				case Resource.Id.action_AppDestinationGuide:
					Intent destinationScreen = new Intent (this, typeof(selteDor.Activities.TripTools.DestinationGuideDetails));
					destinationScreen.SetFlags (ActivityFlags.ClearTop);
					StartActivity (destinationScreen);
					OverridePendingTransition (Resource.Animation.pull_in_right, Resource.Animation.push_out_left);
					return;

				case Resource.Id.action_AppFeedback:
					Intent SendFeedbackScreen = new Intent (this, typeof(Feedback));
					SendFeedbackScreen.SetFlags (ActivityFlags.ClearTop);
					StartActivity (SendFeedbackScreen);
					OverridePendingTransition (Resource.Animation.pull_in_right, Resource.Animation.push_out_left);
					return;
		
				// Clears the stored user name and password before returning to HomePage. While
				// both stay empty, OnOverflowClick hides this item.
				case Resource.Id.action_mymangebooking:
					GlobalVariables.userName = string.Empty;
					GlobalVariables.userPassword = string.Empty;
					Intent mangbookingingScreen = new Intent (this, typeof(HomePage));
					mangbookingingScreen.SetFlags (ActivityFlags.ClearTop);
					StartActivity (mangbookingingScreen);
					OverridePendingTransition (Resource.Animation.pull_in_right, Resource.Animation.push_out_left);
					return;
			}
		}	
		
	}
	
	/// <summary>
	/// Adapter for the help list. It reads HelpListItem entries from the list captured at
	/// construction and inflates one HelpListItem row per position.
	/// </summary>
	class HelpCustomAdapter:BaseAdapter
	{
		Activity context;
		public System.Collections.Generic.List<HelpListItem> listHelpItems;
		
		public HelpCustomAdapter (Activity context)
		{
			// Keeps a reference to the shared list as it is at construction. If
			// GlobalVariables.helpList is later replaced, this adapter still shows the old list.
			listHelpItems = GlobalVariables.helpList;
			this.context = context;

		}

		/// <summary>
		/// A null list counts as empty, so the ListView shows no rows instead of throwing.
		/// </summary>
		public override int Count {
			get {
				if (listHelpItems != null) {
					return listHelpItems.Count;
				}
				
				return 0;
			}
		}

		/// <summary>
		/// Returns the position itself, converted to a Java object, not the item. Callers use
		/// GetItemAtPosition to get the HelpListItem.
		/// </summary>
		public override Java.Lang.Object GetItem (int position)
		{
			return position;
		}

		/// <summary>
		/// The row id is the position, so ids run from 0 to Count - 1 and stay stable only while
		/// the list is unchanged.
		/// </summary>
		public override long GetItemId (int position)
		{
			return position;
		}
		
		public override View GetView (int position, View convertView,ViewGroup parent)
		{
			var item = listHelpItems [position];
			View view = convertView;
			try {
				// A recycled view is reused only when it is a LinearLayout. Anything else, or
				// null, is replaced by a fresh inflation of the HelpListItem layout.
				if (view == null || !(view is LinearLayout)) {
					view = context.LayoutInflater.Inflate (Resource.Layout.HelpListItem, parent, false);
				}
				var helpName = view.FindViewById (Resource.Id.helpName) as TextView;
				var image = view.FindViewById (Resource.Id.imageView1) as ImageView;
				// The icon is set as the ImageView background, so it is stretched to the view
				// bounds instead of being scaled as image content.
				image.SetBackgroundResource (item.helpIcon);
				helpName.Text = item.helpName;
				return view;
			} catch (Exception) {
				new Android.App.AlertDialog.Builder (context).SetTitle (
                    "").SetMessage (
                    "An error has occurred while getting loading the list.Please restart application." 
                    ).SetNeutralButton ("Ok", delegate {
					return;
				}).Show ();
			} 
			return view;
		}
	
		/// <summary>
		/// Indexes the list directly, so a position outside 0 to Count - 1 throws
		/// ArgumentOutOfRangeException.
		/// </summary>
		public HelpListItem GetItemAtPosition (int position)
		{
			return listHelpItems [position];
		}
	}
}
