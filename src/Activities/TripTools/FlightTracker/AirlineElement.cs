/*
 * Plain holder for one airline's name and codes, set singly or together through the four-argument
 * constructor.
 */
using System;

namespace selteDor.Activities.TripTools.FlightTracker
{
	public class AirlineElement
	{
		public String AirlineCode{ get; set; }
		public String AirlineName{ get; set; }
		public String IATACode{ get; set; }
		public String ICAOCode{ get; set; }
		
		public AirlineElement ()
		{

		}
		
		public AirlineElement (String	AirlineCode
	,String AirlineName
	,String	IATACode
	,String ICAOCode
		)
		{
			this.AirlineCode = AirlineCode;
			this.AirlineName = AirlineName;
			this.IATACode = IATACode;
			this.ICAOCode = ICAOCode;
		}
		
		/// <summary>
		/// Yields the code, the name in parentheses, then the IATA and ICAO codes joined by a
		/// comma.
		/// </summary>
		public String toString(){
			return AirlineCode+"( "+AirlineName+" )"+ IATACode+","+ICAOCode;
		}
	}
}
