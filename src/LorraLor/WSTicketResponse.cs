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
    public class WSTicketResponse {
        
        private string pNRField;
        
        private string bookingIdField;
        
        private bool sSRDeniedField;
        
        private string sSRMessageField;
        
        private ProductType prodTypeField;
        
        private string confirmationNoField;
        
        private int paymentReferenceNumberField;
        
        private WSStatus statusField;
        
        public string PNR {
            get {
                return this.pNRField;
            }
            set {
                this.pNRField = value;
            }
        }
        
        public string BookingId {
            get {
                return this.bookingIdField;
            }
            set {
                this.bookingIdField = value;
            }
        }
        
        public bool SSRDenied {
            get {
                return this.sSRDeniedField;
            }
            set {
                this.sSRDeniedField = value;
            }
        }
        
        public string SSRMessage {
            get {
                return this.sSRMessageField;
            }
            set {
                this.sSRMessageField = value;
            }
        }
        
        public ProductType ProdType {
            get {
                return this.prodTypeField;
            }
            set {
                this.prodTypeField = value;
            }
        }
        
        public string ConfirmationNo {
            get {
                return this.confirmationNoField;
            }
            set {
                this.confirmationNoField = value;
            }
        }
        
        public int PaymentReferenceNumber {
            get {
                return this.paymentReferenceNumberField;
            }
            set {
                this.paymentReferenceNumberField = value;
            }
        }
        
        public WSStatus Status {
            get {
                return this.statusField;
            }
            set {
                this.statusField = value;
            }
        }
    }
}
