using System;
using System.ComponentModel;
using System.Diagnostics;
using System.Web.Services;
using System.Web.Services.Protocols;
using System.Xml.Serialization;

namespace selteDor.BeltaraHotelService {

[System.Serializable]
[System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.6.1055.0")]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://BeltaraTravel/HotelBookingApi")]
[System.Xml.Serialization.XmlRootAttribute(Namespace = "http://BeltaraTravel/HotelBookingApi", IsNullable = false)]
public partial class AuthenticationData : System.Web.Services.Protocols.SoapHeader {
    
    private string accountCodeField;
    
    private string siteNameField;
    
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
}

[System.Serializable]
[System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.6.1055.0")]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://BeltaraTravel/HotelBookingApi")]
public partial class WSHotelSearchRequest {
    
    private System.DateTime checkInDateField;
    
    private System.DateTime checkOutDateField;
    
    private string hotelNameField;
    
    private bool isDomesticField;
    
    private int noOfRoomsField;
    
    private WSHotelRatingInput ratingField;
    
    private WSRoomGuestData[] roomGuestField;
    
    private AvailabilityType availabilityTypeField;
    
    private SearchRequestType searchRequestForField;
    
    private string cityReferenceField;
    
    private string countryNameField;
    
    private int cityIdField;
    
    private string nationalityField;
    
    public System.DateTime CheckInDate {
        get {
            return this.checkInDateField;
        }
        set {
            this.checkInDateField = value;
        }
    }

    public System.DateTime CheckOutDate {
        get {
            return this.checkOutDateField;
        }
        set {
            this.checkOutDateField = value;
        }
    }

    public string HotelName {
        get {
            return this.hotelNameField;
        }
        set {
            this.hotelNameField = value;
        }
    }

    public bool IsDomestic {
        get {
            return this.isDomesticField;
        }
        set {
            this.isDomesticField = value;
        }
    }

    public int NoOfRooms {
        get {
            return this.noOfRoomsField;
        }
        set {
            this.noOfRoomsField = value;
        }
    }

    public WSHotelRatingInput Rating {
        get {
            return this.ratingField;
        }
        set {
            this.ratingField = value;
        }
    }

    public WSRoomGuestData[] RoomGuest {
        get {
            return this.roomGuestField;
        }
        set {
            this.roomGuestField = value;
        }
    }

    public AvailabilityType AvailabilityType {
        get {
            return this.availabilityTypeField;
        }
        set {
            this.availabilityTypeField = value;
        }
    }

    public SearchRequestType SearchRequestFor {
        get {
            return this.searchRequestForField;
        }
        set {
            this.searchRequestForField = value;
        }
    }

    public string CityReference {
        get {
            return this.cityReferenceField;
        }
        set {
            this.cityReferenceField = value;
        }
    }

    public string CountryName {
        get {
            return this.countryNameField;
        }
        set {
            this.countryNameField = value;
        }
    }

    public int CityId {
        get {
            return this.cityIdField;
        }
        set {
            this.cityIdField = value;
        }
    }

    public string Nationality {
        get {
            return this.nationalityField;
        }
        set {
            this.nationalityField = value;
        }
    }
}

[System.Serializable]
[System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.6.1055.0")]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://BeltaraTravel/HotelBookingApi")]
public partial class WSRoomGuestData {
    
    private int noOfAdultsField;
    
    private int noOfChildField;
    
    private int[] childAgeField;
    
    public int NoOfAdults {
        get {
            return this.noOfAdultsField;
        }
        set {
            this.noOfAdultsField = value;
        }
    }

    public int NoOfChild {
        get {
            return this.noOfChildField;
        }
        set {
            this.noOfChildField = value;
        }
    }

    public int[] ChildAge {
        get {
            return this.childAgeField;
        }
        set {
            this.childAgeField = value;
        }
    }
}

[System.Serializable]
[System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.6.1055.0")]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://BeltaraTravel/HotelBookingApi")]
public partial class WSHotelSearchResponse {
    
    private string sessionIdField;
    
    private WSHotelResult[] resultField;
    
    public string SessionId {
        get {
            return this.sessionIdField;
        }
        set {
            this.sessionIdField = value;
        }
    }

    public WSHotelResult[] Result {
        get {
            return this.resultField;
        }
        set {
            this.resultField = value;
        }
    }
}

[System.Serializable]
[System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.6.1055.0")]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://BeltaraTravel/HotelBookingApi")]
public partial class WSHotelResult {
    
    private int indexField;
    
    private WSHotel hotelInfoField;
    
    private HotelBookingSource bookingSourceField;
    
    private string cityCodeField;
    
    private System.DateTime checkInDateField;
    
    private System.DateTime checkOutDateField;
    
    private System.DateTime currentDateField;
    
    private int noOfRoomsField;
    
    private WSRoomGuestData[] roomGuestDetailsField;
    
    private WSHotelRoomsDetails[] roomDetailsField;
    
    private string agentCurrencyField;
    
    private decimal totalPriceField;
    
    public int Index {
        get {
            return this.indexField;
        }
        set {
            this.indexField = value;
        }
    }

    public WSHotel HotelInfo {
        get {
            return this.hotelInfoField;
        }
        set {
            this.hotelInfoField = value;
        }
    }

    public HotelBookingSource BookingSource {
        get {
            return this.bookingSourceField;
        }
        set {
            this.bookingSourceField = value;
        }
    }

    public string CityCode {
        get {
            return this.cityCodeField;
        }
        set {
            this.cityCodeField = value;
        }
    }

    public System.DateTime CheckInDate {
        get {
            return this.checkInDateField;
        }
        set {
            this.checkInDateField = value;
        }
    }

    public System.DateTime CheckOutDate {
        get {
            return this.checkOutDateField;
        }
        set {
            this.checkOutDateField = value;
        }
    }

    public System.DateTime CurrentDate {
        get {
            return this.currentDateField;
        }
        set {
            this.currentDateField = value;
        }
    }

    public int NoOfRooms {
        get {
            return this.noOfRoomsField;
        }
        set {
            this.noOfRoomsField = value;
        }
    }

    public WSRoomGuestData[] RoomGuestDetails {
        get {
            return this.roomGuestDetailsField;
        }
        set {
            this.roomGuestDetailsField = value;
        }
    }

    public WSHotelRoomsDetails[] RoomDetails {
        get {
            return this.roomDetailsField;
        }
        set {
            this.roomDetailsField = value;
        }
    }

    public string AgentCurrency {
        get {
            return this.agentCurrencyField;
        }
        set {
            this.agentCurrencyField = value;
        }
    }

    public decimal TotalPrice {
        get {
            return this.totalPriceField;
        }
        set {
            this.totalPriceField = value;
        }
    }
}

[System.Serializable]
[System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.6.1055.0")]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://BeltaraTravel/HotelBookingApi")]
[System.Xml.Serialization.XmlIncludeAttribute(typeof(WSHotelDetail))]
public partial class WSHotel {
    
    private string hotelCodeField;
    
    private string hotelNameField;
    
    private string hotelDescriptionField;
    
    private string hotelPictureField;
    
    private string hotelAddressField;
    
    private string hotelLocationField;
    
    private WSHotelRating ratingField;
    
    public string HotelCode {
        get {
            return this.hotelCodeField;
        }
        set {
            this.hotelCodeField = value;
        }
    }

    public string HotelName {
        get {
            return this.hotelNameField;
        }
        set {
            this.hotelNameField = value;
        }
    }

    public string HotelDescription {
        get {
            return this.hotelDescriptionField;
        }
        set {
            this.hotelDescriptionField = value;
        }
    }

    public string HotelPicture {
        get {
            return this.hotelPictureField;
        }
        set {
            this.hotelPictureField = value;
        }
    }

    public string HotelAddress {
        get {
            return this.hotelAddressField;
        }
        set {
            this.hotelAddressField = value;
        }
    }

    public string HotelLocation {
        get {
            return this.hotelLocationField;
        }
        set {
            this.hotelLocationField = value;
        }
    }

    public WSHotelRating Rating {
        get {
            return this.ratingField;
        }
        set {
            this.ratingField = value;
        }
    }
}

[System.Serializable]
[System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.6.1055.0")]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://BeltaraTravel/HotelBookingApi")]
public partial class WSHotelDetail : WSHotel {
    
    private string addressField;
    
    private string descriptionField;
    
    private string imageField;
    
    private string[] imageUrlsField;
    
    private string[] hotelFacilitiesField;
    
    private string[][] attractionsField;
    
    public string Address {
        get {
            return this.addressField;
        }
        set {
            this.addressField = value;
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

    public string Image {
        get {
            return this.imageField;
        }
        set {
            this.imageField = value;
        }
    }

    public string[] ImageUrls {
        get {
            return this.imageUrlsField;
        }
        set {
            this.imageUrlsField = value;
        }
    }

    public string[] HotelFacilities {
        get {
            return this.hotelFacilitiesField;
        }
        set {
            this.hotelFacilitiesField = value;
        }
    }

    [System.Xml.Serialization.XmlArrayItemAttribute("ArrayOfString")]
    [System.Xml.Serialization.XmlArrayItemAttribute(NestingLevel = 1)]
    public string[][] Attractions {
        get {
            return this.attractionsField;
        }
        set {
            this.attractionsField = value;
        }
    }
}

[System.Serializable]
[System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.6.1055.0")]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://BeltaraTravel/HotelBookingApi")]
public partial class WSGetHotelDetailRequest {
    
    private int indexField;
    
    private string sessionIdField;
    
    public int Index {
        get {
            return this.indexField;
        }
        set {
            this.indexField = value;
        }
    }

    public string SessionId {
        get {
            return this.sessionIdField;
        }
        set {
            this.sessionIdField = value;
        }
    }
}

[System.Serializable]
[System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.6.1055.0")]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://BeltaraTravel/HotelBookingApi")]
public partial class WSGetHotelDetailResponse {
    
    private WSHotelDetail hotelDetailField;
    
    public WSHotelDetail HotelDetail {
        get {
            return this.hotelDetailField;
        }
        set {
            this.hotelDetailField = value;
        }
    }
}

[System.Serializable]
[System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.6.1055.0")]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://BeltaraTravel/HotelBookingApi")]
public partial class WSGetHotelRoomRequest {
    
    private int indexField;
    
    private int noOfRoomsField;
    
    private string sessionIdField;
    
    public int Index {
        get {
            return this.indexField;
        }
        set {
            this.indexField = value;
        }
    }

    public int NoOfRooms {
        get {
            return this.noOfRoomsField;
        }
        set {
            this.noOfRoomsField = value;
        }
    }

    public string SessionId {
        get {
            return this.sessionIdField;
        }
        set {
            this.sessionIdField = value;
        }
    }
}

[System.Serializable]
[System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.6.1055.0")]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://BeltaraTravel/HotelBookingApi")]
public partial class WSGetHotelRoomResponse {
    
    private string hotelCodeField;
    
    private WSHotelRoomsDetails[] roomDetailsField;
    
    public string HotelCode {
        get {
            return this.hotelCodeField;
        }
        set {
            this.hotelCodeField = value;
        }
    }

    public WSHotelRoomsDetails[] RoomDetails {
        get {
            return this.roomDetailsField;
        }
        set {
            this.roomDetailsField = value;
        }
    }
}

[System.Serializable]
[System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.6.1055.0")]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://BeltaraTravel/HotelBookingApi")]
public partial class WSRate {
}

[System.Serializable]
[System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.6.1055.0")]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://BeltaraTravel/HotelBookingApi")]
public partial class WSRoomRate {
    
    private decimal totalRoomRateField;
    
    private decimal totalRoomTaxField;
    
    private decimal serviceTaxField;
    
    private decimal otherChargesField;
    
    private decimal extraGuestChargesField;
    
    private decimal disCountField;
    
    private decimal[] dayRatesField;
    
    private string agentCurrencyField;
    
    private decimal agentRoeField;
    
    private decimal agentMarkUpField;
    
    private decimal wlChargeField;
    
    public decimal TotalRoomRate {
        get {
            return this.totalRoomRateField;
        }
        set {
            this.totalRoomRateField = value;
        }
    }

    public decimal TotalRoomTax {
        get {
            return this.totalRoomTaxField;
        }
        set {
            this.totalRoomTaxField = value;
        }
    }

    public decimal ServiceTax {
        get {
            return this.serviceTaxField;
        }
        set {
            this.serviceTaxField = value;
        }
    }

    public decimal OtherCharges {
        get {
            return this.otherChargesField;
        }
        set {
            this.otherChargesField = value;
        }
    }

    public decimal ExtraGuestCharges {
        get {
            return this.extraGuestChargesField;
        }
        set {
            this.extraGuestChargesField = value;
        }
    }

    public decimal DisCount {
        get {
            return this.disCountField;
        }
        set {
            this.disCountField = value;
        }
    }

    public decimal[] DayRates {
        get {
            return this.dayRatesField;
        }
        set {
            this.dayRatesField = value;
        }
    }

    public string AgentCurrency {
        get {
            return this.agentCurrencyField;
        }
        set {
            this.agentCurrencyField = value;
        }
    }

    public decimal AgentRoe {
        get {
            return this.agentRoeField;
        }
        set {
            this.agentRoeField = value;
        }
    }

    public decimal AgentMarkUp {
        get {
            return this.agentMarkUpField;
        }
        set {
            this.agentMarkUpField = value;
        }
    }

    public decimal WlCharge {
        get {
            return this.wlChargeField;
        }
        set {
            this.wlChargeField = value;
        }
    }
}

[System.Serializable]
[System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.6.1055.0")]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://BeltaraTravel/HotelBookingApi")]
public partial class WSOccupancy {
}

[System.Serializable]
[System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.6.1055.0")]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://BeltaraTravel/HotelBookingApi")]
public partial class WSStatus {
    
    private string statusCodeField;
    
    public string StatusCode {
        get {
            return this.statusCodeField;
        }
        set {
            this.statusCodeField = value;
        }
    }
}

[System.Serializable]
[System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.6.1055.0")]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://BeltaraTravel/HotelBookingApi")]
public partial class WSGetCancellationPolicyRequest {
    
    private int indexField;
    
    private string roomTypeCodeField;
    
    private string ratePlanCodeField;
    
    private int noOfRoomsField;
    
    private string sessionIdField;
    
    public int Index {
        get {
            return this.indexField;
        }
        set {
            this.indexField = value;
        }
    }

    public string RoomTypeCode {
        get {
            return this.roomTypeCodeField;
        }
        set {
            this.roomTypeCodeField = value;
        }
    }

    public string RatePlanCode {
        get {
            return this.ratePlanCodeField;
        }
        set {
            this.ratePlanCodeField = value;
        }
    }

    public int NoOfRooms {
        get {
            return this.noOfRoomsField;
        }
        set {
            this.noOfRoomsField = value;
        }
    }

    public string SessionId {
        get {
            return this.sessionIdField;
        }
        set {
            this.sessionIdField = value;
        }
    }
}

[System.Serializable]
[System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.6.1055.0")]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://BeltaraTravel/HotelBookingApi")]
public partial class WSGetCancellationPolicyRequestNew {
    
    private int indexField;
    
    private string[] roomTypeCodeField;
    
    private string[] ratePlanCodeField;
    
    private int roomSequenceNoField;
    
    private int noOfRoomsField;
    
    private string sessionIdField;
    
    public int Index {
        get {
            return this.indexField;
        }
        set {
            this.indexField = value;
        }
    }

    public string[] RoomTypeCode {
        get {
            return this.roomTypeCodeField;
        }
        set {
            this.roomTypeCodeField = value;
        }
    }

    public string[] RatePlanCode {
        get {
            return this.ratePlanCodeField;
        }
        set {
            this.ratePlanCodeField = value;
        }
    }

    public int RoomSequenceNo {
        get {
            return this.roomSequenceNoField;
        }
        set {
            this.roomSequenceNoField = value;
        }
    }

    public int NoOfRooms {
        get {
            return this.noOfRoomsField;
        }
        set {
            this.noOfRoomsField = value;
        }
    }

    public string SessionId {
        get {
            return this.sessionIdField;
        }
        set {
            this.sessionIdField = value;
        }
    }
}

[System.Serializable]
[System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.6.1055.0")]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://BeltaraTravel/HotelBookingApi")]
public partial class WSGetCancellationPolicyResponse {
    
    private string[] cancellationPolicyField;
    
    private System.DateTime lastCancellationDateField;
    
    public string[] CancellationPolicy {
        get {
            return this.cancellationPolicyField;
        }
        set {
            this.cancellationPolicyField = value;
        }
    }

    public System.DateTime LastCancellationDate {
        get {
            return this.lastCancellationDateField;
        }
        set {
            this.lastCancellationDateField = value;
        }
    }
}

[System.Serializable]
[System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.6.1055.0")]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://BeltaraTravel/HotelBookingApi")]
public partial class WSIPhoneHotelCityListRequest {
    
    private string cityNameField;
    
    private string languageField;
    
    public string CityName {
        get {
            return this.cityNameField;
        }
        set {
            this.cityNameField = value;
        }
    }

    public string Language {
        get {
            return this.languageField;
        }
        set {
            this.languageField = value;
        }
    }
}

[System.Serializable]
[System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.6.1055.0")]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://BeltaraTravel/HotelBookingApi")]
public partial class WSIPhoneHotelCityListResponse {
    
    private string[] hotelCityListField;
    
    private WSStatus statusField;
    
    public string[] HotelCityList {
        get {
            return this.hotelCityListField;
        }
        set {
            this.hotelCityListField = value;
        }
    }

    public WSStatus Status {
        get {
            return this.statusField;
        }
        set {
            this.statusField = value;
        }
    }
}

[System.Serializable]
[System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.6.1055.0")]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://BeltaraTravel/HotelBookingApi")]
public partial class WSAddPendingHotelBookingRequest {
    
    private int hotelIndexField;
    
    private string sessionIdField;
    
    private string hotelCodeField;
    
    private string hotelNameField;
    
    private string address1Field;
    
    private string address2Field;
    
    private string cityCodeField;
    
    private string cityRefField;
    
    private string countryField;
    
    private System.DateTime checkInDateField;
    
    private System.DateTime checkOutDateField;
    
    private int adultCountField;
    
    private int childCountField;
    
    private int numberOfRoomsField;
    
    private string roomNameField;
    
    private ITimesHotelRating starRatingField;
    
    private bool isDomesticField;
    
    private ITimesHotelBookingSource sourceField;
    
    private int hotelQueueIdField;
    
    private int bookingIdField;
    
    private ITimesHotelBookingStatus bookingStatusField;
    
    private string orderIdField;
    
    private string paymentIdField;
    
    private decimal paymentAmountField;
    
    private PaymentStatus paymentStatusField;
    
    private WSPaymentGatewaySource paySourceField;
    
    private string passengerInfoField;
    
    private string emailField;
    
    private string phoneField;
    
    private string iPAddressField;
    
    private BookingTypeId bookingDeviceTypeField;
    
    private string remarksField;
    
    private System.DateTime createdOnField;
    
    private System.DateTime lastModifiedOnField;
    
    public int HotelIndex {
        get {
            return this.hotelIndexField;
        }
        set {
            this.hotelIndexField = value;
        }
    }

    public string SessionId {
        get {
            return this.sessionIdField;
        }
        set {
            this.sessionIdField = value;
        }
    }

    public string HotelCode {
        get {
            return this.hotelCodeField;
        }
        set {
            this.hotelCodeField = value;
        }
    }

    public string HotelName {
        get {
            return this.hotelNameField;
        }
        set {
            this.hotelNameField = value;
        }
    }

    public string Address1 {
        get {
            return this.address1Field;
        }
        set {
            this.address1Field = value;
        }
    }

    public string Address2 {
        get {
            return this.address2Field;
        }
        set {
            this.address2Field = value;
        }
    }

    public string CityCode {
        get {
            return this.cityCodeField;
        }
        set {
            this.cityCodeField = value;
        }
    }

    public string CityRef {
        get {
            return this.cityRefField;
        }
        set {
            this.cityRefField = value;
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

    public System.DateTime CheckInDate {
        get {
            return this.checkInDateField;
        }
        set {
            this.checkInDateField = value;
        }
    }

    public System.DateTime CheckOutDate {
        get {
            return this.checkOutDateField;
        }
        set {
            this.checkOutDateField = value;
        }
    }

    public int AdultCount {
        get {
            return this.adultCountField;
        }
        set {
            this.adultCountField = value;
        }
    }

    public int ChildCount {
        get {
            return this.childCountField;
        }
        set {
            this.childCountField = value;
        }
    }

    public int NumberOfRooms {
        get {
            return this.numberOfRoomsField;
        }
        set {
            this.numberOfRoomsField = value;
        }
    }

    public string RoomName {
        get {
            return this.roomNameField;
        }
        set {
            this.roomNameField = value;
        }
    }

    public ITimesHotelRating StarRating {
        get {
            return this.starRatingField;
        }
        set {
            this.starRatingField = value;
        }
    }

    public bool IsDomestic {
        get {
            return this.isDomesticField;
        }
        set {
            this.isDomesticField = value;
        }
    }

    public ITimesHotelBookingSource Source {
        get {
            return this.sourceField;
        }
        set {
            this.sourceField = value;
        }
    }

    public int HotelQueueId {
        get {
            return this.hotelQueueIdField;
        }
        set {
            this.hotelQueueIdField = value;
        }
    }

    public int BookingId {
        get {
            return this.bookingIdField;
        }
        set {
            this.bookingIdField = value;
        }
    }

    public ITimesHotelBookingStatus BookingStatus {
        get {
            return this.bookingStatusField;
        }
        set {
            this.bookingStatusField = value;
        }
    }

    public string OrderId {
        get {
            return this.orderIdField;
        }
        set {
            this.orderIdField = value;
        }
    }

    public string PaymentId {
        get {
            return this.paymentIdField;
        }
        set {
            this.paymentIdField = value;
        }
    }

    public decimal PaymentAmount {
        get {
            return this.paymentAmountField;
        }
        set {
            this.paymentAmountField = value;
        }
    }

    public PaymentStatus PaymentStatus {
        get {
            return this.paymentStatusField;
        }
        set {
            this.paymentStatusField = value;
        }
    }

    public WSPaymentGatewaySource PaySource {
        get {
            return this.paySourceField;
        }
        set {
            this.paySourceField = value;
        }
    }

    public string PassengerInfo {
        get {
            return this.passengerInfoField;
        }
        set {
            this.passengerInfoField = value;
        }
    }

    public string Email {
        get {
            return this.emailField;
        }
        set {
            this.emailField = value;
        }
    }

    public string Phone {
        get {
            return this.phoneField;
        }
        set {
            this.phoneField = value;
        }
    }

    public string IPAddress {
        get {
            return this.iPAddressField;
        }
        set {
            this.iPAddressField = value;
        }
    }

    public BookingTypeId BookingDeviceType {
        get {
            return this.bookingDeviceTypeField;
        }
        set {
            this.bookingDeviceTypeField = value;
        }
    }

    public string Remarks {
        get {
            return this.remarksField;
        }
        set {
            this.remarksField = value;
        }
    }

    public System.DateTime CreatedOn {
        get {
            return this.createdOnField;
        }
        set {
            this.createdOnField = value;
        }
    }

    public System.DateTime LastModifiedOn {
        get {
            return this.lastModifiedOnField;
        }
        set {
            this.lastModifiedOnField = value;
        }
    }
}

[System.Serializable]
[System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.6.1055.0")]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://BeltaraTravel/HotelBookingApi")]
public partial class WSAddPendingHotelBookingResponse {
    
    private int hotelQueueIdField;
    
    public int HotelQueueId {
        get {
            return this.hotelQueueIdField;
        }
        set {
            this.hotelQueueIdField = value;
        }
    }
}

[System.Serializable]
[System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.6.1055.0")]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://BeltaraTravel/HotelBookingApi")]
public partial class WSAddPendingHotelBookingResponseWithOrderId {
}

[System.Serializable]
[System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.6.1055.0")]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://BeltaraTravel/HotelBookingApi")]
public partial class WSUpdatePendingHotelBookingRequest {
    
    private int hotelQueueIdField;
    
    private int bookingIdField;
    
    private ITimesHotelBookingStatus bookingStatusField;
    
    private string orderIdField;
    
    private string paymentIdField;
    
    private PaymentStatus paymentStatusField;
    
    private string remarksField;
    
    public int HotelQueueId {
        get {
            return this.hotelQueueIdField;
        }
        set {
            this.hotelQueueIdField = value;
        }
    }

    public int BookingId {
        get {
            return this.bookingIdField;
        }
        set {
            this.bookingIdField = value;
        }
    }

    public ITimesHotelBookingStatus BookingStatus {
        get {
            return this.bookingStatusField;
        }
        set {
            this.bookingStatusField = value;
        }
    }

    public string OrderId {
        get {
            return this.orderIdField;
        }
        set {
            this.orderIdField = value;
        }
    }

    public string PaymentId {
        get {
            return this.paymentIdField;
        }
        set {
            this.paymentIdField = value;
        }
    }

    public PaymentStatus PaymentStatus {
        get {
            return this.paymentStatusField;
        }
        set {
            this.paymentStatusField = value;
        }
    }

    public string Remarks {
        get {
            return this.remarksField;
        }
        set {
            this.remarksField = value;
        }
    }
}

[System.Serializable]
[System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.6.1055.0")]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://BeltaraTravel/HotelBookingApi")]
public partial class WSUpdatePendingHotelBookingResponse {
}

[System.Serializable]
[System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.6.1055.0")]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://BeltaraTravel/HotelBookingApi")]
public partial class WSAddHotelBookingRequest {
    
    private int hotelIndexField;
    
    private string sessionIdField;
    
    private string hotelCodeField;
    
    private string hotelNameField;
    
    private string address1Field;
    
    private string address2Field;
    
    private string cityCodeField;
    
    private string cityRefField;
    
    private string countryField;
    
    private System.DateTime checkInDateField;
    
    private System.DateTime checkOutDateField;
    
    private int adultCountField;
    
    private int childCountField;
    
    private int noOfRoomsField;
    
    private string roomNameField;
    
    private ITimesHotelRating starRatingField;
    
    private bool isDomesticField;
    
    private ITimesHotelBookingSource sourceField;
    
    private int bookingIdField;
    
    private string bookingRefNoField;
    
    private string confirmationNoField;
    
    private ITimesHotelBookingStatus bookingStatusField;
    
    private bool voucherStatusField;
    
    private string paymentIdField;
    
    private decimal paymentAmountField;
    
    private PaymentGatewaySource paySourceField;
    
    private string passengerInfoField;
    
    private string emailField;
    
    private string phoneField;
    
    private string iPAddressField;
    
    private string remarksField;
    
    private System.DateTime createdOnField;
    
    private System.DateTime lastModifiedOnField;
    
    public int HotelIndex {
        get {
            return this.hotelIndexField;
        }
        set {
            this.hotelIndexField = value;
        }
    }

    public string SessionId {
        get {
            return this.sessionIdField;
        }
        set {
            this.sessionIdField = value;
        }
    }

    public string HotelCode {
        get {
            return this.hotelCodeField;
        }
        set {
            this.hotelCodeField = value;
        }
    }

    public string HotelName {
        get {
            return this.hotelNameField;
        }
        set {
            this.hotelNameField = value;
        }
    }

    public string Address1 {
        get {
            return this.address1Field;
        }
        set {
            this.address1Field = value;
        }
    }

    public string Address2 {
        get {
            return this.address2Field;
        }
        set {
            this.address2Field = value;
        }
    }

    public string CityCode {
        get {
            return this.cityCodeField;
        }
        set {
            this.cityCodeField = value;
        }
    }

    public string CityRef {
        get {
            return this.cityRefField;
        }
        set {
            this.cityRefField = value;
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

    public System.DateTime CheckInDate {
        get {
            return this.checkInDateField;
        }
        set {
            this.checkInDateField = value;
        }
    }

    public System.DateTime CheckOutDate {
        get {
            return this.checkOutDateField;
        }
        set {
            this.checkOutDateField = value;
        }
    }

    public int AdultCount {
        get {
            return this.adultCountField;
        }
        set {
            this.adultCountField = value;
        }
    }

    public int ChildCount {
        get {
            return this.childCountField;
        }
        set {
            this.childCountField = value;
        }
    }

    public int NoOfRooms {
        get {
            return this.noOfRoomsField;
        }
        set {
            this.noOfRoomsField = value;
        }
    }

    public string RoomName {
        get {
            return this.roomNameField;
        }
        set {
            this.roomNameField = value;
        }
    }

    public ITimesHotelRating StarRating {
        get {
            return this.starRatingField;
        }
        set {
            this.starRatingField = value;
        }
    }

    public bool IsDomestic {
        get {
            return this.isDomesticField;
        }
        set {
            this.isDomesticField = value;
        }
    }

    public ITimesHotelBookingSource Source {
        get {
            return this.sourceField;
        }
        set {
            this.sourceField = value;
        }
    }

    public int BookingId {
        get {
            return this.bookingIdField;
        }
        set {
            this.bookingIdField = value;
        }
    }

    public string BookingRefNo {
        get {
            return this.bookingRefNoField;
        }
        set {
            this.bookingRefNoField = value;
        }
    }

    public string ConfirmationNo {
        get {
            return this.confirmationNoField;
        }
        set {
            this.confirmationNoField = value;
        }
    }

    public ITimesHotelBookingStatus BookingStatus {
        get {
            return this.bookingStatusField;
        }
        set {
            this.bookingStatusField = value;
        }
    }

    public bool VoucherStatus {
        get {
            return this.voucherStatusField;
        }
        set {
            this.voucherStatusField = value;
        }
    }

    public string PaymentId {
        get {
            return this.paymentIdField;
        }
        set {
            this.paymentIdField = value;
        }
    }

    public decimal PaymentAmount {
        get {
            return this.paymentAmountField;
        }
        set {
            this.paymentAmountField = value;
        }
    }

    public PaymentGatewaySource PaySource {
        get {
            return this.paySourceField;
        }
        set {
            this.paySourceField = value;
        }
    }

    public string PassengerInfo {
        get {
            return this.passengerInfoField;
        }
        set {
            this.passengerInfoField = value;
        }
    }

    public string Email {
        get {
            return this.emailField;
        }
        set {
            this.emailField = value;
        }
    }

    public string Phone {
        get {
            return this.phoneField;
        }
        set {
            this.phoneField = value;
        }
    }

    public string IPAddress {
        get {
            return this.iPAddressField;
        }
        set {
            this.iPAddressField = value;
        }
    }

    public string Remarks {
        get {
            return this.remarksField;
        }
        set {
            this.remarksField = value;
        }
    }

    public System.DateTime CreatedOn {
        get {
            return this.createdOnField;
        }
        set {
            this.createdOnField = value;
        }
    }

    public System.DateTime LastModifiedOn {
        get {
            return this.lastModifiedOnField;
        }
        set {
            this.lastModifiedOnField = value;
        }
    }
}

[System.Serializable]
[System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.6.1055.0")]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://BeltaraTravel/HotelBookingApi")]
public partial class WSAddHotelBookingResponse {
    
    private string referenceIdField;
    
    private WSStatus statusField;
    
    public string ReferenceId {
        get {
            return this.referenceIdField;
        }
        set {
            this.referenceIdField = value;
        }
    }

    public WSStatus Status {
        get {
            return this.statusField;
        }
        set {
            this.statusField = value;
        }
    }
}

[System.Serializable]
[System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.6.1055.0")]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://BeltaraTravel/HotelBookingApi")]
public partial class WSAgency {
}

[System.Serializable]
[System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.6.1055.0")]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://BeltaraTravel/HotelBookingApi")]
public partial class WSSendHotelChangeRequestResponse {
}

[System.Serializable]
[System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.6.1055.0")]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://BeltaraTravel/HotelBookingApi")]
public partial class WSGetHotelChangeRequestStatusRequest {
}

[System.Serializable]
[System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.6.1055.0")]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://BeltaraTravel/HotelBookingApi")]
public partial class WSGetCountryListResponse {
}

[System.Serializable]
[System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.6.1055.0")]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://BeltaraTravel/HotelBookingApi")]
public partial class WSGetDestinationCityListRequest {
}

[System.Serializable]
[System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.6.1055.0")]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://BeltaraTravel/HotelBookingApi")]
public partial class WSGetDestinationCityListResponse {
}

[System.Serializable]
[System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.6.1055.0")]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://BeltaraTravel/HotelBookingApi")]
public partial class WSGetTopDestinationsResponse {
}

[System.Serializable]
[System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.6.1055.0")]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://BeltaraTravel/HotelBookingApi")]
public partial class WSGetStatusCodeListRequest {
}

[System.Serializable]
[System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.6.1055.0")]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://BeltaraTravel/HotelBookingApi")]
public partial class WSGetStatusCodeListResponse {
}

[System.Serializable]
[System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.6.1055.0")]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://BeltaraTravel/HotelBookingApi")]
public partial class WSGetActiveHotelDealsResponse {
}

[System.Serializable]
[System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.6.1055.0")]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://BeltaraTravel/HotelBookingApi")]
public partial class WSSaveAndEmailBookingDetails {
}

[System.Serializable]
[System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.6.1055.0")]
[System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://BeltaraTravel/HotelBookingApi")]
public enum WSHotelRatingInput {
    
    All,
    
    OneStarOrLess,
    
    OneStarOrMore,
    
    TwoStarOrLess,
    
    TwoStarOrMore,
    
    ThreeStarOrLess,
    
    ThreeStarOrMore,
    
    FourStarOrLess,
    
    FourStarOrMore,
    
    FiveStarOrLess,
    
    FiveStarOrMore,
}

[System.Serializable]
[System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.6.1055.0")]
[System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://BeltaraTravel/HotelBookingApi")]
public enum WSHotelRating {
    
    OneStar,
    
    TwoStar,
    
    ThreeStar,
    
    FourStar,
    
    FiveStar,
}

[System.Serializable]
[System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.6.1055.0")]
[System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://BeltaraTravel/HotelBookingApi")]
public enum ITimesHotelRating {
    
    OneStar,
    
    TwoStar,
    
    ThreeStar,
    
    FourStar,
    
    FiveStar,
}

[System.Serializable]
[System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.6.1055.0")]
[System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://BeltaraTravel/HotelBookingApi")]
public enum AvailabilityType {
    
    Confirmed,
}

[System.Serializable]
[System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.6.1055.0")]
[System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://BeltaraTravel/HotelBookingApi")]
public enum SearchRequestType {
    
    All,
}

[System.Serializable]
[System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.6.1055.0")]
[System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://BeltaraTravel/HotelBookingApi")]
public enum HotelBookingSource {
    
    Extranet,
    
    HotelsPro,
    
    TBOHolidays,
    
    Tourico,
    
    Tourplan,
}

[System.Serializable]
[System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.6.1055.0")]
[System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://BeltaraTravel/HotelBookingApi")]
public enum ITimesHotelBookingSource {
    
    Extranet,
    
    HotelsPro,
    
    TBOHolidays,
    
    Tourico,
    
    Tourplan,
}

[System.Serializable]
[System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.6.1055.0")]
[System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://BeltaraTravel/HotelBookingApi")]
public enum ITimesHotelBookingStatus {
    
    Pending,
    
    Confirmed,
    
    Vouchered,
    
    Failed,
    
    Moved,
}

[System.Serializable]
[System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.6.1055.0")]
[System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://BeltaraTravel/HotelBookingApi")]
public enum PaymentStatus {
    
    InProcess,
    
    Accepted,
    
    Rejected,
}

[System.Serializable]
[System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.6.1055.0")]
[System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://BeltaraTravel/HotelBookingApi")]
public enum WSPaymentGatewaySource {
    
    SBI,
    
    MIGS,
    
    APICustomer,
}

[System.Serializable]
[System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.6.1055.0")]
[System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://BeltaraTravel/HotelBookingApi")]
public enum PaymentGatewaySource {
    
    PayU,
    
    APICustomer,
}

[System.Serializable]
[System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.6.1055.0")]
[System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://BeltaraTravel/HotelBookingApi")]
public enum WSPaymentModeType {
    
    CreditCard,
}

[System.Serializable]
[System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.6.1055.0")]
[System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://BeltaraTravel/HotelBookingApi")]
public enum BookingTypeId {
    
    Android,
}

[System.Serializable]
[System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.6.1055.0")]
[System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://BeltaraTravel/HotelBookingApi")]
public enum WSHotelGuestType {
    
    Adult,
    
    Child,
}

[System.Serializable]
[System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.6.1055.0")]
[System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://BeltaraTravel/HotelBookingApi")]
public enum WSHotelBookingStatus {
    
    Confirmed,
}

[System.Serializable]
[System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.6.1055.0")]
[System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://BeltaraTravel/HotelBookingApi")]
public enum WSBookingReferenceType {
    
    None,
}

[System.Serializable]
[System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.6.1055.0")]
[System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://BeltaraTravel/HotelBookingApi")]
public enum ChangePoicyType {
    
    Cancellation,
}

[System.Serializable]
[System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.6.1055.0")]
[System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://BeltaraTravel/HotelBookingApi")]
public enum WSChangeRequestStatus {
    
    Pending,
}

[System.Serializable]
[System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.6.1055.0")]
[System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://BeltaraTravel/HotelBookingApi")]
public enum WSRequestType {
    
    HotelCancel,
}
}
