#pragma warning disable 1591

namespace selteDor.FlightTrackerService {
    using System.Diagnostics;
    using System.Xml.Serialization;
    using System;
    using System.ComponentModel;
    using System.Web.Services;
    using System.Web.Services.Protocols;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.6.1055.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Web.Services.WebServiceBindingAttribute(Name="FlightHistoryGetRecordsSOAPBinding", Namespace="http://pathfinder-xml/FlightHistoryService")]
    public partial class FlightHistoryGetRecordsSOAPBinding : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        private System.Threading.SendOrPostCallback FlightHistoryGetRecordsOperationOperationCompleted;
        
        private bool useDefaultCredentialsSetExplicitly;
        
        public FlightHistoryGetRecordsSOAPBinding() {
            this.Url = "http://flighttracker.example/pathfinder-xml/services/FlightHistoryGetRecordsService";
            if ((this.IsLocalFileSystemWebService(this.Url) == true)) {
                this.UseDefaultCredentials = true;
                this.useDefaultCredentialsSetExplicitly = false;
            }
            else {
                this.useDefaultCredentialsSetExplicitly = true;
            }
        }
        
        public new string Url {
            get {
                return base.Url;
            }
            set {
                if ((((this.IsLocalFileSystemWebService(base.Url) == true) 
                            && (this.useDefaultCredentialsSetExplicitly == false)) 
                            && (this.IsLocalFileSystemWebService(value) == false))) {
                    base.UseDefaultCredentials = false;
                }
                base.Url = value;
            }
        }
        
        public new bool UseDefaultCredentials {
            get {
                return base.UseDefaultCredentials;
            }
            set {
                base.UseDefaultCredentials = value;
                this.useDefaultCredentialsSetExplicitly = true;
            }
        }
        
        public event FlightHistoryGetRecordsOperationCompletedEventHandler FlightHistoryGetRecordsOperationCompleted;
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://pathfinder-xml/FlightHistoryService/FlightHistoryGetRecordsOperation", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Bare)]
        [return: System.Xml.Serialization.XmlElementAttribute("FlightHistoryGetRecordsResponse", Namespace="http://pathfinder-xml/FlightHistoryService.xsd")]
        public FlightHistoryGetRecordsResponse FlightHistoryGetRecordsOperation([System.Xml.Serialization.XmlElementAttribute(Namespace="http://pathfinder-xml/FlightHistoryService.xsd")] FlightHistoryGetRecordsRequest FlightHistoryGetRecordsRequest) {
            object[] results = this.Invoke("FlightHistoryGetRecordsOperation", new object[] {
                        FlightHistoryGetRecordsRequest});
            return ((FlightHistoryGetRecordsResponse)(results[0]));
        }
        
        public void FlightHistoryGetRecordsOperationAsync(FlightHistoryGetRecordsRequest FlightHistoryGetRecordsRequest) {
            this.FlightHistoryGetRecordsOperationAsync(FlightHistoryGetRecordsRequest, null);
        }
        
        public void FlightHistoryGetRecordsOperationAsync(FlightHistoryGetRecordsRequest FlightHistoryGetRecordsRequest, object userState) {
            if ((this.FlightHistoryGetRecordsOperationOperationCompleted == null)) {
                this.FlightHistoryGetRecordsOperationOperationCompleted = new System.Threading.SendOrPostCallback(this.OnFlightHistoryGetRecordsOperationOperationCompleted);
            }
            this.InvokeAsync("FlightHistoryGetRecordsOperation", new object[] {
                        FlightHistoryGetRecordsRequest}, this.FlightHistoryGetRecordsOperationOperationCompleted, userState);
        }
        
        private void OnFlightHistoryGetRecordsOperationOperationCompleted(object arg) {
            if ((this.FlightHistoryGetRecordsOperationCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.FlightHistoryGetRecordsOperationCompleted(this, new FlightHistoryGetRecordsOperationCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        public new void CancelAsync(object userState) {
            base.CancelAsync(userState);
        }
        
        private bool IsLocalFileSystemWebService(string url) {
            if (((url == null) 
                        || (url == string.Empty))) {
                return false;
            }
            System.Uri wsUri = new System.Uri(url);
            if (((wsUri.Port >= 1024) 
                        && (string.Compare(wsUri.Host, "localHost", System.StringComparison.OrdinalIgnoreCase) == 0))) {
                return true;
            }
            return false;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.6.81.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://pathfinder-xml/FlightHistoryService.xsd")]
    public partial class FlightHistoryGetRecordsRequest {
        
        private Login loginField;
        
        private FlightHistoryGetRecordsInfo flightHistoryGetRecordsInfoField;
        
        public Login Login {
            get {
                return this.loginField;
            }
            set {
                this.loginField = value;
            }
        }
        
        public FlightHistoryGetRecordsInfo FlightHistoryGetRecordsInfo {
            get {
                return this.flightHistoryGetRecordsInfoField;
            }
            set {
                this.flightHistoryGetRecordsInfoField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.6.81.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://pathfinder-xml/FlightHistoryService.xsd")]
    public partial class FlightHistoryGetRecordsInfo {
        
        private SpecificationFlight[] specificationFlightField;
        
        private SpecificationDeparture[] specificationDepartureField;
        
        private SpecificationArrival[] specificationArrivalField;
        
        private SpecificationDateRange specificationDateRangeField;
        
        [System.Xml.Serialization.XmlElementAttribute("SpecificationFlight")]
        public SpecificationFlight[] SpecificationFlight {
            get {
                return this.specificationFlightField;
            }
            set {
                this.specificationFlightField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("SpecificationDeparture")]
        public SpecificationDeparture[] SpecificationDeparture {
            get {
                return this.specificationDepartureField;
            }
            set {
                this.specificationDepartureField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("SpecificationArrival")]
        public SpecificationArrival[] SpecificationArrival {
            get {
                return this.specificationArrivalField;
            }
            set {
                this.specificationArrivalField = value;
            }
        }
        
        public SpecificationDateRange SpecificationDateRange {
            get {
                return this.specificationDateRangeField;
            }
            set {
                this.specificationDateRangeField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.6.81.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://pathfinder-xml/FlightHistoryService.xsd")]
    public partial class FlightHistoryGetRecordsResponse {
        
        private FlightHistory[] flightHistoryField;
        
        private Error errorField;
        
        [System.Xml.Serialization.XmlElementAttribute("FlightHistory")]
        public FlightHistory[] FlightHistory {
            get {
                return this.flightHistoryField;
            }
            set {
                this.flightHistoryField = value;
            }
        }
        
        public Error Error {
            get {
                return this.errorField;
            }
            set {
                this.errorField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.6.81.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://pathfinder-xml/FlightHistoryService.xsd")]
    public partial class Login {
        
        private string accountIdField;
        
        private string userIdField;
        
        private string passwordField;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string AccountId {
            get {
                return this.accountIdField;
            }
            set {
                this.accountIdField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string UserId {
            get {
                return this.userIdField;
            }
            set {
                this.userIdField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Password {
            get {
                return this.passwordField;
            }
            set {
                this.passwordField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.6.81.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://pathfinder-xml/FlightHistoryService.xsd")]
    public partial class SpecificationFlight {
        
        private Airline airlineField;
        
        private string flightNumberField;
        
        public Airline Airline {
            get {
                return this.airlineField;
            }
            set {
                this.airlineField = value;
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
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.6.81.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://pathfinder-xml/FlightHistoryService.xsd")]
    public partial class SpecificationDeparture {
        
        private Airport airportField;
        
        public Airport Airport {
            get {
                return this.airportField;
            }
            set {
                this.airportField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.6.81.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://pathfinder-xml/FlightHistoryService.xsd")]
    public partial class SpecificationArrival {
        
        private Airport airportField;
        
        public Airport Airport {
            get {
                return this.airportField;
            }
            set {
                this.airportField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.6.81.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://pathfinder-xml/FlightHistoryService.xsd")]
    public partial class SpecificationDateRange {
        
        private System.DateTime arrivalDateTimeMinField;
        
        private bool arrivalDateTimeMinFieldSpecified;
        
        private System.DateTime arrivalDateTimeMaxField;
        
        private bool arrivalDateTimeMaxFieldSpecified;
        
        private System.DateTime departureDateTimeMinField;
        
        private bool departureDateTimeMinFieldSpecified;
        
        private System.DateTime departureDateTimeMaxField;
        
        private bool departureDateTimeMaxFieldSpecified;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public System.DateTime ArrivalDateTimeMin {
            get {
                return this.arrivalDateTimeMinField;
            }
            set {
                this.arrivalDateTimeMinField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ArrivalDateTimeMinSpecified {
            get {
                return this.arrivalDateTimeMinFieldSpecified;
            }
            set {
                this.arrivalDateTimeMinFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public System.DateTime ArrivalDateTimeMax {
            get {
                return this.arrivalDateTimeMaxField;
            }
            set {
                this.arrivalDateTimeMaxField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ArrivalDateTimeMaxSpecified {
            get {
                return this.arrivalDateTimeMaxFieldSpecified;
            }
            set {
                this.arrivalDateTimeMaxFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public System.DateTime DepartureDateTimeMin {
            get {
                return this.departureDateTimeMinField;
            }
            set {
                this.departureDateTimeMinField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool DepartureDateTimeMinSpecified {
            get {
                return this.departureDateTimeMinFieldSpecified;
            }
            set {
                this.departureDateTimeMinFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public System.DateTime DepartureDateTimeMax {
            get {
                return this.departureDateTimeMaxField;
            }
            set {
                this.departureDateTimeMaxField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool DepartureDateTimeMaxSpecified {
            get {
                return this.departureDateTimeMaxFieldSpecified;
            }
            set {
                this.departureDateTimeMaxFieldSpecified = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.6.81.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://pathfinder-xml/FlightHistoryService.xsd")]
    public partial class Airport {
        
        private string airportCodeField;
        
        private string nameField;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string AirportCode {
            get {
                return this.airportCodeField;
            }
            set {
                this.airportCodeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Name {
            get {
                return this.nameField;
            }
            set {
                this.nameField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.6.81.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://pathfinder-xml/FlightHistoryService.xsd")]
    public partial class Airline {
        
        private string airlineCodeField;
        
        private string nameField;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string AirlineCode {
            get {
                return this.airlineCodeField;
            }
            set {
                this.airlineCodeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Name {
            get {
                return this.nameField;
            }
            set {
                this.nameField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.6.81.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://pathfinder-xml/FlightHistoryService.xsd")]
    public partial class AirportDeicing {
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.6.1055.0")]
    public delegate void FlightHistoryGetRecordsOperationCompletedEventHandler(object sender, FlightHistoryGetRecordsOperationCompletedEventArgs e);
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.6.1055.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class FlightHistoryGetRecordsOperationCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal FlightHistoryGetRecordsOperationCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        public FlightHistoryGetRecordsResponse Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((FlightHistoryGetRecordsResponse)(this.results[0]));
            }
        }
    }
}

#pragma warning restore 1591
