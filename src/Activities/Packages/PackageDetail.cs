/*
 * Shows the details of one holiday package taken from the shared GlobalVariables.haolidaypackage.
 * OnCreate sets up the custom title bar, fills the labels from the package and from other
 * GlobalVariables fields, and wires buttons for a call dialog, the query form and the itinerary
 * screen; UploadingImages then adds one or two image views to the image layout. Multi-valued text
 * fields (inclusions, exclusions, notes, terms) arrive as one string joined by the splitter field
 * and are split and numbered before display. The overview and terms labels open dialogs built on
 * each click, and the title-bar button opens a popup menu whose items start email, calls, an
 * asynchronous FAQ fetch or logout.
 */
using System;
using Android.App;
using Android.Content;
using Android.OS;
using Android.Views;
using Android.Widget;
using Android.Net;
using Android.Text;
using Android.Util;
using selteDor.LorraLor;
using System.Collections.Generic;
using Android.Graphics;
using System.IO;
using Android.Content.PM;
using Android.Runtime;
using Android.Telephony;
using selteDor.PackageService;
using AuthenticationData = selteDor.LorraLor.AuthenticationData;
using Java.Net;
using UrlImageViewHelper;


namespace selteDor.Activities.Packages
{
    /// <summary>
    /// Registers the activity with Android under the label shown as its title.
    /// </summary>
    [Activity (Label = "Holidays")]
    public class PackageDetail : Activity
    {
        /// <summary>
        /// Kept as fields so OnCreate can attach the dialog-opening click handlers to them.
        /// </summary>
        TextView tnc,Poverview;
        /// <summary>
        /// Title-bar button that anchors the popup menu in OnOverflowClick; it is assigned only
        /// when the custom title feature is granted, otherwise it stays null.
        /// </summary>
        Button  Back;
        /// <summary>
        /// Shared by the overview and terms dialogs: each click handler replaces it with a new
        /// Dialog, and the Book button lambdas dismiss whatever dialog the field holds at the
        /// moment they run.
        /// </summary>
        Dialog dialogue;
        /// <summary>
        /// Delimiter used to split every multi-valued package string; with RemoveEmptyEntries,
        /// "A#&amp;#B#&amp;#" yields just ["A", "B"].
        /// </summary>
        protected string[] splitter = new[] { "#&#" };
        /// <summary>
        /// This instance is replaced in OnCreate by the global package, so every handler below
        /// reads the global object.
        /// </summary>
        PackageService.HolidayPackage holidayPackage = new HolidayPackage();
        /// <summary>
        /// Builds the whole screen in one pass: the title bar, the label texts, the button handlers
        /// and finally the images.
        /// </summary>
        protected override void OnCreate (Bundle bundle)
        {
            base.OnCreate (bundle);
            
             // Adds this activity to the shared GlobalVariables.list.
             selteDor.App_Code.GlobalVariables.list.Add(this);
             // Must come before SetContentView, because Android rejects window feature requests
             // once content has been set.
             bool customTitleSupported = RequestWindowFeature (WindowFeatures.CustomTitle);
            // Create your application here
            SetContentView(Resource.Layout.Packages_HolidayDetail);
            
            // The global must already be set before this screen starts; every later read such as
            // holidayPackage.Description goes through this reference and would throw if it were
            // null.
            holidayPackage = selteDor.App_Code.GlobalVariables.haolidaypackage;
            
             // The title bar views exist only when the custom title layout is installed, so the
             // title and overflow handlers are wired only in this branch.
             if (customTitleSupported)
                {
                // Supplies the custom title layout; this works after SetContentView only because
                // the feature was requested before it.
                Window.SetFeatureInt( WindowFeatures.CustomTitle, Resource.Layout.simpleTitle);
                //title
                Button title = FindViewById<Button>(Resource.Id.title);
                Back = FindViewById<Button>(Resource.Id.backbutton); 
                // Tapping the title goes to HomePage, using the same hold/up_from_bottom animation
                // pair as the other transitions here.
                title.Click += (sender,e)=>{
                        var intent = new Intent(this, typeof(HomePage));
                        this.StartActivity(intent);
                        OverridePendingTransition(Resource.Animation.hold,Resource.Animation.up_from_bottom);
                    };
                    // The title bar's back button opens the overflow menu rather than navigating
                    // back; Back-key navigation is handled in OnKeyDown.
                    Back.Click += OnOverflowClick;
                }
            HorizontalScrollView holidayImageScroller = FindViewById<HorizontalScrollView> (Resource.Id.packageImgScroll);
            TextView lblDealName = FindViewById<TextView> (Resource.Id.HolidayDetailTxtDealName);
            TextView lblNights = FindViewById<TextView> (Resource.Id.HolidayDetailTxtNights);
            TextView lblPackagePrice = FindViewById<TextView> (Resource.Id.HolidayDetailTxtpackagePrice);
            LinearLayout imgLayout = FindViewById<LinearLayout> (Resource.Id.packageFragment1ImageLayout);
            Button view = FindViewById<Button> (Resource.Id.Packages_HolidayDetailitineraryButton);
            Button call = FindViewById<Button>(Resource.Id.Call);
            Button sendQueryButton = FindViewById<Button> (Resource.Id.Packages_HolidayInfoSendQueryButton);
            TextView description = FindViewById<TextView> (Resource.Id.Packages_HolidayDetailDescription);
            TextView lblPackageInclusion = FindViewById<TextView> (Resource.Id.Packages_HolidayDetailPackageInclusion);
            tnc = FindViewById<TextView> (
                Resource.Id.Packages_HolidayDetailViewTermsConditions);
            TextView Priceexclude = FindViewById<TextView>(
                Resource.Id.Packages_HolidayDetailPriceExclude);
            Poverview = FindViewById<TextView> (
                Resource.Id.Packages_HolidayDetaillViewPackageoverview);
            // These labels act as links that open dialogs with the full overview and terms text.
            tnc.Click += tnc_Click;
            Poverview.Click += Poverview_Click;
            description.Text = holidayPackage.Description;
            // Inclusions are shown on one comma-separated line; a null Inclusions string would
            // throw here.
            string[] PackageInclusions = holidayPackage.Inclusions.Split (splitter, StringSplitOptions.RemoveEmptyEntries);

            if (PackageInclusions != null)
                {
                foreach (string inclusion in PackageInclusions)
                    {
                    // Appends each entry followed by ", ", so "Hotel#&#Breakfast" becomes "Hotel,
                    // Breakfast, " before trimming.
                    lblPackageInclusion.Text = lblPackageInclusion.Text + inclusion.ToString () + ", ";
                    }
                }
            // Strips the trailing separator, turning "Hotel, Breakfast, " into "Hotel, Breakfast";
            // it also strips any commas or spaces that end the last entry itself.
            lblPackageInclusion.Text = lblPackageInclusion.Text.TrimEnd (new Char[] { ',', ' ' });

            PackageInclusions=null; 
            // The array variable is reused for the price exclusions, which are shown as a numbered
            // list instead.
            PackageInclusions = holidayPackage.PriceExclude.Split (splitter, StringSplitOptions.RemoveEmptyEntries);

                if (PackageInclusions != null)
                    {
                    // Numbering starts at 1 for the first exclusion.
                    int count = 1;

                foreach (string inclusion in PackageInclusions)
                        {
                        // Appends to whatever text the layout already holds; "Flights#&#Visa"
                        // gives "1. Flights\n\n2. Visa\n\n", and unlike the notes and terms this
                        // text is not trimmed.
                        Priceexclude.Text += count + ". " + inclusion.ToString () + "\n\n";
                    count++;
                        }
                    }

                // Reads the same global object that holidayPackage points to.
                lblDealName.Text = selteDor.App_Code.GlobalVariables.haolidaypackage.DealName;
                // Nights and price come from separate globals rather than from the package, so
                // they must be set together with it.
                lblNights.Text = selteDor.App_Code.GlobalVariables.NumOfnights;
                lblPackagePrice.Text = selteDor.App_Code.GlobalVariables.packagePrice;

                // Shows the agency mobile number in a dialog; its Call button starts ActionCall
                // with a tel: URI, which dials directly and needs the CALL_PHONE permission.
                call.Click += (sender, e) => {

                    AlertDialog.Builder CallBuilder;
                    CallBuilder = new AlertDialog.Builder (this);
                    CallBuilder.SetMessage (selteDor.App_Code.GlobalVariables.AgencyMobile);
                    CallBuilder.SetPositiveButton ("Call", delegate {
                        var intent = new Intent (Intent.ActionCall, Android.Net.Uri.Parse ("tel:" + selteDor.App_Code.GlobalVariables.AgencyMobile));
                        intent.SetFlags (ActivityFlags.NoAnimation);
                        this.StartActivity (intent);
                        OverridePendingTransition (Resource.Animation.hold, Resource.Animation.up_from_bottom);
                    });
                // The empty delegate only lets the button close the dialog.
                CallBuilder.SetNegativeButton (Resources.GetString (Resource.String.close), delegate {

                });
                AlertDialog CallAlert = CallBuilder.Create ();
                    CallAlert.Show ();
                    OverridePendingTransition (Resource.Animation.hold, Resource.Animation.up_from_bottom);
                };
                // Opens the query form with no extras, so the form gets no data from this intent.
                sendQueryButton.Click += (sender, e) => {

                    var intent = new Intent (this, typeof (PackageSendQueryForm));
                    intent.SetFlags (ActivityFlags.NoAnimation);
                    this.StartActivity (intent);
                    OverridePendingTransition (Resource.Animation.hold, Resource.Animation.up_from_bottom);
                };
                // Opens the itinerary screen; the intent carries no data.
                view.Click += (sender, e) => {

                var intent = new Intent(this, typeof (PackageItinararyDetail));
                    intent.SetFlags (ActivityFlags.NoAnimation);
                    this.StartActivity (intent);
                    OverridePendingTransition (Resource.Animation.hold, Resource.Animation.up_from_bottom);
                };
            // Images are added last, after all labels and handlers are in place.
            UploadingImages(imgLayout);
        }
        /// <summary>
        /// Builds and shows the overview dialog: country, accommodation, validity range and
        /// numbered notes, all in one text view.
        /// </summary>
        void Poverview_Click (object sender, EventArgs e)
        {

            dialogue = new Dialog(this);
            // Html.FromHtml is used so the title text can carry a font color.
            dialogue.SetTitle(Html.FromHtml("<font color='#ffffff'>Package Overview</font>"));
            dialogue.SetContentView(Resource.Layout.packageoverview);
            dialogue.Window.Attributes.WindowAnimations=Resource.Style.MyDialogAnimation;
            // Fixed window size in pixels, set after the content view so it applies to the
            // inflated dialog.
            dialogue.Window.SetLayout(450, 600);
            // Looked up through the dialog's window because these views belong to the dialog
            // layout, not to the activity.
            Button btnBook = (Button) dialogue.Window.FindViewById(
                Resource.Id.packageoverviewDialogBookbutton);

            btnBook.SetWidth(100);
            btnBook.SetHeight(10);
            // Although this id matches the activity's Poverview label, the lookup runs in the
            // dialog window and so returns the dialog's text view.
            TextView notes = (TextView) dialogue.Window.FindViewById(
                Resource.Id.Packages_HolidayDetaillViewPackageoverview);
            notes.SetTextColor(Color.White);
            string packagedetail = string.Empty;
            string Notes = string.Empty;
            // Notes are numbered like the exclusions: "A#&#B" gives "1. A\n\n2. B\n\n".
            string[] PackageNotes = holidayPackage.Notes.Split(splitter,
                                                               StringSplitOptions.RemoveEmptyEntries);

            if (PackageNotes != null)
                {
                int count = 1;

                foreach (string note in PackageNotes)
                    {
                    Notes += count + ". " + note.ToString() + "\n\n";
                    count++;
                    }
                }
            // Removes the final "\n\n" (and any other trailing whitespace) so the notes end
            // cleanly.
            Notes = Notes.TrimEnd();
            // Dates are formatted as two-digit day, two-digit month and four-digit year, separated
            // by slashes.
            String validityFrom = holidayPackage.ValidFrom.ToString("dd/MM/yyyy");
            String validiytTo = holidayPackage.ValidTo.ToString("dd/MM/yyyy");
            // Each section ends in a blank line so the sections appear as separate paragraphs in
            // the label.
            packagedetail = packagedetail + "Country- "
                            + holidayPackage.Country + "\n\n";

            packagedetail = packagedetail + "Accomodation- "
                            + holidayPackage.Accomodation + "\n\n";

            packagedetail = packagedetail + "Package Validity- "
                            + validityFrom + " to "
                            + validiytTo + "\n\n";

            packagedetail = packagedetail + "ImportantNotes-"
                            + Notes + "\n\n";

            notes.Text = packagedetail;
            // The Book button handler is attached after Show; this still works because clicks are
            // delivered later on the UI thread.
            dialogue.Show();
            // The Book button only closes the dialog.
            btnBook.Click += (sender1, e1) =>
                {
                    dialogue.Dismiss();
                };

       }

        /// <summary>
        /// Builds and shows the terms dialog using the same split-and-number steps as the overview
        /// notes.
        /// </summary>
        void tnc_Click (object sender, EventArgs e)
        {

            dialogue = new Dialog(this);
            dialogue.SetTitle("Terms and Conditions");
            dialogue.SetContentView(Resource.Layout.termsconditions);
            dialogue.Window.Attributes.WindowAnimations = Resource.Style.MyDialogAnimation;
            // Shorter than the overview dialog, since it holds only the terms list.
            dialogue.Window.SetLayout(450, 300);
            Button btnBook = (Button)dialogue.Window.FindViewById(
                Resource.Id.Packages_HolidayPackageDetailbookIt);

            btnBook.SetWidth(100);
            btnBook.SetHeight(10);
            TextView tnclbl = (TextView)dialogue.Window.FindViewById(
                Resource.Id.Packages_HolidayDetailViewTermsConditionsLabel);
            string TandC = string.Empty;
            string[] terms_conditions = holidayPackage.TermsAndConditions.Split(splitter,
                                                               StringSplitOptions.RemoveEmptyEntries);

            if (terms_conditions != null)
            {
                int count = 1;

                foreach (string term_cond in terms_conditions)
                {
                    TandC += count + ". " + term_cond.ToString() + "\n\n";
                    count++;
                }
            }
            // Drops the trailing blank line left by the last numbered term.
            TandC = TandC.TrimEnd();
            // A null TermsAndConditions string would already have thrown at the Split call above.
            tnclbl.Text = TandC;
            dialogue.Show();
            btnBook.Click += (sender1, e1) =>
            {
                dialogue.Dismiss();
            };


        }
        /// <summary>
        /// Adds package images to the given layout: nothing when MainImagePath is null, one view
        /// when only the main image exists, and up to two views, main then secondary, when both
        /// paths are set.
        /// </summary>
        private void UploadingImages (LinearLayout InnerLayout)
        {

            if (holidayPackage.MainImagePath != null)
                {
                if (holidayPackage.ImagePath == null)
                    {

                        ImageView img = new ImageView (this);
                        // Each image fills the layout, with 2-pixel left and right margins.
                        LinearLayout.LayoutParams lparams = new LinearLayout.LayoutParams (LinearLayout.LayoutParams.FillParent, LinearLayout.LayoutParams.FillParent);
                        lparams.SetMargins (2, 0, 2, 0);
                        img.LayoutParameters = lparams;
                        // FitXy stretches the image to the view bounds without keeping its aspect
                        // ratio.
                        img.SetScaleType (ImageView.ScaleType.FitXy);
                    try
                        {
                    // An invalid URL string makes the URL constructor throw, which sends control
                    // to the outer catch and the default image.
                    URL url = new URL (holidayPackage.MainImagePath);
                    // The string form of the URL is what the image helper loads.
                    string u = Convert.ToString (url);
                    // Probes the URL on a background thread, since network access is not allowed
                    // on the UI thread; if opening or decoding fails, the default image is set
                    // back on the UI thread via RunOnUiThread.
                    System.Threading.Tasks.Task.Run (() => {
                        try
                        {
                            BitmapFactory.DecodeStream(url.OpenStream());

                            url.OpenStream();
                        }
                        catch (Exception)
                        {
                            RunOnUiThread (() => img.SetImageResource(Resource.Drawable.defaultpackage_img));
                        }
                    });
                    // Starts loading the image from the URL into the view through the
                    // UrlImageViewHelper extension.
                    img.SetUrlDrawable(u);
                            InnerLayout.AddView (img);

                            img.SetPadding (0, 0, 0, 0);
                            // The single-image path uses white backgrounds, while the two-image
                            // path below uses black.
                            img.SetBackgroundColor (Color.White);
                            InnerLayout.SetBackgroundColor (Color.White);
                        }
                        catch (Exception)
                        {
                            img.SetImageResource(Resource.Drawable.defaultpackage_img);
                            InnerLayout.AddView (img);
                            img.SetPadding (0, 0, 0, 0);
                            img.SetBackgroundColor (Color.White);
                            InnerLayout.SetBackgroundColor (Color.White);
                        }
                }
                else
                    {
                    // Index 0 loads MainImagePath and index 1 loads ImagePath.
                    for (int i = 0; i < 2; i++)
                        {


                        ImageView img = new ImageView(this);
                        LinearLayout.LayoutParams lparams = new LinearLayout.LayoutParams(LinearLayout.LayoutParams.FillParent, LinearLayout.LayoutParams.FillParent);
                        lparams.SetMargins(2, 0, 2, 0);
                        img.LayoutParameters = lparams;
                        img.SetScaleType(ImageView.ScaleType.FitXy);
                        // Records whether the try body finished; the catch branches below pick
                        // their fallback from it.
                        int flag = 0;
                        try
                            {
                            var imageBitmap = "";
                            // Both branches add the view before applying the padding and black
                            // backgrounds.
                            if (i == 0)
                                {
                                imageBitmap = holidayPackage.MainImagePath;
                                img.SetUrlDrawable(imageBitmap);
                                InnerLayout.AddView (img);

                                img.SetPadding (0, 0, 0, 0);
                                img.SetBackgroundColor (Color.Black);
                                InnerLayout.SetBackgroundColor (Color.Black);
                                }
                            else
                                {
                                imageBitmap = holidayPackage.ImagePath;
                                    img.SetUrlDrawable(imageBitmap);
                                    InnerLayout.AddView (img);
                                    img.SetPadding (0, 0, 0, 0);
                                    img.SetBackgroundColor (Color.Black);
                                    InnerLayout.SetBackgroundColor (Color.Black);
                                }

                            flag = 1;
                            }
                        catch
                            {
                            if (flag == 1)
                                {
                                img.SetImageResource(Resource.Drawable.defaultpackage_img);
                                InnerLayout.AddView(img);
                                img.SetPadding(2, 0, 2, 0);
                                img.SetBackgroundColor(Color.Black);
                                InnerLayout.SetBackgroundColor(Color.Black);
                                }
                            // On a failure the default image is shown and break ends the loop, so
                            // an error on the main image means no secondary image is tried.
                            if(flag == 0)
                                {
                                try
                                    {
                                    img.SetImageResource(Resource.Drawable.defaultpackage_img);
                                    InnerLayout.AddView(img);
                                    img.SetPadding(0, 0, 0, 0);
                                    img.SetBackgroundColor(Color.Black);
                                    InnerLayout.SetBackgroundColor(Color.Black);
                                    break;
                                    }

                                catch (Exception)
                                    {
                                    img.SetImageResource(Resource.Drawable.defaultpackage_img);
                                    InnerLayout.AddView(img);
                                    img.SetPadding(0, 0, 0, 0);
                                    img.SetBackgroundColor(Color.Black);
                                    InnerLayout.SetBackgroundColor(Color.Black);
                                    }
                                }
                            }
                        }
                    }
                }
        }
        /// <summary>
        /// Handles the hardware Back key by finishing this screen and starting PackageHomeScreen
        /// with ClearTop, which removes any activities above an existing PackageHomeScreen
        /// instance; returning true consumes the key, and other keys go to the base handler.
        /// </summary>
        public override bool OnKeyDown(Keycode keyCode,KeyEvent e)
            {
                if (keyCode == Keycode.Back)
                    {
                this.Finish();
                    var intent = new Intent(this, typeof(PackageHomeScreen));
                    intent.AddFlags(ActivityFlags.ClearTop);
                    this.StartActivity(intent);
                    OverridePendingTransition(Resource.Animation.hold,Resource.Animation.up_from_bottom);
                    return true;
                    }
                return base.OnKeyDown(keyCode,e);
            }
        /// <summary>
        /// Builds a new popup menu on every tap, so handlers never pile up on one menu; Logout is
        /// hidden only when both stored username and password are empty strings.
        /// </summary>
        public void OnOverflowClick (object sender, EventArgs args)
            {
            PopupMenu menu = new PopupMenu (this, Back);
                 menu.MenuInflater.Inflate (Resource.Menu.menus, menu.Menu);
                if (selteDor.App_Code.GlobalVariables.userName == string.Empty &&
                selteDor.App_Code.GlobalVariables.userPassword == string.Empty)
                    {
                    menu.Menu.FindItem(Resource.Id.Logout).SetVisible(false);
                    }
                menu.Show ();
                // The item handler is attached after Show; selections come later on the UI thread,
                // so none are missed.
                menu.MenuItemClick += OnPopupMenuItemSelected;
            }
        /// <summary>
        /// Dispatches on the selected menu item id; unknown ids fall through to the default case
        /// and do nothing.
        /// </summary>
        public void OnPopupMenuItemSelected (object sender, PopupMenu.MenuItemClickEventArgs args)
            {
            switch (args.Item.ItemId)
                {
                case Resource.Id.EMailApplication:
                    // Shares the app by email: the recipient and subject come from the agency
                    // globals, and the body is HTML holding links to both app store URLs.
                    var emailIntent = new Intent (Android.Content.Intent.ActionSend);
                    emailIntent.SetType ("plain/text");
                    emailIntent.PutExtra (Android.Content.Intent.ExtraEmail, selteDor.App_Code.GlobalVariables.AgencyEmail);
            
                    emailIntent.PutExtra (Android.Content.Intent.ExtraSubject, selteDor.App_Code.GlobalVariables.AgencyName);
                    emailIntent.PutExtra (Android.Content.Intent.ExtraText, Html.FromHtml (

                        "Check out this application on the App Store: <br> " +
                        selteDor.App_Code.GlobalVariables.AgencyName +
                        " <br> Category : Travel <br> <a href= '" + selteDor.App_Code.GlobalVariables.IPhoneAppUrl + "'>iPhone Application</a> <br> <a href= '" + selteDor.App_Code.GlobalVariables.AndroidAppUrl + "'>Android Application</a>"));

                    emailIntent.SetFlags (ActivityFlags.NoAnimation);
                    // A chooser lets the user pick which mail app handles the send.
                    this.StartActivity (Intent.CreateChooser (emailIntent, "Send mail..."));
                    OverridePendingTransition (Resource.Animation.hold, Resource.Animation.up_from_bottom);
                    break;
                case Resource.Id.Faq:
                    // The FAQ request authenticates with either the account code or the site name,
                    // chosen by the useAccountCode global.
                    AuthenticationData faqAuthenticationData = new AuthenticationData ();
                    BookingAPI faqBaBookingApi = new BookingAPI ();

                    if (selteDor.App_Code.GlobalVariables.useAccountCode)
                        {
                        faqAuthenticationData.AccountCode = selteDor.App_Code.GlobalVariables.accountCode;
                        }
                    else
                        {
                        faqAuthenticationData.SiteName = selteDor.App_Code.GlobalVariables.siteName;
                        }
                    faqBaBookingApi.AuthenticationDataValue = faqAuthenticationData;
                    // The completion handler is attached before the call starts so the result is
                    // not missed.
                    faqBaBookingApi.GetMobileFAQCompleted += HandleBaGetMobileFAQCompleted;
                    // Returns right away; the FAQ screen opens from HandleBaGetMobileFAQCompleted
                    // once the call finishes.
                    faqBaBookingApi.GetMobileFAQAsync ();
                    break;

                // Same call dialog as the Call button in OnCreate.
                case Resource.Id.Call:
                    AlertDialog.Builder CallBuilder;
                    CallBuilder = new AlertDialog.Builder (this);
                    CallBuilder.SetMessage (selteDor.App_Code.GlobalVariables.AgencyMobile);
                    CallBuilder.SetPositiveButton ("Call", delegate {
                        var intent = new Intent (Intent.ActionCall, Android.Net.Uri.Parse ("tel:" + selteDor.App_Code.GlobalVariables.AgencyMobile));
                        intent.SetFlags (ActivityFlags.NoAnimation);
                        this.StartActivity (intent);
                        OverridePendingTransition (Resource.Animation.hold, Resource.Animation.up_from_bottom);
                    });
                    CallBuilder.SetNegativeButton (Resources.GetString (Resource.String.close), delegate {

                    });
                    AlertDialog CallAlert = CallBuilder.Create ();
                    CallAlert.Show ();
                    OverridePendingTransition (Resource.Animation.hold, Resource.Animation.up_from_bottom);
                    break;
                case Resource.Id.AboutUs:
                    var aboutUsIntent = new Intent (this, typeof (AboutUs));
                    aboutUsIntent.SetFlags (ActivityFlags.NoAnimation);
                    this.StartActivity (aboutUsIntent);
                    OverridePendingTransition (Resource.Animation.hold, Resource.Animation.up_from_bottom);
                    break;

                case Resource.Id.Email:
                    var emailIntentfaq = new Intent (Android.Content.Intent.ActionSend);
                    emailIntentfaq.SetType ("plain/text");
                    // Removes every '<' character from the agency address, and the result is
                    // passed as a one-element array as ExtraEmail expects.
                    string EmailFaq = selteDor.App_Code.GlobalVariables.AgencyEmail.Replace ("<", "");
                    emailIntentfaq.PutExtra (Android.Content.Intent.ExtraEmail, new[] { EmailFaq });
                    emailIntentfaq.PutExtra (Android.Content.Intent.ExtraSubject, "");
                    emailIntentfaq.PutExtra (Android.Content.Intent.ExtraText, "");
                    emailIntentfaq.SetFlags (ActivityFlags.NoAnimation);
                    this.StartActivity (Intent.CreateChooser (emailIntentfaq, "Send mail..."));
                    OverridePendingTransition (Resource.Animation.hold, Resource.Animation.up_from_bottom);
                    break;

                case Resource.Id.DestinationGuide:
                    var destinationGuideIntent = new Intent (this, typeof (selteDor.Activities.TripTools.DestinationGuideDetails));
                    destinationGuideIntent.SetFlags (ActivityFlags.NoAnimation);
                    this.StartActivity (destinationGuideIntent);
                    OverridePendingTransition (Resource.Animation.hold, Resource.Animation.up_from_bottom);
                    break;

                case Resource.Id.Feedback:
                    var feedbackIntent = new Intent (this, typeof (Feedback));
                    feedbackIntent.SetFlags (ActivityFlags.NoAnimation);
                    this.StartActivity (feedbackIntent);
                    OverridePendingTransition (Resource.Animation.hold, Resource.Animation.up_from_bottom);
                    break;

                // Clearing both credentials makes OnOverflowClick hide Logout the next time the
                // menu opens.
                case Resource.Id.Logout:
                    selteDor.App_Code.GlobalVariables.userName = string.Empty;
                    selteDor.App_Code.GlobalVariables.userPassword = string.Empty;
                    var homeActivity = new Intent (this, typeof (selteDor.Activities.HomePage));
                    homeActivity.SetFlags (ActivityFlags.NoAnimation);
                    this.StartActivity (homeActivity);
                    OverridePendingTransition (Resource.Animation.hold, Resource.Animation.up_from_bottom);
                    break;

                default:
                    break;
                    }
            }
        /// <summary>
        /// Runs when the FAQ call finishes: it copies each Question and Answer into FaqElement
        /// objects, stores the list in GlobalVariables.FaqList, then opens the FAQ screen.
        /// </summary>
        void HandleBaGetMobileFAQCompleted (object sender, GetMobileFAQCompletedEventArgs args)
            {
            try
            {
                List<selteDor.App_Code.FaqElement> faqTemplist = new List<selteDor.App_Code.FaqElement> ();
                selteDor.App_Code.FaqElement faqElement = new selteDor.App_Code.FaqElement ();
                // An empty result still yields one placeholder entry, so the FAQ screen never gets
                // an empty list.
                if (args.Result.Length > 0) {
                    for (int i = 0; i < args.Result.Length; i++) {
                        faqElement.lblQuestion = args.Result [i].Question;
                        faqElement.lblAnswer = args.Result [i].Answer;
                        faqTemplist.Add (faqElement);
                    }
                } else {
                    faqElement.lblQuestion = "No Question Added";
                    faqElement.lblAnswer = "";
                    faqTemplist.Add (faqElement);
                }

                // Stored in the shared global before FAQ starts, since the intent carries no data.
                selteDor.App_Code.GlobalVariables.FaqList = faqTemplist;

                var intent = new Intent (this, typeof (FAQ));
                intent.SetFlags (ActivityFlags.NoAnimation);
                this.StartActivity (intent);
                OverridePendingTransition (Resource.Animation.hold, Resource.Animation.up_from_bottom);
            }
            catch (Exception)
            {
                // Any failure, including reading args.Result after a failed service call, shows
                // this alert instead of opening the FAQ screen.
                var AlertBuilder =
                        new AlertDialog.Builder(this)
                        .SetTitle("Alert")
                        .SetMessage("Unable to load FAQ right now.Please try again later.")
                        .SetNeutralButton (Resources.GetString (Resource.String.ok), delegate {

                        })
                        .Show();
            }
            }
    }
}
