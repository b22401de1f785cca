namespace MelroVel.Common.ServiceReference {
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.18408")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://request.messages.service.storeportal.example/xsd")]
    public class StoreRequest : object, System.ComponentModel.INotifyPropertyChanged {
        
        private string a01_storeIdField;
        
        private string a02_nameField;
        
        private string a03_addressField;
        
        private string a04_cityField;
        
        private string a05_zipCodeField;
        
        private string a06_stateField;
        
        private string a07_countryField;
        
        private string a08_phoneField;
        
        private string a09_contactNameField;
        
        private string a10_contactPhoneField;
        
        private string a11_contactEmailField;
        
        private string a12_versionField;
        
        private string a13_resyncDateField;
        
        private string a14_isUpdatedByManagerField;
        
        private string a15_isUpdateAllowedField;
        
        private string a16_isLockedField;
        
        private string[] a17_providerIdsField;
        
        private string a18_groupIdField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=0)]
        public string a01_storeId {
            get {
                return this.a01_storeIdField;
            }
            set {
                this.a01_storeIdField = value;
                this.RaisePropertyChanged("a01_storeId");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=1)]
        public string a02_name {
            get {
                return this.a02_nameField;
            }
            set {
                this.a02_nameField = value;
                this.RaisePropertyChanged("a02_name");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=2)]
        public string a03_address {
            get {
                return this.a03_addressField;
            }
            set {
                this.a03_addressField = value;
                this.RaisePropertyChanged("a03_address");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=3)]
        public string a04_city {
            get {
                return this.a04_cityField;
            }
            set {
                this.a04_cityField = value;
                this.RaisePropertyChanged("a04_city");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=4)]
        public string a05_zipCode {
            get {
                return this.a05_zipCodeField;
            }
            set {
                this.a05_zipCodeField = value;
                this.RaisePropertyChanged("a05_zipCode");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=5)]
        public string a06_state {
            get {
                return this.a06_stateField;
            }
            set {
                this.a06_stateField = value;
                this.RaisePropertyChanged("a06_state");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=6)]
        public string a07_country {
            get {
                return this.a07_countryField;
            }
            set {
                this.a07_countryField = value;
                this.RaisePropertyChanged("a07_country");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=7)]
        public string a08_phone {
            get {
                return this.a08_phoneField;
            }
            set {
                this.a08_phoneField = value;
                this.RaisePropertyChanged("a08_phone");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=8)]
        public string a09_contactName {
            get {
                return this.a09_contactNameField;
            }
            set {
                this.a09_contactNameField = value;
                this.RaisePropertyChanged("a09_contactName");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=9)]
        public string a10_contactPhone {
            get {
                return this.a10_contactPhoneField;
            }
            set {
                this.a10_contactPhoneField = value;
                this.RaisePropertyChanged("a10_contactPhone");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=10)]
        public string a11_contactEmail {
            get {
                return this.a11_contactEmailField;
            }
            set {
                this.a11_contactEmailField = value;
                this.RaisePropertyChanged("a11_contactEmail");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=11)]
        public string a12_version {
            get {
                return this.a12_versionField;
            }
            set {
                this.a12_versionField = value;
                this.RaisePropertyChanged("a12_version");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=12)]
        public string a13_resyncDate {
            get {
                return this.a13_resyncDateField;
            }
            set {
                this.a13_resyncDateField = value;
                this.RaisePropertyChanged("a13_resyncDate");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=13)]
        public string a14_isUpdatedByManager {
            get {
                return this.a14_isUpdatedByManagerField;
            }
            set {
                this.a14_isUpdatedByManagerField = value;
                this.RaisePropertyChanged("a14_isUpdatedByManager");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=14)]
        public string a15_isUpdateAllowed {
            get {
                return this.a15_isUpdateAllowedField;
            }
            set {
                this.a15_isUpdateAllowedField = value;
                this.RaisePropertyChanged("a15_isUpdateAllowed");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=15)]
        public string a16_isLocked {
            get {
                return this.a16_isLockedField;
            }
            set {
                this.a16_isLockedField = value;
                this.RaisePropertyChanged("a16_isLocked");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("a17_providerIds", IsNullable=true, Order=16)]
        public string[] a17_providerIds {
            get {
                return this.a17_providerIdsField;
            }
            set {
                this.a17_providerIdsField = value;
                this.RaisePropertyChanged("a17_providerIds");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=17)]
        public string a18_groupId {
            get {
                return this.a18_groupIdField;
            }
            set {
                this.a18_groupIdField = value;
                this.RaisePropertyChanged("a18_groupId");
            }
        }
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.18408")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://request.messages.service.storeportal.example/xsd")]
    public class FrameRequest : object, System.ComponentModel.INotifyPropertyChanged {
        
        private string a01_frameIdField;
        
        private string a02_typeField;
        
        private string a03_nameField;
        
        private string a04_sizeField;
        
        private string a05_femaleFlagField;
        
        private string a06_htAngleField;
        
        private string a07_htXField;
        
        private string a08_htYField;
        
        private string a09_stAngleField;
        
        private string a10_stXField;
        
        private string a11_stYField;
        
        private string a12_modelYearField;
        
        private string a13_publicFlagField;
        
        private string a14_hiddenFlagField;
        
        private string a15_brandIdField;
        
        private string a16_imageUrlField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=0)]
        public string a01_frameId {
            get {
                return this.a01_frameIdField;
            }
            set {
                this.a01_frameIdField = value;
                this.RaisePropertyChanged("a01_frameId");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=1)]
        public string a02_type {
            get {
                return this.a02_typeField;
            }
            set {
                this.a02_typeField = value;
                this.RaisePropertyChanged("a02_type");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=2)]
        public string a03_name {
            get {
                return this.a03_nameField;
            }
            set {
                this.a03_nameField = value;
                this.RaisePropertyChanged("a03_name");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=3)]
        public string a04_size {
            get {
                return this.a04_sizeField;
            }
            set {
                this.a04_sizeField = value;
                this.RaisePropertyChanged("a04_size");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=4)]
        public string a05_femaleFlag {
            get {
                return this.a05_femaleFlagField;
            }
            set {
                this.a05_femaleFlagField = value;
                this.RaisePropertyChanged("a05_femaleFlag");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=5)]
        public string a06_htAngle {
            get {
                return this.a06_htAngleField;
            }
            set {
                this.a06_htAngleField = value;
                this.RaisePropertyChanged("a06_htAngle");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=6)]
        public string a07_htX {
            get {
                return this.a07_htXField;
            }
            set {
                this.a07_htXField = value;
                this.RaisePropertyChanged("a07_htX");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=7)]
        public string a08_htY {
            get {
                return this.a08_htYField;
            }
            set {
                this.a08_htYField = value;
                this.RaisePropertyChanged("a08_htY");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=8)]
        public string a09_stAngle {
            get {
                return this.a09_stAngleField;
            }
            set {
                this.a09_stAngleField = value;
                this.RaisePropertyChanged("a09_stAngle");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=9)]
        public string a10_stX {
            get {
                return this.a10_stXField;
            }
            set {
                this.a10_stXField = value;
                this.RaisePropertyChanged("a10_stX");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=10)]
        public string a11_stY {
            get {
                return this.a11_stYField;
            }
            set {
                this.a11_stYField = value;
                this.RaisePropertyChanged("a11_stY");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=11)]
        public string a12_modelYear {
            get {
                return this.a12_modelYearField;
            }
            set {
                this.a12_modelYearField = value;
                this.RaisePropertyChanged("a12_modelYear");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=12)]
        public string a13_publicFlag {
            get {
                return this.a13_publicFlagField;
            }
            set {
                this.a13_publicFlagField = value;
                this.RaisePropertyChanged("a13_publicFlag");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=13)]
        public string a14_hiddenFlag {
            get {
                return this.a14_hiddenFlagField;
            }
            set {
                this.a14_hiddenFlagField = value;
                this.RaisePropertyChanged("a14_hiddenFlag");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=14)]
        public string a15_brandId {
            get {
                return this.a15_brandIdField;
            }
            set {
                this.a15_brandIdField = value;
                this.RaisePropertyChanged("a15_brandId");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=15)]
        public string a16_imageUrl {
            get {
                return this.a16_imageUrlField;
            }
            set {
                this.a16_imageUrlField = value;
                this.RaisePropertyChanged("a16_imageUrl");
            }
        }
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.18408")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://request.messages.service.storeportal.example/xsd")]
    public class AdministrativeDataRequest : object, System.ComponentModel.INotifyPropertyChanged {
        
        private string a01_storeIdField;
        
        private string a02_SapBillingIdField;
        
        private string a03_SapShippingIdField;
        
        private string a04_activationDateField;
        
        private string a05_contractTypeField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=0)]
        public string a01_storeId {
            get {
                return this.a01_storeIdField;
            }
            set {
                this.a01_storeIdField = value;
                this.RaisePropertyChanged("a01_storeId");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=1)]
        public string a02_SapBillingId {
            get {
                return this.a02_SapBillingIdField;
            }
            set {
                this.a02_SapBillingIdField = value;
                this.RaisePropertyChanged("a02_SapBillingId");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=2)]
        public string a03_SapShippingId {
            get {
                return this.a03_SapShippingIdField;
            }
            set {
                this.a03_SapShippingIdField = value;
                this.RaisePropertyChanged("a03_SapShippingId");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=3)]
        public string a04_activationDate {
            get {
                return this.a04_activationDateField;
            }
            set {
                this.a04_activationDateField = value;
                this.RaisePropertyChanged("a04_activationDate");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=4)]
        public string a05_contractType {
            get {
                return this.a05_contractTypeField;
            }
            set {
                this.a05_contractTypeField = value;
                this.RaisePropertyChanged("a05_contractType");
            }
        }
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
}
