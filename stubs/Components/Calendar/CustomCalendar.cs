// Stand-in for the com.alliance.calendar component: the calendar view, its marked dates and the date-selected event.
using System;
using System.Collections.Generic;
using Android.Content;
using Android.Util;
using Android.Widget;

namespace com.alliance.calendar
{
	/// <summary>
	/// Month calendar view. It draws nothing: it keeps the button texts and the marked dates, and
	/// the host picks a day with SelectDate, as the user's tap on a day cell would.
	/// </summary>
	public class CustomCalendar : LinearLayout
	{
		public CustomCalendar (Context context) : base (context)
		{
		}

		public CustomCalendar (Context context, IAttributeSet attrs) : base (context, attrs)
		{
		}

		public string NextButtonText { get; set; }

		public string PreviousButtonText { get; set; }

		/// <summary>Dates the calendar marks (highlighted day cells).</summary>
		public List<CustomCalendarData> CustomDataAdapter { get; set; }

		public event EventHandler<CalendarDateSelectionEventArgs> OnCalendarSelectedDate;

		/// <summary>Picks a day, as a tap on its cell does: raises OnCalendarSelectedDate.</summary>
		public void SelectDate (DateTime date)
		{
			var handler = OnCalendarSelectedDate;
			if (handler != null)
				handler (this, new CalendarDateSelectionEventArgs (date));
		}
	}

	/// <summary>One marked date of the calendar.</summary>
	public class CustomCalendarData
	{
		public CustomCalendarData (DateTime date)
		{
			Date = date;
		}

		public DateTime Date { get; private set; }
	}

	public class CalendarDateSelectionEventArgs : EventArgs
	{
		public CalendarDateSelectionEventArgs (DateTime selectedDate)
		{
			SelectedDate = selectedDate;
		}

		public DateTime SelectedDate { get; private set; }
	}
}
