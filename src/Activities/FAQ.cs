/*
 * Lists the FAQ entries through a FAQCustomListAdapter in a ListView, under the same custom title
 * bar and overflow popup menu as the other screens. Choosing FAQ from the menu here sends a new
 * GetMobileFAQ request. Its handler rebuilds GlobalVariables.FaqList, using a placeholder entry
 * when the reply is empty, and starts this activity again with ClearTop. Other menu items share
 * the app, call or mail the agency, log out, or open other screens.
 */
using System;
using System.Collections.Generic;
using Android.App;
using selteDor.App_Code;
using Android.Content;
using selteDor.LorraLor;
using Android.Views;
using Android.Widget;
using selteDor.Activities.TripTools;

namespace selteDor.Activities
{
    [Activity(Label = "My Activity")]
    public class FAQ : Activity
    {
        /// <summary>
        /// Adapter behind the FAQ list view, created in OnCreate with this activity as its context.
        /// </summary>
        private FAQCustomListAdapter faqListAdapter;
        /// <summary>
        /// Overflow button in the title bar and anchor of the popup menu. It is assigned only when
        /// the custom title is granted.
        /// </summary>
        Button Back;

        protected override void OnCreate(Android.OS.Bundle bundle)
        {
            base.OnCreate(bundle);
            GlobalVariables.list.Add(this);
            // Must be called before SetContentView; window features cannot be requested once the
            // content is set.
            bool CustomTitleSupported = RequestWindowFeature(WindowFeatures.CustomTitle);
            SetContentView(Resource.Layout.FaqActivity);

            if (CustomTitleSupported)
            {
                // The custom title layout is set after the content view exists, so the title bar
                // buttons can be found below.
                Window.SetFeatureInt(WindowFeatures.CustomTitle, Resource.Layout.customtitlebar);

                Button menu = FindViewById<Button>(Resource.Id.title_Menu);

                Back = FindViewById<Button>(Resource.Id.title_overflow);
                // The home button starts HomePage with no flags, so a new HomePage is pushed on
                // top.
                menu.Click += delegate
                {
                    Intent dashBoard = new Intent(this, typeof(HomePage));
                    this.StartActivity(dashBoard);
                    OverridePendingTransition(Resource.Animation.fade_in, Resource.Animation.fade_out);
                };
                Back.Click += OnOverflowClick;
            }
            // The adapter is attached at creation. A new list only shows if the activity is
            // created again, which is what the FAQ menu item's handler does.
            faqListAdapter = new FAQCustomListAdapter(this);
            ListView faqListView = FindViewById<ListView>(Resource.Id.faqList);
            faqListView.Adapter = faqListAdapter;
            // Lets typing filter the list, and marks the list as clickable.
            faqListView.TextFilterEnabled = true;
            faqListView.Clickable = true;
        }

        #region Overflow Menu
        /// <summary>
        /// Inflates a new popup on each tap, so the Logout check uses the credentials as they are
        /// at that moment.
        /// </summary>
        public void OnOverflowClick(object sender, EventArgs args)
        {
            PopupMenu menu = new PopupMenu(this, Back);

            menu.MenuInflater.Inflate(Resource.Menu.HeaderMenu, menu.Menu);
            // Logout is hidden only when both credentials are empty.
            if (GlobalVariables.userName == string.Empty && GlobalVariables.userPassword == string.Empty)
            {
                menu.Menu.FindItem(Resource.Id.menu_Logout).SetVisible(false);
            }
            menu.Show();
            // The handler is attached after Show, which still works because item clicks only come
            // from later taps.
            menu.MenuItemClick += OnPopupMenuItemSelected;
        }
        /// <summary>
        /// Runs the action for the tapped popup item. Ids that match no case are ignored.
        /// </summary>
        public void OnPopupMenuItemSelected(object sender, PopupMenu.MenuItemClickEventArgs args)
        {
            switch (args.Item.ItemId)
            {
                case Resource.Id.menu_Share:
                    var email = new Intent(Intent.ActionSend);
                    email.SetType("plain/text");
                    email.PutExtra(Intent.ExtraEmail, GlobalVariables.AgencyEmail);
                    email.PutExtra(Intent.ExtraSubject, GlobalVariables.AgencyName);
                    // HTML text, so that the two store links become clickable anchors in the share
                    // message.
                    email.PutExtra(Intent.ExtraText,
                           Android.Text.Html.FromHtml("Check out this application on the App Store: " + "<br> " +
                                                       GlobalVariables.AgencyName + " <br> Category : Travel " + "<br>" +
                                                        " <a href= '" + GlobalVariables.IPhoneAppUrl + "'>iPhone Application</a>" + "<br>" +
                                                        " <a href= '" + GlobalVariables.AndroidAppUrl + "'>Android Application</a>"));
                    email.SetFlags(ActivityFlags.ClearTop);
                    StartActivity(Intent.CreateChooser(email, "Send mail..."));
                    OverridePendingTransition(Resource.Animation.fade_in, Resource.Animation.fade_out);
                    break;
                case Resource.Id.menu_FAQ:
                    var auth = new AuthenticationData();
                    var wsAPI = new BookingAPI();
                    // Only one credential is sent: the account code when useAccountCode is true,
                    // otherwise the site name.
                    if (GlobalVariables.useAccountCode == true)
                        auth.AccountCode = GlobalVariables.accountCode;
                    else
                        auth.SiteName = GlobalVariables.siteName;
                    wsAPI.AuthenticationDataValue = auth;
                    wsAPI.GetMobileFAQCompleted += HandleBaGetMobileFAQCompleted;
                    // Asynchronous call. HandleBaGetMobileFAQCompleted refreshes the list and
                    // reopens this screen.
                    wsAPI.GetMobileFAQAsync();
                    break;
                case Resource.Id.mneu_Call:
                    var gettxt = new AlertDialog.Builder(this);
                    gettxt.SetMessage(GlobalVariables.AgencyMobile);
                    // The call is placed only after the user confirms. Cancel just closes the
                    // dialog.
                    gettxt.SetPositiveButton("Call", delegate
                    {
                        var callIntent = new Intent(Intent.ActionCall, Android.Net.Uri.Parse("tel:" + GlobalVariables.AgencyMobile));
                        callIntent.SetFlags(ActivityFlags.ClearTop);
                        this.StartActivity(callIntent);
                        OverridePendingTransition(Resource.Animation.fade_in, Resource.Animation.fade_out);
                    });
                    gettxt.SetNegativeButton(this.Resources.GetString(Resource.String.cancel), delegate
                    {
                    });
                    AlertDialog alert = gettxt.Create();
                    alert.Show();
                    OverridePendingTransition(Resource.Animation.fade_in, Resource.Animation.fade_out);
                    break;
                case Resource.Id.menu_AboutUs:
                    var aboutUS = new Intent(this, typeof(AboutUs));
                    aboutUS.SetFlags(ActivityFlags.ClearTop);
                    this.StartActivity(aboutUS);
                    OverridePendingTransition(Resource.Animation.fade_in, Resource.Animation.fade_out);
                    break;
                case Resource.Id.menu_Contact:
                    var SendEmail = new Intent(Intent.ActionSend);
                    SendEmail.SetType("plain/text");
                    // Every "<" is removed from the address, which goes in as a one-element
                    // recipient array.
                    var toEmail = GlobalVariables.AgencyEmail.Replace("<", "");
                    SendEmail.PutExtra(Intent.ExtraEmail, new[] { toEmail });
                    SendEmail.PutExtra(Intent.ExtraSubject, "");
                    SendEmail.PutExtra(Intent.ExtraText, "");
                    SendEmail.SetFlags(ActivityFlags.ClearTop);
                    StartActivity(Intent.CreateChooser(SendEmail, "Send mail..."));
                    OverridePendingTransition(Resource.Animation.fade_in, Resource.Animation.fade_out);
                    break;
                case Resource.Id.menu_DestinationGuideDetails:
                    var destinationGuide = new Intent(this, typeof(DestinationGuideDetails));
                    destinationGuide.SetFlags(ActivityFlags.ClearTop);
                    this.StartActivity(destinationGuide);
                    OverridePendingTransition(Resource.Animation.fade_in, Resource.Animation.fade_out);
                    break;
                case Resource.Id.menu_Feedback:
                    var feedbackOption = new Intent(this, typeof(Feedback));
                    feedbackOption.SetFlags(ActivityFlags.ClearTop);
                    this.StartActivity(feedbackOption);
                    OverridePendingTransition(Resource.Animation.fade_in, Resource.Animation.fade_out);
                    break;
                case Resource.Id.menu_Logout:
                    // Logout only empties the stored credentials, then returns to HomePage and
                    // closes the screens above an existing one.
                    GlobalVariables.userName = string.Empty;
                    GlobalVariables.userPassword = string.Empty;
                    var homes = new Intent(this, typeof(HomePage));
                    homes.SetFlags(ActivityFlags.ClearTop);
                    this.StartActivity(homes);
                    OverridePendingTransition(Resource.Animation.fade_in, Resource.Animation.fade_out);
                    break;
            }
        }
        #endregion

        /// <summary>
        /// Rebuilds GlobalVariables.FaqList from the reply and then starts FAQ with ClearTop. In
        /// the default launch mode, this finishes the running FAQ instance and creates a new one.
        /// An empty reply becomes one "No Question Added" entry. Any exception in the try,
        /// including one from reading args.Result, shows the alert, and the current list stays on
        /// screen.
        /// </summary>
        private void HandleBaGetMobileFAQCompleted(object sender, GetMobileFAQCompletedEventArgs args)
        {
            try
            {
                var faqList = new List<FaqElement>();
                FaqElement currenrFAQ;
                if (args.Result.Length > 0)
                {
                    for (int i = 0; i < args.Result.Length; i++)
                    {
                        currenrFAQ = new FaqElement();
                        currenrFAQ.lblQuestion = args.Result[i].Question;
                        currenrFAQ.lblAnswer = args.Result[i].Answer;
                        faqList.Add(currenrFAQ);
                    }
                }
                else
                {
                    currenrFAQ = new FaqElement();
                    currenrFAQ.lblQuestion = "No Question Added";
                    currenrFAQ.lblAnswer = "";
                    faqList.Add(currenrFAQ);
                }
                // The list is stored before the new FAQ instance starts, so that instance can read
                // it when it is created.
                GlobalVariables.FaqList = faqList;
                var FaqIntent = new Intent(this, typeof(Activities.FAQ));
                FaqIntent.SetFlags(ActivityFlags.ClearTop);
                this.StartActivity(FaqIntent);
                OverridePendingTransition(Resource.Animation.fade_in, Resource.Animation.fade_out);
            }
            catch (Exception)
            {
                new AlertDialog.Builder(this).SetTitle("Alert").SetMessage("Unable to load FAQ right now." + "Please try again later.")
                    .SetNeutralButton(this.Resources.GetString(Resource.String.ok), delegate
                    {
                    }).Show();
            }

        }
    }
}
