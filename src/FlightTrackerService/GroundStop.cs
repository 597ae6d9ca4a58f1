namespace selteDor.FlightTrackerService {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.6.81.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://pathfinder-xml/FlightHistoryService.xsd")]
    public partial class  GroundStop {
        
        private Airport airportField;
        
        private System.DateTime adlTimeField;
        
        private bool adlTimeFieldSpecified;
        
        private System.DateTime cancelledTimeField;
        
        private bool cancelledTimeFieldSpecified;
        
        private int cancellingAdvisoryMessageIdField;
        
        private bool cancellingAdvisoryMessageIdFieldSpecified;
        
        private System.DateTime effectiveTimeEndField;
        
        private bool effectiveTimeEndFieldSpecified;
        
        private System.DateTime effectiveTimeStartField;
        
        private bool effectiveTimeStartFieldSpecified;
        
        private int groundStopIdField;
        
        private bool groundStopIdFieldSpecified;
        
        private System.DateTime groundStopPeriodEndTimeField;
        
        private bool groundStopPeriodEndTimeFieldSpecified;
        
        private System.DateTime groundStopPeriodStartTimeField;
        
        private bool groundStopPeriodStartTimeFieldSpecified;
        
        private System.DateTime invalidatedTimeField;
        
        private bool invalidatedTimeFieldSpecified;
        
        private int invalidatingGroundStopIdField;
        
        private bool invalidatingGroundStopIdFieldSpecified;
        
        private bool isActiveField;
        
        private bool isActiveFieldSpecified;
        
        private bool isProposedField;
        
        private bool isProposedFieldSpecified;
        
        private float newAverageDelaysField;
        
        private bool newAverageDelaysFieldSpecified;
        
        private float newMaximumDelaysField;
        
        private bool newMaximumDelaysFieldSpecified;
        
        private float newTotalDelaysField;
        
        private bool newTotalDelaysFieldSpecified;
        
        private int originalAdvisoryMessageIdField;
        
        private bool originalAdvisoryMessageIdFieldSpecified;
        
        private float previousAverageDelaysField;
        
        private bool previousAverageDelaysFieldSpecified;
        
        private float previousMaximumDelaysField;
        
        private bool previousMaximumDelaysFieldSpecified;
        
        private float previousTotalDelaysField;
        
        private bool previousTotalDelaysFieldSpecified;
        
        private string probabilityOfExtensionField;
        
        private string reasonField;
        
        private string remarksField;
        
        private System.DateTime signatureTimeField;
        
        private bool signatureTimeFieldSpecified;
        
        public Airport Airport {
            get {
                return this.airportField;
            }
            set {
                this.airportField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public System.DateTime AdlTime {
            get {
                return this.adlTimeField;
            }
            set {
                this.adlTimeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool AdlTimeSpecified {
            get {
                return this.adlTimeFieldSpecified;
            }
            set {
                this.adlTimeFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public System.DateTime CancelledTime {
            get {
                return this.cancelledTimeField;
            }
            set {
                this.cancelledTimeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool CancelledTimeSpecified {
            get {
                return this.cancelledTimeFieldSpecified;
            }
            set {
                this.cancelledTimeFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public int CancellingAdvisoryMessageId {
            get {
                return this.cancellingAdvisoryMessageIdField;
            }
            set {
                this.cancellingAdvisoryMessageIdField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool CancellingAdvisoryMessageIdSpecified {
            get {
                return this.cancellingAdvisoryMessageIdFieldSpecified;
            }
            set {
                this.cancellingAdvisoryMessageIdFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public System.DateTime EffectiveTimeEnd {
            get {
                return this.effectiveTimeEndField;
            }
            set {
                this.effectiveTimeEndField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool EffectiveTimeEndSpecified {
            get {
                return this.effectiveTimeEndFieldSpecified;
            }
            set {
                this.effectiveTimeEndFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public System.DateTime EffectiveTimeStart {
            get {
                return this.effectiveTimeStartField;
            }
            set {
                this.effectiveTimeStartField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool EffectiveTimeStartSpecified {
            get {
                return this.effectiveTimeStartFieldSpecified;
            }
            set {
                this.effectiveTimeStartFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public int GroundStopId {
            get {
                return this.groundStopIdField;
            }
            set {
                this.groundStopIdField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool GroundStopIdSpecified {
            get {
                return this.groundStopIdFieldSpecified;
            }
            set {
                this.groundStopIdFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public System.DateTime GroundStopPeriodEndTime {
            get {
                return this.groundStopPeriodEndTimeField;
            }
            set {
                this.groundStopPeriodEndTimeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool GroundStopPeriodEndTimeSpecified {
            get {
                return this.groundStopPeriodEndTimeFieldSpecified;
            }
            set {
                this.groundStopPeriodEndTimeFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public System.DateTime GroundStopPeriodStartTime {
            get {
                return this.groundStopPeriodStartTimeField;
            }
            set {
                this.groundStopPeriodStartTimeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool GroundStopPeriodStartTimeSpecified {
            get {
                return this.groundStopPeriodStartTimeFieldSpecified;
            }
            set {
                this.groundStopPeriodStartTimeFieldSpecified = value;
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
        public int InvalidatingGroundStopId {
            get {
                return this.invalidatingGroundStopIdField;
            }
            set {
                this.invalidatingGroundStopIdField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool InvalidatingGroundStopIdSpecified {
            get {
                return this.invalidatingGroundStopIdFieldSpecified;
            }
            set {
                this.invalidatingGroundStopIdFieldSpecified = value;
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
        public bool IsProposed {
            get {
                return this.isProposedField;
            }
            set {
                this.isProposedField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool IsProposedSpecified {
            get {
                return this.isProposedFieldSpecified;
            }
            set {
                this.isProposedFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public float NewAverageDelays {
            get {
                return this.newAverageDelaysField;
            }
            set {
                this.newAverageDelaysField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool NewAverageDelaysSpecified {
            get {
                return this.newAverageDelaysFieldSpecified;
            }
            set {
                this.newAverageDelaysFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public float NewMaximumDelays {
            get {
                return this.newMaximumDelaysField;
            }
            set {
                this.newMaximumDelaysField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool NewMaximumDelaysSpecified {
            get {
                return this.newMaximumDelaysFieldSpecified;
            }
            set {
                this.newMaximumDelaysFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public float NewTotalDelays {
            get {
                return this.newTotalDelaysField;
            }
            set {
                this.newTotalDelaysField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool NewTotalDelaysSpecified {
            get {
                return this.newTotalDelaysFieldSpecified;
            }
            set {
                this.newTotalDelaysFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public int OriginalAdvisoryMessageId {
            get {
                return this.originalAdvisoryMessageIdField;
            }
            set {
                this.originalAdvisoryMessageIdField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool OriginalAdvisoryMessageIdSpecified {
            get {
                return this.originalAdvisoryMessageIdFieldSpecified;
            }
            set {
                this.originalAdvisoryMessageIdFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public float PreviousAverageDelays {
            get {
                return this.previousAverageDelaysField;
            }
            set {
                this.previousAverageDelaysField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool PreviousAverageDelaysSpecified {
            get {
                return this.previousAverageDelaysFieldSpecified;
            }
            set {
                this.previousAverageDelaysFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public float PreviousMaximumDelays {
            get {
                return this.previousMaximumDelaysField;
            }
            set {
                this.previousMaximumDelaysField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool PreviousMaximumDelaysSpecified {
            get {
                return this.previousMaximumDelaysFieldSpecified;
            }
            set {
                this.previousMaximumDelaysFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public float PreviousTotalDelays {
            get {
                return this.previousTotalDelaysField;
            }
            set {
                this.previousTotalDelaysField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool PreviousTotalDelaysSpecified {
            get {
                return this.previousTotalDelaysFieldSpecified;
            }
            set {
                this.previousTotalDelaysFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string ProbabilityOfExtension {
            get {
                return this.probabilityOfExtensionField;
            }
            set {
                this.probabilityOfExtensionField = value;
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
        public string Remarks {
            get {
                return this.remarksField;
            }
            set {
                this.remarksField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public System.DateTime SignatureTime {
            get {
                return this.signatureTimeField;
            }
            set {
                this.signatureTimeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool SignatureTimeSpecified {
            get {
                return this.signatureTimeFieldSpecified;
            }
            set {
                this.signatureTimeFieldSpecified = value;
            }
        }
    }
}
