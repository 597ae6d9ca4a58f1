#pragma warning disable 1591

namespace selteDor.FlightTrackerService {
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.6.81.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://pathfinder-xml/FlightHistoryService.xsd")]
    public class FlightRecord {
        
        private Airline airlineField;
        
        private Airport originField;
        
        private Airport destinationField;
        
        private PositionalUpdate[] positionalUpdatesField;
        
        private System.DateTime actualArrivalField;
        
        private bool actualArrivalFieldSpecified;
        
        private System.DateTime actualDepartureField;
        
        private bool actualDepartureFieldSpecified;
        
        private string aircraftTypeField;
        
        private System.DateTime estimatedArrivalField;
        
        private bool estimatedArrivalFieldSpecified;
        
        private System.DateTime estimatedDepartureField;
        
        private bool estimatedDepartureFieldSpecified;
        
        private System.DateTime firstMessageTimestampField;
        
        private bool firstMessageTimestampFieldSpecified;
        
        private int flightHistoryIdField;
        
        private bool flightHistoryIdFieldSpecified;
        
        private string flightNumberField;
        
        private int flightRecordIdField;
        
        private bool flightRecordIdFieldSpecified;
        
        private string flightStatusCodeField;
        
        private string flightStatusField;
        
        private int numberOfAircraftField;
        
        private bool numberOfAircraftFieldSpecified;
        
        private string recordStatusField;
        
        private int redirectedFromIdField;
        
        private bool redirectedFromIdFieldSpecified;
        
        private int redirectedToIdField;
        
        private bool redirectedToIdFieldSpecified;
        
        private System.DateTime scheduledArrivalField;
        
        private bool scheduledArrivalFieldSpecified;

        private System.DateTime scheduledDepartureField;

        private bool scheduledDepartureFieldSpecified;


        public Airline Airline {
            get {
                return this.airlineField;
            }
            set {
                this.airlineField = value;
            }
        }
        
        public Airport Origin {
            get {
                return this.originField;
            }
            set {
                this.originField = value;
            }
        }
        
        public Airport Destination {
            get {
                return this.destinationField;
            }
            set {
                this.destinationField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("PositionalUpdates")]
        public PositionalUpdate[] PositionalUpdates {
            get {
                return this.positionalUpdatesField;
            }
            set {
                this.positionalUpdatesField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public System.DateTime ActualArrival {
            get {
                return this.actualArrivalField;
            }
            set {
                this.actualArrivalField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ActualArrivalSpecified {
            get {
                return this.actualArrivalFieldSpecified;
            }
            set {
                this.actualArrivalFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public System.DateTime ActualDeparture {
            get {
                return this.actualDepartureField;
            }
            set {
                this.actualDepartureField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ActualDepartureSpecified {
            get {
                return this.actualDepartureFieldSpecified;
            }
            set {
                this.actualDepartureFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string AircraftType {
            get {
                return this.aircraftTypeField;
            }
            set {
                this.aircraftTypeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public System.DateTime EstimatedArrival {
            get {
                return this.estimatedArrivalField;
            }
            set {
                this.estimatedArrivalField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool EstimatedArrivalSpecified {
            get {
                return this.estimatedArrivalFieldSpecified;
            }
            set {
                this.estimatedArrivalFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public System.DateTime EstimatedDeparture {
            get {
                return this.estimatedDepartureField;
            }
            set {
                this.estimatedDepartureField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool EstimatedDepartureSpecified {
            get {
                return this.estimatedDepartureFieldSpecified;
            }
            set {
                this.estimatedDepartureFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public System.DateTime FirstMessageTimestamp {
            get {
                return this.firstMessageTimestampField;
            }
            set {
                this.firstMessageTimestampField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool FirstMessageTimestampSpecified {
            get {
                return this.firstMessageTimestampFieldSpecified;
            }
            set {
                this.firstMessageTimestampFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public int FlightHistoryId {
            get {
                return this.flightHistoryIdField;
            }
            set {
                this.flightHistoryIdField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool FlightHistoryIdSpecified {
            get {
                return this.flightHistoryIdFieldSpecified;
            }
            set {
                this.flightHistoryIdFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string FlightNumber {
            get {
                return this.flightNumberField;
            }
            set {
                this.flightNumberField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public int FlightRecordId {
            get {
                return this.flightRecordIdField;
            }
            set {
                this.flightRecordIdField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool FlightRecordIdSpecified {
            get {
                return this.flightRecordIdFieldSpecified;
            }
            set {
                this.flightRecordIdFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string FlightStatusCode {
            get {
                return this.flightStatusCodeField;
            }
            set {
                this.flightStatusCodeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string FlightStatus {
            get {
                return this.flightStatusField;
            }
            set {
                this.flightStatusField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public int NumberOfAircraft {
            get {
                return this.numberOfAircraftField;
            }
            set {
                this.numberOfAircraftField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool NumberOfAircraftSpecified {
            get {
                return this.numberOfAircraftFieldSpecified;
            }
            set {
                this.numberOfAircraftFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string RecordStatus {
            get {
                return this.recordStatusField;
            }
            set {
                this.recordStatusField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public int RedirectedFromId {
            get {
                return this.redirectedFromIdField;
            }
            set {
                this.redirectedFromIdField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool RedirectedFromIdSpecified {
            get {
                return this.redirectedFromIdFieldSpecified;
            }
            set {
                this.redirectedFromIdFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public int RedirectedToId {
            get {
                return this.redirectedToIdField;
            }
            set {
                this.redirectedToIdField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool RedirectedToIdSpecified {
            get {
                return this.redirectedToIdFieldSpecified;
            }
            set {
                this.redirectedToIdFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public System.DateTime ScheduledArrival {
            get {
                return this.scheduledArrivalField;
            }
            set {
                this.scheduledArrivalField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ScheduledArrivalSpecified {
            get {
                return this.scheduledArrivalFieldSpecified;
            }
            set {
                this.scheduledArrivalFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public System.DateTime ScheduledDeparture {
            get {
                return this.scheduledDepartureField;
            }
            set {
                this.scheduledDepartureField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ScheduledDepartureSpecified {
            get {
                return this.scheduledDepartureFieldSpecified;
            }
            set {
                this.scheduledDepartureFieldSpecified = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.6.81.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://pathfinder-xml/FlightHistoryService.xsd")]
    public class PositionalUpdate {
        
        private int altitudeField;
        
        private bool altitudeFieldSpecified;
        
        private float latitudeField;
        
        private bool latitudeFieldSpecified;
        
        private float longitudeField;
        
        private bool longitudeFieldSpecified;
        
        private int speedField;
        
        private bool speedFieldSpecified;
        
        private System.DateTime timestampInArrivalTZField;
        
        private bool timestampInArrivalTZFieldSpecified;
        
        private System.DateTime timestampInDepartureTZField;
        
        private bool timestampInDepartureTZFieldSpecified;
        
        private System.DateTime timestampInUTCField;

        private bool timestampInUTCFieldSpecified;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public int Altitude {
            get {
                return this.altitudeField;
            }
            set {
                this.altitudeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool AltitudeSpecified {
            get {
                return this.altitudeFieldSpecified;
            }
            set {
                this.altitudeFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public float Latitude {
            get {
                return this.latitudeField;
            }
            set {
                this.latitudeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool LatitudeSpecified {
            get {
                return this.latitudeFieldSpecified;
            }
            set {
                this.latitudeFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public float Longitude {
            get {
                return this.longitudeField;
            }
            set {
                this.longitudeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool LongitudeSpecified {
            get {
                return this.longitudeFieldSpecified;
            }
            set {
                this.longitudeFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public int Speed {
            get {
                return this.speedField;
            }
            set {
                this.speedField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool SpeedSpecified {
            get {
                return this.speedFieldSpecified;
            }
            set {
                this.speedFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public System.DateTime TimestampInArrivalTZ {
            get {
                return this.timestampInArrivalTZField;
            }
            set {
                this.timestampInArrivalTZField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool TimestampInArrivalTZSpecified {
            get {
                return this.timestampInArrivalTZFieldSpecified;
            }
            set {
                this.timestampInArrivalTZFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public System.DateTime TimestampInDepartureTZ {
            get {
                return this.timestampInDepartureTZField;
            }
            set {
                this.timestampInDepartureTZField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool TimestampInDepartureTZSpecified {
            get {
                return this.timestampInDepartureTZFieldSpecified;
            }
            set {
                this.timestampInDepartureTZFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public System.DateTime TimestampInUTC {
            get {
                return this.timestampInUTCField;
            }
            set {
                this.timestampInUTCField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool TimestampInUTCSpecified {
            get {
                return this.timestampInUTCFieldSpecified;
            }
            set {
                this.timestampInUTCFieldSpecified = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.6.81.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://pathfinder-xml/FlightHistoryService.xsd")]
    public class AirlineFlightHistory {
        
        private AirlineFlightHistoryEvent[] airlineFlightHistoryEventField;
        
        private Airline airlineField;
        
        private Airport originField;
        
        private Airport destinationField;
        
        private string aircraftTypeField;
        
        private int airlineFlightHistoryIdField;
        
        private bool airlineFlightHistoryIdFieldSpecified;
        
        private string dataSourceField;
        
        private int flightHistoryIdField;
        
        private bool flightHistoryIdFieldSpecified;
        
        private string flightNumberField;
        
        private string segmentStatusCodeField;

        private string segmentStatusField;

        [System.Xml.Serialization.XmlElementAttribute("AirlineFlightHistoryEvent")]
        public AirlineFlightHistoryEvent[] AirlineFlightHistoryEvent {
            get {
                return this.airlineFlightHistoryEventField;
            }
            set {
                this.airlineFlightHistoryEventField = value;
            }
        }
        
        public Airline Airline {
            get {
                return this.airlineField;
            }
            set {
                this.airlineField = value;
            }
        }
        
        public Airport Origin {
            get {
                return this.originField;
            }
            set {
                this.originField = value;
            }
        }
        
        public Airport Destination {
            get {
                return this.destinationField;
            }
            set {
                this.destinationField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string AircraftType {
            get {
                return this.aircraftTypeField;
            }
            set {
                this.aircraftTypeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public int AirlineFlightHistoryId {
            get {
                return this.airlineFlightHistoryIdField;
            }
            set {
                this.airlineFlightHistoryIdField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool AirlineFlightHistoryIdSpecified {
            get {
                return this.airlineFlightHistoryIdFieldSpecified;
            }
            set {
                this.airlineFlightHistoryIdFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string DataSource {
            get {
                return this.dataSourceField;
            }
            set {
                this.dataSourceField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public int FlightHistoryId {
            get {
                return this.flightHistoryIdField;
            }
            set {
                this.flightHistoryIdField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool FlightHistoryIdSpecified {
            get {
                return this.flightHistoryIdFieldSpecified;
            }
            set {
                this.flightHistoryIdFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string FlightNumber {
            get {
                return this.flightNumberField;
            }
            set {
                this.flightNumberField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string SegmentStatusCode {
            get {
                return this.segmentStatusCodeField;
            }
            set {
                this.segmentStatusCodeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string SegmentStatus {
            get {
                return this.segmentStatusField;
            }
            set {
                this.segmentStatusField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.6.81.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://pathfinder-xml/FlightHistoryService.xsd")]
    public class AirlineFlightHistoryEvent {
        
        private AirlineFlightHistoryMessage[] airlineFlightHistoryMessageField;
        
        private System.DateTime actualArrivalField;
        
        private bool actualArrivalFieldSpecified;
        
        private System.DateTime actualDepartureField;
        
        private bool actualDepartureFieldSpecified;
        
        private int airlineFlightHistoryEventIdField;
        
        private bool airlineFlightHistoryEventIdFieldSpecified;
        
        private int airlineFlightHistoryIdField;
        
        private bool airlineFlightHistoryIdFieldSpecified;
        
        private string arrivalGateField;
        
        private string arrivalTerminalField;
        
        private string baggageClaimField;
        
        private System.DateTime dateTimeRecordedField;
        
        private bool dateTimeRecordedFieldSpecified;
        
        private string departureGateField;
        
        private string departureTerminalField;
        
        private System.DateTime estimatedArrivalField;
        
        private bool estimatedArrivalFieldSpecified;
        
        private System.DateTime estimatedDepartureField;
        
        private bool estimatedDepartureFieldSpecified;
        
        private System.DateTime runwayArrivalField;
        
        private bool runwayArrivalFieldSpecified;
        
        private System.DateTime runwayDepartureField;
        
        private bool runwayDepartureFieldSpecified;
        
        private System.DateTime scheduledArrivalField;
        
        private bool scheduledArrivalFieldSpecified;
        
        private System.DateTime scheduledDepartureField;

        private bool scheduledDepartureFieldSpecified;

        [System.Xml.Serialization.XmlElementAttribute("AirlineFlightHistoryMessage")]
        public AirlineFlightHistoryMessage[] AirlineFlightHistoryMessage {
            get {
                return this.airlineFlightHistoryMessageField;
            }
            set {
                this.airlineFlightHistoryMessageField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public System.DateTime ActualArrival {
            get {
                return this.actualArrivalField;
            }
            set {
                this.actualArrivalField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ActualArrivalSpecified {
            get {
                return this.actualArrivalFieldSpecified;
            }
            set {
                this.actualArrivalFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public System.DateTime ActualDeparture {
            get {
                return this.actualDepartureField;
            }
            set {
                this.actualDepartureField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ActualDepartureSpecified {
            get {
                return this.actualDepartureFieldSpecified;
            }
            set {
                this.actualDepartureFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public int AirlineFlightHistoryEventId {
            get {
                return this.airlineFlightHistoryEventIdField;
            }
            set {
                this.airlineFlightHistoryEventIdField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool AirlineFlightHistoryEventIdSpecified {
            get {
                return this.airlineFlightHistoryEventIdFieldSpecified;
            }
            set {
                this.airlineFlightHistoryEventIdFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public int AirlineFlightHistoryId {
            get {
                return this.airlineFlightHistoryIdField;
            }
            set {
                this.airlineFlightHistoryIdField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool AirlineFlightHistoryIdSpecified {
            get {
                return this.airlineFlightHistoryIdFieldSpecified;
            }
            set {
                this.airlineFlightHistoryIdFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string ArrivalGate {
            get {
                return this.arrivalGateField;
            }
            set {
                this.arrivalGateField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string ArrivalTerminal {
            get {
                return this.arrivalTerminalField;
            }
            set {
                this.arrivalTerminalField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string BaggageClaim {
            get {
                return this.baggageClaimField;
            }
            set {
                this.baggageClaimField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public System.DateTime DateTimeRecorded {
            get {
                return this.dateTimeRecordedField;
            }
            set {
                this.dateTimeRecordedField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool DateTimeRecordedSpecified {
            get {
                return this.dateTimeRecordedFieldSpecified;
            }
            set {
                this.dateTimeRecordedFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string DepartureGate {
            get {
                return this.departureGateField;
            }
            set {
                this.departureGateField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string DepartureTerminal {
            get {
                return this.departureTerminalField;
            }
            set {
                this.departureTerminalField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public System.DateTime EstimatedArrival {
            get {
                return this.estimatedArrivalField;
            }
            set {
                this.estimatedArrivalField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool EstimatedArrivalSpecified {
            get {
                return this.estimatedArrivalFieldSpecified;
            }
            set {
                this.estimatedArrivalFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public System.DateTime EstimatedDeparture {
            get {
                return this.estimatedDepartureField;
            }
            set {
                this.estimatedDepartureField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool EstimatedDepartureSpecified {
            get {
                return this.estimatedDepartureFieldSpecified;
            }
            set {
                this.estimatedDepartureFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public System.DateTime RunwayArrival {
            get {
                return this.runwayArrivalField;
            }
            set {
                this.runwayArrivalField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool RunwayArrivalSpecified {
            get {
                return this.runwayArrivalFieldSpecified;
            }
            set {
                this.runwayArrivalFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public System.DateTime RunwayDeparture {
            get {
                return this.runwayDepartureField;
            }
            set {
                this.runwayDepartureField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool RunwayDepartureSpecified {
            get {
                return this.runwayDepartureFieldSpecified;
            }
            set {
                this.runwayDepartureFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public System.DateTime ScheduledArrival {
            get {
                return this.scheduledArrivalField;
            }
            set {
                this.scheduledArrivalField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ScheduledArrivalSpecified {
            get {
                return this.scheduledArrivalFieldSpecified;
            }
            set {
                this.scheduledArrivalFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public System.DateTime ScheduledDeparture {
            get {
                return this.scheduledDepartureField;
            }
            set {
                this.scheduledDepartureField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ScheduledDepartureSpecified {
            get {
                return this.scheduledDepartureFieldSpecified;
            }
            set {
                this.scheduledDepartureFieldSpecified = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.6.81.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://pathfinder-xml/FlightHistoryService.xsd")]
    public class AirlineFlightHistoryMessage {
        
        private string messageField;
        
        private string statusField;
        
        private int airlineFlightHistoryEventIdField;
        
        private bool airlineFlightHistoryEventIdFieldSpecified;
        
        private int airlineFlightHistoryMessageIdField;
        
        private bool airlineFlightHistoryMessageIdFieldSpecified;
        
        private System.DateTime dateTimeMessageRecordedField;
        
        private bool dateTimeMessageRecordedFieldSpecified;
        
        public string Message {
            get {
                return this.messageField;
            }
            set {
                this.messageField = value;
            }
        }
        
        public string Status {
            get {
                return this.statusField;
            }
            set {
                this.statusField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public int AirlineFlightHistoryEventId {
            get {
                return this.airlineFlightHistoryEventIdField;
            }
            set {
                this.airlineFlightHistoryEventIdField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool AirlineFlightHistoryEventIdSpecified {
            get {
                return this.airlineFlightHistoryEventIdFieldSpecified;
            }
            set {
                this.airlineFlightHistoryEventIdFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public int AirlineFlightHistoryMessageId {
            get {
                return this.airlineFlightHistoryMessageIdField;
            }
            set {
                this.airlineFlightHistoryMessageIdField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool AirlineFlightHistoryMessageIdSpecified {
            get {
                return this.airlineFlightHistoryMessageIdFieldSpecified;
            }
            set {
                this.airlineFlightHistoryMessageIdFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public System.DateTime DateTimeMessageRecorded {
            get {
                return this.dateTimeMessageRecordedField;
            }
            set {
                this.dateTimeMessageRecordedField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool DateTimeMessageRecordedSpecified {
            get {
                return this.dateTimeMessageRecordedFieldSpecified;
            }
            set {
                this.dateTimeMessageRecordedFieldSpecified = value;
            }
        }
    }
}

#pragma warning restore 1591
