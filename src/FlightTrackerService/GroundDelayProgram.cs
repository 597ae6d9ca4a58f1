namespace selteDor.FlightTrackerService {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.6.81.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://pathfinder-xml/FlightHistoryService.xsd")]
    public partial class  GroundDelayProgram {
        
        private Airport airportField;
        
        private System.DateTime adlTimeField;
        
        private bool adlTimeFieldSpecified;

        private System.DateTime arrivalsEstimatedForEndTimeField;
        
        private bool arrivalsEstimatedForEndTimeFieldSpecified;
        
        private System.DateTime arrivalsEstimatedForStartTimeField;
        
        private bool arrivalsEstimatedForStartTimeFieldSpecified;
        
        private float averageDelayField;
        
        private bool averageDelayFieldSpecified;
        
        private System.DateTime cancelledTimeField;
        
        private bool cancelledTimeFieldSpecified;
        
        private int cancellingAdvisoryMessageIdField;
        
        private bool cancellingAdvisoryMessageIdFieldSpecified;
        
        private string datAppliesToField;
        
        private string delayAssignmentModeField;
        
        private int delayLimitField;
        
        private bool delayLimitFieldSpecified;
        
        private System.DateTime effectiveTimeEndField;
        
        private bool effectiveTimeEndFieldSpecified;
        
        private System.DateTime effectiveTimeStartField;
        
        private bool effectiveTimeStartFieldSpecified;
        
        private int groundDelayProgramIdField;
        
        private bool groundDelayProgramIdFieldSpecified;
        
        private System.DateTime invalidatedTimeField;
        
        private bool invalidatedTimeFieldSpecified;
        
        private int invalidatingGroundDelayProgramIdField;
        
        private bool invalidatingGroundDelayProgramIdFieldSpecified;
        
        private bool isActiveField;
        
        private bool isActiveFieldSpecified;
        
        private bool isProposedField;
        
        private bool isProposedFieldSpecified;
        
        private int maximumDelayField;
        
        private bool maximumDelayFieldSpecified;
        
        private int originalAdvisoryMessageIdField;
        
        private bool originalAdvisoryMessageIdFieldSpecified;
        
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
        public System.DateTime ArrivalsEstimatedForEndTime {
            get {
                return this.arrivalsEstimatedForEndTimeField;
            }
            set {
                this.arrivalsEstimatedForEndTimeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ArrivalsEstimatedForEndTimeSpecified {
            get {
                return this.arrivalsEstimatedForEndTimeFieldSpecified;
            }
            set {
                this.arrivalsEstimatedForEndTimeFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public System.DateTime ArrivalsEstimatedForStartTime {
            get {
                return this.arrivalsEstimatedForStartTimeField;
            }
            set {
                this.arrivalsEstimatedForStartTimeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ArrivalsEstimatedForStartTimeSpecified {
            get {
                return this.arrivalsEstimatedForStartTimeFieldSpecified;
            }
            set {
                this.arrivalsEstimatedForStartTimeFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public float AverageDelay {
            get {
                return this.averageDelayField;
            }
            set {
                this.averageDelayField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool AverageDelaySpecified {
            get {
                return this.averageDelayFieldSpecified;
            }
            set {
                this.averageDelayFieldSpecified = value;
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
        public string DatAppliesTo {
            get {
                return this.datAppliesToField;
            }
            set {
                this.datAppliesToField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string DelayAssignmentMode {
            get {
                return this.delayAssignmentModeField;
            }
            set {
                this.delayAssignmentModeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public int DelayLimit {
            get {
                return this.delayLimitField;
            }
            set {
                this.delayLimitField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool DelayLimitSpecified {
            get {
                return this.delayLimitFieldSpecified;
            }
            set {
                this.delayLimitFieldSpecified = value;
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
        public int GroundDelayProgramId {
            get {
                return this.groundDelayProgramIdField;
            }
            set {
                this.groundDelayProgramIdField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool GroundDelayProgramIdSpecified {
            get {
                return this.groundDelayProgramIdFieldSpecified;
            }
            set {
                this.groundDelayProgramIdFieldSpecified = value;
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
        public int InvalidatingGroundDelayProgramId {
            get {
                return this.invalidatingGroundDelayProgramIdField;
            }
            set {
                this.invalidatingGroundDelayProgramIdField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool InvalidatingGroundDelayProgramIdSpecified {
            get {
                return this.invalidatingGroundDelayProgramIdFieldSpecified;
            }
            set {
                this.invalidatingGroundDelayProgramIdFieldSpecified = value;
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
        public int MaximumDelay {
            get {
                return this.maximumDelayField;
            }
            set {
                this.maximumDelayField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool MaximumDelaySpecified {
            get {
                return this.maximumDelayFieldSpecified;
            }
            set {
                this.maximumDelayFieldSpecified = value;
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
