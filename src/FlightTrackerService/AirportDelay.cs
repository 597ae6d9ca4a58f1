namespace selteDor.FlightTrackerService {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.6.81.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://pathfinder-xml/FlightHistoryService.xsd")]
    public partial class  AirportDelay {
        
        private Airport airportField;
        
        private int airportDelayIdField;
        
        private bool airportDelayIdFieldSpecified;
        
        private System.DateTime captureTimeField;
        
        private bool captureTimeFieldSpecified;
        
        private System.DateTime endTimeField;
        
        private bool endTimeFieldSpecified;
        
        private int endingNasStatusIdField;
        
        private bool endingNasStatusIdFieldSpecified;
        
        private System.DateTime invalidatedTimeField;
        
        private bool invalidatedTimeFieldSpecified;
        
        private int invalidatingAirportDelayIdField;
        
        private bool invalidatingAirportDelayIdFieldSpecified;
        
        private bool isActiveField;
        
        private bool isActiveFieldSpecified;
        
        private int maxTimeField;
        
        private bool maxTimeFieldSpecified;
        
        private int minTimeField;
        
        private bool minTimeFieldSpecified;
        
        private int originalNasStatusIdField;
        
        private bool originalNasStatusIdFieldSpecified;
        
        private string reasonField;
        
        private System.DateTime startTimeField;
        
        private bool startTimeFieldSpecified;
        
        private string trendField;
        
        private string typeField;
        
        public Airport Airport {
            get {
                return this.airportField;
            }
            set {
                this.airportField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public int AirportDelayId {
            get {
                return this.airportDelayIdField;
            }
            set {
                this.airportDelayIdField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool AirportDelayIdSpecified {
            get {
                return this.airportDelayIdFieldSpecified;
            }
            set {
                this.airportDelayIdFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public System.DateTime CaptureTime {
            get {
                return this.captureTimeField;
            }
            set {
                this.captureTimeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool CaptureTimeSpecified {
            get {
                return this.captureTimeFieldSpecified;
            }
            set {
                this.captureTimeFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public System.DateTime EndTime {
            get {
                return this.endTimeField;
            }
            set {
                this.endTimeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool EndTimeSpecified {
            get {
                return this.endTimeFieldSpecified;
            }
            set {
                this.endTimeFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public int EndingNasStatusId {
            get {
                return this.endingNasStatusIdField;
            }
            set {
                this.endingNasStatusIdField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool EndingNasStatusIdSpecified {
            get {
                return this.endingNasStatusIdFieldSpecified;
            }
            set {
                this.endingNasStatusIdFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public System.DateTime InvalidatedTime {
            get {
                return this.invalidatedTimeField;
            }
            set {
                this.invalidatedTimeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool InvalidatedTimeSpecified {
            get {
                return this.invalidatedTimeFieldSpecified;
            }
            set {
                this.invalidatedTimeFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public int InvalidatingAirportDelayId {
            get {
                return this.invalidatingAirportDelayIdField;
            }
            set {
                this.invalidatingAirportDelayIdField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool InvalidatingAirportDelayIdSpecified {
            get {
                return this.invalidatingAirportDelayIdFieldSpecified;
            }
            set {
                this.invalidatingAirportDelayIdFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool IsActive {
            get {
                return this.isActiveField;
            }
            set {
                this.isActiveField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool IsActiveSpecified {
            get {
                return this.isActiveFieldSpecified;
            }
            set {
                this.isActiveFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public int MaxTime {
            get {
                return this.maxTimeField;
            }
            set {
                this.maxTimeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool MaxTimeSpecified {
            get {
                return this.maxTimeFieldSpecified;
            }
            set {
                this.maxTimeFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public int MinTime {
            get {
                return this.minTimeField;
            }
            set {
                this.minTimeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool MinTimeSpecified {
            get {
                return this.minTimeFieldSpecified;
            }
            set {
                this.minTimeFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public int OriginalNasStatusId {
            get {
                return this.originalNasStatusIdField;
            }
            set {
                this.originalNasStatusIdField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool OriginalNasStatusIdSpecified {
            get {
                return this.originalNasStatusIdFieldSpecified;
            }
            set {
                this.originalNasStatusIdFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Reason {
            get {
                return this.reasonField;
            }
            set {
                this.reasonField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public System.DateTime StartTime {
            get {
                return this.startTimeField;
            }
            set {
                this.startTimeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool StartTimeSpecified {
            get {
                return this.startTimeFieldSpecified;
            }
            set {
                this.startTimeFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Trend {
            get {
                return this.trendField;
            }
            set {
                this.trendField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Type {
            get {
                return this.typeField;
            }
            set {
                this.typeField = value;
            }
        }
    }
}
