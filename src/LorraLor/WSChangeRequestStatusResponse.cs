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
    public class WSChangeRequestStatusResponse {
        
        private string requestIdField;
        
        private decimal refundedAmountField;
        
        private decimal cancellationChargeField;
        
        private ChangeRequestStatus changeRequestStatusField;
        
        private WSStatus statusField;
        
        public string RequestId {
            get {
                return this.requestIdField;
            }
            set {
                this.requestIdField = value;
            }
        }
        
        public decimal RefundedAmount {
            get {
                return this.refundedAmountField;
            }
            set {
                this.refundedAmountField = value;
            }
        }
        
        public decimal CancellationCharge {
            get {
                return this.cancellationChargeField;
            }
            set {
                this.cancellationChargeField = value;
            }
        }
        
        public ChangeRequestStatus ChangeRequestStatus {
            get {
                return this.changeRequestStatusField;
            }
            set {
                this.changeRequestStatusField = value;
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
