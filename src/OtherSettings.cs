/*
 * Holds app configuration values as protected fields. Each field is exposed through a public
 * property that reads and writes it with no checks or conversion, and subclasses can use the
 * fields directly. The constructor sets nothing, so strings start as null and flags as false until
 * a caller assigns them.
 */
using Android.App;

namespace selteDor
{
	/// <summary>
	/// Classs for other settings and configuration
	/// </summary>
	
	public class OtherSettings
	{
		/// <summary>
		/// Account code, user name and password are kept as strings and returned unchanged by their
		/// properties.
		/// </summary>
		protected string fsAccountCode;
		protected string fsUserName;
		protected string fsPassword;
		protected string weatherAPIurl;
		protected string weatherAPIkey;
		/// <summary>
		/// These flags are plain booleans with no link between them; setting one does not change
		/// the others.
		/// </summary>
		protected bool isMyTripAllow; 
		protected bool isWeatherToolAllow;
		protected bool isFlightStatusAllow;
		protected bool useDefaultPaxDetails;
		protected bool isPaymentGetwayOn;
		protected string countryCode;
		/// <summary>
		/// Date of birth, passport expiry and the hotel day offset are stored as strings, so any
		/// parsing or format check is left to the code that reads them.
		/// </summary>
		protected string adultDOB;
		protected string passPortNo;
		protected string passPortExp;
		
		protected string termsConditions;
		protected string hotelsearchAfterDays;
		/// <summary>
		/// The hotel payment flag and gateway name are separate from isPaymentGetwayOn and
		/// paymentGateway, so each can be set on its own.
		/// </summary>
		protected bool hotelisPaymentGetwayOn;
		protected string hotelsearchCity;
		protected string hotelPaymentgateway;
		
		protected string paymentGateway;
		
		protected string defaultLanguage;
		
		protected bool isExcludeAirlineOn;
		
		public  OtherSettings ()
		{
		}
		
		public string CountryCode {
			get { return countryCode;}
			set { countryCode = value;}
		}
		
		/// <summary>
		/// DefaultPaxDetail is backed by useDefaultPaxDetails, so the property name and the field
		/// name differ.
		/// </summary>
		public bool DefaultPaxDetail {
			get { return useDefaultPaxDetails;}
			set { useDefaultPaxDetails = value;}
		}
		
		/// <summary>
		/// Backed by isPaymentGetwayOn. When tracing where this property is used, search by the
		/// field name as well, since the two are spelled differently.
		/// </summary>
		public bool IsPaymentGetewayOn {
			get { return isPaymentGetwayOn;}
			set { isPaymentGetwayOn = value;}
		}
		
		public string AdultDOB {
			get { return adultDOB;}
			set { adultDOB = value;}
		}
		
		public string PassPortNo {
			get { return passPortNo;}
			set { passPortNo = value;}
		}
		
		public string PassPortExp {
			get { return passPortExp;}
			set { passPortExp = value;}
		}
		
		public string FsAccountCode {
			get { return fsAccountCode;}
			set { fsAccountCode = value;}
		}

		public string FsUserName {
			get { return fsUserName;}
			set { fsUserName = value;}
		}
		
		public string FsPassword {
			get { return fsPassword;}
			set { fsPassword = value;}
		}
		
		public string WeatherAPIurl {
			get { return weatherAPIurl;}
			set { weatherAPIurl = value;}
		}
		
		public string WeatherAPIkey {
			get { return weatherAPIkey;}
			set { weatherAPIkey = value;}
		}
		
		public bool IsMyTripAllow {
			get { return isMyTripAllow;}
			set { isMyTripAllow = value;}
		}
		
		public bool IsWeatherToolAllow {
			get { return isWeatherToolAllow;}
			set { isWeatherToolAllow = value;}
		}
		
		public bool IsFlightStatusAllow {
			get { return isFlightStatusAllow;}
			set { isFlightStatusAllow = value;}
		}
		
		public string TermsConditions {
			get { return termsConditions;}
			set { termsConditions = value;}
		}
		
		
		public string HotelSearchAfterDays {
			get { return hotelsearchAfterDays;}
			set { hotelsearchAfterDays = value;}
		}
		
		public bool HotelIsPaymentGetwayOn {
			get { return hotelisPaymentGetwayOn;}
			set { hotelisPaymentGetwayOn = value;}
		}
		
		public string HotelSearchCity {
			get { return hotelsearchCity;}
			set { hotelsearchCity = value;}
		}
		
		public string HotelPaymentGateway {
			get { return hotelPaymentgateway;}
			set { hotelPaymentgateway = value;}
		}
		
		public string PaymentGateway {
			get { return paymentGateway;}
			set { paymentGateway = value;}
		}
		
		
		/// <summary>
		/// Stored as given, with no check against the languages the app offers.
		/// </summary>
		public string DefaultLanguage {
			get { return defaultLanguage;}
			set { defaultLanguage = value;}
		}
		
		public bool IsExcludeAirlineOn {
			get { return isExcludeAirlineOn;}
			set { isExcludeAirlineOn = value;}
		}
	}
}
