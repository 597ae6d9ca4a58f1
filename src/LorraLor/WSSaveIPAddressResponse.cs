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
    public class WSSaveIPAddressResponse {
        
        private IPAddressStatus iPAddressStatusField;
        
        private WSStatus statusField;
        
        public IPAddressStatus IPAddressStatus {
            get {
                return this.iPAddressStatusField;
            }
            set {
                this.iPAddressStatusField = value;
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
