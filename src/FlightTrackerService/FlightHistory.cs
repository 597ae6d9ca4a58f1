namespace selteDor.FlightTrackerService {
    using System.Xml.Serialization;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.6.81.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://pathfinder-xml/FlightHistoryService.xsd")]
    public partial class FlightHistory {
        
        private Airline airlineField;
        
        private Airport originField;
        
        private Airport destinationField;
        
        private Airport divertedField;
        
        private AirlineFlightHistory[] airlineFlightHistoryField;
        
        private FlightRecord[] flightRecordField;
        
        private BTSHistory[] bTSHistoryField;
        
        private FlightScheduleEntry[] flightScheduleEntryField;
        
        private FlightHistoryCodeshare[] flightHistoryCodeshareField;
        
        private LennocFlightHistory[] lennocFlightHistoryField;
        
        private AirportFlightObservation[] airportFlightObservationField;
        
        private FlightHistoryEvent[] flightHistoryEventField;
        
        private AirportClosure[] airportClosureField;
        
        private AirportDelay[] airportDelayField;
        
        private GroundDelayProgram[] groundDelayProgramField;
        
        private GroundStop[] groundStopField;
        
        private AirportDeicing[] airportDeicingField;
        
        private AirportClosure[] possibleAirportClosureField;
        
        private AirportDelay[] possibleAirportDelayField;
        
        private GroundDelayProgram[] possibleGroundDelayProgramField;
        
        private GroundStop[] possibleGroundStopField;
        
        private AirportDeicing[] possibleAirportDeicingField;
        
        private int actualAirTimeField;
        
        private bool actualAirTimeFieldSpecified;
        
        private string actualAircraftTypeField;
        
        private int actualBlockTimeField;
        
        private bool actualBlockTimeFieldSpecified;
        
        private System.DateTime actualGateArrivalDateField;
        
        private bool actualGateArrivalDateFieldSpecified;
        
        private System.DateTime actualGateDepartureDateField;
        
        private bool actualGateDepartureDateFieldSpecified;
        
        private System.DateTime actualRunwayArrivalDateField;
        
        private bool actualRunwayArrivalDateFieldSpecified;
        
        private System.DateTime actualRunwayDepartureDateField;
        
        private bool actualRunwayDepartureDateFieldSpecified;
        
        private int arrivalAirportTimeZoneOffsetField;
        
        private bool arrivalAirportTimeZoneOffsetFieldSpecified;
        
        private System.DateTime arrivalDateField;
        
        private bool arrivalDateFieldSpecified;
        
        private string arrivalGateField;
        
        private string arrivalTerminalField;
        
        private string baggageClaimField;
        
        private string creatorCodeField;
        
        private int departureAirportTimeZoneOffsetField;
        
        private bool departureAirportTimeZoneOffsetFieldSpecified;
        
        private System.DateTime departureDateField;
        
        private bool departureDateFieldSpecified;
        
        private string departureGateField;
        
        private string departureTerminalField;
        
        private int divertedAirportTimeZoneOffsetField;
        
        private bool divertedAirportTimeZoneOffsetFieldSpecified;
        
        private System.DateTime estimatedGateArrivalDateField;
        
        private bool estimatedGateArrivalDateFieldSpecified;
        
        private System.DateTime estimatedGateDepartureDateField;
        
        private bool estimatedGateDepartureDateFieldSpecified;
        
        private System.DateTime estimatedRunwayArrivalDateField;
        
        private bool estimatedRunwayArrivalDateFieldSpecified;
        
        private System.DateTime estimatedRunwayDepartureDateField;
        
        private bool estimatedRunwayDepartureDateFieldSpecified;
        
        private int flightHistoryIdField;
        
        private string flightNumberField;
        
        private System.DateTime publishedArrivalDateField;
        
        private bool publishedArrivalDateFieldSpecified;
        
        private System.DateTime publishedDepartureDateField;
        
        private bool publishedDepartureDateFieldSpecified;
        
        private int scheduledAirTimeField;
        
        private bool scheduledAirTimeFieldSpecified;
        
        private string scheduledAircraftTypeField;
        
        private int scheduledBlockTimeField;
        
        private bool scheduledBlockTimeFieldSpecified;
        
        private System.DateTime scheduledGateArrivalDateField;
        
        private bool scheduledGateArrivalDateFieldSpecified;
        
        private System.DateTime scheduledGateDepartureDateField;
        
        private bool scheduledGateDepartureDateFieldSpecified;
        
        private System.DateTime scheduledRunwayArrivalDateField;
        
        private bool scheduledRunwayArrivalDateFieldSpecified;
        
        private System.DateTime scheduledRunwayDepartureDateField;
        
        private bool scheduledRunwayDepartureDateFieldSpecified;
        
        private string statusCodeField;
        
        private string statusField;
        
        private string tailNumberField;
        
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
        public Airport Origin {
            get {
                return this.originField;
            }
            set {
                this.originField = value;
            }
        }
        
        /// <remarks/>
        public Airport Destination {
            get {
                return this.destinationField;
            }
            set {
                this.destinationField = value;
            }
        }
        
        /// <remarks/>
        public Airport Diverted {
            get {
                return this.divertedField;
            }
            set {
                this.divertedField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("AirlineFlightHistory")]
        public AirlineFlightHistory[] AirlineFlightHistory {
            get {
                return this.airlineFlightHistoryField;
            }
            set {
                this.airlineFlightHistoryField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("FlightRecord")]
        public FlightRecord[] FlightRecord {
            get {
                return this.flightRecordField;
            }
            set {
                this.flightRecordField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("BTSHistory")]
        public BTSHistory[] BTSHistory {
            get {
                return this.bTSHistoryField;
            }
            set {
                this.bTSHistoryField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("FlightScheduleEntry")]
        public FlightScheduleEntry[] FlightScheduleEntry {
            get {
                return this.flightScheduleEntryField;
            }
            set {
                this.flightScheduleEntryField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("FlightHistoryCodeshare")]
        public FlightHistoryCodeshare[] FlightHistoryCodeshare {
            get {
                return this.flightHistoryCodeshareField;
            }
            set {
                this.flightHistoryCodeshareField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("LennocFlightHistory")]
        public LennocFlightHistory[] LennocFlightHistory {
            get {
                return this.lennocFlightHistoryField;
            }
            set {
                this.lennocFlightHistoryField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("AirportFlightObservation")]
        public AirportFlightObservation[] AirportFlightObservation {
            get {
                return this.airportFlightObservationField;
            }
            set {
                this.airportFlightObservationField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("FlightHistoryEvent")]
        public FlightHistoryEvent[] FlightHistoryEvent {
            get {
                return this.flightHistoryEventField;
            }
            set {
                this.flightHistoryEventField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("AirportClosure")]
        public AirportClosure[] AirportClosure {
            get {
                return this.airportClosureField;
            }
            set {
                this.airportClosureField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("AirportDelay")]
        public AirportDelay[] AirportDelay {
            get {
                return this.airportDelayField;
            }
            set {
                this.airportDelayField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("GroundDelayProgram")]
        public GroundDelayProgram[] GroundDelayProgram {
            get {
                return this.groundDelayProgramField;
            }
            set {
                this.groundDelayProgramField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("GroundStop")]
        public GroundStop[] GroundStop {
            get {
                return this.groundStopField;
            }
            set {
                this.groundStopField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("AirportDeicing")]
        public AirportDeicing[] AirportDeicing {
            get {
                return this.airportDeicingField;
            }
            set {
                this.airportDeicingField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("PossibleAirportClosure")]
        public AirportClosure[] PossibleAirportClosure {
            get {
                return this.possibleAirportClosureField;
            }
            set {
                this.possibleAirportClosureField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("PossibleAirportDelay")]
        public AirportDelay[] PossibleAirportDelay {
            get {
                return this.possibleAirportDelayField;
            }
            set {
                this.possibleAirportDelayField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("PossibleGroundDelayProgram")]
        public GroundDelayProgram[] PossibleGroundDelayProgram {
            get {
                return this.possibleGroundDelayProgramField;
            }
            set {
                this.possibleGroundDelayProgramField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("PossibleGroundStop")]
        public GroundStop[] PossibleGroundStop {
            get {
                return this.possibleGroundStopField;
            }
            set {
                this.possibleGroundStopField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("PossibleAirportDeicing")]
        public AirportDeicing[] PossibleAirportDeicing {
            get {
                return this.possibleAirportDeicingField;
            }
            set {
                this.possibleAirportDeicingField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public int ActualAirTime {
            get {
                return this.actualAirTimeField;
            }
            set {
                this.actualAirTimeField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ActualAirTimeSpecified {
            get {
                return this.actualAirTimeFieldSpecified;
            }
            set {
                this.actualAirTimeFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string ActualAircraftType {
            get {
                return this.actualAircraftTypeField;
            }
            set {
                this.actualAircraftTypeField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public int ActualBlockTime {
            get {
                return this.actualBlockTimeField;
            }
            set {
                this.actualBlockTimeField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ActualBlockTimeSpecified {
            get {
                return this.actualBlockTimeFieldSpecified;
            }
            set {
                this.actualBlockTimeFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public System.DateTime ActualGateArrivalDate {
            get {
                return this.actualGateArrivalDateField;
            }
            set {
                this.actualGateArrivalDateField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ActualGateArrivalDateSpecified {
            get {
                return this.actualGateArrivalDateFieldSpecified;
            }
            set {
                this.actualGateArrivalDateFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public System.DateTime ActualGateDepartureDate {
            get {
                return this.actualGateDepartureDateField;
            }
            set {
                this.actualGateDepartureDateField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ActualGateDepartureDateSpecified {
            get {
                return this.actualGateDepartureDateFieldSpecified;
            }
            set {
                this.actualGateDepartureDateFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public System.DateTime ActualRunwayArrivalDate {
            get {
                return this.actualRunwayArrivalDateField;
            }
            set {
                this.actualRunwayArrivalDateField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ActualRunwayArrivalDateSpecified {
            get {
                return this.actualRunwayArrivalDateFieldSpecified;
            }
            set {
                this.actualRunwayArrivalDateFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public System.DateTime ActualRunwayDepartureDate {
            get {
                return this.actualRunwayDepartureDateField;
            }
            set {
                this.actualRunwayDepartureDateField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ActualRunwayDepartureDateSpecified {
            get {
                return this.actualRunwayDepartureDateFieldSpecified;
            }
            set {
                this.actualRunwayDepartureDateFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public int ArrivalAirportTimeZoneOffset {
            get {
                return this.arrivalAirportTimeZoneOffsetField;
            }
            set {
                this.arrivalAirportTimeZoneOffsetField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ArrivalAirportTimeZoneOffsetSpecified {
            get {
                return this.arrivalAirportTimeZoneOffsetFieldSpecified;
            }
            set {
                this.arrivalAirportTimeZoneOffsetFieldSpecified = value;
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
        public string ArrivalGate {
            get {
                return this.arrivalGateField;
            }
            set {
                this.arrivalGateField = value;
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
        public string CreatorCode {
            get {
                return this.creatorCodeField;
            }
            set {
                this.creatorCodeField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public int DepartureAirportTimeZoneOffset {
            get {
                return this.departureAirportTimeZoneOffsetField;
            }
            set {
                this.departureAirportTimeZoneOffsetField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool DepartureAirportTimeZoneOffsetSpecified {
            get {
                return this.departureAirportTimeZoneOffsetFieldSpecified;
            }
            set {
                this.departureAirportTimeZoneOffsetFieldSpecified = value;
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
        public string DepartureGate {
            get {
                return this.departureGateField;
            }
            set {
                this.departureGateField = value;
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
        public int DivertedAirportTimeZoneOffset {
            get {
                return this.divertedAirportTimeZoneOffsetField;
            }
            set {
                this.divertedAirportTimeZoneOffsetField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool DivertedAirportTimeZoneOffsetSpecified {
            get {
                return this.divertedAirportTimeZoneOffsetFieldSpecified;
            }
            set {
                this.divertedAirportTimeZoneOffsetFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public System.DateTime EstimatedGateArrivalDate {
            get {
                return this.estimatedGateArrivalDateField;
            }
            set {
                this.estimatedGateArrivalDateField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool EstimatedGateArrivalDateSpecified {
            get {
                return this.estimatedGateArrivalDateFieldSpecified;
            }
            set {
                this.estimatedGateArrivalDateFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public System.DateTime EstimatedGateDepartureDate {
            get {
                return this.estimatedGateDepartureDateField;
            }
            set {
                this.estimatedGateDepartureDateField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool EstimatedGateDepartureDateSpecified {
            get {
                return this.estimatedGateDepartureDateFieldSpecified;
            }
            set {
                this.estimatedGateDepartureDateFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public System.DateTime EstimatedRunwayArrivalDate {
            get {
                return this.estimatedRunwayArrivalDateField;
            }
            set {
                this.estimatedRunwayArrivalDateField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool EstimatedRunwayArrivalDateSpecified {
            get {
                return this.estimatedRunwayArrivalDateFieldSpecified;
            }
            set {
                this.estimatedRunwayArrivalDateFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public System.DateTime EstimatedRunwayDepartureDate {
            get {
                return this.estimatedRunwayDepartureDateField;
            }
            set {
                this.estimatedRunwayDepartureDateField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool EstimatedRunwayDepartureDateSpecified {
            get {
                return this.estimatedRunwayDepartureDateFieldSpecified;
            }
            set {
                this.estimatedRunwayDepartureDateFieldSpecified = value;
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
        public System.DateTime PublishedArrivalDate {
            get {
                return this.publishedArrivalDateField;
            }
            set {
                this.publishedArrivalDateField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool PublishedArrivalDateSpecified {
            get {
                return this.publishedArrivalDateFieldSpecified;
            }
            set {
                this.publishedArrivalDateFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public System.DateTime PublishedDepartureDate {
            get {
                return this.publishedDepartureDateField;
            }
            set {
                this.publishedDepartureDateField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool PublishedDepartureDateSpecified {
            get {
                return this.publishedDepartureDateFieldSpecified;
            }
            set {
                this.publishedDepartureDateFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public int ScheduledAirTime {
            get {
                return this.scheduledAirTimeField;
            }
            set {
                this.scheduledAirTimeField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ScheduledAirTimeSpecified {
            get {
                return this.scheduledAirTimeFieldSpecified;
            }
            set {
                this.scheduledAirTimeFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string ScheduledAircraftType {
            get {
                return this.scheduledAircraftTypeField;
            }
            set {
                this.scheduledAircraftTypeField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public int ScheduledBlockTime {
            get {
                return this.scheduledBlockTimeField;
            }
            set {
                this.scheduledBlockTimeField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ScheduledBlockTimeSpecified {
            get {
                return this.scheduledBlockTimeFieldSpecified;
            }
            set {
                this.scheduledBlockTimeFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public System.DateTime ScheduledGateArrivalDate {
            get {
                return this.scheduledGateArrivalDateField;
            }
            set {
                this.scheduledGateArrivalDateField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ScheduledGateArrivalDateSpecified {
            get {
                return this.scheduledGateArrivalDateFieldSpecified;
            }
            set {
                this.scheduledGateArrivalDateFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public System.DateTime ScheduledGateDepartureDate {
            get {
                return this.scheduledGateDepartureDateField;
            }
            set {
                this.scheduledGateDepartureDateField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ScheduledGateDepartureDateSpecified {
            get {
                return this.scheduledGateDepartureDateFieldSpecified;
            }
            set {
                this.scheduledGateDepartureDateFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public System.DateTime ScheduledRunwayArrivalDate {
            get {
                return this.scheduledRunwayArrivalDateField;
            }
            set {
                this.scheduledRunwayArrivalDateField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ScheduledRunwayArrivalDateSpecified {
            get {
                return this.scheduledRunwayArrivalDateFieldSpecified;
            }
            set {
                this.scheduledRunwayArrivalDateFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public System.DateTime ScheduledRunwayDepartureDate {
            get {
                return this.scheduledRunwayDepartureDateField;
            }
            set {
                this.scheduledRunwayDepartureDateField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ScheduledRunwayDepartureDateSpecified {
            get {
                return this.scheduledRunwayDepartureDateFieldSpecified;
            }
            set {
                this.scheduledRunwayDepartureDateFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string StatusCode {
            get {
                return this.statusCodeField;
            }
            set {
                this.statusCodeField = value;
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
        public string TailNumber {
            get {
                return this.tailNumberField;
            }
            set {
                this.tailNumberField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.6.81.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://pathfinder-xml/FlightHistoryService.xsd")]
    public partial class Error {
        
        private string messageField;
        
        private string stackTraceField;
        
        private string majorCodeField;
        
        private string minorCodeField;
        
        /// <remarks/>
        public string Message {
            get {
                return this.messageField;
            }
            set {
                this.messageField = value;
            }
        }
        
        /// <remarks/>
        public string StackTrace {
            get {
                return this.stackTraceField;
            }
            set {
                this.stackTraceField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string MajorCode {
            get {
                return this.majorCodeField;
            }
            set {
                this.majorCodeField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string MinorCode {
            get {
                return this.minorCodeField;
            }
            set {
                this.minorCodeField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.6.81.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://pathfinder-xml/FlightHistoryService.xsd")]
    public partial class FlightHistoryGetHistoryRequestedData {
        
        private bool actualAirportDelaysField;
        
        private bool actualAirportDelaysFieldSpecified;
        
        private bool aggregatedAirportsField;
        
        private bool aggregatedAirportsFieldSpecified;
        
        private bool airlineDetailsField;
        
        private bool airlineDetailsFieldSpecified;
        
        private bool airlineHistoryField;
        
        private bool airlineHistoryFieldSpecified;
        
        private bool airportObservationsField;
        
        private bool airportObservationsFieldSpecified;
        
        private bool codesharesField;
        
        private bool codesharesFieldSpecified;
        
        private bool eventsField;
        
        private bool eventsFieldSpecified;
        
        private bool flightRecordsField;
        
        private bool flightRecordsFieldSpecified;
        
        private bool lennocFlightHistoriesField;
        
        private bool lennocFlightHistoriesFieldSpecified;
        
        private int maxPositionalUpdatesField;
        
        private bool maxPositionalUpdatesFieldSpecified;
        
        private bool possibleAirportDelaysField;
        
        private bool possibleAirportDelaysFieldSpecified;
        
        private bool scheduleEntriesField;
        
        private bool scheduleEntriesFieldSpecified;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool ActualAirportDelays {
            get {
                return this.actualAirportDelaysField;
            }
            set {
                this.actualAirportDelaysField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ActualAirportDelaysSpecified {
            get {
                return this.actualAirportDelaysFieldSpecified;
            }
            set {
                this.actualAirportDelaysFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool AggregatedAirports {
            get {
                return this.aggregatedAirportsField;
            }
            set {
                this.aggregatedAirportsField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool AggregatedAirportsSpecified {
            get {
                return this.aggregatedAirportsFieldSpecified;
            }
            set {
                this.aggregatedAirportsFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool AirlineDetails {
            get {
                return this.airlineDetailsField;
            }
            set {
                this.airlineDetailsField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool AirlineDetailsSpecified {
            get {
                return this.airlineDetailsFieldSpecified;
            }
            set {
                this.airlineDetailsFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool AirlineHistory {
            get {
                return this.airlineHistoryField;
            }
            set {
                this.airlineHistoryField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool AirlineHistorySpecified {
            get {
                return this.airlineHistoryFieldSpecified;
            }
            set {
                this.airlineHistoryFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool AirportObservations {
            get {
                return this.airportObservationsField;
            }
            set {
                this.airportObservationsField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool AirportObservationsSpecified {
            get {
                return this.airportObservationsFieldSpecified;
            }
            set {
                this.airportObservationsFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool Codeshares {
            get {
                return this.codesharesField;
            }
            set {
                this.codesharesField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool CodesharesSpecified {
            get {
                return this.codesharesFieldSpecified;
            }
            set {
                this.codesharesFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool Events {
            get {
                return this.eventsField;
            }
            set {
                this.eventsField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool EventsSpecified {
            get {
                return this.eventsFieldSpecified;
            }
            set {
                this.eventsFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool FlightRecords {
            get {
                return this.flightRecordsField;
            }
            set {
                this.flightRecordsField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool FlightRecordsSpecified {
            get {
                return this.flightRecordsFieldSpecified;
            }
            set {
                this.flightRecordsFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool LennocFlightHistories {
            get {
                return this.lennocFlightHistoriesField;
            }
            set {
                this.lennocFlightHistoriesField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool LennocFlightHistoriesSpecified {
            get {
                return this.lennocFlightHistoriesFieldSpecified;
            }
            set {
                this.lennocFlightHistoriesFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public int MaxPositionalUpdates {
            get {
                return this.maxPositionalUpdatesField;
            }
            set {
                this.maxPositionalUpdatesField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool MaxPositionalUpdatesSpecified {
            get {
                return this.maxPositionalUpdatesFieldSpecified;
            }
            set {
                this.maxPositionalUpdatesFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool PossibleAirportDelays {
            get {
                return this.possibleAirportDelaysField;
            }
            set {
                this.possibleAirportDelaysField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool PossibleAirportDelaysSpecified {
            get {
                return this.possibleAirportDelaysFieldSpecified;
            }
            set {
                this.possibleAirportDelaysFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool ScheduleEntries {
            get {
                return this.scheduleEntriesField;
            }
            set {
                this.scheduleEntriesField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ScheduleEntriesSpecified {
            get {
                return this.scheduleEntriesFieldSpecified;
            }
            set {
                this.scheduleEntriesFieldSpecified = value;
            }
        }
    }
}
