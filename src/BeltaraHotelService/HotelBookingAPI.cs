using System;
using System.ComponentModel;
using System.Diagnostics;
using System.Web.Services;
using System.Web.Services.Protocols;
using System.Xml.Serialization;

namespace selteDor.BeltaraHotelService {

[System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.6.1055.0")]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Web.Services.WebServiceBindingAttribute(Name="HotelBookingAPISoap", Namespace="http://BeltaraTravel/HotelBookingApi")]
public class HotelBookingAPI : System.Web.Services.Protocols.SoapHttpClientProtocol {
	private AuthenticationData authenticationDataValueField;

	private System.Threading.SendOrPostCallback SearchOperationCompleted;

	private System.Threading.SendOrPostCallback Search1OperationCompleted;

	private System.Threading.SendOrPostCallback SearchHotelOnlyOperationCompleted;

	private System.Threading.SendOrPostCallback GetRoomDetailsOperationCompleted;

	private System.Threading.SendOrPostCallback GetRoomDetails1OperationCompleted;

	private System.Threading.SendOrPostCallback GetHotelDetailsOperationCompleted;

	private System.Threading.SendOrPostCallback GetHotelDetails1OperationCompleted;

	private System.Threading.SendOrPostCallback GetCancellationPolicyOperationCompleted;

	private System.Threading.SendOrPostCallback GetCancellationPolicy1OperationCompleted;

	private System.Threading.SendOrPostCallback GetCancellationPolicyNewOperationCompleted;

	private System.Threading.SendOrPostCallback BookOperationCompleted;

	private System.Threading.SendOrPostCallback Book1OperationCompleted;

	private System.Threading.SendOrPostCallback GetHotelBookingOperationCompleted;

	private System.Threading.SendOrPostCallback GetHotelBooking1OperationCompleted;

	private System.Threading.SendOrPostCallback SendHotelChangeRequestOperationCompleted;

	private System.Threading.SendOrPostCallback SendHotelChangeRequest1OperationCompleted;

	private System.Threading.SendOrPostCallback GetHotelChangeRequestStatusOperationCompleted;

	private System.Threading.SendOrPostCallback GetHotelChangeRequestStatus1OperationCompleted;

	private System.Threading.SendOrPostCallback GetCountryListOperationCompleted;

	private System.Threading.SendOrPostCallback GetCountryList1OperationCompleted;

	private System.Threading.SendOrPostCallback GetDestinationCityListOperationCompleted;

	private System.Threading.SendOrPostCallback GetDestinationCityList1OperationCompleted;

	private System.Threading.SendOrPostCallback GetTopDestinationsOperationCompleted;

	private System.Threading.SendOrPostCallback GetTopDestinations1OperationCompleted;

	private System.Threading.SendOrPostCallback GetStatusCodeListOperationCompleted;

	private System.Threading.SendOrPostCallback GetStatusCodeList1OperationCompleted;

	private System.Threading.SendOrPostCallback AddHotelBookingDetailOperationCompleted;

	private System.Threading.SendOrPostCallback SaveAndEmailBookingDetailsOperationCompleted;

	private System.Threading.SendOrPostCallback SaveAndEmailBookingDetails1OperationCompleted;

	private System.Threading.SendOrPostCallback AddHotelBookingDetail1OperationCompleted;

	private System.Threading.SendOrPostCallback AddPendingHotelBookingDetailOperationCompleted;

	private System.Threading.SendOrPostCallback AddPendingHotelBookingDetail1OperationCompleted;

	private System.Threading.SendOrPostCallback UpdatePendingHotelBookingDetailOperationCompleted;

	private System.Threading.SendOrPostCallback UpdatePendingHotelBookingDetail1OperationCompleted;

	private System.Threading.SendOrPostCallback GetActiveHotelDealsOperationCompleted;

	private System.Threading.SendOrPostCallback GetActiveHotelDeals1OperationCompleted;

	private System.Threading.SendOrPostCallback GetAllCityListOperationCompleted;

	private System.Threading.SendOrPostCallback GetAllCityList1OperationCompleted;

	private System.Threading.SendOrPostCallback VerifyPriceOperationCompleted;

	private bool useDefaultCredentialsSetExplicitly;

	public HotelBookingAPI() {
		this.Url = "http://mobile.hotelapi.example/hotelbookingapi/hotelservice.asmx";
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
	
	public event SearchCompletedEventHandler SearchCompleted;
	
	public event Search1CompletedEventHandler Search1Completed;
	
	public event SearchHotelOnlyCompletedEventHandler SearchHotelOnlyCompleted;
	
	public event GetRoomDetailsCompletedEventHandler GetRoomDetailsCompleted;
	
	public event GetRoomDetails1CompletedEventHandler GetRoomDetails1Completed;
	
	public event GetHotelDetailsCompletedEventHandler GetHotelDetailsCompleted;
	
	public event GetHotelDetails1CompletedEventHandler GetHotelDetails1Completed;
	
	public event GetCancellationPolicyCompletedEventHandler GetCancellationPolicyCompleted;
	
	public event GetCancellationPolicy1CompletedEventHandler GetCancellationPolicy1Completed;
	
	public event GetCancellationPolicyNewCompletedEventHandler GetCancellationPolicyNewCompleted;
	
	public event BookCompletedEventHandler BookCompleted;
	
	public event Book1CompletedEventHandler Book1Completed;
	
	public event GetHotelBookingCompletedEventHandler GetHotelBookingCompleted;
	
	public event GetHotelBooking1CompletedEventHandler GetHotelBooking1Completed;
	
	public event SendHotelChangeRequestCompletedEventHandler SendHotelChangeRequestCompleted;
	
	public event SendHotelChangeRequest1CompletedEventHandler SendHotelChangeRequest1Completed;
	
	public event GetHotelChangeRequestStatusCompletedEventHandler GetHotelChangeRequestStatusCompleted;
	
	public event GetHotelChangeRequestStatus1CompletedEventHandler GetHotelChangeRequestStatus1Completed;
	
	public event GetCountryListCompletedEventHandler GetCountryListCompleted;
	
	public event GetCountryList1CompletedEventHandler GetCountryList1Completed;
	
	public event GetDestinationCityListCompletedEventHandler GetDestinationCityListCompleted;
	
	public event GetDestinationCityList1CompletedEventHandler GetDestinationCityList1Completed;
	
	public event GetTopDestinationsCompletedEventHandler GetTopDestinationsCompleted;
	
	public event GetTopDestinations1CompletedEventHandler GetTopDestinations1Completed;
	
	public event GetStatusCodeListCompletedEventHandler GetStatusCodeListCompleted;
	
	public event GetStatusCodeList1CompletedEventHandler GetStatusCodeList1Completed;
	
	public event AddHotelBookingDetailCompletedEventHandler AddHotelBookingDetailCompleted;
	
	public event SaveAndEmailBookingDetailsCompletedEventHandler SaveAndEmailBookingDetailsCompleted;
	
	public event SaveAndEmailBookingDetails1CompletedEventHandler SaveAndEmailBookingDetails1Completed;
	
	public event AddHotelBookingDetail1CompletedEventHandler AddHotelBookingDetail1Completed;
	
	public event AddPendingHotelBookingDetailCompletedEventHandler AddPendingHotelBookingDetailCompleted;
	
	public event AddPendingHotelBookingDetail1CompletedEventHandler AddPendingHotelBookingDetail1Completed;
	
	public event UpdatePendingHotelBookingDetailCompletedEventHandler UpdatePendingHotelBookingDetailCompleted;
	
	public event UpdatePendingHotelBookingDetail1CompletedEventHandler UpdatePendingHotelBookingDetail1Completed;
	
	public event GetActiveHotelDealsCompletedEventHandler GetActiveHotelDealsCompleted;
	
	public event GetActiveHotelDeals1CompletedEventHandler GetActiveHotelDeals1Completed;
	
	public event GetAllCityListCompletedEventHandler GetAllCityListCompleted;
	
	public event GetAllCityList1CompletedEventHandler GetAllCityList1Completed;
	
	public event VerifyPriceCompletedEventHandler VerifyPriceCompleted;
	
	[System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://BeltaraTravel/HotelBookingApi/SearchWOC", RequestElementName="SearchWOC", RequestNamespace="http://BeltaraTravel/HotelBookingApi", ResponseElementName="SearchWOCResponse", ResponseNamespace="http://BeltaraTravel/HotelBookingApi", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
	[System.Web.Services.Protocols.SoapHeaderAttribute("AuthenticationDataValue")]
	[return: System.Xml.Serialization.XmlElementAttribute("SearchWOCResult")]
	public WSHotelSearchResponse Search(WSHotelSearchRequest request) {
		object[] results = this.Invoke("Search", new object[] {
					request});
		return ((WSHotelSearchResponse)(results[0]));
	}
	
	public void SearchAsync(WSHotelSearchRequest request) {
		this.SearchAsync(request, null);
	}
	
	public void SearchAsync(WSHotelSearchRequest request, object userState) {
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
	
	[System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://BeltaraTravel/HotelBookingApi/SeachWC", RequestElementName="SeachWC", RequestNamespace="http://BeltaraTravel/HotelBookingApi", ResponseElementName="SeachWCResponse", ResponseNamespace="http://BeltaraTravel/HotelBookingApi", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
	[System.Web.Services.WebMethodAttribute(MessageName="Search1")]
	[return: System.Xml.Serialization.XmlElementAttribute("SeachWCResult")]
	public WSHotelSearchResponse Search(WSHotelSearchRequest request, string siteName) {
		object[] results = this.Invoke("Search1", new object[] {
					request,
					siteName});
		return ((WSHotelSearchResponse)(results[0]));
	}
	
	public void Search1Async(WSHotelSearchRequest request, string siteName) {
		this.Search1Async(request, siteName, null);
	}
	
	public void Search1Async(WSHotelSearchRequest request, string siteName, object userState) {
		if ((this.Search1OperationCompleted == null)) {
			this.Search1OperationCompleted = new System.Threading.SendOrPostCallback(this.OnSearch1OperationCompleted);
		}
		this.InvokeAsync("Search1", new object[] {
					request,
					siteName}, this.Search1OperationCompleted, userState);
	}
	
	private void OnSearch1OperationCompleted(object arg) {
		if ((this.Search1Completed != null)) {
			System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
			this.Search1Completed(this, new Search1CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
		}
	}
	
	[System.Web.Services.Protocols.SoapHeaderAttribute("AuthenticationDataValue")]
	[System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://BeltaraTravel/HotelBookingApi/SearchHotelOnly", RequestNamespace="http://BeltaraTravel/HotelBookingApi", ResponseNamespace="http://BeltaraTravel/HotelBookingApi", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
	public WSHotelSearchResponse SearchHotelOnly(WSHotelSearchRequest request) {
		object[] results = this.Invoke("SearchHotelOnly", new object[] {
					request});
		return ((WSHotelSearchResponse)(results[0]));
	}
	
	public void SearchHotelOnlyAsync(WSHotelSearchRequest request) {
		this.SearchHotelOnlyAsync(request, null);
	}
	
	public void SearchHotelOnlyAsync(WSHotelSearchRequest request, object userState) {
		if ((this.SearchHotelOnlyOperationCompleted == null)) {
			this.SearchHotelOnlyOperationCompleted = new System.Threading.SendOrPostCallback(this.OnSearchHotelOnlyOperationCompleted);
		}
		this.InvokeAsync("SearchHotelOnly", new object[] {
					request}, this.SearchHotelOnlyOperationCompleted, userState);
	}
	
	private void OnSearchHotelOnlyOperationCompleted(object arg) {
		if ((this.SearchHotelOnlyCompleted != null)) {
			System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
			this.SearchHotelOnlyCompleted(this, new SearchHotelOnlyCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
		}
	}
	
	[System.Web.Services.Protocols.SoapHeaderAttribute("AuthenticationDataValue")]
	[System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://BeltaraTravel/HotelBookingApi/ForTBOH7.0", RequestElementName="ForTBOH7.0", RequestNamespace="http://BeltaraTravel/HotelBookingApi", ResponseElementName="ForTBOH7.0Response", ResponseNamespace="http://BeltaraTravel/HotelBookingApi", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
	[return: System.Xml.Serialization.XmlElementAttribute("ForTBOH7.0Result")]
	public WSGetHotelRoomResponse GetRoomDetails(WSGetHotelRoomRequest req, WSHotelSearchRequest wsHReq) {
		object[] results = this.Invoke("GetRoomDetails", new object[] {
					req,
					wsHReq});
		return ((WSGetHotelRoomResponse)(results[0]));
	}
	
	public void GetRoomDetailsAsync(WSGetHotelRoomRequest req, WSHotelSearchRequest wsHReq) {
		this.GetRoomDetailsAsync(req, wsHReq, null);
	}
	
	public void GetRoomDetailsAsync(WSGetHotelRoomRequest req, WSHotelSearchRequest wsHReq, object userState) {
		if ((this.GetRoomDetailsOperationCompleted == null)) {
			this.GetRoomDetailsOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetRoomDetailsOperationCompleted);
		}
		this.InvokeAsync("GetRoomDetails", new object[] {
					req,
					wsHReq}, this.GetRoomDetailsOperationCompleted, userState);
	}
	
	private void OnGetRoomDetailsOperationCompleted(object arg) {
		if ((this.GetRoomDetailsCompleted != null)) {
			System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
			this.GetRoomDetailsCompleted(this, new GetRoomDetailsCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
		}
	}
	
	[System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://BeltaraTravel/HotelBookingApi/ForTBOH6.5", RequestElementName="ForTBOH6.5", RequestNamespace="http://BeltaraTravel/HotelBookingApi", ResponseElementName="ForTBOH6.5Response", ResponseNamespace="http://BeltaraTravel/HotelBookingApi", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
	[System.Web.Services.Protocols.SoapHeaderAttribute("AuthenticationDataValue")]
	[System.Web.Services.WebMethodAttribute(MessageName="GetRoomDetails1")]
	[return: System.Xml.Serialization.XmlElementAttribute("ForTBOH6.5Result")]
	public WSGetHotelRoomResponse GetRoomDetails(WSGetHotelRoomRequest req) {
		object[] results = this.Invoke("GetRoomDetails1", new object[] {
					req});
		return ((WSGetHotelRoomResponse)(results[0]));
	}
	
	public void GetRoomDetails1Async(WSGetHotelRoomRequest req) {
		this.GetRoomDetails1Async(req, null);
	}
	
	public void GetRoomDetails1Async(WSGetHotelRoomRequest req, object userState) {
		if ((this.GetRoomDetails1OperationCompleted == null)) {
			this.GetRoomDetails1OperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetRoomDetails1OperationCompleted);
		}
		this.InvokeAsync("GetRoomDetails1", new object[] {
					req}, this.GetRoomDetails1OperationCompleted, userState);
	}
	
	private void OnGetRoomDetails1OperationCompleted(object arg) {
		if ((this.GetRoomDetails1Completed != null)) {
			System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
			this.GetRoomDetails1Completed(this, new GetRoomDetails1CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
		}
	}
	
	[System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://BeltaraTravel/HotelBookingApi/GetHotelDetailsWOC", RequestElementName="GetHotelDetailsWOC", RequestNamespace="http://BeltaraTravel/HotelBookingApi", ResponseElementName="GetHotelDetailsWOCResponse", ResponseNamespace="http://BeltaraTravel/HotelBookingApi", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
	[System.Web.Services.Protocols.SoapHeaderAttribute("AuthenticationDataValue")]
	[return: System.Xml.Serialization.XmlElementAttribute("GetHotelDetailsWOCResult")]
	public WSGetHotelDetailResponse GetHotelDetails(WSGetHotelDetailRequest request) {
		object[] results = this.Invoke("GetHotelDetails", new object[] {
					request});
		return ((WSGetHotelDetailResponse)(results[0]));
	}
	
	public void GetHotelDetailsAsync(WSGetHotelDetailRequest request) {
		this.GetHotelDetailsAsync(request, null);
	}
	
	public void GetHotelDetailsAsync(WSGetHotelDetailRequest request, object userState) {
		if ((this.GetHotelDetailsOperationCompleted == null)) {
			this.GetHotelDetailsOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetHotelDetailsOperationCompleted);
		}
		this.InvokeAsync("GetHotelDetails", new object[] {
					request}, this.GetHotelDetailsOperationCompleted, userState);
	}
	
	private void OnGetHotelDetailsOperationCompleted(object arg) {
		if ((this.GetHotelDetailsCompleted != null)) {
			System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
			this.GetHotelDetailsCompleted(this, new GetHotelDetailsCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
		}
	}
	
	[System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://BeltaraTravel/HotelBookingApi/GetHotelDetailsWC", RequestElementName="GetHotelDetailsWC", RequestNamespace="http://BeltaraTravel/HotelBookingApi", ResponseElementName="GetHotelDetailsWCResponse", ResponseNamespace="http://BeltaraTravel/HotelBookingApi", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
	[System.Web.Services.WebMethodAttribute(MessageName="GetHotelDetails1")]
	[return: System.Xml.Serialization.XmlElementAttribute("GetHotelDetailsWCResult")]
	public WSGetHotelDetailResponse GetHotelDetails(WSGetHotelDetailRequest request, string siteName) {
		object[] results = this.Invoke("GetHotelDetails1", new object[] {
					request,
					siteName});
		return ((WSGetHotelDetailResponse)(results[0]));
	}
	
	public void GetHotelDetails1Async(WSGetHotelDetailRequest request, string siteName) {
		this.GetHotelDetails1Async(request, siteName, null);
	}
	
	public void GetHotelDetails1Async(WSGetHotelDetailRequest request, string siteName, object userState) {
		if ((this.GetHotelDetails1OperationCompleted == null)) {
			this.GetHotelDetails1OperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetHotelDetails1OperationCompleted);
		}
		this.InvokeAsync("GetHotelDetails1", new object[] {
					request,
					siteName}, this.GetHotelDetails1OperationCompleted, userState);
	}
	
	private void OnGetHotelDetails1OperationCompleted(object arg) {
		if ((this.GetHotelDetails1Completed != null)) {
			System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
			this.GetHotelDetails1Completed(this, new GetHotelDetails1CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
		}
	}
	
	[System.Web.Services.Protocols.SoapHeaderAttribute("AuthenticationDataValue")]
	[System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://BeltaraTravel/HotelBookingApi/GetCancellationPolicyWOC", RequestElementName="GetCancellationPolicyWOC", RequestNamespace="http://BeltaraTravel/HotelBookingApi", ResponseElementName="GetCancellationPolicyWOCResponse", ResponseNamespace="http://BeltaraTravel/HotelBookingApi", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
	[return: System.Xml.Serialization.XmlElementAttribute("GetCancellationPolicyWOCResult")]
	public WSGetCancellationPolicyResponse GetCancellationPolicy(WSGetCancellationPolicyRequest request) {
		object[] results = this.Invoke("GetCancellationPolicy", new object[] {
					request});
		return ((WSGetCancellationPolicyResponse)(results[0]));
	}
	
	public void GetCancellationPolicyAsync(WSGetCancellationPolicyRequest request) {
		this.GetCancellationPolicyAsync(request, null);
	}
	
	public void GetCancellationPolicyAsync(WSGetCancellationPolicyRequest request, object userState) {
		if ((this.GetCancellationPolicyOperationCompleted == null)) {
			this.GetCancellationPolicyOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetCancellationPolicyOperationCompleted);
		}
		this.InvokeAsync("GetCancellationPolicy", new object[] {
					request}, this.GetCancellationPolicyOperationCompleted, userState);
	}
	
	private void OnGetCancellationPolicyOperationCompleted(object arg) {
		if ((this.GetCancellationPolicyCompleted != null)) {
			System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
			this.GetCancellationPolicyCompleted(this, new GetCancellationPolicyCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
		}
	}
	
	[System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://BeltaraTravel/HotelBookingApi/GetCancellationPolicyWC", RequestElementName="GetCancellationPolicyWC", RequestNamespace="http://BeltaraTravel/HotelBookingApi", ResponseElementName="GetCancellationPolicyWCResponse", ResponseNamespace="http://BeltaraTravel/HotelBookingApi", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
	[System.Web.Services.WebMethodAttribute(MessageName="GetCancellationPolicy1")]
	[return: System.Xml.Serialization.XmlElementAttribute("GetCancellationPolicyWCResult")]
	public WSGetCancellationPolicyResponse GetCancellationPolicy(WSGetCancellationPolicyRequest request, string siteName) {
		object[] results = this.Invoke("GetCancellationPolicy1", new object[] {
					request,
					siteName});
		return ((WSGetCancellationPolicyResponse)(results[0]));
	}
	
	public void GetCancellationPolicy1Async(WSGetCancellationPolicyRequest request, string siteName) {
		this.GetCancellationPolicy1Async(request, siteName, null);
	}
	
	public void GetCancellationPolicy1Async(WSGetCancellationPolicyRequest request, string siteName, object userState) {
		if ((this.GetCancellationPolicy1OperationCompleted == null)) {
			this.GetCancellationPolicy1OperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetCancellationPolicy1OperationCompleted);
		}
		this.InvokeAsync("GetCancellationPolicy1", new object[] {
					request,
					siteName}, this.GetCancellationPolicy1OperationCompleted, userState);
	}
	
	private void OnGetCancellationPolicy1OperationCompleted(object arg) {
		if ((this.GetCancellationPolicy1Completed != null)) {
			System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
			this.GetCancellationPolicy1Completed(this, new GetCancellationPolicy1CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
		}
	}
	
	[System.Web.Services.Protocols.SoapHeaderAttribute("AuthenticationDataValue")]
	[System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://BeltaraTravel/HotelBookingApi/GetCancellationPolicyNew", RequestNamespace="http://BeltaraTravel/HotelBookingApi", ResponseNamespace="http://BeltaraTravel/HotelBookingApi", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
	public WSGetCancellationPolicyResponse GetCancellationPolicyNew(WSGetCancellationPolicyRequestNew request) {
		object[] results = this.Invoke("GetCancellationPolicyNew", new object[] {
					request});
		return ((WSGetCancellationPolicyResponse)(results[0]));
	}
	
	public void GetCancellationPolicyNewAsync(WSGetCancellationPolicyRequestNew request) {
		this.GetCancellationPolicyNewAsync(request, null);
	}
	
	public void GetCancellationPolicyNewAsync(WSGetCancellationPolicyRequestNew request, object userState) {
		if ((this.GetCancellationPolicyNewOperationCompleted == null)) {
			this.GetCancellationPolicyNewOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetCancellationPolicyNewOperationCompleted);
		}
		this.InvokeAsync("GetCancellationPolicyNew", new object[] {
					request}, this.GetCancellationPolicyNewOperationCompleted, userState);
	}
	
	private void OnGetCancellationPolicyNewOperationCompleted(object arg) {
		if ((this.GetCancellationPolicyNewCompleted != null)) {
			System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
			this.GetCancellationPolicyNewCompleted(this, new GetCancellationPolicyNewCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
		}
	}
	
	[System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://BeltaraTravel/HotelBookingApi/BookWOC", RequestElementName="BookWOC", RequestNamespace="http://BeltaraTravel/HotelBookingApi", ResponseElementName="BookWOCResponse", ResponseNamespace="http://BeltaraTravel/HotelBookingApi", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
	[System.Web.Services.Protocols.SoapHeaderAttribute("AuthenticationDataValue")]
	[return: System.Xml.Serialization.XmlElementAttribute("BookWOCResult")]
	public WSBookResponse Book(WSBookRequest request) {
		object[] results = this.Invoke("Book", new object[] {
					request});
		return ((WSBookResponse)(results[0]));
	}
	
	public void BookAsync(WSBookRequest request) {
		this.BookAsync(request, null);
	}
	
	public void BookAsync(WSBookRequest request, object userState) {
		if ((this.BookOperationCompleted == null)) {
			this.BookOperationCompleted = new System.Threading.SendOrPostCallback(this.OnBookOperationCompleted);
		}
		this.InvokeAsync("Book", new object[] {
					request}, this.BookOperationCompleted, userState);
	}
	
	private void OnBookOperationCompleted(object arg) {
		if ((this.BookCompleted != null)) {
			System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
			this.BookCompleted(this, new BookCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
		}
	}
	
	[System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://BeltaraTravel/HotelBookingApi/BookWC", RequestElementName="BookWC", RequestNamespace="http://BeltaraTravel/HotelBookingApi", ResponseElementName="BookWCResponse", ResponseNamespace="http://BeltaraTravel/HotelBookingApi", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
	[System.Web.Services.WebMethodAttribute(MessageName="Book1")]
	[return: System.Xml.Serialization.XmlElementAttribute("BookWCResult")]
	public WSBookResponse Book(WSBookRequest request, string siteName) {
		object[] results = this.Invoke("Book1", new object[] {
					request,
					siteName});
		return ((WSBookResponse)(results[0]));
	}
	
	public void Book1Async(WSBookRequest request, string siteName) {
		this.Book1Async(request, siteName, null);
	}
	
	public void Book1Async(WSBookRequest request, string siteName, object userState) {
		if ((this.Book1OperationCompleted == null)) {
			this.Book1OperationCompleted = new System.Threading.SendOrPostCallback(this.OnBook1OperationCompleted);
		}
		this.InvokeAsync("Book1", new object[] {
					request,
					siteName}, this.Book1OperationCompleted, userState);
	}
	
	private void OnBook1OperationCompleted(object arg) {
		if ((this.Book1Completed != null)) {
			System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
			this.Book1Completed(this, new Book1CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
		}
	}
	
	[System.Web.Services.Protocols.SoapHeaderAttribute("AuthenticationDataValue")]
	[System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://BeltaraTravel/HotelBookingApi/GetHotelBookingWOC", RequestElementName="GetHotelBookingWOC", RequestNamespace="http://BeltaraTravel/HotelBookingApi", ResponseElementName="GetHotelBookingWOCResponse", ResponseNamespace="http://BeltaraTravel/HotelBookingApi", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
	[return: System.Xml.Serialization.XmlElementAttribute("GetHotelBookingWOCResult")]
	public WSGetHotelBookingResponse GetHotelBooking(WSGetHotelBookingRequest request) {
		object[] results = this.Invoke("GetHotelBooking", new object[] {
					request});
		return ((WSGetHotelBookingResponse)(results[0]));
	}
	
	public void GetHotelBookingAsync(WSGetHotelBookingRequest request) {
		this.GetHotelBookingAsync(request, null);
	}
	
	public void GetHotelBookingAsync(WSGetHotelBookingRequest request, object userState) {
		if ((this.GetHotelBookingOperationCompleted == null)) {
			this.GetHotelBookingOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetHotelBookingOperationCompleted);
		}
		this.InvokeAsync("GetHotelBooking", new object[] {
					request}, this.GetHotelBookingOperationCompleted, userState);
	}
	
	private void OnGetHotelBookingOperationCompleted(object arg) {
		if ((this.GetHotelBookingCompleted != null)) {
			System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
			this.GetHotelBookingCompleted(this, new GetHotelBookingCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
		}
	}
	
	[System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://BeltaraTravel/HotelBookingApi/GetHotelBookingWC", RequestElementName="GetHotelBookingWC", RequestNamespace="http://BeltaraTravel/HotelBookingApi", ResponseElementName="GetHotelBookingWCResponse", ResponseNamespace="http://BeltaraTravel/HotelBookingApi", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
	[System.Web.Services.WebMethodAttribute(MessageName="GetHotelBooking1")]
	[return: System.Xml.Serialization.XmlElementAttribute("GetHotelBookingWCResult")]
	public WSGetHotelBookingResponse GetHotelBooking(WSGetHotelBookingRequest request, string siteName) {
		object[] results = this.Invoke("GetHotelBooking1", new object[] {
					request,
					siteName});
		return ((WSGetHotelBookingResponse)(results[0]));
	}
	
	public void GetHotelBooking1Async(WSGetHotelBookingRequest request, string siteName) {
		this.GetHotelBooking1Async(request, siteName, null);
	}
	
	public void GetHotelBooking1Async(WSGetHotelBookingRequest request, string siteName, object userState) {
		if ((this.GetHotelBooking1OperationCompleted == null)) {
			this.GetHotelBooking1OperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetHotelBooking1OperationCompleted);
		}
		this.InvokeAsync("GetHotelBooking1", new object[] {
					request,
					siteName}, this.GetHotelBooking1OperationCompleted, userState);
	}
	
	private void OnGetHotelBooking1OperationCompleted(object arg) {
		if ((this.GetHotelBooking1Completed != null)) {
			System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
			this.GetHotelBooking1Completed(this, new GetHotelBooking1CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
		}
	}
	
	[System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://BeltaraTravel/HotelBookingApi/SendHotelChangeRequestWC", RequestElementName="SendHotelChangeRequestWC", RequestNamespace="http://BeltaraTravel/HotelBookingApi", ResponseElementName="SendHotelChangeRequestWCResponse", ResponseNamespace="http://BeltaraTravel/HotelBookingApi", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
	[return: System.Xml.Serialization.XmlElementAttribute("SendHotelChangeRequestWCResult")]
	public WSSendHotelChangeRequestResponse SendHotelChangeRequest(WSSendHotelChangeRequest request, string siteName) {
		object[] results = this.Invoke("SendHotelChangeRequest", new object[] {
					request,
					siteName});
		return ((WSSendHotelChangeRequestResponse)(results[0]));
	}
	
	public void SendHotelChangeRequestAsync(WSSendHotelChangeRequest request, string siteName) {
		this.SendHotelChangeRequestAsync(request, siteName, null);
	}
	
	public void SendHotelChangeRequestAsync(WSSendHotelChangeRequest request, string siteName, object userState) {
		if ((this.SendHotelChangeRequestOperationCompleted == null)) {
			this.SendHotelChangeRequestOperationCompleted = new System.Threading.SendOrPostCallback(this.OnSendHotelChangeRequestOperationCompleted);
		}
		this.InvokeAsync("SendHotelChangeRequest", new object[] {
					request,
					siteName}, this.SendHotelChangeRequestOperationCompleted, userState);
	}
	
	private void OnSendHotelChangeRequestOperationCompleted(object arg) {
		if ((this.SendHotelChangeRequestCompleted != null)) {
			System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
			this.SendHotelChangeRequestCompleted(this, new SendHotelChangeRequestCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
		}
	}
	
	[System.Web.Services.Protocols.SoapHeaderAttribute("AuthenticationDataValue")]
	[System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://BeltaraTravel/HotelBookingApi/SendHotelChangeRequestWOC", RequestElementName="SendHotelChangeRequestWOC", RequestNamespace="http://BeltaraTravel/HotelBookingApi", ResponseElementName="SendHotelChangeRequestWOCResponse", ResponseNamespace="http://BeltaraTravel/HotelBookingApi", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
	[System.Web.Services.WebMethodAttribute(MessageName="SendHotelChangeRequest1")]
	[return: System.Xml.Serialization.XmlElementAttribute("SendHotelChangeRequestWOCResult")]
	public WSSendHotelChangeRequestResponse SendHotelChangeRequest(WSSendHotelChangeRequest request) {
		object[] results = this.Invoke("SendHotelChangeRequest1", new object[] {
					request});
		return ((WSSendHotelChangeRequestResponse)(results[0]));
	}
	
	public void SendHotelChangeRequest1Async(WSSendHotelChangeRequest request) {
		this.SendHotelChangeRequest1Async(request, null);
	}
	
	public void SendHotelChangeRequest1Async(WSSendHotelChangeRequest request, object userState) {
		if ((this.SendHotelChangeRequest1OperationCompleted == null)) {
			this.SendHotelChangeRequest1OperationCompleted = new System.Threading.SendOrPostCallback(this.OnSendHotelChangeRequest1OperationCompleted);
		}
		this.InvokeAsync("SendHotelChangeRequest1", new object[] {
					request}, this.SendHotelChangeRequest1OperationCompleted, userState);
	}
	
	private void OnSendHotelChangeRequest1OperationCompleted(object arg) {
		if ((this.SendHotelChangeRequest1Completed != null)) {
			System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
			this.SendHotelChangeRequest1Completed(this, new SendHotelChangeRequest1CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
		}
	}
	
	[System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://BeltaraTravel/HotelBookingApi/GetHotelChangeRequestStatusWC", RequestElementName="GetHotelChangeRequestStatusWC", RequestNamespace="http://BeltaraTravel/HotelBookingApi", ResponseElementName="GetHotelChangeRequestStatusWCResponse", ResponseNamespace="http://BeltaraTravel/HotelBookingApi", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
	[return: System.Xml.Serialization.XmlElementAttribute("GetHotelChangeRequestStatusWCResult")]
	public WSGetHotelChangeRequestStatusResponse GetHotelChangeRequestStatus(WSGetHotelChangeRequestStatusRequest request, string siteName) {
		object[] results = this.Invoke("GetHotelChangeRequestStatus", new object[] {
					request,
					siteName});
		return ((WSGetHotelChangeRequestStatusResponse)(results[0]));
	}
	
	public void GetHotelChangeRequestStatusAsync(WSGetHotelChangeRequestStatusRequest request, string siteName) {
		this.GetHotelChangeRequestStatusAsync(request, siteName, null);
	}
	
	public void GetHotelChangeRequestStatusAsync(WSGetHotelChangeRequestStatusRequest request, string siteName, object userState) {
		if ((this.GetHotelChangeRequestStatusOperationCompleted == null)) {
			this.GetHotelChangeRequestStatusOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetHotelChangeRequestStatusOperationCompleted);
		}
		this.InvokeAsync("GetHotelChangeRequestStatus", new object[] {
					request,
					siteName}, this.GetHotelChangeRequestStatusOperationCompleted, userState);
	}
	
	private void OnGetHotelChangeRequestStatusOperationCompleted(object arg) {
		if ((this.GetHotelChangeRequestStatusCompleted != null)) {
			System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
			this.GetHotelChangeRequestStatusCompleted(this, new GetHotelChangeRequestStatusCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
		}
	}
	
	[System.Web.Services.Protocols.SoapHeaderAttribute("AuthenticationDataValue")]
	[System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://BeltaraTravel/HotelBookingApi/GetHotelChangeRequestStatusWOC", RequestElementName="GetHotelChangeRequestStatusWOC", RequestNamespace="http://BeltaraTravel/HotelBookingApi", ResponseElementName="GetHotelChangeRequestStatusWOCResponse", ResponseNamespace="http://BeltaraTravel/HotelBookingApi", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
	[System.Web.Services.WebMethodAttribute(MessageName="GetHotelChangeRequestStatus1")]
	[return: System.Xml.Serialization.XmlElementAttribute("GetHotelChangeRequestStatusWOCResult")]
	public WSGetHotelChangeRequestStatusResponse GetHotelChangeRequestStatus(WSGetHotelChangeRequestStatusRequest request) {
		object[] results = this.Invoke("GetHotelChangeRequestStatus1", new object[] {
					request});
		return ((WSGetHotelChangeRequestStatusResponse)(results[0]));
	}
	
	public void GetHotelChangeRequestStatus1Async(WSGetHotelChangeRequestStatusRequest request) {
		this.GetHotelChangeRequestStatus1Async(request, null);
	}
	
	public void GetHotelChangeRequestStatus1Async(WSGetHotelChangeRequestStatusRequest request, object userState) {
		if ((this.GetHotelChangeRequestStatus1OperationCompleted == null)) {
			this.GetHotelChangeRequestStatus1OperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetHotelChangeRequestStatus1OperationCompleted);
		}
		this.InvokeAsync("GetHotelChangeRequestStatus1", new object[] {
					request}, this.GetHotelChangeRequestStatus1OperationCompleted, userState);
	}
	
	private void OnGetHotelChangeRequestStatus1OperationCompleted(object arg) {
		if ((this.GetHotelChangeRequestStatus1Completed != null)) {
			System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
			this.GetHotelChangeRequestStatus1Completed(this, new GetHotelChangeRequestStatus1CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
		}
	}
	
	[System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://BeltaraTravel/HotelBookingApi/GetCountryListWC", RequestElementName="GetCountryListWC", RequestNamespace="http://BeltaraTravel/HotelBookingApi", ResponseElementName="GetCountryListWCResponse", ResponseNamespace="http://BeltaraTravel/HotelBookingApi", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
	[return: System.Xml.Serialization.XmlElementAttribute("GetCountryListWCResult")]
	public WSGetCountryListResponse GetCountryList(string siteName) {
		object[] results = this.Invoke("GetCountryList", new object[] {
					siteName});
		return ((WSGetCountryListResponse)(results[0]));
	}
	
	public void GetCountryListAsync(string siteName) {
		this.GetCountryListAsync(siteName, null);
	}
	
	public void GetCountryListAsync(string siteName, object userState) {
		if ((this.GetCountryListOperationCompleted == null)) {
			this.GetCountryListOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetCountryListOperationCompleted);
		}
		this.InvokeAsync("GetCountryList", new object[] {
					siteName}, this.GetCountryListOperationCompleted, userState);
	}
	
	private void OnGetCountryListOperationCompleted(object arg) {
		if ((this.GetCountryListCompleted != null)) {
			System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
			this.GetCountryListCompleted(this, new GetCountryListCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
		}
	}
	
	[System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://BeltaraTravel/HotelBookingApi/GetCountryListWOC", RequestElementName="GetCountryListWOC", RequestNamespace="http://BeltaraTravel/HotelBookingApi", ResponseElementName="GetCountryListWOCResponse", ResponseNamespace="http://BeltaraTravel/HotelBookingApi", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
	[System.Web.Services.Protocols.SoapHeaderAttribute("AuthenticationDataValue")]
	[System.Web.Services.WebMethodAttribute(MessageName="GetCountryList1")]
	[return: System.Xml.Serialization.XmlElementAttribute("GetCountryListWOCResult")]
	public WSGetCountryListResponse GetCountryList() {
		object[] results = this.Invoke("GetCountryList1", new object[0]);
		return ((WSGetCountryListResponse)(results[0]));
	}
	
	public void GetCountryList1Async() {
		this.GetCountryList1Async(null);
	}
	
	public void GetCountryList1Async(object userState) {
		if ((this.GetCountryList1OperationCompleted == null)) {
			this.GetCountryList1OperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetCountryList1OperationCompleted);
		}
		this.InvokeAsync("GetCountryList1", new object[0], this.GetCountryList1OperationCompleted, userState);
	}
	
	private void OnGetCountryList1OperationCompleted(object arg) {
		if ((this.GetCountryList1Completed != null)) {
			System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
			this.GetCountryList1Completed(this, new GetCountryList1CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
		}
	}
	
	[System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://BeltaraTravel/HotelBookingApi/GetDestinationCityListWOC", RequestElementName="GetDestinationCityListWOC", RequestNamespace="http://BeltaraTravel/HotelBookingApi", ResponseElementName="GetDestinationCityListWOCResponse", ResponseNamespace="http://BeltaraTravel/HotelBookingApi", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
	[System.Web.Services.Protocols.SoapHeaderAttribute("AuthenticationDataValue")]
	[return: System.Xml.Serialization.XmlElementAttribute("GetDestinationCityListWOCResult")]
	public WSGetDestinationCityListResponse GetDestinationCityList(WSGetDestinationCityListRequest request) {
		object[] results = this.Invoke("GetDestinationCityList", new object[] {
					request});
		return ((WSGetDestinationCityListResponse)(results[0]));
	}
	
	public void GetDestinationCityListAsync(WSGetDestinationCityListRequest request) {
		this.GetDestinationCityListAsync(request, null);
	}
	
	public void GetDestinationCityListAsync(WSGetDestinationCityListRequest request, object userState) {
		if ((this.GetDestinationCityListOperationCompleted == null)) {
			this.GetDestinationCityListOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetDestinationCityListOperationCompleted);
		}
		this.InvokeAsync("GetDestinationCityList", new object[] {
					request}, this.GetDestinationCityListOperationCompleted, userState);
	}
	
	private void OnGetDestinationCityListOperationCompleted(object arg) {
		if ((this.GetDestinationCityListCompleted != null)) {
			System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
			this.GetDestinationCityListCompleted(this, new GetDestinationCityListCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
		}
	}
	
	[System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://BeltaraTravel/HotelBookingApi/GetDestinationCityListWC", RequestElementName="GetDestinationCityListWC", RequestNamespace="http://BeltaraTravel/HotelBookingApi", ResponseElementName="GetDestinationCityListWCResponse", ResponseNamespace="http://BeltaraTravel/HotelBookingApi", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
	[System.Web.Services.WebMethodAttribute(MessageName="GetDestinationCityList1")]
	[return: System.Xml.Serialization.XmlElementAttribute("GetDestinationCityListWCResult")]
	public WSGetDestinationCityListResponse GetDestinationCityList(WSGetDestinationCityListRequest request, string siteName) {
		object[] results = this.Invoke("GetDestinationCityList1", new object[] {
					request,
					siteName});
		return ((WSGetDestinationCityListResponse)(results[0]));
	}
	
	public void GetDestinationCityList1Async(WSGetDestinationCityListRequest request, string siteName) {
		this.GetDestinationCityList1Async(request, siteName, null);
	}
	
	public void GetDestinationCityList1Async(WSGetDestinationCityListRequest request, string siteName, object userState) {
		if ((this.GetDestinationCityList1OperationCompleted == null)) {
			this.GetDestinationCityList1OperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetDestinationCityList1OperationCompleted);
		}
		this.InvokeAsync("GetDestinationCityList1", new object[] {
					request,
					siteName}, this.GetDestinationCityList1OperationCompleted, userState);
	}
	
	private void OnGetDestinationCityList1OperationCompleted(object arg) {
		if ((this.GetDestinationCityList1Completed != null)) {
			System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
			this.GetDestinationCityList1Completed(this, new GetDestinationCityList1CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
		}
	}
	
	[System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://BeltaraTravel/HotelBookingApi/GetTopDestinationsWC", RequestElementName="GetTopDestinationsWC", RequestNamespace="http://BeltaraTravel/HotelBookingApi", ResponseElementName="GetTopDestinationsWCResponse", ResponseNamespace="http://BeltaraTravel/HotelBookingApi", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
	[return: System.Xml.Serialization.XmlElementAttribute("GetTopDestinationsWCResult")]
	public WSGetTopDestinationsResponse GetTopDestinations(string siteName) {
		object[] results = this.Invoke("GetTopDestinations", new object[] {
					siteName});
		return ((WSGetTopDestinationsResponse)(results[0]));
	}
	
	public void GetTopDestinationsAsync(string siteName) {
		this.GetTopDestinationsAsync(siteName, null);
	}
	
	public void GetTopDestinationsAsync(string siteName, object userState) {
		if ((this.GetTopDestinationsOperationCompleted == null)) {
			this.GetTopDestinationsOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetTopDestinationsOperationCompleted);
		}
		this.InvokeAsync("GetTopDestinations", new object[] {
					siteName}, this.GetTopDestinationsOperationCompleted, userState);
	}
	
	private void OnGetTopDestinationsOperationCompleted(object arg) {
		if ((this.GetTopDestinationsCompleted != null)) {
			System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
			this.GetTopDestinationsCompleted(this, new GetTopDestinationsCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
		}
	}
	
	[System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://BeltaraTravel/HotelBookingApi/GetTopDestinationsWOC", RequestElementName="GetTopDestinationsWOC", RequestNamespace="http://BeltaraTravel/HotelBookingApi", ResponseElementName="GetTopDestinationsWOCResponse", ResponseNamespace="http://BeltaraTravel/HotelBookingApi", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
	[System.Web.Services.WebMethodAttribute(MessageName="GetTopDestinations1")]
	[System.Web.Services.Protocols.SoapHeaderAttribute("AuthenticationDataValue")]
	[return: System.Xml.Serialization.XmlElementAttribute("GetTopDestinationsWOCResult")]
	public WSGetTopDestinationsResponse GetTopDestinations() {
		object[] results = this.Invoke("GetTopDestinations1", new object[0]);
		return ((WSGetTopDestinationsResponse)(results[0]));
	}
	
	public void GetTopDestinations1Async() {
		this.GetTopDestinations1Async(null);
	}
	
	public void GetTopDestinations1Async(object userState) {
		if ((this.GetTopDestinations1OperationCompleted == null)) {
			this.GetTopDestinations1OperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetTopDestinations1OperationCompleted);
		}
		this.InvokeAsync("GetTopDestinations1", new object[0], this.GetTopDestinations1OperationCompleted, userState);
	}
	
	private void OnGetTopDestinations1OperationCompleted(object arg) {
		if ((this.GetTopDestinations1Completed != null)) {
			System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
			this.GetTopDestinations1Completed(this, new GetTopDestinations1CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
		}
	}
	
	[System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://BeltaraTravel/HotelBookingApi/GetStatusCodeListWC", RequestElementName="GetStatusCodeListWC", RequestNamespace="http://BeltaraTravel/HotelBookingApi", ResponseElementName="GetStatusCodeListWCResponse", ResponseNamespace="http://BeltaraTravel/HotelBookingApi", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
	[return: System.Xml.Serialization.XmlElementAttribute("GetStatusCodeListWCResult")]
	public WSGetStatusCodeListResponse GetStatusCodeList(WSGetStatusCodeListRequest request, string siteName) {
		object[] results = this.Invoke("GetStatusCodeList", new object[] {
					request,
					siteName});
		return ((WSGetStatusCodeListResponse)(results[0]));
	}
	
	public void GetStatusCodeListAsync(WSGetStatusCodeListRequest request, string siteName) {
		this.GetStatusCodeListAsync(request, siteName, null);
	}
	
	public void GetStatusCodeListAsync(WSGetStatusCodeListRequest request, string siteName, object userState) {
		if ((this.GetStatusCodeListOperationCompleted == null)) {
			this.GetStatusCodeListOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetStatusCodeListOperationCompleted);
		}
		this.InvokeAsync("GetStatusCodeList", new object[] {
					request,
					siteName}, this.GetStatusCodeListOperationCompleted, userState);
	}
	
	private void OnGetStatusCodeListOperationCompleted(object arg) {
		if ((this.GetStatusCodeListCompleted != null)) {
			System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
			this.GetStatusCodeListCompleted(this, new GetStatusCodeListCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
		}
	}
	
	[System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://BeltaraTravel/HotelBookingApi/GetStatusCodeListWOC", RequestElementName="GetStatusCodeListWOC", RequestNamespace="http://BeltaraTravel/HotelBookingApi", ResponseElementName="GetStatusCodeListWOCResponse", ResponseNamespace="http://BeltaraTravel/HotelBookingApi", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
	[System.Web.Services.WebMethodAttribute(MessageName="GetStatusCodeList1")]
	[System.Web.Services.Protocols.SoapHeaderAttribute("AuthenticationDataValue")]
	[return: System.Xml.Serialization.XmlElementAttribute("GetStatusCodeListWOCResult")]
	public WSGetStatusCodeListResponse GetStatusCodeList(WSGetStatusCodeListRequest request) {
		object[] results = this.Invoke("GetStatusCodeList1", new object[] {
					request});
		return ((WSGetStatusCodeListResponse)(results[0]));
	}
	
	public void GetStatusCodeList1Async(WSGetStatusCodeListRequest request) {
		this.GetStatusCodeList1Async(request, null);
	}
	
	public void GetStatusCodeList1Async(WSGetStatusCodeListRequest request, object userState) {
		if ((this.GetStatusCodeList1OperationCompleted == null)) {
			this.GetStatusCodeList1OperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetStatusCodeList1OperationCompleted);
		}
		this.InvokeAsync("GetStatusCodeList1", new object[] {
					request}, this.GetStatusCodeList1OperationCompleted, userState);
	}
	
	private void OnGetStatusCodeList1OperationCompleted(object arg) {
		if ((this.GetStatusCodeList1Completed != null)) {
			System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
			this.GetStatusCodeList1Completed(this, new GetStatusCodeList1CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
		}
	}
	
	[System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://BeltaraTravel/HotelBookingApi/AddHotelBookingDetailWC", RequestElementName="AddHotelBookingDetailWC", RequestNamespace="http://BeltaraTravel/HotelBookingApi", ResponseElementName="AddHotelBookingDetailWCResponse", ResponseNamespace="http://BeltaraTravel/HotelBookingApi", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
	[return: System.Xml.Serialization.XmlElementAttribute("AddHotelBookingDetailWCResult")]
	public WSAddHotelBookingResponse AddHotelBookingDetail(WSAddHotelBookingRequest saveRequest, WSGuest[] guest, string siteName) {
		object[] results = this.Invoke("AddHotelBookingDetail", new object[] {
					saveRequest,
					guest,
					siteName});
		return ((WSAddHotelBookingResponse)(results[0]));
	}
	
	public void AddHotelBookingDetailAsync(WSAddHotelBookingRequest saveRequest, WSGuest[] guest, string siteName) {
		this.AddHotelBookingDetailAsync(saveRequest, guest, siteName, null);
	}
	
	public void AddHotelBookingDetailAsync(WSAddHotelBookingRequest saveRequest, WSGuest[] guest, string siteName, object userState) {
		if ((this.AddHotelBookingDetailOperationCompleted == null)) {
			this.AddHotelBookingDetailOperationCompleted = new System.Threading.SendOrPostCallback(this.OnAddHotelBookingDetailOperationCompleted);
		}
		this.InvokeAsync("AddHotelBookingDetail", new object[] {
					saveRequest,
					guest,
					siteName}, this.AddHotelBookingDetailOperationCompleted, userState);
	}
	
	private void OnAddHotelBookingDetailOperationCompleted(object arg) {
		if ((this.AddHotelBookingDetailCompleted != null)) {
			System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
			this.AddHotelBookingDetailCompleted(this, new AddHotelBookingDetailCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
		}
	}
	
	[System.Web.Services.Protocols.SoapHeaderAttribute("AuthenticationDataValue")]
	[System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://BeltaraTravel/HotelBookingApi/SaveAndEmailBookingDetailsWOC", RequestElementName="SaveAndEmailBookingDetailsWOC", RequestNamespace="http://BeltaraTravel/HotelBookingApi", ResponseElementName="SaveAndEmailBookingDetailsWOCResponse", ResponseNamespace="http://BeltaraTravel/HotelBookingApi", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
	[return: System.Xml.Serialization.XmlElementAttribute("SaveAndEmailBookingDetailsWOCResult")]
	public WSSaveAndEmailBookingDetails SaveAndEmailBookingDetails(WSGetHotelBookingResponse bookingResp, string[] toArr, int custId, int booking_Id, string trip_Id, string fromEmail, decimal grandTotal) {
		object[] results = this.Invoke("SaveAndEmailBookingDetails", new object[] {
					bookingResp,
					toArr,
					custId,
					booking_Id,
					trip_Id,
					fromEmail,
					grandTotal});
		return ((WSSaveAndEmailBookingDetails)(results[0]));
	}
	
	public void SaveAndEmailBookingDetailsAsync(WSGetHotelBookingResponse bookingResp, string[] toArr, int custId, int booking_Id, string trip_Id, string fromEmail, decimal grandTotal) {
		this.SaveAndEmailBookingDetailsAsync(bookingResp, toArr, custId, booking_Id, trip_Id, fromEmail, grandTotal, null);
	}
	
	public void SaveAndEmailBookingDetailsAsync(WSGetHotelBookingResponse bookingResp, string[] toArr, int custId, int booking_Id, string trip_Id, string fromEmail, decimal grandTotal, object userState) {
		if ((this.SaveAndEmailBookingDetailsOperationCompleted == null)) {
			this.SaveAndEmailBookingDetailsOperationCompleted = new System.Threading.SendOrPostCallback(this.OnSaveAndEmailBookingDetailsOperationCompleted);
		}
		this.InvokeAsync("SaveAndEmailBookingDetails", new object[] {
					bookingResp,
					toArr,
					custId,
					booking_Id,
					trip_Id,
					fromEmail,
					grandTotal}, this.SaveAndEmailBookingDetailsOperationCompleted, userState);
	}
	
	private void OnSaveAndEmailBookingDetailsOperationCompleted(object arg) {
		if ((this.SaveAndEmailBookingDetailsCompleted != null)) {
			System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
			this.SaveAndEmailBookingDetailsCompleted(this, new SaveAndEmailBookingDetailsCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
		}
	}
	
	[System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://BeltaraTravel/HotelBookingApi/SaveAndEmailBookingDetailsWC", RequestElementName="SaveAndEmailBookingDetailsWC", RequestNamespace="http://BeltaraTravel/HotelBookingApi", ResponseElementName="SaveAndEmailBookingDetailsWCResponse", ResponseNamespace="http://BeltaraTravel/HotelBookingApi", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
	[System.Web.Services.WebMethodAttribute(MessageName="SaveAndEmailBookingDetails1")]
	[return: System.Xml.Serialization.XmlElementAttribute("SaveAndEmailBookingDetailsWCResult")]
	public WSSaveAndEmailBookingDetails SaveAndEmailBookingDetails(WSGetHotelBookingRequest hBRequset, string[] toArr, int custId, int booking_Id, string trip_Id, string fromEmail, decimal grandTotal, string siteName) {
		object[] results = this.Invoke("SaveAndEmailBookingDetails1", new object[] {
					hBRequset,
					toArr,
					custId,
					booking_Id,
					trip_Id,
					fromEmail,
					grandTotal,
					siteName});
		return ((WSSaveAndEmailBookingDetails)(results[0]));
	}
	
	public void SaveAndEmailBookingDetails1Async(WSGetHotelBookingRequest hBRequset, string[] toArr, int custId, int booking_Id, string trip_Id, string fromEmail, decimal grandTotal, string siteName) {
		this.SaveAndEmailBookingDetails1Async(hBRequset, toArr, custId, booking_Id, trip_Id, fromEmail, grandTotal, siteName, null);
	}
	
	public void SaveAndEmailBookingDetails1Async(WSGetHotelBookingRequest hBRequset, string[] toArr, int custId, int booking_Id, string trip_Id, string fromEmail, decimal grandTotal, string siteName, object userState) {
		if ((this.SaveAndEmailBookingDetails1OperationCompleted == null)) {
			this.SaveAndEmailBookingDetails1OperationCompleted = new System.Threading.SendOrPostCallback(this.OnSaveAndEmailBookingDetails1OperationCompleted);
		}
		this.InvokeAsync("SaveAndEmailBookingDetails1", new object[] {
					hBRequset,
					toArr,
					custId,
					booking_Id,
					trip_Id,
					fromEmail,
					grandTotal,
					siteName}, this.SaveAndEmailBookingDetails1OperationCompleted, userState);
	}
	
	private void OnSaveAndEmailBookingDetails1OperationCompleted(object arg) {
		if ((this.SaveAndEmailBookingDetails1Completed != null)) {
			System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
			this.SaveAndEmailBookingDetails1Completed(this, new SaveAndEmailBookingDetails1CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
		}
	}
	
	[System.Web.Services.Protocols.SoapHeaderAttribute("AuthenticationDataValue")]
	[System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://BeltaraTravel/HotelBookingApi/AddHotelBookingDetailWOC", RequestElementName="AddHotelBookingDetailWOC", RequestNamespace="http://BeltaraTravel/HotelBookingApi", ResponseElementName="AddHotelBookingDetailWOCResponse", ResponseNamespace="http://BeltaraTravel/HotelBookingApi", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
	[System.Web.Services.WebMethodAttribute(MessageName="AddHotelBookingDetail1")]
	[return: System.Xml.Serialization.XmlElementAttribute("AddHotelBookingDetailWOCResult")]
	public WSAddHotelBookingResponse AddHotelBookingDetail(WSAddHotelBookingRequest saveRequest) {
		object[] results = this.Invoke("AddHotelBookingDetail1", new object[] {
					saveRequest});
		return ((WSAddHotelBookingResponse)(results[0]));
	}
	
	public void AddHotelBookingDetail1Async(WSAddHotelBookingRequest saveRequest) {
		this.AddHotelBookingDetail1Async(saveRequest, null);
	}
	
	public void AddHotelBookingDetail1Async(WSAddHotelBookingRequest saveRequest, object userState) {
		if ((this.AddHotelBookingDetail1OperationCompleted == null)) {
			this.AddHotelBookingDetail1OperationCompleted = new System.Threading.SendOrPostCallback(this.OnAddHotelBookingDetail1OperationCompleted);
		}
		this.InvokeAsync("AddHotelBookingDetail1", new object[] {
					saveRequest}, this.AddHotelBookingDetail1OperationCompleted, userState);
	}
	
	private void OnAddHotelBookingDetail1OperationCompleted(object arg) {
		if ((this.AddHotelBookingDetail1Completed != null)) {
			System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
			this.AddHotelBookingDetail1Completed(this, new AddHotelBookingDetail1CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
		}
	}
	
	[System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://BeltaraTravel/HotelBookingApi/AddPendingHotelBookingDetailWC", RequestElementName="AddPendingHotelBookingDetailWC", RequestNamespace="http://BeltaraTravel/HotelBookingApi", ResponseElementName="AddPendingHotelBookingDetailWCResponse", ResponseNamespace="http://BeltaraTravel/HotelBookingApi", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
	[return: System.Xml.Serialization.XmlElementAttribute("AddPendingHotelBookingDetailWCResult")]
	public WSAddPendingHotelBookingResponseWithOrderId AddPendingHotelBookingDetail(WSAddPendingHotelBookingRequest saveRequest, WSGuest[] guest, string siteName) {
		object[] results = this.Invoke("AddPendingHotelBookingDetail", new object[] {
					saveRequest,
					guest,
					siteName});
		return ((WSAddPendingHotelBookingResponseWithOrderId)(results[0]));
	}
	
	public void AddPendingHotelBookingDetailAsync(WSAddPendingHotelBookingRequest saveRequest, WSGuest[] guest, string siteName) {
		this.AddPendingHotelBookingDetailAsync(saveRequest, guest, siteName, null);
	}
	
	public void AddPendingHotelBookingDetailAsync(WSAddPendingHotelBookingRequest saveRequest, WSGuest[] guest, string siteName, object userState) {
		if ((this.AddPendingHotelBookingDetailOperationCompleted == null)) {
			this.AddPendingHotelBookingDetailOperationCompleted = new System.Threading.SendOrPostCallback(this.OnAddPendingHotelBookingDetailOperationCompleted);
		}
		this.InvokeAsync("AddPendingHotelBookingDetail", new object[] {
					saveRequest,
					guest,
					siteName}, this.AddPendingHotelBookingDetailOperationCompleted, userState);
	}
	
	private void OnAddPendingHotelBookingDetailOperationCompleted(object arg) {
		if ((this.AddPendingHotelBookingDetailCompleted != null)) {
			System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
			this.AddPendingHotelBookingDetailCompleted(this, new AddPendingHotelBookingDetailCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
		}
	}
	
	[System.Web.Services.Protocols.SoapHeaderAttribute("AuthenticationDataValue")]
	[System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://BeltaraTravel/HotelBookingApi/AddPendingHotelBookingDetailWOC", RequestElementName="AddPendingHotelBookingDetailWOC", RequestNamespace="http://BeltaraTravel/HotelBookingApi", ResponseElementName="AddPendingHotelBookingDetailWOCResponse", ResponseNamespace="http://BeltaraTravel/HotelBookingApi", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
	[System.Web.Services.WebMethodAttribute(MessageName="AddPendingHotelBookingDetail1")]
	[return: System.Xml.Serialization.XmlElementAttribute("AddPendingHotelBookingDetailWOCResult")]
	public WSAddPendingHotelBookingResponse AddPendingHotelBookingDetail(WSAddPendingHotelBookingRequest saveRequest) {
		object[] results = this.Invoke("AddPendingHotelBookingDetail1", new object[] {
					saveRequest});
		return ((WSAddPendingHotelBookingResponse)(results[0]));
	}
	
	public void AddPendingHotelBookingDetail1Async(WSAddPendingHotelBookingRequest saveRequest) {
		this.AddPendingHotelBookingDetail1Async(saveRequest, null);
	}
	
	public void AddPendingHotelBookingDetail1Async(WSAddPendingHotelBookingRequest saveRequest, object userState) {
		if ((this.AddPendingHotelBookingDetail1OperationCompleted == null)) {
			this.AddPendingHotelBookingDetail1OperationCompleted = new System.Threading.SendOrPostCallback(this.OnAddPendingHotelBookingDetail1OperationCompleted);
		}
		this.InvokeAsync("AddPendingHotelBookingDetail1", new object[] {
					saveRequest}, this.AddPendingHotelBookingDetail1OperationCompleted, userState);
	}
	
	private void OnAddPendingHotelBookingDetail1OperationCompleted(object arg) {
		if ((this.AddPendingHotelBookingDetail1Completed != null)) {
			System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
			this.AddPendingHotelBookingDetail1Completed(this, new AddPendingHotelBookingDetail1CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
		}
	}
	
	[System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://BeltaraTravel/HotelBookingApi/UpdatePendingHotelBookingDetailWC", RequestElementName="UpdatePendingHotelBookingDetailWC", RequestNamespace="http://BeltaraTravel/HotelBookingApi", ResponseElementName="UpdatePendingHotelBookingDetailWCResponse", ResponseNamespace="http://BeltaraTravel/HotelBookingApi", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
	[return: System.Xml.Serialization.XmlElementAttribute("UpdatePendingHotelBookingDetailWCResult")]
	public WSUpdatePendingHotelBookingResponse UpdatePendingHotelBookingDetail(WSUpdatePendingHotelBookingRequest updateRequest, string siteName) {
		object[] results = this.Invoke("UpdatePendingHotelBookingDetail", new object[] {
					updateRequest,
					siteName});
		return ((WSUpdatePendingHotelBookingResponse)(results[0]));
	}
	
	public void UpdatePendingHotelBookingDetailAsync(WSUpdatePendingHotelBookingRequest updateRequest, string siteName) {
		this.UpdatePendingHotelBookingDetailAsync(updateRequest, siteName, null);
	}
	
	public void UpdatePendingHotelBookingDetailAsync(WSUpdatePendingHotelBookingRequest updateRequest, string siteName, object userState) {
		if ((this.UpdatePendingHotelBookingDetailOperationCompleted == null)) {
			this.UpdatePendingHotelBookingDetailOperationCompleted = new System.Threading.SendOrPostCallback(this.OnUpdatePendingHotelBookingDetailOperationCompleted);
		}
		this.InvokeAsync("UpdatePendingHotelBookingDetail", new object[] {
					updateRequest,
					siteName}, this.UpdatePendingHotelBookingDetailOperationCompleted, userState);
	}
	
	private void OnUpdatePendingHotelBookingDetailOperationCompleted(object arg) {
		if ((this.UpdatePendingHotelBookingDetailCompleted != null)) {
			System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
			this.UpdatePendingHotelBookingDetailCompleted(this, new UpdatePendingHotelBookingDetailCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
		}
	}
	
	[System.Web.Services.Protocols.SoapHeaderAttribute("AuthenticationDataValue")]
	[System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://BeltaraTravel/HotelBookingApi/UpdatePendingHotelBookingDetailWOC", RequestElementName="UpdatePendingHotelBookingDetailWOC", RequestNamespace="http://BeltaraTravel/HotelBookingApi", ResponseElementName="UpdatePendingHotelBookingDetailWOCResponse", ResponseNamespace="http://BeltaraTravel/HotelBookingApi", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
	[System.Web.Services.WebMethodAttribute(MessageName="UpdatePendingHotelBookingDetail1")]
	[return: System.Xml.Serialization.XmlElementAttribute("UpdatePendingHotelBookingDetailWOCResult")]
	public WSUpdatePendingHotelBookingResponse UpdatePendingHotelBookingDetail(WSUpdatePendingHotelBookingRequest updateRequest) {
		object[] results = this.Invoke("UpdatePendingHotelBookingDetail1", new object[] {
					updateRequest});
		return ((WSUpdatePendingHotelBookingResponse)(results[0]));
	}
	
	public void UpdatePendingHotelBookingDetail1Async(WSUpdatePendingHotelBookingRequest updateRequest) {
		this.UpdatePendingHotelBookingDetail1Async(updateRequest, null);
	}
	
	public void UpdatePendingHotelBookingDetail1Async(WSUpdatePendingHotelBookingRequest updateRequest, object userState) {
		if ((this.UpdatePendingHotelBookingDetail1OperationCompleted == null)) {
			this.UpdatePendingHotelBookingDetail1OperationCompleted = new System.Threading.SendOrPostCallback(this.OnUpdatePendingHotelBookingDetail1OperationCompleted);
		}
		this.InvokeAsync("UpdatePendingHotelBookingDetail1", new object[] {
					updateRequest}, this.UpdatePendingHotelBookingDetail1OperationCompleted, userState);
	}
	
	private void OnUpdatePendingHotelBookingDetail1OperationCompleted(object arg) {
		if ((this.UpdatePendingHotelBookingDetail1Completed != null)) {
			System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
			this.UpdatePendingHotelBookingDetail1Completed(this, new UpdatePendingHotelBookingDetail1CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
		}
	}
	
	[System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://BeltaraTravel/HotelBookingApi/GetActiveHotelDealsDetailWC", RequestElementName="GetActiveHotelDealsDetailWC", RequestNamespace="http://BeltaraTravel/HotelBookingApi", ResponseElementName="GetActiveHotelDealsDetailWCResponse", ResponseNamespace="http://BeltaraTravel/HotelBookingApi", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
	[return: System.Xml.Serialization.XmlElementAttribute("GetActiveHotelDealsDetailWCResult")]
	public WSGetActiveHotelDealsResponse GetActiveHotelDeals(string siteName) {
		object[] results = this.Invoke("GetActiveHotelDeals", new object[] {
					siteName});
		return ((WSGetActiveHotelDealsResponse)(results[0]));
	}
	
	public void GetActiveHotelDealsAsync(string siteName) {
		this.GetActiveHotelDealsAsync(siteName, null);
	}
	
	public void GetActiveHotelDealsAsync(string siteName, object userState) {
		if ((this.GetActiveHotelDealsOperationCompleted == null)) {
			this.GetActiveHotelDealsOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetActiveHotelDealsOperationCompleted);
		}
		this.InvokeAsync("GetActiveHotelDeals", new object[] {
					siteName}, this.GetActiveHotelDealsOperationCompleted, userState);
	}
	
	private void OnGetActiveHotelDealsOperationCompleted(object arg) {
		if ((this.GetActiveHotelDealsCompleted != null)) {
			System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
			this.GetActiveHotelDealsCompleted(this, new GetActiveHotelDealsCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
		}
	}
	
	[System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://BeltaraTravel/HotelBookingApi/GetActiveHotelDealsDetailWOC", RequestElementName="GetActiveHotelDealsDetailWOC", RequestNamespace="http://BeltaraTravel/HotelBookingApi", ResponseElementName="GetActiveHotelDealsDetailWOCResponse", ResponseNamespace="http://BeltaraTravel/HotelBookingApi", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
	[System.Web.Services.WebMethodAttribute(MessageName="GetActiveHotelDeals1")]
	[System.Web.Services.Protocols.SoapHeaderAttribute("AuthenticationDataValue")]
	[return: System.Xml.Serialization.XmlElementAttribute("GetActiveHotelDealsDetailWOCResult")]
	public WSGetActiveHotelDealsResponse GetActiveHotelDeals() {
		object[] results = this.Invoke("GetActiveHotelDeals1", new object[0]);
		return ((WSGetActiveHotelDealsResponse)(results[0]));
	}
	
	public void GetActiveHotelDeals1Async() {
		this.GetActiveHotelDeals1Async(null);
	}
	
	public void GetActiveHotelDeals1Async(object userState) {
		if ((this.GetActiveHotelDeals1OperationCompleted == null)) {
			this.GetActiveHotelDeals1OperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetActiveHotelDeals1OperationCompleted);
		}
		this.InvokeAsync("GetActiveHotelDeals1", new object[0], this.GetActiveHotelDeals1OperationCompleted, userState);
	}
	
	private void OnGetActiveHotelDeals1OperationCompleted(object arg) {
		if ((this.GetActiveHotelDeals1Completed != null)) {
			System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
			this.GetActiveHotelDeals1Completed(this, new GetActiveHotelDeals1CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
		}
	}
	
	[System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://BeltaraTravel/HotelBookingApi/GetAllCityListWOC", RequestElementName="GetAllCityListWOC", RequestNamespace="http://BeltaraTravel/HotelBookingApi", ResponseElementName="GetAllCityListWOCResponse", ResponseNamespace="http://BeltaraTravel/HotelBookingApi", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
	[System.Web.Services.Protocols.SoapHeaderAttribute("AuthenticationDataValue")]
	[return: System.Xml.Serialization.XmlElementAttribute("GetAllCityListWOCResult")]
	public WSIPhoneHotelCityListResponse GetAllCityList(WSIPhoneHotelCityListRequest request) {
		object[] results = this.Invoke("GetAllCityList", new object[] {
					request});
		return ((WSIPhoneHotelCityListResponse)(results[0]));
	}
	
	public void GetAllCityListAsync(WSIPhoneHotelCityListRequest request) {
		this.GetAllCityListAsync(request, null);
	}
	
	public void GetAllCityListAsync(WSIPhoneHotelCityListRequest request, object userState) {
		if ((this.GetAllCityListOperationCompleted == null)) {
			this.GetAllCityListOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetAllCityListOperationCompleted);
		}
		this.InvokeAsync("GetAllCityList", new object[] {
					request}, this.GetAllCityListOperationCompleted, userState);
	}
	
	private void OnGetAllCityListOperationCompleted(object arg) {
		if ((this.GetAllCityListCompleted != null)) {
			System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
			this.GetAllCityListCompleted(this, new GetAllCityListCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
		}
	}
	
	[System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://BeltaraTravel/HotelBookingApi/GetAllCityListWC", RequestElementName="GetAllCityListWC", RequestNamespace="http://BeltaraTravel/HotelBookingApi", ResponseElementName="GetAllCityListWCResponse", ResponseNamespace="http://BeltaraTravel/HotelBookingApi", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
	[System.Web.Services.WebMethodAttribute(MessageName="GetAllCityList1")]
	[return: System.Xml.Serialization.XmlElementAttribute("GetAllCityListWCResult")]
	public WSIPhoneHotelCityListResponse GetAllCityList(WSIPhoneHotelCityListRequest request, string siteName) {
		object[] results = this.Invoke("GetAllCityList1", new object[] {
					request,
					siteName});
		return ((WSIPhoneHotelCityListResponse)(results[0]));
	}
	
	public void GetAllCityList1Async(WSIPhoneHotelCityListRequest request, string siteName) {
		this.GetAllCityList1Async(request, siteName, null);
	}
	
	public void GetAllCityList1Async(WSIPhoneHotelCityListRequest request, string siteName, object userState) {
		if ((this.GetAllCityList1OperationCompleted == null)) {
			this.GetAllCityList1OperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetAllCityList1OperationCompleted);
		}
		this.InvokeAsync("GetAllCityList1", new object[] {
					request,
					siteName}, this.GetAllCityList1OperationCompleted, userState);
	}
	
	private void OnGetAllCityList1OperationCompleted(object arg) {
		if ((this.GetAllCityList1Completed != null)) {
			System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
			this.GetAllCityList1Completed(this, new GetAllCityList1CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
		}
	}
	
	[System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://BeltaraTravel/HotelBookingApi/VerifyPrice", RequestNamespace="http://BeltaraTravel/HotelBookingApi", ResponseNamespace="http://BeltaraTravel/HotelBookingApi", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
	[System.Web.Services.Protocols.SoapHeaderAttribute("AuthenticationDataValue")]
	public bool VerifyPrice(WSBookRequest bRequest, ref decimal sourceChangedPrice, ref bool isRoomMatch, ref decimal agentMarkUp, bool isCheckAvailability) {
		object[] results = this.Invoke("VerifyPrice", new object[] {
					bRequest,
					sourceChangedPrice,
					isRoomMatch,
					agentMarkUp,
					isCheckAvailability});
		sourceChangedPrice = ((decimal)(results[1]));
		isRoomMatch = ((bool)(results[2]));
		agentMarkUp = ((decimal)(results[3]));
		return ((bool)(results[0]));
	}
	
	public void VerifyPriceAsync(WSBookRequest bRequest, decimal sourceChangedPrice, bool isRoomMatch, decimal agentMarkUp, bool isCheckAvailability) {
		this.VerifyPriceAsync(bRequest, sourceChangedPrice, isRoomMatch, agentMarkUp, isCheckAvailability, null);
	}
	
	public void VerifyPriceAsync(WSBookRequest bRequest, decimal sourceChangedPrice, bool isRoomMatch, decimal agentMarkUp, bool isCheckAvailability, object userState) {
		if ((this.VerifyPriceOperationCompleted == null)) {
			this.VerifyPriceOperationCompleted = new System.Threading.SendOrPostCallback(this.OnVerifyPriceOperationCompleted);
		}
		this.InvokeAsync("VerifyPrice", new object[] {
					bRequest,
					sourceChangedPrice,
					isRoomMatch,
					agentMarkUp,
					isCheckAvailability}, this.VerifyPriceOperationCompleted, userState);
	}
	
	private void OnVerifyPriceOperationCompleted(object arg) {
		if ((this.VerifyPriceCompleted != null)) {
			System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
			this.VerifyPriceCompleted(this, new VerifyPriceCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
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

}
