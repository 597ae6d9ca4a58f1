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
    public class WSMobileSetting {
        
        private string emailIdField;
        
        private string phoneNoField;
        
        private string faxNoField;
        
        private string aboutUsField;
        
        private bool isFlightAllowedField;
        
        private bool isHotelAllowedField;
        
        private bool isCarAllowedField;
        
        private string iPhoneUrlField;
        
        private string bBUrlField;
        
        private string androidUrlField;
        
        private string defaultSourceField;
        
        private string defaultDestinationField;
        
        private string ccEmailField;
        
        private string[] languageField;
        
        private string[] blockAirlineField;
        
        private bool isOriginDisableField;
        
        private int searchAfterDaysField;
        
        private string otherSettingField;
        
        private WSStatus statusField;
        
        public string EmailId {
            get {
                return this.emailIdField;
            }
            set {
                this.emailIdField = value;
            }
        }
        
        public string PhoneNo {
            get {
                return this.phoneNoField;
            }
            set {
                this.phoneNoField = value;
            }
        }
        
        public string FaxNo {
            get {
                return this.faxNoField;
            }
            set {
                this.faxNoField = value;
            }
        }
        
        public string AboutUs {
            get {
                return this.aboutUsField;
            }
            set {
                this.aboutUsField = value;
            }
        }
        
        public bool IsFlightAllowed {
            get {
                return this.isFlightAllowedField;
            }
            set {
                this.isFlightAllowedField = value;
            }
        }
        
        public bool IsHotelAllowed {
            get {
                return this.isHotelAllowedField;
            }
            set {
                this.isHotelAllowedField = value;
            }
        }
        
        public bool IsCarAllowed {
            get {
                return this.isCarAllowedField;
            }
            set {
                this.isCarAllowedField = value;
            }
        }
        
        public string IPhoneUrl {
            get {
                return this.iPhoneUrlField;
            }
            set {
                this.iPhoneUrlField = value;
            }
        }
        
        public string BBUrl {
            get {
                return this.bBUrlField;
            }
            set {
                this.bBUrlField = value;
            }
        }
        
        public string AndroidUrl {
            get {
                return this.androidUrlField;
            }
            set {
                this.androidUrlField = value;
            }
        }
        
        public string DefaultSource {
            get {
                return this.defaultSourceField;
            }
            set {
                this.defaultSourceField = value;
            }
        }
        
        public string DefaultDestination {
            get {
                return this.defaultDestinationField;
            }
            set {
                this.defaultDestinationField = value;
            }
        }
        
        public string CcEmail {
            get {
                return this.ccEmailField;
            }
            set {
                this.ccEmailField = value;
            }
        }
        
        public string[] Language {
            get {
                return this.languageField;
            }
            set {
                this.languageField = value;
            }
        }
        
        public string[] BlockAirline {
            get {
                return this.blockAirlineField;
            }
            set {
                this.blockAirlineField = value;
            }
        }
        
        public bool IsOriginDisable {
            get {
                return this.isOriginDisableField;
            }
            set {
                this.isOriginDisableField = value;
            }
        }
        
        public int SearchAfterDays {
            get {
                return this.searchAfterDaysField;
            }
            set {
                this.searchAfterDaysField = value;
            }
        }
        
        public string OtherSetting {
            get {
                return this.otherSettingField;
            }
            set {
                this.otherSettingField = value;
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
