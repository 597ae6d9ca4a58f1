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
    public class WSAddBookingRequest {
        
        private PaymentGatewaySource paySourceField;
        
        private string paymentIdField;
        
        private decimal paymentAmountField;
        
        private bool isDomesticReturnField;
        
        private string bookingIdOutField;
        
        private string bookingIdInField;
        
        private string inPNRField;
        
        private string outPNRField;
        
        private bool outTicketedField;
        
        private bool inTicketedField;
        
        private ITimesBookingStatus bookingStatusField;
        
        private int memberIdField;
        
        private string airlineCodeOutField;
        
        private string airlineCodeInField;
        
        private string flightNumberOutField;
        
        private string flightNumberInField;
        
        private string passengerInfoField;
        
        private string remarksField;
        
        private System.DateTime depDateField;
        
        private System.DateTime returnDateField;
        
        private string sectorField;
        
        private string emailField;
        
        private string phoneField;
        
        private string iPAddressField;
        
        private bool isDomesticField;
        
        private string orderIdField;
        
        public PaymentGatewaySource PaySource {
            get {
                return this.paySourceField;
            }
            set {
                this.paySourceField = value;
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
        
        public decimal PaymentAmount {
            get {
                return this.paymentAmountField;
            }
            set {
                this.paymentAmountField = value;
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
        
        public string BookingIdOut {
            get {
                return this.bookingIdOutField;
            }
            set {
                this.bookingIdOutField = value;
            }
        }
        
        public string BookingIdIn {
            get {
                return this.bookingIdInField;
            }
            set {
                this.bookingIdInField = value;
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
        
        public string OutPNR {
            get {
                return this.outPNRField;
            }
            set {
                this.outPNRField = value;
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
        
        public ITimesBookingStatus BookingStatus {
            get {
                return this.bookingStatusField;
            }
            set {
                this.bookingStatusField = value;
            }
        }
        
        public int MemberId {
            get {
                return this.memberIdField;
            }
            set {
                this.memberIdField = value;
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
        
        public string PassengerInfo {
            get {
                return this.passengerInfoField;
            }
            set {
                this.passengerInfoField = value;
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
        
        public string Sector {
            get {
                return this.sectorField;
            }
            set {
                this.sectorField = value;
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
        
        public string IPAddress {
            get {
                return this.iPAddressField;
            }
            set {
                this.iPAddressField = value;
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
        
        public string OrderId {
            get {
                return this.orderIdField;
            }
            set {
                this.orderIdField = value;
            }
        }
    }
}
