/*
 * Shows the agency's about text, email and phone, all read from GlobalVariables, under a custom
 * title bar that has a home button and an overflow button. The overflow button opens a popup menu
 * whose items share the app, call or mail the agency, open other screens, log out, or fetch the
 * FAQ list. The FAQ item sends an asynchronous request to BookingAPI. Its completion handler turns
 * the answer into FaqElement objects, stores them in GlobalVariables.FaqList and only then starts
 * the FAQ screen.
 */
using System;
using System.Collections.Generic;
using System.Text;
using Android.App;
using selteDor.App_Code;
using selteDor.LorraLor;
using Android.Content;
using Android.OS;
using Android.Views;
using Android.Widget;
using Android.Content.Res;
using Android.Content.PM;
using selteDor.Activities.TripTools;

namespace selteDor.Activities
{
    [Activity(Label = "About Us")]
    public class AboutUs : Activity
    {
        /// <summary>
        /// Overflow button of the custom title bar. OnOverflowClick uses it as the anchor for the
        /// popup. It is assigned only when the custom title is granted, so otherwise it stays null
        /// and no overflow handler is attached.
        /// </summary>
        Button Back;

        /// <summary>
        /// Sets up the window, the title bar buttons and the three text views. The texts depend on
        /// GlobalVariables fields that the loading screen fills from the mobile settings response.
        /// </summary>
        protected override void OnCreate(Bundle bundle)
        {

            base.OnCreate(bundle);
            // Adds this instance to the shared GlobalVariables.list before any UI work.
            GlobalVariables.list.Add(this);
            // Window features must be requested before SetContentView; once content is set,
            // Android rejects the request.
            bool CustomTitleSupported = RequestWindowFeature(WindowFeatures.CustomTitle);

            SetContentView(Resource.Layout.AboutUs);

            if (CustomTitleSupported)
            {
                // The custom title layout can only be installed after the content view exists,
                // which is why this step follows SetContentView.
                Window.SetFeatureInt(WindowFeatures.CustomTitle, Resource.Layout.customtitlebar);


                Button menu = FindViewById<Button>(Resource.Id.title_Menu);
                // The home button starts HomePage with no flags, so a new HomePage is pushed on
                // top of this screen.
                menu.Click += delegate
                {
                    Intent dashBoard = new Intent(this, typeof(HomePage));
                    this.StartActivity(dashBoard);
                    OverridePendingTransition(Resource.Animation.fade_in, Resource.Animation.fade_out);
                };
                Back = FindViewById<Button>(Resource.Id.title_overflow);
                Back.Click += OnOverflowClick;
            }
            TextView aboutus = FindViewById<TextView>(Resource.Id.txt_About_us);
            TextView email = FindViewById<TextView>(Resource.Id.txt_AgencyEmail);
            TextView phoneno = FindViewById<TextView>(Resource.Id.txt_AgencyPhone);

            // These fields are set in the GetMobileSetting completion handler, from the EmailId,
            // PhoneNo and AboutUs values of the service response.
            aboutus.Text = GlobalVariables.AgencyAboutUs;
            email.Text = GlobalVariables.AgencyEmail;
            phoneno.Text = GlobalVariables.AgencyMobile;
        }

        #region Menu Code

        /// <summary>
        /// Inflates a new popup on every tap, so the Logout check below always uses the current
        /// credentials.
        /// </summary>
        public void OnOverflowClick(object sender, EventArgs args)
        {
            PopupMenu menu = new PopupMenu(this, Back);

            menu.MenuInflater.Inflate(Resource.Menu.HeaderMenu, menu.Menu);
            // Logout is hidden only when both the user name and the password are empty. If either
            // one holds a value, the item stays visible.
            if (GlobalVariables.userName == string.Empty && GlobalVariables.userPassword == string.Empty)
            {
                menu.Menu.FindItem(Resource.Id.menu_Logout).SetVisible(false);
            }
            menu.Show();
            // Subscribing after Show still works, because an item click can only come from a later
            // tap by the user.
            menu.MenuItemClick += OnPopupMenuItemSelected;
        }

        /// <summary>
        /// Runs the action for the tapped popup item. Item ids that match no case do nothing.
        /// </summary>
        public void OnPopupMenuItemSelected(object sender, PopupMenu.MenuItemClickEventArgs args)
        {
            switch (args.Item.ItemId)
            {
                case Resource.Id.menu_Share:
                    // The share text is built as HTML so that the two store links become clickable
                    // anchors once Html.FromHtml turns it into styled text.
                    var email = new Intent(Intent.ActionSend);
                    email.SetType("plain/text");
                    email.PutExtra(Intent.ExtraEmail, GlobalVariables.AgencyEmail);
                    email.PutExtra(Intent.ExtraSubject, GlobalVariables.AgencyName);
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
                    // Only one credential goes to the service: the account code when
                    // useAccountCode is true, otherwise the site name.
                    var auth = new AuthenticationData();
                    var wsAPI = new BookingAPI();
                    if (GlobalVariables.useAccountCode == true)
                        auth.AccountCode = GlobalVariables.accountCode;
                    else
                        auth.SiteName = GlobalVariables.siteName;
                    wsAPI.AuthenticationDataValue = auth;
                    wsAPI.GetMobileFAQCompleted += HandleBaGetMobileFAQCompleted;
                    // Returns at once. HandleBaGetMobileFAQCompleted does the rest when the reply
                    // arrives.
                    wsAPI.GetMobileFAQAsync();
                    break;
                case Resource.Id.mneu_Call:
                    // Shows the agency number first. The dial happens only when the user presses
                    // Call; Cancel just closes the dialog.
                    var gettxt = new AlertDialog.Builder(this);
                    gettxt.SetMessage(GlobalVariables.AgencyMobile);
                    gettxt.SetPositiveButton("Call", delegate
                    {
                        // ActionCall with a "tel:" URI places the call directly, without opening
                        // the dialer first.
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
                    // Relaunches this same screen. With ClearTop, any activities above an existing
                    // AboutUs in the task are closed.
                    var aboutUS = new Intent(this, typeof(AboutUs));
                    aboutUS.SetFlags(ActivityFlags.ClearTop);
                    this.StartActivity(aboutUS);
                    OverridePendingTransition(Resource.Animation.fade_in, Resource.Animation.fade_out);
                    break;
                case Resource.Id.menu_Contact:
                    var SendEmail = new Intent(Intent.ActionSend);
                    SendEmail.SetType("plain/text");
                    // Every "<" is removed from the stored address before use, and the recipient
                    // goes in as a one-element array.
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
                    // Logging out only empties the two credential fields and then returns to
                    // HomePage. With ClearTop, screens stacked above an existing HomePage are
                    // closed.
                    GlobalVariables.userName = string.Empty;
                    GlobalVariables.userPassword = string.Empty;
                    var homes = new Intent(this, typeof(HomePage));
                    homes.SetFlags(ActivityFlags.ClearTop);
                    this.StartActivity(homes);
                    OverridePendingTransition(Resource.Animation.fade_in, Resource.Animation.fade_out);
                    break;
            }
        }

        /// <summary>
        /// Turns the FAQ reply into the list that the FAQ screen shows. Any exception thrown inside
        /// the try, including one raised while reading args.Result, ends in the alert instead of
        /// opening the screen.
        /// </summary>
        private void HandleBaGetMobileFAQCompleted(object sender, GetMobileFAQCompletedEventArgs args)
        {
            try
            {
                var faqList = new List<FaqElement>();
                FaqElement currenrFAQ;
                // Example: a reply with 3 items gives 3 FaqElement entries in the same order. An
                // empty reply gives a single placeholder entry, "No Question Added", with an empty
                // answer, so the list is never empty.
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
                // The list is stored before the FAQ activity starts, so that screen can read it
                // when it is created.
                GlobalVariables.FaqList = faqList;
                var FaqIntent = new Intent(this, typeof(Activities.FAQ));
                FaqIntent.SetFlags(ActivityFlags.ClearTop);
                this.StartActivity(FaqIntent);
                OverridePendingTransition(Resource.Animation.fade_in, Resource.Animation.fade_out);
            }
            catch (Exception)
            {
                // The two message strings are joined with no space between "now." and "Please".
                new AlertDialog.Builder(this).SetTitle("Alert").SetMessage("Unable to load FAQ right now." + "Please try again later.")
                    .SetNeutralButton(this.Resources.GetString(Resource.String.ok), delegate
                    {
                    }).Show();
            }
        }
        #endregion


    }
}
