using System.CodeDom.Compiler;
using System.Diagnostics;
using System.Xml.Serialization;
using System;
using System.ComponentModel;
using System.Web.Services.Protocols;
using System.Xml.Serialization;

namespace selteDor.LorraLor {
    
    [GeneratedCodeAttribute("System.Xml", "4.6.1055.0")]
    [SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(Namespace="http://192.168.0.170/TT/BookingAPI")]
    public class WSAddPendingBookingRequest {
        
        private int queueIdField;
        
        private int bookingIdOutField;
        
        private int bookingIdInField;
        
        private string outPNRField;
        
        private string inPNRField;
        
        private System.DateTime createdOnField;
        
        private string paymentIdField;
        
        private PaymentGatewaySource paySourceField;
        
        private string sectorField;
        
        private string passengerInfoField;
        
        private string iPAddressField;
        
        private string emailField;
        
        private string phoneField;
        
        private ITimesBookingStatus bookingStatusField;
        
        private bool isDomesticReturnField;
        
        private decimal paymentAmountField;
        
        private bool outTicketedField;
        
        private bool inTicketedField;
        
        private int agencyIdField;
        
        private string airlineCodeOutField;
        
        private string airlineCodeInField;
        
        private string flightNumberOutField;
        
        private string flightNumberInField;
        
        private System.DateTime depDateField;
        
        private System.DateTime returnDateField;
        
        private string remarksField;
        
        private System.DateTime lastModifiedOnField;
        
        private int createdByField;
        
        private int lastModifiedByField;
        
        private bool isDomesticField;
        
        private PaymentStatus paymentStatusField;
        
        private string orderIdField;
        
        private BookingTypeId bookingDeviceTypeField;
        
        public int QueueId {
            get {
                return this.queueIdField;
            }
            set {
                this.queueIdField = value;
            }
        }
        
        public int BookingIdOut {
            get {
                return this.bookingIdOutField;
            }
            set {
                this.bookingIdOutField = value;
            }
        }
        
        public int BookingIdIn {
            get {
                return this.bookingIdInField;
            }
            set {
                this.bookingIdInField = value;
            }
        }
        
        public string OutPNR {
            get {
                return this.outPNRField;
            }
            set {
                this.outPNRField = value;
            }
        }
        
        public string InPNR {
            get {
                return this.inPNRField;
            }
            set {
                this.inPNRField = value;
            }
        }
        
        public System.DateTime CreatedOn {
            get {
                return this.createdOnField;
            }
            set {
                this.createdOnField = value;
            }
        }
        
        public string PaymentId {
            get {
                return this.paymentIdField;
            }
            set {
                this.paymentIdField = value;
            }
        }
        
        public PaymentGatewaySource PaySource {
            get {
                return this.paySourceField;
            }
            set {
                this.paySourceField = value;
            }
        }
        
        public string Sector {
            get {
                return this.sectorField;
            }
            set {
                this.sectorField = value;
            }
        }
        
        public string PassengerInfo {
            get {
                return this.passengerInfoField;
            }
            set {
                this.passengerInfoField = value;
            }
        }
        
        public string IPAddress {
            get {
                return this.iPAddressField;
            }
            set {
                this.iPAddressField = value;
            }
        }
        
        public string Email {
            get {
                return this.emailField;
            }
            set {
                this.emailField = value;
            }
        }
        
        public string Phone {
            get {
                return this.phoneField;
            }
            set {
                this.phoneField = value;
            }
        }
        
        public ITimesBookingStatus BookingStatus {
            get {
                return this.bookingStatusField;
            }
            set {
                this.bookingStatusField = value;
            }
        }
        
        public bool IsDomesticReturn {
            get {
                return this.isDomesticReturnField;
            }
            set {
                this.isDomesticReturnField = value;
            }
        }
        
        public decimal PaymentAmount {
            get {
                return this.paymentAmountField;
            }
            set {
                this.paymentAmountField = value;
            }
        }
        
        public bool OutTicketed {
            get {
                return this.outTicketedField;
            }
            set {
                this.outTicketedField = value;
            }
        }
        
        public bool InTicketed {
            get {
                return this.inTicketedField;
            }
            set {
                this.inTicketedField = value;
            }
        }
        
        public int AgencyId {
            get {
                return this.agencyIdField;
            }
            set {
                this.agencyIdField = value;
            }
        }
        
        public string AirlineCodeOut {
            get {
                return this.airlineCodeOutField;
            }
            set {
                this.airlineCodeOutField = value;
            }
        }
        
        public string AirlineCodeIn {
            get {
                return this.airlineCodeInField;
            }
            set {
                this.airlineCodeInField = value;
            }
        }
        
        public string FlightNumberOut {
            get {
                return this.flightNumberOutField;
            }
            set {
                this.flightNumberOutField = value;
            }
        }
        
        public string FlightNumberIn {
            get {
                return this.flightNumberInField;
            }
            set {
                this.flightNumberInField = value;
            }
        }
        
        public System.DateTime DepDate {
            get {
                return this.depDateField;
            }
            set {
                this.depDateField = value;
            }
        }
        
        public System.DateTime ReturnDate {
            get {
                return this.returnDateField;
            }
            set {
                this.returnDateField = value;
            }
        }
        
        public string Remarks {
            get {
                return this.remarksField;
            }
            set {
                this.remarksField = value;
            }
        }
        
        public System.DateTime LastModifiedOn {
            get {
                return this.lastModifiedOnField;
            }
            set {
                this.lastModifiedOnField = value;
            }
        }
        
        public int CreatedBy {
            get {
                return this.createdByField;
            }
            set {
                this.createdByField = value;
            }
        }
        
        public int LastModifiedBy {
            get {
                return this.lastModifiedByField;
            }
            set {
                this.lastModifiedByField = value;
            }
        }
        
        public bool IsDomestic {
            get {
                return this.isDomesticField;
            }
            set {
                this.isDomesticField = value;
            }
        }
        
        public PaymentStatus PaymentStatus {
            get {
                return this.paymentStatusField;
            }
            set {
                this.paymentStatusField = value;
            }
        }
        
        public string OrderId {
            get {
                return this.orderIdField;
            }
            set {
                this.orderIdField = value;
            }
        }
        
        public BookingTypeId BookingDeviceType {
            get {
                return this.bookingDeviceTypeField;
            }
            set {
                this.bookingDeviceTypeField = value;
            }
        }
    }
}
