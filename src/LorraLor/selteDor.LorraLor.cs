namespace selteDor.LorraLor {
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.6.1055.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://192.168.0.170/TT/BookingAPI")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class WSTicketRequest {
        
        private string bookingIDField;
        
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
        
        private bool isOneWayBookingField;
        
        private int tboAirBookingSourceIdField;
        
        private string tboAirSessionIdField;
        
        private bool isLccField;
        
        private string resultUniqueIdField;
        
        /// <remarks/>
        public string BookingID {
            get {
                return this.bookingIDField;
            }
            set {
                this.bookingIDField = value;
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
        public bool IsOneWayBooking {
            get {
                return this.isOneWayBookingField;
            }
            set {
                this.isOneWayBookingField = value;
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
        public string ResultUniqueId {
            get {
                return this.resultUniqueIdField;
            }
            set {
                this.resultUniqueIdField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.6.1055.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://192.168.0.170/TT/BookingAPI")]
    public class WSBookingDetail {

        private string bookingIdField;

        private WSAgency agencyField;

        private string pNRField;

        private string errorMsgField;

        private string remarksField;

        private WSStatus statusField;

        private WSFare fareField;

        private WSPassenger[] passengerField;

        private string originField;

        private string destinationField;

        private WSSegment[] segmentField;

        private string fareTypeField;

        private string[] fareBasisField;

        private WSTicket[] ticketField;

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
        public WSAgency Agency {
            get {
                return this.agencyField;
            }
            set {
                this.agencyField = value;
            }
        }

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
        public string ErrorMsg {
            get {
                return this.errorMsgField;
            }
            set {
                this.errorMsgField = value;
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
        public WSStatus Status {
            get {
                return this.statusField;
            }
            set {
                this.statusField = value;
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
        public WSTicket[] Ticket {
            get {
                return this.ticketField;
            }
            set {
                this.ticketField = value;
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
    public class WSGetTripDetailResponse {
        
        private WSBookingDetail[] bookingDetailField;
        
        private WSStatus statusField;
        
        /// <remarks/>
        public WSBookingDetail[] BookingDetail {
            get {
                return this.bookingDetailField;
            }
            set {
                this.bookingDetailField = value;
            }
        }
        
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
    public class WSGetTripDetailRequest {
        
        private string tripIdField;
        
        /// <remarks/>
        public string TripId {
            get {
                return this.tripIdField;
            }
            set {
                this.tripIdField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.6.1055.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://192.168.0.170/TT/BookingAPI")]
    public class WSGetBookingRequest {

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
    public class WSFareRuleResponse {
        
        private WSFareRule[] fareRulesField;
        
        private WSStatus statusField;
        
        /// <remarks/>
        public WSFareRule[] FareRules {
            get {
                return this.fareRulesField;
            }
            set {
                this.fareRulesField = value;
            }
        }
        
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
    public class WSFareRuleRequest {
        
        private WSFareRule[] fareRulesField;
        
        private string sessionIdField;
        
        private string[] flightNoField;
        
        private string[] bookingClassField;
        
        /// <remarks/>
        public WSFareRule[] FareRules {
            get {
                return this.fareRulesField;
            }
            set {
                this.fareRulesField = value;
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
        public string[] FlightNo {
            get {
                return this.flightNoField;
            }
            set {
                this.flightNoField = value;
            }
        }
        
        /// <remarks/>
        public string[] BookingClass {
            get {
                return this.bookingClassField;
            }
            set {
                this.bookingClassField = value;
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.6.1055.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://192.168.0.170/TT/BookingAPI")]
    public class WSGetFareQuoteResponse {
        
        private WSPTCFare[] fareField;
        
        private WSStatus statusField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlArrayItemAttribute(IsNullable=false)]
        public WSPTCFare[] Fare {
            get {
                return this.fareField;
            }
            set {
                this.fareField = value;
            }
        }
        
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
    public class WSPTCFare {
        
        private PassengerType passengerTypeField;
        
        private int passengerCountField;
        
        private decimal baseFareField;
        
        private decimal taxField;
        
        private decimal airlineTransFeeField;
        
        private decimal additionalTxnFeeField;
        
        private decimal fuelSurchargeField;
        
        private decimal wLChargeField;
        
        private decimal agentMarkUpField;
        
        private decimal discountField;
        
        /// <remarks/>
        public PassengerType PassengerType {
            get {
                return this.passengerTypeField;
            }
            set {
                this.passengerTypeField = value;
            }
        }
        
        /// <remarks/>
        public int PassengerCount {
            get {
                return this.passengerCountField;
            }
            set {
                this.passengerCountField = value;
            }
        }
        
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
        public decimal AirlineTransFee {
            get {
                return this.airlineTransFeeField;
            }
            set {
                this.airlineTransFeeField = value;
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
        public decimal AgentMarkUp {
            get {
                return this.agentMarkUpField;
            }
            set {
                this.agentMarkUpField = value;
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
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.6.1055.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://192.168.0.170/TT/BookingAPI")]
    public class WSResult {

        private int tripIndicatorField;

        private WSFare fareField;

        private WSPTCFare[] fareBreakdownField;

        private string originField;

        private string destinationField;

        private WSSegment[] segmentField;

        private string ibDurationField;

        private string obDurationField;

        private BookingSource sourceField;

        private string[] fareBasisField;

        private bool isLccField;

        private int ibSegCountField;

        private int obSegCountField;

        private bool isRefundableField;

        private int tboAirBookingSourceIdField;

        private string tboAirSessionIdField;

        private WSFareRule[] fareRuleField;

        private string resultUniqueIdField;

        /// <remarks/>
        public int TripIndicator {
            get {
                return this.tripIndicatorField;
            }
            set {
                this.tripIndicatorField = value;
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
        [System.Xml.Serialization.XmlArrayItemAttribute(IsNullable=false)]
        public WSPTCFare[] FareBreakdown {
            get {
                return this.fareBreakdownField;
            }
            set {
                this.fareBreakdownField = value;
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
        public string IbDuration {
            get {
                return this.ibDurationField;
            }
            set {
                this.ibDurationField = value;
            }
        }

        /// <remarks/>
        public string ObDuration {
            get {
                return this.obDurationField;
            }
            set {
                this.obDurationField = value;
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
        public string[] FareBasis {
            get {
                return this.fareBasisField;
            }
            set {
                this.fareBasisField = value;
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
        public int IbSegCount {
            get {
                return this.ibSegCountField;
            }
            set {
                this.ibSegCountField = value;
            }
        }

        /// <remarks/>
        public int ObSegCount {
            get {
                return this.obSegCountField;
            }
            set {
                this.obSegCountField = value;
            }
        }

        /// <remarks/>
        public bool IsRefundable {
            get {
                return this.isRefundableField;
            }
            set {
                this.isRefundableField = value;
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

        /// <remarks/>
        public WSFareRule[] FareRule {
            get {
                return this.fareRuleField;
            }
            set {
                this.fareRuleField = value;
            }
        }

        /// <remarks/>
        public string ResultUniqueId {
            get {
                return this.resultUniqueIdField;
            }
            set {
                this.resultUniqueIdField = value;
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.6.1055.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://192.168.0.170/TT/BookingAPI")]
    public class WSUserPreference {
        
        private string siteNameField;
        
        private string siteTitleField;
        
        private string tradingNameField;
        
        private string tagLineField;
        
        private bool showLogoField;
        
        private string logoField;
        
        private bool showHeaderField;
        
        private string headerField;
        
        private string headerDetailField;
        
        private string headerImageField;
        
        private string headerTextField;
        
        private bool showFooterField;
        
        private string footerField;
        
        private bool showMenuBarField;
        
        private bool showLoginPageField;
        
        private bool showContactField;
        
        private string contactField;
        
        private bool showAboutField;
        
        private string aboutField;
        
        private bool showCarrersField;
        
        private string careersField;
        
        private bool allowInternationalField;
        
        private bool allowDomesticField;
        
        private bool allowBookingField;
        
        private bool allowTicketingField;
        
        private decimal feeField;
        
        private decimal discountField;
        
        private decimal serviceTaxField;
        
        private decimal serviceChargeField;
        
        private string layoutField;
        
        private string emailIdField;
        
        private string phoneNumField;
        
        private string faxNumField;
        
        private string waitingLogoField;
        
        private string waitingTextField;
        
        private string homePageUrlField;
        
        private string leftTopPanelTextField;
        
        private string hdfcPaymentGatewayField;
        
        private string oxiCashPaymentGatewayField;
        
        private string amexPaymentGatewayField;
        
        private string iciciPaymentGatewayField;
        
        private string ccavenuePaymentGatewayField;
        
        private string ticketValaPaymentGatewayField;
        
        private string axisPaymentGatewayField;
        
        private string beamPaymentGatewayField;
        
        private string payPalPaymentGatewayField;
        
        private string billDeskPaymentGatewayField;
        
        private string sbiPaymentGatewayField;
        
        private string additionalTxnFeeField;
        
        private string aboutContentField;
        
        private string contactContentField;
        
        private string privacyContentField;
        
        private string termsContentField;
        
        private bool showHomePageMiddleImageField;
        
        private bool showHomePageRightImageField;
        
        private string homePageMiddleImageField;
        
        private string homePageRightImageField;
        
        private WSGoogleScriptType googleScriptTypeField;
        
        private string googleScriptField;
        
        private bool isPGOwnedByTBOField;
        
        private string preferredCurrencyWLField;
        
        private string preferredCurrencyPGField;
        
        private bool shoppingCartField;
        
        private bool enetGateWayField;
        
        /// <remarks/>
        public string SiteName {
            get {
                return this.siteNameField;
            }
            set {
                this.siteNameField = value;
            }
        }
        
        /// <remarks/>
        public string SiteTitle {
            get {
                return this.siteTitleField;
            }
            set {
                this.siteTitleField = value;
            }
        }
        
        /// <remarks/>
        public string TradingName {
            get {
                return this.tradingNameField;
            }
            set {
                this.tradingNameField = value;
            }
        }
        
        /// <remarks/>
        public string TagLine {
            get {
                return this.tagLineField;
            }
            set {
                this.tagLineField = value;
            }
        }
        
        /// <remarks/>
        public bool ShowLogo {
            get {
                return this.showLogoField;
            }
            set {
                this.showLogoField = value;
            }
        }
        
        /// <remarks/>
        public string Logo {
            get {
                return this.logoField;
            }
            set {
                this.logoField = value;
            }
        }
        
        /// <remarks/>
        public bool ShowHeader {
            get {
                return this.showHeaderField;
            }
            set {
                this.showHeaderField = value;
            }
        }
        
        /// <remarks/>
        public string Header {
            get {
                return this.headerField;
            }
            set {
                this.headerField = value;
            }
        }
        
        /// <remarks/>
        public string HeaderDetail {
            get {
                return this.headerDetailField;
            }
            set {
                this.headerDetailField = value;
            }
        }
        
        /// <remarks/>
        public string HeaderImage {
            get {
                return this.headerImageField;
            }
            set {
                this.headerImageField = value;
            }
        }
        
        /// <remarks/>
        public string HeaderText {
            get {
                return this.headerTextField;
            }
            set {
                this.headerTextField = value;
            }
        }
        
        /// <remarks/>
        public bool ShowFooter {
            get {
                return this.showFooterField;
            }
            set {
                this.showFooterField = value;
            }
        }
        
        /// <remarks/>
        public string Footer {
            get {
                return this.footerField;
            }
            set {
                this.footerField = value;
            }
        }
        
        /// <remarks/>
        public bool ShowMenuBar {
            get {
                return this.showMenuBarField;
            }
            set {
                this.showMenuBarField = value;
            }
        }
        
        /// <remarks/>
        public bool ShowLoginPage {
            get {
                return this.showLoginPageField;
            }
            set {
                this.showLoginPageField = value;
            }
        }
        
        /// <remarks/>
        public bool ShowContact {
            get {
                return this.showContactField;
            }
            set {
                this.showContactField = value;
            }
        }
        
        /// <remarks/>
        public string Contact {
            get {
                return this.contactField;
            }
            set {
                this.contactField = value;
            }
        }
        
        /// <remarks/>
        public bool ShowAbout {
            get {
                return this.showAboutField;
            }
            set {
                this.showAboutField = value;
            }
        }
        
        /// <remarks/>
        public string About {
            get {
                return this.aboutField;
            }
            set {
                this.aboutField = value;
            }
        }
        
        /// <remarks/>
        public bool ShowCarrers {
            get {
                return this.showCarrersField;
            }
            set {
                this.showCarrersField = value;
            }
        }
        
        /// <remarks/>
        public string Careers {
            get {
                return this.careersField;
            }
            set {
                this.careersField = value;
            }
        }
        
        /// <remarks/>
        public bool AllowInternational {
            get {
                return this.allowInternationalField;
            }
            set {
                this.allowInternationalField = value;
            }
        }
        
        /// <remarks/>
        public bool AllowDomestic {
            get {
                return this.allowDomesticField;
            }
            set {
                this.allowDomesticField = value;
            }
        }
        
        /// <remarks/>
        public bool AllowBooking {
            get {
                return this.allowBookingField;
            }
            set {
                this.allowBookingField = value;
            }
        }
        
        /// <remarks/>
        public bool AllowTicketing {
            get {
                return this.allowTicketingField;
            }
            set {
                this.allowTicketingField = value;
            }
        }
        
        /// <remarks/>
        public decimal Fee {
            get {
                return this.feeField;
            }
            set {
                this.feeField = value;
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
        public decimal ServiceTax {
            get {
                return this.serviceTaxField;
            }
            set {
                this.serviceTaxField = value;
            }
        }
        
        /// <remarks/>
        public decimal ServiceCharge {
            get {
                return this.serviceChargeField;
            }
            set {
                this.serviceChargeField = value;
            }
        }
        
        /// <remarks/>
        public string Layout {
            get {
                return this.layoutField;
            }
            set {
                this.layoutField = value;
            }
        }
        
        /// <remarks/>
        public string EmailId {
            get {
                return this.emailIdField;
            }
            set {
                this.emailIdField = value;
            }
        }
        
        /// <remarks/>
        public string PhoneNum {
            get {
                return this.phoneNumField;
            }
            set {
                this.phoneNumField = value;
            }
        }
        
        /// <remarks/>
        public string FaxNum {
            get {
                return this.faxNumField;
            }
            set {
                this.faxNumField = value;
            }
        }
        
        /// <remarks/>
        public string WaitingLogo {
            get {
                return this.waitingLogoField;
            }
            set {
                this.waitingLogoField = value;
            }
        }
        
        /// <remarks/>
        public string WaitingText {
            get {
                return this.waitingTextField;
            }
            set {
                this.waitingTextField = value;
            }
        }
        
        /// <remarks/>
        public string HomePageUrl {
            get {
                return this.homePageUrlField;
            }
            set {
                this.homePageUrlField = value;
            }
        }
        
        /// <remarks/>
        public string LeftTopPanelText {
            get {
                return this.leftTopPanelTextField;
            }
            set {
                this.leftTopPanelTextField = value;
            }
        }
        
        /// <remarks/>
        public string HdfcPaymentGateway {
            get {
                return this.hdfcPaymentGatewayField;
            }
            set {
                this.hdfcPaymentGatewayField = value;
            }
        }
        
        /// <remarks/>
        public string OxiCashPaymentGateway {
            get {
                return this.oxiCashPaymentGatewayField;
            }
            set {
                this.oxiCashPaymentGatewayField = value;
            }
        }
        
        /// <remarks/>
        public string AmexPaymentGateway {
            get {
                return this.amexPaymentGatewayField;
            }
            set {
                this.amexPaymentGatewayField = value;
            }
        }
        
        /// <remarks/>
        public string IciciPaymentGateway {
            get {
                return this.iciciPaymentGatewayField;
            }
            set {
                this.iciciPaymentGatewayField = value;
            }
        }
        
        /// <remarks/>
        public string CcavenuePaymentGateway {
            get {
                return this.ccavenuePaymentGatewayField;
            }
            set {
                this.ccavenuePaymentGatewayField = value;
            }
        }
        
        /// <remarks/>
        public string TicketValaPaymentGateway {
            get {
                return this.ticketValaPaymentGatewayField;
            }
            set {
                this.ticketValaPaymentGatewayField = value;
            }
        }
        
        /// <remarks/>
        public string AxisPaymentGateway {
            get {
                return this.axisPaymentGatewayField;
            }
            set {
                this.axisPaymentGatewayField = value;
            }
        }
        
        /// <remarks/>
        public string BeamPaymentGateway {
            get {
                return this.beamPaymentGatewayField;
            }
            set {
                this.beamPaymentGatewayField = value;
            }
        }
        
        /// <remarks/>
        public string PayPalPaymentGateway {
            get {
                return this.payPalPaymentGatewayField;
            }
            set {
                this.payPalPaymentGatewayField = value;
            }
        }
        
        /// <remarks/>
        public string BillDeskPaymentGateway {
            get {
                return this.billDeskPaymentGatewayField;
            }
            set {
                this.billDeskPaymentGatewayField = value;
            }
        }
        
        /// <remarks/>
        public string SbiPaymentGateway {
            get {
                return this.sbiPaymentGatewayField;
            }
            set {
                this.sbiPaymentGatewayField = value;
            }
        }
        
        /// <remarks/>
        public string AdditionalTxnFee {
            get {
                return this.additionalTxnFeeField;
            }
            set {
                this.additionalTxnFeeField = value;
            }
        }
        
        /// <remarks/>
        public string AboutContent {
            get {
                return this.aboutContentField;
            }
            set {
                this.aboutContentField = value;
            }
        }
        
        /// <remarks/>
        public string ContactContent {
            get {
                return this.contactContentField;
            }
            set {
                this.contactContentField = value;
            }
        }
        
        /// <remarks/>
        public string PrivacyContent {
            get {
                return this.privacyContentField;
            }
            set {
                this.privacyContentField = value;
            }
        }
        
        /// <remarks/>
        public string TermsContent {
            get {
                return this.termsContentField;
            }
            set {
                this.termsContentField = value;
            }
        }
        
        /// <remarks/>
        public bool ShowHomePageMiddleImage {
            get {
                return this.showHomePageMiddleImageField;
            }
            set {
                this.showHomePageMiddleImageField = value;
            }
        }
        
        /// <remarks/>
        public bool ShowHomePageRightImage {
            get {
                return this.showHomePageRightImageField;
            }
            set {
                this.showHomePageRightImageField = value;
            }
        }
        
        /// <remarks/>
        public string HomePageMiddleImage {
            get {
                return this.homePageMiddleImageField;
            }
            set {
                this.homePageMiddleImageField = value;
            }
        }
        
        /// <remarks/>
        public string HomePageRightImage {
            get {
                return this.homePageRightImageField;
            }
            set {
                this.homePageRightImageField = value;
            }
        }
        
        /// <remarks/>
        public WSGoogleScriptType GoogleScriptType {
            get {
                return this.googleScriptTypeField;
            }
            set {
                this.googleScriptTypeField = value;
            }
        }
        
        /// <remarks/>
        public string GoogleScript {
            get {
                return this.googleScriptField;
            }
            set {
                this.googleScriptField = value;
            }
        }
        
        /// <remarks/>
        public bool IsPGOwnedByTBO {
            get {
                return this.isPGOwnedByTBOField;
            }
            set {
                this.isPGOwnedByTBOField = value;
            }
        }
        
        /// <remarks/>
        public string PreferredCurrencyWL {
            get {
                return this.preferredCurrencyWLField;
            }
            set {
                this.preferredCurrencyWLField = value;
            }
        }
        
        /// <remarks/>
        public string PreferredCurrencyPG {
            get {
                return this.preferredCurrencyPGField;
            }
            set {
                this.preferredCurrencyPGField = value;
            }
        }
        
        /// <remarks/>
        public bool ShoppingCart {
            get {
                return this.shoppingCartField;
            }
            set {
                this.shoppingCartField = value;
            }
        }
        
        /// <remarks/>
        public bool EnetGateWay {
            get {
                return this.enetGateWayField;
            }
            set {
                this.enetGateWayField = value;
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.6.1055.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://192.168.0.170/TT/BookingAPI")]
    public class WSBookResponse {
        
        private string pNRField;
        
        private string bookingIdField;
        
        private WSStatus statusField;
        
        private bool sSRDeniedField;
        
        private string sSRMessageField;
        
        private ProductType prodTypeField;
        
        private string confirmationNoField;
        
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
        public string BookingId {
            get {
                return this.bookingIdField;
            }
            set {
                this.bookingIdField = value;
            }
        }
        
        /// <remarks/>
        public WSStatus Status {
            get {
                return this.statusField;
            }
            set {
                this.statusField = value;
            }
        }
        
        /// <remarks/>
        public bool SSRDenied {
            get {
                return this.sSRDeniedField;
            }
            set {
                this.sSRDeniedField = value;
            }
        }
        
        /// <remarks/>
        public string SSRMessage {
            get {
                return this.sSRMessageField;
            }
            set {
                this.sSRMessageField = value;
            }
        }
        
        /// <remarks/>
        public ProductType ProdType {
            get {
                return this.prodTypeField;
            }
            set {
                this.prodTypeField = value;
            }
        }
        
        /// <remarks/>
        public string ConfirmationNo {
            get {
                return this.confirmationNoField;
            }
            set {
                this.confirmationNoField = value;
            }
        }
    }
}
