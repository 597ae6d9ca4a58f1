#pragma warning disable 1591

namespace selteDor.FlightTrackerAirlineService {
    using System.Diagnostics;
    using System.Xml.Serialization;
    using System;
    using System.ComponentModel;
    using System.Web.Services;
    using System.Web.Services.Protocols;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.6.1055.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Web.Services.WebServiceBindingAttribute(Name="AirlineGetAirlinesSOAPBinding", Namespace="http://pathfinder-xml/AirlineService")]
    public partial class AirlineGetAirlinesSOAPBinding : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        private System.Threading.SendOrPostCallback AirlineGetAirlinesOperationOperationCompleted;
        
        private bool useDefaultCredentialsSetExplicitly;
        
        public AirlineGetAirlinesSOAPBinding() {
            this.Url = "http://flighttracker.example/pathfinder-xml/services/AirlineGetAirlinesService";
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
        
        public event AirlineGetAirlinesOperationCompletedEventHandler AirlineGetAirlinesOperationCompleted;
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://pathfinder-xml/AirlineService/AirlineGetAirlinesOperation", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Bare)]
        [return: System.Xml.Serialization.XmlElementAttribute("AirlineGetAirlinesResponse", Namespace="http://pathfinder-xml/AirlineService.xsd")]
        public AirlineGetAirlinesResponse AirlineGetAirlinesOperation([System.Xml.Serialization.XmlElementAttribute(Namespace="http://pathfinder-xml/AirlineService.xsd")] AirlineGetAirlinesRequest AirlineGetAirlinesRequest) {
            object[] results = this.Invoke("AirlineGetAirlinesOperation", new object[] {
                        AirlineGetAirlinesRequest});
            return ((AirlineGetAirlinesResponse)(results[0]));
        }
        
        public void AirlineGetAirlinesOperationAsync(AirlineGetAirlinesRequest AirlineGetAirlinesRequest) {
            this.AirlineGetAirlinesOperationAsync(AirlineGetAirlinesRequest, null);
        }
        
        public void AirlineGetAirlinesOperationAsync(AirlineGetAirlinesRequest AirlineGetAirlinesRequest, object userState) {
            if ((this.AirlineGetAirlinesOperationOperationCompleted == null)) {
                this.AirlineGetAirlinesOperationOperationCompleted = new System.Threading.SendOrPostCallback(this.OnAirlineGetAirlinesOperationOperationCompleted);
            }
            this.InvokeAsync("AirlineGetAirlinesOperation", new object[] {
                        AirlineGetAirlinesRequest}, this.AirlineGetAirlinesOperationOperationCompleted, userState);
        }
        
        private void OnAirlineGetAirlinesOperationOperationCompleted(object arg) {
            if ((this.AirlineGetAirlinesOperationCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.AirlineGetAirlinesOperationCompleted(this, new AirlineGetAirlinesOperationCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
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
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://pathfinder-xml/AirlineService.xsd")]
    public partial class AirlineGetAirlinesRequest {
        
        private Login loginField;
        
        private AirlineGetAirlinesInfo airlineGetAirlinesInfoField;
        
        public Login Login {
            get {
                return this.loginField;
            }
            set {
                this.loginField = value;
            }
        }
        
        public AirlineGetAirlinesInfo AirlineGetAirlinesInfo {
            get {
                return this.airlineGetAirlinesInfoField;
            }
            set {
                this.airlineGetAirlinesInfoField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.6.81.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://pathfinder-xml/AirlineService.xsd")]
    public partial class AirlineGetAirlinesInfo {
        
        private SpecificationMatching specificationMatchingField;
        
        public SpecificationMatching SpecificationMatching {
            get {
                return this.specificationMatchingField;
            }
            set {
                this.specificationMatchingField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.6.81.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://pathfinder-xml/AirlineService.xsd")]
    public partial class AirlineGetAirlinesResponse {
        
        private Airline[] airlineField;
        
        private Error errorField;
        
        [System.Xml.Serialization.XmlElementAttribute("Airline")]
        public Airline[] Airline {
            get {
                return this.airlineField;
            }
            set {
                this.airlineField = value;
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
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://pathfinder-xml/AirlineService.xsd")]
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
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://pathfinder-xml/AirlineService.xsd")]
    public partial class SpecificationMatching {
        
        private string matchStringField;
        
        private string matchAirlineNameField;
        
        private string matchAirlineCodeField;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string MatchString {
            get {
                return this.matchStringField;
            }
            set {
                this.matchStringField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string MatchAirlineName {
            get {
                return this.matchAirlineNameField;
            }
            set {
                this.matchAirlineNameField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string MatchAirlineCode {
            get {
                return this.matchAirlineCodeField;
            }
            set {
                this.matchAirlineCodeField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.6.81.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://pathfinder-xml/AirlineService.xsd")]
    public partial class Airline {
        
        private string airlineCodeField;
        
        private string nameField;
        
        private string iATACodeField;
        
        private string iCAOCodeField;
        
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
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string IATACode {
            get {
                return this.iATACodeField;
            }
            set {
                this.iATACodeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string ICAOCode {
            get {
                return this.iCAOCodeField;
            }
            set {
                this.iCAOCodeField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.6.81.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://pathfinder-xml/AirlineService.xsd")]
    public partial class Error {
        
        private string majorCodeField;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string MajorCode {
            get {
                return this.majorCodeField;
            }
            set {
                this.majorCodeField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.6.1055.0")]
    public delegate void AirlineGetAirlinesOperationCompletedEventHandler(object sender, AirlineGetAirlinesOperationCompletedEventArgs e);
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.6.1055.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class AirlineGetAirlinesOperationCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal AirlineGetAirlinesOperationCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        public AirlineGetAirlinesResponse Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((AirlineGetAirlinesResponse)(this.results[0]));
            }
        }
    }
}

#pragma warning restore 1591
