// Stand-in for the com.alliance.calendar component: its resource ids, which the app's Resource.UpdateIdValues overwrites with the app's own.
namespace com.alliance.calendar
{
	
	
	public partial class Resource
	{
		
		public partial class Animation
		{
			
			// aapt resource value: 0x7f040000
			public static int cal_fade_in = 2130968576;
			
			// aapt resource value: 0x7f040001
			public static int cal_slide_down = 2130968577;
			
			// aapt resource value: 0x7f040002
			public static int cal_slide_up = 2130968578;
		}
		
		public partial class Attribute
		{
			
			// aapt resource value: 0x7f010001
			public static int calendar_background = 2130771969;
			
			// aapt resource value: 0x7f010002
			public static int calendar_cellbackground = 2130771970;
			
			// aapt resource value: 0x7f010003
			public static int calendar_highlight_cellbackground = 2130771971;
			
			// aapt resource value: 0x7f010006
			public static int calendar_next_text = 2130771974;
			
			// aapt resource value: 0x7f010005
			public static int calendar_nextbutton_background = 2130771973;
			
			// aapt resource value: 0x7f010007
			public static int calendar_prev_text = 2130771975;
			
			// aapt resource value: 0x7f010004
			public static int calendar_prevbutton_background = 2130771972;
			
			// aapt resource value: 0x7f010000
			public static int calendar_separator = 2130771968;
			
			// aapt resource value: 0x7f01000b
			public static int calendar_shownextmonthsfromcurrentmonth = 2130771979;
			
			// aapt resource value: 0x7f010009
			public static int calendar_showonlycurrentmonth = 2130771977;
			
			// aapt resource value: 0x7f01000a
			public static int calendar_showprevmonthsfromcurrentmonth = 2130771978;
			
			// aapt resource value: 0x7f010008
			public static int calendar_weekstartswith = 2130771976;
		}
		
		public partial class Color
		{
			
			// aapt resource value: 0x7f050001
			public static int black = 2131034113;
			
			// aapt resource value: 0x7f050004
			public static int daycell_default_bottom = 2131034116;
			
			// aapt resource value: 0x7f050003
			public static int daycell_default_middle = 2131034115;
			
			// aapt resource value: 0x7f050002
			public static int daycell_default_top = 2131034114;
			
			// aapt resource value: 0x7f05000a
			public static int daycell_dim_bottom = 2131034122;
			
			// aapt resource value: 0x7f050009
			public static int daycell_dim_middle = 2131034121;
			
			// aapt resource value: 0x7f050008
			public static int daycell_dim_top = 2131034120;
			
			// aapt resource value: 0x7f050007
			public static int daycell_highlight_bottom = 2131034119;
			
			// aapt resource value: 0x7f050006
			public static int daycell_highlight_middle = 2131034118;
			
			// aapt resource value: 0x7f050005
			public static int daycell_highlight_top = 2131034117;
			
			// aapt resource value: 0x7f05000d
			public static int daycell_selected_bottom = 2131034125;
			
			// aapt resource value: 0x7f05000c
			public static int daycell_selected_middle = 2131034124;
			
			// aapt resource value: 0x7f05000b
			public static int daycell_selected_top = 2131034123;
			
			// aapt resource value: 0x7f050010
			public static int daynamecell_default_bottom = 2131034128;
			
			// aapt resource value: 0x7f05000f
			public static int daynamecell_default_middle = 2131034127;
			
			// aapt resource value: 0x7f05000e
			public static int daynamecell_default_top = 2131034126;
			
			// aapt resource value: 0x7f050000
			public static int white = 2131034112;
		}
		
		public partial class Drawable
		{
			
			// aapt resource value: 0x7f020047
			public static int daynamecell_drawable = 2130837575;
			
			// aapt resource value: 0x7f020048
			public static int default_cell_selector = 2130837576;
			
			// aapt resource value: 0x7f020049
			public static int default_dim_selector = 2130837577;
			
			// aapt resource value: 0x7f02004a
			public static int default_highlight_selector = 2130837578;
		}
		
		public partial class Id
		{
			
			// aapt resource value: 0x7f0a0023
			public static int Alliance_Calendar_Gridview_Days = 2131361827;
			
			// aapt resource value: 0x7f0a0022
			public static int Alliance_Calendar_GridviewdayNames = 2131361826;
			
			// aapt resource value: 0x7f0a0039
			public static int Alliance_Calendar_Num_Day = 2131361849;
			
			// aapt resource value: 0x7f0a0021
			public static int Alliance_Calendar_btnNext = 2131361825;
			
			// aapt resource value: 0x7f0a001f
			public static int Alliance_Calendar_btnPrev = 2131361823;
			
			// aapt resource value: 0x7f0a0020
			public static int Alliance_Calendar_txtYearMonth = 2131361824;
			
			// aapt resource value: 0x7f0a0000
			public static int monday = 2131361792;
			
			// aapt resource value: 0x7f0a0001
			public static int sunday = 2131361793;
		}
		
		public partial class Layout
		{
			
			// aapt resource value: 0x7f030009
			public static int Alliance_Calendar_Main = 2130903049;
			
			// aapt resource value: 0x7f030016
			public static int day_gridcell = 2130903062;
		}
		
		public partial class String
		{
			
			// aapt resource value: 0x7f060001
			public static int ApplicationName = 2131099649;
			
			// aapt resource value: 0x7f060000
			public static int Hello = 2131099648;
		}
		
		public partial class Style
		{
			
			// aapt resource value: 0x7f070000
			public static int calendar_default_cell_text = 2131165184;
			
			// aapt resource value: 0x7f070001
			public static int calendar_default_highlight_text = 2131165185;
			
			// aapt resource value: 0x7f070002
			public static int calendar_default_weekend_text = 2131165186;
		}
		
		public partial class Styleable
		{
			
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
			public static int calendarthis_calendar_background = 1;
			
			// aapt resource value: 2
			public static int calendarthis_calendar_cellbackground = 2;
			
			// aapt resource value: 3
			public static int calendarthis_calendar_highlight_cellbackground = 3;
			
			// aapt resource value: 6
			public static int calendarthis_calendar_next_text = 6;
			
			// aapt resource value: 5
			public static int calendarthis_calendar_nextbutton_background = 5;
			
			// aapt resource value: 7
			public static int calendarthis_calendar_prev_text = 7;
			
			// aapt resource value: 4
			public static int calendarthis_calendar_prevbutton_background = 4;
			
			// aapt resource value: 0
			public static int calendarthis_calendar_separator = 0;
			
			// aapt resource value: 11
			public static int calendarthis_calendar_shownextmonthsfromcurrentmonth = 11;
			
			// aapt resource value: 9
			public static int calendarthis_calendar_showonlycurrentmonth = 9;
			
			// aapt resource value: 10
			public static int calendarthis_calendar_showprevmonthsfromcurrentmonth = 10;
			
			// aapt resource value: 8
			public static int calendarthis_calendar_weekstartswith = 8;
		}
	}
}
