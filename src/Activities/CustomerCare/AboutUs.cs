/*
 * Shows the agency's about text, email address and phone number, all read from shared
 * GlobalVariables fields, under a custom title bar. The title bar's back button opens an overflow
 * popup menu whose items start other activities, compose emails, offer a phone call, sign out by
 * clearing the stored credentials, or request the FAQ list from the booking service. The FAQ
 * request is asynchronous. Its completion handler copies the returned questions into
 * GlobalVariables.FaqList and only then starts the FAQ activity.
 */
using System;
using System.Collections.Generic;
using Android.App;
using Android.Content;
using Android.OS;
using Android.Widget;
using Android.Views;
using System.Diagnostics;
using selteDor.LorraLor;
using Android.Net;
using Android.Text;
using selteDor.Activities.TripTools;
using selteDor.Activities.Packages;

namespace selteDor.Activities.CustomerCare
{
    /// <summary>
    /// Screen that displays the agency's contact details and hosts the overflow menu.
    /// </summary>
    [Activity(Label = "About Us")]
    public class AboutUs : Activity
    {
        /// <summary>
        /// Title-bar button that the popup menu is anchored to. It is kept as a field because
        /// OnOverflowClick needs it after OnCreate has returned.
        /// </summary>
        Button Back;
        protected override void OnCreate(Bundle bundle)
        {
            base.OnCreate(bundle);
            // Records this instance in the shared GlobalVariables.list, as the other screens in
            // this document also do.
            selteDor.App_Code.GlobalVariables.list.Add(this);
            // RequestWindowFeature has to run before SetContentView. Its result says whether the
            // custom title can be used, and the title-bar buttons are wired only when it is true.
            var DialogBox = RequestWindowFeature(WindowFeatures.CustomTitle);
            SetContentView(Resource.Layout.AboutUs);
            if (DialogBox)
            {
                // Installs the title layout first, so the main-menu and back buttons looked up
                // next already exist.
                Window.SetFeatureInt(WindowFeatures.CustomTitle, Resource.Layout.AboutUsTitle);
                Button MainMenu = FindViewById<Button>(Resource.Id.btnMainMenu);
                Back = FindViewById<Button>(Resource.Id.btnBackTitle);

                // Main menu starts HomePage as a new activity instead of finishing this one, using
                // the enter/exit animations.
                MainMenu.Click += delegate
                {
                    var hotelSearchMain = new Intent(this, typeof(HomePage));
                    StartActivity(hotelSearchMain);
                    OverridePendingTransition(Resource.Animation.enter, Resource.Animation.exit);
                };
                // The back button does not go back; it opens the overflow popup.
                Back.Click += OnOverflowClick;
            }

            // These texts are filled whether or not the custom title was granted.
            TextView About = FindViewById<TextView>(Resource.Id.TVAboutUs);
            TextView EmailUs = FindViewById<TextView>(Resource.Id.TVaboutEmailUs);
            TextView CallUs = FindViewById<TextView>(Resource.Id.TVaboutsCallUs);
            About.Text = selteDor.App_Code.GlobalVariables.AgencyAboutUs;
            EmailUs.Text = selteDor.App_Code.GlobalVariables.AgencyEmail;
            CallUs.Text = selteDor.App_Code.GlobalVariables.AgencyMobile;
        }

        /// <summary>
        /// Builds a new popup anchored to Back on every click. Logout is hidden only when both the
        /// stored user name and password equal string.Empty, which is the state the Logout item
        /// itself leaves behind.
        /// </summary>
        public void OnOverflowClick(object sender, EventArgs args)
        {
            PopupMenu Popup = new PopupMenu(this, Back);
            Popup.MenuInflater.Inflate(Resource.Layout.PopUpMenu, Popup.Menu);
            if (selteDor.App_Code.GlobalVariables.userName == string.Empty && selteDor.App_Code.GlobalVariables.userPassword == string.Empty)
            {
                Popup.Menu.FindItem(Resource.Id.Logout).SetVisible(false);
            }
            Popup.Show();
            // The item handler is attached to each newly created popup, so each popup gets it
            // once.
            Popup.MenuItemClick += new EventHandler<PopupMenu.MenuItemClickEventArgs>(OnPopupMenuItemSelected);
        }
        public void OnPopupMenuItemSelected(object sender, PopupMenu.MenuItemClickEventArgs args)
        {
            
            // Dispatches on the chosen item's id. An id not listed in the switch does nothing.
            int id = args.Item.ItemId;
            switch(id){
            // The item with id Home composes a share email rather than navigating. The email uses
            // the agency name as subject and an HTML body linking the iPhone and Android app URLs,
            // and it is offered through a chooser.
            case Resource.Id.Home:
            {
                        Intent email = new Intent(Intent.ActionSend);
                        email.SetType("plain/text");
                        email.PutExtra(Intent.ExtraEmail, selteDor.App_Code.GlobalVariables.AgencyEmail);
                        email.PutExtra(Intent.ExtraSubject, selteDor.App_Code.GlobalVariables.AgencyName);
                        email.PutExtra(Intent.ExtraText, Html.FromHtml("Check out this application on the App Store: <br> " + selteDor.App_Code.GlobalVariables.AgencyName + " <br> Category : Travel <br> <a href= '" + selteDor.App_Code.GlobalVariables.IPhoneAppUrl + "'>iPhone Application</a> <br> <a href= '" + selteDor.App_Code.GlobalVariables.AndroidAppUrl + "'>Android Application</a>"));
                        email.SetFlags(ActivityFlags.NoAnimation);
                        StartActivity(Intent.CreateChooser(email, "Send mail..."));
                        OverridePendingTransition(Resource.Animation.enter, Resource.Animation.exit);
                        
                    }
                    break;
                case Resource.Id.Faq:
                    // The FAQ request authenticates with either the account code or the site name,
                    // as chosen by GlobalVariables.useAccountCode. Only one of the two is set.
                    selteDor.LorraLor.AuthenticationData Data = new selteDor.LorraLor.AuthenticationData();
                    selteDor.LorraLor.BookingAPI ba = new selteDor.LorraLor.BookingAPI();
                    if (selteDor.App_Code.GlobalVariables.useAccountCode)
                    {
                        Data.AccountCode = selteDor.App_Code.GlobalVariables.accountCode;
                    }
                    else
                    {
                        Data.SiteName = selteDor.App_Code.GlobalVariables.siteName;
                    }
                    ba.AuthenticationDataValue = Data;
                    ba.GetMobileFAQCompleted += new selteDor.LorraLor.GetMobileFAQCompletedEventHandler(HandleBaGetMobileFAQCompleted);
                    // Returns at once. The FAQ screen opens later, from
                    // HandleBaGetMobileFAQCompleted.
                    ba.GetMobileFAQAsync();
                    break;
                case Resource.Id.CallUs:
                    {
                        // Shows the agency number in a dialog. The tel: call intent starts only
                        // when Call is pressed, and the negative button just closes the dialog.
                        AlertDialog.Builder builder;
                        builder = new AlertDialog.Builder(this);
                        builder.SetMessage(selteDor.App_Code.GlobalVariables.AgencyMobile);
                        builder.SetPositiveButton("Call", delegate
                        {
                            Intent call = new Intent(Intent.ActionCall, Android.Net.Uri.Parse("tel:" + selteDor.App_Code.GlobalVariables.AgencyMobile));
                            call.SetFlags(ActivityFlags.NoAnimation);
                            StartActivity(call);
                            OverridePendingTransition(Resource.Animation.enter, Resource.Animation.exit);
                  
                        });

                        builder.SetNegativeButton(Resources.GetString(Resource.String.No), delegate { return;});

                        AlertDialog dialog = builder.Create();

                        dialog.Show();
                        OverridePendingTransition(Resource.Animation.enter, Resource.Animation.exit);


                    }
                    break;
                // Starts another AboutUs instance on top of this one, even when the menu is used
                // from this screen.
                case Resource.Id.AboutUs:
                {
                         
                            var intent = new Intent(this, typeof(AboutUs));
                            intent.SetFlags(ActivityFlags.NoAnimation);
                            StartActivity(intent);
                            OverridePendingTransition(Resource.Animation.enter, Resource.Animation.exit);
                            
                    }
                    break;
                case Resource.Id.EmailUs:
                    {
                        Intent email = new Intent(Intent.ActionSend);
                        email.SetType("plain/text");
                        // Removes every '<' from the agency email, then passes the address as a
                        // one-element recipient array with an empty subject and body.
                        string BubbleCompatibe = selteDor.App_Code.GlobalVariables.AgencyEmail.Replace("<", "");
                        email.PutExtra(Intent.ExtraEmail,new string[]{BubbleCompatibe});
                        email.PutExtra(Intent.ExtraSubject, "");
                        email.PutExtra(Intent.ExtraText, "");
                        email.SetFlags(ActivityFlags.NoAnimation);
                        StartActivity(Intent.CreateChooser(email, "Send mail..."));
                        OverridePendingTransition(Resource.Animation.enter, Resource.Animation.exit);
                    }
                    break;
                case Resource.Id.DestinationGuide:
                    
                           var softWeightsActivity = new Intent(this, typeof(DestinationGuideDetails));
                           softWeightsActivity.SetFlags(ActivityFlags.NoAnimation);
                           StartActivity(softWeightsActivity);
                           OverridePendingTransition(Resource.Animation.enter, Resource.Animation.exit);
                    break;
                case Resource.Id.Feedback:
                    {

                            var feedbackActivity = new Intent(this, typeof(Feedback));
                            feedbackActivity.SetFlags(ActivityFlags.NoAnimation);
                            StartActivity(feedbackActivity);
                            OverridePendingTransition(Resource.Animation.enter, Resource.Animation.exit);
                    }
                    break;
                // Sign-out sets both stored credentials to empty strings, which is the condition
                // OnOverflowClick uses to hide Logout. It then opens HomePage.
                case Resource.Id.Logout:
                    selteDor.App_Code.GlobalVariables.userName = string.Empty;
                    selteDor.App_Code.GlobalVariables.userPassword = string.Empty;
                    
                    var intents = new Intent(this, typeof(HomePage));
                    intents.SetFlags(ActivityFlags.NoAnimation);
                    StartActivity(intents);
                    OverridePendingTransition(Resource.Animation.enter, Resource.Animation.exit);
                    break;
            }
        }


        /// <summary>
        /// Runs when the booking service's FAQ call completes. Each returned entry's question and
        /// answer are written into the list. An empty result produces a single placeholder entry,
        /// "No Question Added". The list is stored in GlobalVariables.FaqList before the FAQ
        /// activity starts, so that screen finds it already set.
        /// </summary>
        private void HandleBaGetMobileFAQCompleted(object sender, selteDor.LorraLor.GetMobileFAQCompletedEventArgs args)
        {
            try
            {
                List<selteDor.App_Code.FaqElement> customerlist = new List<selteDor.App_Code.FaqElement>();
                selteDor.App_Code.FaqElement emp1 = new selteDor.App_Code.FaqElement();
                if (args.Result.Length > 0)
                {
                    for (int i = 0; i < args.Result.Length; i++)
                    {
                        emp1.lblQuestion = args.Result[i].Question;
                        emp1.lblAnswer = args.Result[i].Answer;
                        customerlist.Add(emp1);
                    }
                }
                else
                {
                    emp1.lblQuestion = "No Question Added";
                    emp1.lblAnswer = "";
                    customerlist.Add(emp1);

                }
                selteDor.App_Code.GlobalVariables.FaqList = customerlist;
                var intent = new Intent(this, typeof(FAQ));
                intent.SetFlags(ActivityFlags.NoAnimation);
                StartActivity(intent);
                OverridePendingTransition(Resource.Animation.enter, Resource.Animation.exit);
                
            }
            catch (Exception e)
            {
                // Shown for any failure in the handler, including an exception thrown while
                // reading args.Result.
                new AlertDialog.Builder(this).SetTitle("Alert").SetMessage("Unable to load FAQ right now.Please try again later.").SetNeutralButton(Resources.GetString(Resource.String.Ok), (senderx, argsx) =>
                { return; }).Show();


            }
        }
    }
}
