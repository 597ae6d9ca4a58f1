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
    public class WSPaymentInformation {
        
        private int paymentInformationIdField;
        
        private int invoiceNumberField;
        
        private string paymentIdField;
        
        private decimal amountField;
        
        private string iPAddressField;
        
        private long trackIdField;
        
        private PaymentGatewaySource paymentGatewayField;
        
        private PaymentModeType paymentModeTypeField;
        
        public int PaymentInformationId {
            get {
                return this.paymentInformationIdField;
            }
            set {
                this.paymentInformationIdField = value;
            }
        }
        
        public int InvoiceNumber {
            get {
                return this.invoiceNumberField;
            }
            set {
                this.invoiceNumberField = value;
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
        
        public decimal Amount {
            get {
                return this.amountField;
            }
            set {
                this.amountField = value;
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
        
        public long TrackId {
            get {
                return this.trackIdField;
            }
            set {
                this.trackIdField = value;
            }
        }
        
        public PaymentGatewaySource PaymentGateway {
            get {
                return this.paymentGatewayField;
            }
            set {
                this.paymentGatewayField = value;
            }
        }
        
        public PaymentModeType PaymentModeType {
            get {
                return this.paymentModeTypeField;
            }
            set {
                this.paymentModeTypeField = value;
            }
        }
    }
}
