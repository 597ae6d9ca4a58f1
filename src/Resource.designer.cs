#pragma warning disable 1591

namespace selteDor {
	
	
	/// <summary>Auto-generated class by Xamarin.Android build tasks.</summary>
	[System.CodeDom.Compiler.GeneratedCodeAttribute("Xamarin.Android.Build.Tasks", "1.0.0.0")]
	public class Resource {
		
		static Resource() {
			global::Android.Runtime.ResourceIdManager.UpdateIdValues();
		}
		
		public static void UpdateIdValues() {
			global::com.alliance.calendar.Resource.Animation.cal_fade_in = global::selteDor.Resource.Animation.cal_fade_in;
			global::com.alliance.calendar.Resource.Animation.cal_slide_down = global::selteDor.Resource.Animation.cal_slide_down;
			global::com.alliance.calendar.Resource.Animation.cal_slide_up = global::selteDor.Resource.Animation.cal_slide_up;
			global::com.alliance.calendar.Resource.Attribute.calendar_background = global::selteDor.Resource.Attribute.calendar_background;
			global::com.alliance.calendar.Resource.Attribute.calendar_cellbackground = global::selteDor.Resource.Attribute.calendar_cellbackground;
			global::com.alliance.calendar.Resource.Attribute.calendar_highlight_cellbackground = global::selteDor.Resource.Attribute.calendar_highlight_cellbackground;
			global::com.alliance.calendar.Resource.Attribute.calendar_next_text = global::selteDor.Resource.Attribute.calendar_next_text;
			global::com.alliance.calendar.Resource.Attribute.calendar_nextbutton_background = global::selteDor.Resource.Attribute.calendar_nextbutton_background;
			global::com.alliance.calendar.Resource.Attribute.calendar_prev_text = global::selteDor.Resource.Attribute.calendar_prev_text;
			global::com.alliance.calendar.Resource.Attribute.calendar_prevbutton_background = global::selteDor.Resource.Attribute.calendar_prevbutton_background;
			global::com.alliance.calendar.Resource.Attribute.calendar_separator = global::selteDor.Resource.Attribute.calendar_separator;
			global::com.alliance.calendar.Resource.Attribute.calendar_shownextmonthsfromcurrentmonth = global::selteDor.Resource.Attribute.calendar_shownextmonthsfromcurrentmonth;
			global::com.alliance.calendar.Resource.Attribute.calendar_showonlycurrentmonth = global::selteDor.Resource.Attribute.calendar_showonlycurrentmonth;
			global::com.alliance.calendar.Resource.Attribute.calendar_showprevmonthsfromcurrentmonth = global::selteDor.Resource.Attribute.calendar_showprevmonthsfromcurrentmonth;
			global::com.alliance.calendar.Resource.Attribute.calendar_weekstartswith = global::selteDor.Resource.Attribute.calendar_weekstartswith;
			global::com.alliance.calendar.Resource.Color.black = global::selteDor.Resource.Color.black;
			global::com.alliance.calendar.Resource.Color.daycell_default_bottom = global::selteDor.Resource.Color.daycell_default_bottom;
			global::com.alliance.calendar.Resource.Color.daycell_default_middle = global::selteDor.Resource.Color.daycell_default_middle;
			global::com.alliance.calendar.Resource.Color.daycell_default_top = global::selteDor.Resource.Color.daycell_default_top;
			global::com.alliance.calendar.Resource.Color.daycell_dim_bottom = global::selteDor.Resource.Color.daycell_dim_bottom;
			global::com.alliance.calendar.Resource.Color.daycell_dim_middle = global::selteDor.Resource.Color.daycell_dim_middle;
			global::com.alliance.calendar.Resource.Color.daycell_dim_top = global::selteDor.Resource.Color.daycell_dim_top;
			global::com.alliance.calendar.Resource.Color.daycell_highlight_bottom = global::selteDor.Resource.Color.daycell_highlight_bottom;
			global::com.alliance.calendar.Resource.Color.daycell_highlight_middle = global::selteDor.Resource.Color.daycell_highlight_middle;
			global::com.alliance.calendar.Resource.Color.daycell_highlight_top = global::selteDor.Resource.Color.daycell_highlight_top;
			global::com.alliance.calendar.Resource.Color.daycell_selected_bottom = global::selteDor.Resource.Color.daycell_selected_bottom;
			global::com.alliance.calendar.Resource.Color.daycell_selected_middle = global::selteDor.Resource.Color.daycell_selected_middle;
			global::com.alliance.calendar.Resource.Color.daycell_selected_top = global::selteDor.Resource.Color.daycell_selected_top;
			global::com.alliance.calendar.Resource.Color.daynamecell_default_bottom = global::selteDor.Resource.Color.daynamecell_default_bottom;
			global::com.alliance.calendar.Resource.Color.daynamecell_default_middle = global::selteDor.Resource.Color.daynamecell_default_middle;
			global::com.alliance.calendar.Resource.Color.daynamecell_default_top = global::selteDor.Resource.Color.daynamecell_default_top;
			global::com.alliance.calendar.Resource.Color.white = global::selteDor.Resource.Color.white;
			global::com.alliance.calendar.Resource.Drawable.daynamecell_drawable = global::selteDor.Resource.Drawable.daynamecell_drawable;
			global::com.alliance.calendar.Resource.Drawable.default_cell_selector = global::selteDor.Resource.Drawable.default_cell_selector;
			global::com.alliance.calendar.Resource.Drawable.default_dim_selector = global::selteDor.Resource.Drawable.default_dim_selector;
			global::com.alliance.calendar.Resource.Drawable.default_highlight_selector = global::selteDor.Resource.Drawable.default_highlight_selector;
			global::com.alliance.calendar.Resource.Id.Alliance_Calendar_Gridview_Days = global::selteDor.Resource.Id.Alliance_Calendar_Gridview_Days;
			global::com.alliance.calendar.Resource.Id.Alliance_Calendar_GridviewdayNames = global::selteDor.Resource.Id.Alliance_Calendar_GridviewdayNames;
			global::com.alliance.calendar.Resource.Id.Alliance_Calendar_Num_Day = global::selteDor.Resource.Id.Alliance_Calendar_Num_Day;
			global::com.alliance.calendar.Resource.Id.Alliance_Calendar_btnNext = global::selteDor.Resource.Id.Alliance_Calendar_btnNext;
			global::com.alliance.calendar.Resource.Id.Alliance_Calendar_btnPrev = global::selteDor.Resource.Id.Alliance_Calendar_btnPrev;
			global::com.alliance.calendar.Resource.Id.Alliance_Calendar_txtYearMonth = global::selteDor.Resource.Id.Alliance_Calendar_txtYearMonth;
			global::com.alliance.calendar.Resource.Id.monday = global::selteDor.Resource.Id.monday;
			global::com.alliance.calendar.Resource.Id.sunday = global::selteDor.Resource.Id.sunday;
			global::com.alliance.calendar.Resource.Layout.Alliance_Calendar_Main = global::selteDor.Resource.Layout.Alliance_Calendar_Main;
			global::com.alliance.calendar.Resource.Layout.day_gridcell = global::selteDor.Resource.Layout.day_gridcell;
			global::com.alliance.calendar.Resource.String.ApplicationName = global::selteDor.Resource.String.ApplicationName;
			global::com.alliance.calendar.Resource.String.Hello = global::selteDor.Resource.String.Hello;
			global::com.alliance.calendar.Resource.Style.calendar_default_cell_text = global::selteDor.Resource.Style.calendar_default_cell_text;
			global::com.alliance.calendar.Resource.Style.calendar_default_highlight_text = global::selteDor.Resource.Style.calendar_default_highlight_text;
			global::com.alliance.calendar.Resource.Style.calendar_default_weekend_text = global::selteDor.Resource.Style.calendar_default_weekend_text;
			global::com.alliance.calendar.Resource.Styleable.calendarthis = global::selteDor.Resource.Styleable.calendarthis;
			global::com.alliance.calendar.Resource.Styleable.calendarthis_calendar_background = global::selteDor.Resource.Styleable.calendarthis_calendar_background;
			global::com.alliance.calendar.Resource.Styleable.calendarthis_calendar_cellbackground = global::selteDor.Resource.Styleable.calendarthis_calendar_cellbackground;
			global::com.alliance.calendar.Resource.Styleable.calendarthis_calendar_highlight_cellbackground = global::selteDor.Resource.Styleable.calendarthis_calendar_highlight_cellbackground;
			global::com.alliance.calendar.Resource.Styleable.calendarthis_calendar_next_text = global::selteDor.Resource.Styleable.calendarthis_calendar_next_text;
			global::com.alliance.calendar.Resource.Styleable.calendarthis_calendar_nextbutton_background = global::selteDor.Resource.Styleable.calendarthis_calendar_nextbutton_background;
			global::com.alliance.calendar.Resource.Styleable.calendarthis_calendar_prev_text = global::selteDor.Resource.Styleable.calendarthis_calendar_prev_text;
			global::com.alliance.calendar.Resource.Styleable.calendarthis_calendar_prevbutton_background = global::selteDor.Resource.Styleable.calendarthis_calendar_prevbutton_background;
			global::com.alliance.calendar.Resource.Styleable.calendarthis_calendar_separator = global::selteDor.Resource.Styleable.calendarthis_calendar_separator;
			global::com.alliance.calendar.Resource.Styleable.calendarthis_calendar_shownextmonthsfromcurrentmonth = global::selteDor.Resource.Styleable.calendarthis_calendar_shownextmonthsfromcurrentmonth;
			global::com.alliance.calendar.Resource.Styleable.calendarthis_calendar_showonlycurrentmonth = global::selteDor.Resource.Styleable.calendarthis_calendar_showonlycurrentmonth;
			global::com.alliance.calendar.Resource.Styleable.calendarthis_calendar_showprevmonthsfromcurrentmonth = global::selteDor.Resource.Styleable.calendarthis_calendar_showprevmonthsfromcurrentmonth;
			global::com.alliance.calendar.Resource.Styleable.calendarthis_calendar_weekstartswith = global::selteDor.Resource.Styleable.calendarthis_calendar_weekstartswith;
		}
		
		public class Animation {
			
			// aapt resource value: 0x7f040000
			public const int cal_fade_in = 2130968576;
			
			// aapt resource value: 0x7f040001
			public const int cal_slide_down = 2130968577;
			
			// aapt resource value: 0x7f040002
			public const int cal_slide_up = 2130968578;
			
			// aapt resource value: 0x7f040003
			public const int fadein = 2130968579;
			
			// aapt resource value: 0x7f040004
			public const int fadeout = 2130968580;
			
			// aapt resource value: 0x7f040005
			public const int slide_down = 2130968581;
			
			// aapt resource value: 0x7f040006
			public const int slide_up = 2130968582;
			
			static Animation() {
				global::Android.Runtime.ResourceIdManager.UpdateIdValues();
			}
			
			private Animation() {
			}
		}
		
		public class Array {
			
			// aapt resource value: 0x7f080004
			public const int Adult = 2131230724;
			
			// aapt resource value: 0x7f080007
			public const int Category = 2131230727;
			
			// aapt resource value: 0x7f080009
			public const int Child_Infant_title = 2131230729;
			
			// aapt resource value: 0x7f080005
			public const int Children = 2131230725;
			
			// aapt resource value: 0x7f080003
			public const int Days = 2131230723;
			
			// aapt resource value: 0x7f080006
			public const int Infant = 2131230726;
			
			// aapt resource value: 0x7f080008
			public const int Passenger_title = 2131230728;
			
			// aapt resource value: 0x7f08000b
			public const int ProfileTitle = 2131230731;
			
			// aapt resource value: 0x7f08000a
			public const int Title = 2131230730;
			
			// aapt resource value: 0x7f08000c
			public const int TitleChild = 2131230732;
			
			// aapt resource value: 0x7f080001
			public const int ViewLangArray = 2131230721;
			
			// aapt resource value: 0x7f080000
			public const int timePeriodArray = 2131230720;
			
			// aapt resource value: 0x7f080002
			public const int viewStarArray = 2131230722;
			
			static Array() {
				global::Android.Runtime.ResourceIdManager.UpdateIdValues();
			}
			
			private Array() {
			}
		}
		
		public class Attribute {
			
			// aapt resource value: 0x7f010001
			public const int calendar_background = 2130771969;
			
			// aapt resource value: 0x7f010002
			public const int calendar_cellbackground = 2130771970;
			
			// aapt resource value: 0x7f010003
			public const int calendar_highlight_cellbackground = 2130771971;
			
			// aapt resource value: 0x7f010006
			public const int calendar_next_text = 2130771974;
			
			// aapt resource value: 0x7f010005
			public const int calendar_nextbutton_background = 2130771973;
			
			// aapt resource value: 0x7f010007
			public const int calendar_prev_text = 2130771975;
			
			// aapt resource value: 0x7f010004
			public const int calendar_prevbutton_background = 2130771972;
			
			// aapt resource value: 0x7f010000
			public const int calendar_separator = 2130771968;
			
			// aapt resource value: 0x7f01000b
			public const int calendar_shownextmonthsfromcurrentmonth = 2130771979;
			
			// aapt resource value: 0x7f010009
			public const int calendar_showonlycurrentmonth = 2130771977;
			
			// aapt resource value: 0x7f01000a
			public const int calendar_showprevmonthsfromcurrentmonth = 2130771978;
			
			// aapt resource value: 0x7f010008
			public const int calendar_weekstartswith = 2130771976;
			
			static Attribute() {
				global::Android.Runtime.ResourceIdManager.UpdateIdValues();
			}
			
			private Attribute() {
			}
		}
		
		public class Color {
			
			// aapt resource value: 0x7f050027
			public const int bgColor = 2131034151;
			
			// aapt resource value: 0x7f050001
			public const int black = 2131034113;
			
			// aapt resource value: 0x7f05002a
			public const int blueColor = 2131034154;
			
			// aapt resource value: 0x7f050029
			public const int btnColor = 2131034153;
			
			// aapt resource value: 0x7f050014
			public const int color1 = 2131034132;
			
			// aapt resource value: 0x7f050015
			public const int color2 = 2131034133;
			
			// aapt resource value: 0x7f05001c
			public const int color3 = 2131034140;
			
			// aapt resource value: 0x7f05001a
			public const int confrm_flight_pnr_color = 2131034138;
			
			// aapt resource value: 0x7f05002c
			public const int darkGrey = 2131034156;
			
			// aapt resource value: 0x7f050004
			public const int daycell_default_bottom = 2131034116;
			
			// aapt resource value: 0x7f050003
			public const int daycell_default_middle = 2131034115;
			
			// aapt resource value: 0x7f050002
			public const int daycell_default_top = 2131034114;
			
			// aapt resource value: 0x7f05000a
			public const int daycell_dim_bottom = 2131034122;
			
			// aapt resource value: 0x7f050009
			public const int daycell_dim_middle = 2131034121;
			
			// aapt resource value: 0x7f050008
			public const int daycell_dim_top = 2131034120;
			
			// aapt resource value: 0x7f050007
			public const int daycell_highlight_bottom = 2131034119;
			
			// aapt resource value: 0x7f050006
			public const int daycell_highlight_middle = 2131034118;
			
			// aapt resource value: 0x7f050005
			public const int daycell_highlight_top = 2131034117;
			
			// aapt resource value: 0x7f05000d
			public const int daycell_selected_bottom = 2131034125;
			
			// aapt resource value: 0x7f05000c
			public const int daycell_selected_middle = 2131034124;
			
			// aapt resource value: 0x7f05000b
			public const int daycell_selected_top = 2131034123;
			
			// aapt resource value: 0x7f050010
			public const int daynamecell_default_bottom = 2131034128;
			
			// aapt resource value: 0x7f05000f
			public const int daynamecell_default_middle = 2131034127;
			
			// aapt resource value: 0x7f05000e
			public const int daynamecell_default_top = 2131034126;
			
			// aapt resource value: 0x7f050016
			public const int flightsearch_date_time_color = 2131034134;
			
			// aapt resource value: 0x7f050017
			public const int flightsr_passanger_air_code_color = 2131034135;
			
			// aapt resource value: 0x7f05001d
			public const int ft_air_line_port = 2131034141;
			
			// aapt resource value: 0x7f05001e
			public const int ft_detail_list = 2131034142;
			
			// aapt resource value: 0x7f050025
			public const int headerColor = 2131034149;
			
			// aapt resource value: 0x7f050026
			public const int helpbgColor = 2131034150;
			
			// aapt resource value: 0x7f050022
			public const int hotel_black = 2131034146;
			
			// aapt resource value: 0x7f05001f
			public const int hotel_color1 = 2131034143;
			
			// aapt resource value: 0x7f050023
			public const int hotel_detailtext = 2131034147;
			
			// aapt resource value: 0x7f050021
			public const int hotel_grey = 2131034145;
			
			// aapt resource value: 0x7f050020
			public const int hotel_whitecolor = 2131034144;
			
			// aapt resource value: 0x7f05002b
			public const int magentaColor = 2131034155;
			
			// aapt resource value: 0x7f050013
			public const int mainlisttxt = 2131034131;
			
			// aapt resource value: 0x7f050024
			public const int mytripid = 2131034148;
			
			// aapt resource value: 0x7f050011
			public const int opaque_red = 2131034129;
			
			// aapt resource value: 0x7f050019
			public const int pax_org_dest_aircode = 2131034137;
			
			// aapt resource value: 0x7f050018
			public const int psng_paxreview_footer = 2131034136;
			
			// aapt resource value: 0x7f050012
			public const int translucent_red = 2131034130;
			
			// aapt resource value: 0x7f050028
			public const int txtColor = 2131034152;
			
			// aapt resource value: 0x7f05001b
			public const int weather_detail = 2131034139;
			
			// aapt resource value: 0x7f050000
			public const int white = 2131034112;
			
			static Color() {
				global::Android.Runtime.ResourceIdManager.UpdateIdValues();
			}
			
			private Color() {
			}
		}
		
		public class Drawable {
			
			// aapt resource value: 0x7f020000
			public const int AA = 2130837504;
			
			// aapt resource value: 0x7f020001
			public const int AB = 2130837505;
			
			// aapt resource value: 0x7f020002
			public const int aboutus = 2130837506;
			
			// aapt resource value: 0x7f020003
			public const int AC = 2130837507;
			
			// aapt resource value: 0x7f020004
			public const int active = 2130837508;
			
			// aapt resource value: 0x7f020005
			public const int adult = 2130837509;
			
			// aapt resource value: 0x7f020006
			public const int AF = 2130837510;
			
			// aapt resource value: 0x7f020007
			public const int AI = 2130837511;
			
			// aapt resource value: 0x7f020008
			public const int airline = 2130837512;
			
			// aapt resource value: 0x7f020009
			public const int android_bg = 2130837513;
			
			// aapt resource value: 0x7f02000a
			public const int AppLogo = 2130837514;
			
			// aapt resource value: 0x7f02000b
			public const int AR = 2130837515;
			
			// aapt resource value: 0x7f02000c
			public const int Arrival = 2130837516;
			
			// aapt resource value: 0x7f02000d
			public const int Arrival_icon = 2130837517;
			
			// aapt resource value: 0x7f02000e
			public const int ArrivalSelected = 2130837518;
			
			// aapt resource value: 0x7f02000f
			public const int arrow = 2130837519;
			
			// aapt resource value: 0x7f020010
			public const int arrow9 = 2130837520;
			
			// aapt resource value: 0x7f020011
			public const int Arrow_Arrive = 2130837521;
			
			// aapt resource value: 0x7f020012
			public const int Arrow_Depart = 2130837522;
			
			// aapt resource value: 0x7f020013
			public const int arrowdwn = 2130837523;
			
			// aapt resource value: 0x7f020014
			public const int ArrowHover = 2130837524;
			
			// aapt resource value: 0x7f020015
			public const int arrowup = 2130837525;
			
			// aapt resource value: 0x7f020016
			public const int AT = 2130837526;
			
			// aapt resource value: 0x7f020017
			public const int AY = 2130837527;
			
			// aapt resource value: 0x7f020018
			public const int AZ = 2130837528;
			
			// aapt resource value: 0x7f020019
			public const int B = 2130837529;
			
			// aapt resource value: 0x7f02001a
			public const int BA = 2130837530;
			
			// aapt resource value: 0x7f02001b
			public const int back = 2130837531;
			
			// aapt resource value: 0x7f02001c
			public const int background_departure_arrival = 2130837532;
			
			// aapt resource value: 0x7f02001d
			public const int bar = 2130837533;
			
			// aapt resource value: 0x7f02001e
			public const int BD = 2130837534;
			
			// aapt resource value: 0x7f02001f
			public const int BG = 2130837535;
			
			// aapt resource value: 0x7f020020
			public const int BI = 2130837536;
			
			// aapt resource value: 0x7f020021
			public const int blue = 2130837537;
			
			// aapt resource value: 0x7f020022
			public const int bluebtn = 2130837538;
			
			// aapt resource value: 0x7f020023
			public const int bottom_btn = 2130837539;
			
			// aapt resource value: 0x7f020024
			public const int BR = 2130837540;
			
			// aapt resource value: 0x7f020025
			public const int btn_date = 2130837541;
			
			// aapt resource value: 0x7f020026
			public const int btn_radio = 2130837542;
			
			// aapt resource value: 0x7f020027
			public const int btnBackground = 2130837543;
			
			// aapt resource value: 0x7f020028
			public const int btnblue = 2130837544;
			
			// aapt resource value: 0x7f020029
			public const int btnDropDown = 2130837545;
			
			// aapt resource value: 0x7f02002a
			public const int btngray = 2130837546;
			
			// aapt resource value: 0x7f02002b
			public const int btnorg = 2130837547;
			
			// aapt resource value: 0x7f02002c
			public const int btnprice = 2130837548;
			
			// aapt resource value: 0x7f02002d
			public const int btnsearch = 2130837549;
			
			// aapt resource value: 0x7f02002e
			public const int btntime = 2130837550;
			
			// aapt resource value: 0x7f02002f
			public const int Button = 2130837551;
			
			// aapt resource value: 0x7f020030
			public const int button_rounded_corners = 2130837552;
			
			// aapt resource value: 0x7f020031
			public const int CA = 2130837553;
			
			// aapt resource value: 0x7f020032
			public const int calendar = 2130837554;
			
			// aapt resource value: 0x7f020033
			public const int callus = 2130837555;
			
			// aapt resource value: 0x7f020034
			public const int checkedBox = 2130837556;
			
			// aapt resource value: 0x7f020035
			public const int CheckMyTrip = 2130837557;
			
			// aapt resource value: 0x7f020036
			public const int CheckmyTripNew = 2130837558;
			
			// aapt resource value: 0x7f020037
			public const int child = 2130837559;
			
			// aapt resource value: 0x7f020038
			public const int CI = 2130837560;
			
			// aapt resource value: 0x7f020039
			public const int cix_btn = 2130837561;
			
			// aapt resource value: 0x7f02003a
			public const int cixpolicy_icon = 2130837562;
			
			// aapt resource value: 0x7f02003b
			public const int class_star = 2130837563;
			
			// aapt resource value: 0x7f02003c
			public const int clear = 2130837564;
			
			// aapt resource value: 0x7f02003d
			public const int CO = 2130837565;
			
			// aapt resource value: 0x7f02003e
			public const int container_background = 2130837566;
			
			// aapt resource value: 0x7f02003f
			public const int ContinueBlue = 2130837567;
			
			// aapt resource value: 0x7f020040
			public const int createBooking_gray = 2130837568;
			
			// aapt resource value: 0x7f020041
			public const int Customprogressbar = 2130837569;
			
			// aapt resource value: 0x7f020042
			public const int CX = 2130837570;
			
			// aapt resource value: 0x7f020043
			public const int CY = 2130837571;
			
			// aapt resource value: 0x7f020044
			public const int CZ = 2130837572;
			
			// aapt resource value: 0x7f020045
			public const int DarkLeft = 2130837573;
			
			// aapt resource value: 0x7f020046
			public const int date = 2130837574;
			
			// aapt resource value: 0x7f020047
			public const int daynamecell_drawable = 2130837575;
			
			// aapt resource value: 0x7f020048
			public const int default_cell_selector = 2130837576;
			
			// aapt resource value: 0x7f020049
			public const int default_dim_selector = 2130837577;
			
			// aapt resource value: 0x7f02004a
			public const int default_highlight_selector = 2130837578;
			
			// aapt resource value: 0x7f02004b
			public const int Departure = 2130837579;
			
			// aapt resource value: 0x7f02004c
			public const int departure_arrow = 2130837580;
			
			// aapt resource value: 0x7f02004d
			public const int Departure_date_bg = 2130837581;
			
			// aapt resource value: 0x7f02004e
			public const int DepartureSelected = 2130837582;
			
			// aapt resource value: 0x7f02004f
			public const int departureSelector = 2130837583;
			
			// aapt resource value: 0x7f020050
			public const int description_arrow = 2130837584;
			
			// aapt resource value: 0x7f020051
			public const int Destination = 2130837585;
			
			// aapt resource value: 0x7f020052
			public const int DisabledBackGround = 2130837586;
			
			// aapt resource value: 0x7f020053
			public const int DL = 2130837587;
			
			// aapt resource value: 0x7f020054
			public const int DN = 2130837588;
			
			// aapt resource value: 0x7f020055
			public const int edit = 2130837589;
			
			// aapt resource value: 0x7f020056
			public const int Edit_box = 2130837590;
			
			// aapt resource value: 0x7f020057
			public const int Edit_box_background1 = 2130837591;
			
			// aapt resource value: 0x7f020058
			public const int EditBoxFocus = 2130837592;
			
			// aapt resource value: 0x7f020059
			public const int edittext_rounded_corners = 2130837593;
			
			// aapt resource value: 0x7f02005a
			public const int edittext_rounded_corners_Hotel = 2130837594;
			
			// aapt resource value: 0x7f02005b
			public const int EI = 2130837595;
			
			// aapt resource value: 0x7f02005c
			public const int EK = 2130837596;
			
			// aapt resource value: 0x7f02005d
			public const int EmailCheck = 2130837597;
			
			// aapt resource value: 0x7f02005e
			public const int emailus = 2130837598;
			
			// aapt resource value: 0x7f02005f
			public const int ET = 2130837599;
			
			// aapt resource value: 0x7f020060
			public const int EY = 2130837600;
			
			// aapt resource value: 0x7f020061
			public const int FamilyMember = 2130837601;
			
			// aapt resource value: 0x7f020062
			public const int faq = 2130837602;
			
			// aapt resource value: 0x7f020063
			public const int FareRule = 2130837603;
			
			// aapt resource value: 0x7f020064
			public const int favicon = 2130837604;
			
			// aapt resource value: 0x7f020065
			public const int FdbackStar = 2130837605;
			
			// aapt resource value: 0x7f020066
			public const int Feedback = 2130837606;
			
			// aapt resource value: 0x7f020067
			public const int FeedbackRatingBar_empty = 2130837607;
			
			// aapt resource value: 0x7f020068
			public const int FeedbackRatingBar_filled = 2130837608;
			
			// aapt resource value: 0x7f020069
			public const int FeedbackStar = 2130837609;
			
			// aapt resource value: 0x7f02006a
			public const int filter_bg = 2130837610;
			
			// aapt resource value: 0x7f02006b
			public const int filter_icon = 2130837611;
			
			// aapt resource value: 0x7f02006c
			public const int first = 2130837612;
			
			// aapt resource value: 0x7f02006d
			public const int firstname = 2130837613;
			
			// aapt resource value: 0x7f02006e
			public const int FlightClassSpinner = 2130837614;
			
			// aapt resource value: 0x7f02006f
			public const int Flights = 2130837615;
			
			// aapt resource value: 0x7f020070
			public const int FlightSpinner = 2130837616;
			
			// aapt resource value: 0x7f020071
			public const int FlightTracker = 2130837617;
			
			// aapt resource value: 0x7f020072
			public const int FM = 2130837618;
			
			// aapt resource value: 0x7f020073
			public const int fn = 2130837619;
			
			// aapt resource value: 0x7f020074
			public const int From = 2130837620;
			
			// aapt resource value: 0x7f020075
			public const int FZ = 2130837621;
			
			// aapt resource value: 0x7f020076
			public const int G8 = 2130837622;
			
			// aapt resource value: 0x7f020077
			public const int G9 = 2130837623;
			
			// aapt resource value: 0x7f020078
			public const int GA = 2130837624;
			
			// aapt resource value: 0x7f020079
			public const int GF = 2130837625;
			
			// aapt resource value: 0x7f02007a
			public const int graybtn = 2130837626;
			
			// aapt resource value: 0x7f02007b
			public const int graystar = 2130837627;
			
			// aapt resource value: 0x7f02007c
			public const int Header = 2130837628;
			
			// aapt resource value: 0x7f02007d
			public const int header_logo = 2130837629;
			
			// aapt resource value: 0x7f02007e
			public const int Help = 2130837630;
			
			// aapt resource value: 0x7f02007f
			public const int help_icon = 2130837631;
			
			// aapt resource value: 0x7f020080
			public const int home_checkmytrip = 2130837632;
			
			// aapt resource value: 0x7f020081
			public const int home_checkmytrip_ar = 2130837633;
			
			// aapt resource value: 0x7f020082
			public const int home_destinationguide = 2130837634;
			
			// aapt resource value: 0x7f020083
			public const int home_destinationguide_ar = 2130837635;
			
			// aapt resource value: 0x7f020084
			public const int home_flights = 2130837636;
			
			// aapt resource value: 0x7f020085
			public const int home_flights_ar = 2130837637;
			
			// aapt resource value: 0x7f020086
			public const int home_flighttracker = 2130837638;
			
			// aapt resource value: 0x7f020087
			public const int home_flighttracker_ar = 2130837639;
			
			// aapt resource value: 0x7f020088
			public const int home_holidays = 2130837640;
			
			// aapt resource value: 0x7f020089
			public const int home_holidays_ar = 2130837641;
			
			// aapt resource value: 0x7f02008a
			public const int home_hotels = 2130837642;
			
			// aapt resource value: 0x7f02008b
			public const int home_hotels_ar = 2130837643;
			
			// aapt resource value: 0x7f02008c
			public const int home_icon = 2130837644;
			
			// aapt resource value: 0x7f02008d
			public const int home_logo = 2130837645;
			
			// aapt resource value: 0x7f02008e
			public const int home_mytrips = 2130837646;
			
			// aapt resource value: 0x7f02008f
			public const int home_mytrips_ar = 2130837647;
			
			// aapt resource value: 0x7f020090
			public const int home_weather = 2130837648;
			
			// aapt resource value: 0x7f020091
			public const int home_weather_ar = 2130837649;
			
			// aapt resource value: 0x7f020092
			public const int HomeBackaground = 2130837650;
			
			// aapt resource value: 0x7f020093
			public const int homeBtn = 2130837651;
			
			// aapt resource value: 0x7f020094
			public const int HomePageFocussed = 2130837652;
			
			// aapt resource value: 0x7f020095
			public const int hotel_d_img = 2130837653;
			
			// aapt resource value: 0x7f020096
			public const int hotel_name_bg = 2130837654;
			
			// aapt resource value: 0x7f020097
			public const int HotelCancelBtn = 2130837655;
			
			// aapt resource value: 0x7f020098
			public const int HotelModify = 2130837656;
			
			// aapt resource value: 0x7f020099
			public const int Hotels = 2130837657;
			
			// aapt resource value: 0x7f02009a
			public const int Hotels_hover = 2130837658;
			
			// aapt resource value: 0x7f02009b
			public const int HotelStars = 2130837659;
			
			// aapt resource value: 0x7f02009c
			public const int IB = 2130837660;
			
			// aapt resource value: 0x7f02009d
			public const int IC = 2130837661;
			
			// aapt resource value: 0x7f02009e
			public const int ic_tab_artists = 2130837662;
			
			// aapt resource value: 0x7f02009f
			public const int Icon = 2130837663;
			
			// aapt resource value: 0x7f0200a0
			public const int infant = 2130837664;
			
			// aapt resource value: 0x7f0200a1
			public const int info = 2130837665;
			
			// aapt resource value: 0x7f0200a2
			public const int IR = 2130837666;
			
			// aapt resource value: 0x7f0200a3
			public const int IT = 2130837667;
			
			// aapt resource value: 0x7f0200a4
			public const int JL = 2130837668;
			
			// aapt resource value: 0x7f0200a5
			public const int K = 2130837669;
			
			// aapt resource value: 0x7f0200a6
			public const int KA = 2130837670;
			
			// aapt resource value: 0x7f0200a7
			public const int KE = 2130837671;
			
			// aapt resource value: 0x7f0200a8
			public const int KL = 2130837672;
			
			// aapt resource value: 0x7f0200a9
			public const int KQ = 2130837673;
			
			// aapt resource value: 0x7f0200aa
			public const int KU = 2130837674;
			
			// aapt resource value: 0x7f0200ab
			public const int Language = 2130837675;
			
			// aapt resource value: 0x7f0200ac
			public const int launcher_screen = 2130837676;
			
			// aapt resource value: 0x7f0200ad
			public const int left_arrow = 2130837677;
			
			// aapt resource value: 0x7f0200ae
			public const int LH = 2130837678;
			
			// aapt resource value: 0x7f0200af
			public const int LightLeft = 2130837679;
			
			// aapt resource value: 0x7f0200b0
			public const int list_backg = 2130837680;
			
			// aapt resource value: 0x7f0200b1
			public const int listbackground = 2130837681;
			
			// aapt resource value: 0x7f0200b2
			public const int LO = 2130837682;
			
			// aapt resource value: 0x7f0200b3
			public const int Loading = 2130837683;
			
			// aapt resource value: 0x7f0200b4
			public const int login = 2130837684;
			
			// aapt resource value: 0x7f0200b5
			public const int login_select = 2130837685;
			
			// aapt resource value: 0x7f0200b6
			public const int logo = 2130837686;
			
			// aapt resource value: 0x7f0200b7
			public const int LogoBack = 2130837687;
			
			// aapt resource value: 0x7f0200b8
			public const int LogoTFL = 2130837688;
			
			// aapt resource value: 0x7f0200b9
			public const int LTArrow = 2130837689;
			
			// aapt resource value: 0x7f0200ba
			public const int LX = 2130837690;
			
			// aapt resource value: 0x7f0200bb
			public const int LY = 2130837691;
			
			// aapt resource value: 0x7f0200bc
			public const int M = 2130837692;
			
			// aapt resource value: 0x7f0200bd
			public const int MainListarrow = 2130837693;
			
			// aapt resource value: 0x7f0200be
			public const int MainListarrowhover = 2130837694;
			
			// aapt resource value: 0x7f0200bf
			public const int MainListcheckmytrip = 2130837695;
			
			// aapt resource value: 0x7f0200c0
			public const int MainListflightmytrip = 2130837696;
			
			// aapt resource value: 0x7f0200c1
			public const int MainListflighttracker = 2130837697;
			
			// aapt resource value: 0x7f0200c2
			public const int MainListheaderBackground = 2130837698;
			
			// aapt resource value: 0x7f0200c3
			public const int MainListhelp = 2130837699;
			
			// aapt resource value: 0x7f0200c4
			public const int MainListhelphover = 2130837700;
			
			// aapt resource value: 0x7f0200c5
			public const int MainListhotels = 2130837701;
			
			// aapt resource value: 0x7f0200c6
			public const int MainListhotelshover = 2130837702;
			
			// aapt resource value: 0x7f0200c7
			public const int MainListlistItem = 2130837703;
			
			// aapt resource value: 0x7f0200c8
			public const int MainListlistItemhover = 2130837704;
			
			// aapt resource value: 0x7f0200c9
			public const int MainListmytrip = 2130837705;
			
			// aapt resource value: 0x7f0200ca
			public const int MainListplane = 2130837706;
			
			// aapt resource value: 0x7f0200cb
			public const int MainListplanehover = 2130837707;
			
			// aapt resource value: 0x7f0200cc
			public const int MainListweather = 2130837708;
			
			// aapt resource value: 0x7f0200cd
			public const int MakePayment = 2130837709;
			
			// aapt resource value: 0x7f0200ce
			public const int map = 2130837710;
			
			// aapt resource value: 0x7f0200cf
			public const int ME = 2130837711;
			
			// aapt resource value: 0x7f0200d0
			public const int menu_list = 2130837712;
			
			// aapt resource value: 0x7f0200d1
			public const int MenuBackground = 2130837713;
			
			// aapt resource value: 0x7f0200d2
			public const int MenuIcon = 2130837714;
			
			// aapt resource value: 0x7f0200d3
			public const int MenuText = 2130837715;
			
			// aapt resource value: 0x7f0200d4
			public const int MH = 2130837716;
			
			// aapt resource value: 0x7f0200d5
			public const int MI = 2130837717;
			
			// aapt resource value: 0x7f0200d6
			public const int Midline = 2130837718;
			
			// aapt resource value: 0x7f0200d7
			public const int minus = 2130837719;
			
			// aapt resource value: 0x7f0200d8
			public const int minus_select = 2130837720;
			
			// aapt resource value: 0x7f0200d9
			public const int MK = 2130837721;
			
			// aapt resource value: 0x7f0200da
			public const int modify = 2130837722;
			
			// aapt resource value: 0x7f0200db
			public const int ModifyBtn = 2130837723;
			
			// aapt resource value: 0x7f0200dc
			public const int MS = 2130837724;
			
			// aapt resource value: 0x7f0200dd
			public const int MU = 2130837725;
			
			// aapt resource value: 0x7f0200de
			public const int MULTI = 2130837726;
			
			// aapt resource value: 0x7f0200df
			public const int multicity = 2130837727;
			
			// aapt resource value: 0x7f0200e0
			public const int multicityblue = 2130837728;
			
			// aapt resource value: 0x7f0200e1
			public const int MultiStop = 2130837729;
			
			// aapt resource value: 0x7f0200e2
			public const int my_wheel = 2130837730;
			
			// aapt resource value: 0x7f0200e3
			public const int MyPayment = 2130837731;
			
			// aapt resource value: 0x7f0200e4
			public const int myprofile = 2130837732;
			
			// aapt resource value: 0x7f0200e5
			public const int MyTrip = 2130837733;
			
			// aapt resource value: 0x7f0200e6
			public const int newsearchbtn = 2130837734;
			
			// aapt resource value: 0x7f0200e7
			public const int NH = 2130837735;
			
			// aapt resource value: 0x7f0200e8
			public const int nologo = 2130837736;
			
			// aapt resource value: 0x7f0200e9
			public const int Not_Available_Icon = 2130837737;
			
			// aapt resource value: 0x7f0200ea
			public const int NotAvail = 2130837738;
			
			// aapt resource value: 0x7f0200eb
			public const int NW = 2130837739;
			
			// aapt resource value: 0x7f0200ec
			public const int NZ = 2130837740;
			
			// aapt resource value: 0x7f0200ed
			public const int OK = 2130837741;
			
			// aapt resource value: 0x7f0200ee
			public const int one = 2130837742;
			
			// aapt resource value: 0x7f0200ef
			public const int one_way_btn = 2130837743;
			
			// aapt resource value: 0x7f0200f0
			public const int orange_rounded_text = 2130837744;
			
			// aapt resource value: 0x7f0200f1
			public const int OS = 2130837745;
			
			// aapt resource value: 0x7f0200f2
			public const int OU = 2130837746;
			
			// aapt resource value: 0x7f0200f3
			public const int overview = 2130837747;
			
			// aapt resource value: 0x7f0200f4
			public const int OZ = 2130837748;
			
			// aapt resource value: 0x7f0200f5
			public const int passive = 2130837749;
			
			// aapt resource value: 0x7f0200f6
			public const int pax_backg = 2130837750;
			
			// aapt resource value: 0x7f0200f7
			public const int pax_spinner = 2130837751;
			
			// aapt resource value: 0x7f0200f8
			public const int PersonalDetail = 2130837752;
			
			// aapt resource value: 0x7f0200f9
			public const int PG = 2130837753;
			
			// aapt resource value: 0x7f0200fa
			public const int plane = 2130837754;
			
			// aapt resource value: 0x7f0200fb
			public const int PlaneIcon = 2130837755;
			
			// aapt resource value: 0x7f0200fc
			public const int plus = 2130837756;
			
			// aapt resource value: 0x7f0200fd
			public const int plus_select = 2130837757;
			
			// aapt resource value: 0x7f0200fe
			public const int PR = 2130837758;
			
			// aapt resource value: 0x7f0200ff
			public const int price_arrow = 2130837759;
			
			// aapt resource value: 0x7f020100
			public const int price_bg = 2130837760;
			
			// aapt resource value: 0x7f020101
			public const int price_down_arrow = 2130837761;
			
			// aapt resource value: 0x7f020102
			public const int price_sort = 2130837762;
			
			// aapt resource value: 0x7f020103
			public const int price_sort_selected = 2130837763;
			
			// aapt resource value: 0x7f020104
			public const int price_up_arrow = 2130837764;
			
			// aapt resource value: 0x7f020105
			public const int priceb = 2130837765;
			
			// aapt resource value: 0x7f020106
			public const int PriceBg = 2130837766;
			
			// aapt resource value: 0x7f020107
			public const int Pricebtn = 2130837767;
			
			// aapt resource value: 0x7f020108
			public const int priceFilter = 2130837768;
			
			// aapt resource value: 0x7f020109
			public const int priceo = 2130837769;
			
			// aapt resource value: 0x7f02010a
			public const int pricerange = 2130837770;
			
			// aapt resource value: 0x7f02010b
			public const int proceed_btn = 2130837771;
			
			// aapt resource value: 0x7f02010c
			public const int proceedbtn = 2130837772;
			
			// aapt resource value: 0x7f02010d
			public const int PS = 2130837773;
			
			// aapt resource value: 0x7f02010e
			public const int Q = 2130837774;
			
			// aapt resource value: 0x7f02010f
			public const int QF = 2130837775;
			
			// aapt resource value: 0x7f020110
			public const int QR = 2130837776;
			
			// aapt resource value: 0x7f020111
			public const int RA = 2130837777;
			
			// aapt resource value: 0x7f020112
			public const int radio_btn = 2130837778;
			
			// aapt resource value: 0x7f020113
			public const int radiobtnchecked = 2130837779;
			
			// aapt resource value: 0x7f020114
			public const int radiobtnunchecked = 2130837780;
			
			// aapt resource value: 0x7f020115
			public const int ratingApp = 2130837781;
			
			// aapt resource value: 0x7f020116
			public const int ratingstars = 2130837782;
			
			// aapt resource value: 0x7f020117
			public const int return_arrow = 2130837783;
			
			// aapt resource value: 0x7f020118
			public const int Return_date_bg = 2130837784;
			
			// aapt resource value: 0x7f020119
			public const int returnbg = 2130837785;
			
			// aapt resource value: 0x7f02011a
			public const int ReturnButton = 2130837786;
			
			// aapt resource value: 0x7f02011b
			public const int Review_Grey = 2130837787;
			
			// aapt resource value: 0x7f02011c
			public const int RJ = 2130837788;
			
			// aapt resource value: 0x7f02011d
			public const int RO = 2130837789;
			
			// aapt resource value: 0x7f02011e
			public const int room_bg_arrow = 2130837790;
			
			// aapt resource value: 0x7f02011f
			public const int round_trip_btn = 2130837791;
			
			// aapt resource value: 0x7f020120
			public const int roundedbox = 2130837792;
			
			// aapt resource value: 0x7f020121
			public const int roundedbox_peach = 2130837793;
			
			// aapt resource value: 0x7f020122
			public const int roundedtextbox = 2130837794;
			
			// aapt resource value: 0x7f020123
			public const int roundedtextbox_minCorner = 2130837795;
			
			// aapt resource value: 0x7f020124
			public const int roundedtextbox_peach = 2130837796;
			
			// aapt resource value: 0x7f020125
			public const int roundTrip_blue = 2130837797;
			
			// aapt resource value: 0x7f020126
			public const int roundTrip_grey = 2130837798;
			
			// aapt resource value: 0x7f020127
			public const int rowbackground = 2130837799;
			
			// aapt resource value: 0x7f020128
			public const int rowdiv = 2130837800;
			
			// aapt resource value: 0x7f020129
			public const int RTArrow = 2130837801;
			
			// aapt resource value: 0x7f02012a
			public const int s2 = 2130837802;
			
			// aapt resource value: 0x7f02012b
			public const int SA = 2130837803;
			
			// aapt resource value: 0x7f02012c
			public const int sbutton = 2130837804;
			
			// aapt resource value: 0x7f02012d
			public const int screen1_background = 2130837805;
			
			// aapt resource value: 0x7f02012e
			public const int search_btn = 2130837806;
			
			// aapt resource value: 0x7f02012f
			public const int search_grey = 2130837807;
			
			// aapt resource value: 0x7f020130
			public const int searchb = 2130837808;
			
			// aapt resource value: 0x7f020131
			public const int searcho = 2130837809;
			
			// aapt resource value: 0x7f020132
			public const int sectiondivider = 2130837810;
			
			// aapt resource value: 0x7f020133
			public const int sectiondivider_1 = 2130837811;
			
			// aapt resource value: 0x7f020134
			public const int select_room_bg = 2130837812;
			
			// aapt resource value: 0x7f020135
			public const int select_spinner = 2130837813;
			
			// aapt resource value: 0x7f020136
			public const int selected_row = 2130837814;
			
			// aapt resource value: 0x7f020137
			public const int separator = 2130837815;
			
			// aapt resource value: 0x7f020138
			public const int SG = 2130837816;
			
			// aapt resource value: 0x7f020139
			public const int signout = 2130837817;
			
			// aapt resource value: 0x7f02013a
			public const int SK = 2130837818;
			
			// aapt resource value: 0x7f02013b
			public const int SmallMapIcon = 2130837819;
			
			// aapt resource value: 0x7f02013c
			public const int SN = 2130837820;
			
			// aapt resource value: 0x7f02013d
			public const int sort_by_popularity = 2130837821;
			
			// aapt resource value: 0x7f02013e
			public const int sp = 2130837822;
			
			// aapt resource value: 0x7f02013f
			public const int spinner = 2130837823;
			
			// aapt resource value: 0x7f020140
			public const int SQ = 2130837824;
			
			// aapt resource value: 0x7f020141
			public const int star = 2130837825;
			
			// aapt resource value: 0x7f020142
			public const int star2 = 2130837826;
			
			// aapt resource value: 0x7f020143
			public const int star3 = 2130837827;
			
			// aapt resource value: 0x7f020144
			public const int Starbtn = 2130837828;
			
			// aapt resource value: 0x7f020145
			public const int stars = 2130837829;
			
			// aapt resource value: 0x7f020146
			public const int StateList = 2130837830;
			
			// aapt resource value: 0x7f020147
			public const int StopDetails = 2130837831;
			
			// aapt resource value: 0x7f020148
			public const int SU = 2130837832;
			
			// aapt resource value: 0x7f020149
			public const int submitbtn = 2130837833;
			
			// aapt resource value: 0x7f02014a
			public const int SV = 2130837834;
			
			// aapt resource value: 0x7f02014b
			public const int Switch_icon_off = 2130837835;
			
			// aapt resource value: 0x7f02014c
			public const int Switch_icon_on = 2130837836;
			
			// aapt resource value: 0x7f02014d
			public const int tab_bg_selected = 2130837837;
			
			// aapt resource value: 0x7f02014e
			public const int tab_bg_selector = 2130837838;
			
			// aapt resource value: 0x7f02014f
			public const int tab_bg_unselected = 2130837839;
			
			// aapt resource value: 0x7f020150
			public const int tab_text_selector = 2130837840;
			
			// aapt resource value: 0x7f020151
			public const int tabbutton = 2130837841;
			
			// aapt resource value: 0x7f020152
			public const int table_hotel = 2130837842;
			
			// aapt resource value: 0x7f020153
			public const int table_hotel_2 = 2130837843;
			
			// aapt resource value: 0x7f020154
			public const int tabs_bg = 2130837844;
			
			// aapt resource value: 0x7f020155
			public const int tB = 2130837845;
			
			// aapt resource value: 0x7f020156
			public const int seltedor_logo = 2130837846;
			
			// aapt resource value: 0x7f020157
			public const int TellAFriend = 2130837847;
			
			// aapt resource value: 0x7f020158
			public const int TextviewBackground = 2130837848;
			
			// aapt resource value: 0x7f020159
			public const int TG = 2130837849;
			
			// aapt resource value: 0x7f02015a
			public const int Three = 2130837850;
			
			// aapt resource value: 0x7f02015b
			public const int time_sort = 2130837851;
			
			// aapt resource value: 0x7f02015c
			public const int time_sort_down = 2130837852;
			
			// aapt resource value: 0x7f02015d
			public const int time_sort_up = 2130837853;
			
			// aapt resource value: 0x7f02015e
			public const int timeb = 2130837854;
			
			// aapt resource value: 0x7f02015f
			public const int timeo = 2130837855;
			
			// aapt resource value: 0x7f020160
			public const int TitleDropdown = 2130837856;
			
			// aapt resource value: 0x7f020161
			public const int TK = 2130837857;
			
			// aapt resource value: 0x7f020162
			public const int To = 2130837858;
			
			// aapt resource value: 0x7f020163
			public const int top_grey_image = 2130837859;
			
			// aapt resource value: 0x7f020164
			public const int topbar = 2130837860;
			
			// aapt resource value: 0x7f020165
			public const int TopHeader = 2130837861;
			
			// aapt resource value: 0x7f020166
			public const int UA = 2130837862;
			
			// aapt resource value: 0x7f020167
			public const int UL = 2130837863;
			
			// aapt resource value: 0x7f020168
			public const int UncheckedBox = 2130837864;
			
			// aapt resource value: 0x7f020169
			public const int UX = 2130837865;
			
			// aapt resource value: 0x7f02016a
			public const int viewitineraryBtn = 2130837866;
			
			// aapt resource value: 0x7f02016b
			public const int VN = 2130837867;
			
			// aapt resource value: 0x7f02016c
			public const int VS = 2130837868;
			
			// aapt resource value: 0x7f02016d
			public const int W9 = 2130837869;
			
			// aapt resource value: 0x7f02016e
			public const int weather = 2130837870;
			
			// aapt resource value: 0x7f02016f
			public const int WeatherTool = 2130837871;
			
			// aapt resource value: 0x7f020170
			public const int white_container_wh = 2130837872;
			
			// aapt resource value: 0x7f020171
			public const int white_star = 2130837873;
			
			// aapt resource value: 0x7f020172
			public const int Whole_bg = 2130837874;
			
			// aapt resource value: 0x7f020173
			public const int wordspan = 2130837875;
			
			// aapt resource value: 0x7f020174
			public const int WY = 2130837876;
			
			// aapt resource value: 0x7f020175
			public const int XY = 2130837877;
			
			static Drawable() {
				global::Android.Runtime.ResourceIdManager.UpdateIdValues();
			}
			
			private Drawable() {
			}
		}
		
		public class Id {
			
			// aapt resource value: 0x7f0a0274
			public const int ANum = 2131362420;
			
			// aapt resource value: 0x7f0a02ae
			public const int Aboutus = 2131362478;
			
			// aapt resource value: 0x7f0a0106
			public const int ActualArrival = 2131362054;
			
			// aapt resource value: 0x7f0a00fe
			public const int ActualDeparture = 2131362046;
			
			// aapt resource value: 0x7f0a0144
			public const int AddImages = 2131362116;
			
			// aapt resource value: 0x7f0a000d
			public const int AddMember = 2131361805;
			
			// aapt resource value: 0x7f0a0213
			public const int AddPackageImages = 2131362323;
			
			// aapt resource value: 0x7f0a0006
			public const int AddTab = 2131361798;
			
			// aapt resource value: 0x7f0a01cd
			public const int AgeRowRoomFour = 2131362253;
			
			// aapt resource value: 0x7f0a0191
			public const int AgeRowRoomOne = 2131362193;
			
			// aapt resource value: 0x7f0a01b9
			public const int AgeRowRoomThree = 2131362233;
			
			// aapt resource value: 0x7f0a01a5
			public const int AgeRowRoomTwo = 2131362213;
			
			// aapt resource value: 0x7f0a0195
			public const int AgeaddC = 2131362197;
			
			// aapt resource value: 0x7f0a0197
			public const int Ageremove2C = 2131362199;
			
			// aapt resource value: 0x7f0a0193
			public const int AgeremoveC = 2131362195;
			
			// aapt resource value: 0x7f0a0196
			public const int Agetext2C = 2131362198;
			
			// aapt resource value: 0x7f0a0192
			public const int AgetextC = 2131362194;
			
			// aapt resource value: 0x7f0a0198
			public const int Aggtext2C = 2131362200;
			
			// aapt resource value: 0x7f0a001a
			public const int AirCityList = 2131361818;
			
			// aapt resource value: 0x7f0a0016
			public const int AirCityListpre = 2131361814;
			
			// aapt resource value: 0x7f0a00ec
			public const int Airline = 2131362028;
			
			// aapt resource value: 0x7f0a0060
			public const int AirlineName = 2131361888;
			
			// aapt resource value: 0x7f0a006e
			public const int AirlineName2 = 2131361902;
			
			// aapt resource value: 0x7f0a00e6
			public const int AirlineOptional = 2131362022;
			
			// aapt resource value: 0x7f0a00e2
			public const int Airport = 2131362018;
			
			// aapt resource value: 0x7f0a00e8
			public const int AirportArrival = 2131362024;
			
			// aapt resource value: 0x7f0a00e7
			public const int AirportDeparture = 2131362023;
			
			// aapt resource value: 0x7f0a001e
			public const int AirportListView = 2131361822;
			
			// aapt resource value: 0x7f0a0103
			public const int AirportNameArrival = 2131362051;
			
			// aapt resource value: 0x7f0a00fb
			public const int AirportNameDeparture = 2131362043;
			
			// aapt resource value: 0x7f0a001c
			public const int AirportText = 2131361820;
			
			// aapt resource value: 0x7f0a0023
			public const int Alliance_Calendar_Gridview_Days = 2131361827;
			
			// aapt resource value: 0x7f0a0022
			public const int Alliance_Calendar_GridviewdayNames = 2131361826;
			
			// aapt resource value: 0x7f0a0039
			public const int Alliance_Calendar_Num_Day = 2131361849;
			
			// aapt resource value: 0x7f0a0021
			public const int Alliance_Calendar_btnNext = 2131361825;
			
			// aapt resource value: 0x7f0a001f
			public const int Alliance_Calendar_btnPrev = 2131361823;
			
			// aapt resource value: 0x7f0a0020
			public const int Alliance_Calendar_txtYearMonth = 2131361824;
			
			// aapt resource value: 0x7f0a0150
			public const int Amenities = 2131362128;
			
			// aapt resource value: 0x7f0a0053
			public const int Amount = 2131361875;
			
			// aapt resource value: 0x7f0a0111
			public const int AreaCode = 2131362065;
			
			// aapt resource value: 0x7f0a0165
			public const int AreaCodeHotel = 2131362149;
			
			// aapt resource value: 0x7f0a01eb
			public const int AreaCodemyTrip = 2131362283;
			
			// aapt resource value: 0x7f0a00c6
			public const int ArrClick = 2131361990;
			
			// aapt resource value: 0x7f0a00c4
			public const int ArrDate = 2131361988;
			
			// aapt resource value: 0x7f0a0101
			public const int ArrivalTab = 2131362049;
			
			// aapt resource value: 0x7f0a00ae
			public const int Arrival_icon = 2131361966;
			
			// aapt resource value: 0x7f0a014f
			public const int Attraction = 2131362127;
			
			// aapt resource value: 0x7f0a0107
			public const int BaggageClaimArrival = 2131362055;
			
			// aapt resource value: 0x7f0a00ff
			public const int BaggageClaimDeparture = 2131362047;
			
			// aapt resource value: 0x7f0a004d
			public const int BookingId = 2131361869;
			
			// aapt resource value: 0x7f0a028c
			public const int Button1 = 2131362444;
			
			// aapt resource value: 0x7f0a028d
			public const int Button2 = 2131362445;
			
			// aapt resource value: 0x7f0a00e1
			public const int ByAirportTab = 2131362017;
			
			// aapt resource value: 0x7f0a00eb
			public const int ByFlightTab = 2131362027;
			
			// aapt resource value: 0x7f0a00f2
			public const int ByRouteTab = 2131362034;
			
			// aapt resource value: 0x7f0a0029
			public const int CEmail = 2131361833;
			
			// aapt resource value: 0x7f0a0121
			public const int CMTLayout = 2131362081;
			
			// aapt resource value: 0x7f0a026e
			public const int CNAme = 2131362414;
			
			// aapt resource value: 0x7f0a0276
			public const int CNum = 2131362422;
			
			// aapt resource value: 0x7f0a00a9
			public const int CPD = 2131361961;
			
			// aapt resource value: 0x7f0a028e
			public const int CalendarControl = 2131362446;
			
			// aapt resource value: 0x7f0a0176
			public const int Calender1 = 2131362166;
			
			// aapt resource value: 0x7f0a0179
			public const int Calender2 = 2131362169;
			
			// aapt resource value: 0x7f0a001d
			public const int CancelButton = 2131361821;
			
			// aapt resource value: 0x7f0a0028
			public const int CemailTxt = 2131361832;
			
			// aapt resource value: 0x7f0a016e
			public const int CheckIn = 2131362158;
			
			// aapt resource value: 0x7f0a0159
			public const int CheckInDate = 2131362137;
			
			// aapt resource value: 0x7f0a013f
			public const int CheckInDisplay = 2131362111;
			
			// aapt resource value: 0x7f0a0140
			public const int CheckInDisplayDate = 2131362112;
			
			// aapt resource value: 0x7f0a016f
			public const int CheckOut = 2131362159;
			
			// aapt resource value: 0x7f0a015b
			public const int CheckOutDate = 2131362139;
			
			// aapt resource value: 0x7f0a0141
			public const int CheckOutDisplay = 2131362113;
			
			// aapt resource value: 0x7f0a0142
			public const int CheckOutDisplayDate = 2131362114;
			
			// aapt resource value: 0x7f0a0064
			public const int CityName = 2131361892;
			
			// aapt resource value: 0x7f0a0076
			public const int Class = 2131361910;
			
			// aapt resource value: 0x7f0a00d1
			public const int Class_count = 2131362001;
			
			// aapt resource value: 0x7f0a015a
			public const int Co = 2131362138;
			
			// aapt resource value: 0x7f0a002c
			public const int ConfEmail = 2131361836;
			
			// aapt resource value: 0x7f0a0031
			public const int ConfrmNewPw = 2131361841;
			
			// aapt resource value: 0x7f0a0056
			public const int ContactNo_ = 2131361878;
			
			// aapt resource value: 0x7f0a01f2
			public const int CurrencyFare = 2131362290;
			
			// aapt resource value: 0x7f0a0201
			public const int CurrencyFareDet = 2131362305;
			
			// aapt resource value: 0x7f0a000a
			public const int DOB = 2131361802;
			
			// aapt resource value: 0x7f0a00e3
			public const int DateAirport = 2131362019;
			
			// aapt resource value: 0x7f0a00e4
			public const int DatePickerAirport = 2131362020;
			
			// aapt resource value: 0x7f0a00ef
			public const int DatePickerFlight = 2131362031;
			
			// aapt resource value: 0x7f0a00f6
			public const int DatePickerRoute = 2131362038;
			
			// aapt resource value: 0x7f0a00f5
			public const int DateRoute = 2131362037;
			
			// aapt resource value: 0x7f0a00c5
			public const int DepClick = 2131361989;
			
			// aapt resource value: 0x7f0a00c3
			public const int DepDate = 2131361987;
			
			// aapt resource value: 0x7f0a00ee
			public const int DepartureDateFlight = 2131362030;
			
			// aapt resource value: 0x7f0a00f9
			public const int DepartureTab = 2131362041;
			
			// aapt resource value: 0x7f0a0280
			public const int DestText = 2131362432;
			
			// aapt resource value: 0x7f0a02af
			public const int DestinationGuide = 2131362479;
			
			// aapt resource value: 0x7f0a011f
			public const int DestinationLayout = 2131362079;
			
			// aapt resource value: 0x7f0a002a
			public const int EPassword = 2131361834;
			
			// aapt resource value: 0x7f0a0189
			public const int EighthRow = 2131362185;
			
			// aapt resource value: 0x7f0a02b0
			public const int EmailUs = 2131362480;
			
			// aapt resource value: 0x7f0a0088
			public const int ErrorGen = 2131361928;
			
			// aapt resource value: 0x7f0a0089
			public const int ErrorPnr = 2131361929;
			
			// aapt resource value: 0x7f0a0296
			public const int FName = 2131362454;
			
			// aapt resource value: 0x7f0a0123
			public const int FTLayout = 2131362083;
			
			// aapt resource value: 0x7f0a014d
			public const int Facilities = 2131362125;
			
			// aapt resource value: 0x7f0a014c
			public const int FacilitiesRow = 2131362124;
			
			// aapt resource value: 0x7f0a00c7
			public const int FifththRow = 2131361991;
			
			// aapt resource value: 0x7f0a01dd
			public const int Filter = 2131362269;
			
			// aapt resource value: 0x7f0a01f3
			public const int FlightCodeNumber = 2131362291;
			
			// aapt resource value: 0x7f0a01ff
			public const int FlightCodeNumberDet = 2131362303;
			
			// aapt resource value: 0x7f0a011c
			public const int FlightLayout = 2131362076;
			
			// aapt resource value: 0x7f0a00d8
			public const int FlightList = 2131362008;
			
			// aapt resource value: 0x7f0a0102
			public const int FlightNameNumberA = 2131362050;
			
			// aapt resource value: 0x7f0a00fa
			public const int FlightNameNumberD = 2131362042;
			
			// aapt resource value: 0x7f0a00d9
			public const int FlightNameNumberItem = 2131362009;
			
			// aapt resource value: 0x7f0a00ed
			public const int FlightNumber = 2131362029;
			
			// aapt resource value: 0x7f0a0094
			public const int FligthNameNtime = 2131361940;
			
			// aapt resource value: 0x7f0a00a2
			public const int FligthNameNtime2 = 2131361954;
			
			// aapt resource value: 0x7f0a0095
			public const int FligthNameNtimeStatus = 2131361941;
			
			// aapt resource value: 0x7f0a00a3
			public const int FligthNameNtimeStatus2 = 2131361955;
			
			// aapt resource value: 0x7f0a0093
			public const int Fname = 2131361939;
			
			// aapt resource value: 0x7f0a009f
			public const int Fname2 = 2131361951;
			
			// aapt resource value: 0x7f0a00c2
			public const int FourthRow = 2131361986;
			
			// aapt resource value: 0x7f0a00db
			public const int FromAirport = 2131362011;
			
			// aapt resource value: 0x7f0a00dd
			public const int FromDate = 2131362013;
			
			// aapt resource value: 0x7f0a00dc
			public const int FromTime = 2131362012;
			
			// aapt resource value: 0x7f0a00da
			public const int FromToItem = 2131362010;
			
			// aapt resource value: 0x7f0a0188
			public const int HD1 = 2131362184;
			
			// aapt resource value: 0x7f0a0120
			public const int HolidaysLayout = 2131362080;
			
			// aapt resource value: 0x7f0a0143
			public const int HotelImages = 2131362115;
			
			// aapt resource value: 0x7f0a011d
			public const int HotelLayout = 2131362077;
			
			// aapt resource value: 0x7f0a0134
			public const int HotelNameText = 2131362100;
			
			// aapt resource value: 0x7f0a0167
			public const int HotelNameText2 = 2131362151;
			
			// aapt resource value: 0x7f0a022c
			public const int IDT1 = 2131362348;
			
			// aapt resource value: 0x7f0a0261
			public const int IDT10 = 2131362401;
			
			// aapt resource value: 0x7f0a0267
			public const int IDT11 = 2131362407;
			
			// aapt resource value: 0x7f0a0231
			public const int IDT2 = 2131362353;
			
			// aapt resource value: 0x7f0a0237
			public const int IDT3 = 2131362359;
			
			// aapt resource value: 0x7f0a023d
			public const int IDT4 = 2131362365;
			
			// aapt resource value: 0x7f0a0243
			public const int IDT5 = 2131362371;
			
			// aapt resource value: 0x7f0a0249
			public const int IDT6 = 2131362377;
			
			// aapt resource value: 0x7f0a024f
			public const int IDT7 = 2131362383;
			
			// aapt resource value: 0x7f0a0255
			public const int IDT8 = 2131362389;
			
			// aapt resource value: 0x7f0a025b
			public const int IDT9 = 2131362395;
			
			// aapt resource value: 0x7f0a022d
			public const int IDTV1 = 2131362349;
			
			// aapt resource value: 0x7f0a0262
			public const int IDTV10 = 2131362402;
			
			// aapt resource value: 0x7f0a0268
			public const int IDTV11 = 2131362408;
			
			// aapt resource value: 0x7f0a0232
			public const int IDTV2 = 2131362354;
			
			// aapt resource value: 0x7f0a0238
			public const int IDTV3 = 2131362360;
			
			// aapt resource value: 0x7f0a023e
			public const int IDTV4 = 2131362366;
			
			// aapt resource value: 0x7f0a0244
			public const int IDTV5 = 2131362372;
			
			// aapt resource value: 0x7f0a024a
			public const int IDTV6 = 2131362378;
			
			// aapt resource value: 0x7f0a0250
			public const int IDTV7 = 2131362384;
			
			// aapt resource value: 0x7f0a0256
			public const int IDTV8 = 2131362390;
			
			// aapt resource value: 0x7f0a025c
			public const int IDTV9 = 2131362396;
			
			// aapt resource value: 0x7f0a0136
			public const int Image = 2131362102;
			
			// aapt resource value: 0x7f0a0157
			public const int Imager = 2131362135;
			
			// aapt resource value: 0x7f0a022b
			public const int It1 = 2131362347;
			
			// aapt resource value: 0x7f0a0260
			public const int It10 = 2131362400;
			
			// aapt resource value: 0x7f0a0266
			public const int It11 = 2131362406;
			
			// aapt resource value: 0x7f0a0230
			public const int It2 = 2131362352;
			
			// aapt resource value: 0x7f0a0236
			public const int It3 = 2131362358;
			
			// aapt resource value: 0x7f0a023c
			public const int It4 = 2131362364;
			
			// aapt resource value: 0x7f0a0242
			public const int It5 = 2131362370;
			
			// aapt resource value: 0x7f0a0248
			public const int It6 = 2131362376;
			
			// aapt resource value: 0x7f0a024e
			public const int It7 = 2131362382;
			
			// aapt resource value: 0x7f0a0254
			public const int It8 = 2131362388;
			
			// aapt resource value: 0x7f0a025a
			public const int It9 = 2131362394;
			
			// aapt resource value: 0x7f0a0218
			public const int Itinary = 2131362328;
			
			// aapt resource value: 0x7f0a0219
			public const int ItinaryBG = 2131362329;
			
			// aapt resource value: 0x7f0a0227
			public const int Itlayout = 2131362343;
			
			// aapt resource value: 0x7f0a0132
			public const int LastCancellationDate = 2131362098;
			
			// aapt resource value: 0x7f0a0033
			public const int LastName = 2131361843;
			
			// aapt resource value: 0x7f0a0124
			public const int Layoutid = 2131362084;
			
			// aapt resource value: 0x7f0a01f4
			public const int LeadPassenger = 2131362292;
			
			// aapt resource value: 0x7f0a0202
			public const int LeadPassengerDet = 2131362306;
			
			// aapt resource value: 0x7f0a00b8
			public const int ListView2 = 2131361976;
			
			// aapt resource value: 0x7f0a0297
			public const int Lname = 2131362455;
			
			// aapt resource value: 0x7f0a00bb
			public const int Main = 2131361979;
			
			// aapt resource value: 0x7f0a0291
			public const int MainPageItem = 2131362449;
			
			// aapt resource value: 0x7f0a027d
			public const int MyButton4 = 2131362429;
			
			// aapt resource value: 0x7f0a0122
			public const int MyTripLayout = 2131362082;
			
			// aapt resource value: 0x7f0a0133
			public const int Name = 2131362099;
			
			// aapt resource value: 0x7f0a0030
			public const int NewPw = 2131361840;
			
			// aapt resource value: 0x7f0a0154
			public const int New_Search = 2131362132;
			
			// aapt resource value: 0x7f0a026d
			public const int Nights = 2131362413;
			
			// aapt resource value: 0x7f0a018e
			public const int NinthRow = 2131362190;
			
			// aapt resource value: 0x7f0a017e
			public const int NumOfRooms = 2131362174;
			
			// aapt resource value: 0x7f0a01f5
			public const int OriginDestination = 2131362293;
			
			// aapt resource value: 0x7f0a0200
			public const int OriginDestinationDet = 2131362304;
			
			// aapt resource value: 0x7f0a01f1
			public const int PNR = 2131362289;
			
			// aapt resource value: 0x7f0a01fe
			public const int PNRDet = 2131362302;
			
			// aapt resource value: 0x7f0a020d
			public const int PackageDtailLayout = 2131362317;
			
			// aapt resource value: 0x7f0a0212
			public const int PackageImages = 2131362322;
			
			// aapt resource value: 0x7f0a020e
			public const int PackageTitle = 2131362318;
			
			// aapt resource value: 0x7f0a0211
			public const int Packageprice = 2131362321;
			
			// aapt resource value: 0x7f0a01f6
			public const int PassengerTypeNumbers = 2131362294;
			
			// aapt resource value: 0x7f0a0203
			public const int PassengerTypeNumbersDet = 2131362307;
			
			// aapt resource value: 0x7f0a0298
			public const int Passortnumber = 2131362456;
			
			// aapt resource value: 0x7f0a0052
			public const int PaymentID = 2131361874;
			
			// aapt resource value: 0x7f0a0216
			public const int Pdesc = 2131362326;
			
			// aapt resource value: 0x7f0a0217
			public const int Pinc = 2131362327;
			
			// aapt resource value: 0x7f0a0228
			public const int PkgTitle = 2131362344;
			
			// aapt resource value: 0x7f0a0229
			public const int PkgTitleName = 2131362345;
			
			// aapt resource value: 0x7f0a021e
			public const int Poverview = 2131362334;
			
			// aapt resource value: 0x7f0a00d3
			public const int PreferredAirline = 2131362003;
			
			// aapt resource value: 0x7f0a00d2
			public const int PreferredAirlineLayout = 2131362002;
			
			// aapt resource value: 0x7f0a0172
			public const int Price = 2131362162;
			
			// aapt resource value: 0x7f0a021b
			public const int PriceExclude = 2131362331;
			
			// aapt resource value: 0x7f0a00f4
			public const int RArrival = 2131362036;
			
			// aapt resource value: 0x7f0a00f3
			public const int RDeparture = 2131362035;
			
			// aapt resource value: 0x7f0a0135
			public const int RT1 = 2131362101;
			
			// aapt resource value: 0x7f0a011b
			public const int RelativeLayout01 = 2131362075;
			
			// aapt resource value: 0x7f0a013c
			public const int RemainingDetails = 2131362108;
			
			// aapt resource value: 0x7f0a0032
			public const int ReservationNumber = 2131361842;
			
			// aapt resource value: 0x7f0a00b3
			public const int Return_icon = 2131361971;
			
			// aapt resource value: 0x7f0a0186
			public const int RoomDetail1 = 2131362182;
			
			// aapt resource value: 0x7f0a019a
			public const int RoomDetail2 = 2131362202;
			
			// aapt resource value: 0x7f0a01ae
			public const int RoomDetail3 = 2131362222;
			
			// aapt resource value: 0x7f0a01c2
			public const int RoomDetail4 = 2131362242;
			
			// aapt resource value: 0x7f0a0152
			public const int RoomDetailsBtn = 2131362130;
			
			// aapt resource value: 0x7f0a017d
			public const int RoomIcon = 2131362173;
			
			// aapt resource value: 0x7f0a0175
			public const int Rooms = 2131362165;
			
			// aapt resource value: 0x7f0a0105
			public const int ScheduledArrival = 2131362053;
			
			// aapt resource value: 0x7f0a00fd
			public const int ScheduledDeparture = 2131362045;
			
			// aapt resource value: 0x7f0a00e9
			public const int SearchByAirport = 2131362025;
			
			// aapt resource value: 0x7f0a00f0
			public const int SearchByFlight = 2131362032;
			
			// aapt resource value: 0x7f0a00f7
			public const int SearchByRoute = 2131362039;
			
			// aapt resource value: 0x7f0a0183
			public const int SelectStar = 2131362179;
			
			// aapt resource value: 0x7f0a0215
			public const int SendQuery = 2131362325;
			
			// aapt resource value: 0x7f0a01da
			public const int SortRow = 2131362266;
			
			// aapt resource value: 0x7f0a0104
			public const int StatusArrival = 2131362052;
			
			// aapt resource value: 0x7f0a00fc
			public const int StatusDeparture = 2131362044;
			
			// aapt resource value: 0x7f0a021d
			public const int TNC = 2131362333;
			
			// aapt resource value: 0x7f0a008c
			public const int TableLayout02 = 2131361932;
			
			// aapt resource value: 0x7f0a025f
			public const int Tbl10 = 2131362399;
			
			// aapt resource value: 0x7f0a0265
			public const int Tbl11 = 2131362405;
			
			// aapt resource value: 0x7f0a0235
			public const int Tbl3 = 2131362357;
			
			// aapt resource value: 0x7f0a023b
			public const int Tbl4 = 2131362363;
			
			// aapt resource value: 0x7f0a0241
			public const int Tbl5 = 2131362369;
			
			// aapt resource value: 0x7f0a0247
			public const int Tbl6 = 2131362375;
			
			// aapt resource value: 0x7f0a024d
			public const int Tbl7 = 2131362381;
			
			// aapt resource value: 0x7f0a0253
			public const int Tbl8 = 2131362387;
			
			// aapt resource value: 0x7f0a0259
			public const int Tbl9 = 2131362393;
			
			// aapt resource value: 0x7f0a02ab
			public const int TellAFriend = 2131362475;
			
			// aapt resource value: 0x7f0a00e5
			public const int TimePeriod = 2131362021;
			
			// aapt resource value: 0x7f0a0295
			public const int Title = 2131362453;
			
			// aapt resource value: 0x7f0a0038
			public const int Title_Back = 2131361848;
			
			// aapt resource value: 0x7f0a0037
			public const int Title_Home = 2131361847;
			
			// aapt resource value: 0x7f0a00de
			public const int ToAirport = 2131362014;
			
			// aapt resource value: 0x7f0a00e0
			public const int ToDate = 2131362016;
			
			// aapt resource value: 0x7f0a00df
			public const int ToTime = 2131362015;
			
			// aapt resource value: 0x7f0a0051
			public const int TrackID = 2131361873;
			
			// aapt resource value: 0x7f0a01e0
			public const int TrackId = 2131362272;
			
			// aapt resource value: 0x7f0a0055
			public const int TripID = 2131361877;
			
			// aapt resource value: 0x7f0a0034
			public const int ViewItineraryButton = 2131361844;
			
			// aapt resource value: 0x7f0a0125
			public const int ViewLang = 2131362085;
			
			// aapt resource value: 0x7f0a011e
			public const int WeatherLayout = 2131362078;
			
			// aapt resource value: 0x7f0a0054
			public const int abc = 2131361876;
			
			// aapt resource value: 0x7f0a0002
			public const int aboutUs = 2131361794;
			
			// aapt resource value: 0x7f0a00ca
			public const int addA = 2131361994;
			
			// aapt resource value: 0x7f0a019f
			public const int addA2 = 2131362207;
			
			// aapt resource value: 0x7f0a01b3
			public const int addA3 = 2131362227;
			
			// aapt resource value: 0x7f0a01c7
			public const int addA4 = 2131362247;
			
			// aapt resource value: 0x7f0a00cd
			public const int addC = 2131361997;
			
			// aapt resource value: 0x7f0a01a4
			public const int addC2 = 2131362212;
			
			// aapt resource value: 0x7f0a01b8
			public const int addC3 = 2131362232;
			
			// aapt resource value: 0x7f0a01cc
			public const int addC4 = 2131362252;
			
			// aapt resource value: 0x7f0a00d0
			public const int addI = 2131362000;
			
			// aapt resource value: 0x7f0a0181
			public const int addR = 2131362177;
			
			// aapt resource value: 0x7f0a018a
			public const int adult = 2131362186;
			
			// aapt resource value: 0x7f0a019b
			public const int adult2 = 2131362203;
			
			// aapt resource value: 0x7f0a01af
			public const int adult3 = 2131362223;
			
			// aapt resource value: 0x7f0a01c3
			public const int adult4 = 2131362243;
			
			// aapt resource value: 0x7f0a018b
			public const int adultTxt = 2131362187;
			
			// aapt resource value: 0x7f0a019c
			public const int adultTxt2 = 2131362204;
			
			// aapt resource value: 0x7f0a01b0
			public const int adultTxt3 = 2131362224;
			
			// aapt resource value: 0x7f0a01c4
			public const int adultTxt4 = 2131362244;
			
			// aapt resource value: 0x7f0a0199
			public const int ageadd2C = 2131362201;
			
			// aapt resource value: 0x7f0a00ba
			public const int airline = 2131361978;
			
			// aapt resource value: 0x7f0a01e4
			public const int amount = 2131362276;
			
			// aapt resource value: 0x7f0a00b4
			public const int arrCity = 2131361972;
			
			// aapt resource value: 0x7f0a00b5
			public const int arrdate = 2131361973;
			
			// aapt resource value: 0x7f0a0184
			public const int arrow = 2131362180;
			
			// aapt resource value: 0x7f0a0116
			public const int autocomplete_From_city = 2131362070;
			
			// aapt resource value: 0x7f0a0026
			public const int autocompletetext = 2131361830;
			
			// aapt resource value: 0x7f0a02a5
			public const int background_9 = 2131362469;
			
			// aapt resource value: 0x7f0a01f7
			public const int blform1 = 2131362295;
			
			// aapt resource value: 0x7f0a01f8
			public const int bookbl = 2131362296;
			
			// aapt resource value: 0x7f0a01f9
			public const int bookedDate = 2131362297;
			
			// aapt resource value: 0x7f0a0204
			public const int bookedDateDet = 2131362308;
			
			// aapt resource value: 0x7f0a0131
			public const int bookingDate = 2131362097;
			
			// aapt resource value: 0x7f0a0075
			public const int bottom = 2131361909;
			
			// aapt resource value: 0x7f0a0279
			public const int branch = 2131362425;
			
			// aapt resource value: 0x7f0a008d
			public const int btnBook = 2131361933;
			
			// aapt resource value: 0x7f0a0019
			public const int btnCancel = 2131361817;
			
			// aapt resource value: 0x7f0a002e
			public const int btnCancelAct = 2131361838;
			
			// aapt resource value: 0x7f0a002d
			public const int btnDone = 2131361837;
			
			// aapt resource value: 0x7f0a003e
			public const int btnGetInfo = 2131361854;
			
			// aapt resource value: 0x7f0a0287
			public const int btnGo = 2131362439;
			
			// aapt resource value: 0x7f0a0127
			public const int btnHotelCancel = 2131362087;
			
			// aapt resource value: 0x7f0a01db
			public const int btnLL = 2131362267;
			
			// aapt resource value: 0x7f0a00ac
			public const int btnPayLater = 2131361964;
			
			// aapt resource value: 0x7f0a00d5
			public const int btnSearch = 2131362005;
			
			// aapt resource value: 0x7f0a029e
			public const int btnSearchButton = 2131362462;
			
			// aapt resource value: 0x7f0a004c
			public const int btnSend = 2131361868;
			
			// aapt resource value: 0x7f0a027b
			public const int btnSendQuery = 2131362427;
			
			// aapt resource value: 0x7f0a0145
			public const int btnlayout = 2131362117;
			
			// aapt resource value: 0x7f0a0017
			public const int btnsave = 2131361815;
			
			// aapt resource value: 0x7f0a0158
			public const int cI = 2131362136;
			
			// aapt resource value: 0x7f0a0214
			public const int callus = 2131362324;
			
			// aapt resource value: 0x7f0a0013
			public const int cbBox = 2131361811;
			
			// aapt resource value: 0x7f0a0110
			public const int ccNum = 2131362064;
			
			// aapt resource value: 0x7f0a0164
			public const int ccNumHotel = 2131362148;
			
			// aapt resource value: 0x7f0a01ea
			public const int ccNumMyTrip = 2131362282;
			
			// aapt resource value: 0x7f0a017a
			public const int checkInDate = 2131362170;
			
			// aapt resource value: 0x7f0a017b
			public const int checkOutDate = 2131362171;
			
			// aapt resource value: 0x7f0a0285
			public const int checkindate = 2131362437;
			
			// aapt resource value: 0x7f0a0050
			public const int checkmytripurl = 2131361872;
			
			// aapt resource value: 0x7f0a018f
			public const int child = 2131362191;
			
			// aapt resource value: 0x7f0a01a0
			public const int child2 = 2131362208;
			
			// aapt resource value: 0x7f0a01b4
			public const int child3 = 2131362228;
			
			// aapt resource value: 0x7f0a01c8
			public const int child4 = 2131362248;
			
			// aapt resource value: 0x7f0a0190
			public const int childTxt = 2131362192;
			
			// aapt resource value: 0x7f0a01a1
			public const int childTxt2 = 2131362209;
			
			// aapt resource value: 0x7f0a01b5
			public const int childTxt3 = 2131362229;
			
			// aapt resource value: 0x7f0a01c9
			public const int childTxt4 = 2131362249;
			
			// aapt resource value: 0x7f0a01ef
			public const int city = 2131362287;
			
			// aapt resource value: 0x7f0a005f
			public const int city1 = 2131361887;
			
			// aapt resource value: 0x7f0a006d
			public const int city2 = 2131361901;
			
			// aapt resource value: 0x7f0a0098
			public const int city2D = 2131361944;
			
			// aapt resource value: 0x7f0a00a5
			public const int cityA = 2131361957;
			
			// aapt resource value: 0x7f0a00a6
			public const int cityA2 = 2131361958;
			
			// aapt resource value: 0x7f0a0097
			public const int cityD = 2131361943;
			
			// aapt resource value: 0x7f0a0072
			public const int cityName2 = 2131361906;
			
			// aapt resource value: 0x7f0a0015
			public const int clear = 2131361813;
			
			// aapt resource value: 0x7f0a0045
			public const int commnt = 2131361861;
			
			// aapt resource value: 0x7f0a012c
			public const int confirm = 2131362092;
			
			// aapt resource value: 0x7f0a0171
			public const int confirm2 = 2131362161;
			
			// aapt resource value: 0x7f0a012a
			public const int confirmLT = 2131362090;
			
			// aapt resource value: 0x7f0a01e9
			public const int confirmPw = 2131362281;
			
			// aapt resource value: 0x7f0a012b
			public const int contact = 2131362091;
			
			// aapt resource value: 0x7f0a01f0
			public const int country = 2131362288;
			
			// aapt resource value: 0x7f0a00b9
			public const int currency = 2131361977;
			
			// aapt resource value: 0x7f0a02a0
			public const int currentlayout = 2131362464;
			
			// aapt resource value: 0x7f0a0092
			public const int date = 2131361938;
			
			// aapt resource value: 0x7f0a009b
			public const int date2 = 2131361947;
			
			// aapt resource value: 0x7f0a0177
			public const int datedisplay1 = 2131362167;
			
			// aapt resource value: 0x7f0a0178
			public const int datedisplay2 = 2131362168;
			
			// aapt resource value: 0x7f0a0294
			public const int deletemem = 2131362452;
			
			// aapt resource value: 0x7f0a00b0
			public const int depdate = 2131361968;
			
			// aapt resource value: 0x7f0a00af
			public const int deptCity = 2131361967;
			
			// aapt resource value: 0x7f0a005b
			public const int deptarrow = 2131361883;
			
			// aapt resource value: 0x7f0a009c
			public const int deptarrow2 = 2131361948;
			
			// aapt resource value: 0x7f0a02a2
			public const int dismiss = 2131362466;
			
			// aapt resource value: 0x7f0a0067
			public const int duration = 2131361895;
			
			// aapt resource value: 0x7f0a0074
			public const int durationflight2 = 2131361908;
			
			// aapt resource value: 0x7f0a0090
			public const int edit = 2131361936;
			
			// aapt resource value: 0x7f0a00a0
			public const int edit2 = 2131361952;
			
			// aapt resource value: 0x7f0a00aa
			public const int editP = 2131361962;
			
			// aapt resource value: 0x7f0a01d2
			public const int eight = 2131362258;
			
			// aapt resource value: 0x7f0a012d
			public const int email = 2131362093;
			
			// aapt resource value: 0x7f0a0109
			public const int emailLogInText = 2131362057;
			
			// aapt resource value: 0x7f0a020c
			public const int emailMeDealsButton = 2131362316;
			
			// aapt resource value: 0x7f0a010e
			public const int emailSignUpText = 2131362062;
			
			// aapt resource value: 0x7f0a0048
			public const int emtxt = 2131361864;
			
			// aapt resource value: 0x7f0a0275
			public const int etANum = 2131362421;
			
			// aapt resource value: 0x7f0a027a
			public const int etBranch = 2131362426;
			
			// aapt resource value: 0x7f0a0277
			public const int etCNum = 2131362423;
			
			// aapt resource value: 0x7f0a003c
			public const int etCityName = 2131361852;
			
			// aapt resource value: 0x7f0a0046
			public const int etComment = 2131361862;
			
			// aapt resource value: 0x7f0a003d
			public const int etCountryName = 2131361853;
			
			// aapt resource value: 0x7f0a0273
			public const int etDate = 2131362419;
			
			// aapt resource value: 0x7f0a0049
			public const int etEmailAddress = 2131361865;
			
			// aapt resource value: 0x7f0a029b
			public const int etEnterCity = 2131362459;
			
			// aapt resource value: 0x7f0a0126
			public const int etHotelCitySearchText = 2131362086;
			
			// aapt resource value: 0x7f0a026f
			public const int etName = 2131362415;
			
			// aapt resource value: 0x7f0a0278
			public const int etQuery = 2131362424;
			
			// aapt resource value: 0x7f0a0018
			public const int etSearchText = 2131361816;
			
			// aapt resource value: 0x7f0a0014
			public const int etSearchTextPre = 2131361812;
			
			// aapt resource value: 0x7f0a0008
			public const int fName = 2131361800;
			
			// aapt resource value: 0x7f0a02ac
			public const int faq = 2131362476;
			
			// aapt resource value: 0x7f0a0209
			public const int fareChild = 2131362313;
			
			// aapt resource value: 0x7f0a00ab
			public const int fareDetailsPaxFlight = 2131361963;
			
			// aapt resource value: 0x7f0a020a
			public const int fareInfant = 2131362314;
			
			// aapt resource value: 0x7f0a0208
			public const int fareLayout = 2131362312;
			
			// aapt resource value: 0x7f0a02ad
			public const int feedback = 2131362477;
			
			// aapt resource value: 0x7f0a00d4
			public const int fifthRow = 2131362004;
			
			// aapt resource value: 0x7f0a0288
			public const int firstLine = 2131362440;
			
			// aapt resource value: 0x7f0a00ad
			public const int firstRow = 2131361965;
			
			// aapt resource value: 0x7f0a00b1
			public const int firstSegment = 2131361969;
			
			// aapt resource value: 0x7f0a00a4
			public const int five = 2131361956;
			
			// aapt resource value: 0x7f0a01fa
			public const int flbl = 2131362298;
			
			// aapt resource value: 0x7f0a01fb
			public const int flightDate = 2131362299;
			
			// aapt resource value: 0x7f0a0205
			public const int flightDateDet = 2131362309;
			
			// aapt resource value: 0x7f0a022a
			public const int footer = 2131362346;
			
			// aapt resource value: 0x7f0a020b
			public const int forgotPassword = 2131362315;
			
			// aapt resource value: 0x7f0a0115
			public const int forgotPasswordEmail = 2131362069;
			
			// aapt resource value: 0x7f0a0043
			public const int form1 = 2131361859;
			
			// aapt resource value: 0x7f0a00a1
			public const int four = 2131361953;
			
			// aapt resource value: 0x7f0a01d9
			public const int fourRow = 2131362265;
			
			// aapt resource value: 0x7f0a017c
			public const int fourthRow = 2131362172;
			
			// aapt resource value: 0x7f0a0070
			public const int frame = 2131361904;
			
			// aapt resource value: 0x7f0a0084
			public const int frame1 = 2131361924;
			
			// aapt resource value: 0x7f0a0062
			public const int frame11 = 2131361890;
			
			// aapt resource value: 0x7f0a007a
			public const int frame2 = 2131361914;
			
			// aapt resource value: 0x7f0a005d
			public const int frame21 = 2131361885;
			
			// aapt resource value: 0x7f0a007f
			public const int frame3 = 2131361919;
			
			// aapt resource value: 0x7f0a0080
			public const int frame4 = 2131361920;
			
			// aapt resource value: 0x7f0a015e
			public const int grtotal = 2131362142;
			
			// aapt resource value: 0x7f0a0118
			public const int helpIcon = 2131362072;
			
			// aapt resource value: 0x7f0a0117
			public const int helpList = 2131362071;
			
			// aapt resource value: 0x7f0a0119
			public const int helpName = 2131362073;
			
			// aapt resource value: 0x7f0a0155
			public const int hgdRT1 = 2131362133;
			
			// aapt resource value: 0x7f0a0166
			public const int hgdRT12 = 2131362150;
			
			// aapt resource value: 0x7f0a016d
			public const int hgdRT2 = 2131362157;
			
			// aapt resource value: 0x7f0a013e
			public const int hotel_address_details = 2131362110;
			
			// aapt resource value: 0x7f0a0149
			public const int hotel_description_details = 2131362121;
			
			// aapt resource value: 0x7f0a014a
			public const int hotel_description_text_details = 2131362122;
			
			// aapt resource value: 0x7f0a013d
			public const int hotel_name_details = 2131362109;
			
			// aapt resource value: 0x7f0a0153
			public const int hotelbooking_msg = 2131362131;
			
			// aapt resource value: 0x7f0a0137
			public const int hoteldesc = 2131362103;
			
			// aapt resource value: 0x7f0a0160
			public const int hoteldetails = 2131362144;
			
			// aapt resource value: 0x7f0a015f
			public const int hotelname = 2131362143;
			
			// aapt resource value: 0x7f0a028a
			public const int icon = 2131362442;
			
			// aapt resource value: 0x7f0a01df
			public const int id1 = 2131362271;
			
			// aapt resource value: 0x7f0a01e1
			public const int id2 = 2131362273;
			
			// aapt resource value: 0x7f0a01e3
			public const int id3 = 2131362275;
			
			// aapt resource value: 0x7f0a0161
			public const int imageItem = 2131362145;
			
			// aapt resource value: 0x7f0a029a
			public const int img = 2131362458;
			
			// aapt resource value: 0x7f0a011a
			public const int imgArrow = 2131362074;
			
			// aapt resource value: 0x7f0a0071
			public const int imgFlightLogoC = 2131361905;
			
			// aapt resource value: 0x7f0a0063
			public const int imgFlightLogoG = 2131361891;
			
			// aapt resource value: 0x7f0a0085
			public const int imgFlightLogoLv = 2131361925;
			
			// aapt resource value: 0x7f0a0010
			public const int imgFlightLogoLvd = 2131361808;
			
			// aapt resource value: 0x7f0a015d
			public const int imgLT = 2131362141;
			
			// aapt resource value: 0x7f0a0027
			public const int item = 2131361831;
			
			// aapt resource value: 0x7f0a0292
			public const int itemIcon = 2131362450;
			
			// aapt resource value: 0x7f0a0293
			public const int itemName = 2131362451;
			
			// aapt resource value: 0x7f0a0009
			public const int lNAme = 2131361801;
			
			// aapt resource value: 0x7f0a01d7
			public const int lastRow = 2131362263;
			
			// aapt resource value: 0x7f0a00b7
			public const int layout = 2131361975;
			
			// aapt resource value: 0x7f0a0147
			public const int layout1 = 2131362119;
			
			// aapt resource value: 0x7f0a0151
			public const int layout2 = 2131362129;
			
			// aapt resource value: 0x7f0a0286
			public const int layoutElement = 2131362438;
			
			// aapt resource value: 0x7f0a01ed
			public const int line1 = 2131362285;
			
			// aapt resource value: 0x7f0a01ee
			public const int line2 = 2131362286;
			
			// aapt resource value: 0x7f0a0012
			public const int linearLayout1 = 2131361810;
			
			// aapt resource value: 0x7f0a006b
			public const int linearTextLower = 2131361899;
			
			// aapt resource value: 0x7f0a005a
			public const int linearTextUpper = 2131361882;
			
			// aapt resource value: 0x7f0a0068
			public const int linearTextUpperLast = 2131361896;
			
			// aapt resource value: 0x7f0a0059
			public const int linearTextUpperMain = 2131361881;
			
			// aapt resource value: 0x7f0a000f
			public const int list = 2131361807;
			
			// aapt resource value: 0x7f0a0058
			public const int listCity = 2131361880;
			
			// aapt resource value: 0x7f0a01de
			public const int listView = 2131362270;
			
			// aapt resource value: 0x7f0a0024
			public const int load = 2131361828;
			
			// aapt resource value: 0x7f0a00d6
			public const int loadResultd = 2131362006;
			
			// aapt resource value: 0x7f0a0225
			public const int loadResultp = 2131362341;
			
			// aapt resource value: 0x7f0a010b
			public const int logInButton = 2131362059;
			
			// aapt resource value: 0x7f0a010c
			public const int logInGuestButton = 2131362060;
			
			// aapt resource value: 0x7f0a0114
			public const int logInGuestButton2 = 2131362068;
			
			// aapt resource value: 0x7f0a0108
			public const int logInTab = 2131362056;
			
			// aapt resource value: 0x7f0a004f
			public const int logon = 2131361871;
			
			// aapt resource value: 0x7f0a0044
			public const int lt1 = 2131361860;
			
			// aapt resource value: 0x7f0a0047
			public const int lt2 = 2131361863;
			
			// aapt resource value: 0x7f0a004a
			public const int lt3 = 2131361866;
			
			// aapt resource value: 0x7f0a01fc
			public const int ltbl = 2131362300;
			
			// aapt resource value: 0x7f0a003a
			public const int lvCityList = 2131361850;
			
			// aapt resource value: 0x7f0a003f
			public const int lvFAQ = 2131361855;
			
			// aapt resource value: 0x7f0a0128
			public const int lvHotelCityList = 2131362088;
			
			// aapt resource value: 0x7f0a0079
			public const int main = 2131361913;
			
			// aapt resource value: 0x7f0a00bc
			public const int mainLayout = 2131361980;
			
			// aapt resource value: 0x7f0a022e
			public const int meal1 = 2131362350;
			
			// aapt resource value: 0x7f0a0263
			public const int meal10 = 2131362403;
			
			// aapt resource value: 0x7f0a0269
			public const int meal11 = 2131362409;
			
			// aapt resource value: 0x7f0a0233
			public const int meal2 = 2131362355;
			
			// aapt resource value: 0x7f0a0239
			public const int meal3 = 2131362361;
			
			// aapt resource value: 0x7f0a023f
			public const int meal4 = 2131362367;
			
			// aapt resource value: 0x7f0a0245
			public const int meal5 = 2131362373;
			
			// aapt resource value: 0x7f0a024b
			public const int meal6 = 2131362379;
			
			// aapt resource value: 0x7f0a0251
			public const int meal7 = 2131362385;
			
			// aapt resource value: 0x7f0a0257
			public const int meal8 = 2131362391;
			
			// aapt resource value: 0x7f0a025d
			public const int meal9 = 2131362397;
			
			// aapt resource value: 0x7f0a0271
			public const int mobileNum = 2131362417;
			
			// aapt resource value: 0x7f0a0112
			public const int mobileNumber = 2131362066;
			
			// aapt resource value: 0x7f0a01ec
			public const int mobileNumberMyTrip = 2131362284;
			
			// aapt resource value: 0x7f0a0270
			public const int mobiletext = 2131362416;
			
			// aapt resource value: 0x7f0a0281
			public const int modifybtn = 2131362433;
			
			// aapt resource value: 0x7f0a0000
			public const int monday = 2131361792;
			
			// aapt resource value: 0x7f0a0185
			public const int nameofhotel = 2131362181;
			
			// aapt resource value: 0x7f0a002b
			public const int newEmail = 2131361835;
			
			// aapt resource value: 0x7f0a004e
			public const int newsearch = 2131361870;
			
			// aapt resource value: 0x7f0a0173
			public const int occupancydetails = 2131362163;
			
			// aapt resource value: 0x7f0a002f
			public const int oldPw = 2131361839;
			
			// aapt resource value: 0x7f0a0096
			public const int one = 2131361942;
			
			// aapt resource value: 0x7f0a00bf
			public const int onewayr = 2131361983;
			
			// aapt resource value: 0x7f0a022f
			public const int optional1 = 2131362351;
			
			// aapt resource value: 0x7f0a0264
			public const int optional10 = 2131362404;
			
			// aapt resource value: 0x7f0a026a
			public const int optional11 = 2131362410;
			
			// aapt resource value: 0x7f0a0234
			public const int optional2 = 2131362356;
			
			// aapt resource value: 0x7f0a023a
			public const int optional3 = 2131362362;
			
			// aapt resource value: 0x7f0a0240
			public const int optional4 = 2131362368;
			
			// aapt resource value: 0x7f0a0246
			public const int optional5 = 2131362374;
			
			// aapt resource value: 0x7f0a024c
			public const int optional6 = 2131362380;
			
			// aapt resource value: 0x7f0a0252
			public const int optional7 = 2131362386;
			
			// aapt resource value: 0x7f0a0258
			public const int optional8 = 2131362392;
			
			// aapt resource value: 0x7f0a025e
			public const int optional9 = 2131362398;
			
			// aapt resource value: 0x7f0a0130
			public const int orderId = 2131362096;
			
			// aapt resource value: 0x7f0a027c
			public const int ordercancel = 2131362428;
			
			// aapt resource value: 0x7f0a029f
			public const int outerlayout = 2131362463;
			
			// aapt resource value: 0x7f0a0146
			public const int overviewbtn = 2131362118;
			
			// aapt resource value: 0x7f0a0272
			public const int pDate = 2131362418;
			
			// aapt resource value: 0x7f0a000c
			public const int pExp = 2131361804;
			
			// aapt resource value: 0x7f0a000b
			public const int pNum = 2131361803;
			
			// aapt resource value: 0x7f0a026b
			public const int pacakgeMainImage = 2131362411;
			
			// aapt resource value: 0x7f0a026c
			public const int pacakgeName = 2131362412;
			
			// aapt resource value: 0x7f0a0224
			public const int packageList = 2131362340;
			
			// aapt resource value: 0x7f0a020f
			public const int packageNameDetail = 2131362319;
			
			// aapt resource value: 0x7f0a0210
			public const int packageNightDetails = 2131362320;
			
			// aapt resource value: 0x7f0a0222
			public const int packageTheme = 2131362338;
			
			// aapt resource value: 0x7f0a0223
			public const int packagelayout = 2131362339;
			
			// aapt resource value: 0x7f0a0129
			public const int parent = 2131362089;
			
			// aapt resource value: 0x7f0a0299
			public const int passportExp = 2131362457;
			
			// aapt resource value: 0x7f0a010a
			public const int passwordText = 2131362058;
			
			// aapt resource value: 0x7f0a010f
			public const int passwordText2 = 2131362063;
			
			// aapt resource value: 0x7f0a01e8
			public const int passwordTextMyTrip = 2131362280;
			
			// aapt resource value: 0x7f0a0207
			public const int paxDetailsLayout = 2131362311;
			
			// aapt resource value: 0x7f0a01e2
			public const int paymentId = 2131362274;
			
			// aapt resource value: 0x7f0a01e6
			public const int paymentSource = 2131362278;
			
			// aapt resource value: 0x7f0a01e5
			public const int paymentStatus = 2131362277;
			
			// aapt resource value: 0x7f0a02a3
			public const int pdismiss = 2131362467;
			
			// aapt resource value: 0x7f0a013a
			public const int price = 2131362106;
			
			// aapt resource value: 0x7f0a015c
			public const int pricetotal = 2131362140;
			
			// aapt resource value: 0x7f0a0170
			public const int pricetr = 2131362160;
			
			// aapt resource value: 0x7f0a0174
			public const int proccedbtn = 2131362164;
			
			// aapt resource value: 0x7f0a02a7
			public const int progress = 2131362471;
			
			// aapt resource value: 0x7f0a0025
			public const int progressBar1 = 2131361829;
			
			// aapt resource value: 0x7f0a00d7
			public const int progressBarResult = 2131362007;
			
			// aapt resource value: 0x7f0a0226
			public const int progressBarResultp = 2131362342;
			
			// aapt resource value: 0x7f0a01ba
			public const int q1 = 2131362234;
			
			// aapt resource value: 0x7f0a01bb
			public const int q2 = 2131362235;
			
			// aapt resource value: 0x7f0a01bc
			public const int q3 = 2131362236;
			
			// aapt resource value: 0x7f0a01bd
			public const int q4 = 2131362237;
			
			// aapt resource value: 0x7f0a01be
			public const int q5 = 2131362238;
			
			// aapt resource value: 0x7f0a01bf
			public const int q6 = 2131362239;
			
			// aapt resource value: 0x7f0a01c0
			public const int q7 = 2131362240;
			
			// aapt resource value: 0x7f0a01c1
			public const int q8 = 2131362241;
			
			// aapt resource value: 0x7f0a00c1
			public const int rFlight = 2131361985;
			
			// aapt resource value: 0x7f0a0069
			public const int rText = 2131361897;
			
			// aapt resource value: 0x7f0a009d
			public const int rText2 = 2131361949;
			
			// aapt resource value: 0x7f0a0139
			public const int rate = 2131362105;
			
			// aapt resource value: 0x7f0a004b
			public const int rbRating = 2131361867;
			
			// aapt resource value: 0x7f0a012f
			public const int referenceNumber = 2131362095;
			
			// aapt resource value: 0x7f0a01e7
			public const int remark = 2131362279;
			
			// aapt resource value: 0x7f0a00c8
			public const int @remove = 2131361992;
			
			// aapt resource value: 0x7f0a018c
			public const int removeA = 2131362188;
			
			// aapt resource value: 0x7f0a019d
			public const int removeA2 = 2131362205;
			
			// aapt resource value: 0x7f0a01b1
			public const int removeA3 = 2131362225;
			
			// aapt resource value: 0x7f0a01c5
			public const int removeA4 = 2131362245;
			
			// aapt resource value: 0x7f0a00cb
			public const int removeC = 2131361995;
			
			// aapt resource value: 0x7f0a01a2
			public const int removeC2 = 2131362210;
			
			// aapt resource value: 0x7f0a01b6
			public const int removeC3 = 2131362230;
			
			// aapt resource value: 0x7f0a01ca
			public const int removeC4 = 2131362250;
			
			// aapt resource value: 0x7f0a00ce
			public const int removeI = 2131361998;
			
			// aapt resource value: 0x7f0a017f
			public const int removeR = 2131362175;
			
			// aapt resource value: 0x7f0a008a
			public const int retarrow = 2131361930;
			
			// aapt resource value: 0x7f0a0042
			public const int retrn = 2131361858;
			
			// aapt resource value: 0x7f0a0091
			public const int reviewFlight = 2131361937;
			
			// aapt resource value: 0x7f0a01ce
			public const int s1 = 2131362254;
			
			// aapt resource value: 0x7f0a01cf
			public const int s2 = 2131362255;
			
			// aapt resource value: 0x7f0a01d0
			public const int s3 = 2131362256;
			
			// aapt resource value: 0x7f0a01d1
			public const int s4 = 2131362257;
			
			// aapt resource value: 0x7f0a01d3
			public const int s5 = 2131362259;
			
			// aapt resource value: 0x7f0a01d4
			public const int s6 = 2131362260;
			
			// aapt resource value: 0x7f0a01d5
			public const int s7 = 2131362261;
			
			// aapt resource value: 0x7f0a01d6
			public const int s8 = 2131362262;
			
			// aapt resource value: 0x7f0a0005
			public const int scroll = 2131361797;
			
			// aapt resource value: 0x7f0a00ea
			public const int scroll1 = 2131362026;
			
			// aapt resource value: 0x7f0a00f1
			public const int scroll2 = 2131362033;
			
			// aapt resource value: 0x7f0a0100
			public const int scrollArrival = 2131362048;
			
			// aapt resource value: 0x7f0a00f8
			public const int scrollDeparture = 2131362040;
			
			// aapt resource value: 0x7f0a00bd
			public const int scrrolid = 2131361981;
			
			// aapt resource value: 0x7f0a0289
			public const int secondLine = 2131362441;
			
			// aapt resource value: 0x7f0a00b2
			public const int secondRow = 2131361970;
			
			// aapt resource value: 0x7f0a00b6
			public const int secondSegment = 2131361974;
			
			// aapt resource value: 0x7f0a02a6
			public const int secondaryProgress = 2131362470;
			
			// aapt resource value: 0x7f0a00a8
			public const int seven = 2131361960;
			
			// aapt resource value: 0x7f0a02a8
			public const int shape_notrounded = 2131362472;
			
			// aapt resource value: 0x7f0a02a4
			public const int shape_rounded = 2131362468;
			
			// aapt resource value: 0x7f0a0283
			public const int showtext = 2131362435;
			
			// aapt resource value: 0x7f0a0113
			public const int signUpButton = 2131362067;
			
			// aapt resource value: 0x7f0a010d
			public const int signUpTab = 2131362061;
			
			// aapt resource value: 0x7f0a0156
			public const int signout = 2131362134;
			
			// aapt resource value: 0x7f0a00a7
			public const int six = 2131361959;
			
			// aapt resource value: 0x7f0a013b
			public const int sixthRow = 2131362107;
			
			// aapt resource value: 0x7f0a01dc
			public const int sortbtn = 2131362268;
			
			// aapt resource value: 0x7f0a021f
			public const int spinner = 2131362335;
			
			// aapt resource value: 0x7f0a028f
			public const int spinner1 = 2131362447;
			
			// aapt resource value: 0x7f0a0220
			public const int spinner2 = 2131362336;
			
			// aapt resource value: 0x7f0a029d
			public const int spnrDays = 2131362461;
			
			// aapt resource value: 0x7f0a0168
			public const int star1 = 2131362152;
			
			// aapt resource value: 0x7f0a0169
			public const int star2 = 2131362153;
			
			// aapt resource value: 0x7f0a016a
			public const int star3 = 2131362154;
			
			// aapt resource value: 0x7f0a016b
			public const int star4 = 2131362155;
			
			// aapt resource value: 0x7f0a016c
			public const int star5 = 2131362156;
			
			// aapt resource value: 0x7f0a0182
			public const int starRating = 2131362178;
			
			// aapt resource value: 0x7f0a0138
			public const int starimages = 2131362104;
			
			// aapt resource value: 0x7f0a0061
			public const int stopDetail = 2131361889;
			
			// aapt resource value: 0x7f0a006f
			public const int stopDetail12 = 2131361903;
			
			// aapt resource value: 0x7f0a007d
			public const int stopDetail2 = 2131361917;
			
			// aapt resource value: 0x7f0a007e
			public const int stopDetail3 = 2131361918;
			
			// aapt resource value: 0x7f0a005c
			public const int stops = 2131361884;
			
			// aapt resource value: 0x7f0a006a
			public const int stopsReturn = 2131361898;
			
			// aapt resource value: 0x7f0a01d8
			public const int submit = 2131362264;
			
			// aapt resource value: 0x7f0a0001
			public const int sunday = 2131361793;
			
			// aapt resource value: 0x7f0a0187
			public const int sventhRow = 2131362183;
			
			// aapt resource value: 0x7f0a00c0
			public const int switchBtn = 2131361984;
			
			// aapt resource value: 0x7f0a01a6
			public const int t1 = 2131362214;
			
			// aapt resource value: 0x7f0a01a7
			public const int t2 = 2131362215;
			
			// aapt resource value: 0x7f0a01a8
			public const int t3 = 2131362216;
			
			// aapt resource value: 0x7f0a01a9
			public const int t4 = 2131362217;
			
			// aapt resource value: 0x7f0a01aa
			public const int t5 = 2131362218;
			
			// aapt resource value: 0x7f0a01ab
			public const int t6 = 2131362219;
			
			// aapt resource value: 0x7f0a01ac
			public const int t7 = 2131362220;
			
			// aapt resource value: 0x7f0a01ad
			public const int t8 = 2131362221;
			
			// aapt resource value: 0x7f0a0077
			public const int tPrice = 2131361911;
			
			// aapt resource value: 0x7f0a027e
			public const int tab_1 = 2131362430;
			
			// aapt resource value: 0x7f0a0282
			public const int tabrow2 = 2131362434;
			
			// aapt resource value: 0x7f0a0284
			public const int tabrow3 = 2131362436;
			
			// aapt resource value: 0x7f0a02a9
			public const int tabsLayout = 2131362473;
			
			// aapt resource value: 0x7f0a02aa
			public const int tabsText = 2131362474;
			
			// aapt resource value: 0x7f0a0148
			public const int tbl1 = 2131362120;
			
			// aapt resource value: 0x7f0a014b
			public const int tbl2 = 2131362123;
			
			// aapt resource value: 0x7f0a014e
			public const int tbl3 = 2131362126;
			
			// aapt resource value: 0x7f0a021a
			public const int tbl4 = 2131362330;
			
			// aapt resource value: 0x7f0a021c
			public const int tbl5 = 2131362332;
			
			// aapt resource value: 0x7f0a008b
			public const int tblFlightDetail = 2131361931;
			
			// aapt resource value: 0x7f0a02a1
			public const int tc = 2131362465;
			
			// aapt resource value: 0x7f0a0194
			public const int testAgetextC = 2131362196;
			
			// aapt resource value: 0x7f0a00c9
			public const int text = 2131361993;
			
			// aapt resource value: 0x7f0a028b
			public const int text1 = 2131362443;
			
			// aapt resource value: 0x7f0a018d
			public const int textA = 2131362189;
			
			// aapt resource value: 0x7f0a019e
			public const int textA2 = 2131362206;
			
			// aapt resource value: 0x7f0a01b2
			public const int textA3 = 2131362226;
			
			// aapt resource value: 0x7f0a01c6
			public const int textA4 = 2131362246;
			
			// aapt resource value: 0x7f0a001b
			public const int textAirport = 2131361819;
			
			// aapt resource value: 0x7f0a0163
			public const int textBottom = 2131362147;
			
			// aapt resource value: 0x7f0a00cc
			public const int textC = 2131361996;
			
			// aapt resource value: 0x7f0a01a3
			public const int textC2 = 2131362211;
			
			// aapt resource value: 0x7f0a01b7
			public const int textC3 = 2131362231;
			
			// aapt resource value: 0x7f0a01cb
			public const int textC4 = 2131362251;
			
			// aapt resource value: 0x7f0a00cf
			public const int textI = 2131361999;
			
			// aapt resource value: 0x7f0a0180
			public const int textR = 2131362176;
			
			// aapt resource value: 0x7f0a0162
			public const int textTop = 2131362146;
			
			// aapt resource value: 0x7f0a00be
			public const int thirdRow = 2131361982;
			
			// aapt resource value: 0x7f0a009e
			public const int three = 2131361950;
			
			// aapt resource value: 0x7f0a01fd
			public const int ticketingDate = 2131362301;
			
			// aapt resource value: 0x7f0a0206
			public const int ticketingDateDet = 2131362310;
			
			// aapt resource value: 0x7f0a0065
			public const int time = 2131361893;
			
			// aapt resource value: 0x7f0a0081
			public const int time1 = 2131361921;
			
			// aapt resource value: 0x7f0a0082
			public const int time2 = 2131361922;
			
			// aapt resource value: 0x7f0a0083
			public const int time3 = 2131361923;
			
			// aapt resource value: 0x7f0a0086
			public const int timeD = 2131361926;
			
			// aapt resource value: 0x7f0a0073
			public const int timeflight2 = 2131361907;
			
			// aapt resource value: 0x7f0a0007
			public const int title = 2131361799;
			
			// aapt resource value: 0x7f0a0036
			public const int titlespinner = 2131361846;
			
			// aapt resource value: 0x7f0a0290
			public const int toolsList = 2131362448;
			
			// aapt resource value: 0x7f0a003b
			public const int topHeader = 2131361851;
			
			// aapt resource value: 0x7f0a009a
			public const int topHeader2 = 2131361946;
			
			// aapt resource value: 0x7f0a012e
			public const int tripid = 2131362094;
			
			// aapt resource value: 0x7f0a027f
			public const int trow1 = 2131362431;
			
			// aapt resource value: 0x7f0a029c
			public const int tvCountry = 2131362460;
			
			// aapt resource value: 0x7f0a0011
			public const int tvDescr = 2131361809;
			
			// aapt resource value: 0x7f0a0099
			public const int two = 2131361945;
			
			// aapt resource value: 0x7f0a0221
			public const int txt = 2131362337;
			
			// aapt resource value: 0x7f0a005e
			public const int txtAirLineCodeG = 2131361886;
			
			// aapt resource value: 0x7f0a007b
			public const int txtAirLineCodeLv = 2131361915;
			
			// aapt resource value: 0x7f0a006c
			public const int txtAirLineCodeOrigin = 2131361900;
			
			// aapt resource value: 0x7f0a0041
			public const int txtAnswer = 2131361857;
			
			// aapt resource value: 0x7f0a0057
			public const int txtCity = 2131361879;
			
			// aapt resource value: 0x7f0a0003
			public const int txtEmail = 2131361795;
			
			// aapt resource value: 0x7f0a0004
			public const int txtMobileNo = 2131361796;
			
			// aapt resource value: 0x7f0a008f
			public const int txtNewSearch = 2131361935;
			
			// aapt resource value: 0x7f0a007c
			public const int txtOrgLv = 2131361916;
			
			// aapt resource value: 0x7f0a0040
			public const int txtQuestion = 2131361856;
			
			// aapt resource value: 0x7f0a008e
			public const int txtSearchPage = 2131361934;
			
			// aapt resource value: 0x7f0a0066
			public const int txtTotalDuration = 2131361894;
			
			// aapt resource value: 0x7f0a0087
			public const int txtTotalDurationLv = 2131361927;
			
			// aapt resource value: 0x7f0a000e
			public const int viewTab = 2131361806;
			
			// aapt resource value: 0x7f0a0035
			public const int webView = 2131361845;
			
			// aapt resource value: 0x7f0a0078
			public const int widget28 = 2131361912;
			
			static Id() {
				global::Android.Runtime.ResourceIdManager.UpdateIdValues();
			}
			
			private Id() {
			}
		}
		
		public class Layout {
			
			// aapt resource value: 0x7f030000
			public const int AboutUs = 2130903040;
			
			// aapt resource value: 0x7f030001
			public const int ac_style = 2130903041;
			
			// aapt resource value: 0x7f030002
			public const int AddViewFamilyMember = 2130903042;
			
			// aapt resource value: 0x7f030003
			public const int Airline_Item = 2130903043;
			
			// aapt resource value: 0x7f030004
			public const int AirlineFilterSearch = 2130903044;
			
			// aapt resource value: 0x7f030005
			public const int AirlineSearch = 2130903045;
			
			// aapt resource value: 0x7f030006
			public const int AirlineSearchPreferred = 2130903046;
			
			// aapt resource value: 0x7f030007
			public const int AirportListFormat = 2130903047;
			
			// aapt resource value: 0x7f030008
			public const int AirportSelection = 2130903048;
			
			// aapt resource value: 0x7f030009
			public const int Alliance_Calendar_Main = 2130903049;
			
			// aapt resource value: 0x7f03000a
			public const int ApplicationLoadingcs = 2130903050;
			
			// aapt resource value: 0x7f03000b
			public const int AutoCompleteListItem = 2130903051;
			
			// aapt resource value: 0x7f03000c
			public const int autocompletelistviewitem = 2130903052;
			
			// aapt resource value: 0x7f03000d
			public const int ChangeEmail = 2130903053;
			
			// aapt resource value: 0x7f03000e
			public const int ChangePassword = 2130903054;
			
			// aapt resource value: 0x7f03000f
			public const int CheckMyTripFillDetails = 2130903055;
			
			// aapt resource value: 0x7f030010
			public const int CheckMyTripView = 2130903056;
			
			// aapt resource value: 0x7f030011
			public const int CheckMyTripWebView = 2130903057;
			
			// aapt resource value: 0x7f030012
			public const int Child_Infant_Spinner = 2130903058;
			
			// aapt resource value: 0x7f030013
			public const int citylist = 2130903059;
			
			// aapt resource value: 0x7f030014
			public const int custome_spinner = 2130903060;
			
			// aapt resource value: 0x7f030015
			public const int CustomTitleBar = 2130903061;
			
			// aapt resource value: 0x7f030016
			public const int day_gridcell = 2130903062;
			
			// aapt resource value: 0x7f030017
			public const int DestinationGuideCitySelection = 2130903063;
			
			// aapt resource value: 0x7f030018
			public const int DestinationGuideDetails = 2130903064;
			
			// aapt resource value: 0x7f030019
			public const int DestinationGuideWebView = 2130903065;
			
			// aapt resource value: 0x7f03001a
			public const int DynamicPAX = 2130903066;
			
			// aapt resource value: 0x7f03001b
			public const int et_style = 2130903067;
			
			// aapt resource value: 0x7f03001c
			public const int fadein = 2130903068;
			
			// aapt resource value: 0x7f03001d
			public const int fadeout = 2130903069;
			
			// aapt resource value: 0x7f03001e
			public const int FAQ = 2130903070;
			
			// aapt resource value: 0x7f03001f
			public const int FAQListItem = 2130903071;
			
			// aapt resource value: 0x7f030020
			public const int Feedback = 2130903072;
			
			// aapt resource value: 0x7f030021
			public const int Filter_item = 2130903073;
			
			// aapt resource value: 0x7f030022
			public const int FlightBookingConfirmation = 2130903074;
			
			// aapt resource value: 0x7f030023
			public const int FlightBookingWithOutTickect = 2130903075;
			
			// aapt resource value: 0x7f030024
			public const int FlightCitySearch = 2130903076;
			
			// aapt resource value: 0x7f030025
			public const int FlightCountrySearch = 2130903077;
			
			// aapt resource value: 0x7f030026
			public const int FlightCustomReturnTripResult = 2130903078;
			
			// aapt resource value: 0x7f030027
			public const int FlightCustomSearchResult = 2130903079;
			
			// aapt resource value: 0x7f030028
			public const int FlightErrorPage = 2130903080;
			
			// aapt resource value: 0x7f030029
			public const int FlightErrorPNR = 2130903081;
			
			// aapt resource value: 0x7f03002a
			public const int FlightPassengerDetail = 2130903082;
			
			// aapt resource value: 0x7f03002b
			public const int FlightPaxReview = 2130903083;
			
			// aapt resource value: 0x7f03002c
			public const int FlightReturnTripResult = 2130903084;
			
			// aapt resource value: 0x7f03002d
			public const int FlightSearch = 2130903085;
			
			// aapt resource value: 0x7f03002e
			public const int FlightSearchResult = 2130903086;
			
			// aapt resource value: 0x7f03002f
			public const int FlightTrackerAirportDetailsList = 2130903087;
			
			// aapt resource value: 0x7f030030
			public const int FlightTrackerAirportDetailsListItem = 2130903088;
			
			// aapt resource value: 0x7f030031
			public const int FlightTrackerDetails = 2130903089;
			
			// aapt resource value: 0x7f030032
			public const int FlightTrackerFlightDetails = 2130903090;
			
			// aapt resource value: 0x7f030033
			public const int FlightUserLoginTab = 2130903091;
			
			// aapt resource value: 0x7f030034
			public const int ForgotPassword = 2130903092;
			
			// aapt resource value: 0x7f030035
			public const int From_city = 2130903093;
			
			// aapt resource value: 0x7f030036
			public const int Help = 2130903094;
			
			// aapt resource value: 0x7f030037
			public const int HelpListItem = 2130903095;
			
			// aapt resource value: 0x7f030038
			public const int HomePage = 2130903096;
			
			// aapt resource value: 0x7f030039
			public const int HomePageStarter = 2130903097;
			
			// aapt resource value: 0x7f03003a
			public const int HomeTitleBar = 2130903098;
			
			// aapt resource value: 0x7f03003b
			public const int HotelCitySelection = 2130903099;
			
			// aapt resource value: 0x7f03003c
			public const int HotelConfirmation = 2130903100;
			
			// aapt resource value: 0x7f03003d
			public const int HotelCustomListItem = 2130903101;
			
			// aapt resource value: 0x7f03003e
			public const int HotelDetails = 2130903102;
			
			// aapt resource value: 0x7f03003f
			public const int HotelErrorPage = 2130903103;
			
			// aapt resource value: 0x7f030040
			public const int HotelGuestDetails = 2130903104;
			
			// aapt resource value: 0x7f030041
			public const int HotelGuestDetailsDisplay = 2130903105;
			
			// aapt resource value: 0x7f030042
			public const int HotelListItem = 2130903106;
			
			// aapt resource value: 0x7f030043
			public const int HotelLoginTab = 2130903107;
			
			// aapt resource value: 0x7f030044
			public const int HotelPaymentDoneWithoutVoucher = 2130903108;
			
			// aapt resource value: 0x7f030045
			public const int HotelRoomDetails = 2130903109;
			
			// aapt resource value: 0x7f030046
			public const int HotelSearchPage = 2130903110;
			
			// aapt resource value: 0x7f030047
			public const int HotelSearchResultDisplay = 2130903111;
			
			// aapt resource value: 0x7f030048
			public const int LogOutBar = 2130903112;
			
			// aapt resource value: 0x7f030049
			public const int MakePayment = 2130903113;
			
			// aapt resource value: 0x7f03004a
			public const int MyPayment = 2130903114;
			
			// aapt resource value: 0x7f03004b
			public const int MyPaymentAdapter = 2130903115;
			
			// aapt resource value: 0x7f03004c
			public const int MyProfileLoginPage = 2130903116;
			
			// aapt resource value: 0x7f03004d
			public const int MyTripBookingList = 2130903117;
			
			// aapt resource value: 0x7f03004e
			public const int MyTripBookingListItem = 2130903118;
			
			// aapt resource value: 0x7f03004f
			public const int MyTripFareDetails = 2130903119;
			
			// aapt resource value: 0x7f030050
			public const int MyTripTabs = 2130903120;
			
			// aapt resource value: 0x7f030051
			public const int PackageDetail = 2130903121;
			
			// aapt resource value: 0x7f030052
			public const int PackageHomeScreen = 2130903122;
			
			// aapt resource value: 0x7f030053
			public const int PackageItinararyDetail = 2130903123;
			
			// aapt resource value: 0x7f030054
			public const int PackageListItem = 2130903124;
			
			// aapt resource value: 0x7f030055
			public const int PackageSendQueryForm = 2130903125;
			
			// aapt resource value: 0x7f030056
			public const int PackageSpinnerList = 2130903126;
			
			// aapt resource value: 0x7f030057
			public const int pax_spinner = 2130903127;
			
			// aapt resource value: 0x7f030058
			public const int pax_spinner_2 = 2130903128;
			
			// aapt resource value: 0x7f030059
			public const int PaymentError = 2130903129;
			
			// aapt resource value: 0x7f03005a
			public const int PaymentProcess = 2130903130;
			
			// aapt resource value: 0x7f03005b
			public const int PersonalDetails = 2130903131;
			
			// aapt resource value: 0x7f03005c
			public const int ReviewPage = 2130903132;
			
			// aapt resource value: 0x7f03005d
			public const int SearchResultListLayout = 2130903133;
			
			// aapt resource value: 0x7f03005e
			public const int SearchResultRow = 2130903134;
			
			// aapt resource value: 0x7f03005f
			public const int SelectCity = 2130903135;
			
			// aapt resource value: 0x7f030060
			public const int SelectCityList = 2130903136;
			
			// aapt resource value: 0x7f030061
			public const int ServiceSelectionLayout = 2130903137;
			
			// aapt resource value: 0x7f030062
			public const int SetCalender = 2130903138;
			
			// aapt resource value: 0x7f030063
			public const int slide_in_left = 2130903139;
			
			// aapt resource value: 0x7f030064
			public const int slide_out_left = 2130903140;
			
			// aapt resource value: 0x7f030065
			public const int spin_style = 2130903141;
			
			// aapt resource value: 0x7f030066
			public const int Spinner_Item = 2130903142;
			
			// aapt resource value: 0x7f030067
			public const int Spinner_ItemLangPop = 2130903143;
			
			// aapt resource value: 0x7f030068
			public const int SpinnerForLanguage = 2130903144;
			
			// aapt resource value: 0x7f030069
			public const int SpinnerPopUp = 2130903145;
			
			// aapt resource value: 0x7f03006a
			public const int stops_spinner_item = 2130903146;
			
			// aapt resource value: 0x7f03006b
			public const int TitleBar = 2130903147;
			
			// aapt resource value: 0x7f03006c
			public const int TravelForceLiveMainPage = 2130903148;
			
			// aapt resource value: 0x7f03006d
			public const int TravelForceLiveMainPageListItem = 2130903149;
			
			// aapt resource value: 0x7f03006e
			public const int UpdateDeleteFamilyMember = 2130903150;
			
			// aapt resource value: 0x7f03006f
			public const int ViewFamilyMemberAdapter = 2130903151;
			
			// aapt resource value: 0x7f030070
			public const int WeatherToolCitySearch = 2130903152;
			
			// aapt resource value: 0x7f030071
			public const int WeatherToolDetails = 2130903153;
			
			// aapt resource value: 0x7f030072
			public const int WeatherToolWeatherResults = 2130903154;
			
			// aapt resource value: 0x7f030073
			public const int XMdialoglayout = 2130903155;
			
			// aapt resource value: 0x7f030074
			public const int XMLPackageOverview = 2130903156;
			
			static Layout() {
				global::Android.Runtime.ResourceIdManager.UpdateIdValues();
			}
			
			private Layout() {
			}
		}
		
		public class Menu {
			
			// aapt resource value: 0x7f090000
			public const int popup_menu = 2131296256;
			
			static Menu() {
				global::Android.Runtime.ResourceIdManager.UpdateIdValues();
			}
			
			private Menu() {
			}
		}
		
		public class String {
			
			// aapt resource value: 0x7f060061
			public const int AC = 2131099745;
			
			// aapt resource value: 0x7f060025
			public const int ARR = 2131099685;
			
			// aapt resource value: 0x7f060087
			public const int Aboutus = 2131099783;
			
			// aapt resource value: 0x7f0600b0
			public const int ActualArrival = 2131099824;
			
			// aapt resource value: 0x7f0600ae
			public const int ActualDeparture = 2131099822;
			
			// aapt resource value: 0x7f060057
			public const int Address = 2131099735;
			
			// aapt resource value: 0x7f060063
			public const int AddressForAdlt = 2131099747;
			
			// aapt resource value: 0x7f06002a
			public const int Adult = 2131099690;
			
			// aapt resource value: 0x7f06004f
			public const int Adult1 = 2131099727;
			
			// aapt resource value: 0x7f06006f
			public const int AdultFare = 2131099759;
			
			// aapt resource value: 0x7f06002c
			public const int AdultText = 2131099692;
			
			// aapt resource value: 0x7f060072
			public const int AdultTotal = 2131099762;
			
			// aapt resource value: 0x7f06002b
			public const int Adults = 2131099691;
			
			// aapt resource value: 0x7f060073
			public const int Adultx1 = 2131099763;
			
			// aapt resource value: 0x7f06009e
			public const int Airline = 2131099806;
			
			// aapt resource value: 0x7f06009f
			public const int AirlineCode = 2131099807;
			
			// aapt resource value: 0x7f0600a1
			public const int AirlineCodeOptional = 2131099809;
			
			// aapt resource value: 0x7f06010c
			public const int AirlineDetails = 2131099916;
			
			// aapt resource value: 0x7f0600a0
			public const int AirlineOptional = 2131099808;
			
			// aapt resource value: 0x7f060098
			public const int Airport = 2131099800;
			
			// aapt resource value: 0x7f0600bc
			public const int Alert = 2131099836;
			
			// aapt resource value: 0x7f060048
			public const int All = 2131099720;
			
			// aapt resource value: 0x7f060049
			public const int AllStop = 2131099721;
			
			// aapt resource value: 0x7f060001
			public const int ApplicationName = 2131099649;
			
			// aapt resource value: 0x7f0600f4
			public const int Apply = 2131099892;
			
			// aapt resource value: 0x7f0600a6
			public const int Arrival = 2131099814;
			
			// aapt resource value: 0x7f0600a8
			public const int ArrivalAirport = 2131099816;
			
			// aapt resource value: 0x7f0600a9
			public const int ArrivalCity = 2131099817;
			
			// aapt resource value: 0x7f0600a7
			public const int ArrivalDate = 2131099815;
			
			// aapt resource value: 0x7f060109
			public const int BOOKING_COMPLETE = 2131099913;
			
			// aapt resource value: 0x7f06010a
			public const int BOOKING_REFERENCE_NUMBER = 2131099914;
			
			// aapt resource value: 0x7f0600ba
			public const int Back = 2131099834;
			
			// aapt resource value: 0x7f0600af
			public const int BaggageClaim = 2131099823;
			
			// aapt resource value: 0x7f0600f5
			public const int Book = 2131099893;
			
			// aapt resource value: 0x7f0600c6
			public const int BookNowPayLater = 2131099846;
			
			// aapt resource value: 0x7f0600f6
			public const int Booked = 2131099894;
			
			// aapt resource value: 0x7f06007d
			public const int BookingConfirm = 2131099773;
			
			// aapt resource value: 0x7f0600f7
			public const int BookingDetail = 2131099895;
			
			// aapt resource value: 0x7f060103
			public const int BookingList = 2131099907;
			
			// aapt resource value: 0x7f060032
			public const int Business = 2131099698;
			
			// aapt resource value: 0x7f060095
			public const int ByAirport = 2131099797;
			
			// aapt resource value: 0x7f060094
			public const int ByFlight = 2131099796;
			
			// aapt resource value: 0x7f060096
			public const int ByRoute = 2131099798;
			
			// aapt resource value: 0x7f060062
			public const int CC = 2131099746;
			
			// aapt resource value: 0x7f060022
			public const int CMT = 2131099682;
			
			// aapt resource value: 0x7f06007e
			public const int CONFIRMED_BOOKING = 2131099774;
			
			// aapt resource value: 0x7f060107
			public const int CONFIRM_FLIGHT_INFORMATION = 2131099911;
			
			// aapt resource value: 0x7f060108
			public const int CONFIRM_PASSENGER_DETAILS = 2131099912;
			
			// aapt resource value: 0x7f060090
			public const int CallUs = 2131099792;
			
			// aapt resource value: 0x7f0600b6
			public const int Cancel = 2131099830;
			
			// aapt resource value: 0x7f0600df
			public const int CancellationPolicy = 2131099871;
			
			// aapt resource value: 0x7f06006c
			public const int ChangePassDetails = 2131099756;
			
			// aapt resource value: 0x7f0600d1
			public const int CheckIn = 2131099857;
			
			// aapt resource value: 0x7f0600d3
			public const int CheckInDate = 2131099859;
			
			// aapt resource value: 0x7f0600bf
			public const int CheckInternetConn = 2131099839;
			
			// aapt resource value: 0x7f0600d2
			public const int CheckOut = 2131099858;
			
			// aapt resource value: 0x7f0600d4
			public const int CheckOutDate = 2131099860;
			
			// aapt resource value: 0x7f06002d
			public const int Child = 2131099693;
			
			// aapt resource value: 0x7f060069
			public const int ChldAge = 2131099753;
			
			// aapt resource value: 0x7f060077
			public const int ChldFare = 2131099767;
			
			// aapt resource value: 0x7f060078
			public const int ChldTotal = 2131099768;
			
			// aapt resource value: 0x7f06007b
			public const int ChldX = 2131099771;
			
			// aapt resource value: 0x7f06004e
			public const int ChooseAnotherFlt = 2131099726;
			
			// aapt resource value: 0x7f0600e9
			public const int ChooseAnotherHotel = 2131099881;
			
			// aapt resource value: 0x7f06011b
			public const int City = 2131099931;
			
			// aapt resource value: 0x7f06001c
			public const int CityName = 2131099676;
			
			// aapt resource value: 0x7f06003b
			public const int CityNameToSearch = 2131099707;
			
			// aapt resource value: 0x7f06002f
			public const int Class = 2131099695;
			
			// aapt resource value: 0x7f06008f
			public const int Comment = 2131099791;
			
			// aapt resource value: 0x7f060121
			public const int Contact = 2131099937;
			
			// aapt resource value: 0x7f060088
			public const int ContactNo = 2131099784;
			
			// aapt resource value: 0x7f060010
			public const int Country = 2131099664;
			
			// aapt resource value: 0x7f060007
			public const int CountryData = 2131099655;
			
			// aapt resource value: 0x7f06001d
			public const int CountryName = 2131099677;
			
			// aapt resource value: 0x7f06009a
			public const int CurrentTimePeriod = 2131099802;
			
			// aapt resource value: 0x7f060024
			public const int DEP = 2131099684;
			
			// aapt resource value: 0x7f06009b
			public const int Date = 2131099803;
			
			// aapt resource value: 0x7f060027
			public const int Depart = 2131099687;
			
			// aapt resource value: 0x7f0600fb
			public const int DepartDate = 2131099899;
			
			// aapt resource value: 0x7f0600a2
			public const int Departure = 2131099810;
			
			// aapt resource value: 0x7f0600a4
			public const int DepartureAirport = 2131099812;
			
			// aapt resource value: 0x7f0600a5
			public const int DepartureCity = 2131099813;
			
			// aapt resource value: 0x7f0600a3
			public const int DepartureDate = 2131099811;
			
			// aapt resource value: 0x7f060037
			public const int DeptDateGrtEqlToCurrDate = 2131099703;
			
			// aapt resource value: 0x7f0600d7
			public const int Description = 2131099863;
			
			// aapt resource value: 0x7f0600c7
			public const int Destination = 2131099847;
			
			// aapt resource value: 0x7f0600c8
			public const int DestinationCity = 2131099848;
			
			// aapt resource value: 0x7f06001b
			public const int DestinationGuide = 2131099675;
			
			// aapt resource value: 0x7f060067
			public const int DigitCC = 2131099751;
			
			// aapt resource value: 0x7f060066
			public const int DigitMobNo = 2131099750;
			
			// aapt resource value: 0x7f06000b
			public const int Dr = 2131099659;
			
			// aapt resource value: 0x7f06005d
			public const int Duration = 2131099741;
			
			// aapt resource value: 0x7f0600e2
			public const int ENTER_YOUR_DETAILS = 2131099874;
			
			// aapt resource value: 0x7f060031
			public const int Economy = 2131099697;
			
			// aapt resource value: 0x7f06003c
			public const int Edit = 2131099708;
			
			// aapt resource value: 0x7f06008c
			public const int Email = 2131099788;
			
			// aapt resource value: 0x7f060056
			public const int EmailAddress = 2131099734;
			
			// aapt resource value: 0x7f060018
			public const int EmailDeals = 2131099672;
			
			// aapt resource value: 0x7f060055
			public const int EmailId = 2131099733;
			
			// aapt resource value: 0x7f060091
			public const int EmailUs = 2131099793;
			
			// aapt resource value: 0x7f0600e1
			public const int Enter = 2131099873;
			
			// aapt resource value: 0x7f06009d
			public const int EnterCityCode = 2131099805;
			
			// aapt resource value: 0x7f0600cc
			public const int EnterCityToSearch = 2131099852;
			
			// aapt resource value: 0x7f06009c
			public const int EnterEmailAddress = 2131099804;
			
			// aapt resource value: 0x7f060019
			public const int EnterPassword = 2131099673;
			
			// aapt resource value: 0x7f060122
			public const int Enteremail = 2131099938;
			
			// aapt resource value: 0x7f0600bb
			public const int Error = 2131099835;
			
			// aapt resource value: 0x7f060039
			public const int ErrorOccorTryAgain = 2131099705;
			
			// aapt resource value: 0x7f06006e
			public const int FareDetails = 2131099758;
			
			// aapt resource value: 0x7f06007f
			public const int FareRule = 2131099775;
			
			// aapt resource value: 0x7f060071
			public const int FareRuleMsg = 2131099761;
			
			// aapt resource value: 0x7f0600fd
			public const int FareRules = 2131099901;
			
			// aapt resource value: 0x7f06004c
			public const int FareSummary = 2131099724;
			
			// aapt resource value: 0x7f06008e
			public const int Feedback = 2131099790;
			
			// aapt resource value: 0x7f060033
			public const int First = 2131099699;
			
			// aapt resource value: 0x7f060050
			public const int FirstName = 2131099728;
			
			// aapt resource value: 0x7f0600b2
			public const int Flight = 2131099826;
			
			// aapt resource value: 0x7f060026
			public const int FlightName = 2131099686;
			
			// aapt resource value: 0x7f060097
			public const int FlightNumber = 2131099799;
			
			// aapt resource value: 0x7f06001f
			public const int FlightTracker = 2131099679;
			
			// aapt resource value: 0x7f06006a
			public const int FltInfo = 2131099754;
			
			// aapt resource value: 0x7f06001a
			public const int ForgotPassword = 2131099674;
			
			// aapt resource value: 0x7f060043
			public const int From = 2131099715;
			
			// aapt resource value: 0x7f060064
			public const int FstNameLengthAdlt = 2131099748;
			
			// aapt resource value: 0x7f060075
			public const int GeneratingPNR = 2131099765;
			
			// aapt resource value: 0x7f06001e
			public const int GetInfo = 2131099678;
			
			// aapt resource value: 0x7f0600ea
			public const int GrandTotal = 2131099882;
			
			// aapt resource value: 0x7f0600eb
			public const int GuestDetail = 2131099883;
			
			// aapt resource value: 0x7f0600b4
			public const int HOTEL_DETAIL = 2131099828;
			
			// aapt resource value: 0x7f060101
			public const int HOTEL_SEARCH_RESULT = 2131099905;
			
			// aapt resource value: 0x7f060000
			public const int Hello = 2131099648;
			
			// aapt resource value: 0x7f0600b5
			public const int Help = 2131099829;
			
			// aapt resource value: 0x7f0600b3
			public const int Hotel = 2131099827;
			
			// aapt resource value: 0x7f060102
			public const int HotelCountry = 2131099906;
			
			// aapt resource value: 0x7f0600ca
			public const int HotelDestination = 2131099850;
			
			// aapt resource value: 0x7f0600c9
			public const int HotelName = 2131099849;
			
			// aapt resource value: 0x7f0600cd
			public const int HotelSearch = 2131099853;
			
			// aapt resource value: 0x7f0600d8
			public const int Inclusions = 2131099864;
			
			// aapt resource value: 0x7f06002e
			public const int Infant = 2131099694;
			
			// aapt resource value: 0x7f060068
			public const int InfantAge = 2131099752;
			
			// aapt resource value: 0x7f060079
			public const int InfantFare = 2131099769;
			
			// aapt resource value: 0x7f06007a
			public const int InfantTotal = 2131099770;
			
			// aapt resource value: 0x7f06007c
			public const int InfantX = 2131099772;
			
			// aapt resource value: 0x7f060084
			public const int Itinerary = 2131099780;
			
			// aapt resource value: 0x7f060013
			public const int LOGIN = 2131099667;
			
			// aapt resource value: 0x7f0600ab
			public const int Landing = 2131099819;
			
			// aapt resource value: 0x7f060082
			public const int LastName = 2131099778;
			
			// aapt resource value: 0x7f0600f8
			public const int LastTicketing = 2131099896;
			
			// aapt resource value: 0x7f0600ef
			public const int Later = 2131099887;
			
			// aapt resource value: 0x7f0600be
			public const int Loading = 2131099838;
			
			// aapt resource value: 0x7f0600d6
			public const int LoadingdataPlsWait = 2131099862;
			
			// aapt resource value: 0x7f060012
			public const int Login = 2131099666;
			
			// aapt resource value: 0x7f0600c1
			public const int LoginAsGuest = 2131099841;
			
			// aapt resource value: 0x7f0600ec
			public const int Maximum = 2131099884;
			
			// aapt resource value: 0x7f0600ed
			public const int Minimum = 2131099885;
			
			// aapt resource value: 0x7f06000d
			public const int Miss = 2131099661;
			
			// aapt resource value: 0x7f060052
			public const int Mobile = 2131099730;
			
			// aapt resource value: 0x7f060053
			public const int MobileNo = 2131099731;
			
			// aapt resource value: 0x7f060051
			public const int MobileNoOnly = 2131099729;
			
			// aapt resource value: 0x7f060054
			public const int MobileNumber = 2131099732;
			
			// aapt resource value: 0x7f06003d
			public const int Modify = 2131099709;
			
			// aapt resource value: 0x7f06003e
			public const int ModifySearch = 2131099710;
			
			// aapt resource value: 0x7f060008
			public const int Mr = 2131099656;
			
			// aapt resource value: 0x7f06000a
			public const int Mrs = 2131099658;
			
			// aapt resource value: 0x7f060009
			public const int Ms = 2131099657;
			
			// aapt resource value: 0x7f06000c
			public const int Mstr = 2131099660;
			
			// aapt resource value: 0x7f060023
			public const int MyTrip = 2131099683;
			
			// aapt resource value: 0x7f0600b9
			public const int NEW_SEARCH = 2131099833;
			
			// aapt resource value: 0x7f0600b8
			public const int NewSearch = 2131099832;
			
			// aapt resource value: 0x7f060038
			public const int NoOfInfantLessThnEqlToNoOfAdlt = 2131099704;
			
			// aapt resource value: 0x7f060044
			public const int NonStops = 2131099716;
			
			// aapt resource value: 0x7f0600cb
			public const int NumberofRoom = 2131099851;
			
			// aapt resource value: 0x7f060011
			public const int Numberofdays = 2131099665;
			
			// aapt resource value: 0x7f0600c0
			public const int Ok = 2131099840;
			
			// aapt resource value: 0x7f060029
			public const int OneWay = 2131099689;
			
			// aapt resource value: 0x7f060036
			public const int OrgDestCantSame = 2131099702;
			
			// aapt resource value: 0x7f06005b
			public const int PassExp = 2131099739;
			
			// aapt resource value: 0x7f06006d
			public const int Passenger = 2131099757;
			
			// aapt resource value: 0x7f06005c
			public const int PassportExpiry = 2131099740;
			
			// aapt resource value: 0x7f060059
			public const int PassportNo = 2131099737;
			
			// aapt resource value: 0x7f06005a
			public const int PassportNumber = 2131099738;
			
			// aapt resource value: 0x7f060017
			public const int Password = 2131099671;
			
			// aapt resource value: 0x7f06004b
			public const int PaxDetail = 2131099723;
			
			// aapt resource value: 0x7f060058
			public const int PhysicalAddress = 2131099736;
			
			// aapt resource value: 0x7f0600e0
			public const int PleaseWait = 2131099872;
			
			// aapt resource value: 0x7f060106
			public const int Please_Enter_Your_Comments_in_the_block_below = 2131099910;
			
			// aapt resource value: 0x7f060104
			public const int Please_Wait_while_we_create_your_booking = 2131099908;
			
			// aapt resource value: 0x7f0600fe
			public const int Please_Wait_while_we_load_the_fare_rules = 2131099902;
			
			// aapt resource value: 0x7f060105
			public const int Please_check_your_email = 2131099909;
			
			// aapt resource value: 0x7f0600ff
			public const int Please_wait_while_we_search_for_available_flights_for_you = 2131099903;
			
			// aapt resource value: 0x7f060100
			public const int Please_wait_while_we_search_for_available_hotels_for_you = 2131099904;
			
			// aapt resource value: 0x7f0600b7
			public const int PlsWait = 2131099831;
			
			// aapt resource value: 0x7f060047
			public const int PlusStop_2 = 2131099719;
			
			// aapt resource value: 0x7f0600fa
			public const int PreferredAirline = 2131099898;
			
			// aapt resource value: 0x7f0600cf
			public const int Price = 2131099855;
			
			// aapt resource value: 0x7f06006b
			public const int Proceed = 2131099755;
			
			// aapt resource value: 0x7f06008a
			public const int Rating = 2131099786;
			
			// aapt resource value: 0x7f060117
			public const int Remarks = 2131099927;
			
			// aapt resource value: 0x7f060083
			public const int ReservationNo = 2131099779;
			
			// aapt resource value: 0x7f060085
			public const int ReservationNum = 2131099781;
			
			// aapt resource value: 0x7f0600f9
			public const int Reset = 2131099897;
			
			// aapt resource value: 0x7f060028
			public const int Return = 2131099688;
			
			// aapt resource value: 0x7f0600fc
			public const int ReturnDate = 2131099900;
			
			// aapt resource value: 0x7f060035
			public const int RtnDateEqlToGrtThanDepartDate = 2131099701;
			
			// aapt resource value: 0x7f060076
			public const int RvwBooking = 2131099766;
			
			// aapt resource value: 0x7f060016
			public const int SIGNUP = 2131099670;
			
			// aapt resource value: 0x7f0600b1
			public const int ScheduledArrival = 2131099825;
			
			// aapt resource value: 0x7f0600ad
			public const int ScheduledDeparture = 2131099821;
			
			// aapt resource value: 0x7f060030
			public const int Search = 2131099696;
			
			// aapt resource value: 0x7f06003a
			public const int SeatNotAvailable = 2131099706;
			
			// aapt resource value: 0x7f06010b
			public const int SelectAirline = 2131099915;
			
			// aapt resource value: 0x7f060005
			public const int SelectStar = 2131099653;
			
			// aapt resource value: 0x7f0600de
			public const int SeletAnyroom = 2131099870;
			
			// aapt resource value: 0x7f06008d
			public const int Send = 2131099789;
			
			// aapt resource value: 0x7f060093
			public const int SendQuery = 2131099795;
			
			// aapt resource value: 0x7f0600d5
			public const int ShowingOnlyConfirmedhotel = 2131099861;
			
			// aapt resource value: 0x7f060092
			public const int SignOut = 2131099794;
			
			// aapt resource value: 0x7f060014
			public const int SignUp = 2131099668;
			
			// aapt resource value: 0x7f060015
			public const int Signup = 2131099669;
			
			// aapt resource value: 0x7f0600d0
			public const int SortByPopularity = 2131099856;
			
			// aapt resource value: 0x7f060034
			public const int SrchUndrProces = 2131099700;
			
			// aapt resource value: 0x7f06008b
			public const int StarRating = 2131099787;
			
			// aapt resource value: 0x7f0600ac
			public const int Status = 2131099820;
			
			// aapt resource value: 0x7f060040
			public const int Stop = 2131099712;
			
			// aapt resource value: 0x7f060004
			public const int StopSel = 2131099652;
			
			// aapt resource value: 0x7f060045
			public const int Stop_1 = 2131099717;
			
			// aapt resource value: 0x7f060046
			public const int Stop_2 = 2131099718;
			
			// aapt resource value: 0x7f060041
			public const int Stops = 2131099713;
			
			// aapt resource value: 0x7f0600e8
			public const int Submit = 2131099880;
			
			// aapt resource value: 0x7f0600ee
			public const int Sucessfuly = 2131099886;
			
			// aapt resource value: 0x7f0600aa
			public const int TakeOff = 2131099818;
			
			// aapt resource value: 0x7f0600c2
			public const int TandC = 2131099842;
			
			// aapt resource value: 0x7f0600c3
			public const int TandCText = 2131099843;
			
			// aapt resource value: 0x7f060070
			public const int Tax = 2131099760;
			
			// aapt resource value: 0x7f060020
			public const int TellFriend = 2131099680;
			
			// aapt resource value: 0x7f06003f
			public const int Time = 2131099711;
			
			// aapt resource value: 0x7f060099
			public const int TimePeriod = 2131099801;
			
			// aapt resource value: 0x7f060042
			public const int To = 2131099714;
			
			// aapt resource value: 0x7f060081
			public const int ToCheckYourBkngLogOnTo = 2131099777;
			
			// aapt resource value: 0x7f060074
			public const int Total = 2131099764;
			
			// aapt resource value: 0x7f06004a
			public const int TotalDur = 2131099722;
			
			// aapt resource value: 0x7f060065
			public const int ValidEmail = 2131099749;
			
			// aapt resource value: 0x7f060086
			public const int ViewItinary = 2131099782;
			
			// aapt resource value: 0x7f060120
			public const int ViewItineary = 2131099936;
			
			// aapt resource value: 0x7f060003
			public const int ViewLanguage = 2131099651;
			
			// aapt resource value: 0x7f060006
			public const int ViewPacakgeTheme = 2131099654;
			
			// aapt resource value: 0x7f060021
			public const int Weather = 2131099681;
			
			// aapt resource value: 0x7f0600c4
			public const int Yes_I_Accept_the_Company_Terms_And_Conditions = 2131099844;
			
			// aapt resource value: 0x7f06004d
			public const int YouHaveSearched = 2131099725;
			
			// aapt resource value: 0x7f060080
			public const int YourBkngHasBeenConfmd = 2131099776;
			
			// aapt resource value: 0x7f060115
			public const int @add = 2131099925;
			
			// aapt resource value: 0x7f060118
			public const int addMem = 2131099928;
			
			// aapt resource value: 0x7f0600bd
			public const int alert = 2131099837;
			
			// aapt resource value: 0x7f060116
			public const int amount = 2131099926;
			
			// aapt resource value: 0x7f0600db
			public const int attraction = 2131099867;
			
			// aapt resource value: 0x7f0600f1
			public const int back = 2131099889;
			
			// aapt resource value: 0x7f0600f3
			public const int call = 2131099891;
			
			// aapt resource value: 0x7f060110
			public const int changeEmail = 2131099920;
			
			// aapt resource value: 0x7f060111
			public const int changePassword = 2131099921;
			
			// aapt resource value: 0x7f06011c
			public const int cityName = 2131099932;
			
			// aapt resource value: 0x7f06011d
			public const int countryName = 2131099933;
			
			// aapt resource value: 0x7f06005e
			public const int dateOB = 2131099742;
			
			// aapt resource value: 0x7f06005f
			public const int dateofbirth = 2131099743;
			
			// aapt resource value: 0x7f060060
			public const int ddmmyy = 2131099744;
			
			// aapt resource value: 0x7f060123
			public const int emailDeal = 2131099939;
			
			// aapt resource value: 0x7f06000f
			public const int enterCity = 2131099663;
			
			// aapt resource value: 0x7f0600d9
			public const int facility = 2131099865;
			
			// aapt resource value: 0x7f06010f
			public const int familyMember = 2131099919;
			
			// aapt resource value: 0x7f060089
			public const int faq = 2131099785;
			
			// aapt resource value: 0x7f0600e5
			public const int firstName = 2131099877;
			
			// aapt resource value: 0x7f06011e
			public const int getinfo = 2131099934;
			
			// aapt resource value: 0x7f0600e3
			public const int guest = 2131099875;
			
			// aapt resource value: 0x7f0600f2
			public const int home = 2131099890;
			
			// aapt resource value: 0x7f0600e6
			public const int lastname = 2131099878;
			
			// aapt resource value: 0x7f0600e4
			public const int leadGuest = 2131099876;
			
			// aapt resource value: 0x7f060112
			public const int makePayment = 2131099922;
			
			// aapt resource value: 0x7f06011f
			public const int modify = 2131099935;
			
			// aapt resource value: 0x7f060113
			public const int myPayment = 2131099923;
			
			// aapt resource value: 0x7f06010d
			public const int myProfile = 2131099917;
			
			// aapt resource value: 0x7f0600da
			public const int overview = 2131099866;
			
			// aapt resource value: 0x7f0600c5
			public const int pay = 2131099845;
			
			// aapt resource value: 0x7f06010e
			public const int personalDetail = 2131099918;
			
			// aapt resource value: 0x7f0600ce
			public const int pleaseWaitWhileLoading = 2131099854;
			
			// aapt resource value: 0x7f0600dc
			public const int proceed = 2131099868;
			
			// aapt resource value: 0x7f0600f0
			public const int result = 2131099888;
			
			// aapt resource value: 0x7f060119
			public const int sEmail = 2131099929;
			
			// aapt resource value: 0x7f06011a
			public const int sPass = 2131099930;
			
			// aapt resource value: 0x7f0600e7
			public const int submit = 2131099879;
			
			// aapt resource value: 0x7f060002
			public const int timePeriodPrompt = 2131099650;
			
			// aapt resource value: 0x7f0600dd
			public const int toatalPrice = 2131099869;
			
			// aapt resource value: 0x7f060114
			public const int update = 2131099924;
			
			// aapt resource value: 0x7f06000e
			public const int weatherInfromation = 2131099662;
			
			static String() {
				global::Android.Runtime.ResourceIdManager.UpdateIdValues();
			}
			
			private String() {
			}
		}
		
		public class Style {
			
			// aapt resource value: 0x7f070004
			public const int CustomTheme = 2131165188;
			
			// aapt resource value: 0x7f07000c
			public const int DialogAnimation = 2131165196;
			
			// aapt resource value: 0x7f070012
			public const int Edit_box_background = 2131165202;
			
			// aapt resource value: 0x7f070013
			public const int MultiEdit_box_background = 2131165203;
			
			// aapt resource value: 0x7f070016
			public const int MultiStopText = 2131165206;
			
			// aapt resource value: 0x7f07000f
			public const int MyTheme = 2131165199;
			
			// aapt resource value: 0x7f070018
			public const int PopupItemStyle = 2131165208;
			
			// aapt resource value: 0x7f070009
			public const int RatingBar = 2131165193;
			
			// aapt resource value: 0x7f07000a
			public const int SpinnerItem = 2131165194;
			
			// aapt resource value: 0x7f070014
			public const int Spinner_Box = 2131165204;
			
			// aapt resource value: 0x7f070007
			public const int Theme_Splash = 2131165191;
			
			// aapt resource value: 0x7f07000b
			public const int appRatingBar = 2131165195;
			
			// aapt resource value: 0x7f070003
			public const int autocompletetextview_style = 2131165187;
			
			// aapt resource value: 0x7f070000
			public const int calendar_default_cell_text = 2131165184;
			
			// aapt resource value: 0x7f070001
			public const int calendar_default_highlight_text = 2131165185;
			
			// aapt resource value: 0x7f070002
			public const int calendar_default_weekend_text = 2131165186;
			
			// aapt resource value: 0x7f070010
			public const int container_background = 2131165200;
			
			// aapt resource value: 0x7f070011
			public const int container_background2 = 2131165201;
			
			// aapt resource value: 0x7f070005
			public const int edittext_style = 2131165189;
			
			// aapt resource value: 0x7f070008
			public const int foodRatingBar = 2131165192;
			
			// aapt resource value: 0x7f070017
			public const int passengerPagetext = 2131165207;
			
			// aapt resource value: 0x7f07000e
			public const int screen1_background = 2131165198;
			
			// aapt resource value: 0x7f070006
			public const int spinner_style = 2131165190;
			
			// aapt resource value: 0x7f070015
			public const int text = 2131165205;
			
			// aapt resource value: 0x7f070019
			public const int text_bg = 2131165209;
			
			// aapt resource value: 0x7f07001a
			public const int text_bg1 = 2131165210;
			
			// aapt resource value: 0x7f07000d
			public const int title = 2131165197;
			
			static Style() {
				global::Android.Runtime.ResourceIdManager.UpdateIdValues();
			}
			
			private Style() {
			}
		}
		
		public class Styleable {
			
			public static int[] calendarthis = new int[] {
					2130771968,
					2130771969,
					2130771970,
					2130771971,
					2130771972,
					2130771973,
					2130771974,
					2130771975,
					2130771976,
					2130771977,
					2130771978,
					2130771979};
			
			// aapt resource value: 1
			public const int calendarthis_calendar_background = 1;
			
			// aapt resource value: 2
			public const int calendarthis_calendar_cellbackground = 2;
			
			// aapt resource value: 3
			public const int calendarthis_calendar_highlight_cellbackground = 3;
			
			// aapt resource value: 6
			public const int calendarthis_calendar_next_text = 6;
			
			// aapt resource value: 5
			public const int calendarthis_calendar_nextbutton_background = 5;
			
			// aapt resource value: 7
			public const int calendarthis_calendar_prev_text = 7;
			
			// aapt resource value: 4
			public const int calendarthis_calendar_prevbutton_background = 4;
			
			// aapt resource value: 0
			public const int calendarthis_calendar_separator = 0;
			
			// aapt resource value: 11
			public const int calendarthis_calendar_shownextmonthsfromcurrentmonth = 11;
			
			// aapt resource value: 9
			public const int calendarthis_calendar_showonlycurrentmonth = 9;
			
			// aapt resource value: 10
			public const int calendarthis_calendar_showprevmonthsfromcurrentmonth = 10;
			
			// aapt resource value: 8
			public const int calendarthis_calendar_weekstartswith = 8;
			
			static Styleable() {
				global::Android.Runtime.ResourceIdManager.UpdateIdValues();
			}
			
			private Styleable() {
			}
		}
	}
}
#pragma warning restore 1591
