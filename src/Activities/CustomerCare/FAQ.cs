/*
 * Shows a list of FAQ entries that were fetched earlier and kept in the shared
 * GlobalVariables.FaqList, under a custom header with a home button and an overflow popup menu.
 * OnCreate sets up the header and binds the list through FAQCustomListAdapter. The popup maps each
 * menu item to an intent, a call dialog, a logout or a fresh FAQ request. The completion handler
 * for that request rebuilds the global list and then starts a new FAQ activity, whose adapter
 * reads the list when it is constructed, so the global must be assigned before that activity
 * starts.
 */
using System;
using System.Collections.Generic;
using System.Text;

using Android.App;
using Android.Content;
using Android.Runtime;
using Android.Views;
using Android.Widget;
using Android.OS;
using System.IO;
using selteDor.App_Code;

namespace selteDor.Activities.CustomerCare
{
    /// <summary>
    /// The Activity attribute has the build register this class in the Android manifest, so intents
    /// that name the type can start it.
    /// </summary>
    [Activity(Label = "My Activity")]
    public class FAQ : Activity
    {
        /// <summary>
        /// Built once in OnCreate. It holds whatever list object the global referred to at that
        /// moment, so assigning a new list to the global later does not reach this instance; this
        /// is why the completion handler opens a new FAQ activity instead.
        /// </summary>
        FAQCustomListAdapter faqListAdapter;
        /// <summary>
        /// The header's overflow button, kept as a field because OnOverflowClick anchors the popup
        /// to it.
        /// </summary>
        Button Back;

        protected override void OnCreate(Bundle bundle)
        {
            base.OnCreate(bundle);
            // Adds this instance to the shared activity list in GlobalVariables.
            App_Code.GlobalVariables.list.Add(this);

            // Android requires window features to be requested before SetContentView, so this call
            // comes first; the returned flag tells whether the custom title was granted.
            bool hasTitleBar = this.RequestWindowFeature(WindowFeatures.CustomTitle);
            SetContentView(Resource.Layout.faq);
            // If the custom title is refused, the header buttons are never looked up, Back stays
            // null and no home or overflow handler is attached.
            if (hasTitleBar)
            {
                // Loads the shared header layout into the custom title area; the Home and txtbody
                // buttons can only be found after this.
                Window.SetFeatureInt(WindowFeatures.CustomTitle, Resource.Layout.header);
                var Home = FindViewById<Button>(Resource.Id.Home);
                Back = FindViewById<Button>(Resource.Id.txtbody);

                // Home starts HomePage without finishing this activity, so this one stays on the
                // back stack; the hold and slide_out_right pair animates the change.
                Home.Click += (sender, e) =>
                {
                    var intent = new Intent(this, typeof(HomePage));
                    StartActivity(intent);
                    OverridePendingTransition(Resource.Animation.hold, Resource.Animation.slide_out_right);
                };

                Back.Click += OnOverflowClick;
            }
            // The adapter reads GlobalVariables.FaqList in its constructor, so this screen shows
            // what the list holds now; a null list gives an empty list view.
            faqListAdapter = new FAQCustomListAdapter(this);
            var listView = FindViewById<ListView>(Resource.Id.faqListview);
            listView.Adapter = faqListAdapter;
            listView.TextFilterEnabled = true;
            listView.Clickable = true;
        }

        /// <summary>
        /// Builds a new popup on every click from the CostomPromotionMenu resource, anchored under
        /// the Back button.
        /// </summary>
        public void OnOverflowClick(object sender, EventArgs args)
        {
            PopupMenu popup = new PopupMenu(this, Back);
            popup.MenuInflater.Inflate(Resource.Menu.CostomPromotionMenu, popup.Menu);

            // Logout is hidden only when both the stored user name and the password are empty; if
            // either one is set, the item stays visible.
            if (App_Code.GlobalVariables.userName == string.Empty && App_Code.GlobalVariables.userPassword == string.Empty)
            {
                popup.Menu.FindItem(Resource.Id.Logout).SetVisible(false);
            }

            popup.Show();
            // The handler is attached after Show, which still works because item clicks arrive
            // later on the UI thread; each new popup gets exactly one handler.
            popup.MenuItemClick += new EventHandler<PopupMenu.MenuItemClickEventArgs>(OnPopupMenuItemSelected);
        }

        /// <summary>
        /// Maps the chosen item id to its action; ids not listed here fall through the switch and
        /// do nothing.
        /// </summary>
        public void OnPopupMenuItemSelected(object sender, PopupMenu.MenuItemClickEventArgs args)
        {
            switch (args.Item.ItemId)
            {
                // Builds an ActionSend intent whose HTML body, rendered by Html.FromHtml, carries
                // the agency name and both app links; CreateChooser lets the user pick the sending
                // app.
                case Resource.Id.SMSbutton:
                    var email = new Intent(Android.Content.Intent.ActionSend);
                    email.SetType("plain/text");
                    email.PutExtra(Android.Content.Intent.ExtraEmail, App_Code.GlobalVariables.AgencyEmail);
                    email.PutExtra(Android.Content.Intent.ExtraSubject, App_Code.GlobalVariables.AgencyName);
                    email.PutExtra(Android.Content.Intent.ExtraText, Android.Text.Html.FromHtml("Check out this application on the App Store: <br> " + App_Code.GlobalVariables.AgencyName + " <br> Category : Travel <br> <a href= '" + App_Code.GlobalVariables.IPhoneAppUrl + "'>iPhone Application</a> <br> <a href= '" + App_Code.GlobalVariables.AndroidAppUrl + "'>Android Application</a>"));
                    email.SetFlags(ActivityFlags.ExcludeFromRecents);
                    StartActivity(Intent.CreateChooser(email, "Send mail..."));
                    OverridePendingTransition(Resource.Animation.hold, Resource.Animation.slide_out_right);
                    break;

                // Requests the FAQ from the booking service again. Authentication carries the
                // account code or the site name, never both, as useAccountCode decides; the answer
                // arrives in HandleBaGetMobileFAQCompleted.
                case Resource.Id.FAQbutton:
                    LorraLor.AuthenticationData AuthenticationDataValue = new LorraLor.AuthenticationData();
                    LorraLor.BookingAPI BookingEngineWebServiceOnlineValue = new LorraLor.BookingAPI();
                    if (App_Code.GlobalVariables.useAccountCode)
                    {
                        AuthenticationDataValue.AccountCode = App_Code.GlobalVariables.accountCode;
                    }
                    else
                    {
                        AuthenticationDataValue.SiteName = App_Code.GlobalVariables.siteName;
                    }
                    BookingEngineWebServiceOnlineValue.AuthenticationDataValue = AuthenticationDataValue;

                    // Subscribed before GetMobileFAQAsync starts, so the completion cannot be
                    // raised while no handler is attached.
                    BookingEngineWebServiceOnlineValue.GetMobileFAQCompleted += new LorraLor.GetMobileFAQCompletedEventHandler(HandleBaGetMobileFAQCompleted);

                    BookingEngineWebServiceOnlineValue.GetMobileFAQAsync();
                    break;

                // Shows the agency number in a dialog first; only the Call button dials, with
                // ActionCall and a tel: URI, while Cancel just closes the dialog.
                case Resource.Id.CallButton:
                    AlertDialog.Builder builder = new AlertDialog.Builder(this);
                    builder.SetMessage(App_Code.GlobalVariables.AgencyMobile);
                    builder.SetPositiveButton("Call", delegate
                    {
                        var phoneCall = new Intent(Android.Content.Intent.ActionCall, Android.Net.Uri.Parse("tel:" + App_Code.GlobalVariables.AgencyMobile));
                        phoneCall.SetFlags(ActivityFlags.ExcludeFromRecents);
                        StartActivity(phoneCall);
                        OverridePendingTransition(Resource.Animation.hold, Resource.Animation.slide_out_right);
                    });
                    builder.SetNegativeButton(Resources.GetString(Resource.String.cancel), delegate { });
                    var dialog = builder.Create();
                    dialog.Show();
                    OverridePendingTransition(Resource.Animation.hold, Resource.Animation.slide_out_right);


                    break;

                case Resource.Id.Aboutusbutton:
                    Intent intent1 = new Intent(this, typeof(AboutUs));
                    intent1.SetFlags(ActivityFlags.ExcludeFromRecents);
                    StartActivity(intent1);
                    OverridePendingTransition(Resource.Animation.hold, Resource.Animation.slide_out_right);
                    break;

                // Opens a blank email to the agency. Every '<' is removed from the stored address
                // first, and ExtraEmail gets a one-element array as the recipient list.
                case Resource.Id.E_mailbutton:
                    var email1 = new Intent(Android.Content.Intent.ActionSend);
                    email1.SetType("plain/text");
                    string EmailSend = App_Code.GlobalVariables.AgencyEmail.Replace("<", "");

                    email1.PutExtra(Android.Content.Intent.ExtraEmail, new String[] { EmailSend });
                    email1.PutExtra(Android.Content.Intent.ExtraSubject, "");
                    email1.PutExtra(Android.Content.Intent.ExtraText, "");
                    email1.SetFlags(ActivityFlags.ExcludeFromRecents);
                    StartActivity(Intent.CreateChooser(email1, "Send mail..."));
                    OverridePendingTransition(Resource.Animation.hold, Resource.Animation.slide_out_right);
                    break;

                // This item opens DestinationGuideDetails from TripTools.
                case Resource.Id.MyEnquiryButton:
                    var intent12 = new Intent(this, typeof(selteDor.Activities.TripTools.DestinationGuideDetails));
                    intent12.SetFlags(ActivityFlags.ExcludeFromRecents);
                    StartActivity(intent12);
                    OverridePendingTransition(Resource.Animation.hold, Resource.Animation.slide_out_right);
                    break;

                case Resource.Id.FeedbackButton:
                    var intent13 = new Intent(this, typeof(Feedback));
                    intent13.SetFlags(ActivityFlags.ExcludeFromRecents);
                    StartActivity(intent13);
                    OverridePendingTransition(Resource.Animation.hold, Resource.Animation.slide_out_right);
                    break;

                // Clears only the stored user name and password, which also hides Logout the next
                // time the menu is built, and then opens HomePage.
                case Resource.Id.Logout:
                    App_Code.GlobalVariables.userName = string.Empty;
                    App_Code.GlobalVariables.userPassword = string.Empty;
                    var intent22 = new Intent(this, typeof(HomePage));
                    intent22.SetFlags(ActivityFlags.ExcludeFromRecents);
                    StartActivity(intent22);
                    OverridePendingTransition(Resource.Animation.hold, Resource.Animation.slide_out_right);
                    break;
            }
        }

        /// <summary>
        /// Runs when GetMobileFAQAsync finishes. It turns the returned question and answer pairs
        /// into FaqElement rows, stores them in GlobalVariables.FaqList and starts a new FAQ
        /// activity, whose adapter then reads that list.
        /// </summary>
        private void HandleBaGetMobileFAQCompleted(object sender, selteDor.LorraLor.GetMobileFAQCompletedEventArgs args)
        {
            try
            {
                List<FaqElement> FaqList = new List<FaqElement>();
                FaqElement Faq = new FaqElement();
                // An empty result becomes one placeholder row, "No Question Added", with an empty
                // answer, so the list shown is never empty. A null Result throws on Length and
                // ends up in the catch.
                if (args.Result.Length > 0)
                {
                    for (int i = 0; i < args.Result.Length; i++)
                    {

                        Faq.lblQuestion = args.Result[i].Question;
                        Faq.lblAnswer = args.Result[i].Answer;
                        FaqList.Add(Faq);

                    }
                }
                else
                {

                    Faq.lblQuestion = "No Question Added";
                    Faq.lblAnswer = "";
                    FaqList.Add(Faq);
                }                
                // This must happen before StartActivity, because the new FAQ's adapter reads this
                // global in its constructor.
                App_Code.GlobalVariables.FaqList = FaqList;
                var intent = new Intent(this, typeof(FAQ));
                intent.SetFlags(ActivityFlags.ExcludeFromRecents);
                StartActivity(intent);

                OverridePendingTransition(Resource.Animation.hold, Resource.Animation.slide_out_right);
            }
            catch (Exception ex)
            {
                // Any exception shows only an alert. If the throw comes before the assignment
                // above, the global list keeps its old value and no new screen opens.
                new AlertDialog.Builder(this).SetTitle("Alert").SetMessage("Unable to load FAQ right now.Please try again later.").SetNeutralButton(this.Resources.GetString(Resource.String.alertMsg), (senderx, argsx) => { }).Show();
            }
        }
    }
}
