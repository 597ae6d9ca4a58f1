/*
 * Shows the help screen: five entries, each a text and an icon, are built into
 * GlobalVariables.helpList and displayed through HelpCustomAdapter. A tap is matched by comparing
 * the entry's text with string resources. Depending on the match it opens an activity, a mail
 * chooser or a call dialog, or sends an asynchronous GetMobileFAQ request. That request's
 * completion fills GlobalVariables.FaqList and opens the FAQ screen. Back resets shared booking
 * state and returns to the home screen.
 */
using System;
using System.Collections.Generic;
using System.Text;
using Android.Content;
using Android.Views;
using Android.Widget;
using Android.OS;
using Android.Views.InputMethods;
using Android.App;
using System.IO;
using selteDor;
using selteDor.App_Code;
using selteDor.Activities;
using TextView = Android.Widget.TextView;
using selteDor.Activities.TripTools;
using selteDor.LorraLor;

namespace selteDor.Activities
{
    /// <summary>
    /// Help activity
    /// </summary>
    /// <param name="Label"></param>
    [Activity(Label = "Help")]
    public class Help : Activity
    {
        private ProgressDialog dialog;       
        private HelpCustomAdapter helpCustomAdapter;

        /// <summary>
        /// On create method
        /// </summary>
        /// <param name="bundle"></param>
        protected override void OnCreate(Bundle bundle)
        {
            base.OnCreate(bundle);
            GlobalVariables.list.Add(this);

            // Android requires RequestWindowFeature before SetContentView; the title buttons are
            // wired only when the custom title is granted.
            bool isTitleExist = RequestWindowFeature(WindowFeatures.CustomTitle);
            SetContentView(Resource.Layout.Help);

            if (isTitleExist)
            {
                Window.SetFeatureInt(WindowFeatures.CustomTitle, Resource.Layout.MyCustomTitle);
                Button btnHomePage = this.FindViewById<Button>(Resource.Id.btn_homePage);
                Button btnHide = this.FindViewById<Button>(Resource.Id.btn_back);
                // This screen has no overflow menu, so the title's back button is hidden;
                // Invisible still keeps its space in the layout.
                btnHide.Visibility = ViewStates.Invisible;

                btnHomePage.Click += delegate
                {
                    Intent intent = new Intent(this, typeof(HomePage));
                    this.StartActivity(intent);
                    this.OverridePendingTransition(Resource.Animation.animationout, Resource.Animation.animationin);
                };
            }

            #region View and Populate Help

            // A fresh list replaces the previous one each time the screen is created, so reopening
            // it does not append a second set of entries.
            GlobalVariables.helpList = new List<HelpListItem>();
            HelpListItem itemList = new HelpListItem();

            // Each entry pairs a display string with a drawable; the same string is what
            // view_ItemClick matches on.
            itemList.helpName = this.Resources.GetString(Resource.String.btnMyAcnt);
            itemList.helpIcon = Resource.Drawable.myacnt;
            GlobalVariables.helpList.Add(itemList);

            itemList.helpName = this.Resources.GetString(Resource.String.btnCheckMyTrip);
            itemList.helpIcon = Resource.Drawable.checkmytripicon;
            GlobalVariables.helpList.Add(itemList);

            itemList.helpName = this.Resources.GetString(Resource.String.btnDestinationGuide);
            itemList.helpIcon = Resource.Drawable.destinationimage;
            GlobalVariables.helpList.Add(itemList);

            itemList.helpName = this.Resources.GetString(Resource.String.btnAboutUs);
            itemList.helpIcon = Resource.Drawable.aboutus_d;
            GlobalVariables.helpList.Add(itemList);

            itemList.helpName = this.Resources.GetString(Resource.String.btnEmail);
            itemList.helpIcon = Resource.Drawable.email;
            GlobalVariables.helpList.Add(itemList);
                                   

            helpCustomAdapter = new HelpCustomAdapter(this);
            ListView listView = this.FindViewById<ListView>(Resource.Id.listHelp);
            listView.Adapter = helpCustomAdapter;
            listView.TextFilterEnabled = true;
            listView.Clickable = true;
            // Taps go to view_ItemClick, which asks the adapter for the entry at the tapped
            // position.
            listView.ItemClick += new EventHandler<Android.Widget.AdapterView.ItemClickEventArgs>(view_ItemClick);

            #endregion
        }

        /// <summary>
        /// On view item clicked
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="arg"></param>       
        protected void view_ItemClick(object sender, AdapterView.ItemClickEventArgs arg)
        {
            // Entries are identified by their text rather than their position. Each branch
            // compares helpName with the same resource string used when the list was built, so
            // editing a string resource keeps both sides in step.
            HelpListItem itemList = helpCustomAdapter.GetItemAtPosition(arg.Position);

            if (itemList.helpName.ToString() == this.Resources.GetString(Resource.String.btnAboutUs))
            {
                Intent intentAboutus = new Intent(this, typeof(AboutUs));
                intentAboutus.SetFlags(ActivityFlags.NoAnimation);
                this.StartActivity(intentAboutus);
                this.OverridePendingTransition(Resource.Animation.animationout, Resource.Animation.animationin);
            }
            else if (itemList.helpName.ToString() == this.Resources.GetString(Resource.String.btnContact))
            {
                //call
                AlertDialog.Builder alert = new AlertDialog.Builder(this);
                // The dialog shows the agency number; Call dials it directly with ACTION_CALL, and
                // Cancel only closes the dialog.
                alert.SetMessage(GlobalVariables.AgencyMobile);
                alert.SetPositiveButton("Call", delegate(object Sender, DialogClickEventArgs args2)
                {
                    var uri = Android.Net.Uri.Parse("tel:" + GlobalVariables.AgencyMobile);
                    var intent = new Intent(Intent.ActionCall, uri);
                    intent.SetFlags(ActivityFlags.NoAnimation);
                    this.StartActivity(intent);
                    this.OverridePendingTransition(Resource.Animation.animationout, Resource.Animation.animationin);
                });
                alert.SetNegativeButton(this.Resources.GetString(Resource.String.Ba_cancel), delegate(Object Sender, DialogClickEventArgs args2)
                {
                    return;
                });

                Dialog dialogCall = alert.Create();
                dialogCall.Show();
                this.OverridePendingTransition(Resource.Animation.animationout, Resource.Animation.animationin);
            }

            if (itemList.helpName.ToString() == this.Resources.GetString(Resource.String.btnEmail))
            {
                Intent intent1 = new Intent(Android.Content.Intent.ActionSend);
                intent1.SetType("plain/text");

                // Any '<' is removed from the stored agency address before it is used as the only
                // recipient.
                String email = GlobalVariables.AgencyEmail.Replace("<", "");
                intent1.PutExtra(Android.Content.Intent.ExtraEmail, new string[] { email });
                intent1.PutExtra(Android.Content.Intent.ExtraSubject, @"");
                intent1.PutExtra(Android.Content.Intent.ExtraText, @"");
                intent1.SetFlags(ActivityFlags.NoAnimation);

                // The chooser lets the user pick a mail app, and the return skips the remaining
                // text comparisons.
                StartActivity(Intent.CreateChooser(intent1, "Send mail..."));
                OverridePendingTransition(Resource.Animation.animationout, Resource.Animation.animationin);
                return;
            }

            if (itemList.helpName.ToString() == this.Resources.GetString(Resource.String.btnFAQ))
            {
                AuthenticationData objAuth = new AuthenticationData();
                BookingAPI api = new BookingAPI();

                // The agency is identified by account code or by site name, depending on
                // GlobalVariables.useAccountCode.
                if (GlobalVariables.useAccountCode == true)
                {
                    objAuth.AccountCode = GlobalVariables.accountCode;
                }
                else
                {
                    objAuth.SiteName = GlobalVariables.siteName;
                }

                api.AuthenticationDataValue = objAuth;

                api.GetMobileFAQCompleted += new GetMobileFAQCompletedEventHandler(HandleBaGetMobileFAQCompleted);
                api.GetMobileFAQAsync();

                // The progress dialog appears after the request starts.
                // HandleBaGetMobileFAQCompleted dismisses it before doing anything else, so it
                // closes whether loading succeeds or fails.
                dialog = ProgressDialog.Show(this, "", "Loading FAQ.Please wait...", true);
                return;
            }

            if (itemList.helpName.ToString() == this.Resources.GetString(Resource.String.btnDestinationGuide))
            {
                Intent intent = new Intent(this, typeof(DestinationGuideDetails));
                intent.SetFlags(ActivityFlags.NoAnimation);
                this.StartActivity(intent);
                this.OverridePendingTransition(Resource.Animation.animationout, Resource.Animation.animationin);                return;
            }

            if (itemList.helpName.ToString() == this.Resources.GetString(Resource.String.btnCheckMyTrip))
            {
                Intent intent = new Intent(this, typeof(CheckMyTripFillDetails));
                intent.SetFlags(ActivityFlags.NoAnimation);
                this.StartActivity(intent);
                this.OverridePendingTransition(Resource.Animation.animationout, Resource.Animation.animationin);
                return;
            }

            if (itemList.helpName.ToString() == this.Resources.GetString(Resource.String.btnMyAcnt))
            {
                GetMyAccountBookingList();
            }
        }
       
        public void GetMyAccountBookingList()
		{
			AuthenticationData objAuth = new AuthenticationData();			
			objAuth.SiteName = GlobalVariables.siteName;			
			BookingAPI ba = new BookingAPI();

			ba.AuthenticationDataValue = objAuth;       
		}

        /// <summary>
        /// Dismisses the progress dialog before touching the result. It then builds
        /// GlobalVariables.FaqList from the answers, or a single "No Question Added" entry when
        /// none came back, and opens the FAQ activity. Any exception while reading the result shows
        /// an alert instead, and the FAQ screen is not opened.
        /// </summary>
        void HandleBaGetMobileFAQCompleted(object sender, GetMobileFAQCompletedEventArgs args)
        {
            dialog.Dismiss();
            try
            {
                List<FaqElement> FaqList = new List<FaqElement>();
                FaqElement itemList = new FaqElement();

                // Three returned answers produce a three-item list. Zero produce one placeholder
                // with an empty answer, so this path always leaves at least one row.
                if (args.Result.Length > 0)
                {
                    for (int i = 0; i < args.Result.Length; i++)
                    {
                        itemList.lblQuestion = args.Result[i].Question;
                        itemList.lblAnswer = args.Result[i].Answer;

                        FaqList.Add(itemList);
                    }
                }
                else
                {
                    itemList.lblQuestion = "No Question Added";
                    itemList.lblAnswer = "";
                    FaqList.Add(itemList);
                }
                // Stored before the FAQ activity starts, because FAQCustomListAdapter captures the
                // list reference when it is constructed.
                GlobalVariables.FaqList = FaqList;

                Intent intent1 = new Intent(this, typeof(FAQ));
                intent1.SetFlags(ActivityFlags.NoAnimation);
                this.StartActivity(intent1);
                this.OverridePendingTransition(Resource.Animation.animationout, Resource.Animation.animationin);

            }
            catch (Exception exp)
            {
                AuthenticationData objAuth = new AuthenticationData();
                BookingAPI api = new BookingAPI();

                new Android.App.AlertDialog.Builder(this).SetTitle("Alert").SetMessage("Unable to load FAQ right now." +
                                       "Please try again later.").SetNeutralButton(this.Resources.GetString(Resource.String.BtnOk), delegate
                                       {
                                           return;
                                       }).Show();
            }
        }

        /// <summary>
        /// On key down
        /// </summary>
        /// <param name="keyCode"></param>
        /// <param name="e"></param>
        /// <returns></returns>

        public override bool OnKeyDown(Keycode keyCode, KeyEvent e)
        {
            // Back does more than close this screen. It resets the shared booking state in
            // GlobalVariables (passenger counts, result selections, PNR, request, response, and
            // city and stop details), so the next search starts empty.
            if (keyCode == Keycode.Back)
            {
                GlobalVariables.adultCount = 0;
                GlobalVariables.childCount = 0;
                GlobalVariables.infantCount = 0;
                GlobalVariables.selectedResult = 0; GlobalVariables.focussedResult = 0; GlobalVariables.result = null; GlobalVariables.DobArray = null;
                GlobalVariables.PNR = null; GlobalVariables.response = null; GlobalVariables.bookRequest = null; GlobalVariables.re = null;
                GlobalVariables.selectedCity = null;
                GlobalVariables.ReturnStopDetails = null;
                GlobalVariables.OneWayStopDetails = null;
                GlobalVariables.txtCity = null;

                Intent intentHome = new Intent(this, typeof(HomePage));
                // ClearTop closes the activities above an existing HomePage in the task, so this
                // screen and any between are removed rather than left on the back stack.
                intentHome.AddFlags(ActivityFlags.ClearTop);
                this.StartActivity(intentHome);

                this.OverridePendingTransition(Resource.Animation.animationout, Resource.Animation.animationin);
                // Returning true marks Back as handled so the base class does not act on it as
                // well.
                return true;
            }
            return base.OnKeyDown(keyCode, e);
        }
    }
}
