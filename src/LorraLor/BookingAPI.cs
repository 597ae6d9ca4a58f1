using System;
using System.ComponentModel;
using System.Diagnostics;
using System.Web.Services;
using System.Web.Services.Protocols;
using System.Xml.Serialization;

namespace selteDor.LorraLor {

[System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.6.1055.0")]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Web.Services.WebServiceBindingAttribute(Name="BookingAPISoap", Namespace="http://192.168.0.170/TT/BookingAPI")]
public class BookingAPI : System.Web.Services.Protocols.SoapHttpClientProtocol {
	private AuthenticationData authenticationDataValueField;

	private System.Threading.SendOrPostCallback GetMobileSettingOperationCompleted;

	private System.Threading.SendOrPostCallback GetMobileFAQOperationCompleted;

	private System.Threading.SendOrPostCallback HoldBookingSendEmailOperationCompleted;

	private System.Threading.SendOrPostCallback GetAirportListOperationCompleted;

	private System.Threading.SendOrPostCallback GetAirlineListOperationCompleted;

	private System.Threading.SendOrPostCallback SearchOperationCompleted;

	private System.Threading.SendOrPostCallback GetFareRuleOperationCompleted;

	private System.Threading.SendOrPostCallback BookOperationCompleted;

	private System.Threading.SendOrPostCallback CancelItineraryOperationCompleted;

	private System.Threading.SendOrPostCallback TicketOperationCompleted;

	private System.Threading.SendOrPostCallback GetHoldBookingOperationCompleted;

	private System.Threading.SendOrPostCallback ResetPasswordOperationCompleted;

	private System.Threading.SendOrPostCallback SingUpMobileUserOperationCompleted;

	private bool useDefaultCredentialsSetExplicitly;

	public BookingAPI() {
		this.Url = "http://mobile.bookingapi.example/bookingapi/bookingapi.asmx";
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
	
	public event GetMobileSettingCompletedEventHandler GetMobileSettingCompleted;
	
	public event GetMobileFAQCompletedEventHandler GetMobileFAQCompleted;
	
	public event HoldBookingSendEmailCompletedEventHandler HoldBookingSendEmailCompleted;
	
	public event GetAirportListCompletedEventHandler GetAirportListCompleted;
	
	public event GetAirlineListCompletedEventHandler GetAirlineListCompleted;
	
	public event SearchCompletedEventHandler SearchCompleted;
	
	public event GetFareRuleCompletedEventHandler GetFareRuleCompleted;
	
	public event BookCompletedEventHandler BookCompleted;
	
	public event CancelItineraryCompletedEventHandler CancelItineraryCompleted;
	
	public event TicketCompletedEventHandler TicketCompleted;
	
	public event GetHoldBookingCompletedEventHandler GetHoldBookingCompleted;
	
	public event ResetPasswordCompletedEventHandler ResetPasswordCompleted;
	
	public event SingUpMobileUserCompletedEventHandler SingUpMobileUserCompleted;
	
	[System.Web.Services.Protocols.SoapHeaderAttribute("AuthenticationDataValue")]
	[System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://192.168.0.170/TT/BookingAPI/GetMobileSetting", RequestNamespace="http://192.168.0.170/TT/BookingAPI", ResponseNamespace="http://192.168.0.170/TT/BookingAPI", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
	public WSMobileSetting GetMobileSetting() {
		object[] results = this.Invoke("GetMobileSetting", new object[0]);
		return ((WSMobileSetting)(results[0]));
	}
	
	public void GetMobileSettingAsync() {
		this.GetMobileSettingAsync(null);
	}
	
	public void GetMobileSettingAsync(object userState) {
		if ((this.GetMobileSettingOperationCompleted == null)) {
			this.GetMobileSettingOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetMobileSettingOperationCompleted);
		}
		this.InvokeAsync("GetMobileSetting", new object[0], this.GetMobileSettingOperationCompleted, userState);
	}
	
	private void OnGetMobileSettingOperationCompleted(object arg) {
		if ((this.GetMobileSettingCompleted != null)) {
			System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
			this.GetMobileSettingCompleted(this, new GetMobileSettingCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
		}
	}
	
	[System.Web.Services.Protocols.SoapHeaderAttribute("AuthenticationDataValue")]
	[System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://192.168.0.170/TT/BookingAPI/GetMobileFAQ", RequestNamespace="http://192.168.0.170/TT/BookingAPI", ResponseNamespace="http://192.168.0.170/TT/BookingAPI", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
	public WSMobileFaq[] GetMobileFAQ() {
		object[] results = this.Invoke("GetMobileFAQ", new object[0]);
		return ((WSMobileFaq[])(results[0]));
	}
	
	public void GetMobileFAQAsync() {
		this.GetMobileFAQAsync(null);
	}
	
	public void GetMobileFAQAsync(object userState) {
		if ((this.GetMobileFAQOperationCompleted == null)) {
			this.GetMobileFAQOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetMobileFAQOperationCompleted);
		}
		this.InvokeAsync("GetMobileFAQ", new object[0], this.GetMobileFAQOperationCompleted, userState);
	}
	
	private void OnGetMobileFAQOperationCompleted(object arg) {
		if ((this.GetMobileFAQCompleted != null)) {
			System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
			this.GetMobileFAQCompleted(this, new GetMobileFAQCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
		}
	}
	
	[System.Web.Services.Protocols.SoapHeaderAttribute("AuthenticationDataValue")]
	[System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://192.168.0.170/TT/BookingAPI/HoldBookingSendEmail", RequestNamespace="http://192.168.0.170/TT/BookingAPI", ResponseNamespace="http://192.168.0.170/TT/BookingAPI", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
	public WSSendEmailResponse HoldBookingSendEmail(string emailType, string subject, string body) {
		object[] results = this.Invoke("HoldBookingSendEmail", new object[] {
					emailType,
					subject,
					body});
		return ((WSSendEmailResponse)(results[0]));
	}
	
	public void HoldBookingSendEmailAsync(string emailType, string subject, string body) {
		this.HoldBookingSendEmailAsync(emailType, subject, body, null);
	}
	
	public void HoldBookingSendEmailAsync(string emailType, string subject, string body, object userState) {
		if ((this.HoldBookingSendEmailOperationCompleted == null)) {
			this.HoldBookingSendEmailOperationCompleted = new System.Threading.SendOrPostCallback(this.OnHoldBookingSendEmailOperationCompleted);
		}
		this.InvokeAsync("HoldBookingSendEmail", new object[] {
					emailType,
					subject,
					body}, this.HoldBookingSendEmailOperationCompleted, userState);
	}
	
	private void OnHoldBookingSendEmailOperationCompleted(object arg) {
		if ((this.HoldBookingSendEmailCompleted != null)) {
			System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
			this.HoldBookingSendEmailCompleted(this, new HoldBookingSendEmailCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
		}
	}
	
	[System.Web.Services.Protocols.SoapHeaderAttribute("AuthenticationDataValue")]
	[System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://192.168.0.170/TT/BookingAPI/GetAirportList", RequestNamespace="http://192.168.0.170/TT/BookingAPI", ResponseNamespace="http://192.168.0.170/TT/BookingAPI", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
	public WSAirportListResponse GetAirportList(WSAirport airport) {
		object[] results = this.Invoke("GetAirportList", new object[] {
					airport});
		return ((WSAirportListResponse)(results[0]));
	}
	
	public void GetAirportListAsync(WSAirport airport) {
		this.GetAirportListAsync(airport, null);
	}
	
	public void GetAirportListAsync(WSAirport airport, object userState) {
		if ((this.GetAirportListOperationCompleted == null)) {
			this.GetAirportListOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetAirportListOperationCompleted);
		}
		this.InvokeAsync("GetAirportList", new object[] {
					airport}, this.GetAirportListOperationCompleted, userState);
	}
	
	private void OnGetAirportListOperationCompleted(object arg) {
		if ((this.GetAirportListCompleted != null)) {
			System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
			this.GetAirportListCompleted(this, new GetAirportListCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
		}
	}
	
	[System.Web.Services.Protocols.SoapHeaderAttribute("AuthenticationDataValue")]
	[System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://192.168.0.170/TT/BookingAPI/GetAirlineList", RequestNamespace="http://192.168.0.170/TT/BookingAPI", ResponseNamespace="http://192.168.0.170/TT/BookingAPI", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
	public WSAirlineListResponse GetAirlineList(string airlineCode) {
		object[] results = this.Invoke("GetAirlineList", new object[] {
					airlineCode});
		return ((WSAirlineListResponse)(results[0]));
	}
	
	public void GetAirlineListAsync(string airlineCode) {
		this.GetAirlineListAsync(airlineCode, null);
	}
	
	public void GetAirlineListAsync(string airlineCode, object userState) {
		if ((this.GetAirlineListOperationCompleted == null)) {
			this.GetAirlineListOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetAirlineListOperationCompleted);
		}
		this.InvokeAsync("GetAirlineList", new object[] {
					airlineCode}, this.GetAirlineListOperationCompleted, userState);
	}
	
	private void OnGetAirlineListOperationCompleted(object arg) {
		if ((this.GetAirlineListCompleted != null)) {
			System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
			this.GetAirlineListCompleted(this, new GetAirlineListCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
		}
	}
	
	[System.Web.Services.Protocols.SoapHeaderAttribute("AuthenticationDataValue")]
	[System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://192.168.0.170/TT/BookingAPI/Search", RequestNamespace="http://192.168.0.170/TT/BookingAPI", ResponseNamespace="http://192.168.0.170/TT/BookingAPI", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
	public WSSearchResponse Search(WSSearchRequest request) {
		object[] results = this.Invoke("Search", new object[] {
					request});
		return ((WSSearchResponse)(results[0]));
	}
	
	public void SearchAsync(WSSearchRequest request) {
		this.SearchAsync(request, null);
	}
	
	public void SearchAsync(WSSearchRequest request, object userState) {
		if ((this.SearchOperationCompleted == null)) {
			this.SearchOperationCompleted = new System.Threading.SendOrPostCallback(this.OnSearchOperationCompleted);
		}
		this.InvokeAsync("Search", new object[] {
					request}, this.SearchOperationCompleted, userState);
	}
	
	private void OnSearchOperationCompleted(object arg) {
		if ((this.SearchCompleted != null)) {
			System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
			this.SearchCompleted(this, new SearchCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
		}
	}
	
	[System.Web.Services.Protocols.SoapHeaderAttribute("AuthenticationDataValue")]
	[System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://192.168.0.170/TT/BookingAPI/GetFareRule", RequestNamespace="http://192.168.0.170/TT/BookingAPI", ResponseNamespace="http://192.168.0.170/TT/BookingAPI", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
	public WSFareRuleResponse GetFareRule(WSFareRuleRequest fareRuleRequest, string sessionId) {
		object[] results = this.Invoke("GetFareRule", new object[] {
					fareRuleRequest,
					sessionId});
		return ((WSFareRuleResponse)(results[0]));
	}
	
	public void GetFareRuleAsync(WSFareRuleRequest fareRuleRequest, string sessionId) {
		this.GetFareRuleAsync(fareRuleRequest, sessionId, null);
	}
	
	public void GetFareRuleAsync(WSFareRuleRequest fareRuleRequest, string sessionId, object userState) {
		if ((this.GetFareRuleOperationCompleted == null)) {
			this.GetFareRuleOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetFareRuleOperationCompleted);
		}
		this.InvokeAsync("GetFareRule", new object[] {
					fareRuleRequest,
					sessionId}, this.GetFareRuleOperationCompleted, userState);
	}
	
	private void OnGetFareRuleOperationCompleted(object arg) {
		if ((this.GetFareRuleCompleted != null)) {
			System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
			this.GetFareRuleCompleted(this, new GetFareRuleCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
		}
	}
	
	[System.Web.Services.Protocols.SoapHeaderAttribute("AuthenticationDataValue")]
	[System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://192.168.0.170/TT/BookingAPI/Book", RequestNamespace="http://192.168.0.170/TT/BookingAPI", ResponseNamespace="http://192.168.0.170/TT/BookingAPI", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
	public WSBookResponse Book(WSBookRequest bookRequest) {
		object[] results = this.Invoke("Book", new object[] {
					bookRequest});
		return ((WSBookResponse)(results[0]));
	}
	
	public void BookAsync(WSBookRequest bookRequest) {
		this.BookAsync(bookRequest, null);
	}
	
	public void BookAsync(WSBookRequest bookRequest, object userState) {
		if ((this.BookOperationCompleted == null)) {
			this.BookOperationCompleted = new System.Threading.SendOrPostCallback(this.OnBookOperationCompleted);
		}
		this.InvokeAsync("Book", new object[] {
					bookRequest}, this.BookOperationCompleted, userState);
	}
	
	private void OnBookOperationCompleted(object arg) {
		if ((this.BookCompleted != null)) {
			System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
			this.BookCompleted(this, new BookCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
		}
	}
	
	[System.Web.Services.Protocols.SoapHeaderAttribute("AuthenticationDataValue")]
	[System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://192.168.0.170/TT/BookingAPI/CancelItinerary", RequestNamespace="http://192.168.0.170/TT/BookingAPI", ResponseNamespace="http://192.168.0.170/TT/BookingAPI", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
	public WSCancelItineraryResponse CancelItinerary(WSCancelItineraryRequest cancelItineraryRequest) {
		object[] results = this.Invoke("CancelItinerary", new object[] {
					cancelItineraryRequest});
		return ((WSCancelItineraryResponse)(results[0]));
	}
	
	public void CancelItineraryAsync(WSCancelItineraryRequest cancelItineraryRequest) {
		this.CancelItineraryAsync(cancelItineraryRequest, null);
	}
	
	public void CancelItineraryAsync(WSCancelItineraryRequest cancelItineraryRequest, object userState) {
		if ((this.CancelItineraryOperationCompleted == null)) {
			this.CancelItineraryOperationCompleted = new System.Threading.SendOrPostCallback(this.OnCancelItineraryOperationCompleted);
		}
		this.InvokeAsync("CancelItinerary", new object[] {
					cancelItineraryRequest}, this.CancelItineraryOperationCompleted, userState);
	}
	
	private void OnCancelItineraryOperationCompleted(object arg) {
		if ((this.CancelItineraryCompleted != null)) {
			System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
			this.CancelItineraryCompleted(this, new CancelItineraryCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
		}
	}
	
	[System.Web.Services.Protocols.SoapHeaderAttribute("AuthenticationDataValue")]
	[System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://192.168.0.170/TT/BookingAPI/Ticket", RequestNamespace="http://192.168.0.170/TT/BookingAPI", ResponseNamespace="http://192.168.0.170/TT/BookingAPI", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
	public WSTicketResponse Ticket(WSTicketRequest ticketRequest) {
		object[] results = this.Invoke("Ticket", new object[] {
					ticketRequest});
		return ((WSTicketResponse)(results[0]));
	}
	
	public void TicketAsync(WSTicketRequest ticketRequest) {
		this.TicketAsync(ticketRequest, null);
	}
	
	public void TicketAsync(WSTicketRequest ticketRequest, object userState) {
		if ((this.TicketOperationCompleted == null)) {
			this.TicketOperationCompleted = new System.Threading.SendOrPostCallback(this.OnTicketOperationCompleted);
		}
		this.InvokeAsync("Ticket", new object[] {
					ticketRequest}, this.TicketOperationCompleted, userState);
	}
	
	private void OnTicketOperationCompleted(object arg) {
		if ((this.TicketCompleted != null)) {
			System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
			this.TicketCompleted(this, new TicketCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
		}
	}
	
	[System.Web.Services.Protocols.SoapHeaderAttribute("AuthenticationDataValue")]
	[System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://192.168.0.170/TT/BookingAPI/AddPendingBookingDetail", RequestNamespace="http://192.168.0.170/TT/BookingAPI", ResponseNamespace="http://192.168.0.170/TT/BookingAPI", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
	public WSAddPendingBookingResponse AddPendingBookingDetail(WSAddPendingBookingRequest addPendingBookingRequest) {
		object[] results = this.Invoke("AddPendingBookingDetail", new object[] {
					addPendingBookingRequest});
		return ((WSAddPendingBookingResponse)(results[0]));
	}
	
	[System.Web.Services.Protocols.SoapHeaderAttribute("AuthenticationDataValue")]
	[System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://192.168.0.170/TT/BookingAPI/UpdatePendingBookingDetail", RequestNamespace="http://192.168.0.170/TT/BookingAPI", ResponseNamespace="http://192.168.0.170/TT/BookingAPI", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
	public WSUpdatePendingBookingResponse UpdatePendingBookingDetail(WSUpdatePendingBookingRequest updatePendingBookingRequest) {
		object[] results = this.Invoke("UpdatePendingBookingDetail", new object[] {
					updatePendingBookingRequest});
		return ((WSUpdatePendingBookingResponse)(results[0]));
	}
	
	[System.Web.Services.Protocols.SoapHeaderAttribute("AuthenticationDataValue")]
	[System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://192.168.0.170/TT/BookingAPI/AddBookingDetail", RequestNamespace="http://192.168.0.170/TT/BookingAPI", ResponseNamespace="http://192.168.0.170/TT/BookingAPI", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
	public WSAddBookingResponse AddBookingDetail(WSAddBookingRequest addBookingRequest) {
		object[] results = this.Invoke("AddBookingDetail", new object[] {
					addBookingRequest});
		return ((WSAddBookingResponse)(results[0]));
	}
	
	[System.Web.Services.Protocols.SoapHeaderAttribute("AuthenticationDataValue")]
	[System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://192.168.0.170/TT/BookingAPI/GetBooking", RequestNamespace="http://192.168.0.170/TT/BookingAPI", ResponseNamespace="http://192.168.0.170/TT/BookingAPI", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
	public WSGetBookingResponse GetBooking(WSGetBookingRequest getBookingRequest) {
		object[] results = this.Invoke("GetBooking", new object[] {
					getBookingRequest});
		return ((WSGetBookingResponse)(results[0]));
	}
	
	[System.Web.Services.Protocols.SoapHeaderAttribute("AuthenticationDataValue")]
	[System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://192.168.0.170/TT/BookingAPI/SaveAndEmailTicketDetails", RequestNamespace="http://192.168.0.170/TT/BookingAPI", ResponseNamespace="http://192.168.0.170/TT/BookingAPI", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
	public WSStatus SaveAndEmailTicketDetails(WSSaveTicketDetailRequest saveTicketDetailRequest) {
		object[] results = this.Invoke("SaveAndEmailTicketDetails", new object[] {
					saveTicketDetailRequest});
		return ((WSStatus)(results[0]));
	}
	
	[System.Web.Services.Protocols.SoapHeaderAttribute("AuthenticationDataValue")]
	[System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://192.168.0.170/TT/BookingAPI/AuditIphone", RequestNamespace="http://192.168.0.170/TT/BookingAPI", ResponseNamespace="http://192.168.0.170/TT/BookingAPI", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
	public void AuditIphone(WSAuditIphone auditIphone) {
		this.Invoke("AuditIphone", new object[] {
					auditIphone});
	}
	
	[System.Web.Services.Protocols.SoapHeaderAttribute("AuthenticationDataValue")]
	[System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://192.168.0.170/TT/BookingAPI/AuditMobile", RequestNamespace="http://192.168.0.170/TT/BookingAPI", ResponseNamespace="http://192.168.0.170/TT/BookingAPI", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
	public void AuditMobile(WSAuditMobileRequest auditMobileRequest) {
		this.Invoke("AuditMobile", new object[] {
					auditMobileRequest});
	}
	
	[System.Web.Services.Protocols.SoapHeaderAttribute("AuthenticationDataValue")]
	[System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://192.168.0.170/TT/BookingAPI/GetHoldBooking", RequestNamespace="http://192.168.0.170/TT/BookingAPI", ResponseNamespace="http://192.168.0.170/TT/BookingAPI", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
	public WSGetHoldBookingResponse GetHoldBooking() {
		object[] results = this.Invoke("GetHoldBooking", new object[0]);
		return ((WSGetHoldBookingResponse)(results[0]));
	}
	
	public void GetHoldBookingAsync() {
		this.GetHoldBookingAsync(null);
	}
	
	public void GetHoldBookingAsync(object userState) {
		if ((this.GetHoldBookingOperationCompleted == null)) {
			this.GetHoldBookingOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetHoldBookingOperationCompleted);
		}
		this.InvokeAsync("GetHoldBooking", new object[0], this.GetHoldBookingOperationCompleted, userState);
	}
	
	private void OnGetHoldBookingOperationCompleted(object arg) {
		if ((this.GetHoldBookingCompleted != null)) {
			System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
			this.GetHoldBookingCompleted(this, new GetHoldBookingCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
		}
	}
	
	[System.Web.Services.Protocols.SoapHeaderAttribute("AuthenticationDataValue")]
	[System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://192.168.0.170/TT/BookingAPI/ResetPassword", RequestNamespace="http://192.168.0.170/TT/BookingAPI", ResponseNamespace="http://192.168.0.170/TT/BookingAPI", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
	public WSStatus ResetPassword(string emailId) {
		object[] results = this.Invoke("ResetPassword", new object[] {
					emailId});
		return ((WSStatus)(results[0]));
	}
	
	public void ResetPasswordAsync(string emailId) {
		this.ResetPasswordAsync(emailId, null);
	}
	
	public void ResetPasswordAsync(string emailId, object userState) {
		if ((this.ResetPasswordOperationCompleted == null)) {
			this.ResetPasswordOperationCompleted = new System.Threading.SendOrPostCallback(this.OnResetPasswordOperationCompleted);
		}
		this.InvokeAsync("ResetPassword", new object[] {
					emailId}, this.ResetPasswordOperationCompleted, userState);
	}
	
	private void OnResetPasswordOperationCompleted(object arg) {
		if ((this.ResetPasswordCompleted != null)) {
			System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
			this.ResetPasswordCompleted(this, new ResetPasswordCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
		}
	}
	
	[System.Web.Services.Protocols.SoapHeaderAttribute("AuthenticationDataValue")]
	[System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://192.168.0.170/TT/BookingAPI/SingUpMobileUser", RequestNamespace="http://192.168.0.170/TT/BookingAPI", ResponseNamespace="http://192.168.0.170/TT/BookingAPI", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
	public WSStatus SingUpMobileUser(string agencyEmailId, string emailId, bool emailMeDeals, string accountCode) {
		object[] results = this.Invoke("SingUpMobileUser", new object[] {
					agencyEmailId,
					emailId,
					emailMeDeals,
					accountCode});
		return ((WSStatus)(results[0]));
	}
	
	public void SingUpMobileUserAsync(string agencyEmailId, string emailId, bool emailMeDeals, string accountCode) {
		this.SingUpMobileUserAsync(agencyEmailId, emailId, emailMeDeals, accountCode, null);
	}
	
	public void SingUpMobileUserAsync(string agencyEmailId, string emailId, bool emailMeDeals, string accountCode, object userState) {
		if ((this.SingUpMobileUserOperationCompleted == null)) {
			this.SingUpMobileUserOperationCompleted = new System.Threading.SendOrPostCallback(this.OnSingUpMobileUserOperationCompleted);
		}
		this.InvokeAsync("SingUpMobileUser", new object[] {
					agencyEmailId,
					emailId,
					emailMeDeals,
					accountCode}, this.SingUpMobileUserOperationCompleted, userState);
	}
	
	private void OnSingUpMobileUserOperationCompleted(object arg) {
		if ((this.SingUpMobileUserCompleted != null)) {
			System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
			this.SingUpMobileUserCompleted(this, new SingUpMobileUserCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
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

[System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.6.1055.0")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://192.168.0.170/TT/BookingAPI")]
[System.Xml.Serialization.XmlRootAttribute(Namespace="http://192.168.0.170/TT/BookingAPI", IsNullable=false)]
public class AuthenticationData : System.Web.Services.Protocols.SoapHeader {
	private string accountCodeField;
	
	private string siteNameField;
	
	private string userNameField;
	
	private string passwordField;
	
	public string AccountCode {
		get {
			return this.accountCodeField;
		}
		set {
			this.accountCodeField = value;
		}
	}
	
	public string SiteName {
		get {
			return this.siteNameField;
		}
		set {
			this.siteNameField = value;
		}
	}
	
	public string UserName {
		get {
			return this.userNameField;
		}
		set {
			this.userNameField = value;
		}
	}
	
	public string Password {
		get {
			return this.passwordField;
		}
		set {
			this.passwordField = value;
		}
	}
}

[System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.6.1055.0")]
public delegate void GetMobileSettingCompletedEventHandler(object sender, GetMobileSettingCompletedEventArgs e);

[System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.6.1055.0")]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
public class GetMobileSettingCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
	
	private object[] results;
	
	internal GetMobileSettingCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
				base(exception, cancelled, userState) {
		this.results = results;
	}
	
	public WSMobileSetting Result {
		get {
			this.RaiseExceptionIfNecessary();
			return ((WSMobileSetting)(this.results[0]));
		}
	}
}

[System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.6.1055.0")]
public delegate void GetMobileFAQCompletedEventHandler(object sender, GetMobileFAQCompletedEventArgs e);

[System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.6.1055.0")]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
public class GetMobileFAQCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
	
	private object[] results;
	
	internal GetMobileFAQCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
				base(exception, cancelled, userState) {
		this.results = results;
	}
	
	public WSMobileFaq[] Result {
		get {
			this.RaiseExceptionIfNecessary();
			return ((WSMobileFaq[])(this.results[0]));
		}
	}
}

[System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.6.1055.0")]
public delegate void HoldBookingSendEmailCompletedEventHandler(object sender, HoldBookingSendEmailCompletedEventArgs e);

[System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.6.1055.0")]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
public class HoldBookingSendEmailCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
	
	private object[] results;
	
	internal HoldBookingSendEmailCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
				base(exception, cancelled, userState) {
		this.results = results;
	}
	
	public WSSendEmailResponse Result {
		get {
			this.RaiseExceptionIfNecessary();
			return ((WSSendEmailResponse)(this.results[0]));
		}
	}
}

[System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.6.1055.0")]
public delegate void GetAirportListCompletedEventHandler(object sender, GetAirportListCompletedEventArgs e);

[System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.6.1055.0")]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
public class GetAirportListCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
	
	private object[] results;
	
	internal GetAirportListCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
				base(exception, cancelled, userState) {
		this.results = results;
	}
	
	public WSAirportListResponse Result {
		get {
			this.RaiseExceptionIfNecessary();
			return ((WSAirportListResponse)(this.results[0]));
		}
	}
}

[System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.6.1055.0")]
public delegate void GetAirlineListCompletedEventHandler(object sender, GetAirlineListCompletedEventArgs e);

[System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.6.1055.0")]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
public class GetAirlineListCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
	
	private object[] results;
	
	internal GetAirlineListCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
				base(exception, cancelled, userState) {
		this.results = results;
	}
	
	public WSAirlineListResponse Result {
		get {
			this.RaiseExceptionIfNecessary();
			return ((WSAirlineListResponse)(this.results[0]));
		}
	}
}

[System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.6.1055.0")]
public delegate void SearchCompletedEventHandler(object sender, SearchCompletedEventArgs e);

[System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.6.1055.0")]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
public class SearchCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
	
	private object[] results;
	
	internal SearchCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
				base(exception, cancelled, userState) {
		this.results = results;
	}
	
	public WSSearchResponse Result {
		get {
			this.RaiseExceptionIfNecessary();
			return ((WSSearchResponse)(this.results[0]));
		}
	}
}

[System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.6.1055.0")]
public delegate void GetFareRuleCompletedEventHandler(object sender, GetFareRuleCompletedEventArgs e);

[System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.6.1055.0")]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
public class GetFareRuleCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
	
	private object[] results;
	
	internal GetFareRuleCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
				base(exception, cancelled, userState) {
		this.results = results;
	}
	
	public WSFareRuleResponse Result {
		get {
			this.RaiseExceptionIfNecessary();
			return ((WSFareRuleResponse)(this.results[0]));
		}
	}
}

[System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.6.1055.0")]
public delegate void BookCompletedEventHandler(object sender, BookCompletedEventArgs e);

[System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.6.1055.0")]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
public class BookCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
	
	private object[] results;
	
	internal BookCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
				base(exception, cancelled, userState) {
		this.results = results;
	}
	
	public WSBookResponse Result {
		get {
			this.RaiseExceptionIfNecessary();
			return ((WSBookResponse)(this.results[0]));
		}
	}
}

[System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.6.1055.0")]
public delegate void CancelItineraryCompletedEventHandler(object sender, CancelItineraryCompletedEventArgs e);

[System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.6.1055.0")]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
public class CancelItineraryCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
	
	private object[] results;
	
	internal CancelItineraryCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
				base(exception, cancelled, userState) {
		this.results = results;
	}
	
	public WSCancelItineraryResponse Result {
		get {
			this.RaiseExceptionIfNecessary();
			return ((WSCancelItineraryResponse)(this.results[0]));
		}
	}
}

[System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.6.1055.0")]
public delegate void TicketCompletedEventHandler(object sender, TicketCompletedEventArgs e);

[System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.6.1055.0")]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
public class TicketCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
	
	private object[] results;
	
	internal TicketCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
				base(exception, cancelled, userState) {
		this.results = results;
	}
	
	public WSTicketResponse Result {
		get {
			this.RaiseExceptionIfNecessary();
			return ((WSTicketResponse)(this.results[0]));
		}
	}
}

[System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.6.1055.0")]
public delegate void GetHoldBookingCompletedEventHandler(object sender, GetHoldBookingCompletedEventArgs e);

[System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.6.1055.0")]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
public class GetHoldBookingCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
	
	private object[] results;
	
	internal GetHoldBookingCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
				base(exception, cancelled, userState) {
		this.results = results;
	}
	
	public WSGetHoldBookingResponse Result {
		get {
			this.RaiseExceptionIfNecessary();
			return ((WSGetHoldBookingResponse)(this.results[0]));
		}
	}
}

[System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.6.1055.0")]
public delegate void ResetPasswordCompletedEventHandler(object sender, ResetPasswordCompletedEventArgs e);

[System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.6.1055.0")]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
public class ResetPasswordCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
	
	private object[] results;
	
	internal ResetPasswordCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
				base(exception, cancelled, userState) {
		this.results = results;
	}
	
	public WSStatus Result {
		get {
			this.RaiseExceptionIfNecessary();
			return ((WSStatus)(this.results[0]));
		}
	}
}

[System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.6.1055.0")]
public delegate void SingUpMobileUserCompletedEventHandler(object sender, SingUpMobileUserCompletedEventArgs e);

[System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.6.1055.0")]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
public class SingUpMobileUserCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
	
	private object[] results;
	
	internal SingUpMobileUserCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
				base(exception, cancelled, userState) {
		this.results = results;
	}
	
	public WSStatus Result {
		get {
			this.RaiseExceptionIfNecessary();
			return ((WSStatus)(this.results[0]));
		}
	}
}

}
