/*
 * Collects a comment, an email address and a star rating, checks them, and sends them as one
 * plain-text message through the booking service's HoldBookingSendEmailAsync.
 * HandleBaHoldBookingSendEmailCompleted reports the outcome and resets the form on success. The
 * header and overflow menu behave as on the FAQ screen, including a FAQ request whose completion
 * stores its rows in GlobalVariables.FaqList before starting the FAQ activity. The form fields are
 * shared by the submit handler, which reads them, and the completion handler, which clears them.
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
using System.Text.RegularExpressions;

namespace selteDor.Activities.CustomerCare
{
    /// <summary>
    /// The attribute has the build register this activity in the manifest, with "Feedback" as its
    /// label.
    /// </summary>
    [Activity(Label = "Feedback")]
    public class Feedback : Activity
    {
        /// <summary>
        /// Looked up in OnCreate after SetContentView; the submit lambda reads them and the
        /// completion handler resets them.
        /// </summary>
        EditText Comment, Email;
        RatingBar Rating;
        /// <summary>
        /// Anchor for the overflow popup; it stays null when the custom title is refused, and then
        /// OnOverflowClick is never attached.
        /// </summary>
        Button Back;
        protected override void OnCreate(Bundle bundle)
        {
            base.OnCreate(bundle);
            // Adds this instance to the shared activity list in GlobalVariables, as the FAQ screen
            // does.
            App_Code.GlobalVariables.list.Add(this);

            // Requested before SetContentView, as Android requires for window features.
            bool hasTitleBar = this.RequestWindowFeature(WindowFeatures.CustomTitle);
            SetContentView(Resource.Layout.feedback);
            if (hasTitleBar)
            {
                Window.SetFeatureInt(WindowFeatures.CustomTitle, Resource.Layout.header);
                var Home = FindViewById<Button>(Resource.Id.Home);
                Back = FindViewById<Button>(Resource.Id.txtbody);

                // Opens HomePage on top, leaving this form and its contents on the back stack.
                Home.Click += (sender, e) =>
                {
                    var intent = new Intent(this, typeof(HomePage));
                    StartActivity(intent);
                    OverridePendingTransition(Resource.Animation.hold, Resource.Animation.slide_out_right);
                };

                Back.Click += OnOverflowClick;
            }
            Comment = FindViewById<EditText>(Resource.Id.Comment);
            Email = FindViewById<EditText>(Resource.Id.FeedbackEmail);
            Rating = FindViewById<RatingBar>(Resource.Id.myRatingBar);
            // Five stars, and IsIndicator false makes the bar editable by touch instead of
            // display-only.
            Rating.NumStars = 5;
            Rating.IsIndicator = false;
            var Submit = FindViewById<Button>(Resource.Id.Button);
            // Validates, then sends only if every check passed; each failed check shows its own
            // alert and leaves the fields as they are.
            Submit.Click += (sender, e) =>
            {
                bool bCheck = true;
                // Both fields must be filled. An empty email skips everything below, so nothing is
                // sent. An empty comment with a filled email still runs the address check, which
                // can stack a second alert, and bCheck is already false.
                if (Email.Text == "" || Comment.Text == "")
                {
                    bCheck = false;
                    new AlertDialog.Builder(this).SetTitle("Alert").SetMessage("No field can be empty.").SetNeutralButton(this.Resources.GetString(Resource.String.alertMsg), (sender1, args) => { }).Show();
                }
                if (Email.Text != "")
                {
                    string email = Email.Text;
                    // Anchored pattern: a local part that starts and ends with a letter or digit,
                    // then one or more domain labels of at least two characters, each followed by
                    // a dot, then a suffix of 2 to 9 letters. A one-character label before the
                    // suffix does not match.
                    string expression = "^([0-9a-zA-Z]([-\\.\\w]*[0-9a-zA-Z])?@([0-9a-zA-Z][-\\w]*[0-9a-zA-Z]\\.)+[a-zA-Z]{2,9})$";
                    Regex re = new Regex(expression);
                    if (!re.IsMatch(email))
                    {
                        bCheck = false;
                        new AlertDialog.Builder(this).SetTitle("Alert").SetMessage(this.Resources.GetString(Resource.String.EmailValid)).SetNeutralButton(this.Resources.GetString(Resource.String.alertMsg), (sender1, args) => { }).Show();                            
                    }
                    // The body is built even after a failed check; bCheck decides further down
                    // whether it is sent.
                    string strBookingHTML = string.Empty;
                    string strSubject = string.Empty;

                    strSubject = "FeedBack - ";
                    // Worked example: comment "Great" with rating 4 gives "Comment : Great", four
                    // newlines, "Email :" plus the address, four newlines, then "Rating: 4".
                    strBookingHTML = "Comment : " + Comment.Text;
                    strBookingHTML = strBookingHTML + "\n\n";
                    strBookingHTML = strBookingHTML + "\n\nEmail :" + Email.Text;

                        strBookingHTML = strBookingHTML + "\n\n";
                        // Only whole-number ratings from 0 to 5 append a line, one branch per
                        // value; the zero branch leaves a trailing space after the digit.
                        if (Rating.Rating == 0)
                        {
                            strBookingHTML = strBookingHTML + "\n\nRating: 0 ";
                        }
                        else if (Rating.Rating == 1)
                        {
                            strBookingHTML = strBookingHTML + "\n\nRating: 1";
                        }
                        else if (Rating.Rating == 2)
                        {
                            strBookingHTML = strBookingHTML + "\n\nRating: 2";
                        }
                        else if (Rating.Rating == 3)
                        {
                            strBookingHTML = strBookingHTML + "\n\nRating: 3";
                        }
                        else if (Rating.Rating == 4)
                        {
                            strBookingHTML = strBookingHTML + "\n\nRating: 4";
                        }
                        else if (Rating.Rating == 5)
                        {
                            strBookingHTML = strBookingHTML + "\n\nRating: 5";
                        }                    


                    // Authentication here always uses the site name; the account-code choice used
                    // by the FAQ request is not applied to feedback.
                    LorraLor.AuthenticationData AuthenticationDataValue = new LorraLor.AuthenticationData();
                    LorraLor.BookingAPI BookingEngineWebServiceOnlineValue = new LorraLor.BookingAPI();
                    AuthenticationDataValue.SiteName = App_Code.GlobalVariables.siteName;
                    BookingEngineWebServiceOnlineValue.AuthenticationDataValue = AuthenticationDataValue;
                    // Only a form that passed every check reaches the service call.
                    if (bCheck)
                    {
                        
                        try
                        {
                            // Subscribed before the async call starts, so the completion reaches
                            // HandleBaHoldBookingSendEmailCompleted; each submit creates a new
                            // service object with its own single handler.
                            BookingEngineWebServiceOnlineValue.HoldBookingSendEmailCompleted += new LorraLor.HoldBookingSendEmailCompletedEventHandler(HandleBaHoldBookingSendEmailCompleted);
                            BookingEngineWebServiceOnlineValue.HoldBookingSendEmailAsync("Feedback", strSubject, strBookingHTML);
                        }
                        catch (Exception ex)
                        {
                            // This catch covers only exceptions thrown while the call is being
                            // started; failures reported later arrive in the completion handler.
                            new AlertDialog.Builder(this).SetTitle("Alert").SetMessage(this.Resources.GetString(Resource.String.somethingwentwrong)).SetNeutralButton(this.Resources.GetString(Resource.String.alertMsg), (sender1, args) => { }).Show();
                        }
                    }
                }
            };
        }

        /// <summary>
        /// Reads the service status. The code treats status code 2 as sent; any other code shows
        /// the failure text followed by the service's Description.
        /// </summary>
        private void HandleBaHoldBookingSendEmailCompleted(object sender, selteDor.LorraLor.HoldBookingSendEmailCompletedEventArgs args)
        {
            try
            {
                // A missing status shows a generic failure. A null Result, or a StatusCode that
                // Convert.ToInt32 cannot convert, throws and lands in the catch, which shows the
                // same message.
                if (args.Result.Status != null)
                {
                    if (Convert.ToInt32(args.Result.Status.StatusCode) == 2)
                    {
                        new AlertDialog.Builder(this).SetTitle("Alert").SetMessage("Feedback sent.").SetNeutralButton("OK", (senderx, argsx) => { }).Show();
                        // On success the form is reset: both text fields are cleared and the
                        // rating goes back to 5 stars, not 0.
                        Comment.Text = "";
                        Email.Text = "";
                        Rating.Rating = 5;
                    }
                    else
                    {
                        // The service's Description is appended directly after the fixed text, so
                        // an empty Description leaves only the fixed sentence.
                        new AlertDialog.Builder(this).SetTitle("Alert").SetMessage("Unable to send feedback right now.Please try again later. " + args.Result.Status.Description).SetNeutralButton("OK", (senderx, argsx) => { }).Show();
                    }
                }
                else
                {
                    new AlertDialog.Builder(this).SetTitle("Alert").SetMessage("Unable to send feedback right now.Please try again later. ").SetNeutralButton("OK", (senderx, argsx) => { }).Show();
                }

            }
            catch (Exception ex)
            {
                new AlertDialog.Builder(this).SetTitle("Alert").SetMessage("Unable to send feedback right now.Please try again later. ").SetNeutralButton("OK", (senderx, argsx) => { }).Show();
            }
        }

        /// <summary>
        /// The same popup as on the FAQ screen, anchored under this screen's Back button; Logout is
        /// hidden while both credentials are empty.
        /// </summary>
        public void OnOverflowClick(object sender, EventArgs args)
        {
            PopupMenu popup = new PopupMenu(this, Back);
            popup.MenuInflater.Inflate(Resource.Menu.CostomPromotionMenu, popup.Menu);

            if (App_Code.GlobalVariables.userName == string.Empty && App_Code.GlobalVariables.userPassword == string.Empty)
            {
                popup.Menu.FindItem(Resource.Id.Logout).SetVisible(false);
            }
            popup.Show();
            // Attached after Show; clicks arrive later, and each new popup carries its own single
            // handler.
            popup.MenuItemClick += new EventHandler<PopupMenu.MenuItemClickEventArgs>(OnPopupMenuItemSelected);

        }

        /// <summary>
        /// Item actions match the FAQ screen's menu, and ids not listed do nothing. Choosing
        /// FeedbackButton here starts another Feedback activity on top of this one.
        /// </summary>
        public void OnPopupMenuItemSelected(object sender, PopupMenu.MenuItemClickEventArgs args)
        {
            switch (args.Item.ItemId)
            {
                // Html.FromHtml renders the body, so the br tags become line breaks and the two
                // anchors become links in the shared text.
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

                // Fetches the FAQ from this screen; the completion handler below, not the FAQ
                // class, turns the result into the global list.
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

                    BookingEngineWebServiceOnlineValue.GetMobileFAQCompleted += new LorraLor.GetMobileFAQCompletedEventHandler(HandleBaGetMobileFAQCompleted);

                    BookingEngineWebServiceOnlineValue.GetMobileFAQAsync();
                    break;

                // Shows the number for confirmation first; only the Call button places the call
                // through ActionCall.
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

                // Every '<' is removed from the agency address before it becomes the only
                // recipient.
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

                // Clearing both credentials logs the user out and hides Logout in later menus;
                // HomePage opens without finishing this screen.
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
        /// Converts the result the same way as the FAQ screen's handler: each pair becomes a
        /// FaqElement row, and an empty result becomes one "No Question Added" row. The list is
        /// stored globally before the FAQ activity starts so that its adapter can read it.
        /// </summary>
        private void HandleBaGetMobileFAQCompleted(object sender, selteDor.LorraLor.GetMobileFAQCompletedEventArgs args)
        {
            try
            {
                List<App_Code.FaqElement> FaqList = new List<App_Code.FaqElement>();
                App_Code.FaqElement Faq = new App_Code.FaqElement();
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
                // The assignment comes before StartActivity because FAQCustomListAdapter reads
                // this global in its constructor.
                App_Code.GlobalVariables.FaqList = FaqList;
                var intent = new Intent(this, typeof(FAQ));
                intent.SetFlags(ActivityFlags.ExcludeFromRecents);
                StartActivity(intent);

                OverridePendingTransition(Resource.Animation.hold, Resource.Animation.slide_out_right);
            }
            catch (Exception ex)
            {
                // Any throw, including a null Result, shows an alert; if it comes before
                // StartActivity, no FAQ screen opens and the Feedback form is kept.
                new AlertDialog.Builder(this).SetTitle("Alert").SetMessage("Unable to load FAQ right now.Please try again later.").SetNeutralButton(this.Resources.GetString(Resource.String.alertMsg), (senderx, argsx) => { }).Show();
            }
        }
    }
}
