/*
 * Lets the user send feedback made of a comment, an e-mail address and a star rating, by e-mail
 * through the BookingAPI service. The Send handler checks the fields, builds a plain-text subject
 * and body, and calls HoldBookingSendEmailAsync. HandleBaHoldBookingSendEmailCompleted receives
 * the result, shows a thank-you or failure alert and resets the form on success. The overflow menu
 * opens other screens, mail and dialer intents, or asks for the FAQ with GetMobileFAQAsync. Its
 * completion handler stores the answers in GlobalVariables.FaqList before opening the FAQ
 * activity, and FAQCustomListAdapter reads that list.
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
using System.Xml.Serialization;

namespace selteDor.Activities
{
    /// <summary>
    /// Feedback activity
    /// </summary>
    /// <param name="Label"></param>
    [Activity(Label = "Feedback")]
    public class Feedback : Activity
    {
        private EditText Comment;
        private EditText Email;
        private RatingBar Rating;
        private Button Back;

        protected override void OnCreate(Bundle bundle)
        {
            base.OnCreate(bundle);
            GlobalVariables.list.Add(this);

            // Android requires RequestWindowFeature before SetContentView. Its result decides
            // whether the custom title, with its home and back buttons, is installed; when it is
            // false, Back stays null and no overflow menu is wired.
            bool isTitleExist = RequestWindowFeature(WindowFeatures.CustomTitle);
            SetContentView(Resource.Layout.Feedback);           

            if (isTitleExist)
            {
                Window.SetFeatureInt(WindowFeatures.CustomTitle, Resource.Layout.MyCustomTitle);
                Button btnHomePage = this.FindViewById<Button>(Resource.Id.btn_homePage);
                Back = this.FindViewById<Button>(Resource.Id.btn_back);

                btnHomePage.Click += delegate
                {
                    Intent intent = new Intent(this, typeof(HomePage));
                    this.StartActivity(intent);
                    this.OverridePendingTransition(Resource.Animation.animationout, Resource.Animation.animationin);
                };
                // The title bar's back button opens the overflow menu rather than going back, and
                // OnOverflowClick anchors the popup to this same button.
                Back.Click += new System.EventHandler(OnOverflowClick);
            }
            Comment = this.FindViewById<EditText>(Resource.Id.txtComment);
            Email = this.FindViewById<EditText>(Resource.Id.txtEmail);
            Rating = this.FindViewById<RatingBar>(Resource.Id.ratingBar1);


            // Five stars, with IsIndicator false so the user can change the rating instead of only
            // viewing it.
            Rating.NumStars = 5;
            Rating.IsIndicator = false;

            Button btnSend = this.FindViewById<Button>(Resource.Id.btnSend);
            btnSend.Click += delegate
            {
                // flag stays true only if every check passes. A failing check shows its own alert
                // but does not stop the handler, so an empty comment with a malformed address
                // shows two alerts; nothing is sent while flag is false.
                bool flag = true;
                if (Email.Text == "" || Comment.Text == "")
                {
                    flag = false;
                    new Android.App.AlertDialog.Builder(this).SetTitle("Alert").SetMessage("No field can be empty.").SetNeutralButton(this.Resources.GetString(Resource.String.BtnOk), delegate
                    {
                        return;
                    }).Show();
                }

                // With an empty address the whole composing and sending block is skipped, so only
                // the empty-field alert appears.
                if (Email.Text != "")
                {
                    //Validate the entered data------------------------START         
                    String email = Email.Text;
                    bool isEmail = this.EmailValid(email);
                    if (isEmail == false)
                    {
                        flag = false;
                        new Android.App.AlertDialog.Builder(this).SetTitle("Alert").SetMessage(this.Resources.GetString(Resource.String.AlEmailNotValid)).SetNeutralButton(this.Resources.GetString(Resource.String.BtnOk), delegate
                        {
                            return;
                        }).Show();
                    }
                    //Validate the entered data------------------------END

                    String Subject = String.Empty;
                    String Body = String.Empty;

                    Subject = "FeedBack - ";
                    Body = "Comment : " + Comment.Text;
                    Body += "\n\n";
                    Body = Body + "\n\nEmail :" + Email.Text;
                    Body += "\n\n";

                    // Rating is a float, and only the whole values 0 to 5 add a rating line; a
                    // value such as 2.5 leaves the body without one.
                    if (Rating.Rating == 0)
                    {
                        Body += "\n\nRating: 0 ";
                    }
                    else if (Rating.Rating == 1)
                    {
                        Body += "\n\nRating: 1";
                    }
                    else if (Rating.Rating == 2)
                    {
                        Body += "\n\nRating: 2";
                    }
                    else if (Rating.Rating == 3)
                    {
                        Body += "\n\nRating: 3";
                    }
                    else if (Rating.Rating == 4)
                    {
                        Body += "\n\nRating: 4";
                    }
                    else if (Rating.Rating == 5)
                    {
                        Body += "\n\nRating: 5";
                    }

                    // This request authenticates with the account code only. The FAQ request below
                    // picks account code or site name according to GlobalVariables.useAccountCode.
                    AuthenticationData objAuth = new AuthenticationData();
                    BookingAPI api = new BookingAPI();

                    objAuth.AccountCode = GlobalVariables.accountCode;
                    api.AuthenticationDataValue = objAuth;

                    if (flag == true)
                    {
                        try
                        {
                            // The completion handler is attached before the call starts so its
                            // result is received. Each click builds a new BookingAPI, so handlers
                            // do not pile up on one instance.
                            api.HoldBookingSendEmailCompleted += HandleBaHoldBookingSendEmailCompleted;
                            api.HoldBookingSendEmailAsync("Feedback", Subject, Body);
                        }
                        catch (Exception ex)
                        {
                            // This alert covers errors thrown while starting the call; errors that
                            // surface when the result is read are caught in
                            // HandleBaHoldBookingSendEmailCompleted.
                            new Android.App.AlertDialog.Builder(this).SetTitle("Alert").SetMessage(this.Resources.GetString(Resource.String.AlFeedback)).SetNeutralButton(this.Resources.GetString(Resource.String.BtnOk), delegate
                            {
                                return;
                            }).Show();
                        }
                    }
                }
            };
        }

        /// <summary>
        /// Runs when the send request completes. A missing Status, a status code other than 2, or
        /// any exception while reading the result all end in a failure alert; the server's
        /// Description is appended only when the code is not 2.
        /// </summary>
        void HandleBaHoldBookingSendEmailCompleted(object sender, HoldBookingSendEmailCompletedEventArgs args)
        {
            try
            {
                if (args.Result.Status != null)
                {
                    // A status code that cannot be converted to an integer throws and falls into
                    // the catch below, which shows the generic failure alert.
                    if (Convert.ToInt32(args.Result.Status.StatusCode) == 2)//Email has been send suuccessfully
                    {
                        //Alert says thank you


                        new Android.App.AlertDialog.Builder(this).SetTitle("Thank you!").SetMessage("Your feedback has been sent.").SetNeutralButton("OK", delegate
                        {
                            return;
                        }).Show();

                        // On success the form is cleared and the rating set back to five stars,
                        // ready for another message.
                        Comment.Text = "";
                        Email.Text = "";
                        Rating.Rating = 5;
                    }
                    else
                    {
                        new Android.App.AlertDialog.Builder(this).SetTitle("Alert").SetMessage("Unable to send feedback right now.Please try again later. " + args.Result.Status.Description).SetNeutralButton("OK", delegate
                        {
                            return;
                        }).Show();
                    }
                }
                else
                {
                    new Android.App.AlertDialog.Builder(this).SetTitle("Alert").SetMessage("Unable to send feedback right now.Please try again later. ").SetNeutralButton("OK", delegate
                     {
                         return;
                     }).Show();
                }
            }
            catch (Exception ex)
            {
                AuthenticationData objAuth = new AuthenticationData();
                BookingAPI api = new BookingAPI();

                new Android.App.AlertDialog.Builder(this).SetTitle("Alert").SetMessage("Unable to send feedback right now.Please try again later. ").SetNeutralButton("OK", delegate
                {
                    return;
                }).Show();
            }
        }

        public bool EmailValid(String email)
        {
            string emailaddress = email;
            int atpos = emailaddress.IndexOf("@");
            int dotpos = emailaddress.Length;
            if (atpos <= 0 || atpos > (dotpos - 6))
                return false;

            string smallname = emailaddress.Substring(atpos + 1, (dotpos - atpos - 1));
            dotpos = smallname.Length;
            if (smallname.IndexOf("..") >= 0)
                return false;

            int lastdot = smallname.LastIndexOf('.');
            if (lastdot <= 0 || lastdot > (dotpos - 3))
                return false;
            return true;
        }

        /// <summary>
        /// Back closes this screen and reports the key as handled, so the base handler does not
        /// run; other keys go to the base class.
        /// </summary>
        public override bool OnKeyDown(Keycode keyCode, KeyEvent e)
        {
            if (keyCode == Keycode.Back)
            {
                this.Finish();
                this.Finish();
                return true;
            }
            return base.OnKeyDown(keyCode, e);
        }

        /// <summary>
        /// Builds the popup anew each time it is opened, anchored to the title-bar button. The
        /// logout item is hidden when both the stored user name and password are empty, which is
        /// the state the logout item itself leaves behind.
        /// </summary>
        public void OnOverflowClick(object sender, EventArgs args)
        {
            PopupMenu popup = new PopupMenu(this, Back);
            popup.MenuInflater.Inflate(Resource.Menu.OverflowMenu, popup.Menu);

            if (GlobalVariables.userName == string.Empty && GlobalVariables.userPassword == string.Empty)
            {
                popup.Menu.FindItem(Resource.Id.itemLogout_id).SetVisible(false);
            }
            popup.Show();
            popup.MenuItemClick += new EventHandler<PopupMenu.MenuItemClickEventArgs>(OnPopupMenuItemSelected);
        }

        /// <summary>
        /// Dispatches on the chosen menu item id. Each branch that leaves the screen starts an
        /// activity or an intent chooser and then applies the same slide animation pair.
        /// </summary>
        public void OnPopupMenuItemSelected(object sender, PopupMenu.MenuItemClickEventArgs args)
        {
            switch (args.Item.ItemId)
            {

                case Resource.Id.emailus_id:
                    //Email Id
                    Intent emailIntent = new Intent(Android.Content.Intent.ActionSend);
                    emailIntent.SetType("plain/text");
                    emailIntent.PutExtra(Android.Content.Intent.ExtraEmail, GlobalVariables.AgencyEmail);
                    emailIntent.PutExtra(Android.Content.Intent.ExtraSubject, GlobalVariables.AgencyName);
                    // FromHtml turns the anchors to the iPhone and Android app pages into styled
                    // text for the mail body.
                    emailIntent.PutExtra(Android.Content.Intent.ExtraText, Android.Text.Html.FromHtml("Check out this application on the App Store: "
                    + "<br> " + GlobalVariables.AgencyName + " <br> Category : Travel <br>" +
                    " <a href= '" + GlobalVariables.IPhoneAppUrl + "'>iPhone Application</a> <br>" +
                    " <a href= '" + GlobalVariables.AndroidAppUrl + "'>Android Application</a>"));
                    emailIntent.SetFlags(ActivityFlags.NoAnimation);
                    StartActivity(Intent.CreateChooser(emailIntent, "Send mail..."));
                    OverridePendingTransition(Resource.Animation.animationout, Resource.Animation.animationin);
                    break;

                case Resource.Id.FAQ_id:

                    AuthenticationData objAuth = new AuthenticationData();
                    BookingAPI api = new BookingAPI();

                    // The agency is identified either by account code or by site name. The answers
                    // come back in HandleBaGetMobileFAQCompleted, which opens the FAQ screen.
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
                    break;

                case Resource.Id.callus_id:
                    //Call               
                    AlertDialog.Builder alert = new AlertDialog.Builder(this);
                    alert.SetMessage(GlobalVariables.AgencyMobile);
                    // Call uses ACTION_CALL, which dials the agency number directly and needs the
                    // CALL_PHONE permission; Cancel only closes the dialog.
                    alert.SetPositiveButton("Call", delegate(object Sender, DialogClickEventArgs args2)
                    {
                        var uri = Android.Net.Uri.Parse("tel:" + GlobalVariables.AgencyMobile);
                        var callIntent = new Intent(Intent.ActionCall, uri);
                        callIntent.SetFlags(ActivityFlags.NoAnimation);
                        this.StartActivity(callIntent);
                        this.OverridePendingTransition(Resource.Animation.animationout, Resource.Animation.animationin);
                    });
                    alert.SetNegativeButton(this.Resources.GetString(Resource.String.Ba_cancel), delegate(Object Sender, DialogClickEventArgs args2)
                    {
                        return;
                    });

                    Dialog dialogCall = alert.Create();
                    dialogCall.Show();
                    this.OverridePendingTransition(Resource.Animation.animationout, Resource.Animation.animationin);

                    break;

                case Resource.Id.aboutus_id:
                    //About Us                   
                    Intent intentAboutus = new Intent(this, typeof(AboutUs));
                    intentAboutus.SetFlags(ActivityFlags.NoAnimation);
                    this.StartActivity(intentAboutus);
                    this.OverridePendingTransition(Resource.Animation.animationout, Resource.Animation.animationin);
                    break;

                case Resource.Id.contactus_id:
                    //Contact Us
                    Intent intent = new Intent(Android.Content.Intent.ActionSend);
                    intent.SetType("plain/text");

                    // Any '<' characters are removed from the stored agency address before it is
                    // passed as the single recipient in a string array.
                    String email = GlobalVariables.AgencyEmail.Replace("<", "");
                    intent.PutExtra(Android.Content.Intent.ExtraEmail, new string[] { email }); ;
                    intent.PutExtra(Android.Content.Intent.ExtraSubject, @"");
                    intent.PutExtra(Android.Content.Intent.ExtraText, @"");
                    intent.SetFlags(ActivityFlags.NoAnimation);

                    StartActivity(Intent.CreateChooser(intent, "Send mail..."));
                    OverridePendingTransition(Resource.Animation.animationout, Resource.Animation.animationin);
                    break;

                case Resource.Id.destinationguide_id:
                    //Destination Guide
                    Intent intent5 = new Intent(this, typeof(DestinationGuideDetails));
                    intent5.SetFlags(ActivityFlags.NoAnimation);
                    this.StartActivity(intent5);
                    this.OverridePendingTransition(Resource.Animation.animationout, Resource.Animation.animationin);
                    break;

                case Resource.Id.feedback_id:
                    //Feed Back
                    Intent intent6 = new Intent(this, typeof(Feedback));
                    intent6.SetFlags(ActivityFlags.NoAnimation);
                    this.StartActivity(intent6);
                    this.OverridePendingTransition(Resource.Animation.animationout, Resource.Animation.animationin);
                    break;

                // Logging out clears the stored user name and password, which also makes
                // OnOverflowClick hide this item the next time the menu opens, and then returns to
                // the home screen.
                case Resource.Id.itemLogout_id:

                    /// Logout ---- Start
                    GlobalVariables.userName = string.Empty;
                    GlobalVariables.userPassword = string.Empty;
                    Intent intent1 = new Intent(this, typeof(HomePage));
                    intent1.SetFlags(ActivityFlags.NoAnimation);
                    this.StartActivity(intent1);
                    this.OverridePendingTransition(Resource.Animation.animationout, Resource.Animation.animationin);
                    /// Logout ---- End
                    break;
            }
        }

        /// <summary>
        /// Turns the FAQ service result into GlobalVariables.FaqList and opens the FAQ activity. An
        /// empty result yields one placeholder entry so the list has a row to show. Any exception
        /// while reading the result shows an alert instead, and the FAQ screen is not opened.
        /// </summary>
        void HandleBaGetMobileFAQCompleted(object sender, GetMobileFAQCompletedEventArgs args)
        {
            try
            {
                List<FaqElement> FaqList = new List<FaqElement>();
                FaqElement itemList = new FaqElement();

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
                // Stored before the FAQ activity starts, because FAQCustomListAdapter copies this
                // list reference when it is constructed and would otherwise see the previous list.
                GlobalVariables.FaqList = FaqList;

                Intent intent1 = new Intent(this, typeof(FAQ));
                intent1.SetFlags(ActivityFlags.NoAnimation);
                this.StartActivity(intent1);
                this.OverridePendingTransition(Resource.Animation.animationout, Resource.Animation.animationin);

            }
            catch (Exception exp)
            {
                new Android.App.AlertDialog.Builder(this).SetTitle("Alert").SetMessage("Unable to load FAQ right now." +
                                       "Please try again later.").SetNeutralButton(this.Resources.GetString(Resource.String.BtnOk), delegate
                                       {
                                           return;
                                       }).Show();
            }
        }
    }
}
