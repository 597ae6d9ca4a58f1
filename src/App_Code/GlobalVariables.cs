/*
 * Keeps app-wide state in public static fields that any screen or helper can read and overwrite:
 * flight and hotel requests and responses, passenger counts, session ids, lookup tables, colors
 * and defaults. Nothing is locked or scoped, so a value stays until another assignment or until
 * ResetAppliaction clears the flight search and booking fields. Besides the reset, the class has
 * two methods, checkInternetConnection and DeviceID, and both store what they read into static
 * fields as a side effect. Fields without initializers start as null, zero or false.
 */
using System;
using System.Collections.Generic;
using selteDor;
using selteDor.LorraLor;
using Android.Content;
using System.Net;
using Android.Net;
using Android.Content.Res;
using System.Net.Sockets;
using Android.Net.Wifi;
using Android.Text.Format;
using Android.Telephony;
using Android.App;
using System.Data;
using selteDor.PackageService;
using selteDor.Activities.Packages;
using Android.Graphics;
using selteDor.Activities.Hotel;
using selteDor.BeltaraHotelService;
using Android.Widget;
using selteDor.FlightTrackerService;
using WSBookResponse = selteDor.LorraLor.WSBookResponse;

namespace selteDor.App_Code
{
    class GlobalVariables
    {

        /// <summary>
        /// Starts true once per process, because static initializers run when the class is first
        /// used. Nothing in this class sets it back to false.
        /// </summary>
        public static bool Onfirsttimestart = true;
        public static String PrefferAL;
        /// <summary>
        /// Both filter collections start empty rather than null, so callers can add to them or
        /// enumerate them without a null check.
        /// </summary>
        public static Dictionary<string, string> airlineFilterD = new Dictionary<string, string>();
        public static List<string> airlineFilter = new List<string>();
        /// <summary>
        /// Stays null until a caller assigns it. ResetAppliaction does not clear it, so a session
        /// id survives a reset.
        /// </summary>
        public static string FlightSessionId = null;
        public static bool HotelCountrysearch = false;
        public static bool MyProfileCountrysearch = false;
        public static List<String> AirlineList= new List<String>();
        public static List<string> selAirline;
        public static List<BO> SelectedAirlineList;
        public static string TripId;
        public static bool isPayNow = false;
        public static bool IsFlight = false;
        public static bool IsHotel = false;
        public static string AgencyEmail;
        public static string AgencyMobile;
        public static string AgencyAboutUs;
        public static string DefaultSource;
        public static string DefaultDest;

        #region

        public static string ms;
        public static string[] blockedAirline;

        public static bool OriginDisable;
        public static int DateDays;
        public static string AndroidAppUrl;
        public static string IPhoneAppUrl;


        public static OtherSettings ots;
        public static string Ispost;

        public static ProgressDialog dialogue = null;

        public static DateTime lastCancelDate;

        public static string selectedlang;
        public static string[] ActiveLangList;
        public static List<MainListItem> mainList;
        public static List<HelpListItem> helpList;
        public static List<FaqElement> FaqList;
        public static ProgressDialog dialog1;

        public static int flag = 0;
        

        public static bool byAirport = false;

        #endregion

        #region Variables
        /// <summary>
        /// Holds the text "not found" until a booking writes a value, so readers can display it
        /// without a null check.
        /// </summary>
        public static string confirmationNo = "not found";

        /// <summary>
        /// The passenger counts start at zero, and ResetAppliaction does not reset them, so they
        /// keep the last values set.
        /// </summary>
        public static int adultCount = 0, childCount = 0, infantCount = 0;
        public static int selectedResult = 0, focussedResult = 0;
        public static int Onload = 0;
        /// <summary>
        /// result starts null and ResetAppliaction sets it back to null. fSelectedResult and Resp
        /// start as empty objects and are not reset, so they can still hold the previous selection
        /// after a reset.
        /// </summary>
        public static WSResult[] result = null;
        public static WSResult fSelectedResult = new WSResult();
        public static List<WSResult> Resp = new List<WSResult>();
        /// <summary>
        /// Starts as a new request, but ResetAppliaction sets it to null. Code that runs after a
        /// reset must assign a new WSSearchRequest before setting fields on it.
        /// </summary>
        public static WSSearchRequest searchRequest = new WSSearchRequest();
        public static SearchType searchType = SearchType.OneWay;

        public static string siteName = "agency.example";
        public static string accountCode = "YOUR_ACCOUNT_CODE";
        
        public static int bookingcancelled = 0;
        public static bool useAccountCode = true;
        #region Variables
        public static string Dec = string.Empty;
        public static string userName = string.Empty;
        public static string userPassword = string.Empty;

        public static string PaymentGatewayUrl = "http://payments.example/CSReceipt.aspx";
        public static string WebUrl = "http://payments.example/csPayment.aspx?PG=";



        public static string paymentID, deviceId,paymentMsg;
        public static string orderId, total;
        public static string ReturnStopDetails;
        public static string OneWayStopDetails;
        public static string PNR, referenceId;
        public static string paxFname, paxLname, paxEmail;
        public static bool ispostBack = false;

        /// <summary>
        /// Each group is one color, held as red, green and blue parts from 0 to 255. C1, C2, C5 and
        /// currnt all hold 184,14,41 but are separate fields, so changing one does not change the
        /// others. C4 is an even gray of 96,96,96.
        /// </summary>
        public static int C1_R = 184;
        public static int C1_G = 14;
        public static int C1_B = 41;

        public static int C2_R = 184;
        public static int C2_G = 14;
        public static int C2_B = 41;

        public static int C4_R = 96;
        public static int C4_G = 96;
        public static int C4_B = 96;

        public static int C3_R = 0;
        public static int C3_G = 0;
        public static int C3_B = 0;

        public static int C5_R = 184;
        public static int C5_G = 14;
        public static int C5_B = 41;
        public static int currnt_R = 184;
        public static int currnt_G = 14;
        public static int currnt_B = 41;
        public static int afterToday_R = 6;
        public static int afterToday_G = 83;
        public static int afterToday_B = 117;
        public static int grren_R = 54;
        public static int grren_G = 170;
        public static int grren_B = 37;
        /// <summary>
        /// Holds the same 54,170,37 values as the grren triplet in separate fields, so both groups
        /// must be edited to stay matched.
        /// </summary>
        public static int H1 = 54;
        public static int H2 = 170;
        public static int H3 = 37;

        public static string AgencyName = "Harbor Journeys";

        public static List<object> list = new List<object>();
        /// <summary>
        /// Currency and AgentCurrency start with the same value but are separate fields, so a
        /// caller can change one without changing the other.
        /// </summary>
        public static string Currency = "QAR";
        public static string Country = "OM";
        public static string AgentCurrency = "QAR";



        #endregion

        #region//check Internet connection

        /// <summary>
        /// Reads the Wi-Fi address and stores it in ip and ipadd before testing connectivity. The
        /// address is read even when the active network is not Wi-Fi.
        /// </summary>
        public static bool checkInternetConnection(Context context)
        {
            ConnectivityManager connec = (ConnectivityManager)context.GetSystemService(Context.ConnectivityService);
            WifiManager wm = (WifiManager)context.GetSystemService(Context.WifiService);
            ip = wm.ConnectionInfo.IpAddress;
            // The int is read as an unsigned 32-bit value whose lowest byte is the first octet.
            // For example, 0 gives 0.0.0.0.
            ipadd = new IPAddress((long)(uint)ip);
            // ActiveNetworkInfo is null when there is no default network, so the null test must
            // come first; the && chain stops there and returns false instead of throwing. A true
            // result needs the network to be both available and connected.
            if (connec.ActiveNetworkInfo != null && connec.ActiveNetworkInfo.IsAvailable && connec.ActiveNetworkInfo.IsConnected)
            {
                return true;
            }
            else
            {
                return false;
            }
        }

        #endregion//close check Internet connection

        #region//Get DeviceId
        /// <summary>
        /// Returns the telephony device id and also stores it in the static deviceId field, so
        /// later code can read deviceId without a Context.
        /// </summary>
        public static string DeviceID(Context context)
        {
            TelephonyManager telephonyManager = (TelephonyManager)context.GetSystemService(Context.TelephonyService);
            deviceId = telephonyManager.DeviceId;
            string imsi_serial = telephonyManager.SimSerialNumber;
            return deviceId;

        }

        #endregion//close Get DeviceId


        #region Restart Application

        /*
         * This method will reset necessary variable while restarting the application
         */
        public static void ResetAppliaction()
        {
            // Clears result, DobArray, response, PNR, searchRequest, bookRequest, re and
            // selectedCity. Hotel, package, passenger-count and session fields keep their values,
            // so a new flow must overwrite those itself.
            result = null;
            DobArray = null;
            response = null;
            PNR = null;
            response = null;
            searchRequest = null;
            bookRequest = null;
            re = null;
            selectedCity = null;  
        }

        #endregion


        #region "Local Varaibles"

        /// <summary>
        /// These DataTables start null and this class never fills them, so callers must assign them
        /// before reading rows.
        /// </summary>
        public static DataTable mTRVTab;
        public static DataTable mTRVCountryTab;
        public static DataTable mTRVCityTab;
        public static DataTable mTRVAirportTab;
        public static DataTable mTRVAirlineTab;

        public static DataTable mTRVTabPlaces;

        /// <summary>
        /// ip holds the raw int from WifiManager and ipadd holds the same address as an IPAddress.
        /// Both are refreshed by each checkInternetConnection call and stay unset until the first
        /// one.
        /// </summary>
        public static int ip;
        public static IPAddress ipadd;

        /*
         * Local Variables for package search
         */
        public static string destHotel;
        public static List<PackageListData> packageList;
        public static HolidayPackage haolidaypackage;
        public static string NumOfnights, packagePrice;
        #endregion


        #region "Local Varaibles for Flights"

        #region Variables
        public static string selectedCity;
        public static string displaycity, Depart, Arrive, DepartC, ArriveC;
        #endregion//close Variables

        #endregion

        #region "Local Varaibles for Hotels"

        /* The following global objects will be used in Hotel Module.
         */
        public static Android.Widget.EditText txtCity;

        public static int[] child_ages;
        public static int[] child_ages_2;
        public static int[] child_ages_3;
        public static int[] child_ages_4;
        public static int num_adults_room_2, num_children_in_room2;
        public static int num_adults_room_3, num_children_in_room3;
        public static int num_adults_room_4, num_children_in_room4;


        public static int number_of_children;
        public static int number_of_adults;
        public static int number_of_rooms;


        public static string currentDate1, currentDate2;

        public static WSHotelSearchRequest hReq;
        public static List<element> Item;
        public static int CityCode;

        /// <summary>
        /// Starts null, so the dictionary must be created before the first bitmap is added.
        /// </summary>
        public static Dictionary<string, Bitmap> _BitmapCache;
        public static WSAddPendingHotelBookingRequest pbHotelRequest;
        public static WSAddPendingHotelBookingResponse pbHotelResponse;
        public static WSUpdatePendingHotelBookingRequest PBUpdateHotelRequest;
        public static WSUpdatePendingHotelBookingResponse PBUpdateHotelResponse;

        public static element selected_item;
        public static WSHotelDetail Selected_hotel;

        public static string SessionId;
        public static int Selected_Hotel_Index;

        public static EditText destination;
        public static int number_of_combinations;
        public static int combination_set_count;

        public static string DisplayPrice;
        public static int Count_For_Single_Room;
        public static List<selteDor.BeltaraHotelService.WSGuest> guestlist;
        /// <summary>
        /// RoomDetails and SelectedRoomDetails start null, and ResetAppliaction does not touch
        /// them.
        /// </summary>
        public static WSHotelRoomsDetails[] RoomDetails = null;
        public static WSHotelSearchResponse Response;
        public static WSHotelRoomsDetails[] SelectedRoomDetails = null;

        public static string queueId;

        public static List<selteDor.LorraLor.WSPassenger> paxList;

        public static string TotalAmount;

        public static string[] DobArray;

        /*
         * New Pre-Pay Now Variables
         */
        public static WSUpdatePendingBookingRequest PBUpdateRequest;
        public static WSUpdatePendingBookingResponse PBUpdateResponse;

        public static WSAddPendingBookingRequest pbRequest;
        public static WSAddPendingBookingResponse pbResponse;

        public static selteDor.BeltaraHotelService.WSBookRequest _hotelBookRequest;

        public static WSSearchResponse response;
        public static selteDor.LorraLor.WSBookRequest bookRequest;
        /// <summary>
        /// The WSBookResponse alias in the using list makes this the LorraLor type.
        /// ResetAppliaction clears re together with response and bookRequest.
        /// </summary>
        public static WSBookResponse re;

        #endregion

        #region "Local Variables for Booking Status"

        public static List<WSGetBookingResponse> bookingList;

        public static WSGetBookingResponse item;

        public static FlightHistoryGetRecordsResponse serviceResponseFlight;
        public static FlightHistoryGetRecordsResponse serviceResponseAirport;
        public static int indexSelected;
        public static FlightHistoryGetRecordsResponse selectedItem;

        #endregion
        #endregion

    }
}
