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
			
			// aapt resource value: 0x7f040007
			public const int anim_slide_in_right = 2130968583;
			
			// aapt resource value: 0x7f040008
			public const int anim_slide_out_left = 2130968584;
			
			// aapt resource value: 0x7f040009
			public const int anim_two = 2130968585;
			
			// aapt resource value: 0x7f04000a
			public const int animation = 2130968586;
			
			// aapt resource value: 0x7f04000b
			public const int animation2 = 2130968587;
			
			// aapt resource value: 0x7f04000c
			public const int animation3 = 2130968588;
			
			// aapt resource value: 0x7f04000d
			public const int animation_enter = 2130968589;
			
			// aapt resource value: 0x7f04000e
			public const int animation_leave = 2130968590;
			
			// aapt resource value: 0x7f04000f
			public const int animationexit = 2130968591;
			
			// aapt resource value: 0x7f040010
			public const int animationin = 2130968592;
			
			// aapt resource value: 0x7f040011
			public const int animationout = 2130968593;
			
			// aapt resource value: 0x7f040000
			public const int cal_fade_in = 2130968576;
			
			// aapt resource value: 0x7f040001
			public const int cal_slide_down = 2130968577;
			
			// aapt resource value: 0x7f040002
			public const int cal_slide_up = 2130968578;
			
			// aapt resource value: 0x7f040012
			public const int enter = 2130968594;
			
			// aapt resource value: 0x7f040013
			public const int exit = 2130968595;
			
			// aapt resource value: 0x7f040014
			public const int fade = 2130968596;
			
			// aapt resource value: 0x7f040015
			public const int fade_in = 2130968597;
			
			// aapt resource value: 0x7f040016
			public const int fade_out = 2130968598;
			
			// aapt resource value: 0x7f040003
			public const int fadein = 2130968579;
			
			// aapt resource value: 0x7f040004
			public const int fadeout = 2130968580;
			
			// aapt resource value: 0x7f040017
			public const int Hold = 2130968599;
			
			// aapt resource value: 0x7f040018
			public const int hold = 2130968600;
			
			// aapt resource value: 0x7f040019
			public const int Left_in = 2130968601;
			
			// aapt resource value: 0x7f04001a
			public const int left_in = 2130968602;
			
			// aapt resource value: 0x7f04001b
			public const int Left_Out = 2130968603;
			
			// aapt resource value: 0x7f04001c
			public const int left_out = 2130968604;
			
			// aapt resource value: 0x7f04001d
			public const int left_right_movement = 2130968605;
			
			// aapt resource value: 0x7f04001e
			public const int left_to_right1 = 2130968606;
			
			// aapt resource value: 0x7f04001f
			public const int leftout = 2130968607;
			
			// aapt resource value: 0x7f040020
			public const int mainfadeout = 2130968608;
			
			// aapt resource value: 0x7f040021
			public const int mount_fuji = 2130968609;
			
			// aapt resource value: 0x7f040022
			public const int mount_fuji_reverse = 2130968610;
			
			// aapt resource value: 0x7f040023
			public const int move_in_left = 2130968611;
			
			// aapt resource value: 0x7f040024
			public const int move_out_left = 2130968612;
			
			// aapt resource value: 0x7f040025
			public const int no_anim = 2130968613;
			
			// aapt resource value: 0x7f040026
			public const int no_move = 2130968614;
			
			// aapt resource value: 0x7f040027
			public const int pull_in_right = 2130968615;
			
			// aapt resource value: 0x7f040028
			public const int pulldownin = 2130968616;
			
			// aapt resource value: 0x7f040029
			public const int pulldownout = 2130968617;
			
			// aapt resource value: 0x7f04002a
			public const int push_down_in = 2130968618;
			
			// aapt resource value: 0x7f04002b
			public const int push_down_out = 2130968619;
			
			// aapt resource value: 0x7f04002c
			public const int push_out_left = 2130968620;
			
			// aapt resource value: 0x7f04002d
			public const int push_right_in = 2130968621;
			
			// aapt resource value: 0x7f04002e
			public const int push_right_out = 2130968622;
			
			// aapt resource value: 0x7f04002f
			public const int pushUpIn = 2130968623;
			
			// aapt resource value: 0x7f040030
			public const int pushupin = 2130968624;
			
			// aapt resource value: 0x7f040031
			public const int pushUpOut = 2130968625;
			
			// aapt resource value: 0x7f040032
			public const int pushupout = 2130968626;
			
			// aapt resource value: 0x7f040033
			public const int right_left_movement = 2130968627;
			
			// aapt resource value: 0x7f040034
			public const int right_to_left1 = 2130968628;
			
			// aapt resource value: 0x7f040035
			public const int rightin = 2130968629;
			
			// aapt resource value: 0x7f040005
			public const int slide_down = 2130968581;
			
			// aapt resource value: 0x7f040036
			public const int Slide_In_Left = 2130968630;
			
			// aapt resource value: 0x7f040037
			public const int slide_in_left = 2130968631;
			
			// aapt resource value: 0x7f040038
			public const int slide_in_right = 2130968632;
			
			// aapt resource value: 0x7f040039
			public const int slide_left = 2130968633;
			
			// aapt resource value: 0x7f04003a
			public const int slide_left_out = 2130968634;
			
			// aapt resource value: 0x7f04003b
			public const int slide_out_left = 2130968635;
			
			// aapt resource value: 0x7f04003c
			public const int Slide_Out_Right = 2130968636;
			
			// aapt resource value: 0x7f04003d
			public const int slide_out_right = 2130968637;
			
			// aapt resource value: 0x7f04003e
			public const int slide_right_hold = 2130968638;
			
			// aapt resource value: 0x7f04003f
			public const int slide_right_in = 2130968639;
			
			// aapt resource value: 0x7f040040
			public const int slide_right_out = 2130968640;
			
			// aapt resource value: 0x7f040006
			public const int slide_up = 2130968582;
			
			// aapt resource value: 0x7f040041
			public const int SlideInLeft = 2130968641;
			
			// aapt resource value: 0x7f040042
			public const int SlideOutLeft = 2130968642;
			
			// aapt resource value: 0x7f040043
			public const int SlideUp = 2130968643;
			
			// aapt resource value: 0x7f040044
			public const int up_from_bottom = 2130968644;
			
			// aapt resource value: 0x7f040045
			public const int zoom_enter = 2130968645;
			
			// aapt resource value: 0x7f040046
			public const int zoom_exit = 2130968646;
			
			// aapt resource value: 0x7f040047
			public const int zoom_in = 2130968647;
			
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
			
			// aapt resource value: 0x7f08000d
			public const int Time = 2131230733;
			
			// aapt resource value: 0x7f08000a
			public const int Title = 2131230730;
			
			// aapt resource value: 0x7f08000c
			public const int TitleChild = 2131230732;
			
			// aapt resource value: 0x7f080001
			public const int ViewLangArray = 2131230721;
			
			// aapt resource value: 0x7f08000e
			public const int childtitletype = 2131230734;
			
			// aapt resource value: 0x7f08000f
			public const int country_arrays = 2131230735;
			
			// aapt resource value: 0x7f080010
			public const int star_rating = 2131230736;
			
			// aapt resource value: 0x7f080000
			public const int timePeriodArray = 2131230720;
			
			// aapt resource value: 0x7f080011
			public const int titletype = 2131230737;
			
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
			
			// aapt resource value: 0x7f05002d
			public const int signUpNonSelected = 2131034157;
			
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
			
			// aapt resource value: 0x7f020176
			public const int _2B = 2130837878;
			
			// aapt resource value: 0x7f020177
			public const int _3K = 2130837879;
			
			// aapt resource value: 0x7f020178
			public const int _4Q = 2130837880;
			
			// aapt resource value: 0x7f020179
			public const int _8M = 2130837881;
			
			// aapt resource value: 0x7f02017a
			public const int _9W = 2130837882;
			
			// aapt resource value: 0x7f020000
			public const int AA = 2130837504;
			
			// aapt resource value: 0x7f020001
			public const int AB = 2130837505;
			
			// aapt resource value: 0x7f02017b
			public const int about = 2130837883;
			
			// aapt resource value: 0x7f020002
			public const int aboutus = 2130837506;
			
			// aapt resource value: 0x7f02017c
			public const int aboutus_d = 2130837884;
			
			// aapt resource value: 0x7f020003
			public const int AC = 2130837507;
			
			// aapt resource value: 0x7f020004
			public const int active = 2130837508;
			
			// aapt resource value: 0x7f02017d
			public const int addFlight = 2130837885;
			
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
			
			// aapt resource value: 0x7f02017e
			public const int animhomein = 2130837886;
			
			// aapt resource value: 0x7f02017f
			public const int animhomeout = 2130837887;
			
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
			
			// aapt resource value: 0x7f020180
			public const int auto_active_button = 2130837888;
			
			// aapt resource value: 0x7f020181
			public const int auto_blue_left_button = 2130837889;
			
			// aapt resource value: 0x7f020182
			public const int auto_blue_right_button = 2130837890;
			
			// aapt resource value: 0x7f020183
			public const int auto_left_button = 2130837891;
			
			// aapt resource value: 0x7f020184
			public const int auto_right_button = 2130837892;
			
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
			
			// aapt resource value: 0x7f020185
			public const int btnarabic = 2130837893;
			
			// aapt resource value: 0x7f020186
			public const int btnarabicselected = 2130837894;
			
			// aapt resource value: 0x7f020027
			public const int btnBackground = 2130837543;
			
			// aapt resource value: 0x7f020028
			public const int btnblue = 2130837544;
			
			// aapt resource value: 0x7f020029
			public const int btnDropDown = 2130837545;
			
			// aapt resource value: 0x7f020187
			public const int btnenglish = 2130837895;
			
			// aapt resource value: 0x7f020188
			public const int btnenglishselected = 2130837896;
			
			// aapt resource value: 0x7f020189
			public const int btnfrench = 2130837897;
			
			// aapt resource value: 0x7f02018a
			public const int btnfrenchselected = 2130837898;
			
			// aapt resource value: 0x7f02002a
			public const int btngray = 2130837546;
			
			// aapt resource value: 0x7f02018b
			public const int btnitalian = 2130837899;
			
			// aapt resource value: 0x7f02018c
			public const int btnitalianselected = 2130837900;
			
			// aapt resource value: 0x7f02018d
			public const int btnjapanese = 2130837901;
			
			// aapt resource value: 0x7f02018e
			public const int btnjapaneseselected = 2130837902;
			
			// aapt resource value: 0x7f02002b
			public const int btnorg = 2130837547;
			
			// aapt resource value: 0x7f02018f
			public const int btnportuguese = 2130837903;
			
			// aapt resource value: 0x7f020190
			public const int btnportugueseselected = 2130837904;
			
			// aapt resource value: 0x7f02002c
			public const int btnprice = 2130837548;
			
			// aapt resource value: 0x7f020191
			public const int btnrussian = 2130837905;
			
			// aapt resource value: 0x7f020192
			public const int btnrussianselected = 2130837906;
			
			// aapt resource value: 0x7f02002d
			public const int btnsearch = 2130837549;
			
			// aapt resource value: 0x7f020193
			public const int btnspanish = 2130837907;
			
			// aapt resource value: 0x7f020194
			public const int btnspanishselected = 2130837908;
			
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
			
			// aapt resource value: 0x7f020195
			public const int call = 2130837909;
			
			// aapt resource value: 0x7f020033
			public const int callus = 2130837555;
			
			// aapt resource value: 0x7f020196
			public const int checkbox = 2130837910;
			
			// aapt resource value: 0x7f020034
			public const int checkedBox = 2130837556;
			
			// aapt resource value: 0x7f020197
			public const int checkfillbrownbluefaint = 2130837911;
			
			// aapt resource value: 0x7f020198
			public const int checkmark = 2130837912;
			
			// aapt resource value: 0x7f020035
			public const int CheckMyTrip = 2130837557;
			
			// aapt resource value: 0x7f020199
			public const int checkmytripicon = 2130837913;
			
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
			
			// aapt resource value: 0x7f02019a
			public const int ck_box = 2130837914;
			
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
			
			// aapt resource value: 0x7f02019b
			public const int custom_edittext = 2130837915;
			
			// aapt resource value: 0x7f02019c
			public const int customborder = 2130837916;
			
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
			
			// aapt resource value: 0x7f02019d
			public const int defaultpackage_img = 2130837917;
			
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
			
			// aapt resource value: 0x7f02019e
			public const int destinationimage = 2130837918;
			
			// aapt resource value: 0x7f020052
			public const int DisabledBackGround = 2130837586;
			
			// aapt resource value: 0x7f020053
			public const int DL = 2130837587;
			
			// aapt resource value: 0x7f020054
			public const int DN = 2130837588;
			
			// aapt resource value: 0x7f02019f
			public const int double_left = 2130837919;
			
			// aapt resource value: 0x7f0201a0
			public const int double_right = 2130837920;
			
			// aapt resource value: 0x7f020055
			public const int edit = 2130837589;
			
			// aapt resource value: 0x7f020056
			public const int Edit_box = 2130837590;
			
			// aapt resource value: 0x7f020057
			public const int Edit_box_background1 = 2130837591;
			
			// aapt resource value: 0x7f0201a1
			public const int edit_normal = 2130837921;
			
			// aapt resource value: 0x7f0201a2
			public const int edit_text_small = 2130837922;
			
			// aapt resource value: 0x7f0201a3
			public const int edit_text_smalll = 2130837923;
			
			// aapt resource value: 0x7f0201a4
			public const int edit_text_smalll1 = 2130837924;
			
			// aapt resource value: 0x7f0201a5
			public const int edit_text_smallll = 2130837925;
			
			// aapt resource value: 0x7f020058
			public const int EditBoxFocus = 2130837592;
			
			// aapt resource value: 0x7f020059
			public const int edittext_rounded_corners = 2130837593;
			
			// aapt resource value: 0x7f02005a
			public const int edittext_rounded_corners_Hotel = 2130837594;
			
			// aapt resource value: 0x7f0201a6
			public const int edittext_textfocus = 2130837926;
			
			// aapt resource value: 0x7f02005b
			public const int EI = 2130837595;
			
			// aapt resource value: 0x7f02005c
			public const int EK = 2130837596;
			
			// aapt resource value: 0x7f0201a7
			public const int email = 2130837927;
			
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
			
			// aapt resource value: 0x7f0201a8
			public const int faqsicon = 2130837928;
			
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
			
			// aapt resource value: 0x7f0201a9
			public const int header = 2130837929;
			
			// aapt resource value: 0x7f02007d
			public const int header_logo = 2130837629;
			
			// aapt resource value: 0x7f0201aa
			public const int headermainbackground = 2130837930;
			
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
			
			// aapt resource value: 0x7f0201ab
			public const int homepage_feedback = 2130837931;
			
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
			
			// aapt resource value: 0x7f0201ac
			public const int info_new = 2130837932;
			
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
			
			// aapt resource value: 0x7f0201ad
			public const int lefttoright = 2130837933;
			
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
			
			// aapt resource value: 0x7f0201ae
			public const int myacnt = 2130837934;
			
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
			
			// aapt resource value: 0x7f0201af
			public const int no_image = 2130837935;
			
			// aapt resource value: 0x7f0200e8
			public const int nologo = 2130837736;
			
			// aapt resource value: 0x7f0201b0
			public const int noroomphoto = 2130837936;
			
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
			
			// aapt resource value: 0x7f0201b1
			public const int rules1 = 2130837937;
			
			// aapt resource value: 0x7f0201b2
			public const int S2 = 2130837938;
			
			// aapt resource value: 0x7f02012a
			public const int s2 = 2130837802;
			
			// aapt resource value: 0x7f02012b
			public const int SA = 2130837803;
			
			// aapt resource value: 0x7f0201b3
			public const int sbg_price = 2130837939;
			
			// aapt resource value: 0x7f02012c
			public const int sbutton = 2130837804;
			
			// aapt resource value: 0x7f02012d
			public const int screen1_background = 2130837805;
			
			// aapt resource value: 0x7f0201b4
			public const int search = 2130837940;
			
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
			
			// aapt resource value: 0x7f0201b5
			public const int single_right = 2130837941;
			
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
			
			// aapt resource value: 0x7f0201b6
			public const int stopdetails = 2130837942;
			
			// aapt resource value: 0x7f0201b7
			public const int stopover = 2130837943;
			
			// aapt resource value: 0x7f020148
			public const int SU = 2130837832;
			
			// aapt resource value: 0x7f020149
			public const int submitbtn = 2130837833;
			
			// aapt resource value: 0x7f02014a
			public const int SV = 2130837834;
			
			// aapt resource value: 0x7f0201b8
			public const int switch_icon = 2130837944;
			
			// aapt resource value: 0x7f0201b9
			public const int switch_icon2 = 2130837945;
			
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
			
			// aapt resource value: 0x7f0201ba
			public const int tabunselected = 2130837946;
			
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
			
			// aapt resource value: 0x7f0a02b1
			public const int About = 2131362481;
			
			// aapt resource value: 0x7f0a02b2
			public const int AboutUs = 2131362482;
			
			// aapt resource value: 0x7f0a02ae
			public const int Aboutus = 2131362478;
			
			// aapt resource value: 0x7f0a02b3
			public const int Aboutusbutton = 2131362483;
			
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
			
			// aapt resource value: 0x7f0a02b4
			public const int AdultMinus = 2131362484;
			
			// aapt resource value: 0x7f0a02b5
			public const int AdultPlus = 2131362485;
			
			// aapt resource value: 0x7f0a02b6
			public const int Adult_txt = 2131362486;
			
			// aapt resource value: 0x7f0a01cd
			public const int AgeRowRoomFour = 2131362253;
			
			// aapt resource value: 0x7f0a0191
			public const int AgeRowRoomOne = 2131362193;
			
			// aapt resource value: 0x7f0a01b9
			public const int AgeRowRoomThree = 2131362233;
			
			// aapt resource value: 0x7f0a01a5
			public const int AgeRowRoomTwo = 2131362213;
			
			// aapt resource value: 0x7f0a02b7
			public const int AgeText2 = 2131362487;
			
			// aapt resource value: 0x7f0a02b8
			public const int AgeText3 = 2131362488;
			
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
			
			// aapt resource value: 0x7f0a02b9
			public const int Attracttable = 2131362489;
			
			// aapt resource value: 0x7f0a02ba
			public const int Back = 2131362490;
			
			// aapt resource value: 0x7f0a02bb
			public const int BackBtn = 2131362491;
			
			// aapt resource value: 0x7f0a0107
			public const int BaggageClaimArrival = 2131362055;
			
			// aapt resource value: 0x7f0a00ff
			public const int BaggageClaimDeparture = 2131362047;
			
			// aapt resource value: 0x7f0a02bc
			public const int BaggageDetail = 2131362492;
			
			// aapt resource value: 0x7f0a004d
			public const int BookingId = 2131361869;
			
			// aapt resource value: 0x7f0a02bd
			public const int BtnBack = 2131362493;
			
			// aapt resource value: 0x7f0a02be
			public const int BtnBackArrow = 2131362494;
			
			// aapt resource value: 0x7f0a02bf
			public const int BtnCitySearch = 2131362495;
			
			// aapt resource value: 0x7f0a02c0
			public const int BtnMore = 2131362496;
			
			// aapt resource value: 0x7f0a02c1
			public const int BtnSearch = 2131362497;
			
			// aapt resource value: 0x7f0a02c2
			public const int Button = 2131362498;
			
			// aapt resource value: 0x7f0a02c3
			public const int Button01 = 2131362499;
			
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
			
			// aapt resource value: 0x7f0a02c4
			public const int Call = 2131362500;
			
			// aapt resource value: 0x7f0a02c5
			public const int CallAgency = 2131362501;
			
			// aapt resource value: 0x7f0a02c6
			public const int CallButton = 2131362502;
			
			// aapt resource value: 0x7f0a02c7
			public const int CallUs = 2131362503;
			
			// aapt resource value: 0x7f0a001d
			public const int CancelButton = 2131361821;
			
			// aapt resource value: 0x7f0a0028
			public const int CemailTxt = 2131361832;
			
			// aapt resource value: 0x7f0a02c8
			public const int CheckFAQ = 2131362504;
			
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
			
			// aapt resource value: 0x7f0a02c9
			public const int CheckinDate = 2131362505;
			
			// aapt resource value: 0x7f0a02ca
			public const int CheckoutDate = 2131362506;
			
			// aapt resource value: 0x7f0a02cb
			public const int ChildMinus = 2131362507;
			
			// aapt resource value: 0x7f0a02cc
			public const int ChildPlus = 2131362508;
			
			// aapt resource value: 0x7f0a02cd
			public const int Child_txt = 2131362509;
			
			// aapt resource value: 0x7f0a02ce
			public const int CityList = 2131362510;
			
			// aapt resource value: 0x7f0a0064
			public const int CityName = 2131361892;
			
			// aapt resource value: 0x7f0a0076
			public const int Class = 2131361910;
			
			// aapt resource value: 0x7f0a00d1
			public const int Class_count = 2131362001;
			
			// aapt resource value: 0x7f0a02cf
			public const int ClearResult = 2131362511;
			
			// aapt resource value: 0x7f0a015a
			public const int Co = 2131362138;
			
			// aapt resource value: 0x7f0a02d0
			public const int Comment = 2131362512;
			
			// aapt resource value: 0x7f0a002c
			public const int ConfEmail = 2131361836;
			
			// aapt resource value: 0x7f0a0031
			public const int ConfrmNewPw = 2131361841;
			
			// aapt resource value: 0x7f0a02d1
			public const int Contact = 2131362513;
			
			// aapt resource value: 0x7f0a0056
			public const int ContactNo_ = 2131361878;
			
			// aapt resource value: 0x7f0a01f2
			public const int CurrencyFare = 2131362290;
			
			// aapt resource value: 0x7f0a0201
			public const int CurrencyFareDet = 2131362305;
			
			// aapt resource value: 0x7f0a02d2
			public const int CustomCalendarControl1 = 2131362514;
			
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
			
			// aapt resource value: 0x7f0a02d3
			public const int DestinationGuideWebView = 2131362515;
			
			// aapt resource value: 0x7f0a011f
			public const int DestinationLayout = 2131362079;
			
			// aapt resource value: 0x7f0a02d4
			public const int Destination_Guide = 2131362516;
			
			// aapt resource value: 0x7f0a02d5
			public const int Destinations = 2131362517;
			
			// aapt resource value: 0x7f0a02d6
			public const int EDITTranDetails = 2131362518;
			
			// aapt resource value: 0x7f0a02d7
			public const int EMailApplication = 2131362519;
			
			// aapt resource value: 0x7f0a002a
			public const int EPassword = 2131361834;
			
			// aapt resource value: 0x7f0a02d8
			public const int E_mailbutton = 2131362520;
			
			// aapt resource value: 0x7f0a02d9
			public const int EditROB = 2131362521;
			
			// aapt resource value: 0x7f0a0189
			public const int EighthRow = 2131362185;
			
			// aapt resource value: 0x7f0a02da
			public const int Email = 2131362522;
			
			// aapt resource value: 0x7f0a02db
			public const int EmailAgency = 2131362523;
			
			// aapt resource value: 0x7f0a02b0
			public const int EmailUs = 2131362480;
			
			// aapt resource value: 0x7f0a02dc
			public const int EnterCitytxternsearch = 2131362524;
			
			// aapt resource value: 0x7f0a0088
			public const int ErrorGen = 2131361928;
			
			// aapt resource value: 0x7f0a0089
			public const int ErrorPnr = 2131361929;
			
			// aapt resource value: 0x7f0a02dd
			public const int EtAdultCount = 2131362525;
			
			// aapt resource value: 0x7f0a02de
			public const int EtChildCount = 2131362526;
			
			// aapt resource value: 0x7f0a02df
			public const int EtFromDate = 2131362527;
			
			// aapt resource value: 0x7f0a02e0
			public const int EtMobile = 2131362528;
			
			// aapt resource value: 0x7f0a02e1
			public const int EtName = 2131362529;
			
			// aapt resource value: 0x7f0a02e2
			public const int EtQuery = 2131362530;
			
			// aapt resource value: 0x7f0a02e3
			public const int EtbranchCount = 2131362531;
			
			// aapt resource value: 0x7f0a02e4
			public const int FAQ = 2131362532;
			
			// aapt resource value: 0x7f0a02e5
			public const int FAQ_id = 2131362533;
			
			// aapt resource value: 0x7f0a02e6
			public const int FAQbutton = 2131362534;
			
			// aapt resource value: 0x7f0a0296
			public const int FName = 2131362454;
			
			// aapt resource value: 0x7f0a0123
			public const int FTLayout = 2131362083;
			
			// aapt resource value: 0x7f0a014d
			public const int Facilities = 2131362125;
			
			// aapt resource value: 0x7f0a014c
			public const int FacilitiesRow = 2131362124;
			
			// aapt resource value: 0x7f0a02e7
			public const int Faf = 2131362535;
			
			// aapt resource value: 0x7f0a02e8
			public const int Faq = 2131362536;
			
			// aapt resource value: 0x7f0a02e9
			public const int FeedBack = 2131362537;
			
			// aapt resource value: 0x7f0a02ea
			public const int Feedback = 2131362538;
			
			// aapt resource value: 0x7f0a02eb
			public const int FeedbackButton = 2131362539;
			
			// aapt resource value: 0x7f0a02ec
			public const int FeedbackEmail = 2131362540;
			
			// aapt resource value: 0x7f0a00c7
			public const int FifththRow = 2131361991;
			
			// aapt resource value: 0x7f0a01dd
			public const int Filter = 2131362269;
			
			// aapt resource value: 0x7f0a02ed
			public const int FindHotelDOd1 = 2131362541;
			
			// aapt resource value: 0x7f0a02ee
			public const int FlightBag = 2131362542;
			
			// aapt resource value: 0x7f0a01f3
			public const int FlightCodeNumber = 2131362291;
			
			// aapt resource value: 0x7f0a01ff
			public const int FlightCodeNumberDet = 2131362303;
			
			// aapt resource value: 0x7f0a011c
			public const int FlightLayout = 2131362076;
			
			// aapt resource value: 0x7f0a00d8
			public const int FlightList = 2131362008;
			
			// aapt resource value: 0x7f0a02ef
			public const int FlightListView = 2131362543;
			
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
			
			// aapt resource value: 0x7f0a02f0
			public const int Gallery = 2131362544;
			
			// aapt resource value: 0x7f0a0188
			public const int HD1 = 2131362184;
			
			// aapt resource value: 0x7f0a02f1
			public const int HolidayDetailTxtDealName = 2131362545;
			
			// aapt resource value: 0x7f0a02f2
			public const int HolidayDetailTxtNights = 2131362546;
			
			// aapt resource value: 0x7f0a02f3
			public const int HolidayDetailTxtpackagePrice = 2131362547;
			
			// aapt resource value: 0x7f0a0120
			public const int HolidaysLayout = 2131362080;
			
			// aapt resource value: 0x7f0a02f4
			public const int Home = 2131362548;
			
			// aapt resource value: 0x7f0a02f5
			public const int HotelErrorMessage = 2131362549;
			
			// aapt resource value: 0x7f0a0143
			public const int HotelImages = 2131362115;
			
			// aapt resource value: 0x7f0a011d
			public const int HotelLayout = 2131362077;
			
			// aapt resource value: 0x7f0a02f6
			public const int HotelName = 2131362550;
			
			// aapt resource value: 0x7f0a0134
			public const int HotelNameText = 2131362100;
			
			// aapt resource value: 0x7f0a0167
			public const int HotelNameText2 = 2131362151;
			
			// aapt resource value: 0x7f0a02f7
			public const int HotelStatements = 2131362551;
			
			// aapt resource value: 0x7f0a02f8
			public const int IBmyFlightNumber = 2131362552;
			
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
			
			// aapt resource value: 0x7f0a02f9
			public const int InTranAirlineLogo = 2131362553;
			
			// aapt resource value: 0x7f0a02fa
			public const int InfantMinus = 2131362554;
			
			// aapt resource value: 0x7f0a02fb
			public const int InfantPlus = 2131362555;
			
			// aapt resource value: 0x7f0a02fc
			public const int Infant_txt = 2131362556;
			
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
			
			// aapt resource value: 0x7f0a02fd
			public const int LblSelectRoom = 2131362557;
			
			// aapt resource value: 0x7f0a01f4
			public const int LeadPassenger = 2131362292;
			
			// aapt resource value: 0x7f0a0202
			public const int LeadPassengerDet = 2131362306;
			
			// aapt resource value: 0x7f0a00b8
			public const int ListView2 = 2131361976;
			
			// aapt resource value: 0x7f0a0297
			public const int Lname = 2131362455;
			
			// aapt resource value: 0x7f0a02fe
			public const int LoginSetting = 2131362558;
			
			// aapt resource value: 0x7f0a02ff
			public const int Logout = 2131362559;
			
			// aapt resource value: 0x7f0a0300
			public const int Mail = 2131362560;
			
			// aapt resource value: 0x7f0a00bb
			public const int Main = 2131361979;
			
			// aapt resource value: 0x7f0a0291
			public const int MainPageItem = 2131362449;
			
			// aapt resource value: 0x7f0a0301
			public const int Menu_Logout = 2131362561;
			
			// aapt resource value: 0x7f0a027d
			public const int MyButton4 = 2131362429;
			
			// aapt resource value: 0x7f0a0302
			public const int MyEnquiryButton = 2131362562;
			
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
			
			// aapt resource value: 0x7f0a0303
			public const int OBAirlineLogo = 2131362563;
			
			// aapt resource value: 0x7f0a0304
			public const int OBmyAirline = 2131362564;
			
			// aapt resource value: 0x7f0a0305
			public const int OBmyFlightNumber = 2131362565;
			
			// aapt resource value: 0x7f0a0306
			public const int OBstops = 2131362566;
			
			// aapt resource value: 0x7f0a01f5
			public const int OriginDestination = 2131362293;
			
			// aapt resource value: 0x7f0a0200
			public const int OriginDestinationDet = 2131362304;
			
			// aapt resource value: 0x7f0a01f1
			public const int PNR = 2131362289;
			
			// aapt resource value: 0x7f0a01fe
			public const int PNRDet = 2131362302;
			
			// aapt resource value: 0x7f0a0307
			public const int PackageBack = 2131362567;
			
			// aapt resource value: 0x7f0a020d
			public const int PackageDtailLayout = 2131362317;
			
			// aapt resource value: 0x7f0a0308
			public const int PackageHome = 2131362568;
			
			// aapt resource value: 0x7f0a0212
			public const int PackageImages = 2131362322;
			
			// aapt resource value: 0x7f0a0309
			public const int PackageListSpinner = 2131362569;
			
			// aapt resource value: 0x7f0a020e
			public const int PackageTitle = 2131362318;
			
			// aapt resource value: 0x7f0a0211
			public const int Packageprice = 2131362321;
			
			// aapt resource value: 0x7f0a030a
			public const int Packages_HolidayDetailDescription = 2131362570;
			
			// aapt resource value: 0x7f0a030b
			public const int Packages_HolidayDetailPackageInclusion = 2131362571;
			
			// aapt resource value: 0x7f0a030c
			public const int Packages_HolidayDetailPriceExclude = 2131362572;
			
			// aapt resource value: 0x7f0a030d
			public const int Packages_HolidayDetailViewTermsConditions = 2131362573;
			
			// aapt resource value: 0x7f0a030e
			public const int Packages_HolidayDetailViewTermsConditionsLabel = 2131362574;
			
			// aapt resource value: 0x7f0a030f
			public const int Packages_HolidayDetailitineraryButton = 2131362575;
			
			// aapt resource value: 0x7f0a0310
			public const int Packages_HolidayDetaillViewPackageoverview = 2131362576;
			
			// aapt resource value: 0x7f0a0311
			public const int Packages_HolidayInfoSendQueryButton = 2131362577;
			
			// aapt resource value: 0x7f0a0312
			public const int Packages_HolidayPackageDetailbookIt = 2131362578;
			
			// aapt resource value: 0x7f0a01f6
			public const int PassengerTypeNumbers = 2131362294;
			
			// aapt resource value: 0x7f0a0203
			public const int PassengerTypeNumbersDet = 2131362307;
			
			// aapt resource value: 0x7f0a0298
			public const int Passortnumber = 2131362456;
			
			// aapt resource value: 0x7f0a0052
			public const int PaymentID = 2131361874;
			
			// aapt resource value: 0x7f0a0313
			public const int Pbar = 2131362579;
			
			// aapt resource value: 0x7f0a0216
			public const int Pdesc = 2131362326;
			
			// aapt resource value: 0x7f0a0314
			public const int PickupDate1 = 2131362580;
			
			// aapt resource value: 0x7f0a0217
			public const int Pinc = 2131362327;
			
			// aapt resource value: 0x7f0a0228
			public const int PkgTitle = 2131362344;
			
			// aapt resource value: 0x7f0a0229
			public const int PkgTitleName = 2131362345;
			
			// aapt resource value: 0x7f0a021e
			public const int Poverview = 2131362334;
			
			// aapt resource value: 0x7f0a0315
			public const int PreferAirline = 2131362581;
			
			// aapt resource value: 0x7f0a00d3
			public const int PreferredAirline = 2131362003;
			
			// aapt resource value: 0x7f0a00d2
			public const int PreferredAirlineLayout = 2131362002;
			
			// aapt resource value: 0x7f0a0172
			public const int Price = 2131362162;
			
			// aapt resource value: 0x7f0a021b
			public const int PriceExclude = 2131362331;
			
			// aapt resource value: 0x7f0a0316
			public const int Query = 2131362582;
			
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
			
			// aapt resource value: 0x7f0a0317
			public const int RtbarHotel = 2131362583;
			
			// aapt resource value: 0x7f0a0318
			public const int SMSbutton = 2131362584;
			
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
			
			// aapt resource value: 0x7f0a0319
			public const int SearchDetailsMainLayout = 2131362585;
			
			// aapt resource value: 0x7f0a031a
			public const int SearchText = 2131362586;
			
			// aapt resource value: 0x7f0a0183
			public const int SelectStar = 2131362179;
			
			// aapt resource value: 0x7f0a031b
			public const int SendMessage = 2131362587;
			
			// aapt resource value: 0x7f0a0215
			public const int SendQuery = 2131362325;
			
			// aapt resource value: 0x7f0a031c
			public const int Share = 2131362588;
			
			// aapt resource value: 0x7f0a031d
			public const int ShareApp = 2131362589;
			
			// aapt resource value: 0x7f0a031e
			public const int SignOut = 2131362590;
			
			// aapt resource value: 0x7f0a01da
			public const int SortRow = 2131362266;
			
			// aapt resource value: 0x7f0a0104
			public const int StatusArrival = 2131362052;
			
			// aapt resource value: 0x7f0a00fc
			public const int StatusDeparture = 2131362044;
			
			// aapt resource value: 0x7f0a031f
			public const int Submit = 2131362591;
			
			// aapt resource value: 0x7f0a021d
			public const int TNC = 2131362333;
			
			// aapt resource value: 0x7f0a0320
			public const int TTraveller = 2131362592;
			
			// aapt resource value: 0x7f0a0321
			public const int TVAboutUs = 2131362593;
			
			// aapt resource value: 0x7f0a0322
			public const int TVMiddle = 2131362594;
			
			// aapt resource value: 0x7f0a0323
			public const int TVMiddle1 = 2131362595;
			
			// aapt resource value: 0x7f0a0324
			public const int TVaboutEmailUs = 2131362596;
			
			// aapt resource value: 0x7f0a0325
			public const int TVaboutsCallUs = 2131362597;
			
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
			
			// aapt resource value: 0x7f0a0326
			public const int Top = 2131362598;
			
			// aapt resource value: 0x7f0a0051
			public const int TrackID = 2131361873;
			
			// aapt resource value: 0x7f0a01e0
			public const int TrackId = 2131362272;
			
			// aapt resource value: 0x7f0a0055
			public const int TripID = 2131361877;
			
			// aapt resource value: 0x7f0a0327
			public const int Try_Again = 2131362599;
			
			// aapt resource value: 0x7f0a0034
			public const int ViewItineraryButton = 2131361844;
			
			// aapt resource value: 0x7f0a0125
			public const int ViewLang = 2131362085;
			
			// aapt resource value: 0x7f0a011e
			public const int WeatherLayout = 2131362078;
			
			// aapt resource value: 0x7f0a0328
			public const int Weather_option = 2131362600;
			
			// aapt resource value: 0x7f0a0054
			public const int abc = 2131361876;
			
			// aapt resource value: 0x7f0a0329
			public const int about = 2131362601;
			
			// aapt resource value: 0x7f0a0002
			public const int aboutUs = 2131361794;
			
			// aapt resource value: 0x7f0a032a
			public const int aboutUs_option = 2131362602;
			
			// aapt resource value: 0x7f0a032b
			public const int about_us = 2131362603;
			
			// aapt resource value: 0x7f0a032c
			public const int aboutus = 2131362604;
			
			// aapt resource value: 0x7f0a032d
			public const int aboutus_id = 2131362605;
			
			// aapt resource value: 0x7f0a032e
			public const int action_AppCallus = 2131362606;
			
			// aapt resource value: 0x7f0a032f
			public const int action_AppDestinationGuide = 2131362607;
			
			// aapt resource value: 0x7f0a0330
			public const int action_AppFAQ = 2131362608;
			
			// aapt resource value: 0x7f0a0331
			public const int action_AppFeedback = 2131362609;
			
			// aapt resource value: 0x7f0a0332
			public const int action_AppSendFeedback = 2131362610;
			
			// aapt resource value: 0x7f0a0333
			public const int action_AppaboutUs = 2131362611;
			
			// aapt resource value: 0x7f0a0334
			public const int action_FeedBack = 2131362612;
			
			// aapt resource value: 0x7f0a0335
			public const int action_menu_about = 2131362613;
			
			// aapt resource value: 0x7f0a0336
			public const int action_menu_call = 2131362614;
			
			// aapt resource value: 0x7f0a0337
			public const int action_menu_destination = 2131362615;
			
			// aapt resource value: 0x7f0a0338
			public const int action_menu_email = 2131362616;
			
			// aapt resource value: 0x7f0a0339
			public const int action_menu_faq = 2131362617;
			
			// aapt resource value: 0x7f0a033a
			public const int action_menu_feedback = 2131362618;
			
			// aapt resource value: 0x7f0a033b
			public const int action_menu_logout = 2131362619;
			
			// aapt resource value: 0x7f0a033c
			public const int action_menu_share = 2131362620;
			
			// aapt resource value: 0x7f0a033d
			public const int action_mymangebooking = 2131362621;
			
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
			
			// aapt resource value: 0x7f0a033e
			public const int agencyemail = 2131362622;
			
			// aapt resource value: 0x7f0a033f
			public const int agencyphone = 2131362623;
			
			// aapt resource value: 0x7f0a0340
			public const int agencyweburl = 2131362624;
			
			// aapt resource value: 0x7f0a00ba
			public const int airline = 2131361978;
			
			// aapt resource value: 0x7f0a0341
			public const int airlinepref_block = 2131362625;
			
			// aapt resource value: 0x7f0a0342
			public const int airportChosen = 2131362626;
			
			// aapt resource value: 0x7f0a0343
			public const int airportDate = 2131362627;
			
			// aapt resource value: 0x7f0a01e4
			public const int amount = 2131362276;
			
			// aapt resource value: 0x7f0a0344
			public const int appfeedback_menu = 2131362628;
			
			// aapt resource value: 0x7f0a0345
			public const int arrBtn = 2131362629;
			
			// aapt resource value: 0x7f0a00b4
			public const int arrCity = 2131361972;
			
			// aapt resource value: 0x7f0a0346
			public const int arrDate = 2131362630;
			
			// aapt resource value: 0x7f0a0347
			public const int arr_to_dateH = 2131362631;
			
			// aapt resource value: 0x7f0a00b5
			public const int arrdate = 2131361973;
			
			// aapt resource value: 0x7f0a0184
			public const int arrow = 2131362180;
			
			// aapt resource value: 0x7f0a0348
			public const int atSearchBtn = 2131362632;
			
			// aapt resource value: 0x7f0a0349
			public const int atlvListView1 = 2131362633;
			
			// aapt resource value: 0x7f0a034a
			public const int atuvSearchText = 2131362634;
			
			// aapt resource value: 0x7f0a0116
			public const int autocomplete_From_city = 2131362070;
			
			// aapt resource value: 0x7f0a0026
			public const int autocompletetext = 2131361830;
			
			// aapt resource value: 0x7f0a034b
			public const int back = 2131362635;
			
			// aapt resource value: 0x7f0a034c
			public const int backButton = 2131362636;
			
			// aapt resource value: 0x7f0a034d
			public const int backbutton = 2131362637;
			
			// aapt resource value: 0x7f0a034e
			public const int backbuttonnewPasswordFP = 2131362638;
			
			// aapt resource value: 0x7f0a02a5
			public const int background_9 = 2131362469;
			
			// aapt resource value: 0x7f0a034f
			public const int backhome = 2131362639;
			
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
			
			// aapt resource value: 0x7f0a0350
			public const int btn2 = 2131362640;
			
			// aapt resource value: 0x7f0a0351
			public const int btnAirlineFilter = 2131362641;
			
			// aapt resource value: 0x7f0a0352
			public const int btnBack = 2131362642;
			
			// aapt resource value: 0x7f0a0353
			public const int btnBackTitle = 2131362643;
			
			// aapt resource value: 0x7f0a008d
			public const int btnBook = 2131361933;
			
			// aapt resource value: 0x7f0a0354
			public const int btnCal = 2131362644;
			
			// aapt resource value: 0x7f0a0019
			public const int btnCancel = 2131361817;
			
			// aapt resource value: 0x7f0a002e
			public const int btnCancelAct = 2131361838;
			
			// aapt resource value: 0x7f0a0355
			public const int btnClose = 2131362645;
			
			// aapt resource value: 0x7f0a0356
			public const int btnContinue = 2131362646;
			
			// aapt resource value: 0x7f0a002d
			public const int btnDone = 2131361837;
			
			// aapt resource value: 0x7f0a0357
			public const int btnDone_destinationGuide = 2131362647;
			
			// aapt resource value: 0x7f0a0358
			public const int btnFilterSearch = 2131362648;
			
			// aapt resource value: 0x7f0a0359
			public const int btnFlightDeparturedate = 2131362649;
			
			// aapt resource value: 0x7f0a035a
			public const int btnForgotPassword = 2131362650;
			
			// aapt resource value: 0x7f0a003e
			public const int btnGetInfo = 2131361854;
			
			// aapt resource value: 0x7f0a0287
			public const int btnGo = 2131362439;
			
			// aapt resource value: 0x7f0a035b
			public const int btnHOME = 2131362651;
			
			// aapt resource value: 0x7f0a035c
			public const int btnHOtelDetail = 2131362652;
			
			// aapt resource value: 0x7f0a035d
			public const int btnHome = 2131362653;
			
			// aapt resource value: 0x7f0a035e
			public const int btnHomePage = 2131362654;
			
			// aapt resource value: 0x7f0a0127
			public const int btnHotelCancel = 2131362087;
			
			// aapt resource value: 0x7f0a035f
			public const int btnImage = 2131362655;
			
			// aapt resource value: 0x7f0a01db
			public const int btnLL = 2131362267;
			
			// aapt resource value: 0x7f0a0360
			public const int btnLeft = 2131362656;
			
			// aapt resource value: 0x7f0a0361
			public const int btnMainMenu = 2131362657;
			
			// aapt resource value: 0x7f0a0362
			public const int btnMenu = 2131362658;
			
			// aapt resource value: 0x7f0a0363
			public const int btnMobile = 2131362659;
			
			// aapt resource value: 0x7f0a0364
			public const int btnNewSearch = 2131362660;
			
			// aapt resource value: 0x7f0a0365
			public const int btnOverflow = 2131362661;
			
			// aapt resource value: 0x7f0a00ac
			public const int btnPayLater = 2131361964;
			
			// aapt resource value: 0x7f0a0366
			public const int btnRight = 2131362662;
			
			// aapt resource value: 0x7f0a00d5
			public const int btnSearch = 2131362005;
			
			// aapt resource value: 0x7f0a029e
			public const int btnSearchButton = 2131362462;
			
			// aapt resource value: 0x7f0a004c
			public const int btnSend = 2131361868;
			
			// aapt resource value: 0x7f0a027b
			public const int btnSendQuery = 2131362427;
			
			// aapt resource value: 0x7f0a0367
			public const int btnSetting = 2131362663;
			
			// aapt resource value: 0x7f0a0368
			public const int btnSettings = 2131362664;
			
			// aapt resource value: 0x7f0a0369
			public const int btnSortbyPrice = 2131362665;
			
			// aapt resource value: 0x7f0a036a
			public const int btnSortbyTime = 2131362666;
			
			// aapt resource value: 0x7f0a036b
			public const int btnSubmit = 2131362667;
			
			// aapt resource value: 0x7f0a036c
			public const int btn_AirportArrival = 2131362668;
			
			// aapt resource value: 0x7f0a036d
			public const int btn_AirportDeparture = 2131362669;
			
			// aapt resource value: 0x7f0a036e
			public const int btn_back = 2131362670;
			
			// aapt resource value: 0x7f0a036f
			public const int btn_homePage = 2131362671;
			
			// aapt resource value: 0x7f0a0370
			public const int btn_timeButton = 2131362672;
			
			// aapt resource value: 0x7f0a0371
			public const int btnback = 2131362673;
			
			// aapt resource value: 0x7f0a0372
			public const int btnhome = 2131362674;
			
			// aapt resource value: 0x7f0a0373
			public const int btnhomepage = 2131362675;
			
			// aapt resource value: 0x7f0a0145
			public const int btnlayout = 2131362117;
			
			// aapt resource value: 0x7f0a0374
			public const int btnroomdetailsSave = 2131362676;
			
			// aapt resource value: 0x7f0a0017
			public const int btnsave = 2131361815;
			
			// aapt resource value: 0x7f0a0375
			public const int businesstitleabc = 2131362677;
			
			// aapt resource value: 0x7f0a0376
			public const int button1 = 2131362678;
			
			// aapt resource value: 0x7f0a0377
			public const int buttonBack = 2131362679;
			
			// aapt resource value: 0x7f0a0378
			public const int buttonBack1 = 2131362680;
			
			// aapt resource value: 0x7f0a0379
			public const int buttonFlightReviewBook = 2131362681;
			
			// aapt resource value: 0x7f0a037a
			public const int buttonHome = 2131362682;
			
			// aapt resource value: 0x7f0a037b
			public const int buttonReviewBookPayLater = 2131362683;
			
			// aapt resource value: 0x7f0a037c
			public const int button_logo = 2131362684;
			
			// aapt resource value: 0x7f0a0158
			public const int cI = 2131362136;
			
			// aapt resource value: 0x7f0a037d
			public const int call = 2131362685;
			
			// aapt resource value: 0x7f0a037e
			public const int callAgency = 2131362686;
			
			// aapt resource value: 0x7f0a037f
			public const int callFromMobile = 2131362687;
			
			// aapt resource value: 0x7f0a0380
			public const int call_menu = 2131362688;
			
			// aapt resource value: 0x7f0a0214
			public const int callus = 2131362324;
			
			// aapt resource value: 0x7f0a0381
			public const int callus_id = 2131362689;
			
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
			
			// aapt resource value: 0x7f0a0382
			public const int checkinHotelText = 2131362690;
			
			// aapt resource value: 0x7f0a0285
			public const int checkindate = 2131362437;
			
			// aapt resource value: 0x7f0a0050
			public const int checkmytripurl = 2131361872;
			
			// aapt resource value: 0x7f0a0383
			public const int checkoutHotelText = 2131362691;
			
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
			
			// aapt resource value: 0x7f0a0384
			public const int chkAirline = 2131362692;
			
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
			
			// aapt resource value: 0x7f0a0385
			public const int classtypeF = 2131362693;
			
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
			
			// aapt resource value: 0x7f0a0386
			public const int contactUs = 2131362694;
			
			// aapt resource value: 0x7f0a0387
			public const int contact_booker = 2131362695;
			
			// aapt resource value: 0x7f0a0388
			public const int contact_option = 2131362696;
			
			// aapt resource value: 0x7f0a0389
			public const int contactus = 2131362697;
			
			// aapt resource value: 0x7f0a038a
			public const int contactus_id = 2131362698;
			
			// aapt resource value: 0x7f0a038b
			public const int continueToMap = 2131362699;
			
			// aapt resource value: 0x7f0a01f0
			public const int country = 2131362288;
			
			// aapt resource value: 0x7f0a038c
			public const int ctlBackPage = 2131362700;
			
			// aapt resource value: 0x7f0a038d
			public const int ctlCityList = 2131362701;
			
			// aapt resource value: 0x7f0a038e
			public const int ctlHomePage = 2131362702;
			
			// aapt resource value: 0x7f0a038f
			public const int ctlSearch = 2131362703;
			
			// aapt resource value: 0x7f0a00b9
			public const int currency = 2131361977;
			
			// aapt resource value: 0x7f0a02a0
			public const int currentlayout = 2131362464;
			
			// aapt resource value: 0x7f0a0390
			public const int customList = 2131362704;
			
			// aapt resource value: 0x7f0a0391
			public const int custom_calendar = 2131362705;
			
			// aapt resource value: 0x7f0a0092
			public const int date = 2131361938;
			
			// aapt resource value: 0x7f0a009b
			public const int date2 = 2131361947;
			
			// aapt resource value: 0x7f0a0177
			public const int datedisplay1 = 2131362167;
			
			// aapt resource value: 0x7f0a0178
			public const int datedisplay2 = 2131362168;
			
			// aapt resource value: 0x7f0a0392
			public const int day10 = 2131362706;
			
			// aapt resource value: 0x7f0a0393
			public const int day11 = 2131362707;
			
			// aapt resource value: 0x7f0a0394
			public const int day3 = 2131362708;
			
			// aapt resource value: 0x7f0a0395
			public const int day4 = 2131362709;
			
			// aapt resource value: 0x7f0a0396
			public const int day5 = 2131362710;
			
			// aapt resource value: 0x7f0a0397
			public const int day6 = 2131362711;
			
			// aapt resource value: 0x7f0a0398
			public const int day7 = 2131362712;
			
			// aapt resource value: 0x7f0a0399
			public const int day8 = 2131362713;
			
			// aapt resource value: 0x7f0a039a
			public const int day9 = 2131362714;
			
			// aapt resource value: 0x7f0a0294
			public const int deletemem = 2131362452;
			
			// aapt resource value: 0x7f0a039b
			public const int deleteprofile = 2131362715;
			
			// aapt resource value: 0x7f0a039c
			public const int depBtn = 2131362716;
			
			// aapt resource value: 0x7f0a039d
			public const int depCity = 2131362717;
			
			// aapt resource value: 0x7f0a039e
			public const int depDate = 2131362718;
			
			// aapt resource value: 0x7f0a00b0
			public const int depdate = 2131361968;
			
			// aapt resource value: 0x7f0a00af
			public const int deptCity = 2131361967;
			
			// aapt resource value: 0x7f0a005b
			public const int deptarrow = 2131361883;
			
			// aapt resource value: 0x7f0a009c
			public const int deptarrow2 = 2131361948;
			
			// aapt resource value: 0x7f0a039f
			public const int destguide = 2131362719;
			
			// aapt resource value: 0x7f0a03a0
			public const int destinationGuide = 2131362720;
			
			// aapt resource value: 0x7f0a03a1
			public const int destination_guide = 2131362721;
			
			// aapt resource value: 0x7f0a03a2
			public const int destinationdetails = 2131362722;
			
			// aapt resource value: 0x7f0a03a3
			public const int destinationguide = 2131362723;
			
			// aapt resource value: 0x7f0a03a4
			public const int destinationguide_id = 2131362724;
			
			// aapt resource value: 0x7f0a03a5
			public const int destinationguide_option = 2131362725;
			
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
			
			// aapt resource value: 0x7f0a03a6
			public const int editEmail = 2131362726;
			
			// aapt resource value: 0x7f0a00aa
			public const int editP = 2131361962;
			
			// aapt resource value: 0x7f0a03a7
			public const int editSearch = 2131362727;
			
			// aapt resource value: 0x7f0a03a8
			public const int editTextFlightDeparturedate = 2131362728;
			
			// aapt resource value: 0x7f0a03a9
			public const int editTextFnumber = 2131362729;
			
			// aapt resource value: 0x7f0a03aa
			public const int editTextROrigin = 2131362730;
			
			// aapt resource value: 0x7f0a03ab
			public const int editTextRdDate = 2131362731;
			
			// aapt resource value: 0x7f0a03ac
			public const int editTextRdestination = 2131362732;
			
			// aapt resource value: 0x7f0a03ad
			public const int editTextairline = 2131362733;
			
			// aapt resource value: 0x7f0a03ae
			public const int editTextairlineoptional = 2131362734;
			
			// aapt resource value: 0x7f0a03af
			public const int editbutton = 2131362735;
			
			// aapt resource value: 0x7f0a01d2
			public const int eight = 2131362258;
			
			// aapt resource value: 0x7f0a012d
			public const int email = 2131362093;
			
			// aapt resource value: 0x7f0a0109
			public const int emailLogInText = 2131362057;
			
			// aapt resource value: 0x7f0a03b0
			public const int emailMe = 2131362736;
			
			// aapt resource value: 0x7f0a020c
			public const int emailMeDealsButton = 2131362316;
			
			// aapt resource value: 0x7f0a010e
			public const int emailSignUpText = 2131362062;
			
			// aapt resource value: 0x7f0a03b1
			public const int emailus_id = 2131362737;
			
			// aapt resource value: 0x7f0a0048
			public const int emtxt = 2131361864;
			
			// aapt resource value: 0x7f0a03b2
			public const int errorPayment = 2131362738;
			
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
			
			// aapt resource value: 0x7f0a03b3
			public const int etEmail = 2131362739;
			
			// aapt resource value: 0x7f0a0049
			public const int etEmailAddress = 2131361865;
			
			// aapt resource value: 0x7f0a029b
			public const int etEnterCity = 2131362459;
			
			// aapt resource value: 0x7f0a0126
			public const int etHotelCitySearchText = 2131362086;
			
			// aapt resource value: 0x7f0a03b4
			public const int etLastName = 2131362740;
			
			// aapt resource value: 0x7f0a026f
			public const int etName = 2131362415;
			
			// aapt resource value: 0x7f0a0278
			public const int etQuery = 2131362424;
			
			// aapt resource value: 0x7f0a03b5
			public const int etReservationNumber = 2131362741;
			
			// aapt resource value: 0x7f0a0018
			public const int etSearchText = 2131361816;
			
			// aapt resource value: 0x7f0a0014
			public const int etSearchTextPre = 2131361812;
			
			// aapt resource value: 0x7f0a0008
			public const int fName = 2131361800;
			
			// aapt resource value: 0x7f0a03b6
			public const int facilities = 2131362742;
			
			// aapt resource value: 0x7f0a02ac
			public const int faq = 2131362476;
			
			// aapt resource value: 0x7f0a03b7
			public const int faqAnswer = 2131362743;
			
			// aapt resource value: 0x7f0a03b8
			public const int faqList = 2131362744;
			
			// aapt resource value: 0x7f0a03b9
			public const int faqListview = 2131362745;
			
			// aapt resource value: 0x7f0a03ba
			public const int faqQuestion = 2131362746;
			
			// aapt resource value: 0x7f0a03bb
			public const int faq_menu = 2131362747;
			
			// aapt resource value: 0x7f0a03bc
			public const int faqemail = 2131362748;
			
			// aapt resource value: 0x7f0a0209
			public const int fareChild = 2131362313;
			
			// aapt resource value: 0x7f0a00ab
			public const int fareDetailsPaxFlight = 2131361963;
			
			// aapt resource value: 0x7f0a020a
			public const int fareInfant = 2131362314;
			
			// aapt resource value: 0x7f0a0208
			public const int fareLayout = 2131362312;
			
			// aapt resource value: 0x7f0a03bd
			public const int feedBack = 2131362749;
			
			// aapt resource value: 0x7f0a02ad
			public const int feedback = 2131362477;
			
			// aapt resource value: 0x7f0a03be
			public const int feedbackDetail = 2131362750;
			
			// aapt resource value: 0x7f0a03bf
			public const int feedback_id = 2131362751;
			
			// aapt resource value: 0x7f0a03c0
			public const int feedback_option = 2131362752;
			
			// aapt resource value: 0x7f0a00d4
			public const int fifthRow = 2131362004;
			
			// aapt resource value: 0x7f0a03c1
			public const int filter = 2131362753;
			
			// aapt resource value: 0x7f0a03c2
			public const int findByAirport = 2131362754;
			
			// aapt resource value: 0x7f0a03c3
			public const int findByFlightbtn = 2131362755;
			
			// aapt resource value: 0x7f0a03c4
			public const int findByRD = 2131362756;
			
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
			
			// aapt resource value: 0x7f0a03c5
			public const int flightImage = 2131362757;
			
			// aapt resource value: 0x7f0a03c6
			public const int flightSearchBtn = 2131362758;
			
			// aapt resource value: 0x7f0a03c7
			public const int flightlist = 2131362759;
			
			// aapt resource value: 0x7f0a022a
			public const int footer = 2131362346;
			
			// aapt resource value: 0x7f0a020b
			public const int forgotPassword = 2131362315;
			
			// aapt resource value: 0x7f0a0115
			public const int forgotPasswordEmail = 2131362069;
			
			// aapt resource value: 0x7f0a03c8
			public const int forgotpassword = 2131362760;
			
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
			
			// aapt resource value: 0x7f0a03c9
			public const int fromCity = 2131362761;
			
			// aapt resource value: 0x7f0a03ca
			public const int from_dateH = 2131362762;
			
			// aapt resource value: 0x7f0a03cb
			public const int goToDestinationGuide = 2131362763;
			
			// aapt resource value: 0x7f0a03cc
			public const int grandtotal = 2131362764;
			
			// aapt resource value: 0x7f0a015e
			public const int grtotal = 2131362142;
			
			// aapt resource value: 0x7f0a03cd
			public const int grtotalhotel = 2131362765;
			
			// aapt resource value: 0x7f0a03ce
			public const int guestinfo = 2131362766;
			
			// aapt resource value: 0x7f0a0597
			public const int guide = 2131363223;
			
			// aapt resource value: 0x7f0a03cf
			public const int hImage = 2131362767;
			
			// aapt resource value: 0x7f0a03d0
			public const int headerButtonRight = 2131362768;
			
			// aapt resource value: 0x7f0a03d1
			public const int headerButtonleft = 2131362769;
			
			// aapt resource value: 0x7f0a0118
			public const int helpIcon = 2131362072;
			
			// aapt resource value: 0x7f0a0117
			public const int helpList = 2131362071;
			
			// aapt resource value: 0x7f0a0119
			public const int helpName = 2131362073;
			
			// aapt resource value: 0x7f0a03d2
			public const int help_menu = 2131362770;
			
			// aapt resource value: 0x7f0a0155
			public const int hgdRT1 = 2131362133;
			
			// aapt resource value: 0x7f0a0166
			public const int hgdRT12 = 2131362150;
			
			// aapt resource value: 0x7f0a016d
			public const int hgdRT2 = 2131362157;
			
			// aapt resource value: 0x7f0a03d3
			public const int hname = 2131362771;
			
			// aapt resource value: 0x7f0a03d4
			public const int holePax = 2131362772;
			
			// aapt resource value: 0x7f0a03d5
			public const int home = 2131362773;
			
			// aapt resource value: 0x7f0a03d6
			public const int homeButton = 2131362774;
			
			// aapt resource value: 0x7f0a03d7
			public const int homeF = 2131362775;
			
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
			
			// aapt resource value: 0x7f0a03d8
			public const int hotelsearch = 2131362776;
			
			// aapt resource value: 0x7f0a03d9
			public const int iAbout = 2131362777;
			
			// aapt resource value: 0x7f0a03da
			public const int iCall = 2131362778;
			
			// aapt resource value: 0x7f0a03db
			public const int iContact = 2131362779;
			
			// aapt resource value: 0x7f0a03dc
			public const int iDestinationGuide = 2131362780;
			
			// aapt resource value: 0x7f0a03dd
			public const int iEmail = 2131362781;
			
			// aapt resource value: 0x7f0a03de
			public const int iFAQ = 2131362782;
			
			// aapt resource value: 0x7f0a03df
			public const int iLogOut = 2131362783;
			
			// aapt resource value: 0x7f0a03e0
			public const int iTellFriends = 2131362784;
			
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
			
			// aapt resource value: 0x7f0a03e1
			public const int imageView1 = 2131362785;
			
			// aapt resource value: 0x7f0a03e2
			public const int imageView4 = 2131362786;
			
			// aapt resource value: 0x7f0a029a
			public const int img = 2131362458;
			
			// aapt resource value: 0x7f0a011a
			public const int imgArrow = 2131362074;
			
			// aapt resource value: 0x7f0a03e3
			public const int imgBtnRootAdd = 2131362787;
			
			// aapt resource value: 0x7f0a03e4
			public const int imgFlight = 2131362788;
			
			// aapt resource value: 0x7f0a0071
			public const int imgFlightLogoC = 2131361905;
			
			// aapt resource value: 0x7f0a0063
			public const int imgFlightLogoG = 2131361891;
			
			// aapt resource value: 0x7f0a0085
			public const int imgFlightLogoLv = 2131361925;
			
			// aapt resource value: 0x7f0a0010
			public const int imgFlightLogoLvd = 2131361808;
			
			// aapt resource value: 0x7f0a03e5
			public const int imgHeaderHome = 2131362789;
			
			// aapt resource value: 0x7f0a03e6
			public const int imgHotelImage = 2131362790;
			
			// aapt resource value: 0x7f0a015d
			public const int imgLT = 2131362141;
			
			// aapt resource value: 0x7f0a03e7
			public const int imgOverflow = 2131362791;
			
			// aapt resource value: 0x7f0a03e8
			public const int imguser = 2131362792;
			
			// aapt resource value: 0x7f0a03e9
			public const int inDate = 2131362793;
			
			// aapt resource value: 0x7f0a03ea
			public const int inTranAirlineName = 2131362794;
			
			// aapt resource value: 0x7f0a03eb
			public const int inTranDepTime = 2131362795;
			
			// aapt resource value: 0x7f0a03ec
			public const int inTranDuration = 2131362796;
			
			// aapt resource value: 0x7f0a03ed
			public const int info_option = 2131362797;
			
			// aapt resource value: 0x7f0a03ee
			public const int itText1 = 2131362798;
			
			// aapt resource value: 0x7f0a03ef
			public const int itText10 = 2131362799;
			
			// aapt resource value: 0x7f0a03f0
			public const int itText11 = 2131362800;
			
			// aapt resource value: 0x7f0a03f1
			public const int itText2 = 2131362801;
			
			// aapt resource value: 0x7f0a03f2
			public const int itText3 = 2131362802;
			
			// aapt resource value: 0x7f0a03f3
			public const int itText4 = 2131362803;
			
			// aapt resource value: 0x7f0a03f4
			public const int itText5 = 2131362804;
			
			// aapt resource value: 0x7f0a03f5
			public const int itText6 = 2131362805;
			
			// aapt resource value: 0x7f0a03f6
			public const int itText7 = 2131362806;
			
			// aapt resource value: 0x7f0a03f7
			public const int itText8 = 2131362807;
			
			// aapt resource value: 0x7f0a03f8
			public const int itText9 = 2131362808;
			
			// aapt resource value: 0x7f0a0027
			public const int item = 2131361831;
			
			// aapt resource value: 0x7f0a03f9
			public const int itemAboutUs = 2131362809;
			
			// aapt resource value: 0x7f0a03fa
			public const int itemContactus = 2131362810;
			
			// aapt resource value: 0x7f0a03fb
			public const int itemDestinationGuide = 2131362811;
			
			// aapt resource value: 0x7f0a03fc
			public const int itemEmailUs = 2131362812;
			
			// aapt resource value: 0x7f0a03fd
			public const int itemFAQ = 2131362813;
			
			// aapt resource value: 0x7f0a03fe
			public const int itemFeedback = 2131362814;
			
			// aapt resource value: 0x7f0a0292
			public const int itemIcon = 2131362450;
			
			// aapt resource value: 0x7f0a03ff
			public const int itemLogout = 2131362815;
			
			// aapt resource value: 0x7f0a0400
			public const int itemLogout_id = 2131362816;
			
			// aapt resource value: 0x7f0a0293
			public const int itemName = 2131362451;
			
			// aapt resource value: 0x7f0a0401
			public const int itemShare = 2131362817;
			
			// aapt resource value: 0x7f0a0402
			public const int ivHotel = 2131362818;
			
			// aapt resource value: 0x7f0a0403
			public const int ivPoint = 2131362819;
			
			// aapt resource value: 0x7f0a0404
			public const int ivPoint1 = 2131362820;
			
			// aapt resource value: 0x7f0a0405
			public const int ivPoint2 = 2131362821;
			
			// aapt resource value: 0x7f0a0406
			public const int ivPoint3 = 2131362822;
			
			// aapt resource value: 0x7f0a0407
			public const int ivPoint4 = 2131362823;
			
			// aapt resource value: 0x7f0a0009
			public const int lNAme = 2131361801;
			
			// aapt resource value: 0x7f0a0408
			public const int labelFlightReviewDateReturn = 2131362824;
			
			// aapt resource value: 0x7f0a0409
			public const int labelFlightReviewDateonward = 2131362825;
			
			// aapt resource value: 0x7f0a040a
			public const int labelFlightReviewOnwardArrTime = 2131362826;
			
			// aapt resource value: 0x7f0a040b
			public const int labelFlightReviewOnwardDeptTime = 2131362827;
			
			// aapt resource value: 0x7f0a040c
			public const int labelFlightReviewOnwardDestName = 2131362828;
			
			// aapt resource value: 0x7f0a040d
			public const int labelFlightReviewOnwardFlightNo = 2131362829;
			
			// aapt resource value: 0x7f0a040e
			public const int labelFlightReviewOnwardOriginName = 2131362830;
			
			// aapt resource value: 0x7f0a040f
			public const int labelFlightReviewReturnArrTime = 2131362831;
			
			// aapt resource value: 0x7f0a0410
			public const int labelFlightReviewReturnDeptTime = 2131362832;
			
			// aapt resource value: 0x7f0a0411
			public const int labelFlightReviewReturnDestName = 2131362833;
			
			// aapt resource value: 0x7f0a0412
			public const int labelFlightReviewReturnFlightNo = 2131362834;
			
			// aapt resource value: 0x7f0a0413
			public const int labelFlightReviewReturnOriginName = 2131362835;
			
			// aapt resource value: 0x7f0a0414
			public const int language = 2131362836;
			
			// aapt resource value: 0x7f0a0415
			public const int laodresult = 2131362837;
			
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
			
			// aapt resource value: 0x7f0a0416
			public const int lblAirlineName = 2131362838;
			
			// aapt resource value: 0x7f0a0417
			public const int lblArrTimeOB = 2131362839;
			
			// aapt resource value: 0x7f0a0418
			public const int lblBaseFareOneWay = 2131362840;
			
			// aapt resource value: 0x7f0a0419
			public const int lblCheckIn = 2131362841;
			
			// aapt resource value: 0x7f0a041a
			public const int lblCheckOut = 2131362842;
			
			// aapt resource value: 0x7f0a041b
			public const int lblCurrency = 2131362843;
			
			// aapt resource value: 0x7f0a041c
			public const int lblDate = 2131362844;
			
			// aapt resource value: 0x7f0a041d
			public const int lblDate2 = 2131362845;
			
			// aapt resource value: 0x7f0a041e
			public const int lblDepCity = 2131362846;
			
			// aapt resource value: 0x7f0a041f
			public const int lblDepTimeOB = 2131362847;
			
			// aapt resource value: 0x7f0a0420
			public const int lblDepart = 2131362848;
			
			// aapt resource value: 0x7f0a0421
			public const int lblDepartCity = 2131362849;
			
			// aapt resource value: 0x7f0a0422
			public const int lblDescribtion = 2131362850;
			
			// aapt resource value: 0x7f0a0423
			public const int lblDuration = 2131362851;
			
			// aapt resource value: 0x7f0a0424
			public const int lblFlightNo = 2131362852;
			
			// aapt resource value: 0x7f0a0425
			public const int lblFromCityCode = 2131362853;
			
			// aapt resource value: 0x7f0a0426
			public const int lblHotel = 2131362854;
			
			// aapt resource value: 0x7f0a0427
			public const int lblHotelAddress = 2131362855;
			
			// aapt resource value: 0x7f0a0428
			public const int lblHotelFacilities = 2131362856;
			
			// aapt resource value: 0x7f0a0429
			public const int lblHotelName = 2131362857;
			
			// aapt resource value: 0x7f0a042a
			public const int lblIntDepTime = 2131362858;
			
			// aapt resource value: 0x7f0a042b
			public const int lblIntDepartCity = 2131362859;
			
			// aapt resource value: 0x7f0a042c
			public const int lblMore_Less = 2131362860;
			
			// aapt resource value: 0x7f0a042d
			public const int lblNoAttractions = 2131362861;
			
			// aapt resource value: 0x7f0a042e
			public const int lblPrice = 2131362862;
			
			// aapt resource value: 0x7f0a042f
			public const int lblStops = 2131362863;
			
			// aapt resource value: 0x7f0a0430
			public const int lblTen = 2131362864;
			
			// aapt resource value: 0x7f0a0431
			public const int lblText = 2131362865;
			
			// aapt resource value: 0x7f0a0432
			public const int lblToCityCode = 2131362866;
			
			// aapt resource value: 0x7f0a0433
			public const int lblTotal = 2131362867;
			
			// aapt resource value: 0x7f0a0434
			public const int lblTripId = 2131362868;
			
			// aapt resource value: 0x7f0a0435
			public const int lblone = 2131362869;
			
			// aapt resource value: 0x7f0a0436
			public const int lbltwo = 2131362870;
			
			// aapt resource value: 0x7f0a0437
			public const int lblzero = 2131362871;
			
			// aapt resource value: 0x7f0a0438
			public const int leftbutton = 2131362872;
			
			// aapt resource value: 0x7f0a01ed
			public const int line1 = 2131362285;
			
			// aapt resource value: 0x7f0a01ee
			public const int line2 = 2131362286;
			
			// aapt resource value: 0x7f0a0012
			public const int linearLayout1 = 2131361810;
			
			// aapt resource value: 0x7f0a0439
			public const int linearLayoutFlightReviewMainLayout = 2131362873;
			
			// aapt resource value: 0x7f0a043a
			public const int linearLayoutFlightReviewTableRowOnwardDays = 2131362874;
			
			// aapt resource value: 0x7f0a043b
			public const int linearLayoutFlightReviewTableRowOnwardDeptTime = 2131362875;
			
			// aapt resource value: 0x7f0a043c
			public const int linearLayoutFlightReviewTableRowOnwardFlightNo = 2131362876;
			
			// aapt resource value: 0x7f0a043d
			public const int linearLayoutFlightReviewTableRowReturnDeptTime = 2131362877;
			
			// aapt resource value: 0x7f0a006b
			public const int linearTextLower = 2131361899;
			
			// aapt resource value: 0x7f0a005a
			public const int linearTextUpper = 2131361882;
			
			// aapt resource value: 0x7f0a0068
			public const int linearTextUpperLast = 2131361896;
			
			// aapt resource value: 0x7f0a0059
			public const int linearTextUpperMain = 2131361881;
			
			// aapt resource value: 0x7f0a043e
			public const int linear_ViewMore = 2131362878;
			
			// aapt resource value: 0x7f0a043f
			public const int linear_action_container = 2131362879;
			
			// aapt resource value: 0x7f0a0440
			public const int linearlayoutImage = 2131362880;
			
			// aapt resource value: 0x7f0a000f
			public const int list = 2131361807;
			
			// aapt resource value: 0x7f0a0058
			public const int listCity = 2131361880;
			
			// aapt resource value: 0x7f0a0441
			public const int listHelp = 2131362881;
			
			// aapt resource value: 0x7f0a01de
			public const int listView = 2131362270;
			
			// aapt resource value: 0x7f0a0442
			public const int listView1 = 2131362882;
			
			// aapt resource value: 0x7f0a0443
			public const int listViewCities = 2131362883;
			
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
			
			// aapt resource value: 0x7f0a0444
			public const int logOut = 2131362884;
			
			// aapt resource value: 0x7f0a0445
			public const int loginButton = 2131362885;
			
			// aapt resource value: 0x7f0a0446
			public const int loginEmail = 2131362886;
			
			// aapt resource value: 0x7f0a0447
			public const int loginLayout = 2131362887;
			
			// aapt resource value: 0x7f0a0448
			public const int loginPassword = 2131362888;
			
			// aapt resource value: 0x7f0a004f
			public const int logon = 2131361871;
			
			// aapt resource value: 0x7f0a0449
			public const int logout = 2131362889;
			
			// aapt resource value: 0x7f0a044a
			public const int logout_menu = 2131362890;
			
			// aapt resource value: 0x7f0a044b
			public const int logoutapp = 2131362891;
			
			// aapt resource value: 0x7f0a0044
			public const int lt1 = 2131361860;
			
			// aapt resource value: 0x7f0a0047
			public const int lt2 = 2131361863;
			
			// aapt resource value: 0x7f0a004a
			public const int lt3 = 2131361866;
			
			// aapt resource value: 0x7f0a01fc
			public const int ltbl = 2131362300;
			
			// aapt resource value: 0x7f0a044c
			public const int lvBookingList = 2131362892;
			
			// aapt resource value: 0x7f0a003a
			public const int lvCityList = 2131361850;
			
			// aapt resource value: 0x7f0a044d
			public const int lvCountry = 2131362893;
			
			// aapt resource value: 0x7f0a003f
			public const int lvFAQ = 2131361855;
			
			// aapt resource value: 0x7f0a0128
			public const int lvHotelCityList = 2131362088;
			
			// aapt resource value: 0x7f0a044e
			public const int mAddAdultRoom = 2131362894;
			
			// aapt resource value: 0x7f0a044f
			public const int mAddAdultRoom2 = 2131362895;
			
			// aapt resource value: 0x7f0a0450
			public const int mAddAdultRoom3 = 2131362896;
			
			// aapt resource value: 0x7f0a0451
			public const int mAddAdultRoom4 = 2131362897;
			
			// aapt resource value: 0x7f0a0452
			public const int mAddChildAge3 = 2131362898;
			
			// aapt resource value: 0x7f0a0453
			public const int mAddChildAge4 = 2131362899;
			
			// aapt resource value: 0x7f0a0454
			public const int mAddChildAge5 = 2131362900;
			
			// aapt resource value: 0x7f0a0455
			public const int mAddChildAge6 = 2131362901;
			
			// aapt resource value: 0x7f0a0456
			public const int mAddChildAge7 = 2131362902;
			
			// aapt resource value: 0x7f0a0457
			public const int mAddChildAge8 = 2131362903;
			
			// aapt resource value: 0x7f0a0458
			public const int mAddChildAgeButton = 2131362904;
			
			// aapt resource value: 0x7f0a0459
			public const int mAddChildAgeButton2 = 2131362905;
			
			// aapt resource value: 0x7f0a045a
			public const int mAddChildRoom = 2131362906;
			
			// aapt resource value: 0x7f0a045b
			public const int mAddChildRoom2 = 2131362907;
			
			// aapt resource value: 0x7f0a045c
			public const int mAddChildRoom3 = 2131362908;
			
			// aapt resource value: 0x7f0a045d
			public const int mAddChildRoom4 = 2131362909;
			
			// aapt resource value: 0x7f0a045e
			public const int mAddRoom = 2131362910;
			
			// aapt resource value: 0x7f0a045f
			public const int mAge3 = 2131362911;
			
			// aapt resource value: 0x7f0a0460
			public const int mAge4 = 2131362912;
			
			// aapt resource value: 0x7f0a0461
			public const int mAge5 = 2131362913;
			
			// aapt resource value: 0x7f0a0462
			public const int mAge6 = 2131362914;
			
			// aapt resource value: 0x7f0a0463
			public const int mAge7 = 2131362915;
			
			// aapt resource value: 0x7f0a0464
			public const int mAge8 = 2131362916;
			
			// aapt resource value: 0x7f0a0465
			public const int mDeleteAdultRoom = 2131362917;
			
			// aapt resource value: 0x7f0a0466
			public const int mDeleteAdultRoom2 = 2131362918;
			
			// aapt resource value: 0x7f0a0467
			public const int mDeleteAdultRoom3 = 2131362919;
			
			// aapt resource value: 0x7f0a0468
			public const int mDeleteAdultRoom4 = 2131362920;
			
			// aapt resource value: 0x7f0a0469
			public const int mDeleteChildAge3 = 2131362921;
			
			// aapt resource value: 0x7f0a046a
			public const int mDeleteChildAge4 = 2131362922;
			
			// aapt resource value: 0x7f0a046b
			public const int mDeleteChildAge5 = 2131362923;
			
			// aapt resource value: 0x7f0a046c
			public const int mDeleteChildAge6 = 2131362924;
			
			// aapt resource value: 0x7f0a046d
			public const int mDeleteChildAge7 = 2131362925;
			
			// aapt resource value: 0x7f0a046e
			public const int mDeleteChildAge8 = 2131362926;
			
			// aapt resource value: 0x7f0a046f
			public const int mDeleteChildAgeButton = 2131362927;
			
			// aapt resource value: 0x7f0a0470
			public const int mDeleteChildAgeButton2 = 2131362928;
			
			// aapt resource value: 0x7f0a0471
			public const int mDeleteChildRoom = 2131362929;
			
			// aapt resource value: 0x7f0a0472
			public const int mDeleteChildRoom2 = 2131362930;
			
			// aapt resource value: 0x7f0a0473
			public const int mDeleteChildRoom3 = 2131362931;
			
			// aapt resource value: 0x7f0a0474
			public const int mDeleteChildRoom4 = 2131362932;
			
			// aapt resource value: 0x7f0a0475
			public const int mDeleteRoom = 2131362933;
			
			// aapt resource value: 0x7f0a0476
			public const int mNoOfAdults = 2131362934;
			
			// aapt resource value: 0x7f0a0477
			public const int mNoOfAdults2 = 2131362935;
			
			// aapt resource value: 0x7f0a0478
			public const int mNoOfAdults3 = 2131362936;
			
			// aapt resource value: 0x7f0a0479
			public const int mNoOfAdults4 = 2131362937;
			
			// aapt resource value: 0x7f0a047a
			public const int mNoOfChild = 2131362938;
			
			// aapt resource value: 0x7f0a047b
			public const int mNoOfChild2 = 2131362939;
			
			// aapt resource value: 0x7f0a047c
			public const int mNoOfChild3 = 2131362940;
			
			// aapt resource value: 0x7f0a047d
			public const int mNoOfChild4 = 2131362941;
			
			// aapt resource value: 0x7f0a047e
			public const int mNoOfRooms = 2131362942;
			
			// aapt resource value: 0x7f0a047f
			public const int mPickupDate = 2131362943;
			
			// aapt resource value: 0x7f0a0480
			public const int mPickupDates = 2131362944;
			
			// aapt resource value: 0x7f0a0481
			public const int mStars = 2131362945;
			
			// aapt resource value: 0x7f0a0482
			public const int mailus = 2131362946;
			
			// aapt resource value: 0x7f0a0483
			public const int mailus1 = 2131362947;
			
			// aapt resource value: 0x7f0a0484
			public const int mailus_menu = 2131362948;
			
			// aapt resource value: 0x7f0a0079
			public const int main = 2131361913;
			
			// aapt resource value: 0x7f0a0485
			public const int mainItemIcon = 2131362949;
			
			// aapt resource value: 0x7f0a0486
			public const int mainItemName = 2131362950;
			
			// aapt resource value: 0x7f0a00bc
			public const int mainLayout = 2131361980;
			
			// aapt resource value: 0x7f0a0487
			public const int mainabout = 2131362951;
			
			// aapt resource value: 0x7f0a0488
			public const int mainabout1 = 2131362952;
			
			// aapt resource value: 0x7f0a0489
			public const int maincontact = 2131362953;
			
			// aapt resource value: 0x7f0a048a
			public const int mainfaq = 2131362954;
			
			// aapt resource value: 0x7f0a048b
			public const int mainfeedback = 2131362955;
			
			// aapt resource value: 0x7f0a048c
			public const int mainson = 2131362956;
			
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
			
			// aapt resource value: 0x7f0a048d
			public const int mealIncluded1 = 2131362957;
			
			// aapt resource value: 0x7f0a048e
			public const int mealIncluded10 = 2131362958;
			
			// aapt resource value: 0x7f0a048f
			public const int mealIncluded11 = 2131362959;
			
			// aapt resource value: 0x7f0a0490
			public const int mealIncluded2 = 2131362960;
			
			// aapt resource value: 0x7f0a0491
			public const int mealIncluded3 = 2131362961;
			
			// aapt resource value: 0x7f0a0492
			public const int mealIncluded4 = 2131362962;
			
			// aapt resource value: 0x7f0a0493
			public const int mealIncluded5 = 2131362963;
			
			// aapt resource value: 0x7f0a0494
			public const int mealIncluded6 = 2131362964;
			
			// aapt resource value: 0x7f0a0495
			public const int mealIncluded7 = 2131362965;
			
			// aapt resource value: 0x7f0a0496
			public const int mealIncluded8 = 2131362966;
			
			// aapt resource value: 0x7f0a0497
			public const int mealIncluded9 = 2131362967;
			
			// aapt resource value: 0x7f0a0498
			public const int menuContactUs = 2131362968;
			
			// aapt resource value: 0x7f0a0499
			public const int menuFeedback = 2131362969;
			
			// aapt resource value: 0x7f0a049a
			public const int menuLogout = 2131362970;
			
			// aapt resource value: 0x7f0a049b
			public const int menuMailUs = 2131362971;
			
			// aapt resource value: 0x7f0a049c
			public const int menuViewFAQ = 2131362972;
			
			// aapt resource value: 0x7f0a049d
			public const int menu_About = 2131362973;
			
			// aapt resource value: 0x7f0a049e
			public const int menu_AboutUs = 2131362974;
			
			// aapt resource value: 0x7f0a049f
			public const int menu_Contact = 2131362975;
			
			// aapt resource value: 0x7f0a04a0
			public const int menu_ContactUs = 2131362976;
			
			// aapt resource value: 0x7f0a04a1
			public const int menu_Destination = 2131362977;
			
			// aapt resource value: 0x7f0a04a2
			public const int menu_DestinationGuide = 2131362978;
			
			// aapt resource value: 0x7f0a04a3
			public const int menu_DestinationGuideDetails = 2131362979;
			
			// aapt resource value: 0x7f0a04a4
			public const int menu_EmailUs = 2131362980;
			
			// aapt resource value: 0x7f0a04a5
			public const int menu_FAQ = 2131362981;
			
			// aapt resource value: 0x7f0a04a6
			public const int menu_Faq = 2131362982;
			
			// aapt resource value: 0x7f0a04a7
			public const int menu_Feedback = 2131362983;
			
			// aapt resource value: 0x7f0a04a8
			public const int menu_Logout = 2131362984;
			
			// aapt resource value: 0x7f0a04a9
			public const int menu_SendApp = 2131362985;
			
			// aapt resource value: 0x7f0a04aa
			public const int menu_Share = 2131362986;
			
			// aapt resource value: 0x7f0a04ab
			public const int menu_about = 2131362987;
			
			// aapt resource value: 0x7f0a04ac
			public const int menu_aboutUs = 2131362988;
			
			// aapt resource value: 0x7f0a04ad
			public const int menu_about_us = 2131362989;
			
			// aapt resource value: 0x7f0a04ae
			public const int menu_call = 2131362990;
			
			// aapt resource value: 0x7f0a04af
			public const int menu_callUs = 2131362991;
			
			// aapt resource value: 0x7f0a04b0
			public const int menu_call_us = 2131362992;
			
			// aapt resource value: 0x7f0a04b1
			public const int menu_callus = 2131362993;
			
			// aapt resource value: 0x7f0a04b2
			public const int menu_common_aboutus = 2131362994;
			
			// aapt resource value: 0x7f0a04b3
			public const int menu_common_contacts = 2131362995;
			
			// aapt resource value: 0x7f0a04b4
			public const int menu_common_faqs = 2131362996;
			
			// aapt resource value: 0x7f0a04b5
			public const int menu_common_feedback = 2131362997;
			
			// aapt resource value: 0x7f0a04b6
			public const int menu_common_logout = 2131362998;
			
			// aapt resource value: 0x7f0a04b7
			public const int menu_common_phone = 2131362999;
			
			// aapt resource value: 0x7f0a04b8
			public const int menu_contus = 2131363000;
			
			// aapt resource value: 0x7f0a04b9
			public const int menu_destguid = 2131363001;
			
			// aapt resource value: 0x7f0a04ba
			public const int menu_destination = 2131363002;
			
			// aapt resource value: 0x7f0a04bb
			public const int menu_destinationGuide = 2131363003;
			
			// aapt resource value: 0x7f0a04bc
			public const int menu_email = 2131363004;
			
			// aapt resource value: 0x7f0a04bd
			public const int menu_emailus = 2131363005;
			
			// aapt resource value: 0x7f0a04be
			public const int menu_faq = 2131363006;
			
			// aapt resource value: 0x7f0a04bf
			public const int menu_faqs = 2131363007;
			
			// aapt resource value: 0x7f0a04c0
			public const int menu_faxus = 2131363008;
			
			// aapt resource value: 0x7f0a04c1
			public const int menu_feedback = 2131363009;
			
			// aapt resource value: 0x7f0a04c2
			public const int menu_galileo_desguide = 2131363010;
			
			// aapt resource value: 0x7f0a04c3
			public const int menu_item_about = 2131363011;
			
			// aapt resource value: 0x7f0a04c4
			public const int menu_item_aboutus = 2131363012;
			
			// aapt resource value: 0x7f0a04c5
			public const int menu_item_faq = 2131363013;
			
			// aapt resource value: 0x7f0a04c6
			public const int menu_item_feedback = 2131363014;
			
			// aapt resource value: 0x7f0a04c7
			public const int menu_item_guide = 2131363015;
			
			// aapt resource value: 0x7f0a04c8
			public const int menu_item_logout = 2131363016;
			
			// aapt resource value: 0x7f0a04c9
			public const int menu_item_mail = 2131363017;
			
			// aapt resource value: 0x7f0a04ca
			public const int menu_item_my_account = 2131363018;
			
			// aapt resource value: 0x7f0a04cb
			public const int menu_item_phone_call = 2131363019;
			
			// aapt resource value: 0x7f0a04cc
			public const int menu_item_send = 2131363020;
			
			// aapt resource value: 0x7f0a04cd
			public const int menu_item_share = 2131363021;
			
			// aapt resource value: 0x7f0a04ce
			public const int menu_loginOptions = 2131363022;
			
			// aapt resource value: 0x7f0a04cf
			public const int menu_logout = 2131363023;
			
			// aapt resource value: 0x7f0a04d0
			public const int menu_mail = 2131363024;
			
			// aapt resource value: 0x7f0a04d1
			public const int menu_rateus = 2131363025;
			
			// aapt resource value: 0x7f0a04d2
			public const int menu_share = 2131363026;
			
			// aapt resource value: 0x7f0a04d3
			public const int menu_support = 2131363027;
			
			// aapt resource value: 0x7f0a04d4
			public const int miLogOut = 2131363028;
			
			// aapt resource value: 0x7f0a04d5
			public const int mneu_Call = 2131363029;
			
			// aapt resource value: 0x7f0a04d6
			public const int mnuAboutusmobileapp = 2131363030;
			
			// aapt resource value: 0x7f0a04d7
			public const int mnuAbtUs = 2131363031;
			
			// aapt resource value: 0x7f0a04d8
			public const int mnuContactUs = 2131363032;
			
			// aapt resource value: 0x7f0a04d9
			public const int mnuDestGuide = 2131363033;
			
			// aapt resource value: 0x7f0a04da
			public const int mnuDestinationguidemobileapp = 2131363034;
			
			// aapt resource value: 0x7f0a04db
			public const int mnuEmailus = 2131363035;
			
			// aapt resource value: 0x7f0a04dc
			public const int mnuFaq = 2131363036;
			
			// aapt resource value: 0x7f0a04dd
			public const int mnuFaqmobileapp = 2131363037;
			
			// aapt resource value: 0x7f0a04de
			public const int mnuFeedback = 2131363038;
			
			// aapt resource value: 0x7f0a04df
			public const int mnuLogout = 2131363039;
			
			// aapt resource value: 0x7f0a04e0
			public const int mnuMylocationmobileapp = 2131363040;
			
			// aapt resource value: 0x7f0a04e1
			public const int mnuSendFeedbackmobileapp = 2131363041;
			
			// aapt resource value: 0x7f0a04e2
			public const int mnuSendmailmobileapp = 2131363042;
			
			// aapt resource value: 0x7f0a04e3
			public const int mnuShare = 2131363043;
			
			// aapt resource value: 0x7f0a04e4
			public const int mnuSharemobileapp = 2131363044;
			
			// aapt resource value: 0x7f0a0598
			public const int mobile = 2131363224;
			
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
			
			// aapt resource value: 0x7f0a04e5
			public const int moreApps = 2131363045;
			
			// aapt resource value: 0x7f0a04e6
			public const int moreapp = 2131363046;
			
			// aapt resource value: 0x7f0a04e7
			public const int myBooking = 2131363047;
			
			// aapt resource value: 0x7f0a04e8
			public const int myRatingBar = 2131363048;
			
			// aapt resource value: 0x7f0a04e9
			public const int myWebView = 2131363049;
			
			// aapt resource value: 0x7f0a04ea
			public const int myflights = 2131363050;
			
			// aapt resource value: 0x7f0a04eb
			public const int mytrip_fare_list_bookingDate = 2131363051;
			
			// aapt resource value: 0x7f0a04ec
			public const int mytrip_fare_list_detailsAmount = 2131363052;
			
			// aapt resource value: 0x7f0a04ed
			public const int mytrip_fare_list_detailsDate = 2131363053;
			
			// aapt resource value: 0x7f0a04ee
			public const int mytrip_fare_list_detailsFlightnum = 2131363054;
			
			// aapt resource value: 0x7f0a04ef
			public const int mytrip_fare_list_detailsPNR = 2131363055;
			
			// aapt resource value: 0x7f0a04f0
			public const int mytrip_fare_list_flightDate = 2131363056;
			
			// aapt resource value: 0x7f0a04f1
			public const int mytrip_fare_list_linearLayout = 2131363057;
			
			// aapt resource value: 0x7f0a04f2
			public const int mytrip_fare_list_linearLayout1 = 2131363058;
			
			// aapt resource value: 0x7f0a04f3
			public const int mytrip_fare_list_nameOfPassenger = 2131363059;
			
			// aapt resource value: 0x7f0a04f4
			public const int mytrip_fare_list_ticketingDate = 2131363060;
			
			// aapt resource value: 0x7f0a04f5
			public const int mytrip_fare_list_type = 2131363061;
			
			// aapt resource value: 0x7f0a04f6
			public const int myviewINT = 2131363062;
			
			// aapt resource value: 0x7f0a04f7
			public const int myviewOB = 2131363063;
			
			// aapt resource value: 0x7f0a04f8
			public const int myviewODT = 2131363064;
			
			// aapt resource value: 0x7f0a0185
			public const int nameofhotel = 2131362181;
			
			// aapt resource value: 0x7f0a04f9
			public const int nav_Send = 2131363065;
			
			// aapt resource value: 0x7f0a04fa
			public const int nav_aboutUs = 2131363066;
			
			// aapt resource value: 0x7f0a04fb
			public const int nav_call = 2131363067;
			
			// aapt resource value: 0x7f0a04fc
			public const int nav_contact = 2131363068;
			
			// aapt resource value: 0x7f0a04fd
			public const int nav_destination = 2131363069;
			
			// aapt resource value: 0x7f0a04fe
			public const int nav_destinationGuide = 2131363070;
			
			// aapt resource value: 0x7f0a04ff
			public const int nav_faq = 2131363071;
			
			// aapt resource value: 0x7f0a0500
			public const int nav_feedback = 2131363072;
			
			// aapt resource value: 0x7f0a0501
			public const int nav_helpDesk = 2131363073;
			
			// aapt resource value: 0x7f0a0502
			public const int nav_logout = 2131363074;
			
			// aapt resource value: 0x7f0a0503
			public const int nav_sendEmail = 2131363075;
			
			// aapt resource value: 0x7f0a0504
			public const int nav_sendFeedback = 2131363076;
			
			// aapt resource value: 0x7f0a0505
			public const int nav_sendHotelQuery = 2131363077;
			
			// aapt resource value: 0x7f0a0506
			public const int nav_share = 2131363078;
			
			// aapt resource value: 0x7f0a002b
			public const int newEmail = 2131361835;
			
			// aapt resource value: 0x7f0a004e
			public const int newsearch = 2131361870;
			
			// aapt resource value: 0x7f0a0507
			public const int noPax = 2131363079;
			
			// aapt resource value: 0x7f0a0173
			public const int occupancydetails = 2131362163;
			
			// aapt resource value: 0x7f0a002f
			public const int oldPw = 2131361839;
			
			// aapt resource value: 0x7f0a0096
			public const int one = 2131361942;
			
			// aapt resource value: 0x7f0a0508
			public const int oneWayFlight = 2131363080;
			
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
			
			// aapt resource value: 0x7f0a0509
			public const int outDate = 2131363081;
			
			// aapt resource value: 0x7f0a029f
			public const int outerlayout = 2131362463;
			
			// aapt resource value: 0x7f0a050a
			public const int overflow = 2131363082;
			
			// aapt resource value: 0x7f0a050b
			public const int overflow_button = 2131363083;
			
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
			
			// aapt resource value: 0x7f0a050c
			public const int packageFragment1ImageLayout = 2131363084;
			
			// aapt resource value: 0x7f0a050d
			public const int packageImgScroll = 2131363085;
			
			// aapt resource value: 0x7f0a0224
			public const int packageList = 2131362340;
			
			// aapt resource value: 0x7f0a050e
			public const int packageListLayout = 2131363086;
			
			// aapt resource value: 0x7f0a050f
			public const int packageName = 2131363087;
			
			// aapt resource value: 0x7f0a020f
			public const int packageNameDetail = 2131362319;
			
			// aapt resource value: 0x7f0a0510
			public const int packageNight = 2131363088;
			
			// aapt resource value: 0x7f0a0210
			public const int packageNightDetails = 2131362320;
			
			// aapt resource value: 0x7f0a0222
			public const int packageTheme = 2131362338;
			
			// aapt resource value: 0x7f0a0223
			public const int packagelayout = 2131362339;
			
			// aapt resource value: 0x7f0a0511
			public const int packageoverviewDialogBookbutton = 2131363089;
			
			// aapt resource value: 0x7f0a0512
			public const int packageslist = 2131363090;
			
			// aapt resource value: 0x7f0a0513
			public const int packagespinner = 2131363091;
			
			// aapt resource value: 0x7f0a0514
			public const int pageTitle = 2131363092;
			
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
			
			// aapt resource value: 0x7f0a0515
			public const int paypalWebView = 2131363093;
			
			// aapt resource value: 0x7f0a02a3
			public const int pdismiss = 2131362467;
			
			// aapt resource value: 0x7f0a0516
			public const int phone = 2131363094;
			
			// aapt resource value: 0x7f0a0517
			public const int pickDateAirport = 2131363095;
			
			// aapt resource value: 0x7f0a0518
			public const int pickDateRoute = 2131363096;
			
			// aapt resource value: 0x7f0a013a
			public const int price = 2131362106;
			
			// aapt resource value: 0x7f0a0519
			public const int priceButton = 2131363097;
			
			// aapt resource value: 0x7f0a015c
			public const int pricetotal = 2131362140;
			
			// aapt resource value: 0x7f0a0170
			public const int pricetr = 2131362160;
			
			// aapt resource value: 0x7f0a051a
			public const int privacy = 2131363098;
			
			// aapt resource value: 0x7f0a0174
			public const int proccedbtn = 2131362164;
			
			// aapt resource value: 0x7f0a02a7
			public const int progress = 2131362471;
			
			// aapt resource value: 0x7f0a0025
			public const int progressBar1 = 2131361829;
			
			// aapt resource value: 0x7f0a051b
			public const int progressBarA = 2131363099;
			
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
			
			// aapt resource value: 0x7f0a051c
			public const int ratingBar1 = 2131363100;
			
			// aapt resource value: 0x7f0a051d
			public const int ratingBarAcc = 2131363101;
			
			// aapt resource value: 0x7f0a051e
			public const int ratingstars = 2131363102;
			
			// aapt resource value: 0x7f0a004b
			public const int rbRating = 2131361867;
			
			// aapt resource value: 0x7f0a012f
			public const int referenceNumber = 2131362095;
			
			// aapt resource value: 0x7f0a051f
			public const int refreshBtn = 2131363103;
			
			// aapt resource value: 0x7f0a0520
			public const int relArabic = 2131363104;
			
			// aapt resource value: 0x7f0a0521
			public const int relEnglish = 2131363105;
			
			// aapt resource value: 0x7f0a0522
			public const int relFrench = 2131363106;
			
			// aapt resource value: 0x7f0a0523
			public const int relItalian = 2131363107;
			
			// aapt resource value: 0x7f0a0524
			public const int relJapanese = 2131363108;
			
			// aapt resource value: 0x7f0a0525
			public const int relPortuguese = 2131363109;
			
			// aapt resource value: 0x7f0a0526
			public const int relRussian = 2131363110;
			
			// aapt resource value: 0x7f0a0527
			public const int relSpanish = 2131363111;
			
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
			
			// aapt resource value: 0x7f0a0599
			public const int request = 2131363225;
			
			// aapt resource value: 0x7f0a0528
			public const int reset = 2131363112;
			
			// aapt resource value: 0x7f0a008a
			public const int retarrow = 2131361930;
			
			// aapt resource value: 0x7f0a0042
			public const int retrn = 2131361858;
			
			// aapt resource value: 0x7f0a0529
			public const int returnFlight = 2131363113;
			
			// aapt resource value: 0x7f0a052a
			public const int returnhome = 2131363114;
			
			// aapt resource value: 0x7f0a0091
			public const int reviewFlight = 2131361937;
			
			// aapt resource value: 0x7f0a052b
			public const int rightbutton = 2131363115;
			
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
			
			// aapt resource value: 0x7f0a052c
			public const int scroll_first = 2131363116;
			
			// aapt resource value: 0x7f0a00bd
			public const int scrrolid = 2131361981;
			
			// aapt resource value: 0x7f0a052d
			public const int searchNewFlightPasswordFP = 2131363117;
			
			// aapt resource value: 0x7f0a052e
			public const int search_airport = 2131363118;
			
			// aapt resource value: 0x7f0a0289
			public const int secondLine = 2131362441;
			
			// aapt resource value: 0x7f0a00b2
			public const int secondRow = 2131361970;
			
			// aapt resource value: 0x7f0a00b6
			public const int secondSegment = 2131361974;
			
			// aapt resource value: 0x7f0a02a6
			public const int secondaryProgress = 2131362470;
			
			// aapt resource value: 0x7f0a052f
			public const int sendEmail = 2131363119;
			
			// aapt resource value: 0x7f0a0530
			public const int sendfeedback = 2131363120;
			
			// aapt resource value: 0x7f0a0531
			public const int settings_menu = 2131363121;
			
			// aapt resource value: 0x7f0a00a8
			public const int seven = 2131361960;
			
			// aapt resource value: 0x7f0a02a8
			public const int shape_notrounded = 2131362472;
			
			// aapt resource value: 0x7f0a02a4
			public const int shape_rounded = 2131362468;
			
			// aapt resource value: 0x7f0a0532
			public const int share = 2131363122;
			
			// aapt resource value: 0x7f0a0533
			public const int shareToFriend = 2131363123;
			
			// aapt resource value: 0x7f0a0534
			public const int share_option = 2131363124;
			
			// aapt resource value: 0x7f0a0283
			public const int showtext = 2131362435;
			
			// aapt resource value: 0x7f0a0535
			public const int signOut = 2131363125;
			
			// aapt resource value: 0x7f0a0113
			public const int signUpButton = 2131362067;
			
			// aapt resource value: 0x7f0a010d
			public const int signUpTab = 2131362061;
			
			// aapt resource value: 0x7f0a0536
			public const int sign_out = 2131363126;
			
			// aapt resource value: 0x7f0a0537
			public const int sign_out_option = 2131363127;
			
			// aapt resource value: 0x7f0a0156
			public const int signout = 2131362134;
			
			// aapt resource value: 0x7f0a0538
			public const int signupButton = 2131363128;
			
			// aapt resource value: 0x7f0a0539
			public const int signupEmail = 2131363129;
			
			// aapt resource value: 0x7f0a053a
			public const int signupLayout = 2131363130;
			
			// aapt resource value: 0x7f0a00a7
			public const int six = 2131361959;
			
			// aapt resource value: 0x7f0a013b
			public const int sixthRow = 2131362107;
			
			// aapt resource value: 0x7f0a053b
			public const int sort = 2131363131;
			
			// aapt resource value: 0x7f0a01dc
			public const int sortbtn = 2131362268;
			
			// aapt resource value: 0x7f0a053c
			public const int sp_Sort_stops = 2131363132;
			
			// aapt resource value: 0x7f0a021f
			public const int spinner = 2131362335;
			
			// aapt resource value: 0x7f0a028f
			public const int spinner1 = 2131362447;
			
			// aapt resource value: 0x7f0a0220
			public const int spinner2 = 2131362336;
			
			// aapt resource value: 0x7f0a053d
			public const int spinnerTime = 2131363133;
			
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
			
			// aapt resource value: 0x7f0a053e
			public const int stopSpinner = 2131363134;
			
			// aapt resource value: 0x7f0a005c
			public const int stops = 2131361884;
			
			// aapt resource value: 0x7f0a006a
			public const int stopsReturn = 2131361898;
			
			// aapt resource value: 0x7f0a01d8
			public const int submit = 2131362264;
			
			// aapt resource value: 0x7f0a053f
			public const int submit_button = 2131363135;
			
			// aapt resource value: 0x7f0a0001
			public const int sunday = 2131361793;
			
			// aapt resource value: 0x7f0a0187
			public const int sventhRow = 2131362183;
			
			// aapt resource value: 0x7f0a00c0
			public const int switchBtn = 2131361984;
			
			// aapt resource value: 0x7f0a0540
			public const int switchFlight = 2131363136;
			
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
			
			// aapt resource value: 0x7f0a0541
			public const int tab2 = 2131363137;
			
			// aapt resource value: 0x7f0a0542
			public const int tab3 = 2131363138;
			
			// aapt resource value: 0x7f0a0543
			public const int tabDet1 = 2131363139;
			
			// aapt resource value: 0x7f0a0544
			public const int tabDet2 = 2131363140;
			
			// aapt resource value: 0x7f0a0545
			public const int tabMyFlightTrackerService1 = 2131363141;
			
			// aapt resource value: 0x7f0a0546
			public const int tabMyFlightTrackerService2 = 2131363142;
			
			// aapt resource value: 0x7f0a0547
			public const int tabMyFlightTrackerService4 = 2131363143;
			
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
			
			// aapt resource value: 0x7f0a0548
			public const int tell_a_friend = 2131363144;
			
			// aapt resource value: 0x7f0a0549
			public const int tellafriend = 2131363145;
			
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
			
			// aapt resource value: 0x7f0a054a
			public const int textDescribtion = 2131363146;
			
			// aapt resource value: 0x7f0a00cf
			public const int textI = 2131361999;
			
			// aapt resource value: 0x7f0a0180
			public const int textR = 2131362176;
			
			// aapt resource value: 0x7f0a0162
			public const int textTop = 2131362146;
			
			// aapt resource value: 0x7f0a054b
			public const int textView1 = 2131363147;
			
			// aapt resource value: 0x7f0a054c
			public const int textView2 = 2131363148;
			
			// aapt resource value: 0x7f0a054d
			public const int textView3 = 2131363149;
			
			// aapt resource value: 0x7f0a054e
			public const int textView44 = 2131363150;
			
			// aapt resource value: 0x7f0a054f
			public const int textView45 = 2131363151;
			
			// aapt resource value: 0x7f0a0550
			public const int textView46 = 2131363152;
			
			// aapt resource value: 0x7f0a0551
			public const int textViewCountrySearch = 2131363153;
			
			// aapt resource value: 0x7f0a0552
			public const int theDestinationGuide_menu = 2131363154;
			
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
			
			// aapt resource value: 0x7f0a0553
			public const int title_Menu = 2131363155;
			
			// aapt resource value: 0x7f0a0554
			public const int title_overflow = 2131363156;
			
			// aapt resource value: 0x7f0a0036
			public const int titlespinner = 2131361846;
			
			// aapt resource value: 0x7f0a0555
			public const int toCity = 2131363157;
			
			// aapt resource value: 0x7f0a0290
			public const int toolsList = 2131362448;
			
			// aapt resource value: 0x7f0a003b
			public const int topHeader = 2131361851;
			
			// aapt resource value: 0x7f0a009a
			public const int topHeader2 = 2131361946;
			
			// aapt resource value: 0x7f0a0556
			public const int total = 2131363158;
			
			// aapt resource value: 0x7f0a012e
			public const int tripid = 2131362094;
			
			// aapt resource value: 0x7f0a027f
			public const int trow1 = 2131362431;
			
			// aapt resource value: 0x7f0a0557
			public const int tvAirHome = 2131363159;
			
			// aapt resource value: 0x7f0a0558
			public const int tvArriveCity = 2131363160;
			
			// aapt resource value: 0x7f0a0559
			public const int tvBookingDate = 2131363161;
			
			// aapt resource value: 0x7f0a055a
			public const int tvCharged = 2131363162;
			
			// aapt resource value: 0x7f0a029c
			public const int tvCountry = 2131362460;
			
			// aapt resource value: 0x7f0a055b
			public const int tvDeptCity = 2131363163;
			
			// aapt resource value: 0x7f0a0011
			public const int tvDescr = 2131361809;
			
			// aapt resource value: 0x7f0a055c
			public const int tvDestination = 2131363164;
			
			// aapt resource value: 0x7f0a055d
			public const int tvFlightNumber = 2131363165;
			
			// aapt resource value: 0x7f0a055e
			public const int tvLastTicketDate = 2131363166;
			
			// aapt resource value: 0x7f0a055f
			public const int tvPassenger = 2131363167;
			
			// aapt resource value: 0x7f0a0560
			public const int tvTicketNumber = 2131363168;
			
			// aapt resource value: 0x7f0a0561
			public const int tvTravelDate = 2131363169;
			
			// aapt resource value: 0x7f0a0562
			public const int tvTravelers = 2131363170;
			
			// aapt resource value: 0x7f0a0099
			public const int two = 2131361945;
			
			// aapt resource value: 0x7f0a0563
			public const int txDepatrue = 2131363171;
			
			// aapt resource value: 0x7f0a0221
			public const int txt = 2131362337;
			
			// aapt resource value: 0x7f0a005e
			public const int txtAirLineCodeG = 2131361886;
			
			// aapt resource value: 0x7f0a007b
			public const int txtAirLineCodeLv = 2131361915;
			
			// aapt resource value: 0x7f0a006c
			public const int txtAirLineCodeOrigin = 2131361900;
			
			// aapt resource value: 0x7f0a0564
			public const int txtAirline = 2131363172;
			
			// aapt resource value: 0x7f0a0041
			public const int txtAnswer = 2131361857;
			
			// aapt resource value: 0x7f0a0565
			public const int txtArrivalOnDate = 2131363173;
			
			// aapt resource value: 0x7f0a0566
			public const int txtArrivalTime = 2131363174;
			
			// aapt resource value: 0x7f0a0567
			public const int txtBooking1 = 2131363175;
			
			// aapt resource value: 0x7f0a0568
			public const int txtCheckInDate = 2131363176;
			
			// aapt resource value: 0x7f0a0569
			public const int txtCheckMyTrip = 2131363177;
			
			// aapt resource value: 0x7f0a056a
			public const int txtCheckOutDate = 2131363178;
			
			// aapt resource value: 0x7f0a0057
			public const int txtCity = 2131361879;
			
			// aapt resource value: 0x7f0a056b
			public const int txtCitySearch = 2131363179;
			
			// aapt resource value: 0x7f0a056c
			public const int txtClassType = 2131363180;
			
			// aapt resource value: 0x7f0a056d
			public const int txtComment = 2131363181;
			
			// aapt resource value: 0x7f0a059a
			public const int txtCurrentDesc = 2131363226;
			
			// aapt resource value: 0x7f0a059b
			public const int txtCurrentHumidity = 2131363227;
			
			// aapt resource value: 0x7f0a059c
			public const int txtCurrentTemp = 2131363228;
			
			// aapt resource value: 0x7f0a059d
			public const int txtCurrentWind = 2131363229;
			
			// aapt resource value: 0x7f0a059e
			public const int txtDayTemp = 2131363230;
			
			// aapt resource value: 0x7f0a059f
			public const int txtDayWind = 2131363231;
			
			// aapt resource value: 0x7f0a056e
			public const int txtDepartOnDate = 2131363182;
			
			// aapt resource value: 0x7f0a056f
			public const int txtDepartTime = 2131363183;
			
			// aapt resource value: 0x7f0a0570
			public const int txtDestination = 2131363184;
			
			// aapt resource value: 0x7f0a0571
			public const int txtDestinationCity = 2131363185;
			
			// aapt resource value: 0x7f0a0572
			public const int txtDestinationCountry = 2131363186;
			
			// aapt resource value: 0x7f0a0003
			public const int txtEmail = 2131361795;
			
			// aapt resource value: 0x7f0a0573
			public const int txtError = 2131363187;
			
			// aapt resource value: 0x7f0a0574
			public const int txtFaqAnswer = 2131363188;
			
			// aapt resource value: 0x7f0a0575
			public const int txtFaqQuestion = 2131363189;
			
			// aapt resource value: 0x7f0a0576
			public const int txtFlightDetailsActArr = 2131363190;
			
			// aapt resource value: 0x7f0a0577
			public const int txtFlightDetailsActDep = 2131363191;
			
			// aapt resource value: 0x7f0a0578
			public const int txtFlightDetailsAirline = 2131363192;
			
			// aapt resource value: 0x7f0a0579
			public const int txtFlightDetailsAirline2 = 2131363193;
			
			// aapt resource value: 0x7f0a057a
			public const int txtFlightDetailsBagg = 2131363194;
			
			// aapt resource value: 0x7f0a057b
			public const int txtFlightDetailsBagg2 = 2131363195;
			
			// aapt resource value: 0x7f0a057c
			public const int txtFlightDetailsFrom = 2131363196;
			
			// aapt resource value: 0x7f0a057d
			public const int txtFlightDetailsSchArr = 2131363197;
			
			// aapt resource value: 0x7f0a057e
			public const int txtFlightDetailsSchDep = 2131363198;
			
			// aapt resource value: 0x7f0a057f
			public const int txtFlightDetailsStatus = 2131363199;
			
			// aapt resource value: 0x7f0a0580
			public const int txtFlightDetailsStatus2 = 2131363200;
			
			// aapt resource value: 0x7f0a0581
			public const int txtFlightDetailsTo = 2131363201;
			
			// aapt resource value: 0x7f0a0582
			public const int txtFlightName = 2131363202;
			
			// aapt resource value: 0x7f0a0583
			public const int txtHotelName = 2131363203;
			
			// aapt resource value: 0x7f0a0004
			public const int txtMobileNo = 2131361796;
			
			// aapt resource value: 0x7f0a0584
			public const int txtName = 2131363204;
			
			// aapt resource value: 0x7f0a008f
			public const int txtNewSearch = 2131361935;
			
			// aapt resource value: 0x7f0a0585
			public const int txtOBFare = 2131363205;
			
			// aapt resource value: 0x7f0a007c
			public const int txtOrgLv = 2131361916;
			
			// aapt resource value: 0x7f0a0586
			public const int txtOrigin = 2131363206;
			
			// aapt resource value: 0x7f0a0587
			public const int txtPNRStatus = 2131363207;
			
			// aapt resource value: 0x7f0a0040
			public const int txtQuestion = 2131361856;
			
			// aapt resource value: 0x7f0a0588
			public const int txtRoute = 2131363208;
			
			// aapt resource value: 0x7f0a0589
			public const int txtSearch = 2131363209;
			
			// aapt resource value: 0x7f0a058a
			public const int txtSearch1 = 2131363210;
			
			// aapt resource value: 0x7f0a008e
			public const int txtSearchPage = 2131361934;
			
			// aapt resource value: 0x7f0a058b
			public const int txtSpinner = 2131363211;
			
			// aapt resource value: 0x7f0a0066
			public const int txtTotalDuration = 2131361894;
			
			// aapt resource value: 0x7f0a0087
			public const int txtTotalDurationLv = 2131361927;
			
			// aapt resource value: 0x7f0a058c
			public const int txt_About_us = 2131363212;
			
			// aapt resource value: 0x7f0a058d
			public const int txt_AgencyEmail = 2131363213;
			
			// aapt resource value: 0x7f0a058e
			public const int txt_AgencyPhone = 2131363214;
			
			// aapt resource value: 0x7f0a058f
			public const int txt_count_downH = 2131363215;
			
			// aapt resource value: 0x7f0a0590
			public const int txt_ib_stops = 2131363216;
			
			// aapt resource value: 0x7f0a0591
			public const int txt_ob_duration = 2131363217;
			
			// aapt resource value: 0x7f0a0592
			public const int txtbody = 2131363218;
			
			// aapt resource value: 0x7f0a0593
			public const int txttotalprice = 2131363219;
			
			// aapt resource value: 0x7f0a0594
			public const int viewMore = 2131363220;
			
			// aapt resource value: 0x7f0a000e
			public const int viewTab = 2131361806;
			
			// aapt resource value: 0x7f0a0595
			public const int viewtotal = 2131363221;
			
			// aapt resource value: 0x7f0a0035
			public const int webView = 2131361845;
			
			// aapt resource value: 0x7f0a0596
			public const int webView1 = 2131363222;
			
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
			
			// aapt resource value: 0x7f030075
			public const int AboutUsTitle = 2130903157;
			
			// aapt resource value: 0x7f030001
			public const int ac_style = 2130903041;
			
			// aapt resource value: 0x7f030076
			public const int action_bar = 2130903158;
			
			// aapt resource value: 0x7f030002
			public const int AddViewFamilyMember = 2130903042;
			
			// aapt resource value: 0x7f030003
			public const int Airline_Item = 2130903043;
			
			// aapt resource value: 0x7f030004
			public const int AirlineFilterSearch = 2130903044;
			
			// aapt resource value: 0x7f030077
			public const int AirlinePreferedSearch = 2130903159;
			
			// aapt resource value: 0x7f030005
			public const int AirlineSearch = 2130903045;
			
			// aapt resource value: 0x7f030006
			public const int AirlineSearchPreferred = 2130903046;
			
			// aapt resource value: 0x7f030007
			public const int AirportListFormat = 2130903047;
			
			// aapt resource value: 0x7f030078
			public const int AirportSearch = 2130903160;
			
			// aapt resource value: 0x7f030008
			public const int AirportSelection = 2130903048;
			
			// aapt resource value: 0x7f030009
			public const int Alliance_Calendar_Main = 2130903049;
			
			// aapt resource value: 0x7f030079
			public const int animation1 = 2130903161;
			
			// aapt resource value: 0x7f03007a
			public const int animation2 = 2130903162;
			
			// aapt resource value: 0x7f03000a
			public const int ApplicationLoadingcs = 2130903050;
			
			// aapt resource value: 0x7f03007b
			public const int autocomplete_custom_layout = 2130903163;
			
			// aapt resource value: 0x7f03007c
			public const int autocompleteedittext = 2130903164;
			
			// aapt resource value: 0x7f03000b
			public const int AutoCompleteListItem = 2130903051;
			
			// aapt resource value: 0x7f03000c
			public const int autocompletelistviewitem = 2130903052;
			
			// aapt resource value: 0x7f03007d
			public const int BookingConfirmationPage = 2130903165;
			
			// aapt resource value: 0x7f03007e
			public const int bws_header = 2130903166;
			
			// aapt resource value: 0x7f03007f
			public const int CalendarLayout = 2130903167;
			
			// aapt resource value: 0x7f030080
			public const int category_title = 2130903168;
			
			// aapt resource value: 0x7f03000d
			public const int ChangeEmail = 2130903053;
			
			// aapt resource value: 0x7f03000e
			public const int ChangePassword = 2130903054;
			
			// aapt resource value: 0x7f03000f
			public const int CheckMyTripFillDetails = 2130903055;
			
			// aapt resource value: 0x7f030081
			public const int CheckMyTripForm = 2130903169;
			
			// aapt resource value: 0x7f030010
			public const int CheckMyTripView = 2130903056;
			
			// aapt resource value: 0x7f030011
			public const int CheckMyTripWebView = 2130903057;
			
			// aapt resource value: 0x7f030012
			public const int Child_Infant_Spinner = 2130903058;
			
			// aapt resource value: 0x7f030013
			public const int citylist = 2130903059;
			
			// aapt resource value: 0x7f030082
			public const int CityPicker = 2130903170;
			
			// aapt resource value: 0x7f030083
			public const int CitySearch = 2130903171;
			
			// aapt resource value: 0x7f030084
			public const int counterlayout = 2130903172;
			
			// aapt resource value: 0x7f030085
			public const int Country = 2130903173;
			
			// aapt resource value: 0x7f030014
			public const int custome_spinner = 2130903060;
			
			// aapt resource value: 0x7f030086
			public const int customsearchresultview = 2130903174;
			
			// aapt resource value: 0x7f030087
			public const int CustomSpinner = 2130903175;
			
			// aapt resource value: 0x7f030088
			public const int CustomTitle = 2130903176;
			
			// aapt resource value: 0x7f030089
			public const int customtitle = 2130903177;
			
			// aapt resource value: 0x7f030015
			public const int CustomTitleBar = 2130903061;
			
			// aapt resource value: 0x7f03008a
			public const int customtitlebar = 2130903178;
			
			// aapt resource value: 0x7f030016
			public const int day_gridcell = 2130903062;
			
			// aapt resource value: 0x7f03008b
			public const int Default = 2130903179;
			
			// aapt resource value: 0x7f03008c
			public const int destination_guide_citysearch = 2130903180;
			
			// aapt resource value: 0x7f03008d
			public const int destination_guide_details = 2130903181;
			
			// aapt resource value: 0x7f030017
			public const int DestinationGuideCitySelection = 2130903063;
			
			// aapt resource value: 0x7f030018
			public const int DestinationGuideDetails = 2130903064;
			
			// aapt resource value: 0x7f030019
			public const int DestinationGuideWebView = 2130903065;
			
			// aapt resource value: 0x7f03008e
			public const int DialogCalendar = 2130903182;
			
			// aapt resource value: 0x7f03001a
			public const int DynamicPAX = 2130903066;
			
			// aapt resource value: 0x7f03008f
			public const int edittext = 2130903183;
			
			// aapt resource value: 0x7f030090
			public const int ErrorPage = 2130903184;
			
			// aapt resource value: 0x7f030091
			public const int ErrorPayment = 2130903185;
			
			// aapt resource value: 0x7f03001b
			public const int et_style = 2130903067;
			
			// aapt resource value: 0x7f03001c
			public const int fadein = 2130903068;
			
			// aapt resource value: 0x7f03001d
			public const int fadeout = 2130903069;
			
			// aapt resource value: 0x7f03001e
			public const int FAQ = 2130903070;
			
			// aapt resource value: 0x7f030092
			public const int faq = 2130903186;
			
			// aapt resource value: 0x7f030093
			public const int FaqActivity = 2130903187;
			
			// aapt resource value: 0x7f03001f
			public const int FAQListItem = 2130903071;
			
			// aapt resource value: 0x7f030094
			public const int faqrow = 2130903188;
			
			// aapt resource value: 0x7f030020
			public const int Feedback = 2130903072;
			
			// aapt resource value: 0x7f030095
			public const int feedback = 2130903189;
			
			// aapt resource value: 0x7f030021
			public const int Filter_item = 2130903073;
			
			// aapt resource value: 0x7f030096
			public const int FlightAirlineFilerListItem = 2130903190;
			
			// aapt resource value: 0x7f030022
			public const int FlightBookingConfirmation = 2130903074;
			
			// aapt resource value: 0x7f030023
			public const int FlightBookingWithOutTickect = 2130903075;
			
			// aapt resource value: 0x7f030024
			public const int FlightCitySearch = 2130903076;
			
			// aapt resource value: 0x7f030097
			public const int FlightConfirm = 2130903191;
			
			// aapt resource value: 0x7f030025
			public const int FlightCountrySearch = 2130903077;
			
			// aapt resource value: 0x7f030026
			public const int FlightCustomReturnTripResult = 2130903078;
			
			// aapt resource value: 0x7f030098
			public const int FlightCustomRoundTripResult = 2130903192;
			
			// aapt resource value: 0x7f030027
			public const int FlightCustomSearchResult = 2130903079;
			
			// aapt resource value: 0x7f030099
			public const int FlightCustomTitle = 2130903193;
			
			// aapt resource value: 0x7f03009a
			public const int FlightDetailsCustomTitleBar = 2130903194;
			
			// aapt resource value: 0x7f030028
			public const int FlightErrorPage = 2130903080;
			
			// aapt resource value: 0x7f030029
			public const int FlightErrorPNR = 2130903081;
			
			// aapt resource value: 0x7f03009b
			public const int FlightList = 2130903195;
			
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
			
			// aapt resource value: 0x7f03009c
			public const int FlightTrackerAirportDetailsRow = 2130903196;
			
			// aapt resource value: 0x7f030031
			public const int FlightTrackerDetails = 2130903089;
			
			// aapt resource value: 0x7f030032
			public const int FlightTrackerFlightDetails = 2130903090;
			
			// aapt resource value: 0x7f030033
			public const int FlightUserLoginTab = 2130903091;
			
			// aapt resource value: 0x7f03009d
			public const int FliLstTitlebar = 2130903197;
			
			// aapt resource value: 0x7f03009e
			public const int FlyoutListRow = 2130903198;
			
			// aapt resource value: 0x7f030034
			public const int ForgotPassword = 2130903092;
			
			// aapt resource value: 0x7f03009f
			public const int ForgotPasswordMyTrip = 2130903199;
			
			// aapt resource value: 0x7f030035
			public const int From_city = 2130903093;
			
			// aapt resource value: 0x7f0300a0
			public const int Header = 2130903200;
			
			// aapt resource value: 0x7f0300a1
			public const int header = 2130903201;
			
			// aapt resource value: 0x7f0300a2
			public const int HeaderBar = 2130903202;
			
			// aapt resource value: 0x7f0300a3
			public const int Heading = 2130903203;
			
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
			
			// aapt resource value: 0x7f0300a4
			public const int HotelDetail = 2130903204;
			
			// aapt resource value: 0x7f03003e
			public const int HotelDetails = 2130903102;
			
			// aapt resource value: 0x7f03003f
			public const int HotelErrorPage = 2130903103;
			
			// aapt resource value: 0x7f0300a5
			public const int HotelFlightErrorPage = 2130903205;
			
			// aapt resource value: 0x7f0300a6
			public const int hotelGuest2 = 2130903206;
			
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
			
			// aapt resource value: 0x7f0300a7
			public const int hoticon = 2130903207;
			
			// aapt resource value: 0x7f0300a8
			public const int left_to_right = 2130903208;
			
			// aapt resource value: 0x7f0300a9
			public const int list_item = 2130903209;
			
			// aapt resource value: 0x7f0300aa
			public const int ListCellTextView = 2130903210;
			
			// aapt resource value: 0x7f0300ab
			public const int ListHelpCell = 2130903211;
			
			// aapt resource value: 0x7f0300ac
			public const int ListItem = 2130903212;
			
			// aapt resource value: 0x7f0300ad
			public const int Listitems = 2130903213;
			
			// aapt resource value: 0x7f0300ae
			public const int listOneItem = 2130903214;
			
			// aapt resource value: 0x7f0300af
			public const int ListRowNoArrow = 2130903215;
			
			// aapt resource value: 0x7f0300b0
			public const int LogoMaintain = 2130903216;
			
			// aapt resource value: 0x7f030048
			public const int LogOutBar = 2130903112;
			
			// aapt resource value: 0x7f0300b1
			public const int MainMenu = 2130903217;
			
			// aapt resource value: 0x7f0300b2
			public const int MainPageListItem = 2130903218;
			
			// aapt resource value: 0x7f0300b3
			public const int mainTitle = 2130903219;
			
			// aapt resource value: 0x7f030049
			public const int MakePayment = 2130903113;
			
			// aapt resource value: 0x7f0300b4
			public const int my_trip_item = 2130903220;
			
			// aapt resource value: 0x7f0300b5
			public const int MyCustomTitle = 2130903221;
			
			// aapt resource value: 0x7f0300b6
			public const int MyFlightTrackerService = 2130903222;
			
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
			
			// aapt resource value: 0x7f0300b7
			public const int mytripfaredetails_screen = 2130903223;
			
			// aapt resource value: 0x7f0300b8
			public const int MyTripLoginPageTabs = 2130903224;
			
			// aapt resource value: 0x7f030050
			public const int MyTripTabs = 2130903120;
			
			// aapt resource value: 0x7f0300b9
			public const int overflowmenu = 2130903225;
			
			// aapt resource value: 0x7f0300ba
			public const int OverflowTitlebar = 2130903226;
			
			// aapt resource value: 0x7f030051
			public const int PackageDetail = 2130903121;
			
			// aapt resource value: 0x7f030052
			public const int PackageHomeScreen = 2130903122;
			
			// aapt resource value: 0x7f030053
			public const int PackageItinararyDetail = 2130903123;
			
			// aapt resource value: 0x7f030054
			public const int PackageListItem = 2130903124;
			
			// aapt resource value: 0x7f0300bb
			public const int packagelistItem = 2130903227;
			
			// aapt resource value: 0x7f0300bc
			public const int packageoverview = 2130903228;
			
			// aapt resource value: 0x7f0300bd
			public const int Packages = 2130903229;
			
			// aapt resource value: 0x7f0300be
			public const int Packages_HolidayDetail = 2130903230;
			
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
			
			// aapt resource value: 0x7f0300bf
			public const int PaymentProcessPage = 2130903231;
			
			// aapt resource value: 0x7f03005b
			public const int PersonalDetails = 2130903131;
			
			// aapt resource value: 0x7f0300c0
			public const int PopUpMenu = 2130903232;
			
			// aapt resource value: 0x7f0300c1
			public const int preference_item = 2130903233;
			
			// aapt resource value: 0x7f0300c2
			public const int recentSearch = 2130903234;
			
			// aapt resource value: 0x7f0300c3
			public const int ReturnResult = 2130903235;
			
			// aapt resource value: 0x7f03005c
			public const int ReviewPage = 2130903132;
			
			// aapt resource value: 0x7f0300c4
			public const int right_to_left = 2130903236;
			
			// aapt resource value: 0x7f0300c5
			public const int search_result = 2130903237;
			
			// aapt resource value: 0x7f0300c6
			public const int SearchAirline = 2130903238;
			
			// aapt resource value: 0x7f0300c7
			public const int SearchPageTitle = 2130903239;
			
			// aapt resource value: 0x7f03005d
			public const int SearchResultListLayout = 2130903133;
			
			// aapt resource value: 0x7f03005e
			public const int SearchResultRow = 2130903134;
			
			// aapt resource value: 0x7f03005f
			public const int SelectCity = 2130903135;
			
			// aapt resource value: 0x7f030060
			public const int SelectCityList = 2130903136;
			
			// aapt resource value: 0x7f0300c8
			public const int SeroperFAQItem = 2130903240;
			
			// aapt resource value: 0x7f030061
			public const int ServiceSelectionLayout = 2130903137;
			
			// aapt resource value: 0x7f030062
			public const int SetCalender = 2130903138;
			
			// aapt resource value: 0x7f0300c9
			public const int Settingmenu_fromoutside = 2130903241;
			
			// aapt resource value: 0x7f0300ca
			public const int simpleTitle = 2130903242;
			
			// aapt resource value: 0x7f0300cb
			public const int slide_from_right = 2130903243;
			
			// aapt resource value: 0x7f030063
			public const int slide_in_left = 2130903139;
			
			// aapt resource value: 0x7f030064
			public const int slide_out_left = 2130903140;
			
			// aapt resource value: 0x7f0300cc
			public const int slide_to_left = 2130903244;
			
			// aapt resource value: 0x7f030065
			public const int spin_style = 2130903141;
			
			// aapt resource value: 0x7f0300cd
			public const int spinner_dropdown_row_main = 2130903245;
			
			// aapt resource value: 0x7f030066
			public const int Spinner_Item = 2130903142;
			
			// aapt resource value: 0x7f030067
			public const int Spinner_ItemLangPop = 2130903143;
			
			// aapt resource value: 0x7f0300ce
			public const int spinner_layout = 2130903246;
			
			// aapt resource value: 0x7f0300cf
			public const int spinner_lyaout = 2130903247;
			
			// aapt resource value: 0x7f0300d0
			public const int spinner_row_main = 2130903248;
			
			// aapt resource value: 0x7f0300d1
			public const int SpinnerDropdownStyling = 2130903249;
			
			// aapt resource value: 0x7f030068
			public const int SpinnerForLanguage = 2130903144;
			
			// aapt resource value: 0x7f030069
			public const int SpinnerPopUp = 2130903145;
			
			// aapt resource value: 0x7f0300d2
			public const int SprinnerItems = 2130903250;
			
			// aapt resource value: 0x7f03006a
			public const int stops_spinner_item = 2130903146;
			
			// aapt resource value: 0x7f0300d3
			public const int termsconditions = 2130903251;
			
			// aapt resource value: 0x7f0300d4
			public const int Title = 2130903252;
			
			// aapt resource value: 0x7f0300d5
			public const int title_bar = 2130903253;
			
			// aapt resource value: 0x7f03006b
			public const int TitleBar = 2130903147;
			
			// aapt resource value: 0x7f0300d6
			public const int titlebar = 2130903254;
			
			// aapt resource value: 0x7f0300d7
			public const int TitlebarBlue = 2130903255;
			
			// aapt resource value: 0x7f0300d8
			public const int TitleDropDown = 2130903256;
			
			// aapt resource value: 0x7f0300d9
			public const int TitleDropDown1 = 2130903257;
			
			// aapt resource value: 0x7f0300da
			public const int TitleLayout = 2130903258;
			
			// aapt resource value: 0x7f0300db
			public const int titleNoHome = 2130903259;
			
			// aapt resource value: 0x7f0300dc
			public const int Top_Nav_Bar = 2130903260;
			
			// aapt resource value: 0x7f0300dd
			public const int TopBanner = 2130903261;
			
			// aapt resource value: 0x7f03006c
			public const int TravelForceLiveMainPage = 2130903148;
			
			// aapt resource value: 0x7f03006d
			public const int TravelForceLiveMainPageListItem = 2130903149;
			
			// aapt resource value: 0x7f0300de
			public const int tripuserspinner = 2130903262;
			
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
			
			// aapt resource value: 0x7f0300e3
			public const int WeatherToolWeatherResultsItem = 2130903267;
			
			// aapt resource value: 0x7f0300df
			public const int WebView = 2130903263;
			
			// aapt resource value: 0x7f0300e0
			public const int Window_Title = 2130903264;
			
			// aapt resource value: 0x7f030073
			public const int XMdialoglayout = 2130903155;
			
			// aapt resource value: 0x7f030074
			public const int XMLPackageOverview = 2130903156;
			
			// aapt resource value: 0x7f0300e1
			public const int zoomin = 2130903265;
			
			// aapt resource value: 0x7f0300e2
			public const int zoomup = 2130903266;
			
			static Layout() {
				global::Android.Runtime.ResourceIdManager.UpdateIdValues();
			}
			
			private Layout() {
			}
		}
		
		public class Menu {
			
			// aapt resource value: 0x7f090001
			public const int action_items = 2131296257;
			
			// aapt resource value: 0x7f090002
			public const int actionmenu = 2131296258;
			
			// aapt resource value: 0x7f090003
			public const int CostomPromotionMenu = 2131296259;
			
			// aapt resource value: 0x7f090004
			public const int filght_pax_details_item = 2131296260;
			
			// aapt resource value: 0x7f090005
			public const int flight_menu = 2131296261;
			
			// aapt resource value: 0x7f090006
			public const int hamburgur = 2131296262;
			
			// aapt resource value: 0x7f090007
			public const int HeaderMenu = 2131296263;
			
			// aapt resource value: 0x7f090008
			public const int home_page_menu = 2131296264;
			
			// aapt resource value: 0x7f090009
			public const int homemenu = 2131296265;
			
			// aapt resource value: 0x7f09000a
			public const int homepage = 2131296266;
			
			// aapt resource value: 0x7f09000b
			public const int lang = 2131296267;
			
			// aapt resource value: 0x7f09000c
			public const int Main = 2131296268;
			
			// aapt resource value: 0x7f09000d
			public const int Main_Menu = 2131296269;
			
			// aapt resource value: 0x7f09000e
			public const int mainmenu = 2131296270;
			
			// aapt resource value: 0x7f09000f
			public const int Maintabs = 2131296271;
			
			// aapt resource value: 0x7f090010
			public const int menu = 2131296272;
			
			// aapt resource value: 0x7f090011
			public const int menu_layout_mobileapp = 2131296273;
			
			// aapt resource value: 0x7f090012
			public const int Menu_Title = 2131296274;
			
			// aapt resource value: 0x7f090013
			public const int menus = 2131296275;
			
			// aapt resource value: 0x7f090014
			public const int Option = 2131296276;
			
			// aapt resource value: 0x7f090015
			public const int options_menu = 2131296277;
			
			// aapt resource value: 0x7f090016
			public const int optionsMenu = 2131296278;
			
			// aapt resource value: 0x7f090017
			public const int otherstab = 2131296279;
			
			// aapt resource value: 0x7f090018
			public const int overflow = 2131296280;
			
			// aapt resource value: 0x7f090019
			public const int overflow_menu = 2131296281;
			
			// aapt resource value: 0x7f09001a
			public const int OverFlowMenu = 2131296282;
			
			// aapt resource value: 0x7f09001b
			public const int OverflowMenu = 2131296283;
			
			// aapt resource value: 0x7f09001c
			public const int OverflowOptions = 2131296284;
			
			// aapt resource value: 0x7f09001d
			public const int pageoverflow = 2131296285;
			
			// aapt resource value: 0x7f090000
			public const int popup_menu = 2131296256;
			
			// aapt resource value: 0x7f09001e
			public const int popupmenu = 2131296286;
			
			// aapt resource value: 0x7f09001f
			public const int SettingMenu = 2131296287;
			
			// aapt resource value: 0x7f090020
			public const int top_popmenu = 2131296288;
			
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
			
			// aapt resource value: 0x7f060124
			public const int AlEmailNotValid = 2131099940;
			
			// aapt resource value: 0x7f060125
			public const int AlFeedback = 2131099941;
			
			// aapt resource value: 0x7f0600bc
			public const int Alert = 2131099836;
			
			// aapt resource value: 0x7f060048
			public const int All = 2131099720;
			
			// aapt resource value: 0x7f060049
			public const int AllStop = 2131099721;
			
			// aapt resource value: 0x7f060126
			public const int AppAboutUs = 2131099942;
			
			// aapt resource value: 0x7f060127
			public const int AppCallus = 2131099943;
			
			// aapt resource value: 0x7f060128
			public const int AppFAQ = 2131099944;
			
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
			
			// aapt resource value: 0x7f060129
			public const int Ba_cancel = 2131099945;
			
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
			
			// aapt resource value: 0x7f06012a
			public const int BtnOk = 2131099946;
			
			// aapt resource value: 0x7f06012b
			public const int Btn_Ok = 2131099947;
			
			// aapt resource value: 0x7f060032
			public const int Business = 2131099698;
			
			// aapt resource value: 0x7f060095
			public const int ByAirport = 2131099797;
			
			// aapt resource value: 0x7f060094
			public const int ByFlight = 2131099796;
			
			// aapt resource value: 0x7f060096
			public const int ByRoute = 2131099798;
			
			// aapt resource value: 0x7f06012c
			public const int CANCEL = 2131099948;
			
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
			
			// aapt resource value: 0x7f06012d
			public const int CancelMessage = 2131099949;
			
			// aapt resource value: 0x7f0600df
			public const int CancellationPolicy = 2131099871;
			
			// aapt resource value: 0x7f06012e
			public const int Cancellation_Policy = 2131099950;
			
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
			
			// aapt resource value: 0x7f06012f
			public const int ChildSubTotal = 2131099951;
			
			// aapt resource value: 0x7f060130
			public const int ChildTotal = 2131099952;
			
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
			
			// aapt resource value: 0x7f060131
			public const int DataLoading = 2131099953;
			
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
			
			// aapt resource value: 0x7f060132
			public const int Dialog_Neutral = 2131099954;
			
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
			
			// aapt resource value: 0x7f060133
			public const int EmailInvalid = 2131099955;
			
			// aapt resource value: 0x7f060091
			public const int EmailUs = 2131099793;
			
			// aapt resource value: 0x7f060134
			public const int EmailValid = 2131099956;
			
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
			
			// aapt resource value: 0x7f060135
			public const int FareBreakUp = 2131099957;
			
			// aapt resource value: 0x7f06006e
			public const int FareDetails = 2131099758;
			
			// aapt resource value: 0x7f06007f
			public const int FareRule = 2131099775;
			
			// aapt resource value: 0x7f060136
			public const int FareRuleFlightReview = 2131099958;
			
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
			
			// aapt resource value: 0x7f060137
			public const int InfantSubTotal = 2131099959;
			
			// aapt resource value: 0x7f06007a
			public const int InfantTotal = 2131099770;
			
			// aapt resource value: 0x7f06007c
			public const int InfantX = 2131099772;
			
			// aapt resource value: 0x7f060138
			public const int InvalidEmail = 2131099960;
			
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
			
			// aapt resource value: 0x7f060139
			public const int LogInMyTrip = 2131099961;
			
			// aapt resource value: 0x7f060012
			public const int Login = 2131099666;
			
			// aapt resource value: 0x7f0600c1
			public const int LoginAsGuest = 2131099841;
			
			// aapt resource value: 0x7f06013a
			public const int Login_Cancel = 2131099962;
			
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
			
			// aapt resource value: 0x7f06013b
			public const int Neutral = 2131099963;
			
			// aapt resource value: 0x7f0600b8
			public const int NewSearch = 2131099832;
			
			// aapt resource value: 0x7f06013c
			public const int No = 2131099964;
			
			// aapt resource value: 0x7f06013d
			public const int NoInfo = 2131099965;
			
			// aapt resource value: 0x7f060038
			public const int NoOfInfantLessThnEqlToNoOfAdlt = 2131099704;
			
			// aapt resource value: 0x7f060044
			public const int NonStops = 2131099716;
			
			// aapt resource value: 0x7f0600cb
			public const int NumberofRoom = 2131099851;
			
			// aapt resource value: 0x7f060011
			public const int Numberofdays = 2131099665;
			
			// aapt resource value: 0x7f06013e
			public const int OK = 2131099966;
			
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
			
			// aapt resource value: 0x7f06013f
			public const int Password_Ok = 2131099967;
			
			// aapt resource value: 0x7f06004b
			public const int PaxDetail = 2131099723;
			
			// aapt resource value: 0x7f060140
			public const int PayAtHotel = 2131099968;
			
			// aapt resource value: 0x7f060141
			public const int PayNow = 2131099969;
			
			// aapt resource value: 0x7f060142
			public const int PayToAgency = 2131099970;
			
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
			
			// aapt resource value: 0x7f060143
			public const int Please_wait_Loading_ = 2131099971;
			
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
			
			// aapt resource value: 0x7f060144
			public const int SignUpMyTrip = 2131099972;
			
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
			
			// aapt resource value: 0x7f060145
			public const int SubTotal = 2131099973;
			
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
			
			// aapt resource value: 0x7f060146
			public const int TaxandOthrCharge = 2131099974;
			
			// aapt resource value: 0x7f060020
			public const int TellFriend = 2131099680;
			
			// aapt resource value: 0x7f060147
			public const int TermandConAgree = 2131099975;
			
			// aapt resource value: 0x7f060148
			public const int TermandCondition = 2131099976;
			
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
			
			// aapt resource value: 0x7f060149
			public const int TripToolsCall = 2131099977;
			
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
			
			// aapt resource value: 0x7f06014a
			public const int ad = 2131099978;
			
			// aapt resource value: 0x7f060115
			public const int @add = 2131099925;
			
			// aapt resource value: 0x7f060118
			public const int addMem = 2131099928;
			
			// aapt resource value: 0x7f06014b
			public const int addres = 2131099979;
			
			// aapt resource value: 0x7f06014c
			public const int adult = 2131099980;
			
			// aapt resource value: 0x7f0600bd
			public const int alert = 2131099837;
			
			// aapt resource value: 0x7f06014d
			public const int alertCancel = 2131099981;
			
			// aapt resource value: 0x7f06014e
			public const int alertMsg = 2131099982;
			
			// aapt resource value: 0x7f06014f
			public const int alertOk = 2131099983;
			
			// aapt resource value: 0x7f060150
			public const int alert_cancel = 2131099984;
			
			// aapt resource value: 0x7f060151
			public const int alert_ok = 2131099985;
			
			// aapt resource value: 0x7f060152
			public const int alert_okay = 2131099986;
			
			// aapt resource value: 0x7f060153
			public const int allrating = 2131099987;
			
			// aapt resource value: 0x7f060116
			public const int amount = 2131099926;
			
			// aapt resource value: 0x7f0600db
			public const int attraction = 2131099867;
			
			// aapt resource value: 0x7f0600f1
			public const int back = 2131099889;
			
			// aapt resource value: 0x7f060154
			public const int bookingmsg = 2131099988;
			
			// aapt resource value: 0x7f060155
			public const int btnAboutUs = 2131099989;
			
			// aapt resource value: 0x7f060156
			public const int btnCancel = 2131099990;
			
			// aapt resource value: 0x7f060157
			public const int btnCheckMyTrip = 2131099991;
			
			// aapt resource value: 0x7f060158
			public const int btnContact = 2131099992;
			
			// aapt resource value: 0x7f060159
			public const int btnDestinationGuide = 2131099993;
			
			// aapt resource value: 0x7f06015a
			public const int btnEmail = 2131099994;
			
			// aapt resource value: 0x7f06015b
			public const int btnFAQ = 2131099995;
			
			// aapt resource value: 0x7f06015c
			public const int btnMyAcnt = 2131099996;
			
			// aapt resource value: 0x7f06015d
			public const int btnOk = 2131099997;
			
			// aapt resource value: 0x7f0600f3
			public const int call = 2131099891;
			
			// aapt resource value: 0x7f06015e
			public const int cancel = 2131099998;
			
			// aapt resource value: 0x7f06015f
			public const int cancelAlert = 2131099999;
			
			// aapt resource value: 0x7f060160
			public const int cancelBtn = 2131100000;
			
			// aapt resource value: 0x7f060161
			public const int cancelBtnText = 2131100001;
			
			// aapt resource value: 0x7f060162
			public const int cancelButtonName = 2131100002;
			
			// aapt resource value: 0x7f060163
			public const int cancelLabel = 2131100003;
			
			// aapt resource value: 0x7f060164
			public const int cancelTxt = 2131100004;
			
			// aapt resource value: 0x7f060165
			public const int ch = 2131100005;
			
			// aapt resource value: 0x7f060110
			public const int changeEmail = 2131099920;
			
			// aapt resource value: 0x7f060111
			public const int changePassword = 2131099921;
			
			// aapt resource value: 0x7f060166
			public const int checkinternet = 2131100006;
			
			// aapt resource value: 0x7f060167
			public const int child = 2131100007;
			
			// aapt resource value: 0x7f060168
			public const int childno = 2131100008;
			
			// aapt resource value: 0x7f060169
			public const int choosePNRByAirport = 2131100009;
			
			// aapt resource value: 0x7f06016a
			public const int choosePNRByFlight = 2131100010;
			
			// aapt resource value: 0x7f06016b
			public const int choosePNRRoute = 2131100011;
			
			// aapt resource value: 0x7f06011c
			public const int cityName = 2131099932;
			
			// aapt resource value: 0x7f06016c
			public const int close = 2131100012;
			
			// aapt resource value: 0x7f06016d
			public const int connectionFailure = 2131100013;
			
			// aapt resource value: 0x7f06016e
			public const int country = 2131100014;
			
			// aapt resource value: 0x7f06011d
			public const int countryName = 2131099933;
			
			// aapt resource value: 0x7f06016f
			public const int countrycode = 2131100015;
			
			// aapt resource value: 0x7f060170
			public const int custFirstName = 2131100016;
			
			// aapt resource value: 0x7f060171
			public const int custLastName = 2131100017;
			
			// aapt resource value: 0x7f060172
			public const int custName = 2131100018;
			
			// aapt resource value: 0x7f06005e
			public const int dateOB = 2131099742;
			
			// aapt resource value: 0x7f06005f
			public const int dateofbirth = 2131099743;
			
			// aapt resource value: 0x7f060060
			public const int ddmmyy = 2131099744;
			
			// aapt resource value: 0x7f060173
			public const int departuretime = 2131100019;
			
			// aapt resource value: 0x7f060174
			public const int dob = 2131100020;
			
			// aapt resource value: 0x7f060175
			public const int duration = 2131100021;
			
			// aapt resource value: 0x7f060176
			public const int durationrs = 2131100022;
			
			// aapt resource value: 0x7f060177
			public const int email = 2131100023;
			
			// aapt resource value: 0x7f060123
			public const int emailDeal = 2131099939;
			
			// aapt resource value: 0x7f06000f
			public const int enterCity = 2131099663;
			
			// aapt resource value: 0x7f060178
			public const int errormsg_nointernetconnection = 2131100024;
			
			// aapt resource value: 0x7f0600d9
			public const int facility = 2131099865;
			
			// aapt resource value: 0x7f06010f
			public const int familyMember = 2131099919;
			
			// aapt resource value: 0x7f060089
			public const int faq = 2131099785;
			
			// aapt resource value: 0x7f060179
			public const int featureCancel = 2131100025;
			
			// aapt resource value: 0x7f06017a
			public const int featureOk = 2131100026;
			
			// aapt resource value: 0x7f0600e5
			public const int firstName = 2131099877;
			
			// aapt resource value: 0x7f06017b
			public const int firstname = 2131100027;
			
			// aapt resource value: 0x7f06017c
			public const int five = 2131100028;
			
			// aapt resource value: 0x7f06017d
			public const int flightDetailsHeaderArr = 2131100029;
			
			// aapt resource value: 0x7f06017e
			public const int flightDetailsHeaderDep = 2131100030;
			
			// aapt resource value: 0x7f06017f
			public const int four = 2131100031;
			
			// aapt resource value: 0x7f06011e
			public const int getinfo = 2131099934;
			
			// aapt resource value: 0x7f0600e3
			public const int guest = 2131099875;
			
			// aapt resource value: 0x7f0600f2
			public const int home = 2131099890;
			
			// aapt resource value: 0x7f060180
			public const int homePageSendFeedback = 2131100032;
			
			// aapt resource value: 0x7f060181
			public const int inf = 2131100033;
			
			// aapt resource value: 0x7f060182
			public const int infantno = 2131100034;
			
			// aapt resource value: 0x7f0600e6
			public const int lastname = 2131099878;
			
			// aapt resource value: 0x7f060183
			public const int lblCountryList = 2131100035;
			
			// aapt resource value: 0x7f060184
			public const int lblcountryList = 2131100036;
			
			// aapt resource value: 0x7f0600e4
			public const int leadGuest = 2131099876;
			
			// aapt resource value: 0x7f060185
			public const int load_availability = 2131100037;
			
			// aapt resource value: 0x7f060112
			public const int makePayment = 2131099922;
			
			// aapt resource value: 0x7f060186
			public const int mobilenumber = 2131100038;
			
			// aapt resource value: 0x7f06011f
			public const int modify = 2131099935;
			
			// aapt resource value: 0x7f060113
			public const int myPayment = 2131099923;
			
			// aapt resource value: 0x7f06010d
			public const int myProfile = 2131099917;
			
			// aapt resource value: 0x7f060187
			public const int network_down = 2131100039;
			
			// aapt resource value: 0x7f060188
			public const int newhotel = 2131100040;
			
			// aapt resource value: 0x7f060189
			public const int newsearch = 2131100041;
			
			// aapt resource value: 0x7f06018a
			public const int nointernet = 2131100042;
			
			// aapt resource value: 0x7f06018b
			public const int ok = 2131100043;
			
			// aapt resource value: 0x7f06018c
			public const int okBtn = 2131100044;
			
			// aapt resource value: 0x7f06018d
			public const int okButtonName = 2131100045;
			
			// aapt resource value: 0x7f06018e
			public const int okLabel = 2131100046;
			
			// aapt resource value: 0x7f06018f
			public const int okTxt = 2131100047;
			
			// aapt resource value: 0x7f060190
			public const int okay = 2131100048;
			
			// aapt resource value: 0x7f060191
			public const int one = 2131100049;
			
			// aapt resource value: 0x7f0600da
			public const int overview = 2131099866;
			
			// aapt resource value: 0x7f060192
			public const int passportexpiry = 2131100050;
			
			// aapt resource value: 0x7f060193
			public const int passportno = 2131100051;
			
			// aapt resource value: 0x7f060194
			public const int paxindex = 2131100052;
			
			// aapt resource value: 0x7f0600c5
			public const int pay = 2131099845;
			
			// aapt resource value: 0x7f060195
			public const int paymentGatewayErrorLabel = 2131100053;
			
			// aapt resource value: 0x7f06010e
			public const int personalDetail = 2131099918;
			
			// aapt resource value: 0x7f060196
			public const int phoneno = 2131100054;
			
			// aapt resource value: 0x7f060197
			public const int pleaseWait = 2131100055;
			
			// aapt resource value: 0x7f0600ce
			public const int pleaseWaitWhileLoading = 2131099854;
			
			// aapt resource value: 0x7f060198
			public const int pleasecontactyourclosestNBKoffice = 2131100056;
			
			// aapt resource value: 0x7f060199
			public const int preferred_airline_hint = 2131100057;
			
			// aapt resource value: 0x7f06019a
			public const int pricerecheckmsg = 2131100058;
			
			// aapt resource value: 0x7f0600dc
			public const int proceed = 2131099868;
			
			// aapt resource value: 0x7f0600f0
			public const int result = 2131099888;
			
			// aapt resource value: 0x7f060119
			public const int sEmail = 2131099929;
			
			// aapt resource value: 0x7f06011a
			public const int sPass = 2131099930;
			
			// aapt resource value: 0x7f06019b
			public const int searchResultError = 2131100059;
			
			// aapt resource value: 0x7f06019c
			public const int six = 2131100060;
			
			// aapt resource value: 0x7f06019d
			public const int somethingwentwrong = 2131100061;
			
			// aapt resource value: 0x7f06019e
			public const int stopdetails = 2131100062;
			
			// aapt resource value: 0x7f0600e7
			public const int submit = 2131099879;
			
			// aapt resource value: 0x7f06019f
			public const int three = 2131100063;
			
			// aapt resource value: 0x7f060002
			public const int timePeriodPrompt = 2131099650;
			
			// aapt resource value: 0x7f0600dd
			public const int toatalPrice = 2131099869;
			
			// aapt resource value: 0x7f0601a0
			public const int tollfreeno = 2131100064;
			
			// aapt resource value: 0x7f0601a1
			public const int transemail = 2131100065;
			
			// aapt resource value: 0x7f0601a2
			public const int two = 2131100066;
			
			// aapt resource value: 0x7f060114
			public const int update = 2131099924;
			
			// aapt resource value: 0x7f0601a3
			public const int validation = 2131100067;
			
			// aapt resource value: 0x7f0601a4
			public const int validationerror1 = 2131100068;
			
			// aapt resource value: 0x7f0601a5
			public const int validationerror2 = 2131100069;
			
			// aapt resource value: 0x7f0601a6
			public const int validationerror3 = 2131100070;
			
			// aapt resource value: 0x7f0601a7
			public const int validationerror4 = 2131100071;
			
			// aapt resource value: 0x7f0601a8
			public const int waitplease = 2131100072;
			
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
			
			// aapt resource value: 0x7f07001b
			public const int MyDialogAnimation = 2131165211;
			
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
