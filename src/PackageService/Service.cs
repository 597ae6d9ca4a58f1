namespace selteDor.PackageService {
    using System.Diagnostics;
    using System.Xml.Serialization;
    using System;
    using System.ComponentModel;
    using System.Web.Services;
    using System.Web.Services.Protocols;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.6.1055.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Web.Services.WebServiceBindingAttribute(Name="ServiceSoap", Namespace="http://tempuri.org/")]
    public class Service : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        private AuthenticationData authenticationDataValueField;
        
        private System.Threading.SendOrPostCallback GetPackageThemeOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetAllPackacgeByThemeIdOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetDetailedPackageOperationCompleted;
        
        private System.Threading.SendOrPostCallback SendQueryRequestOperationCompleted;
        
        private bool useDefaultCredentialsSetExplicitly;
        
        public Service() {
            this.Url = "http://mobile.packageapi.example/packageservice/service.asmx";
            if ((this.IsLocalFileSystemWebService(this.Url) == true)) {
                this.UseDefaultCredentials = true;
                this.useDefaultCredentialsSetExplicitly = false;
            }
            else {
                this.useDefaultCredentialsSetExplicitly = true;
            }
        }
        
        public AuthenticationData AuthenticationDataValue {
            get {
                return this.authenticationDataValueField;
            }
            set {
                this.authenticationDataValueField = value;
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
        
        public event GetPackageThemeCompletedEventHandler GetPackageThemeCompleted;
        
        public event GetAllPackacgeByThemeIdCompletedEventHandler GetAllPackacgeByThemeIdCompleted;
        
        public event GetDetailedPackageCompletedEventHandler GetDetailedPackageCompleted;
        
        public event SendQueryRequestCompletedEventHandler SendQueryRequestCompleted;
        
        [System.Web.Services.Protocols.SoapHeaderAttribute("AuthenticationDataValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/GetPackageTheme", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public HolidayPackage[] GetPackageTheme() {
            object[] results = this.Invoke("GetPackageTheme", new object[0]);
            return ((HolidayPackage[])(results[0]));
        }
        
        public void GetPackageThemeAsync() {
            this.GetPackageThemeAsync(null);
        }
        
        public void GetPackageThemeAsync(object userState) {
            if ((this.GetPackageThemeOperationCompleted == null)) {
                this.GetPackageThemeOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetPackageThemeOperationCompleted);
            }
            this.InvokeAsync("GetPackageTheme", new object[0], this.GetPackageThemeOperationCompleted, userState);
        }
        
        private void OnGetPackageThemeOperationCompleted(object arg) {
            if ((this.GetPackageThemeCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetPackageThemeCompleted(this, new GetPackageThemeCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapHeaderAttribute("AuthenticationDataValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/GetAllPackacgeByThemeId", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public HolidayPackage[] GetAllPackacgeByThemeId(GetPackageWithThemeIdRequest request) {
            object[] results = this.Invoke("GetAllPackacgeByThemeId", new object[] {
                        request});
            return ((HolidayPackage[])(results[0]));
        }
        
        public void GetAllPackacgeByThemeIdAsync(GetPackageWithThemeIdRequest request) {
            this.GetAllPackacgeByThemeIdAsync(request, null);
        }
        
        public void GetAllPackacgeByThemeIdAsync(GetPackageWithThemeIdRequest request, object userState) {
            if ((this.GetAllPackacgeByThemeIdOperationCompleted == null)) {
                this.GetAllPackacgeByThemeIdOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetAllPackacgeByThemeIdOperationCompleted);
            }
            this.InvokeAsync("GetAllPackacgeByThemeId", new object[] {
                        request}, this.GetAllPackacgeByThemeIdOperationCompleted, userState);
        }
        
        private void OnGetAllPackacgeByThemeIdOperationCompleted(object arg) {
            if ((this.GetAllPackacgeByThemeIdCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetAllPackacgeByThemeIdCompleted(this, new GetAllPackacgeByThemeIdCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapHeaderAttribute("AuthenticationDataValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/GetDetailedPackage", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public HolidayPackage GetDetailedPackage(GetDetailedPackageRequest request) {
            object[] results = this.Invoke("GetDetailedPackage", new object[] {
                        request});
            return ((HolidayPackage)(results[0]));
        }
        
        public void GetDetailedPackageAsync(GetDetailedPackageRequest request) {
            this.GetDetailedPackageAsync(request, null);
        }
        
        public void GetDetailedPackageAsync(GetDetailedPackageRequest request, object userState) {
            if ((this.GetDetailedPackageOperationCompleted == null)) {
                this.GetDetailedPackageOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetDetailedPackageOperationCompleted);
            }
            this.InvokeAsync("GetDetailedPackage", new object[] {
                        request}, this.GetDetailedPackageOperationCompleted, userState);
        }
        
        private void OnGetDetailedPackageOperationCompleted(object arg) {
            if ((this.GetDetailedPackageCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetDetailedPackageCompleted(this, new GetDetailedPackageCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapHeaderAttribute("AuthenticationDataValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/SendQueryRequest", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public SendQueryResponse SendQueryRequest(SendQueryRequest request) {
            object[] results = this.Invoke("SendQueryRequest", new object[] {
                        request});
            return ((SendQueryResponse)(results[0]));
        }
        
        public void SendQueryRequestAsync(SendQueryRequest request) {
            this.SendQueryRequestAsync(request, null);
        }
        
        public void SendQueryRequestAsync(SendQueryRequest request, object userState) {
            if ((this.SendQueryRequestOperationCompleted == null)) {
                this.SendQueryRequestOperationCompleted = new System.Threading.SendOrPostCallback(this.OnSendQueryRequestOperationCompleted);
            }
            this.InvokeAsync("SendQueryRequest", new object[] {
                        request}, this.SendQueryRequestOperationCompleted, userState);
        }
        
        private void OnSendQueryRequestOperationCompleted(object arg) {
            if ((this.SendQueryRequestCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.SendQueryRequestCompleted(this, new SendQueryRequestCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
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
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://tempuri.org/", IsNullable=false)]
    public class AuthenticationData : System.Web.Services.Protocols.SoapHeader {
        
        private string accountCodeField;
        
        public string AccountCode {
            get {
                return this.accountCodeField;
            }
            set {
                this.accountCodeField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.6.81.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public class HolidayPackage {
        
        private int dealIdField;
        
        private string dealNameField;
        
        private string descriptionField;
        
        private string cityField;
        
        private string countryField;
        
        private int nightsField;
        
        private double packageCostField;
        
        private string accomodationField;
        
        private System.DateTime validFromField;
        
        private System.DateTime validToField;
        
        private string inclusionsField;
        
        private string priceExcludeField;
        
        private string notesField;
        
        private string termsAndConditionsField;
        
        private string mainImagePathField;
        
        private string imagePathField;
        
        private string itinerary1Field;
        
        private string itinerary2Field;
        
        private string itinerary3Field;
        
        private string itinerary4Field;
        
        private string itinerary5Field;
        
        private string itinerary6Field;
        
        private string itinerary7Field;
        
        private string itinerary8Field;
        
        private string itinerary9Field;
        
        private string itinerary10Field;
        
        private string itinerary11Field;
        
        public int DealId {
            get {
                return this.dealIdField;
            }
            set {
                this.dealIdField = value;
            }
        }
        
        public string DealName {
            get {
                return this.dealNameField;
            }
            set {
                this.dealNameField = value;
            }
        }
        
        public string Description {
            get {
                return this.descriptionField;
            }
            set {
                this.descriptionField = value;
            }
        }
        
        public string City {
            get {
                return this.cityField;
            }
            set {
                this.cityField = value;
            }
        }
        
        public string Country {
            get {
                return this.countryField;
            }
            set {
                this.countryField = value;
            }
        }
        
        public int Nights {
            get {
                return this.nightsField;
            }
            set {
                this.nightsField = value;
            }
        }
        
        public double PackageCost {
            get {
                return this.packageCostField;
            }
            set {
                this.packageCostField = value;
            }
        }
        
        public string Accomodation {
            get {
                return this.accomodationField;
            }
            set {
                this.accomodationField = value;
            }
        }
        
        public System.DateTime ValidFrom {
            get {
                return this.validFromField;
            }
            set {
                this.validFromField = value;
            }
        }
        
        public System.DateTime ValidTo {
            get {
                return this.validToField;
            }
            set {
                this.validToField = value;
            }
        }
        
        public string Inclusions {
            get {
                return this.inclusionsField;
            }
            set {
                this.inclusionsField = value;
            }
        }
        
        public string PriceExclude {
            get {
                return this.priceExcludeField;
            }
            set {
                this.priceExcludeField = value;
            }
        }
        
        public string Notes {
            get {
                return this.notesField;
            }
            set {
                this.notesField = value;
            }
        }
        
        public string TermsAndConditions {
            get {
                return this.termsAndConditionsField;
            }
            set {
                this.termsAndConditionsField = value;
            }
        }
        
        public string MainImagePath {
            get {
                return this.mainImagePathField;
            }
            set {
                this.mainImagePathField = value;
            }
        }
        
        public string ImagePath {
            get {
                return this.imagePathField;
            }
            set {
                this.imagePathField = value;
            }
        }
        
        public string Itinerary1 {
            get {
                return this.itinerary1Field;
            }
            set {
                this.itinerary1Field = value;
            }
        }
        
        public string Itinerary2 {
            get {
                return this.itinerary2Field;
            }
            set {
                this.itinerary2Field = value;
            }
        }
        
        public string Itinerary3 {
            get {
                return this.itinerary3Field;
            }
            set {
                this.itinerary3Field = value;
            }
        }
        
        public string Itinerary4 {
            get {
                return this.itinerary4Field;
            }
            set {
                this.itinerary4Field = value;
            }
        }
        
        public string Itinerary5 {
            get {
                return this.itinerary5Field;
            }
            set {
                this.itinerary5Field = value;
            }
        }
        
        public string Itinerary6 {
            get {
                return this.itinerary6Field;
            }
            set {
                this.itinerary6Field = value;
            }
        }
        
        public string Itinerary7 {
            get {
                return this.itinerary7Field;
            }
            set {
                this.itinerary7Field = value;
            }
        }
        
        public string Itinerary8 {
            get {
                return this.itinerary8Field;
            }
            set {
                this.itinerary8Field = value;
            }
        }
        
        public string Itinerary9 {
            get {
                return this.itinerary9Field;
            }
            set {
                this.itinerary9Field = value;
            }
        }
        
        public string Itinerary10 {
            get {
                return this.itinerary10Field;
            }
            set {
                this.itinerary10Field = value;
            }
        }
        
        public string Itinerary11 {
            get {
                return this.itinerary11Field;
            }
            set {
                this.itinerary11Field = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.6.81.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public class SendQueryRequest {
        
        private string toEmailIdField;
        
        private string subjectField;
        
        private string messageField;
        
        private AuthenticationData credentialsField;
        
        public string ToEmailId {
            get {
                return this.toEmailIdField;
            }
            set {
                this.toEmailIdField = value;
            }
        }
        
        public string Subject {
            get {
                return this.subjectField;
            }
            set {
                this.subjectField = value;
            }
        }
        
        public string Message {
            get {
                return this.messageField;
            }
            set {
                this.messageField = value;
            }
        }
        
        public AuthenticationData Credentials {
            get {
                return this.credentialsField;
            }
            set {
                this.credentialsField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.6.81.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public class SendQueryResponse {
        
        private Status statusField;
        
        public Status Status {
            get {
                return this.statusField;
            }
            set {
                this.statusField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.6.81.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public class Status {
        
        private string statusCodeField;
        
        private string descriptionField;
        
        public string StatusCode {
            get {
                return this.statusCodeField;
            }
            set {
                this.statusCodeField = value;
            }
        }
        
        public string Description {
            get {
                return this.descriptionField;
            }
            set {
                this.descriptionField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.6.81.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public enum PackageImageType {
        
        Destination,
        
        StdHotel,
        
        DlxHotel,
        
        PrmHotel,
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.6.1055.0")]
    public delegate void GetPackageThemeCompletedEventHandler(object sender, GetPackageThemeCompletedEventArgs e);
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.6.1055.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class GetPackageThemeCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal GetPackageThemeCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        public HolidayPackage[] Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((HolidayPackage[])(this.results[0]));
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.6.1055.0")]
    public delegate void GetAllPackacgeByThemeIdCompletedEventHandler(object sender, GetAllPackacgeByThemeIdCompletedEventArgs e);
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.6.1055.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class GetAllPackacgeByThemeIdCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal GetAllPackacgeByThemeIdCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        public HolidayPackage[] Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((HolidayPackage[])(this.results[0]));
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.6.1055.0")]
    public delegate void GetDetailedPackageCompletedEventHandler(object sender, GetDetailedPackageCompletedEventArgs e);
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.6.1055.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class GetDetailedPackageCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal GetDetailedPackageCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        public HolidayPackage Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((HolidayPackage)(this.results[0]));
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.6.1055.0")]
    public delegate void SendQueryRequestCompletedEventHandler(object sender, SendQueryRequestCompletedEventArgs e);
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.6.1055.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class SendQueryRequestCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal SendQueryRequestCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        public SendQueryResponse Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((SendQueryResponse)(this.results[0]));
            }
        }
    }
}
