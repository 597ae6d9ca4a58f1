#pragma warning disable 1591

namespace selteDor.FlightTrackerService {
    using System.Diagnostics;
    using System.Xml.Serialization;
    using System;
    using System.ComponentModel;
    using System.Web.Services.Protocols;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.6.81.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://pathfinder-xml/FlightHistoryService.xsd")]
    public partial class FlightHistoryCodeshare {
        
        private Airline airlineField;
        
        private string designatorField;
        
        private int flightHistoryCodeshareIdField;
        
        private bool flightHistoryCodeshareIdFieldSpecified;
        
        private int flightHistoryIdField;
        
        private bool flightHistoryIdFieldSpecified;
        
        private string flightNumberField;
        
        private System.DateTime publishedArrivalDateField;
        
        private bool publishedArrivalDateFieldSpecified;
        
        private System.DateTime publishedDepartureDateField;
        
        private bool publishedDepartureDateFieldSpecified;
        
        private string tailNumberField;
        
        public Airline Airline {
            get {
                return this.airlineField;
            }
            set {
                this.airlineField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Designator {
            get {
                return this.designatorField;
            }
            set {
                this.designatorField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public int FlightHistoryCodeshareId {
            get {
                return this.flightHistoryCodeshareIdField;
            }
            set {
                this.flightHistoryCodeshareIdField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool FlightHistoryCodeshareIdSpecified {
            get {
                return this.flightHistoryCodeshareIdFieldSpecified;
            }
            set {
                this.flightHistoryCodeshareIdFieldSpecified = value;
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
        public System.DateTime PublishedArrivalDate {
            get {
                return this.publishedArrivalDateField;
            }
            set {
                this.publishedArrivalDateField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool PublishedArrivalDateSpecified {
            get {
                return this.publishedArrivalDateFieldSpecified;
            }
            set {
                this.publishedArrivalDateFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public System.DateTime PublishedDepartureDate {
            get {
                return this.publishedDepartureDateField;
            }
            set {
                this.publishedDepartureDateField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool PublishedDepartureDateSpecified {
            get {
                return this.publishedDepartureDateFieldSpecified;
            }
            set {
                this.publishedDepartureDateFieldSpecified = value;
            }
        }
        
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
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.6.81.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://pathfinder-xml/FlightHistoryService.xsd")]
    public partial class Arrival {
        
        private Airport airportField;
        
        private System.DateTime dateField;
        
        private bool dateFieldSpecified;
        
        public Airport Airport {
            get {
                return this.airportField;
            }
            set {
                this.airportField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public System.DateTime Date {
            get {
                return this.dateField;
            }
            set {
                this.dateField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool DateSpecified {
            get {
                return this.dateFieldSpecified;
            }
            set {
                this.dateFieldSpecified = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.6.81.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://pathfinder-xml/FlightHistoryService.xsd")]
    public partial class Departure {
        
        private Airport airportField;
        
        private System.DateTime dateField;
        
        private bool dateFieldSpecified;
        
        public Airport Airport {
            get {
                return this.airportField;
            }
            set {
                this.airportField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public System.DateTime Date {
            get {
                return this.dateField;
            }
            set {
                this.dateField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool DateSpecified {
            get {
                return this.dateFieldSpecified;
            }
            set {
                this.dateFieldSpecified = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.6.81.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://pathfinder-xml/FlightHistoryService.xsd")]
    public partial class FlightScheduleEntry {
        
        private Airline airlineField;
        
        private Departure departureField;
        
        private Arrival arrivalField;
        
        private string aircraftTypeCodeField;
        
        private int arrivalAdjustmentIndicatorField;
        
        private bool changeOfEquipmentField;
        
        private string commentsField;
        
        private string daysOfOperationField;
        
        private System.DateTime discontinueDateField;
        
        private bool discontinueDateFieldSpecified;
        
        private System.DateTime effectiveDateField;
        
        private bool effectiveDateFieldSpecified;
        
        private int elapsedTimeField;
        
        private bool elapsedTimeFieldSpecified;
        
        private string flightNumberField;
        
        private int flightScheduleEntryIdField;
        
        private bool flightScheduleEntryIdFieldSpecified;
        
        private bool isCodeshareCommuterField;
        
        private int numberOfStopsField;
        
        private int scheduleVersionIdField;
        
        private bool scheduleVersionIdFieldSpecified;
        
        private string serviceClassesField;
        
        private string serviceTypeCodeField;
        
        public Airline Airline {
            get {
                return this.airlineField;
            }
            set {
                this.airlineField = value;
            }
        }
        
        public Departure Departure {
            get {
                return this.departureField;
            }
            set {
                this.departureField = value;
            }
        }
        
        public Arrival Arrival {
            get {
                return this.arrivalField;
            }
            set {
                this.arrivalField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string AircraftTypeCode {
            get {
                return this.aircraftTypeCodeField;
            }
            set {
                this.aircraftTypeCodeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public int ArrivalAdjustmentIndicator {
            get {
                return this.arrivalAdjustmentIndicatorField;
            }
            set {
                this.arrivalAdjustmentIndicatorField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool ChangeOfEquipment {
            get {
                return this.changeOfEquipmentField;
            }
            set {
                this.changeOfEquipmentField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Comments {
            get {
                return this.commentsField;
            }
            set {
                this.commentsField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string DaysOfOperation {
            get {
                return this.daysOfOperationField;
            }
            set {
                this.daysOfOperationField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public System.DateTime DiscontinueDate {
            get {
                return this.discontinueDateField;
            }
            set {
                this.discontinueDateField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool DiscontinueDateSpecified {
            get {
                return this.discontinueDateFieldSpecified;
            }
            set {
                this.discontinueDateFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public System.DateTime EffectiveDate {
            get {
                return this.effectiveDateField;
            }
            set {
                this.effectiveDateField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool EffectiveDateSpecified {
            get {
                return this.effectiveDateFieldSpecified;
            }
            set {
                this.effectiveDateFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public int ElapsedTime {
            get {
                return this.elapsedTimeField;
            }
            set {
                this.elapsedTimeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ElapsedTimeSpecified {
            get {
                return this.elapsedTimeFieldSpecified;
            }
            set {
                this.elapsedTimeFieldSpecified = value;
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
        public int FlightScheduleEntryId {
            get {
                return this.flightScheduleEntryIdField;
            }
            set {
                this.flightScheduleEntryIdField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool FlightScheduleEntryIdSpecified {
            get {
                return this.flightScheduleEntryIdFieldSpecified;
            }
            set {
                this.flightScheduleEntryIdFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool IsCodeshareCommuter {
            get {
                return this.isCodeshareCommuterField;
            }
            set {
                this.isCodeshareCommuterField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public int NumberOfStops {
            get {
                return this.numberOfStopsField;
            }
            set {
                this.numberOfStopsField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public int ScheduleVersionId {
            get {
                return this.scheduleVersionIdField;
            }
            set {
                this.scheduleVersionIdField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ScheduleVersionIdSpecified {
            get {
                return this.scheduleVersionIdFieldSpecified;
            }
            set {
                this.scheduleVersionIdFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string ServiceClasses {
            get {
                return this.serviceClassesField;
            }
            set {
                this.serviceClassesField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string ServiceTypeCode {
            get {
                return this.serviceTypeCodeField;
            }
            set {
                this.serviceTypeCodeField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.6.81.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://pathfinder-xml/FlightHistoryService.xsd")]
    public partial class BTSHistory {
        
        private Airline airlineField;
        
        private Airport originField;
        
        private Airport destinationField;
        
        private System.DateTime actualGateArrivalDateField;
        
        private bool actualGateArrivalDateFieldSpecified;
        
        private System.DateTime actualGateDepartureDateField;
        
        private bool actualGateDepartureDateFieldSpecified;
        
        private System.DateTime actualRunwayArrivalDateField;
        
        private bool actualRunwayArrivalDateFieldSpecified;
        
        private System.DateTime actualRunwayDepartureDateField;
        
        private bool actualRunwayDepartureDateFieldSpecified;
        
        private int airTimeField;
        
        private bool airTimeFieldSpecified;
        
        private bool arrivalDelay15Field;
        
        private bool arrivalDelay15FieldSpecified;
        
        private bool arrivalDelay30Field;
        
        private bool arrivalDelay30FieldSpecified;
        
        private bool arrivalDelaySys15Field;
        
        private bool arrivalDelaySys15FieldSpecified;
        
        private bool arrivalDelaySys30Field;
        
        private bool arrivalDelaySys30FieldSpecified;
        
        private int arrivalDelayField;
        
        private bool arrivalDelayFieldSpecified;
        
        private int bTSHistoryIdField;
        
        private bool bTSHistoryIdFieldSpecified;
        
        private string cancellationCodeField;
        
        private bool cancelledField;
        
        private bool cancelledFieldSpecified;
        
        private int carrierDelayField;
        
        private bool carrierDelayFieldSpecified;
        
        private bool departureDelay15Field;
        
        private bool departureDelay15FieldSpecified;
        
        private bool departureDelay30Field;
        
        private bool departureDelay30FieldSpecified;
        
        private bool departureDelaySys15Field;
        
        private bool departureDelaySys15FieldSpecified;
        
        private bool departureDelaySys30Field;
        
        private bool departureDelaySys30FieldSpecified;
        
        private int departureDelayField;
        
        private bool departureDelayFieldSpecified;
        
        private int distanceGroupField;
        
        private bool distanceGroupFieldSpecified;
        
        private int distanceField;
        
        private bool distanceFieldSpecified;
        
        private bool divertedField;
        
        private bool divertedFieldSpecified;
        
        private System.DateTime flightDateField;
        
        private int flightHistoryIdField;
        
        private bool flightHistoryIdFieldSpecified;
        
        private string flightNumberField;
        
        private int lateAircraftDelayField;
        
        private bool lateAircraftDelayFieldSpecified;
        
        private int nASDelayField;
        
        private bool nASDelayFieldSpecified;
        
        private System.DateTime scheduledGateArrivalDateField;
        
        private string scheduledGateArrivalTimeBlockField;
        
        private System.DateTime scheduledGateDepartureDateField;
        
        private string scheduledGateDepartureTimeBlockField;
        
        private int securityDelayField;
        
        private bool securityDelayFieldSpecified;
        
        private string tailNumberField;
        
        private int taxiInTimeField;
        
        private bool taxiInTimeFieldSpecified;
        
        private int taxiOutTimeField;
        
        private bool taxiOutTimeFieldSpecified;
        
        private int weatherDelayField;
        
        private bool weatherDelayFieldSpecified;
        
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
        public System.DateTime ActualGateArrivalDate {
            get {
                return this.actualGateArrivalDateField;
            }
            set {
                this.actualGateArrivalDateField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ActualGateArrivalDateSpecified {
            get {
                return this.actualGateArrivalDateFieldSpecified;
            }
            set {
                this.actualGateArrivalDateFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public System.DateTime ActualGateDepartureDate {
            get {
                return this.actualGateDepartureDateField;
            }
            set {
                this.actualGateDepartureDateField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ActualGateDepartureDateSpecified {
            get {
                return this.actualGateDepartureDateFieldSpecified;
            }
            set {
                this.actualGateDepartureDateFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public System.DateTime ActualRunwayArrivalDate {
            get {
                return this.actualRunwayArrivalDateField;
            }
            set {
                this.actualRunwayArrivalDateField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ActualRunwayArrivalDateSpecified {
            get {
                return this.actualRunwayArrivalDateFieldSpecified;
            }
            set {
                this.actualRunwayArrivalDateFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public System.DateTime ActualRunwayDepartureDate {
            get {
                return this.actualRunwayDepartureDateField;
            }
            set {
                this.actualRunwayDepartureDateField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ActualRunwayDepartureDateSpecified {
            get {
                return this.actualRunwayDepartureDateFieldSpecified;
            }
            set {
                this.actualRunwayDepartureDateFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public int AirTime {
            get {
                return this.airTimeField;
            }
            set {
                this.airTimeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool AirTimeSpecified {
            get {
                return this.airTimeFieldSpecified;
            }
            set {
                this.airTimeFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool ArrivalDelay15 {
            get {
                return this.arrivalDelay15Field;
            }
            set {
                this.arrivalDelay15Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ArrivalDelay15Specified {
            get {
                return this.arrivalDelay15FieldSpecified;
            }
            set {
                this.arrivalDelay15FieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool ArrivalDelay30 {
            get {
                return this.arrivalDelay30Field;
            }
            set {
                this.arrivalDelay30Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ArrivalDelay30Specified {
            get {
                return this.arrivalDelay30FieldSpecified;
            }
            set {
                this.arrivalDelay30FieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool ArrivalDelaySys15 {
            get {
                return this.arrivalDelaySys15Field;
            }
            set {
                this.arrivalDelaySys15Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ArrivalDelaySys15Specified {
            get {
                return this.arrivalDelaySys15FieldSpecified;
            }
            set {
                this.arrivalDelaySys15FieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool ArrivalDelaySys30 {
            get {
                return this.arrivalDelaySys30Field;
            }
            set {
                this.arrivalDelaySys30Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ArrivalDelaySys30Specified {
            get {
                return this.arrivalDelaySys30FieldSpecified;
            }
            set {
                this.arrivalDelaySys30FieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public int ArrivalDelay {
            get {
                return this.arrivalDelayField;
            }
            set {
                this.arrivalDelayField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ArrivalDelaySpecified {
            get {
                return this.arrivalDelayFieldSpecified;
            }
            set {
                this.arrivalDelayFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public int BTSHistoryId {
            get {
                return this.bTSHistoryIdField;
            }
            set {
                this.bTSHistoryIdField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool BTSHistoryIdSpecified {
            get {
                return this.bTSHistoryIdFieldSpecified;
            }
            set {
                this.bTSHistoryIdFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string CancellationCode {
            get {
                return this.cancellationCodeField;
            }
            set {
                this.cancellationCodeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool Cancelled {
            get {
                return this.cancelledField;
            }
            set {
                this.cancelledField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool CancelledSpecified {
            get {
                return this.cancelledFieldSpecified;
            }
            set {
                this.cancelledFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public int CarrierDelay {
            get {
                return this.carrierDelayField;
            }
            set {
                this.carrierDelayField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool CarrierDelaySpecified {
            get {
                return this.carrierDelayFieldSpecified;
            }
            set {
                this.carrierDelayFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool DepartureDelay15 {
            get {
                return this.departureDelay15Field;
            }
            set {
                this.departureDelay15Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool DepartureDelay15Specified {
            get {
                return this.departureDelay15FieldSpecified;
            }
            set {
                this.departureDelay15FieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool DepartureDelay30 {
            get {
                return this.departureDelay30Field;
            }
            set {
                this.departureDelay30Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool DepartureDelay30Specified {
            get {
                return this.departureDelay30FieldSpecified;
            }
            set {
                this.departureDelay30FieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool DepartureDelaySys15 {
            get {
                return this.departureDelaySys15Field;
            }
            set {
                this.departureDelaySys15Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool DepartureDelaySys15Specified {
            get {
                return this.departureDelaySys15FieldSpecified;
            }
            set {
                this.departureDelaySys15FieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool DepartureDelaySys30 {
            get {
                return this.departureDelaySys30Field;
            }
            set {
                this.departureDelaySys30Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool DepartureDelaySys30Specified {
            get {
                return this.departureDelaySys30FieldSpecified;
            }
            set {
                this.departureDelaySys30FieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public int DepartureDelay {
            get {
                return this.departureDelayField;
            }
            set {
                this.departureDelayField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool DepartureDelaySpecified {
            get {
                return this.departureDelayFieldSpecified;
            }
            set {
                this.departureDelayFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public int DistanceGroup {
            get {
                return this.distanceGroupField;
            }
            set {
                this.distanceGroupField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool DistanceGroupSpecified {
            get {
                return this.distanceGroupFieldSpecified;
            }
            set {
                this.distanceGroupFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public int Distance {
            get {
                return this.distanceField;
            }
            set {
                this.distanceField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool DistanceSpecified {
            get {
                return this.distanceFieldSpecified;
            }
            set {
                this.distanceFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool Diverted {
            get {
                return this.divertedField;
            }
            set {
                this.divertedField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool DivertedSpecified {
            get {
                return this.divertedFieldSpecified;
            }
            set {
                this.divertedFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public System.DateTime FlightDate {
            get {
                return this.flightDateField;
            }
            set {
                this.flightDateField = value;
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
        public int LateAircraftDelay {
            get {
                return this.lateAircraftDelayField;
            }
            set {
                this.lateAircraftDelayField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool LateAircraftDelaySpecified {
            get {
                return this.lateAircraftDelayFieldSpecified;
            }
            set {
                this.lateAircraftDelayFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public int NASDelay {
            get {
                return this.nASDelayField;
            }
            set {
                this.nASDelayField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool NASDelaySpecified {
            get {
                return this.nASDelayFieldSpecified;
            }
            set {
                this.nASDelayFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public System.DateTime ScheduledGateArrivalDate {
            get {
                return this.scheduledGateArrivalDateField;
            }
            set {
                this.scheduledGateArrivalDateField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string ScheduledGateArrivalTimeBlock {
            get {
                return this.scheduledGateArrivalTimeBlockField;
            }
            set {
                this.scheduledGateArrivalTimeBlockField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public System.DateTime ScheduledGateDepartureDate {
            get {
                return this.scheduledGateDepartureDateField;
            }
            set {
                this.scheduledGateDepartureDateField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string ScheduledGateDepartureTimeBlock {
            get {
                return this.scheduledGateDepartureTimeBlockField;
            }
            set {
                this.scheduledGateDepartureTimeBlockField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public int SecurityDelay {
            get {
                return this.securityDelayField;
            }
            set {
                this.securityDelayField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool SecurityDelaySpecified {
            get {
                return this.securityDelayFieldSpecified;
            }
            set {
                this.securityDelayFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string TailNumber {
            get {
                return this.tailNumberField;
            }
            set {
                this.tailNumberField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public int TaxiInTime {
            get {
                return this.taxiInTimeField;
            }
            set {
                this.taxiInTimeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool TaxiInTimeSpecified {
            get {
                return this.taxiInTimeFieldSpecified;
            }
            set {
                this.taxiInTimeFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public int TaxiOutTime {
            get {
                return this.taxiOutTimeField;
            }
            set {
                this.taxiOutTimeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool TaxiOutTimeSpecified {
            get {
                return this.taxiOutTimeFieldSpecified;
            }
            set {
                this.taxiOutTimeFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public int WeatherDelay {
            get {
                return this.weatherDelayField;
            }
            set {
                this.weatherDelayField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool WeatherDelaySpecified {
            get {
                return this.weatherDelayFieldSpecified;
            }
            set {
                this.weatherDelayFieldSpecified = value;
            }
        }
    }
}

#pragma warning restore 1591
