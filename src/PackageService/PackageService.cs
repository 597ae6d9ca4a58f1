namespace selteDor.PackageService {

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.6.81.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public class GetDetailedPackageRequest {
        
        private int dealIdField;
        
        private AuthenticationData credentialsField;
        
        public int DealId {
            get {
                return this.dealIdField;
            }
            set {
                this.dealIdField = value;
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
    public class GetPackageWithThemeIdRequest {
        
        private int themeIdField;
        
        private AuthenticationData credentialsField;
        
        public int ThemeId {
            get {
                return this.themeIdField;
            }
            set {
                this.themeIdField = value;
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
    public class HolidayPackageCity {
        
        private int packageIdField;
        
        private int cityIdField;
        
        private string cityIdsField;
        
        private string cityNameField;
        
        private int agencyIdField;
        
        private bool isActiveField;
        
        private int createdByField;
        
        private System.DateTime createdOnField;
        
        private int lastModifiedByField;
        
        private System.DateTime lastModifiedOnField;
        
        public int PackageId {
            get {
                return this.packageIdField;
            }
            set {
                this.packageIdField = value;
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
        
        public string CityIds {
            get {
                return this.cityIdsField;
            }
            set {
                this.cityIdsField = value;
            }
        }
        
        public string CityName {
            get {
                return this.cityNameField;
            }
            set {
                this.cityNameField = value;
            }
        }
        
        public int AgencyId {
            get {
                return this.agencyIdField;
            }
            set {
                this.agencyIdField = value;
            }
        }
        
        public bool IsActive {
            get {
                return this.isActiveField;
            }
            set {
                this.isActiveField = value;
            }
        }
        
        public int CreatedBy {
            get {
                return this.createdByField;
            }
            set {
                this.createdByField = value;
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
        
        public int LastModifiedBy {
            get {
                return this.lastModifiedByField;
            }
            set {
                this.lastModifiedByField = value;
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

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.6.81.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public class PackageGallery {
        
        private int packageIdField;
        
        private int galleryImageIdField;
        
        private string destinationField;
        
        private string hotelNameField;
        
        private string imageIdField;
        
        private string destinationImageIdField;
        
        private string stdHotelImageIdField;
        
        private string dlxHotelImageIdField;
        
        private string prmHotelImageIdField;
        
        private PackageImageType imageTypeField;
        
        public int PackageId {
            get {
                return this.packageIdField;
            }
            set {
                this.packageIdField = value;
            }
        }
        
        public int GalleryImageId {
            get {
                return this.galleryImageIdField;
            }
            set {
                this.galleryImageIdField = value;
            }
        }
        
        public string Destination {
            get {
                return this.destinationField;
            }
            set {
                this.destinationField = value;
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
        
        public string ImageId {
            get {
                return this.imageIdField;
            }
            set {
                this.imageIdField = value;
            }
        }
        
        public string DestinationImageId {
            get {
                return this.destinationImageIdField;
            }
            set {
                this.destinationImageIdField = value;
            }
        }
        
        public string StdHotelImageId {
            get {
                return this.stdHotelImageIdField;
            }
            set {
                this.stdHotelImageIdField = value;
            }
        }
        
        public string DlxHotelImageId {
            get {
                return this.dlxHotelImageIdField;
            }
            set {
                this.dlxHotelImageIdField = value;
            }
        }
        
        public string PrmHotelImageId {
            get {
                return this.prmHotelImageIdField;
            }
            set {
                this.prmHotelImageIdField = value;
            }
        }
        
        public PackageImageType ImageType {
            get {
                return this.imageTypeField;
            }
            set {
                this.imageTypeField = value;
            }
        }
    }
}
