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
public partial class WSBookResponse {
    
    private string bookingIdField;
    
    private int hotelIdField;
    
    private string confirmationNoField;
    
    private string referenceNoField;
    
    private WSStatus statusField;
    
    public string BookingId {
        get {
            return this.bookingIdField;
        }
        set {
            this.bookingIdField = value;
        }
    }
    
    public int HotelId {
        get {
            return this.hotelIdField;
        }
        set {
            this.hotelIdField = value;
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
    
    public string ReferenceNo {
        get {
            return this.referenceNoField;
        }
        set {
            this.referenceNoField = value;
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
public partial class WSGetHotelBookingResponse {
    
    private WSStatus statusField;
    
    private WSHotelBookingDetail bookingDetailField;
    
    public WSStatus Status {
        get {
            return this.statusField;
        }
        set {
            this.statusField = value;
        }
    }
    
    public WSHotelBookingDetail BookingDetail {
        get {
            return this.bookingDetailField;
        }
        set {
            this.bookingDetailField = value;
        }
    }
}

[System.Serializable]
[System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.6.1055.0")]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://BeltaraTravel/HotelBookingApi")]
public partial class HotelPenality {
    
    private int hotelIdField;
    
    private int roomIdField;
    
    private ChangePoicyType policyTypeField;
    
    private HotelBookingSource bookingSourceField;
    
    private bool isAllowedField;
    
    private System.DateTime fromDateField;
    
    private System.DateTime toDateField;
    
    private string remarksField;
    
    private decimal priceField;

    private decimal cancellationMarkupField;

    public int HotelId {
        get {
            return this.hotelIdField;
        }
        set {
            this.hotelIdField = value;
        }
    }

    public int RoomId {
        get {
            return this.roomIdField;
        }
        set {
            this.roomIdField = value;
        }
    }

    public ChangePoicyType PolicyType {
        get {
            return this.policyTypeField;
        }
        set {
            this.policyTypeField = value;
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

    public bool IsAllowed {
        get {
            return this.isAllowedField;
        }
        set {
            this.isAllowedField = value;
        }
    }

    public System.DateTime FromDate {
        get {
            return this.fromDateField;
        }
        set {
            this.fromDateField = value;
        }
    }

    public System.DateTime ToDate {
        get {
            return this.toDateField;
        }
        set {
            this.toDateField = value;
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

    public decimal Price {
        get {
            return this.priceField;
        }
        set {
            this.priceField = value;
        }
    }

    public decimal CancellationMarkup {
        get {
            return this.cancellationMarkupField;
        }
        set {
            this.cancellationMarkupField = value;
        }
    }
}

[System.Serializable]
[System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.6.1055.0")]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://BeltaraTravel/HotelBookingApi")]
public partial class WSHotelBookingDetail {
    
    private string bookingIdField;
    
    private string bookingRefNoField;
    
    private string confirmationNoField;
    
    private string hotelNameField;
    
    private string hotelEmailField;
    
    private WSHotelRating ratingField;
    
    private System.DateTime checkInDateField;
    
    private System.DateTime checkOutDateField;
    
    private string hotelAddress1Field;
    
    private string hotelAddress2Field;
    
    private string cityCodeField;
    
    private string cityRefField;
    
    private string flightInfoField;
    
    private string specialRequestField;
    
    private int noOfRoomsField;
    
    private HotelPenality[] paneltyInfoField;
    
    private string hotelCancelPolicyField;
    
    private string hotelPolicyDetailsField;
    
    private WSGuest guestField;
    
    private bool isDomesticField;
    
    private System.DateTime bookingDateField;
    
    private System.DateTime lastCancellationDateField;
    
    private string mapField;
    
    private WSHotelRoom[] roomtypeField;
    
    private WSHotelBookingStatus bookingStatusField;
    
    private bool voucherStatusField;
    
    private decimal rateofExchangeField;
    
    private string currencyField;
    
    private string vatDescriptionField;
    
    private WSAOTNumbers aOTNumbersField;
    
    private string agencyReferenceField;
    
    private WSBookingReferenceType bookingReferenceTypeField;
    
    private bool showAgencyReferenceField;
    
    private WSAgency agencyField;
    
    private string nationalityField;

    public string BookingId {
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

    public string HotelName {
        get {
            return this.hotelNameField;
        }
        set {
            this.hotelNameField = value;
        }
    }

    public string HotelEmail {
        get {
            return this.hotelEmailField;
        }
        set {
            this.hotelEmailField = value;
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

    public string HotelAddress1 {
        get {
            return this.hotelAddress1Field;
        }
        set {
            this.hotelAddress1Field = value;
        }
    }

    public string HotelAddress2 {
        get {
            return this.hotelAddress2Field;
        }
        set {
            this.hotelAddress2Field = value;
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

    public string FlightInfo {
        get {
            return this.flightInfoField;
        }
        set {
            this.flightInfoField = value;
        }
    }

    public string SpecialRequest {
        get {
            return this.specialRequestField;
        }
        set {
            this.specialRequestField = value;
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

    public HotelPenality[] PaneltyInfo {
        get {
            return this.paneltyInfoField;
        }
        set {
            this.paneltyInfoField = value;
        }
    }

    public string HotelCancelPolicy {
        get {
            return this.hotelCancelPolicyField;
        }
        set {
            this.hotelCancelPolicyField = value;
        }
    }

    public string HotelPolicyDetails {
        get {
            return this.hotelPolicyDetailsField;
        }
        set {
            this.hotelPolicyDetailsField = value;
        }
    }

    public WSGuest Guest {
        get {
            return this.guestField;
        }
        set {
            this.guestField = value;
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

    public System.DateTime BookingDate {
        get {
            return this.bookingDateField;
        }
        set {
            this.bookingDateField = value;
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

    public string Map {
        get {
            return this.mapField;
        }
        set {
            this.mapField = value;
        }
    }

    public WSHotelRoom[] Roomtype {
        get {
            return this.roomtypeField;
        }
        set {
            this.roomtypeField = value;
        }
    }

    public WSHotelBookingStatus BookingStatus {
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

    public decimal RateofExchange {
        get {
            return this.rateofExchangeField;
        }
        set {
            this.rateofExchangeField = value;
        }
    }

    public string Currency {
        get {
            return this.currencyField;
        }
        set {
            this.currencyField = value;
        }
    }

    public string VatDescription {
        get {
            return this.vatDescriptionField;
        }
        set {
            this.vatDescriptionField = value;
        }
    }

    public WSAOTNumbers AOTNumbers {
        get {
            return this.aOTNumbersField;
        }
        set {
            this.aOTNumbersField = value;
        }
    }

    public string AgencyReference {
        get {
            return this.agencyReferenceField;
        }
        set {
            this.agencyReferenceField = value;
        }
    }

    public WSBookingReferenceType BookingReferenceType {
        get {
            return this.bookingReferenceTypeField;
        }
        set {
            this.bookingReferenceTypeField = value;
        }
    }

    public bool ShowAgencyReference {
        get {
            return this.showAgencyReferenceField;
        }
        set {
            this.showAgencyReferenceField = value;
        }
    }

    public WSAgency Agency {
        get {
            return this.agencyField;
        }
        set {
            this.agencyField = value;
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
public partial class WSHotelRoom {
    
    private int adultCountField;
    
    private int childCountField;
    
    private int[] childAgeField;
    
    private string roomNameField;
    
    private string[] amenetiesField;
    
    private bool extraBedField;
    
    private int noOfExtraBedField;
    
    private int noOfCotsField;
    
    private bool sharingBedField;
    
    private WSGuest[] guestInfoField;
    
    private WSHotelRoomRate roomRateField;
    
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
    
    public int[] ChildAge {
        get {
            return this.childAgeField;
        }
        set {
            this.childAgeField = value;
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

    public string[] Ameneties {
        get {
            return this.amenetiesField;
        }
        set {
            this.amenetiesField = value;
        }
    }

    public bool ExtraBed {
        get {
            return this.extraBedField;
        }
        set {
            this.extraBedField = value;
        }
    }

    public int NoOfExtraBed {
        get {
            return this.noOfExtraBedField;
        }
        set {
            this.noOfExtraBedField = value;
        }
    }

    public int NoOfCots {
        get {
            return this.noOfCotsField;
        }
        set {
            this.noOfCotsField = value;
        }
    }

    public bool SharingBed {
        get {
            return this.sharingBedField;
        }
        set {
            this.sharingBedField = value;
        }
    }

    public WSGuest[] GuestInfo {
        get {
            return this.guestInfoField;
        }
        set {
            this.guestInfoField = value;
        }
    }

    public WSHotelRoomRate RoomRate {
        get {
            return this.roomRateField;
        }
        set {
            this.roomRateField = value;
        }
    }
}

[System.Serializable]
[System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.6.1055.0")]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://BeltaraTravel/HotelBookingApi")]
public partial class WSGuest {
    
    private string titleField;
    
    private string firstNameField;
    
    private string middleNameField;
    
    private string lastNameField;
    
    private bool leadGuestField;
    
    private int ageField;
    
    private string addressline1Field;
    
    private string addressline2Field;
    
    private string countrycodeField;
    
    private string areacodeField;
    
    private string phonenoField;
    
    private string emailField;
    
    private string cityField;
    
    private string stateField;
    
    private string countryField;
    
    private string zipcodeField;
    
    private WSHotelGuestType guestTypeField;
    
    private int roomIndexField;
    
    private string nationalityField;

    public string Title {
        get {
            return this.titleField;
        }
        set {
            this.titleField = value;
        }
    }

    public string FirstName {
        get {
            return this.firstNameField;
        }
        set {
            this.firstNameField = value;
        }
    }

    public string MiddleName {
        get {
            return this.middleNameField;
        }
        set {
            this.middleNameField = value;
        }
    }

    public string LastName {
        get {
            return this.lastNameField;
        }
        set {
            this.lastNameField = value;
        }
    }

    public bool LeadGuest {
        get {
            return this.leadGuestField;
        }
        set {
            this.leadGuestField = value;
        }
    }

    public int Age {
        get {
            return this.ageField;
        }
        set {
            this.ageField = value;
        }
    }

    public string Addressline1 {
        get {
            return this.addressline1Field;
        }
        set {
            this.addressline1Field = value;
        }
    }

    public string Addressline2 {
        get {
            return this.addressline2Field;
        }
        set {
            this.addressline2Field = value;
        }
    }

    public string Countrycode {
        get {
            return this.countrycodeField;
        }
        set {
            this.countrycodeField = value;
        }
    }

    public string Areacode {
        get {
            return this.areacodeField;
        }
        set {
            this.areacodeField = value;
        }
    }

    public string Phoneno {
        get {
            return this.phonenoField;
        }
        set {
            this.phonenoField = value;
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

    public string City {
        get {
            return this.cityField;
        }
        set {
            this.cityField = value;
        }
    }

    public string State {
        get {
            return this.stateField;
        }
        set {
            this.stateField = value;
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

    public string Zipcode {
        get {
            return this.zipcodeField;
        }
        set {
            this.zipcodeField = value;
        }
    }

    public WSHotelGuestType GuestType {
        get {
            return this.guestTypeField;
        }
        set {
            this.guestTypeField = value;
        }
    }

    public int RoomIndex {
        get {
            return this.roomIndexField;
        }
        set {
            this.roomIndexField = value;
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
public partial class WSSendHotelChangeRequest {
    
    private string bookingIdField;
    
    private WSRequestType requestTypeField;
    
    private string remarksField;

    public string BookingId {
        get {
            return this.bookingIdField;
        }
        set {
            this.bookingIdField = value;
        }
    }

    public WSRequestType RequestType {
        get {
            return this.requestTypeField;
        }
        set {
            this.requestTypeField = value;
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
public partial class WSGetHotelChangeRequestStatusResponse {
    
    private int changeRequestIdField;
    
    private decimal refundedAmountField;
    
    private decimal cancellationChargeField;
    
    private WSChangeRequestStatus changeRequestStatusField;
    
    private WSStatus statusField;

    public int ChangeRequestId {
        get {
            return this.changeRequestIdField;
        }
        set {
            this.changeRequestIdField = value;
        }
    }

    public decimal RefundedAmount {
        get {
            return this.refundedAmountField;
        }
        set {
            this.refundedAmountField = value;
        }
    }

    public decimal CancellationCharge {
        get {
            return this.cancellationChargeField;
        }
        set {
            this.cancellationChargeField = value;
        }
    }

    public WSChangeRequestStatus ChangeRequestStatus {
        get {
            return this.changeRequestStatusField;
        }
        set {
            this.changeRequestStatusField = value;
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
public partial class WSAOTNumbers {
    
    private string countryField;
    
    private string contactField;
    
    private string intlCallField;
    
    private string domesticCallField;
    
    private string localCallField;
    
    private string officeHoursField;
    
    private string emergencyField;
    
    private string languageField;

    public string Country {
        get {
            return this.countryField;
        }
        set {
            this.countryField = value;
        }
    }

    public string Contact {
        get {
            return this.contactField;
        }
        set {
            this.contactField = value;
        }
    }

    public string IntlCall {
        get {
            return this.intlCallField;
        }
        set {
            this.intlCallField = value;
        }
    }

    public string DomesticCall {
        get {
            return this.domesticCallField;
        }
        set {
            this.domesticCallField = value;
        }
    }

    public string LocalCall {
        get {
            return this.localCallField;
        }
        set {
            this.localCallField = value;
        }
    }

    public string OfficeHours {
        get {
            return this.officeHoursField;
        }
        set {
            this.officeHoursField = value;
        }
    }

    public string Emergency {
        get {
            return this.emergencyField;
        }
        set {
            this.emergencyField = value;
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
public partial class WSBookRequest {
    
    private string[] roomCodesField;
    
    private WSGuest[] guestField;
    
    private string sessionIdField;
    
    private string flightInfoField;
    
    private string specialRequestField;
    
    private WSPaymentInformation paymentInfoField;
    
    private int noOfRoomsField;
    
    private int indexField;
    
    private string hotelCodeField;
    
    private string hotelNameField;
    
    private WSHotelRoomsDetails[] roomDetailsField;
    
    private BookingTypeId bookTypeIdField;
    
    private string nationalityField;

    public string[] RoomCodes {
        get {
            return this.roomCodesField;
        }
        set {
            this.roomCodesField = value;
        }
    }

    public WSGuest[] Guest {
        get {
            return this.guestField;
        }
        set {
            this.guestField = value;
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

    public string FlightInfo {
        get {
            return this.flightInfoField;
        }
        set {
            this.flightInfoField = value;
        }
    }

    public string SpecialRequest {
        get {
            return this.specialRequestField;
        }
        set {
            this.specialRequestField = value;
        }
    }

    public WSPaymentInformation PaymentInfo {
        get {
            return this.paymentInfoField;
        }
        set {
            this.paymentInfoField = value;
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

    public int Index {
        get {
            return this.indexField;
        }
        set {
            this.indexField = value;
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
    
    [System.Xml.Serialization.XmlArrayItemAttribute(IsNullable=false)]
    public WSHotelRoomsDetails[] RoomDetails {
        get {
            return this.roomDetailsField;
        }
        set {
            this.roomDetailsField = value;
        }
    }
    
    public BookingTypeId BookTypeId {
        get {
            return this.bookTypeIdField;
        }
        set {
            this.bookTypeIdField = value;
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
public partial class WSGetHotelBookingRequest {
    
    private string bookingIdField;
    
    public string BookingId {
        get {
            return this.bookingIdField;
        }
        set {
            this.bookingIdField = value;
        }
    }
}

[System.Serializable]
[System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.6.1055.0")]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://BeltaraTravel/HotelBookingApi")]
public partial class WSPaymentInformation {
    
    private string paymentIdField;
    
    private decimal amountField;
    
    private string iPAddressField;
    
    private long trackIdField;
    
    private WSPaymentGatewaySource paymentGatewayField;
    
    private WSPaymentModeType paymentModeTypeField;

    public string PaymentId {
        get {
            return this.paymentIdField;
        }
        set {
            this.paymentIdField = value;
        }
    }

    public decimal Amount {
        get {
            return this.amountField;
        }
        set {
            this.amountField = value;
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

    public long TrackId {
        get {
            return this.trackIdField;
        }
        set {
            this.trackIdField = value;
        }
    }

    public WSPaymentGatewaySource PaymentGateway {
        get {
            return this.paymentGatewayField;
        }
        set {
            this.paymentGatewayField = value;
        }
    }

    public WSPaymentModeType PaymentModeType {
        get {
            return this.paymentModeTypeField;
        }
        set {
            this.paymentModeTypeField = value;
        }
    }
}

[System.Serializable]
[System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.6.1055.0")]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://BeltaraTravel/HotelBookingApi")]
public partial class WSHotelRoomsDetails {
    
    private string roomTypeCodeField;
    
    private string roomTypeNameField;
    
    private string ratePlanCodeField;
    
    private WSRate rateField;
    
    private WSRoomRate roomRateField;
    
    private string[] amenitiesField;
    
    private WSOccupancy occupancyField;
    
    private string sequenceNoField;
    
    private int roomSequenceNoField;
    
    private int noOfUnitsField;
    
    private int indexField;

    private bool isRoomOnRequestAvailField;

    private int minDaysField;

    private string roomWisePromotionField;
    
    private int indexForTBOField;
    
    private string roomSpecialNoteField;

    public string RoomTypeCode {
        get {
            return this.roomTypeCodeField;
        }
        set {
            this.roomTypeCodeField = value;
        }
    }

    public string RoomTypeName {
        get {
            return this.roomTypeNameField;
        }
        set {
            this.roomTypeNameField = value;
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

    public WSRate Rate {
        get {
            return this.rateField;
        }
        set {
            this.rateField = value;
        }
    }

    public WSRoomRate RoomRate {
        get {
            return this.roomRateField;
        }
        set {
            this.roomRateField = value;
        }
    }

    public string[] Amenities {
        get {
            return this.amenitiesField;
        }
        set {
            this.amenitiesField = value;
        }
    }

    public WSOccupancy Occupancy {
        get {
            return this.occupancyField;
        }
        set {
            this.occupancyField = value;
        }
    }

    public string SequenceNo {
        get {
            return this.sequenceNoField;
        }
        set {
            this.sequenceNoField = value;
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

    public int NoOfUnits {
        get {
            return this.noOfUnitsField;
        }
        set {
            this.noOfUnitsField = value;
        }
    }

    public int Index {
        get {
            return this.indexField;
        }
        set {
            this.indexField = value;
        }
    }

    public bool IsRoomOnRequestAvail {
        get {
            return this.isRoomOnRequestAvailField;
        }
        set {
            this.isRoomOnRequestAvailField = value;
        }
    }

    public int MinDays {
        get {
            return this.minDaysField;
        }
        set {
            this.minDaysField = value;
        }
    }

    public string RoomWisePromotion {
        get {
            return this.roomWisePromotionField;
        }
        set {
            this.roomWisePromotionField = value;
        }
    }
    
    public int indexForTBO {
        get {
            return this.indexForTBOField;
        }
        set {
            this.indexForTBOField = value;
        }
    }
    
    public string RoomSpecialNote {
        get {
            return this.roomSpecialNoteField;
        }
        set {
            this.roomSpecialNoteField = value;
        }
    }
}

[System.Serializable]
[System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.6.1055.0")]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://BeltaraTravel/HotelBookingApi")]
public partial class WSHotelRoomRate {
    
    private decimal totalRoomPriceField;
    
    private decimal totalRoomTaxField;
    
    private decimal discountField;
    
    private decimal otherChargesField;
    
    private decimal serviceTaxField;
    
    private string agentCurrencyField;
    
    private decimal agentRoeField;
    
    private decimal agentMarkUpField;
    
    private decimal wlChargeField;

    public decimal TotalRoomPrice {
        get {
            return this.totalRoomPriceField;
        }
        set {
            this.totalRoomPriceField = value;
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

    public decimal Discount {
        get {
            return this.discountField;
        }
        set {
            this.discountField = value;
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

    public decimal ServiceTax {
        get {
            return this.serviceTaxField;
        }
        set {
            this.serviceTaxField = value;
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
}
