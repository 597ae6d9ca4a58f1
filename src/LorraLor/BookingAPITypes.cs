namespace selteDor.LorraLor {
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.6.1055.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://192.168.0.170/TT/BookingAPI")]
    public class WSSearchRequest {
        
        private string originField;
        
        private string destinationField;
        
        private System.DateTime departureDateField;
        
        private System.DateTime returnDateField;
        
        private SearchType typeField;
        
        private CabinClass cabinClassField;
        
        private int adultCountField;
        
        private int childCountField;
        
        private int infantCountField;
        
        private string preferredCarrierField;
        
        /// <remarks/>
        public string Origin {
            get {
                return this.originField;
            }
            set {
                this.originField = value;
            }
        }
        
        /// <remarks/>
        public string Destination {
            get {
                return this.destinationField;
            }
            set {
                this.destinationField = value;
            }
        }
        
        /// <remarks/>
        public System.DateTime DepartureDate {
            get {
                return this.departureDateField;
            }
            set {
                this.departureDateField = value;
            }
        }
        
        /// <remarks/>
        public System.DateTime ReturnDate {
            get {
                return this.returnDateField;
            }
            set {
                this.returnDateField = value;
            }
        }
        
        /// <remarks/>
        public SearchType Type {
            get {
                return this.typeField;
            }
            set {
                this.typeField = value;
            }
        }
        
        /// <remarks/>
        public CabinClass CabinClass {
            get {
                return this.cabinClassField;
            }
            set {
                this.cabinClassField = value;
            }
        }
        
        /// <remarks/>
        public int AdultCount {
            get {
                return this.adultCountField;
            }
            set {
                this.adultCountField = value;
            }
        }
        
        /// <remarks/>
        public int ChildCount {
            get {
                return this.childCountField;
            }
            set {
                this.childCountField = value;
            }
        }
        
        /// <remarks/>
        public int InfantCount {
            get {
                return this.infantCountField;
            }
            set {
                this.infantCountField = value;
            }
        }
        
        /// <remarks/>
        public string PreferredCarrier {
            get {
                return this.preferredCarrierField;
            }
            set {
                this.preferredCarrierField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.6.1055.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://192.168.0.170/TT/BookingAPI")]
    public class WSSearchResponse {
        
        private WSResult[] resultField;
        
        private string sessionIdField;
        
        /// <remarks/>
        public WSResult[] Result {
            get {
                return this.resultField;
            }
            set {
                this.resultField = value;
            }
        }
        
        /// <remarks/>
        public string SessionId {
            get {
                return this.sessionIdField;
            }
            set {
                this.sessionIdField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.6.1055.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://192.168.0.170/TT/BookingAPI")]
    public class WSSegment {
        
        private int segmentIndicatorField;
        
        private WSAirline airlineField;
        
        private string flightNumberField;
        
        private string fareClassField;
        
        private WSAirport originField;
        
        private WSAirport destinationField;
        
        private System.DateTime depTImeField;
        
        private System.DateTime arrTimeField;
        
        /// <remarks/>
        public int SegmentIndicator {
            get {
                return this.segmentIndicatorField;
            }
            set {
                this.segmentIndicatorField = value;
            }
        }
        
        /// <remarks/>
        public WSAirline Airline {
            get {
                return this.airlineField;
            }
            set {
                this.airlineField = value;
            }
        }
        
        /// <remarks/>
        public string FlightNumber {
            get {
                return this.flightNumberField;
            }
            set {
                this.flightNumberField = value;
            }
        }
        
        /// <remarks/>
        public string FareClass {
            get {
                return this.fareClassField;
            }
            set {
                this.fareClassField = value;
            }
        }
        
        /// <remarks/>
        public WSAirport Origin {
            get {
                return this.originField;
            }
            set {
                this.originField = value;
            }
        }
        
        /// <remarks/>
        public WSAirport Destination {
            get {
                return this.destinationField;
            }
            set {
                this.destinationField = value;
            }
        }
        
        /// <remarks/>
        public System.DateTime DepTIme {
            get {
                return this.depTImeField;
            }
            set {
                this.depTImeField = value;
            }
        }
        
        /// <remarks/>
        public System.DateTime ArrTime {
            get {
                return this.arrTimeField;
            }
            set {
                this.arrTimeField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.6.1055.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://192.168.0.170/TT/BookingAPI")]
    public class WSAirline {
        
        private string airlineCodeField;
        
        private string airlineNameField;
        
        /// <remarks/>
        public string AirlineCode {
            get {
                return this.airlineCodeField;
            }
            set {
                this.airlineCodeField = value;
            }
        }
        
        /// <remarks/>
        public string AirlineName {
            get {
                return this.airlineNameField;
            }
            set {
                this.airlineNameField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.6.1055.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://192.168.0.170/TT/BookingAPI")]
    public class WSAirport {
        
        private string airportCodeField;
        
        private string cityCodeField;
        
        private string cityNameField;
        
        private string languageField;
        
        /// <remarks/>
        public string AirportCode {
            get {
                return this.airportCodeField;
            }
            set {
                this.airportCodeField = value;
            }
        }
        
        /// <remarks/>
        public string CityCode {
            get {
                return this.cityCodeField;
            }
            set {
                this.cityCodeField = value;
            }
        }
        
        /// <remarks/>
        public string CityName {
            get {
                return this.cityNameField;
            }
            set {
                this.cityNameField = value;
            }
        }
        
        /// <remarks/>
        public string Language {
            get {
                return this.languageField;
            }
            set {
                this.languageField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.6.1055.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://192.168.0.170/TT/BookingAPI")]
    public class WSFare {
        
        private decimal baseFareField;
        
        private decimal taxField;
        
        private decimal serviceTaxField;
        
        private decimal additionalTxnFeeField;
        
        private decimal agentMarkUpField;
        
        private decimal otherChargesField;
        
        private decimal discountField;
        
        private decimal airTransFeeField;
        
        private decimal fuelSurchargeField;
        
        private decimal wLChargeField;
        
        private ChargeBreakUp[] chargeBUField;
        
        private string currencyField;
        
        private string agentCurrencyField;
        
        private decimal agentRoeField;
        
        /// <remarks/>
        public decimal BaseFare {
            get {
                return this.baseFareField;
            }
            set {
                this.baseFareField = value;
            }
        }
        
        /// <remarks/>
        public decimal Tax {
            get {
                return this.taxField;
            }
            set {
                this.taxField = value;
            }
        }
        
        /// <remarks/>
        public decimal ServiceTax {
            get {
                return this.serviceTaxField;
            }
            set {
                this.serviceTaxField = value;
            }
        }
        
        /// <remarks/>
        public decimal AdditionalTxnFee {
            get {
                return this.additionalTxnFeeField;
            }
            set {
                this.additionalTxnFeeField = value;
            }
        }
        
        /// <remarks/>
        public decimal AgentMarkUp {
            get {
                return this.agentMarkUpField;
            }
            set {
                this.agentMarkUpField = value;
            }
        }
        
        /// <remarks/>
        public decimal OtherCharges {
            get {
                return this.otherChargesField;
            }
            set {
                this.otherChargesField = value;
            }
        }
        
        /// <remarks/>
        public decimal Discount {
            get {
                return this.discountField;
            }
            set {
                this.discountField = value;
            }
        }
        
        /// <remarks/>
        public decimal AirTransFee {
            get {
                return this.airTransFeeField;
            }
            set {
                this.airTransFeeField = value;
            }
        }
        
        /// <remarks/>
        public decimal FuelSurcharge {
            get {
                return this.fuelSurchargeField;
            }
            set {
                this.fuelSurchargeField = value;
            }
        }
        
        /// <remarks/>
        public decimal WLCharge {
            get {
                return this.wLChargeField;
            }
            set {
                this.wLChargeField = value;
            }
        }
        
        /// <remarks/>
        public ChargeBreakUp[] ChargeBU {
            get {
                return this.chargeBUField;
            }
            set {
                this.chargeBUField = value;
            }
        }
        
        /// <remarks/>
        public string Currency {
            get {
                return this.currencyField;
            }
            set {
                this.currencyField = value;
            }
        }
        
        /// <remarks/>
        public string AgentCurrency {
            get {
                return this.agentCurrencyField;
            }
            set {
                this.agentCurrencyField = value;
            }
        }
        
        /// <remarks/>
        public decimal AgentRoe {
            get {
                return this.agentRoeField;
            }
            set {
                this.agentRoeField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.6.1055.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://192.168.0.170/TT/BookingAPI")]
    public class ChargeBreakUp {
        
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.6.1055.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://192.168.0.170/TT/BookingAPI")]
    public class WSPassenger {
        
        private string titleField;
        
        private string firstNameField;
        
        private string lastNameField;
        
        private PassengerType typeField;
        
        private System.DateTime dateOfBirthField;
        
        private WSFare fareField;
        
        private Gender genderField;
        
        private string emailField;
        
        private string phoneField;
        
        private string addressLine1Field;
        
        private string addressLine2Field;
        
        private string countryField;
        
        private string pinCodeField;
        
        private string passportNumberField;
        
        private System.DateTime passportExpiryField;
        
        private string fFAirlineField;
        
        private string fFNumberField;
        
        private Meal mealField;
        
        private Seat seatField;
        
        /// <remarks/>
        public string Title {
            get {
                return this.titleField;
            }
            set {
                this.titleField = value;
            }
        }
        
        /// <remarks/>
        public string FirstName {
            get {
                return this.firstNameField;
            }
            set {
                this.firstNameField = value;
            }
        }
        
        /// <remarks/>
        public string LastName {
            get {
                return this.lastNameField;
            }
            set {
                this.lastNameField = value;
            }
        }
        
        /// <remarks/>
        public PassengerType Type {
            get {
                return this.typeField;
            }
            set {
                this.typeField = value;
            }
        }
        
        /// <remarks/>
        public System.DateTime DateOfBirth {
            get {
                return this.dateOfBirthField;
            }
            set {
                this.dateOfBirthField = value;
            }
        }
        
        /// <remarks/>
        public WSFare Fare {
            get {
                return this.fareField;
            }
            set {
                this.fareField = value;
            }
        }
        
        /// <remarks/>
        public Gender Gender {
            get {
                return this.genderField;
            }
            set {
                this.genderField = value;
            }
        }
        
        /// <remarks/>
        public string Email {
            get {
                return this.emailField;
            }
            set {
                this.emailField = value;
            }
        }
        
        /// <remarks/>
        public string Phone {
            get {
                return this.phoneField;
            }
            set {
                this.phoneField = value;
            }
        }
        
        /// <remarks/>
        public string AddressLine1 {
            get {
                return this.addressLine1Field;
            }
            set {
                this.addressLine1Field = value;
            }
        }
        
        /// <remarks/>
        public string AddressLine2 {
            get {
                return this.addressLine2Field;
            }
            set {
                this.addressLine2Field = value;
            }
        }
        
        /// <remarks/>
        public string Country {
            get {
                return this.countryField;
            }
            set {
                this.countryField = value;
            }
        }
        
        /// <remarks/>
        public string PinCode {
            get {
                return this.pinCodeField;
            }
            set {
                this.pinCodeField = value;
            }
        }
        
        /// <remarks/>
        public string PassportNumber {
            get {
                return this.passportNumberField;
            }
            set {
                this.passportNumberField = value;
            }
        }
        
        /// <remarks/>
        public System.DateTime PassportExpiry {
            get {
                return this.passportExpiryField;
            }
            set {
                this.passportExpiryField = value;
            }
        }
        
        /// <remarks/>
        public string FFAirline {
            get {
                return this.fFAirlineField;
            }
            set {
                this.fFAirlineField = value;
            }
        }
        
        /// <remarks/>
        public string FFNumber {
            get {
                return this.fFNumberField;
            }
            set {
                this.fFNumberField = value;
            }
        }
        
        /// <remarks/>
        public Meal Meal {
            get {
                return this.mealField;
            }
            set {
                this.mealField = value;
            }
        }
        
        /// <remarks/>
        public Seat Seat {
            get {
                return this.seatField;
            }
            set {
                this.seatField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.6.1055.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://192.168.0.170/TT/BookingAPI")]
    public class Meal {
        
        private string codeField;
        
        /// <remarks/>
        public string Code {
            get {
                return this.codeField;
            }
            set {
                this.codeField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.6.1055.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://192.168.0.170/TT/BookingAPI")]
    public class Seat {
        
        private string codeField;
        
        private string descriptionField;
        
        /// <remarks/>
        public string Code {
            get {
                return this.codeField;
            }
            set {
                this.codeField = value;
            }
        }
        
        /// <remarks/>
        public string Description {
            get {
                return this.descriptionField;
            }
            set {
                this.descriptionField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.6.1055.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://192.168.0.170/TT/BookingAPI")]
    public class WSStatus {
        
        private string statusCodeField;
        
        private string descriptionField;
        
        /// <remarks/>
        public string StatusCode {
            get {
                return this.statusCodeField;
            }
            set {
                this.statusCodeField = value;
            }
        }
        
        /// <remarks/>
        public string Description {
            get {
                return this.descriptionField;
            }
            set {
                this.descriptionField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.6.1055.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://192.168.0.170/TT/BookingAPI")]
    public class WSFareRule {
        
        private string originField;
        
        private string destinationField;
        
        private string airlineField;
        
        private string fareBasisCodeField;
        
        private string fareRuleDetailField;
        
        private System.DateTime departureDateField;
        
        private System.DateTime returnDateField;
        
        private BookingSource sourceField;
        
        /// <remarks/>
        public string Origin {
            get {
                return this.originField;
            }
            set {
                this.originField = value;
            }
        }
        
        /// <remarks/>
        public string Destination {
            get {
                return this.destinationField;
            }
            set {
                this.destinationField = value;
            }
        }
        
        /// <remarks/>
        public string Airline {
            get {
                return this.airlineField;
            }
            set {
                this.airlineField = value;
            }
        }
        
        /// <remarks/>
        public string FareBasisCode {
            get {
                return this.fareBasisCodeField;
            }
            set {
                this.fareBasisCodeField = value;
            }
        }
        
        /// <remarks/>
        public string FareRuleDetail {
            get {
                return this.fareRuleDetailField;
            }
            set {
                this.fareRuleDetailField = value;
            }
        }
        
        /// <remarks/>
        public System.DateTime DepartureDate {
            get {
                return this.departureDateField;
            }
            set {
                this.departureDateField = value;
            }
        }
        
        /// <remarks/>
        public System.DateTime ReturnDate {
            get {
                return this.returnDateField;
            }
            set {
                this.returnDateField = value;
            }
        }
        
        /// <remarks/>
        public BookingSource Source {
            get {
                return this.sourceField;
            }
            set {
                this.sourceField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.6.1055.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://192.168.0.170/TT/BookingAPI")]
    public class WSBookRequest {
        
        private string originField;
        
        private string destinationField;
        
        private WSSegment[] segmentField;
        
        private string fareTypeField;
        
        private string[] fareBasisField;
        
        private WSFare fareField;
        
        private WSPassenger[] passengerField;
        
        private string remarksField;
        
        private bool instantTicketField;
        
        private WSPaymentInformation paymentInformationField;
        
        private BookingSource sourceField;
        
        private BookingTypeId bookTypeIdField;
        
        private string sessionIdField;
        
        private bool isLccField;
        
        private int tboAirBookingSourceIdField;
        
        private string tboAirSessionIdField;
        
        /// <remarks/>
        public string Origin {
            get {
                return this.originField;
            }
            set {
                this.originField = value;
            }
        }
        
        /// <remarks/>
        public string Destination {
            get {
                return this.destinationField;
            }
            set {
                this.destinationField = value;
            }
        }
        
        /// <remarks/>
        public WSSegment[] Segment {
            get {
                return this.segmentField;
            }
            set {
                this.segmentField = value;
            }
        }
        
        /// <remarks/>
        public string FareType {
            get {
                return this.fareTypeField;
            }
            set {
                this.fareTypeField = value;
            }
        }
        
        /// <remarks/>
        public string[] FareBasis {
            get {
                return this.fareBasisField;
            }
            set {
                this.fareBasisField = value;
            }
        }
        
        /// <remarks/>
        public WSFare Fare {
            get {
                return this.fareField;
            }
            set {
                this.fareField = value;
            }
        }
        
        /// <remarks/>
        public WSPassenger[] Passenger {
            get {
                return this.passengerField;
            }
            set {
                this.passengerField = value;
            }
        }
        
        /// <remarks/>
        public string Remarks {
            get {
                return this.remarksField;
            }
            set {
                this.remarksField = value;
            }
        }
        
        /// <remarks/>
        public bool InstantTicket {
            get {
                return this.instantTicketField;
            }
            set {
                this.instantTicketField = value;
            }
        }
        
        /// <remarks/>
        public WSPaymentInformation PaymentInformation {
            get {
                return this.paymentInformationField;
            }
            set {
                this.paymentInformationField = value;
            }
        }
        
        /// <remarks/>
        public BookingSource Source {
            get {
                return this.sourceField;
            }
            set {
                this.sourceField = value;
            }
        }
        
        /// <remarks/>
        public BookingTypeId BookTypeId {
            get {
                return this.bookTypeIdField;
            }
            set {
                this.bookTypeIdField = value;
            }
        }
        
        /// <remarks/>
        public string SessionId {
            get {
                return this.sessionIdField;
            }
            set {
                this.sessionIdField = value;
            }
        }
        
        /// <remarks/>
        public bool IsLcc {
            get {
                return this.isLccField;
            }
            set {
                this.isLccField = value;
            }
        }
        
        /// <remarks/>
        public int TboAirBookingSourceId {
            get {
                return this.tboAirBookingSourceIdField;
            }
            set {
                this.tboAirBookingSourceIdField = value;
            }
        }
        
        /// <remarks/>
        public string TboAirSessionId {
            get {
                return this.tboAirSessionIdField;
            }
            set {
                this.tboAirSessionIdField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.6.1055.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://192.168.0.170/TT/BookingAPI")]
    public class WSCancelItineraryRequest {
        
        private string bookingIdField;
        
        private BookingSource sourceField;
        
        /// <remarks/>
        public string BookingId {
            get {
                return this.bookingIdField;
            }
            set {
                this.bookingIdField = value;
            }
        }
        
        /// <remarks/>
        public BookingSource Source {
            get {
                return this.sourceField;
            }
            set {
                this.sourceField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.6.1055.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://192.168.0.170/TT/BookingAPI")]
    public class WSCancelItineraryResponse {
        
        private string bookingIdField;
        
        /// <remarks/>
        public string BookingId {
            get {
                return this.bookingIdField;
            }
            set {
                this.bookingIdField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.6.1055.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://192.168.0.170/TT/BookingAPI")]
    public class WSGetBookingResponse {
        
        private string pNRField;
        
        private string originField;
        
        private string destinationField;
        
        private WSSegment[] segmentField;
        
        private WSFare fareField;
        
        private WSPassenger[] passengerField;
        
        private System.DateTime createdOnField;
        
        private System.DateTime lastTicketDateField;
        
        /// <remarks/>
        public string PNR {
            get {
                return this.pNRField;
            }
            set {
                this.pNRField = value;
            }
        }
        
        /// <remarks/>
        public string Origin {
            get {
                return this.originField;
            }
            set {
                this.originField = value;
            }
        }
        
        /// <remarks/>
        public string Destination {
            get {
                return this.destinationField;
            }
            set {
                this.destinationField = value;
            }
        }
        
        /// <remarks/>
        public WSSegment[] Segment {
            get {
                return this.segmentField;
            }
            set {
                this.segmentField = value;
            }
        }
        
        /// <remarks/>
        public WSFare Fare {
            get {
                return this.fareField;
            }
            set {
                this.fareField = value;
            }
        }
        
        /// <remarks/>
        public WSPassenger[] Passenger {
            get {
                return this.passengerField;
            }
            set {
                this.passengerField = value;
            }
        }
        
        /// <remarks/>
        public System.DateTime CreatedOn {
            get {
                return this.createdOnField;
            }
            set {
                this.createdOnField = value;
            }
        }
        
        /// <remarks/>
        public System.DateTime LastTicketDate {
            get {
                return this.lastTicketDateField;
            }
            set {
                this.lastTicketDateField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.6.1055.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://192.168.0.170/TT/BookingAPI")]
    public class WSSaveTicketDetailRequest {
        
        private int booking_IdField;
        
        private string trip_IdField;
        
        private int customerIdField;
        
        private string fromEmailField;
        
        private string[] toArrayField;
        
        private WSGetBookingResponse bookingResponseField;
        
        /// <remarks/>
        public int Booking_Id {
            get {
                return this.booking_IdField;
            }
            set {
                this.booking_IdField = value;
            }
        }
        
        /// <remarks/>
        public string Trip_Id {
            get {
                return this.trip_IdField;
            }
            set {
                this.trip_IdField = value;
            }
        }
        
        /// <remarks/>
        public int CustomerId {
            get {
                return this.customerIdField;
            }
            set {
                this.customerIdField = value;
            }
        }
        
        /// <remarks/>
        public string FromEmail {
            get {
                return this.fromEmailField;
            }
            set {
                this.fromEmailField = value;
            }
        }
        
        /// <remarks/>
        public string[] ToArray {
            get {
                return this.toArrayField;
            }
            set {
                this.toArrayField = value;
            }
        }
        
        /// <remarks/>
        public WSGetBookingResponse BookingResponse {
            get {
                return this.bookingResponseField;
            }
            set {
                this.bookingResponseField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.6.1055.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://192.168.0.170/TT/BookingAPI")]
    public class WSGetHoldBookingResponse {
        
        private WSGetBookingResponse[] resultField;
        
        private string statusField;
        
        /// <remarks/>
        public WSGetBookingResponse[] Result {
            get {
                return this.resultField;
            }
            set {
                this.resultField = value;
            }
        }
        
        /// <remarks/>
        public string Status {
            get {
                return this.statusField;
            }
            set {
                this.statusField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.6.1055.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://192.168.0.170/TT/BookingAPI")]
    public class WSAuditIphone {
        
        private IPEventType eVTypeField;
        
        private IPSeverity eVSeverityField;
        
        private string detailsField;
        
        private int userIdField;
        
        private string udIdField;
        
        /// <remarks/>
        public IPEventType EVType {
            get {
                return this.eVTypeField;
            }
            set {
                this.eVTypeField = value;
            }
        }
        
        /// <remarks/>
        public IPSeverity EVSeverity {
            get {
                return this.eVSeverityField;
            }
            set {
                this.eVSeverityField = value;
            }
        }
        
        /// <remarks/>
        public string Details {
            get {
                return this.detailsField;
            }
            set {
                this.detailsField = value;
            }
        }
        
        /// <remarks/>
        public int UserId {
            get {
                return this.userIdField;
            }
            set {
                this.userIdField = value;
            }
        }
        
        /// <remarks/>
        public string UdId {
            get {
                return this.udIdField;
            }
            set {
                this.udIdField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.6.1055.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://192.168.0.170/TT/BookingAPI")]
    public class WSAuditMobileRequest {
        
        private EventType eVTypeField;
        
        private Severity eVSeverityField;
        
        private string detailsField;
        
        private int userIdField;
        
        private string deviceIdField;
        
        private BookingTypeId mobileTypeField;
        
        /// <remarks/>
        public EventType EVType {
            get {
                return this.eVTypeField;
            }
            set {
                this.eVTypeField = value;
            }
        }
        
        /// <remarks/>
        public Severity EVSeverity {
            get {
                return this.eVSeverityField;
            }
            set {
                this.eVSeverityField = value;
            }
        }
        
        /// <remarks/>
        public string Details {
            get {
                return this.detailsField;
            }
            set {
                this.detailsField = value;
            }
        }
        
        /// <remarks/>
        public int UserId {
            get {
                return this.userIdField;
            }
            set {
                this.userIdField = value;
            }
        }
        
        /// <remarks/>
        public string DeviceId {
            get {
                return this.deviceIdField;
            }
            set {
                this.deviceIdField = value;
            }
        }
        
        /// <remarks/>
        public BookingTypeId MobileType {
            get {
                return this.mobileTypeField;
            }
            set {
                this.mobileTypeField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.6.1055.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://192.168.0.170/TT/BookingAPI")]
    public class WSAirportListResponse {
        
        private string[] airportListField;
        
        /// <remarks/>
        public string[] AirportList {
            get {
                return this.airportListField;
            }
            set {
                this.airportListField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.6.1055.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://192.168.0.170/TT/BookingAPI")]
    public class WSAirlineListResponse {
        
        private string[] airlineListField;
        
        /// <remarks/>
        public string[] AirlineList {
            get {
                return this.airlineListField;
            }
            set {
                this.airlineListField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.6.1055.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://192.168.0.170/TT/BookingAPI")]
    public class WSSendEmailResponse {
        
        private WSStatus statusField;
        
        /// <remarks/>
        public WSStatus Status {
            get {
                return this.statusField;
            }
            set {
                this.statusField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.6.1055.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://192.168.0.170/TT/BookingAPI")]
    public class WSAgency {
        
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.6.1055.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://192.168.0.170/TT/BookingAPI")]
    public class WSTicket {
        
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.6.1055.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://192.168.0.170/TT/BookingAPI")]
    public enum PassengerType {
        
        /// <remarks/>
        Adult,
        
        /// <remarks/>
        Child,
        
        /// <remarks/>
        Infant
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.6.1055.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://192.168.0.170/TT/BookingAPI")]
    public enum Gender {
        
        /// <remarks/>
        Male,
        
        /// <remarks/>
        Female
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.6.1055.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://192.168.0.170/TT/BookingAPI")]
    public enum SearchType {
        
        /// <remarks/>
        OneWay,
        
        /// <remarks/>
        Return
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.6.1055.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://192.168.0.170/TT/BookingAPI")]
    public enum CabinClass {
        
        /// <remarks/>
        Economy,
        
        /// <remarks/>
        Business,
        
        /// <remarks/>
        First
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.6.1055.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://192.168.0.170/TT/BookingAPI")]
    public enum BookingSource {
        
        /// <remarks/>
        Amadeus,
        
        /// <remarks/>
        AirArabia,
        
        /// <remarks/>
        TBOAir
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.6.1055.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://192.168.0.170/TT/BookingAPI")]
    public enum BookingTypeId {
        
        /// <remarks/>
        Android
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.6.1055.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://192.168.0.170/TT/BookingAPI")]
    public enum PaymentGatewaySource {
        
        /// <remarks/>
        APICustomer,
        
        /// <remarks/>
        PayPal
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.6.1055.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://192.168.0.170/TT/BookingAPI")]
    public enum PaymentModeType {
        
        /// <remarks/>
        CreditCard,
        
        /// <remarks/>
        CreditLimit
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.6.1055.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://192.168.0.170/TT/BookingAPI")]
    public enum ITimesBookingStatus {
        
        /// <remarks/>
        Booked,
        
        /// <remarks/>
        Ticketed,
        
        /// <remarks/>
        Failed,
        
        /// <remarks/>
        Moved
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.6.1055.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://192.168.0.170/TT/BookingAPI")]
    public enum PaymentStatus {
        
        /// <remarks/>
        InProcess,
        
        /// <remarks/>
        Accepted,
        
        /// <remarks/>
        Rejected
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.6.1055.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://192.168.0.170/TT/BookingAPI")]
    public enum IPEventType {
        
        /// <remarks/>
        FlightSearch,
        
        /// <remarks/>
        Exception
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.6.1055.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://192.168.0.170/TT/BookingAPI")]
    public enum IPSeverity {
        
        /// <remarks/>
        High
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.6.1055.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://192.168.0.170/TT/BookingAPI")]
    public enum EventType {
        
        /// <remarks/>
        Search
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.6.1055.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://192.168.0.170/TT/BookingAPI")]
    public enum Severity {
        
        /// <remarks/>
        Normal
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.6.1055.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://192.168.0.170/TT/BookingAPI")]
    public enum ProductType {
        
        /// <remarks/>
        Flight,
        
        /// <remarks/>
        Hotel
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.6.1055.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://192.168.0.170/TT/BookingAPI")]
    public enum WSGoogleScriptType {
        
        /// <remarks/>
        None,
        
        /// <remarks/>
        Analytics
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.6.1055.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://192.168.0.170/TT/BookingAPI")]
    public enum ScoreStaus {
        
        /// <remarks/>
        Pending,
        
        /// <remarks/>
        Approved,
        
        /// <remarks/>
        Rejected
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.6.1055.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://192.168.0.170/TT/BookingAPI")]
    public enum IPAddressStatus {
        
        /// <remarks/>
        Allowed,
        
        /// <remarks/>
        Blocked
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.6.1055.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://192.168.0.170/TT/BookingAPI")]
    public enum ChangeRequestType {
        
        /// <remarks/>
        Cancellation,
        
        /// <remarks/>
        Reissuance
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.6.1055.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://192.168.0.170/TT/BookingAPI")]
    public enum ChangeRequestStatus {
        
        /// <remarks/>
        Pending,
        
        /// <remarks/>
        InProgress,
        
        /// <remarks/>
        Processed,
        
        /// <remarks/>
        Rejected
    }
}
