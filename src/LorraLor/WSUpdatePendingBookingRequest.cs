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
    public class WSUpdatePendingBookingRequest {
        
        private int queueIdField;
        
        private int bookingIdOutField;
        
        private int bookingIdInField;
        
        private string outPNRField;
        
        private string inPNRField;
        
        private string paymentIdField;
        
        private PaymentGatewaySource paySourceField;
        
        private ITimesBookingStatus bookingStatusField;
        
        private bool outTicketedField;
        
        private bool inTicketedField;
        
        private string remarksField;
        
        private PaymentStatus paymentStatusField;
        
        private string orderIdField;
        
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
        
        public ITimesBookingStatus BookingStatus {
            get {
                return this.bookingStatusField;
            }
            set {
                this.bookingStatusField = value;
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
        
        public string Remarks {
            get {
                return this.remarksField;
            }
            set {
                this.remarksField = value;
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
    }
}
