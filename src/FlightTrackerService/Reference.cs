namespace selteDor.FlightTrackerService {
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.6.81.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://pathfinder-xml/FlightHistoryService.xsd")]
    public partial class AirportClosure {
        
        private Airport airportField;
        
        private int airportClosureIdField;
        
        private bool airportClosureIdFieldSpecified;
        
        private System.DateTime captureTimeField;
        
        private bool captureTimeFieldSpecified;
        
        private System.DateTime endTimeField;
        
        private bool endTimeFieldSpecified;
        
        private int endingNasStatusIdField;
        
        private bool endingNasStatusIdFieldSpecified;
        
        private System.DateTime invalidatedTimeField;
        
        private bool invalidatedTimeFieldSpecified;
        
        private int invalidatingAirportClosureIdField;
        
        private bool invalidatingAirportClosureIdFieldSpecified;
        
        private bool isActiveField;
        
        private bool isActiveFieldSpecified;
        
        private int originalNasStatusIdField;
        
        private bool originalNasStatusIdFieldSpecified;
        
        private System.DateTime projectedEndTimeField;
        
        private bool projectedEndTimeFieldSpecified;
        
        private string reasonField;
        
        private System.DateTime startTimeField;
        
        private bool startTimeFieldSpecified;
        
        /// <remarks/>
        public Airport Airport {
            get {
                return this.airportField;
            }
            set {
                this.airportField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public int AirportClosureId {
            get {
                return this.airportClosureIdField;
            }
            set {
                this.airportClosureIdField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool AirportClosureIdSpecified {
            get {
                return this.airportClosureIdFieldSpecified;
            }
            set {
                this.airportClosureIdFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public System.DateTime CaptureTime {
            get {
                return this.captureTimeField;
            }
            set {
                this.captureTimeField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool CaptureTimeSpecified {
            get {
                return this.captureTimeFieldSpecified;
            }
            set {
                this.captureTimeFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public System.DateTime EndTime {
            get {
                return this.endTimeField;
            }
            set {
                this.endTimeField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool EndTimeSpecified {
            get {
                return this.endTimeFieldSpecified;
            }
            set {
                this.endTimeFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public int EndingNasStatusId {
            get {
                return this.endingNasStatusIdField;
            }
            set {
                this.endingNasStatusIdField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool EndingNasStatusIdSpecified {
            get {
                return this.endingNasStatusIdFieldSpecified;
            }
            set {
                this.endingNasStatusIdFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public System.DateTime InvalidatedTime {
            get {
                return this.invalidatedTimeField;
            }
            set {
                this.invalidatedTimeField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool InvalidatedTimeSpecified {
            get {
                return this.invalidatedTimeFieldSpecified;
            }
            set {
                this.invalidatedTimeFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public int InvalidatingAirportClosureId {
            get {
                return this.invalidatingAirportClosureIdField;
            }
            set {
                this.invalidatingAirportClosureIdField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool InvalidatingAirportClosureIdSpecified {
            get {
                return this.invalidatingAirportClosureIdFieldSpecified;
            }
            set {
                this.invalidatingAirportClosureIdFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool IsActive {
            get {
                return this.isActiveField;
            }
            set {
                this.isActiveField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool IsActiveSpecified {
            get {
                return this.isActiveFieldSpecified;
            }
            set {
                this.isActiveFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public int OriginalNasStatusId {
            get {
                return this.originalNasStatusIdField;
            }
            set {
                this.originalNasStatusIdField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool OriginalNasStatusIdSpecified {
            get {
                return this.originalNasStatusIdFieldSpecified;
            }
            set {
                this.originalNasStatusIdFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public System.DateTime ProjectedEndTime {
            get {
                return this.projectedEndTimeField;
            }
            set {
                this.projectedEndTimeField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ProjectedEndTimeSpecified {
            get {
                return this.projectedEndTimeFieldSpecified;
            }
            set {
                this.projectedEndTimeFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Reason {
            get {
                return this.reasonField;
            }
            set {
                this.reasonField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public System.DateTime StartTime {
            get {
                return this.startTimeField;
            }
            set {
                this.startTimeField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool StartTimeSpecified {
            get {
                return this.startTimeFieldSpecified;
            }
            set {
                this.startTimeFieldSpecified = value;
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.6.81.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://pathfinder-xml/FlightHistoryService.xsd")]
    public partial class FlightHistoryEvent {
        
        private string dataSourceField;
        
        private string dataUpdatedField;
        
        private System.DateTime dateTimeRecordedField;
        
        private bool dateTimeRecordedFieldSpecified;
        
        private string eventField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string DataSource {
            get {
                return this.dataSourceField;
            }
            set {
                this.dataSourceField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string DataUpdated {
            get {
                return this.dataUpdatedField;
            }
            set {
                this.dataUpdatedField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public System.DateTime DateTimeRecorded {
            get {
                return this.dateTimeRecordedField;
            }
            set {
                this.dateTimeRecordedField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool DateTimeRecordedSpecified {
            get {
                return this.dateTimeRecordedFieldSpecified;
            }
            set {
                this.dateTimeRecordedFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Event {
            get {
                return this.eventField;
            }
            set {
                this.eventField = value;
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.6.81.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://pathfinder-xml/FlightHistoryService.xsd")]
    public partial class AirportFlightObservation {
        
        private Airline airlineField;
        
        private Airport originAirportField;
        
        private Airport destinationAirportField;
        
        private System.DateTime actualGateField;
        
        private bool actualGateFieldSpecified;
        
        private System.DateTime actualRunwayField;
        
        private bool actualRunwayFieldSpecified;
        
        private string baggageClaimField;
        
        private System.DateTime estimatedGateField;
        
        private bool estimatedGateFieldSpecified;
        
        private System.DateTime estimatedRunwayField;
        
        private bool estimatedRunwayFieldSpecified;
        
        private System.DateTime firstRequestDateField;
        
        private bool firstRequestDateFieldSpecified;
        
        private int flightHistoryIdField;
        
        private bool flightHistoryIdFieldSpecified;
        
        private string flightNumberField;
        
        private string gateField;
        
        private int idField;
        
        private bool idFieldSpecified;
        
        private System.DateTime lastUpdateDateField;
        
        private bool lastUpdateDateFieldSpecified;
        
        private string notesField;
        
        private string observationTypeField;
        
        private System.DateTime scheduledGateField;
        
        private bool scheduledGateFieldSpecified;
        
        private System.DateTime scheduledRunwayField;
        
        private bool scheduledRunwayFieldSpecified;
        
        private string sourceField;
        
        private string statusField;
        
        private string terminalField;
        
        /// <remarks/>
        public Airline Airline {
            get {
                return this.airlineField;
            }
            set {
                this.airlineField = value;
            }
        }
        
        /// <remarks/>
        public Airport OriginAirport {
            get {
                return this.originAirportField;
            }
            set {
                this.originAirportField = value;
            }
        }
        
        /// <remarks/>
        public Airport DestinationAirport {
            get {
                return this.destinationAirportField;
            }
            set {
                this.destinationAirportField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public System.DateTime ActualGate {
            get {
                return this.actualGateField;
            }
            set {
                this.actualGateField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ActualGateSpecified {
            get {
                return this.actualGateFieldSpecified;
            }
            set {
                this.actualGateFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public System.DateTime ActualRunway {
            get {
                return this.actualRunwayField;
            }
            set {
                this.actualRunwayField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ActualRunwaySpecified {
            get {
                return this.actualRunwayFieldSpecified;
            }
            set {
                this.actualRunwayFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string BaggageClaim {
            get {
                return this.baggageClaimField;
            }
            set {
                this.baggageClaimField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public System.DateTime EstimatedGate {
            get {
                return this.estimatedGateField;
            }
            set {
                this.estimatedGateField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool EstimatedGateSpecified {
            get {
                return this.estimatedGateFieldSpecified;
            }
            set {
                this.estimatedGateFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public System.DateTime EstimatedRunway {
            get {
                return this.estimatedRunwayField;
            }
            set {
                this.estimatedRunwayField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool EstimatedRunwaySpecified {
            get {
                return this.estimatedRunwayFieldSpecified;
            }
            set {
                this.estimatedRunwayFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public System.DateTime FirstRequestDate {
            get {
                return this.firstRequestDateField;
            }
            set {
                this.firstRequestDateField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool FirstRequestDateSpecified {
            get {
                return this.firstRequestDateFieldSpecified;
            }
            set {
                this.firstRequestDateFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public int FlightHistoryId {
            get {
                return this.flightHistoryIdField;
            }
            set {
                this.flightHistoryIdField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool FlightHistoryIdSpecified {
            get {
                return this.flightHistoryIdFieldSpecified;
            }
            set {
                this.flightHistoryIdFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string FlightNumber {
            get {
                return this.flightNumberField;
            }
            set {
                this.flightNumberField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Gate {
            get {
                return this.gateField;
            }
            set {
                this.gateField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public int Id {
            get {
                return this.idField;
            }
            set {
                this.idField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool IdSpecified {
            get {
                return this.idFieldSpecified;
            }
            set {
                this.idFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public System.DateTime LastUpdateDate {
            get {
                return this.lastUpdateDateField;
            }
            set {
                this.lastUpdateDateField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool LastUpdateDateSpecified {
            get {
                return this.lastUpdateDateFieldSpecified;
            }
            set {
                this.lastUpdateDateFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Notes {
            get {
                return this.notesField;
            }
            set {
                this.notesField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string ObservationType {
            get {
                return this.observationTypeField;
            }
            set {
                this.observationTypeField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public System.DateTime ScheduledGate {
            get {
                return this.scheduledGateField;
            }
            set {
                this.scheduledGateField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ScheduledGateSpecified {
            get {
                return this.scheduledGateFieldSpecified;
            }
            set {
                this.scheduledGateFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public System.DateTime ScheduledRunway {
            get {
                return this.scheduledRunwayField;
            }
            set {
                this.scheduledRunwayField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ScheduledRunwaySpecified {
            get {
                return this.scheduledRunwayFieldSpecified;
            }
            set {
                this.scheduledRunwayFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Source {
            get {
                return this.sourceField;
            }
            set {
                this.sourceField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Status {
            get {
                return this.statusField;
            }
            set {
                this.statusField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Terminal {
            get {
                return this.terminalField;
            }
            set {
                this.terminalField = value;
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.6.81.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://pathfinder-xml/FlightHistoryService.xsd")]
    public partial class LennocFlightHistory {
        
        private Airline airlineField;
        
        private Airport departureAirportField;
        
        private Airport arrivalAirportField;
        
        private Airline operatingAirlineField;
        
        private System.DateTime actualGateArrivalField;
        
        private bool actualGateArrivalFieldSpecified;
        
        private System.DateTime actualGateDepartureField;
        
        private bool actualGateDepartureFieldSpecified;
        
        private System.DateTime actualRunwayArrivalField;
        
        private bool actualRunwayArrivalFieldSpecified;
        
        private System.DateTime actualRunwayDepartureField;
        
        private bool actualRunwayDepartureFieldSpecified;
        
        private string arrivalDateTypeField;
        
        private System.DateTime arrivalDateField;
        
        private bool arrivalDateFieldSpecified;
        
        private string arrivalTerminalField;
        
        private int codeshareField;
        
        private bool codeshareFieldSpecified;
        
        private string departureDateTypeField;
        
        private System.DateTime departureDateField;
        
        private bool departureDateFieldSpecified;
        
        private string departureTerminalField;
        
        private System.DateTime estimatedGateArrivalField;
        
        private bool estimatedGateArrivalFieldSpecified;
        
        private System.DateTime estimatedGateDepartureField;
        
        private bool estimatedGateDepartureFieldSpecified;
        
        private System.DateTime estimatedRunwayArrivalField;
        
        private bool estimatedRunwayArrivalFieldSpecified;
        
        private System.DateTime estimatedRunwayDepartureField;
        
        private bool estimatedRunwayDepartureFieldSpecified;
        
        private string flightNumberField;
        
        private string flightStatusField;
        
        private bool hasStopField;
        
        private bool hasStopFieldSpecified;
        
        private System.DateTime lastUpdateDateField;
        
        private bool lastUpdateDateFieldSpecified;
        
        private int lennocFlightHistoryIdField;
        
        private bool lennocFlightHistoryIdFieldSpecified;
        
        private int lennocIdField;
        
        private bool lennocIdFieldSpecified;
        
        private string lennocWebIdField;
        
        private System.DateTime maxArrivalDateField;
        
        private bool maxArrivalDateFieldSpecified;
        
        private System.DateTime maxDepartureDateField;
        
        private bool maxDepartureDateFieldSpecified;
        
        private System.DateTime minArrivalDateField;
        
        private bool minArrivalDateFieldSpecified;
        
        private System.DateTime minDepartureDateField;
        
        private bool minDepartureDateFieldSpecified;
        
        private string operatingFlightNumberField;
        
        private System.DateTime scheduledGateArrivalField;
        
        private bool scheduledGateArrivalFieldSpecified;
        
        private System.DateTime scheduledGateDepartureField;
        
        private bool scheduledGateDepartureFieldSpecified;
        
        /// <remarks/>
        public Airline Airline {
            get {
                return this.airlineField;
            }
            set {
                this.airlineField = value;
            }
        }
        
        /// <remarks/>
        public Airport DepartureAirport {
            get {
                return this.departureAirportField;
            }
            set {
                this.departureAirportField = value;
            }
        }
        
        /// <remarks/>
        public Airport ArrivalAirport {
            get {
                return this.arrivalAirportField;
            }
            set {
                this.arrivalAirportField = value;
            }
        }
        
        /// <remarks/>
        public Airline OperatingAirline {
            get {
                return this.operatingAirlineField;
            }
            set {
                this.operatingAirlineField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public System.DateTime ActualGateArrival {
            get {
                return this.actualGateArrivalField;
            }
            set {
                this.actualGateArrivalField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ActualGateArrivalSpecified {
            get {
                return this.actualGateArrivalFieldSpecified;
            }
            set {
                this.actualGateArrivalFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public System.DateTime ActualGateDeparture {
            get {
                return this.actualGateDepartureField;
            }
            set {
                this.actualGateDepartureField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ActualGateDepartureSpecified {
            get {
                return this.actualGateDepartureFieldSpecified;
            }
            set {
                this.actualGateDepartureFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public System.DateTime ActualRunwayArrival {
            get {
                return this.actualRunwayArrivalField;
            }
            set {
                this.actualRunwayArrivalField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ActualRunwayArrivalSpecified {
            get {
                return this.actualRunwayArrivalFieldSpecified;
            }
            set {
                this.actualRunwayArrivalFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public System.DateTime ActualRunwayDeparture {
            get {
                return this.actualRunwayDepartureField;
            }
            set {
                this.actualRunwayDepartureField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ActualRunwayDepartureSpecified {
            get {
                return this.actualRunwayDepartureFieldSpecified;
            }
            set {
                this.actualRunwayDepartureFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string ArrivalDateType {
            get {
                return this.arrivalDateTypeField;
            }
            set {
                this.arrivalDateTypeField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public System.DateTime ArrivalDate {
            get {
                return this.arrivalDateField;
            }
            set {
                this.arrivalDateField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ArrivalDateSpecified {
            get {
                return this.arrivalDateFieldSpecified;
            }
            set {
                this.arrivalDateFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string ArrivalTerminal {
            get {
                return this.arrivalTerminalField;
            }
            set {
                this.arrivalTerminalField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public int Codeshare {
            get {
                return this.codeshareField;
            }
            set {
                this.codeshareField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool CodeshareSpecified {
            get {
                return this.codeshareFieldSpecified;
            }
            set {
                this.codeshareFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string DepartureDateType {
            get {
                return this.departureDateTypeField;
            }
            set {
                this.departureDateTypeField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public System.DateTime DepartureDate {
            get {
                return this.departureDateField;
            }
            set {
                this.departureDateField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool DepartureDateSpecified {
            get {
                return this.departureDateFieldSpecified;
            }
            set {
                this.departureDateFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string DepartureTerminal {
            get {
                return this.departureTerminalField;
            }
            set {
                this.departureTerminalField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public System.DateTime EstimatedGateArrival {
            get {
                return this.estimatedGateArrivalField;
            }
            set {
                this.estimatedGateArrivalField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool EstimatedGateArrivalSpecified {
            get {
                return this.estimatedGateArrivalFieldSpecified;
            }
            set {
                this.estimatedGateArrivalFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public System.DateTime EstimatedGateDeparture {
            get {
                return this.estimatedGateDepartureField;
            }
            set {
                this.estimatedGateDepartureField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool EstimatedGateDepartureSpecified {
            get {
                return this.estimatedGateDepartureFieldSpecified;
            }
            set {
                this.estimatedGateDepartureFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public System.DateTime EstimatedRunwayArrival {
            get {
                return this.estimatedRunwayArrivalField;
            }
            set {
                this.estimatedRunwayArrivalField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool EstimatedRunwayArrivalSpecified {
            get {
                return this.estimatedRunwayArrivalFieldSpecified;
            }
            set {
                this.estimatedRunwayArrivalFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public System.DateTime EstimatedRunwayDeparture {
            get {
                return this.estimatedRunwayDepartureField;
            }
            set {
                this.estimatedRunwayDepartureField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool EstimatedRunwayDepartureSpecified {
            get {
                return this.estimatedRunwayDepartureFieldSpecified;
            }
            set {
                this.estimatedRunwayDepartureFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string FlightNumber {
            get {
                return this.flightNumberField;
            }
            set {
                this.flightNumberField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string FlightStatus {
            get {
                return this.flightStatusField;
            }
            set {
                this.flightStatusField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool HasStop {
            get {
                return this.hasStopField;
            }
            set {
                this.hasStopField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool HasStopSpecified {
            get {
                return this.hasStopFieldSpecified;
            }
            set {
                this.hasStopFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public System.DateTime LastUpdateDate {
            get {
                return this.lastUpdateDateField;
            }
            set {
                this.lastUpdateDateField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool LastUpdateDateSpecified {
            get {
                return this.lastUpdateDateFieldSpecified;
            }
            set {
                this.lastUpdateDateFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public int LennocFlightHistoryId {
            get {
                return this.lennocFlightHistoryIdField;
            }
            set {
                this.lennocFlightHistoryIdField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool LennocFlightHistoryIdSpecified {
            get {
                return this.lennocFlightHistoryIdFieldSpecified;
            }
            set {
                this.lennocFlightHistoryIdFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public int LennocId {
            get {
                return this.lennocIdField;
            }
            set {
                this.lennocIdField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool LennocIdSpecified {
            get {
                return this.lennocIdFieldSpecified;
            }
            set {
                this.lennocIdFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string LennocWebId {
            get {
                return this.lennocWebIdField;
            }
            set {
                this.lennocWebIdField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public System.DateTime MaxArrivalDate {
            get {
                return this.maxArrivalDateField;
            }
            set {
                this.maxArrivalDateField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool MaxArrivalDateSpecified {
            get {
                return this.maxArrivalDateFieldSpecified;
            }
            set {
                this.maxArrivalDateFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public System.DateTime MaxDepartureDate {
            get {
                return this.maxDepartureDateField;
            }
            set {
                this.maxDepartureDateField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool MaxDepartureDateSpecified {
            get {
                return this.maxDepartureDateFieldSpecified;
            }
            set {
                this.maxDepartureDateFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public System.DateTime MinArrivalDate {
            get {
                return this.minArrivalDateField;
            }
            set {
                this.minArrivalDateField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool MinArrivalDateSpecified {
            get {
                return this.minArrivalDateFieldSpecified;
            }
            set {
                this.minArrivalDateFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public System.DateTime MinDepartureDate {
            get {
                return this.minDepartureDateField;
            }
            set {
                this.minDepartureDateField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool MinDepartureDateSpecified {
            get {
                return this.minDepartureDateFieldSpecified;
            }
            set {
                this.minDepartureDateFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string OperatingFlightNumber {
            get {
                return this.operatingFlightNumberField;
            }
            set {
                this.operatingFlightNumberField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public System.DateTime ScheduledGateArrival {
            get {
                return this.scheduledGateArrivalField;
            }
            set {
                this.scheduledGateArrivalField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ScheduledGateArrivalSpecified {
            get {
                return this.scheduledGateArrivalFieldSpecified;
            }
            set {
                this.scheduledGateArrivalFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public System.DateTime ScheduledGateDeparture {
            get {
                return this.scheduledGateDepartureField;
            }
            set {
                this.scheduledGateDepartureField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ScheduledGateDepartureSpecified {
            get {
                return this.scheduledGateDepartureFieldSpecified;
            }
            set {
                this.scheduledGateDepartureFieldSpecified = value;
            }
        }
    }
}
