/*
 * Collects a holiday-package enquiry (name, preferred date, adult and child counts, branch, query
 * text, email and mobile) and sends it through the package web service. OnCreate wires the form
 * only when the custom title feature is granted. The send button checks that every field is filled
 * and that EmailValid accepts the address, then builds a plain-text body and calls
 * SendQueryRequestAsync. pa_SendQueryRequestCompleted reports the outcome and clears the form on
 * success. The back button opens the same overflow menu as AboutUs, including the asynchronous FAQ
 * load.
 */
using Android.App;
using Android.Content;
using Android.Content.PM;
using Android.OS;
using Android.Text;
using Android.Views;
using Android.Widget;
using System.Collections.Generic;
using UrlImageViewHelper;
using System;
using selteDor.Activities.CustomerCare;
using selteDor.App_Code;
using selteDor.LorraLor;
using System.Diagnostics;
using selteDor.Activities.TripTools;
using selteDor.PackageService;

namespace selteDor.Activities.Packages
{
    /// <summary>
    /// Enquiry form screen for the package taken from GlobalVariables.haolidaypackage.
    /// </summary>
    [Activity(Label = "Holiday Package")]
    public class PackageSendQueryForm : Activity
    {
        HolidayPackage holidayPackage;
        /// <summary>
        /// Form inputs. They are assigned in OnCreate only when the custom title is granted, and
        /// the completion handler empties them after a successful send.
        /// </summary>
        EditText Name;
        EditText PrefferdDate;
        EditText AdultNum;
        EditText ChildNum;
        EditText NBranch;
        EditText Query;
        EditText Email;
        EditText Mobile;
        Button btnSendQuery;
        /// <summary>
        /// Anchor for the overflow popup.
        /// </summary>
        Button Back;
        protected override void OnCreate(Bundle bundle)
        {
            base.OnCreate(bundle);
            selteDor.App_Code.GlobalVariables.list.Add(this);
            // Requested before SetContentView. All remaining setup, including the field lookups
            // and the send handler, sits inside the check on this result.
            var DialogBox = RequestWindowFeature(WindowFeatures.CustomTitle);
            SetContentView(Resource.Layout.PackageSendQueryForm);
            // Read from the shared GlobalVariables before the title check, so it is set even when
            // the form is not wired.
            holidayPackage = selteDor.App_Code.GlobalVariables.haolidaypackage;
            if (DialogBox)
            {
                Window.SetFeatureInt(WindowFeatures.CustomTitle, Resource.Layout.Title);          
                Button MainMenu = FindViewById<Button>(Resource.Id.btnMainMenu);
                Back = FindViewById<Button>(Resource.Id.btnBackTitle);
               
                // Main menu here finishes this activity and returns to whichever screen started
                // it, whereas AboutUs starts HomePage.
                MainMenu.Click += delegate
                {
                    this.Finish();
                };

                Back.Click += OnOverflowClick;              

                // Field lookups and the send handler stay inside the title check, so these
                // references are null if the custom title was refused.
                Name = FindViewById<EditText>(Resource.Id.EtName);
                PrefferdDate = FindViewById<EditText>(Resource.Id.EtFromDate);
                AdultNum = FindViewById<EditText>(Resource.Id.EtAdultCount);
                ChildNum = FindViewById<EditText>(Resource.Id.EtChildCount);
                NBranch = FindViewById<EditText>(Resource.Id.EtbranchCount);
                Query = FindViewById<EditText>(Resource.Id.EtQuery);
                Mobile = FindViewById<EditText>(Resource.Id.EtMobile);
                Email = FindViewById<EditText>(Resource.Id.etEmail);
                btnSendQuery = FindViewById<Button>(Resource.Id.btnSendQuery);
                btnSendQuery.Click += delegate
                {
                    // Any empty field shows an alert. The next condition is the exact negation, so
                    // at most one of the two blocks runs per click.
                    if (Email.Text == "" || Query.Text == "" || Mobile.Text == "" || Name.Text == "" || PrefferdDate.Text == "" || AdultNum.Text == "" || ChildNum.Text == "" || NBranch.Text == "")
                    {
                        new AlertDialog.Builder(this).SetTitle("Alert").SetMessage ("No field can be empty.").SetNeutralButton(Resources.GetString(Resource.String.Ok), (sender, args) =>
                        { return; }).Show();
                    }
                    if (Email.Text != "" && Query.Text != "" && Mobile.Text != "" && Name.Text != "" && PrefferdDate.Text != "" && AdultNum.Text !="" && ChildNum.Text != "" && NBranch.Text !="")
                    {
                        string valid = Email.Text;
                        // An address rejected by EmailValid stops the send before any message is
                        // built.
                        if (!this.EmailValid(valid))
                        {
                            new AlertDialog.Builder(this).SetTitle("Alert").SetMessage (Resources.GetString(Resource.String.InvalidEmail) ).SetNeutralButton (Resources.GetString(Resource.String.Ok), (sender, args) =>
                            { return; }).Show();
                            return;
                        }
                        // The body is plain text with one labelled line per field, separated by
                        // blank lines. For example, Name "Ann" and Mobile "123" yield "Customer's
                        // Name : Ann" followed by the mobile line.
                        string msg = string.Empty;
                        string subject = string.Empty;
                        subject = "Package Query ";
                        msg += "Customer's Name : " + Name.Text;
                        msg += "\n" + "\n";
                        msg += "\n\nMobile :" + Mobile.Text;
                        msg += "\n" + "\n";
                        msg += "\n\nEmail :" + Email.Text;
                        msg += "\n" + "\n";
                        msg += "Adult's Count : " + AdultNum.Text;
                        msg += "\n" + "\n";
                        msg += "Child's Count : " + ChildNum.Text;
                        msg += "\n" + "\n";
                        msg += "Preferred Date : " + PrefferdDate.Text;
                        msg += "\n" + "\n";
                        msg += "Query : " + Query.Text;
                        msg += "\n" + "\n";
                        msg += "Branch : " + NBranch.Text;
                        msg += "\n" + "\n";

                        // The request authenticates with the account code only, while the FAQ call
                        // may use the site name instead. ToEmailId is set to the address typed
                        // into the form.
                        SendQueryRequest jj = new SendQueryRequest();
                        PackageService.AuthenticationData auth = new PackageService.AuthenticationData();
                        auth.AccountCode = selteDor.App_Code.GlobalVariables.accountCode;
                        jj.Credentials = auth;
                        jj.ToEmailId = Email.Text;
                        jj.Message = msg;
                        jj.Subject = subject;                        
                        PackageService.Service service = new PackageService.Service();
                        // The completion handler is attached before the async call starts. A new
                        // Service is created for every send.
                        service.SendQueryRequestCompleted += new SendQueryRequestCompletedEventHandler(pa_SendQueryRequestCompleted);
                        service.SendQueryRequestAsync(jj);
                    }
                };
            }
        }

        /// <summary>
        /// Handles the service reply. StatusCode 2 counts as sent: it shows "Query Sent." and
        /// empties every field. Any other code shows a failure alert with the status description
        /// appended. A missing Status shows the same alert without a description. Convert.ToInt32
        /// throws on a non-numeric code, and that exception, like any error reading args.Result,
        /// lands in the empty catch, so no message appears.
        /// </summary>
        void pa_SendQueryRequestCompleted(object sender, SendQueryRequestCompletedEventArgs args)
        {
            try
            {
                if (args.Result.Status != null)
                {
                    int status = Convert.ToInt32(args.Result.Status.StatusCode);
                    if (status == 2)
                    {
                        new AlertDialog.Builder(this).SetTitle("Alert").SetMessage ("Query Sent.").SetNeutralButton("OK", (senderx, argsx) =>
                        { return; }).Show();
                        Query.Text = "";
                        Email.Text = "";
                        Mobile.Text = "";
                        Name.Text = "";
                        PrefferdDate.Text = "";
                        AdultNum.Text = "";
                        ChildNum.Text = "";
                        NBranch.Text = "";

                    }
                    else
                    {
                        new AlertDialog.Builder(this).SetTitle("Alert").SetMessage("Unable to send query right now.Please try again later. " + args.Result.Status.Description).SetNeutralButton("OK", (senderx, argsx) =>
                        { return; }).Show();
                    }
                }
                else
                {
                    new AlertDialog.Builder(this).SetTitle("Alert").SetMessage("Unable to send query right now.Please try again later. ").SetNeutralButton("OK", (senderx, argsx) =>
                    { return; }).Show();
                }
            }
            catch(Exception)
            {

            }
        }   

        public bool EmailValid(string email)
        {
            string emailaddress = email;

            int atLocation = emailaddress.IndexOf("@");
            //an @ cannot be the first character of an email address
            if (atLocation <= 0 || atLocation > emailaddress.Length - 6)
            {
                return false;
            }
            //get the characters after @
            string afterat = emailaddress.Substring(atLocation + 1, emailaddress.Length - atLocation - 1);
            // After the first check, len is at least 5.
            int len = afterat.Length;
            //two dots in a row not valid
            if (afterat.IndexOf("..") >= 0)
            {
                return false;
            }
            // Searched only in the part after the '@', so dots before it do not count. The value
            // is -1 when there is no dot, and the next test rejects that.
            int lastDot = afterat.LastIndexOf(".");
            //dot cannot be first character after the @ and last dot must be at least 2 characters before the end
            if (lastDot <= 0 || lastDot > (len-3))
            {
                return false;
            }
            return true;
        }


        /// <summary>
        /// The same popup as in AboutUs: anchored to Back, with Logout hidden when both stored
        /// credentials are empty, and the handler attached to each newly created popup.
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
            Popup.MenuItemClick += new EventHandler<PopupMenu.MenuItemClickEventArgs>(OnPopupMenuItemSelected);
        }
        public void OnPopupMenuItemSelected(object sender, PopupMenu.MenuItemClickEventArgs args)
        {
            // Unlisted ids fall through the switch with no action.
            int id = args.Item.ItemId;
            switch (id)
            {
                // Composes the share email with an HTML body and the raw agency email string as
                // recipient.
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
                    // Uses the account code or the site name, chosen by useAccountCode. The result
                    // arrives in HandleBaGetMobileFAQCompleted below.
                    selteDor.LorraLor.AuthenticationData DataFaq = new selteDor.LorraLor.AuthenticationData();
                    selteDor.LorraLor.BookingAPI faq = new selteDor.LorraLor.BookingAPI();
                    if (selteDor.App_Code.GlobalVariables.useAccountCode)
                    {
                        DataFaq.AccountCode = selteDor.App_Code.GlobalVariables.accountCode;
                    }
                    else
                    {
                        DataFaq.SiteName = selteDor.App_Code.GlobalVariables.siteName;
                    }
                    faq.AuthenticationDataValue = DataFaq;
                    faq.GetMobileFAQCompleted += new selteDor.LorraLor.GetMobileFAQCompletedEventHandler(HandleBaGetMobileFAQCompleted);
                    faq.GetMobileFAQAsync();
                    break;
                case Resource.Id.CallUs:
                    {
                        // The tel: call starts only from the dialog's Call button.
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

                        builder.SetNegativeButton(Resources.GetString(Resource.String.No), delegate { return; });

                        AlertDialog dialog = builder.Create();

                        dialog.Show();
                        OverridePendingTransition(Resource.Animation.enter, Resource.Animation.exit);


                    }
                    break;
                case Resource.Id.AboutUs:
                    {

                        // Opens AboutUs on top of this form without finishing it.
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
                        // Strips '<' from the agency email and sends it as a one-element recipient
                        // array, while the Home item passes the string unchanged.
                        string BubbleCompatibe = selteDor.App_Code.GlobalVariables.AgencyEmail.Replace("<", "");
                        email.PutExtra(Intent.ExtraEmail, new string[] { BubbleCompatibe });
                        email.PutExtra(Intent.ExtraSubject, "");
                        email.PutExtra(Intent.ExtraText, "");
                        email.SetFlags(ActivityFlags.NoAnimation);
                        StartActivity(Intent.CreateChooser(email, "Send mail..."));
                        OverridePendingTransition(Resource.Animation.enter, Resource.Animation.exit);
                    }
                    break;
                case Resource.Id.DestinationGuide:

                    // Opens DestinationGuideDetails with no extras, so that screen works from its
                    // own or the shared state.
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
                case Resource.Id.Logout:
                    // Clearing both credentials to empty strings is what later hides Logout in
                    // OnOverflowClick. HomePage then opens on top of this form.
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
        /// Completion of the FAQ request started from this form. Returned entries, or one "No
        /// Question Added" placeholder when the result is empty, are stored in
        /// GlobalVariables.FaqList before the FAQ activity starts. Any exception, including one
        /// thrown while reading args.Result after a failed call, shows the alert instead and the
        /// FAQ screen is not opened.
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
                new AlertDialog.Builder(this).SetTitle("Alert").SetMessage("Unable to load FAQ right now.Please try again later.").SetNeutralButton(Resources.GetString(Resource.String.Ok), (senderx, argsx) =>
                { return; }).Show();


            }
        }
    }
}
