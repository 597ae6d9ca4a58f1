using System;
using System.ComponentModel;
using System.Diagnostics;
using System.Web.Services;
using System.Web.Services.Protocols;
using System.Xml.Serialization;

namespace selteDor.BeltaraHotelService {

[System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.6.1055.0")]
public delegate void SearchCompletedEventHandler(object sender, SearchCompletedEventArgs e);

[System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.6.1055.0")]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
public partial class SearchCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
	
	private object[] results;
	
	internal SearchCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
			base(exception, cancelled, userState) {
		this.results = results;
	}
	
	public WSHotelSearchResponse Result {
		get {
			this.RaiseExceptionIfNecessary();
			return ((WSHotelSearchResponse)(this.results[0]));
		}
	}
}

[System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.6.1055.0")]
public delegate void Search1CompletedEventHandler(object sender, Search1CompletedEventArgs e);

[System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.6.1055.0")]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
public partial class Search1CompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
	
	private object[] results;
	
	internal Search1CompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
			base(exception, cancelled, userState) {
		this.results = results;
	}
	
	public WSHotelSearchResponse Result {
		get {
			this.RaiseExceptionIfNecessary();
			return ((WSHotelSearchResponse)(this.results[0]));
		}
	}
}

[System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.6.1055.0")]
public delegate void SearchHotelOnlyCompletedEventHandler(object sender, SearchHotelOnlyCompletedEventArgs e);

[System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.6.1055.0")]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
public partial class SearchHotelOnlyCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
	
	private object[] results;
	
	internal SearchHotelOnlyCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
			base(exception, cancelled, userState) {
		this.results = results;
	}
	
	public WSHotelSearchResponse Result {
		get {
			this.RaiseExceptionIfNecessary();
			return ((WSHotelSearchResponse)(this.results[0]));
		}
	}
}

[System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.6.1055.0")]
public delegate void GetRoomDetailsCompletedEventHandler(object sender, GetRoomDetailsCompletedEventArgs e);

[System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.6.1055.0")]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
public partial class GetRoomDetailsCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
	
	private object[] results;
	
	internal GetRoomDetailsCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
			base(exception, cancelled, userState) {
		this.results = results;
	}
	
	public WSGetHotelRoomResponse Result {
		get {
			this.RaiseExceptionIfNecessary();
			return ((WSGetHotelRoomResponse)(this.results[0]));
		}
	}
}

[System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.6.1055.0")]
public delegate void GetRoomDetails1CompletedEventHandler(object sender, GetRoomDetails1CompletedEventArgs e);

[System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.6.1055.0")]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
public partial class GetRoomDetails1CompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
	
	private object[] results;
	
	internal GetRoomDetails1CompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
			base(exception, cancelled, userState) {
		this.results = results;
	}
	
	public WSGetHotelRoomResponse Result {
		get {
			this.RaiseExceptionIfNecessary();
			return ((WSGetHotelRoomResponse)(this.results[0]));
		}
	}
}

[System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.6.1055.0")]
public delegate void GetHotelDetailsCompletedEventHandler(object sender, GetHotelDetailsCompletedEventArgs e);

[System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.6.1055.0")]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
public partial class GetHotelDetailsCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
	
	private object[] results;
	
	internal GetHotelDetailsCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
			base(exception, cancelled, userState) {
		this.results = results;
	}
	
	public WSGetHotelDetailResponse Result {
		get {
			this.RaiseExceptionIfNecessary();
			return ((WSGetHotelDetailResponse)(this.results[0]));
		}
	}
}

[System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.6.1055.0")]
public delegate void GetHotelDetails1CompletedEventHandler(object sender, GetHotelDetails1CompletedEventArgs e);

[System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.6.1055.0")]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
public partial class GetHotelDetails1CompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
	
	private object[] results;
	
	internal GetHotelDetails1CompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
			base(exception, cancelled, userState) {
		this.results = results;
	}
	
	public WSGetHotelDetailResponse Result {
		get {
			this.RaiseExceptionIfNecessary();
			return ((WSGetHotelDetailResponse)(this.results[0]));
		}
	}
}

[System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.6.1055.0")]
public delegate void GetCancellationPolicyCompletedEventHandler(object sender, GetCancellationPolicyCompletedEventArgs e);

[System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.6.1055.0")]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
public partial class GetCancellationPolicyCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
	
	private object[] results;
	
	internal GetCancellationPolicyCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
			base(exception, cancelled, userState) {
		this.results = results;
	}
	
	public WSGetCancellationPolicyResponse Result {
		get {
			this.RaiseExceptionIfNecessary();
			return ((WSGetCancellationPolicyResponse)(this.results[0]));
		}
	}
}

[System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.6.1055.0")]
public delegate void GetCancellationPolicy1CompletedEventHandler(object sender, GetCancellationPolicy1CompletedEventArgs e);

[System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.6.1055.0")]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
public partial class GetCancellationPolicy1CompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
	
	private object[] results;
	
	internal GetCancellationPolicy1CompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
			base(exception, cancelled, userState) {
		this.results = results;
	}
	
	public WSGetCancellationPolicyResponse Result {
		get {
			this.RaiseExceptionIfNecessary();
			return ((WSGetCancellationPolicyResponse)(this.results[0]));
		}
	}
}

[System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.6.1055.0")]
public delegate void GetCancellationPolicyNewCompletedEventHandler(object sender, GetCancellationPolicyNewCompletedEventArgs e);

[System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.6.1055.0")]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
public partial class GetCancellationPolicyNewCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
	
	private object[] results;
	
	internal GetCancellationPolicyNewCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
			base(exception, cancelled, userState) {
		this.results = results;
	}
	
	public WSGetCancellationPolicyResponse Result {
		get {
			this.RaiseExceptionIfNecessary();
			return ((WSGetCancellationPolicyResponse)(this.results[0]));
		}
	}
}

[System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.6.1055.0")]
public delegate void BookCompletedEventHandler(object sender, BookCompletedEventArgs e);

[System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.6.1055.0")]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
public partial class BookCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
	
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
public delegate void Book1CompletedEventHandler(object sender, Book1CompletedEventArgs e);

[System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.6.1055.0")]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
public partial class Book1CompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
	
	private object[] results;
	
	internal Book1CompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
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
public delegate void GetHotelBookingCompletedEventHandler(object sender, GetHotelBookingCompletedEventArgs e);

[System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.6.1055.0")]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
public partial class GetHotelBookingCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
	
	private object[] results;
	
	internal GetHotelBookingCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
			base(exception, cancelled, userState) {
		this.results = results;
	}
	
	public WSGetHotelBookingResponse Result {
		get {
			this.RaiseExceptionIfNecessary();
			return ((WSGetHotelBookingResponse)(this.results[0]));
		}
	}
}

[System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.6.1055.0")]
public delegate void GetHotelBooking1CompletedEventHandler(object sender, GetHotelBooking1CompletedEventArgs e);

[System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.6.1055.0")]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
public partial class GetHotelBooking1CompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
	
	private object[] results;
	
	internal GetHotelBooking1CompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
			base(exception, cancelled, userState) {
		this.results = results;
	}
	
	public WSGetHotelBookingResponse Result {
		get {
			this.RaiseExceptionIfNecessary();
			return ((WSGetHotelBookingResponse)(this.results[0]));
		}
	}
}

[System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.6.1055.0")]
public delegate void SendHotelChangeRequestCompletedEventHandler(object sender, SendHotelChangeRequestCompletedEventArgs e);

[System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.6.1055.0")]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
public partial class SendHotelChangeRequestCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
	
	private object[] results;
	
	internal SendHotelChangeRequestCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
			base(exception, cancelled, userState) {
		this.results = results;
	}
	
	public WSSendHotelChangeRequestResponse Result {
		get {
			this.RaiseExceptionIfNecessary();
			return ((WSSendHotelChangeRequestResponse)(this.results[0]));
		}
	}
}

[System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.6.1055.0")]
public delegate void SendHotelChangeRequest1CompletedEventHandler(object sender, SendHotelChangeRequest1CompletedEventArgs e);

[System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.6.1055.0")]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
public partial class SendHotelChangeRequest1CompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
	
	private object[] results;
	
	internal SendHotelChangeRequest1CompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
			base(exception, cancelled, userState) {
		this.results = results;
	}
	
	public WSSendHotelChangeRequestResponse Result {
		get {
			this.RaiseExceptionIfNecessary();
			return ((WSSendHotelChangeRequestResponse)(this.results[0]));
		}
	}
}

[System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.6.1055.0")]
public delegate void GetHotelChangeRequestStatusCompletedEventHandler(object sender, GetHotelChangeRequestStatusCompletedEventArgs e);

[System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.6.1055.0")]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
public partial class GetHotelChangeRequestStatusCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
	
	private object[] results;
	
	internal GetHotelChangeRequestStatusCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
			base(exception, cancelled, userState) {
		this.results = results;
	}
	
	public WSGetHotelChangeRequestStatusResponse Result {
		get {
			this.RaiseExceptionIfNecessary();
			return ((WSGetHotelChangeRequestStatusResponse)(this.results[0]));
		}
	}
}

[System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.6.1055.0")]
public delegate void GetHotelChangeRequestStatus1CompletedEventHandler(object sender, GetHotelChangeRequestStatus1CompletedEventArgs e);

[System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.6.1055.0")]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
public partial class GetHotelChangeRequestStatus1CompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
	
	private object[] results;
	
	internal GetHotelChangeRequestStatus1CompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
			base(exception, cancelled, userState) {
		this.results = results;
	}
	
	public WSGetHotelChangeRequestStatusResponse Result {
		get {
			this.RaiseExceptionIfNecessary();
			return ((WSGetHotelChangeRequestStatusResponse)(this.results[0]));
		}
	}
}

[System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.6.1055.0")]
public delegate void GetCountryListCompletedEventHandler(object sender, GetCountryListCompletedEventArgs e);

[System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.6.1055.0")]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
public partial class GetCountryListCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
	
	private object[] results;
	
	internal GetCountryListCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
			base(exception, cancelled, userState) {
		this.results = results;
	}
	
	public WSGetCountryListResponse Result {
		get {
			this.RaiseExceptionIfNecessary();
			return ((WSGetCountryListResponse)(this.results[0]));
		}
	}
}

[System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.6.1055.0")]
public delegate void GetCountryList1CompletedEventHandler(object sender, GetCountryList1CompletedEventArgs e);

[System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.6.1055.0")]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
public partial class GetCountryList1CompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
	
	private object[] results;
	
	internal GetCountryList1CompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
			base(exception, cancelled, userState) {
		this.results = results;
	}
	
	public WSGetCountryListResponse Result {
		get {
			this.RaiseExceptionIfNecessary();
			return ((WSGetCountryListResponse)(this.results[0]));
		}
	}
}

[System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.6.1055.0")]
public delegate void GetDestinationCityListCompletedEventHandler(object sender, GetDestinationCityListCompletedEventArgs e);

[System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.6.1055.0")]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
public partial class GetDestinationCityListCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
	
	private object[] results;
	
	internal GetDestinationCityListCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
			base(exception, cancelled, userState) {
		this.results = results;
	}
	
	public WSGetDestinationCityListResponse Result {
		get {
			this.RaiseExceptionIfNecessary();
			return ((WSGetDestinationCityListResponse)(this.results[0]));
		}
	}
}

[System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.6.1055.0")]
public delegate void GetDestinationCityList1CompletedEventHandler(object sender, GetDestinationCityList1CompletedEventArgs e);

[System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.6.1055.0")]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
public partial class GetDestinationCityList1CompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
	
	private object[] results;
	
	internal GetDestinationCityList1CompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
			base(exception, cancelled, userState) {
		this.results = results;
	}
	
	public WSGetDestinationCityListResponse Result {
		get {
			this.RaiseExceptionIfNecessary();
			return ((WSGetDestinationCityListResponse)(this.results[0]));
		}
	}
}

[System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.6.1055.0")]
public delegate void GetTopDestinationsCompletedEventHandler(object sender, GetTopDestinationsCompletedEventArgs e);

[System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.6.1055.0")]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
public partial class GetTopDestinationsCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
	
	private object[] results;
	
	internal GetTopDestinationsCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
			base(exception, cancelled, userState) {
		this.results = results;
	}
	
	public WSGetTopDestinationsResponse Result {
		get {
			this.RaiseExceptionIfNecessary();
			return ((WSGetTopDestinationsResponse)(this.results[0]));
		}
	}
}

[System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.6.1055.0")]
public delegate void GetTopDestinations1CompletedEventHandler(object sender, GetTopDestinations1CompletedEventArgs e);

[System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.6.1055.0")]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
public partial class GetTopDestinations1CompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
	
	private object[] results;
	
	internal GetTopDestinations1CompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
			base(exception, cancelled, userState) {
		this.results = results;
	}
	
	public WSGetTopDestinationsResponse Result {
		get {
			this.RaiseExceptionIfNecessary();
			return ((WSGetTopDestinationsResponse)(this.results[0]));
		}
	}
}

[System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.6.1055.0")]
public delegate void GetStatusCodeListCompletedEventHandler(object sender, GetStatusCodeListCompletedEventArgs e);

[System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.6.1055.0")]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
public partial class GetStatusCodeListCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
	
	private object[] results;
	
	internal GetStatusCodeListCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
			base(exception, cancelled, userState) {
		this.results = results;
	}
	
	public WSGetStatusCodeListResponse Result {
		get {
			this.RaiseExceptionIfNecessary();
			return ((WSGetStatusCodeListResponse)(this.results[0]));
		}
	}
}

[System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.6.1055.0")]
public delegate void GetStatusCodeList1CompletedEventHandler(object sender, GetStatusCodeList1CompletedEventArgs e);

[System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.6.1055.0")]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
public partial class GetStatusCodeList1CompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
	
	private object[] results;
	
	internal GetStatusCodeList1CompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
			base(exception, cancelled, userState) {
		this.results = results;
	}
	
	public WSGetStatusCodeListResponse Result {
		get {
			this.RaiseExceptionIfNecessary();
			return ((WSGetStatusCodeListResponse)(this.results[0]));
		}
	}
}

[System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.6.1055.0")]
public delegate void AddHotelBookingDetailCompletedEventHandler(object sender, AddHotelBookingDetailCompletedEventArgs e);

[System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.6.1055.0")]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
public partial class AddHotelBookingDetailCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
	
	private object[] results;
	
	internal AddHotelBookingDetailCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
			base(exception, cancelled, userState) {
		this.results = results;
	}
	
	public WSAddHotelBookingResponse Result {
		get {
			this.RaiseExceptionIfNecessary();
			return ((WSAddHotelBookingResponse)(this.results[0]));
		}
	}
}

[System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.6.1055.0")]
public delegate void SaveAndEmailBookingDetailsCompletedEventHandler(object sender, SaveAndEmailBookingDetailsCompletedEventArgs e);

[System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.6.1055.0")]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
public partial class SaveAndEmailBookingDetailsCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
	
	private object[] results;
	
	internal SaveAndEmailBookingDetailsCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
			base(exception, cancelled, userState) {
		this.results = results;
	}
	
	public WSSaveAndEmailBookingDetails Result {
		get {
			this.RaiseExceptionIfNecessary();
			return ((WSSaveAndEmailBookingDetails)(this.results[0]));
		}
	}
}

[System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.6.1055.0")]
public delegate void SaveAndEmailBookingDetails1CompletedEventHandler(object sender, SaveAndEmailBookingDetails1CompletedEventArgs e);

[System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.6.1055.0")]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
public partial class SaveAndEmailBookingDetails1CompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
	
	private object[] results;
	
	internal SaveAndEmailBookingDetails1CompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
			base(exception, cancelled, userState) {
		this.results = results;
	}
	
	public WSSaveAndEmailBookingDetails Result {
		get {
			this.RaiseExceptionIfNecessary();
			return ((WSSaveAndEmailBookingDetails)(this.results[0]));
		}
	}
}

[System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.6.1055.0")]
public delegate void AddHotelBookingDetail1CompletedEventHandler(object sender, AddHotelBookingDetail1CompletedEventArgs e);

[System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.6.1055.0")]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
public partial class AddHotelBookingDetail1CompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
	
	private object[] results;
	
	internal AddHotelBookingDetail1CompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
			base(exception, cancelled, userState) {
		this.results = results;
	}
	
	public WSAddHotelBookingResponse Result {
		get {
			this.RaiseExceptionIfNecessary();
			return ((WSAddHotelBookingResponse)(this.results[0]));
		}
	}
}

[System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.6.1055.0")]
public delegate void AddPendingHotelBookingDetailCompletedEventHandler(object sender, AddPendingHotelBookingDetailCompletedEventArgs e);

[System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.6.1055.0")]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
public partial class AddPendingHotelBookingDetailCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
	
	private object[] results;
	
	internal AddPendingHotelBookingDetailCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
			base(exception, cancelled, userState) {
		this.results = results;
	}
	
	public WSAddPendingHotelBookingResponseWithOrderId Result {
		get {
			this.RaiseExceptionIfNecessary();
			return ((WSAddPendingHotelBookingResponseWithOrderId)(this.results[0]));
		}
	}
}

[System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.6.1055.0")]
public delegate void AddPendingHotelBookingDetail1CompletedEventHandler(object sender, AddPendingHotelBookingDetail1CompletedEventArgs e);

[System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.6.1055.0")]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
public partial class AddPendingHotelBookingDetail1CompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
	
	private object[] results;
	
	internal AddPendingHotelBookingDetail1CompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
			base(exception, cancelled, userState) {
		this.results = results;
	}
	
	public WSAddPendingHotelBookingResponse Result {
		get {
			this.RaiseExceptionIfNecessary();
			return ((WSAddPendingHotelBookingResponse)(this.results[0]));
		}
	}
}

[System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.6.1055.0")]
public delegate void UpdatePendingHotelBookingDetailCompletedEventHandler(object sender, UpdatePendingHotelBookingDetailCompletedEventArgs e);

[System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.6.1055.0")]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
public partial class UpdatePendingHotelBookingDetailCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
	
	private object[] results;
	
	internal UpdatePendingHotelBookingDetailCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
			base(exception, cancelled, userState) {
		this.results = results;
	}
	
	public WSUpdatePendingHotelBookingResponse Result {
		get {
			this.RaiseExceptionIfNecessary();
			return ((WSUpdatePendingHotelBookingResponse)(this.results[0]));
		}
	}
}

[System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.6.1055.0")]
public delegate void UpdatePendingHotelBookingDetail1CompletedEventHandler(object sender, UpdatePendingHotelBookingDetail1CompletedEventArgs e);

[System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.6.1055.0")]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
public partial class UpdatePendingHotelBookingDetail1CompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
	
	private object[] results;
	
	internal UpdatePendingHotelBookingDetail1CompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
			base(exception, cancelled, userState) {
		this.results = results;
	}
	
	public WSUpdatePendingHotelBookingResponse Result {
		get {
			this.RaiseExceptionIfNecessary();
			return ((WSUpdatePendingHotelBookingResponse)(this.results[0]));
		}
	}
}

[System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.6.1055.0")]
public delegate void GetActiveHotelDealsCompletedEventHandler(object sender, GetActiveHotelDealsCompletedEventArgs e);

[System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.6.1055.0")]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
public partial class GetActiveHotelDealsCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
	
	private object[] results;
	
	internal GetActiveHotelDealsCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
			base(exception, cancelled, userState) {
		this.results = results;
	}
	
	public WSGetActiveHotelDealsResponse Result {
		get {
			this.RaiseExceptionIfNecessary();
			return ((WSGetActiveHotelDealsResponse)(this.results[0]));
		}
	}
}

[System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.6.1055.0")]
public delegate void GetActiveHotelDeals1CompletedEventHandler(object sender, GetActiveHotelDeals1CompletedEventArgs e);

[System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.6.1055.0")]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
public partial class GetActiveHotelDeals1CompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
	
	private object[] results;
	
	internal GetActiveHotelDeals1CompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
			base(exception, cancelled, userState) {
		this.results = results;
	}
	
	public WSGetActiveHotelDealsResponse Result {
		get {
			this.RaiseExceptionIfNecessary();
			return ((WSGetActiveHotelDealsResponse)(this.results[0]));
		}
	}
}

[System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.6.1055.0")]
public delegate void GetAllCityListCompletedEventHandler(object sender, GetAllCityListCompletedEventArgs e);

[System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.6.1055.0")]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
public partial class GetAllCityListCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
	
	private object[] results;
	
	internal GetAllCityListCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
			base(exception, cancelled, userState) {
		this.results = results;
	}
	
	public WSIPhoneHotelCityListResponse Result {
		get {
			this.RaiseExceptionIfNecessary();
			return ((WSIPhoneHotelCityListResponse)(this.results[0]));
		}
	}
}

[System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.6.1055.0")]
public delegate void GetAllCityList1CompletedEventHandler(object sender, GetAllCityList1CompletedEventArgs e);

[System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.6.1055.0")]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
public partial class GetAllCityList1CompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
	
	private object[] results;
	
	internal GetAllCityList1CompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
			base(exception, cancelled, userState) {
		this.results = results;
	}
	
	public WSIPhoneHotelCityListResponse Result {
		get {
			this.RaiseExceptionIfNecessary();
			return ((WSIPhoneHotelCityListResponse)(this.results[0]));
		}
	}
}

[System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.6.1055.0")]
public delegate void VerifyPriceCompletedEventHandler(object sender, VerifyPriceCompletedEventArgs e);

[System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.6.1055.0")]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
public partial class VerifyPriceCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
	
	private object[] results;
	
	internal VerifyPriceCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
			base(exception, cancelled, userState) {
		this.results = results;
	}
	
	public bool Result {
		get {
			this.RaiseExceptionIfNecessary();
			return ((bool)(this.results[0]));
		}
	}
	
	public decimal sourceChangedPrice {
		get {
			this.RaiseExceptionIfNecessary();
			return ((decimal)(this.results[1]));
		}
	}
	
	public bool isRoomMatch {
		get {
			this.RaiseExceptionIfNecessary();
			return ((bool)(this.results[2]));
		}
	}
	
	public decimal agentMarkUp {
		get {
			this.RaiseExceptionIfNecessary();
			return ((decimal)(this.results[3]));
		}
	}
}
}
