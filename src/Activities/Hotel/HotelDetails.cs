/*
 * Shows the detail screen for one hotel picked from a search result held in GlobalVariables: name,
 * address, a shortened HTML description with a clickable "show more" span, star rating, check-in
 * and check-out dates, total price, an image gallery, facilities and nearby attractions. OnCreate
 * reads GlobalVariables.Response.Result at GlobalVariables.Selected_Hotel_Index - 1, together with
 * GlobalVariables.Selected_hotel and GlobalVariables.selected_item, so all of these must be set
 * before this activity starts. It also dismisses GlobalVariables.dialog1, so that dialog must
 * already exist. The header's right button opens a popup menu whose items start other screens,
 * send mail, place a call or fetch FAQ entries asynchronously. For the FAQ item,
 * HandleBaGetMobileFAQCompleted turns the reply into GlobalVariables.FaqList and then opens FAQ.
 */
using System; 
using System.Collections.Generic; 
using System.Linq; 
using System.Text; 
using Android.App; 
using Android.Content; 
using Android.OS; 
using Android.Runtime; 
using Android.Views; 
using Android.Widget; 
using selteDor.Library; 
using selteDor.BeltaraHotelService; 
using selteDor.App_Code; 
using selteDor.Library;
using Java.Net;
using Android.Graphics;
using System.IO;
using UrlImageViewHelper;
using Android.Text;
using Android.Text.Method;
using Android.Text.Style;

namespace selteDor.Activities.Hotel

{
      /// <summary>
      /// Activity that builds all of its content once in OnCreate from shared global state.
      /// </summary>
      [Activity( Label = "Hotel")]			
	public class HotelDetails : Activity    
	{
            /// <summary>
            /// Room details of the selected search result, taken from the same 1-based index that
            /// is used for the price and the booking source.
            /// </summary>
            WSHotelRoomsDetails[] Details ;
            /// <summary>
            /// Right-hand header button that opens the overflow menu and also serves as the popup's
            /// anchor view; it is only assigned when the custom title feature is granted.
            /// </summary>
            Button Back;
     
            protected override void OnCreate(Bundle bundle)
            {
                  base.OnCreate(bundle); 
                  // Adds this activity to the shared list kept in GlobalVariables.
                  GlobalVariables.list.Add(this);
                  bool customTitleSupported = true;
                  // Android rejects a window feature request made after the content view is set,
                  // so this call must stay ahead of SetContentView; the returned flag says whether
                  // the custom title can be used.
                  customTitleSupported = RequestWindowFeature(WindowFeatures.CustomTitle); // do it before setting content view
                  SetContentView(Resource.Layout.HotelDetail);
                  if (customTitleSupported)
                  {

                        // Installs the header layout as the custom title; btnLeft and btnRight
                        // belong to that header, so they are looked up only after this call.
                        Window.SetFeatureInt(WindowFeatures.CustomTitle, Resource.Layout.header);
                        Button left = FindViewById<Button>(Resource.Id.btnLeft);
                        Back = FindViewById<Button>(Resource.Id.btnRight);
                        left.Click += delegate
                        {
                              // The left header button opens HomePage with the zoom transition.
                              Intent i = new Intent(this, typeof(HomePage));
                              StartActivity(i);
                              OverridePendingTransition(Resource.Animation.zoom_enter, Resource.Animation.zoom_exit);
                        };
                        Back.Click +=  OnOverflowClick;
                        
                  } 
                 

                  // Selected_Hotel_Index is treated as 1-based, so an index of 1 reads Result[0];
                  // the same expression is repeated below for the price, the currency and the
                  // booking source.
                  Details = GlobalVariables.Response.Result[GlobalVariables.Selected_Hotel_Index - 1].RoomDetails;

                  TextView lblHotel_Name = FindViewById<TextView>(Resource.Id.lblHotelName);
                  TextView lblHotel_Adress = FindViewById<TextView>(Resource.Id.lblHotelAddress);
                  TextView lblCheck_In = FindViewById<TextView>(Resource.Id.lblCheckIn);
                  TextView lblCheck_Out = FindViewById<TextView>(Resource.Id.lblCheckOut);
                  TextView lblPrice = FindViewById<TextView>(Resource.Id.lblPrice);
                  TextView lblHotels_Fecilities = FindViewById<TextView>(Resource.Id.lblHotelFacilities);
                  HorizontalScrollView imageLinear = FindViewById<HorizontalScrollView>(Resource.Id.linearlayoutImage);
                  TextView lblDescribtion = FindViewById<TextView>(Resource.Id.lblDescribtion);
                  LinearLayout linear = FindViewById<LinearLayout>(Resource.Id.Gallery);
                  TextView lblAttractions = FindViewById<TextView>(Resource.Id.lblNoAttractions);
                  TableLayout faci_table = FindViewById<TableLayout>(Resource.Id.facilities);
                  TableLayout Attract_table = FindViewById<TableLayout>(Resource.Id.Attracttable);
                  var RoomDetails = FindViewById<Button>(Resource.Id.btnHOtelDetail);
                  var more_less = FindViewById<RelativeLayout>(Resource.Id.lblMore_Less);


                  lblHotel_Name.Text = GlobalVariables.Selected_hotel.HotelName;
                  lblHotel_Adress.Text = GlobalVariables.Selected_hotel.Address;

                  // Descriptions of at most 250 characters are shown in full as rendered HTML, and
                  // longer ones are cut and end with a clickable "show more" span. The length
                  // check is made on the raw HTML string, before any tags are removed.
                  if (GlobalVariables.Selected_hotel.Description.Length <= 250)
                  {
                        lblDescribtion.SetText(Html.FromHtml(GlobalVariables.Selected_hotel.Description), TextView.BufferType.Spannable); 
                  }
                  else
                  {
                        // This view is never added to the layout; only its Text is used, as the
                        // span label.
                        var txtView = new TextView(this);
                        txtView.SetTextColor(Color.Red);
                        txtView.Text = "show more"; txtView.Clickable = true;
                        // The HTML is rendered first so that the cut below counts visible
                        // characters rather than tag text.
                        lblDescribtion.SetText(Html.FromHtml(GlobalVariables.Selected_hotel.Description), TextView.BufferType.Spannable);
                         var texthtml = lblDescribtion.Text;
                         // Math.Min covers rendered text shorter than 251 characters even though
                         // the raw HTML was longer, where Substring would otherwise throw.
                         // Example: 300 visible characters give the first 251 followed by ".....[
                         // show more ]".
                         lblDescribtion.Text = texthtml.Substring(0, Math.Min(251, texthtml.Length))
                               +".....[ " + txtView.Text + " ]";
                         texthtml = lblDescribtion.Text;
                         // Continuing the example, "....." sits at 251 to 255, so "[" is at 256
                         // and "]" is at 268.
                         int posofShowMore = texthtml.IndexOf("[");
                         int posofEnd = texthtml.IndexOf("]");
                         // LinkMovementMethod is what routes taps on the text to
                         // ClickableSpan.OnClick; without it the span below never fires.
                         lblDescribtion.MovementMethod = LinkMovementMethod.Instance; //allow hyper links
                                                                                          // Change the text view to contain the text which can reveal additional sections.
                         lblDescribtion.SetText(texthtml, TextView.BufferType.Spannable);

                         SpannableString string1 = new SpannableString(texthtml);
                        MyClickableSpan myClickableSpan1 = new MyClickableSpan();
                        // Tapping the span opens a dialog that shows the raw Description string,
                        // not the rendered HTML, with an Ok button that only closes it.
                        myClickableSpan1.Click += (v) =>
                        {
                              new AlertDialog.Builder(this).SetTitle("Description").SetMessage(GlobalVariables.Selected_hotel.Description).SetNeutralButton("Ok",(sender1, args) => { }).Show();
                          };
                        // The span end is exclusive, hence posofEnd + 1 so that the closing
                        // bracket is included; in the example the span covers 256 up to 269.
                        // ExclusiveExclusive keeps the span from growing when text is inserted at
                        // its edges.
                        string1.SetSpan(myClickableSpan1, posofShowMore, posofEnd + 1, SpanTypes.ExclusiveExclusive);
                        // Setting TextFormatted replaces the plain text set just above with the
                        // spanned copy.
                        lblDescribtion.TextFormatted = string1;
                  }

                  int rate = 0;
                  // Only the exact strings "OneStar" to "FiveStar" map to 1 to 5. Any other value,
                  // including a different letter case or null, leaves rate at 0.
                  if (GlobalVariables.selected_item.StarRating == "OneStar") { rate = 1; }
                  else if (GlobalVariables.selected_item.StarRating == "TwoStar") { rate = 2; }
                  else if (GlobalVariables.selected_item.StarRating == "ThreeStar") { rate = 3; }
                  else if (GlobalVariables.selected_item.StarRating == "FourStar") { rate = 4; }
                  else if (GlobalVariables.selected_item.StarRating == "FiveStar") { rate = 5; }

                  var host_star = FindViewById(Resource.Id.RtbarHotel) as RatingBar;
                  // Not focusable, so keyboard focus skips the bar.
                  host_star.Focusable = false;
                  if (rate == 0)
                  {
                        // An unrecognised rating hides the bar entirely instead of showing zero
                        // stars.
                        host_star.Visibility = ViewStates.Gone;

                  }
                  else
                  {
                        // NumStars ends up equal to rate, so a three-star hotel shows a bar of
                        // three stars.
                        if (rate == 1) { host_star.NumStars = 1; }
                        else if (rate == 2) { host_star.NumStars = 2; }
                        else if (rate == 3) { host_star.NumStars = 3; }
                        else if (rate == 4) { host_star.NumStars = 4; }
                        else if (rate == 5) { host_star.NumStars = 5; }
                  }

                  RoomDetails.Click += delegate
                  {

                        // The progress dialog is stored in GlobalVariables.dialog1 and is not
                        // dismissed in this handler. SetCancelable(false) keeps the Back key from
                        // closing it.
                        GlobalVariables.dialog1 = ProgressDialog.Show(this, "Hotel Rooms Detail", Resources.GetString(Resource.String.pleaseWait), true);
                        GlobalVariables.dialog1.SetCancelable(false);//This function acts to make dialog be modal on android. original function called setModal()
                        RoomDetails.Clickable = false;
                        Intent i = new Intent(this, typeof(HotelRoomDetails));
                        // With ClearTop, if HotelRoomDetails is already in the task, the
                        // activities above it are finished and that instance is brought forward.
                        i.SetFlags(ActivityFlags.ClearTop);
                        StartActivity(i);
                        OverridePendingTransition(Resource.Animation.zoom_enter, Resource.Animation.zoom_exit);
                        RoomDetails.Clickable = true;
                  };

                  // The dates come preformatted from GlobalVariables and are shown as they are.
                  lblCheck_In.Text = GlobalVariables.currentDate1;
                  lblCheck_Out.Text = GlobalVariables.currentDate2;

                  decimal totalFare = GlobalVariables.Response.Result[GlobalVariables.Selected_Hotel_Index - 1].TotalPrice;
                  // "N2" gives group separators and two decimals under the current culture, so a
                  // currency of "USD" and 1234.5 shows "USD 1,234.50" under an English culture.
                  lblPrice.Text = GlobalVariables.Response.Result[GlobalVariables.Selected_Hotel_Index - 1].AgentCurrency + " "+totalFare.ToString("N2"); 

                  // The gallery has three paths. With no URL array, the main Image is loaded
                  // synchronously. With an empty array, the main Image is loaded through
                  // UrlImageViewHelper. With a non-empty array, one view is added per URL.
                  if (GlobalVariables.Selected_hotel.ImageUrls != null)
                  {
                        if (GlobalVariables.Selected_hotel.ImageUrls.Length == 0)
                        { 
                              ImageView imageview = new ImageView(this);
                              // Each image view fills the gallery's width and height with 2-pixel
                              // side margins, and FitXy stretches the image without keeping its
                              // aspect ratio.
                              LinearLayout.LayoutParams ia = new LinearLayout.LayoutParams(LinearLayout.LayoutParams.MatchParent, LinearLayout.LayoutParams.MatchParent);
                              ((ViewGroup.MarginLayoutParams)ia).SetMargins(2, 0, 2, 0);
                              imageview.LayoutParameters = ia;
                              imageview.SetScaleType(ImageView.ScaleType.FitXy);
                              try
                              {
                                    // The URL constructor throws for a null or malformed string,
                                    // which drops into the catch and shows the noroomphoto
                                    // placeholder instead.
                                    URL url = new URL(GlobalVariables.Selected_hotel.Image);
                                    String aString = Convert.ToString(url);
                                    // No stream is opened here on the UI thread; the image is
                                    // fetched by SetUrlDrawable below.
                                    // SetUrlDrawable comes from UrlImageViewHelper and loads the
                                    // image into the view asynchronously from the string form of
                                    // the URL.
                                    imageview.SetUrlDrawable(aString);
                                    linear.AddView(imageview);
                                    imageview.SetPadding(0, 0, 0, 0);
                                    imageview.SetBackgroundColor(Color.Black);
                                    linear.SetBackgroundColor(Color.Black);
                              }
                              catch (Exception ex)
                              {
                                    // Adds a placeholder view with the same black styling as a
                                    // loaded image.
                                    imageview.SetImageResource(Resource.Drawable.noroomphoto);
                                    linear.AddView(imageview);
                                    imageview.SetPadding(0, 0, 0, 0);
                                    imageview.SetBackgroundColor(Color.Black);
                                    linear.SetBackgroundColor(Color.Black);
                              }
                        }
                        else
                        {
                              // Creates one ImageView per entry in ImageUrls, added to the gallery
                              // in array order.
                              for (int i = 0; i < GlobalVariables.Selected_hotel.ImageUrls.Length; i++)
                              { 
                                    ImageView imageview = new ImageView(this);
                                    LinearLayout.LayoutParams ia = new LinearLayout.LayoutParams(LinearLayout.LayoutParams.MatchParent, LinearLayout.LayoutParams.MatchParent);
                                    ((ViewGroup.MarginLayoutParams)ia).SetMargins(2, 0, 2, 0);
                                    imageview.LayoutParameters = ia;
                                    imageview.SetScaleType(ImageView.ScaleType.FitXy);
                                    // Records whether the view had already been added to the
                                    // gallery when an exception occurred: 0 means it failed before
                                    // AddView, 1 means after.
                                    int hotelImage = 0;
                                    try
                                    {
                                          string j = GlobalVariables.Selected_hotel.ImageUrls[i];


                                          // Only exceptions raised during these calls reach the
                                          // catch below.
                                          imageview.SetUrlDrawable(j);
                                          linear.AddView(imageview);
                                          imageview.SetPadding(0, 0, 0, 0);
                                          imageview.SetBackgroundColor(Color.Black);
                                          linear.SetBackgroundColor(Color.Black);
                                          hotelImage = 1;
                                    }
                                    catch
                                    {
                                          // For a failure after the view was added, the
                                          // noroomphoto image is put into that same view.
                                          if (hotelImage == 1)
                                          {
                                                imageview.SetImageResource(Resource.Drawable.noroomphoto);
                                                linear.AddView(imageview);
                                                imageview.SetPadding(2, 0, 2, 0);
                                                imageview.SetBackgroundColor(Color.Black);
                                                linear.SetBackgroundColor(Color.Black);
                                          }

                                          // For a failure before the view was added, the code
                                          // falls back to the main Image, fetched and decoded
                                          // synchronously on this thread.
                                          if (hotelImage == 0)
                                          {
                                                try
                                                {
                                                      URL url =new URL(GlobalVariables.Selected_hotel.Image);
                                                      Bitmap bitmap = BitmapFactory.DecodeStream(url.OpenStream());
                                                      url.OpenStream();
                                                      imageview.SetImageBitmap(bitmap);
                                                      linear.AddView(imageview);
                                                      imageview.SetPadding(2, 0, 2, 0);
                                                      imageview.SetBackgroundColor(Color.Black);
                                                      linear.SetBackgroundColor(Color.Black);
                                                      // Once the main Image is shown as a fallback, the
                                                      // loop stops, so no further URLs from the array are
                                                      // tried.
                                                      break;
                                                }
                                                catch (Exception ex)
                                                {
                                                      // If the fallback also fails, a placeholder is added
                                                      // and the loop continues with the next URL.
                                                      imageview.SetImageResource(Resource.Drawable.noroomphoto);
                                                      linear.AddView(imageview);
                                                      imageview.SetPadding(0,0, 0, 0);
                                                      imageview.SetBackgroundColor(Color.Black);
                                                      linear.SetBackgroundColor(Color.Black);
                                                }
                                          }
                                    }//catch ends

                              }//for loop ends


                        }//else ends
                  }//outer if ends
                  else
                  {
                        // With no URL array, the main Image is downloaded and decoded here, and
                        // this blocks until the stream has been read.
                        ImageView imageview = new ImageView(this);
                        LinearLayout.LayoutParams ia = new LinearLayout.LayoutParams(LinearLayout.LayoutParams.MatchParent, LinearLayout.LayoutParams.MatchParent);
                        ((ViewGroup.MarginLayoutParams)ia).SetMargins(2, 0, 2, 0);
                        imageview.LayoutParameters = ia;
                        imageview.SetScaleType(ImageView.ScaleType.FitXy);
                        try
                        {
                              URL url = new URL(GlobalVariables.Selected_hotel.Image);
                              // BitmapFactory.DecodeStream returns null when the data cannot be
                              // decoded, and passing null to SetImageBitmap leaves the view empty
                              // rather than reaching the catch.
                              Bitmap bitmap = BitmapFactory.DecodeStream(url.OpenStream());
                              url.OpenStream();
                              imageview.SetImageBitmap(bitmap);
                              linear.AddView(imageview);
                              imageview.SetPadding(2, 0, 2, 0);
                              imageview.SetBackgroundColor(Color.Black);
                              linear.SetBackgroundColor(Color.Black);
                        }
                        catch (Exception e)
                        {
                              // Any thrown failure, such as a network error or a malformed URL,
                              // shows the noroomphoto placeholder.
                              imageview.SetImageResource(Resource.Drawable.noroomphoto);
                              linear.AddView(imageview);
                              imageview.SetPadding(2, 0, 2, 0);
                              imageview.SetBackgroundColor(Color.Black);
                              linear.SetBackgroundColor(Color.Black);
                        }
                  }// else ends
                  
                   // Dismisses the shared progress dialog once the gallery has been built,
                   // whichever image path ran above.
                   GlobalVariables.dialog1.Dismiss();

                  string Hotelfecilities = "";
                  // Extranet and Tourplan results show no facilities text; every other booking
                  // source lists HotelFacilities.
                  HotelBookingSource suppliername = GlobalVariables.Response.Result[GlobalVariables.Selected_Hotel_Index - 1].BookingSource;
                  switch (suppliername)
                  {
                        case HotelBookingSource.Extranet:

                              break;
                        case HotelBookingSource.Tourplan:

                              break;
                        default:
                              for (int j = 0; j < GlobalVariables.Selected_hotel.HotelFacilities.Length; j++)
                              {
                                    // Each facility is prefixed by three spaces and a line break,
                                    // so ["Pool", "Wifi"] becomes "   \r\nPool   \r\nWifi", which
                                    // starts with a blank line.
                                    Hotelfecilities = Hotelfecilities + "   \r\n" + GlobalVariables.Selected_hotel.HotelFacilities[j];
                              }
                              break;
                  }

                  // The condition is true only for an empty string, so any non-empty list, even
                  // one short item, is shown. In the empty case the table with id Attracttable is
                  // hidden.
                  if (string.IsNullOrEmpty(Hotelfecilities) && Hotelfecilities.Length < 10)
                  {
                        Attract_table.Visibility = ViewStates.Gone;
                  }
                  else
                  {
                        lblHotels_Fecilities.SetTextColor(Color.Black);
                        // The size is given in density-independent units, so 10 keeps the same
                        // physical size across screen densities.
                        lblHotels_Fecilities.SetTextSize(Android.Util.ComplexUnitType.Dip, 10);
                        lblHotels_Fecilities.SetTypeface(Typeface.SansSerif, TypefaceStyle.Normal);

                        lblHotels_Fecilities.Text = Hotelfecilities;
                  }

                  // Starts as null; C# concatenation treats null as empty, so the first pass
                  // yields "\r\n" followed by the first entry.
                  string attractions = null;
                  // Attractions is read as two parallel rows, with names in row 0 and distances in
                  // row 1, matched by column.
                  int Name_index = 0, Distance_index = 1;
                  HotelBookingSource htype = GlobalVariables.Response.Result[GlobalVariables.Selected_Hotel_Index - 1].BookingSource;
                  // HotelsPro and Tourplan skip attractions and leave the label and the table as
                  // the layout defines them.
                  switch (htype)
                  {
                        case HotelBookingSource.HotelsPro:

                              break;
                        case HotelBookingSource.Tourplan:

                              break;
                        default:
                              // The loop length comes from the names row, so the distances row
                              // must be at least as long. Example: names ["Museum", "Park"] and
                              // distances ["2 km", "500 m"] give "\r\nMuseum 2 km\r\nPark 500 m".
                              for (int i = 0; i < GlobalVariables.Selected_hotel.Attractions[0].Length; i++)
                              {
                                    attractions = attractions + "\r\n" + GlobalVariables.Selected_hotel.Attractions[Name_index][i] + " " + GlobalVariables.Selected_hotel.Attractions[Distance_index][i];
                              }
                              // A result shorter than 10 characters counts as empty here and hides
                              // the table with id facilities.
                              if (string.IsNullOrEmpty(attractions) || attractions.Length < 10)
                              {
                                    faci_table.Visibility = ViewStates.Gone;
                              }
                              else
                              {
                                    lblAttractions.SetTextColor(Color.Black);
                                    lblAttractions.SetTextSize(Android.Util.ComplexUnitType.Dip, 10);
                                    lblAttractions.SetTypeface(Typeface.SansSerif, TypefaceStyle.Normal);
                                    lblAttractions.Text = attractions;
                              }
                              break;
                  }



                  // The View More button hides linear_ViewMore and reveals textDescribtion;
                  // nothing in this class switches them back.
                  Button viewMore = FindViewById<Button>(Resource.Id.viewMore);
                  LinearLayout linear1 = FindViewById<LinearLayout>(Resource.Id.textDescribtion);
                  LinearLayout linearLayout = FindViewById<LinearLayout>(Resource.Id.linear_ViewMore);
                  viewMore.Click += delegate (object sender, EventArgs arg1)
                  {
                      
                        linearLayout.Visibility = ViewStates.Gone;
                        linear1.Visibility = ViewStates.Visible;
                  };
            }
                 
	      
            public void OnOverflowClick(object sender, System.EventArgs args)
            {
                  // A new popup is built on each click and anchored to the header's right button,
                  // so its items and the handler below are attached fresh each time.
                  PopupMenu menu = new PopupMenu(this, Back);
                  menu.MenuInflater.Inflate(Resource.Menu.Main_Menu, menu.Menu);

                  // The logout item is hidden only when both stored credentials equal
                  // string.Empty; a null name or password does not meet this test.
                  if (GlobalVariables.userName == string.Empty && GlobalVariables.userPassword == string.Empty)
                  {
                        menu.Menu.FindItem(Resource.Id.nav_logout).SetVisible(false);
                  }
                  menu.Show();
                  // Subscribing after Show still works, because the handler is only called once
                  // the user taps an item.
                  menu.MenuItemClick += OnPopupMenuItemSelected;

            }
            public void OnPopupMenuItemSelected(object sender, PopupMenu.MenuItemClickEventArgs args)
            {
                  switch (args.Item.ItemId)
                  {
                        case Resource.Id.nav_share:
                              // Share opens a chooser for a send intent whose body is HTML
                              // rendered to styled text, with links to the iPhone and Android app
                              // pages.
                              Intent i = new Intent(Intent.ActionSend);
                              i.SetType("plain/text");
                              // The address is passed as a single string here, while the Send case
                              // below passes it in a string array.
                              i.PutExtra(Intent.ExtraEmail, GlobalVariables.AgencyEmail);
                              i.PutExtra(Intent.ExtraSubject, GlobalVariables.AgencyName);
                              i.PutExtra(Intent.ExtraText,
                                  Html.FromHtml("Check out this application on the App Store: <br> " + GlobalVariables.AgencyName + " <br> Category : Travel <br> <a href= '" + GlobalVariables.IPhoneAppUrl + "'>iPhone Application</a> <br> <a href= '" + GlobalVariables.AndroidAppUrl + "'>Android Application</a>")); 
                              i.SetFlags(ActivityFlags.ClearTop);
                              StartActivity(Intent.CreateChooser(i, "Send mail..."));
                              OverridePendingTransition(Resource.Animation.zoom_enter, Resource.Animation.zoom_exit);
                              break;
                        case Resource.Id.nav_faq:
                              // FAQ authenticates with either the account code or the site name,
                              // depending on useAccountCode, and then starts the asynchronous
                              // request. The reply arrives in HandleBaGetMobileFAQCompleted.
                              selteDor.LorraLor.AuthenticationData objAuth = new selteDor.LorraLor.AuthenticationData();
                              selteDor.LorraLor.BookingAPI objBook = new selteDor.LorraLor.BookingAPI();
                              if (GlobalVariables.useAccountCode)
                              {
                                    objAuth.AccountCode = GlobalVariables.accountCode;
                              }
                              else
                              {
                                    objAuth.SiteName = GlobalVariables.siteName;
                              }
                              objBook.AuthenticationDataValue = objAuth;
                              objBook.GetMobileFAQCompleted += HandleBaGetMobileFAQCompleted;
                              objBook.GetMobileFAQAsync();
                              break;
                        case Resource.Id.nav_call:
                              // Call shows the agency number in a dialog and dials only if the
                              // user taps Call.
                              AlertDialog.Builder myAlert = new AlertDialog.Builder(this);
                              myAlert.SetMessage(GlobalVariables.AgencyMobile);
                              myAlert.SetPositiveButton("Call", (param0, param1) =>
                              {
                                    // ActionCall places the call directly without showing the
                                    // dialer, which Android allows only when the app holds the
                                    // call permission.
                                    var x = new Intent(Intent.ActionCall, Android.Net.Uri.Parse("tel:" + GlobalVariables.AgencyMobile));
                                    x.SetFlags(ActivityFlags.ClearTop);
                                    StartActivity(x);
                                    OverridePendingTransition(Resource.Animation.zoom_enter, Resource.Animation.zoom_exit);
                              });
                              // Cancel does nothing beyond the dialog's default dismissal.
                              myAlert.SetNegativeButton(Resources.GetString(Resource.String.cancel), (param0, param1) =>
                              {

                              });
                              AlertDialog alert = myAlert.Create();

                              alert.Show();
                              OverridePendingTransition(Resource.Animation.zoom_enter, Resource.Animation.zoom_exit);
                              break;
                        case Resource.Id.nav_aboutUs:
                              Intent menuAbout = new Intent(this, typeof(AboutUs));
                              menuAbout.SetFlags(ActivityFlags.ClearTop);
                              StartActivity(menuAbout);
                              OverridePendingTransition(Resource.Animation.zoom_enter, Resource.Animation.zoom_exit);
                              break;
                        case Resource.Id.nav_Send:
                              Intent email = new Intent(Intent.ActionSend);
                              email.SetType("plain/text");
                              // Every "<" is removed from the stored address before it is used as
                              // the recipient.
                              string removeless = GlobalVariables.AgencyEmail.Replace("<", "");;
                              email.PutExtra(Intent.ExtraEmail, new String[] { removeless });
                              email.PutExtra(Intent.ExtraSubject, "");
                              email.PutExtra(Intent.ExtraText, "");
                              email.SetFlags(ActivityFlags.ClearTop);
                              StartActivity(Intent.CreateChooser(email, "Send mail..."));
                              OverridePendingTransition(Resource.Animation.zoom_enter, Resource.Animation.zoom_exit);
                              break;
                        case Resource.Id.nav_destination:
                              Intent destination = new Intent(this, typeof(selteDor.Activities.TripTools.DestinationGuideDetails));
                              destination.SetFlags(ActivityFlags.ClearTop);
                              StartActivity(destination);
                              OverridePendingTransition(Resource.Animation.zoom_enter, Resource.Animation.zoom_exit);
                              break;
                        case Resource.Id.nav_feedback:
                              Intent feedback = new Intent(this, typeof(Feedback));
                              feedback.SetFlags(ActivityFlags.ClearTop);
                              StartActivity(feedback);
                              OverridePendingTransition(Resource.Animation.zoom_enter, Resource.Animation.zoom_exit);
                              break;
                        // Logout clears the stored credentials, which also hides the logout item
                        // the next time the menu opens, and then returns to HomePage.
                        case Resource.Id.nav_logout:
                              GlobalVariables.userName = string.Empty;
                              GlobalVariables.userPassword = string.Empty;
                              Intent homepage = new Intent(this, typeof(HomePage));
                              homepage.SetFlags(ActivityFlags.ClearTop);
                              StartActivity(homepage);
                              OverridePendingTransition(Resource.Animation.zoom_enter, Resource.Animation.zoom_exit);
                              break;

                  }
            }

            /// <summary>
            /// Runs when the FAQ request finishes. It copies each question and answer into FaqList,
            /// hands the list over through GlobalVariables.FaqList and opens FAQ. An empty result
            /// becomes a single "No Question Added" entry, so FAQ always gets at least one item.
            /// </summary>
            private void HandleBaGetMobileFAQCompleted(object sender, selteDor.LorraLor.GetMobileFAQCompletedEventArgs args)
            {
                  try
                  {
                        List<FaqElement> FaqList = new List<FaqElement>();
                        FaqElement FaqItem;
                        FaqItem = new FaqElement();
                        if (args.Result.Length > 0)
                        {
                              for (var i = 0; i < args.Result.Length; i++)
                              {
                                    FaqItem.lblQuestion = args.Result[i].Question;
                                    FaqItem.lblAnswer = args.Result[i].Answer;
                                    FaqList.Add(FaqItem);
                              }

                        }
                        else
                        {
                              FaqItem.lblQuestion = "No Question Added";
                              FaqItem.lblAnswer = "";
                              FaqList.Add(FaqItem);
                        }

                        GlobalVariables.FaqList = FaqList;
                        Intent ii = new Intent(this, typeof(FAQ));
                        ii.SetFlags(ActivityFlags.ClearTop);
                        this.StartActivity(ii);
                        OverridePendingTransition(Resource.Animation.zoom_enter, Resource.Animation.zoom_exit);
                  }
                  catch (Exception ex)
                  {
                        // Any exception in the handler, including one raised while reading
                        // args.Result, shows this retry message instead of opening FAQ.
                        new AlertDialog.Builder(this).SetTitle("Alert").SetMessage("Unable to load FAQ right now.Please try again later.").SetNeutralButton(Resources.GetString(Resource.String.ok),(senderx, argsx) => { }).Show();
                  }
            }

      } 
}

/// <summary>
/// ClickableSpan that forwards taps to an optional delegate, so a lambda can handle the click, as
/// the "show more" span above does.
/// </summary>
public class MyClickableSpan : Android.Text.Style.ClickableSpan
{
      /// <summary>
      /// Delegate called with the tapped view; it may be left unset.
      /// </summary>
      public Action<View> Click;
      public override void OnClick(View widget)
      {
            // With no delegate attached, a tap does nothing.
            if (Click != null)
                  Click(widget);
      }
}
