namespace MelroVel.Common.ServiceReference {
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.18408")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://response.messages.service.fitting.example/xsd")]
    public partial class BrandResponse : object, System.ComponentModel.INotifyPropertyChanged {
        
        private long a01_brandIdField;
        
        private string a02_nameField;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public long a01_brandId {
            get {
                return this.a01_brandIdField;
            }
            set {
                this.a01_brandIdField = value;
                this.RaisePropertyChanged("a01_brandId");
            }
        }
        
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
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://response.messages.service.fitting.example/xsd")]
    public partial class HandlebarResponse : object, System.ComponentModel.INotifyPropertyChanged {
        
        private long a01_handlebarIdField;
        
        private string a02_nameField;
        
        private int a03_typeField;
        
        private int a04_courseWidthField;
        
        private float a05_aeroPadReachField;
        
        private float a06_aeroPadStackField;
        
        private string a07_aeroExtensionField;
        
        private int a08_aeroMountTypeField;
        
        private float a09_mountainAngleField;
        
        private string a10_titleDescriptionField;
        
        private string a11_descriptionField;
        
        private string a12_imagePathField;
        
        private string a13_detailImagePathField;
        
        private bool a14_isCustomField;
        
        private bool a15_isDisplayedField;
        
        private bool a16_isHiddenField;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public long a01_handlebarId {
            get {
                return this.a01_handlebarIdField;
            }
            set {
                this.a01_handlebarIdField = value;
                this.RaisePropertyChanged("a01_handlebarId");
            }
        }
        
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
        
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public int a03_type {
            get {
                return this.a03_typeField;
            }
            set {
                this.a03_typeField = value;
                this.RaisePropertyChanged("a03_type");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public int a04_courseWidth {
            get {
                return this.a04_courseWidthField;
            }
            set {
                this.a04_courseWidthField = value;
                this.RaisePropertyChanged("a04_courseWidth");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=4)]
        public float a05_aeroPadReach {
            get {
                return this.a05_aeroPadReachField;
            }
            set {
                this.a05_aeroPadReachField = value;
                this.RaisePropertyChanged("a05_aeroPadReach");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=5)]
        public float a06_aeroPadStack {
            get {
                return this.a06_aeroPadStackField;
            }
            set {
                this.a06_aeroPadStackField = value;
                this.RaisePropertyChanged("a06_aeroPadStack");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=6)]
        public string a07_aeroExtension {
            get {
                return this.a07_aeroExtensionField;
            }
            set {
                this.a07_aeroExtensionField = value;
                this.RaisePropertyChanged("a07_aeroExtension");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=7)]
        public int a08_aeroMountType {
            get {
                return this.a08_aeroMountTypeField;
            }
            set {
                this.a08_aeroMountTypeField = value;
                this.RaisePropertyChanged("a08_aeroMountType");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=8)]
        public float a09_mountainAngle {
            get {
                return this.a09_mountainAngleField;
            }
            set {
                this.a09_mountainAngleField = value;
                this.RaisePropertyChanged("a09_mountainAngle");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=9)]
        public string a10_titleDescription {
            get {
                return this.a10_titleDescriptionField;
            }
            set {
                this.a10_titleDescriptionField = value;
                this.RaisePropertyChanged("a10_titleDescription");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=10)]
        public string a11_description {
            get {
                return this.a11_descriptionField;
            }
            set {
                this.a11_descriptionField = value;
                this.RaisePropertyChanged("a11_description");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=11)]
        public string a12_imagePath {
            get {
                return this.a12_imagePathField;
            }
            set {
                this.a12_imagePathField = value;
                this.RaisePropertyChanged("a12_imagePath");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=12)]
        public string a13_detailImagePath {
            get {
                return this.a13_detailImagePathField;
            }
            set {
                this.a13_detailImagePathField = value;
                this.RaisePropertyChanged("a13_detailImagePath");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=13)]
        public bool a14_isCustom {
            get {
                return this.a14_isCustomField;
            }
            set {
                this.a14_isCustomField = value;
                this.RaisePropertyChanged("a14_isCustom");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=14)]
        public bool a15_isDisplayed {
            get {
                return this.a15_isDisplayedField;
            }
            set {
                this.a15_isDisplayedField = value;
                this.RaisePropertyChanged("a15_isDisplayed");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=15)]
        public bool a16_isHidden {
            get {
                return this.a16_isHiddenField;
            }
            set {
                this.a16_isHiddenField = value;
                this.RaisePropertyChanged("a16_isHidden");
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
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://request.messages.service.fitting.example/xsd")]
    public partial class StemRequest : object, System.ComponentModel.INotifyPropertyChanged {
        
        private string a01_stemIdField;
        
        private string a02_nameField;
        
        private string a03_xField;
        
        private string a04_yField;
        
        private string a05_lengthField;
        
        private string a06_angleField;
        
        private string a07_maxField;
        
        private string a08_minField;
        
        private string a09_isUsedByBikeFinderField;
        
        private string a10_isUsedByOptimizationField;
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=0)]
        public string a01_stemId {
            get {
                return this.a01_stemIdField;
            }
            set {
                this.a01_stemIdField = value;
                this.RaisePropertyChanged("a01_stemId");
            }
        }
        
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
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=2)]
        public string a03_x {
            get {
                return this.a03_xField;
            }
            set {
                this.a03_xField = value;
                this.RaisePropertyChanged("a03_x");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=3)]
        public string a04_y {
            get {
                return this.a04_yField;
            }
            set {
                this.a04_yField = value;
                this.RaisePropertyChanged("a04_y");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=4)]
        public string a05_length {
            get {
                return this.a05_lengthField;
            }
            set {
                this.a05_lengthField = value;
                this.RaisePropertyChanged("a05_length");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=5)]
        public string a06_angle {
            get {
                return this.a06_angleField;
            }
            set {
                this.a06_angleField = value;
                this.RaisePropertyChanged("a06_angle");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=6)]
        public string a07_max {
            get {
                return this.a07_maxField;
            }
            set {
                this.a07_maxField = value;
                this.RaisePropertyChanged("a07_max");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=7)]
        public string a08_min {
            get {
                return this.a08_minField;
            }
            set {
                this.a08_minField = value;
                this.RaisePropertyChanged("a08_min");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=8)]
        public string a09_isUsedByBikeFinder {
            get {
                return this.a09_isUsedByBikeFinderField;
            }
            set {
                this.a09_isUsedByBikeFinderField = value;
                this.RaisePropertyChanged("a09_isUsedByBikeFinder");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=9)]
        public string a10_isUsedByOptimization {
            get {
                return this.a10_isUsedByOptimizationField;
            }
            set {
                this.a10_isUsedByOptimizationField = value;
                this.RaisePropertyChanged("a10_isUsedByOptimization");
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
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://request.messages.service.fitting.example/xsd")]
    public partial class GroupRequest : object, System.ComponentModel.INotifyPropertyChanged {
        
        private string a01_groupIdField;
        
        private string a02_nameField;
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=0)]
        public string a01_groupId {
            get {
                return this.a01_groupIdField;
            }
            set {
                this.a01_groupIdField = value;
                this.RaisePropertyChanged("a01_groupId");
            }
        }
        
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
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://request.messages.service.fitting.example/xsd")]
    public partial class ConfigurationRequest : object, System.ComponentModel.INotifyPropertyChanged {
        
        private string a01_configurationIdField;
        
        private string a02_stockUpdateDateField;
        
        private string a03_seatThresholdField;
        
        private string a04_handleBarThresholdField;
        
        private string a05_lastVersionField;
        
        private string a06_ftpBasePathField;
        
        private string a07_installFilePathField;
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=0)]
        public string a01_configurationId {
            get {
                return this.a01_configurationIdField;
            }
            set {
                this.a01_configurationIdField = value;
                this.RaisePropertyChanged("a01_configurationId");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=1)]
        public string a02_stockUpdateDate {
            get {
                return this.a02_stockUpdateDateField;
            }
            set {
                this.a02_stockUpdateDateField = value;
                this.RaisePropertyChanged("a02_stockUpdateDate");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=2)]
        public string a03_seatThreshold {
            get {
                return this.a03_seatThresholdField;
            }
            set {
                this.a03_seatThresholdField = value;
                this.RaisePropertyChanged("a03_seatThreshold");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=3)]
        public string a04_handleBarThreshold {
            get {
                return this.a04_handleBarThresholdField;
            }
            set {
                this.a04_handleBarThresholdField = value;
                this.RaisePropertyChanged("a04_handleBarThreshold");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=4)]
        public string a05_lastVersion {
            get {
                return this.a05_lastVersionField;
            }
            set {
                this.a05_lastVersionField = value;
                this.RaisePropertyChanged("a05_lastVersion");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=5)]
        public string a06_ftpBasePath {
            get {
                return this.a06_ftpBasePathField;
            }
            set {
                this.a06_ftpBasePathField = value;
                this.RaisePropertyChanged("a06_ftpBasePath");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=6)]
        public string a07_installFilePath {
            get {
                return this.a07_installFilePathField;
            }
            set {
                this.a07_installFilePathField = value;
                this.RaisePropertyChanged("a07_installFilePath");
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
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://response.messages.service.fitting.example/xsd")]
    public partial class StoreResponse : object, System.ComponentModel.INotifyPropertyChanged {
        
        private long a01_storeIdField;
        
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
        
        private System.Nullable<System.DateTime> a13_resyncDateField;
        
        private bool a14_isUpdatedByManagerField;
        
        private bool a15_isUpdateAllowedField;
        
        private bool a16_isLockedField;
        
        private System.Nullable<long>[] a17_providerIdsField;
        
        private long a18_groupIdField;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public long a01_storeId {
            get {
                return this.a01_storeIdField;
            }
            set {
                this.a01_storeIdField = value;
                this.RaisePropertyChanged("a01_storeId");
            }
        }
        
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
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=12)]
        public System.Nullable<System.DateTime> a13_resyncDate {
            get {
                return this.a13_resyncDateField;
            }
            set {
                this.a13_resyncDateField = value;
                this.RaisePropertyChanged("a13_resyncDate");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=13)]
        public bool a14_isUpdatedByManager {
            get {
                return this.a14_isUpdatedByManagerField;
            }
            set {
                this.a14_isUpdatedByManagerField = value;
                this.RaisePropertyChanged("a14_isUpdatedByManager");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=14)]
        public bool a15_isUpdateAllowed {
            get {
                return this.a15_isUpdateAllowedField;
            }
            set {
                this.a15_isUpdateAllowedField = value;
                this.RaisePropertyChanged("a15_isUpdateAllowed");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=15)]
        public bool a16_isLocked {
            get {
                return this.a16_isLockedField;
            }
            set {
                this.a16_isLockedField = value;
                this.RaisePropertyChanged("a16_isLocked");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("a17_providerIds", IsNullable=true, Order=16)]
        public System.Nullable<long>[] a17_providerIds {
            get {
                return this.a17_providerIdsField;
            }
            set {
                this.a17_providerIdsField = value;
                this.RaisePropertyChanged("a17_providerIds");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=17)]
        public long a18_groupId {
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
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://request.messages.service.fitting.example/xsd")]
    public partial class ClientRequest : object, System.ComponentModel.INotifyPropertyChanged {
        
        private string a01_clientIdField;
        
        private string a02_numberField;
        
        private string a03_lastNameField;
        
        private string a04_firstNameField;
        
        private string a05_creationDateField;
        
        private string a06_birthDateField;
        
        private string a07_isMaleField;
        
        private string a08_emailField;
        
        private string a09_phoneField;
        
        private string a10_addressField;
        
        private string a11_cityField;
        
        private string a12_zipCodeField;
        
        private string a13_stateField;
        
        private string a14_countryField;
        
        private string a15_currentBikeField;
        
        private string a16_notesField;
        
        private string a17_isSubscribedField;
        
        private string a18_heightField;
        
        private string a19_inseamField;
        
        private string a20_shoulderWidthField;
        
        private string a21_torsoField;
        
        private string a22_armLengthField;
        
        private string a23_isHiddenField;
        
        private string a24_storeIdField;
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=0)]
        public string a01_clientId {
            get {
                return this.a01_clientIdField;
            }
            set {
                this.a01_clientIdField = value;
                this.RaisePropertyChanged("a01_clientId");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=1)]
        public string a02_number {
            get {
                return this.a02_numberField;
            }
            set {
                this.a02_numberField = value;
                this.RaisePropertyChanged("a02_number");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=2)]
        public string a03_lastName {
            get {
                return this.a03_lastNameField;
            }
            set {
                this.a03_lastNameField = value;
                this.RaisePropertyChanged("a03_lastName");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=3)]
        public string a04_firstName {
            get {
                return this.a04_firstNameField;
            }
            set {
                this.a04_firstNameField = value;
                this.RaisePropertyChanged("a04_firstName");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=4)]
        public string a05_creationDate {
            get {
                return this.a05_creationDateField;
            }
            set {
                this.a05_creationDateField = value;
                this.RaisePropertyChanged("a05_creationDate");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=5)]
        public string a06_birthDate {
            get {
                return this.a06_birthDateField;
            }
            set {
                this.a06_birthDateField = value;
                this.RaisePropertyChanged("a06_birthDate");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=6)]
        public string a07_isMale {
            get {
                return this.a07_isMaleField;
            }
            set {
                this.a07_isMaleField = value;
                this.RaisePropertyChanged("a07_isMale");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=7)]
        public string a08_email {
            get {
                return this.a08_emailField;
            }
            set {
                this.a08_emailField = value;
                this.RaisePropertyChanged("a08_email");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=8)]
        public string a09_phone {
            get {
                return this.a09_phoneField;
            }
            set {
                this.a09_phoneField = value;
                this.RaisePropertyChanged("a09_phone");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=9)]
        public string a10_address {
            get {
                return this.a10_addressField;
            }
            set {
                this.a10_addressField = value;
                this.RaisePropertyChanged("a10_address");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=10)]
        public string a11_city {
            get {
                return this.a11_cityField;
            }
            set {
                this.a11_cityField = value;
                this.RaisePropertyChanged("a11_city");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=11)]
        public string a12_zipCode {
            get {
                return this.a12_zipCodeField;
            }
            set {
                this.a12_zipCodeField = value;
                this.RaisePropertyChanged("a12_zipCode");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=12)]
        public string a13_state {
            get {
                return this.a13_stateField;
            }
            set {
                this.a13_stateField = value;
                this.RaisePropertyChanged("a13_state");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=13)]
        public string a14_country {
            get {
                return this.a14_countryField;
            }
            set {
                this.a14_countryField = value;
                this.RaisePropertyChanged("a14_country");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=14)]
        public string a15_currentBike {
            get {
                return this.a15_currentBikeField;
            }
            set {
                this.a15_currentBikeField = value;
                this.RaisePropertyChanged("a15_currentBike");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=15)]
        public string a16_notes {
            get {
                return this.a16_notesField;
            }
            set {
                this.a16_notesField = value;
                this.RaisePropertyChanged("a16_notes");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=16)]
        public string a17_isSubscribed {
            get {
                return this.a17_isSubscribedField;
            }
            set {
                this.a17_isSubscribedField = value;
                this.RaisePropertyChanged("a17_isSubscribed");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=17)]
        public string a18_height {
            get {
                return this.a18_heightField;
            }
            set {
                this.a18_heightField = value;
                this.RaisePropertyChanged("a18_height");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=18)]
        public string a19_inseam {
            get {
                return this.a19_inseamField;
            }
            set {
                this.a19_inseamField = value;
                this.RaisePropertyChanged("a19_inseam");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=19)]
        public string a20_shoulderWidth {
            get {
                return this.a20_shoulderWidthField;
            }
            set {
                this.a20_shoulderWidthField = value;
                this.RaisePropertyChanged("a20_shoulderWidth");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=20)]
        public string a21_torso {
            get {
                return this.a21_torsoField;
            }
            set {
                this.a21_torsoField = value;
                this.RaisePropertyChanged("a21_torso");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=21)]
        public string a22_armLength {
            get {
                return this.a22_armLengthField;
            }
            set {
                this.a22_armLengthField = value;
                this.RaisePropertyChanged("a22_armLength");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=22)]
        public string a23_isHidden {
            get {
                return this.a23_isHiddenField;
            }
            set {
                this.a23_isHiddenField = value;
                this.RaisePropertyChanged("a23_isHidden");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=23)]
        public string a24_storeId {
            get {
                return this.a24_storeIdField;
            }
            set {
                this.a24_storeIdField = value;
                this.RaisePropertyChanged("a24_storeId");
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
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://response.messages.service.fitting.example/xsd")]
    public partial class ClientResponse : object, System.ComponentModel.INotifyPropertyChanged {
        
        private long a01_clientIdField;
        
        private int a02_numberField;
        
        private string a03_lastNameField;
        
        private string a04_firstNameField;
        
        private System.Nullable<System.DateTime> a05_creationDateField;
        
        private System.Nullable<System.DateTime> a06_birthDateField;
        
        private bool a07_isMaleField;
        
        private string a08_emailField;
        
        private string a09_phoneField;
        
        private string a10_addressField;
        
        private string a11_cityField;
        
        private string a12_zipCodeField;
        
        private string a13_stateField;
        
        private string a14_countryField;
        
        private string a15_currentBikeField;
        
        private string a16_notesField;
        
        private bool a17_isSubscribedField;
        
        private float a18_heightField;
        
        private float a19_inseamField;
        
        private float a20_shoulderWidthField;
        
        private float a21_torsoField;
        
        private float a22_armLengthField;
        
        private bool a23_isHiddenField;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public long a01_clientId {
            get {
                return this.a01_clientIdField;
            }
            set {
                this.a01_clientIdField = value;
                this.RaisePropertyChanged("a01_clientId");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public int a02_number {
            get {
                return this.a02_numberField;
            }
            set {
                this.a02_numberField = value;
                this.RaisePropertyChanged("a02_number");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=2)]
        public string a03_lastName {
            get {
                return this.a03_lastNameField;
            }
            set {
                this.a03_lastNameField = value;
                this.RaisePropertyChanged("a03_lastName");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=3)]
        public string a04_firstName {
            get {
                return this.a04_firstNameField;
            }
            set {
                this.a04_firstNameField = value;
                this.RaisePropertyChanged("a04_firstName");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=4)]
        public System.Nullable<System.DateTime> a05_creationDate {
            get {
                return this.a05_creationDateField;
            }
            set {
                this.a05_creationDateField = value;
                this.RaisePropertyChanged("a05_creationDate");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=5)]
        public System.Nullable<System.DateTime> a06_birthDate {
            get {
                return this.a06_birthDateField;
            }
            set {
                this.a06_birthDateField = value;
                this.RaisePropertyChanged("a06_birthDate");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=6)]
        public bool a07_isMale {
            get {
                return this.a07_isMaleField;
            }
            set {
                this.a07_isMaleField = value;
                this.RaisePropertyChanged("a07_isMale");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=7)]
        public string a08_email {
            get {
                return this.a08_emailField;
            }
            set {
                this.a08_emailField = value;
                this.RaisePropertyChanged("a08_email");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=8)]
        public string a09_phone {
            get {
                return this.a09_phoneField;
            }
            set {
                this.a09_phoneField = value;
                this.RaisePropertyChanged("a09_phone");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=9)]
        public string a10_address {
            get {
                return this.a10_addressField;
            }
            set {
                this.a10_addressField = value;
                this.RaisePropertyChanged("a10_address");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=10)]
        public string a11_city {
            get {
                return this.a11_cityField;
            }
            set {
                this.a11_cityField = value;
                this.RaisePropertyChanged("a11_city");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=11)]
        public string a12_zipCode {
            get {
                return this.a12_zipCodeField;
            }
            set {
                this.a12_zipCodeField = value;
                this.RaisePropertyChanged("a12_zipCode");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=12)]
        public string a13_state {
            get {
                return this.a13_stateField;
            }
            set {
                this.a13_stateField = value;
                this.RaisePropertyChanged("a13_state");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=13)]
        public string a14_country {
            get {
                return this.a14_countryField;
            }
            set {
                this.a14_countryField = value;
                this.RaisePropertyChanged("a14_country");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=14)]
        public string a15_currentBike {
            get {
                return this.a15_currentBikeField;
            }
            set {
                this.a15_currentBikeField = value;
                this.RaisePropertyChanged("a15_currentBike");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=15)]
        public string a16_notes {
            get {
                return this.a16_notesField;
            }
            set {
                this.a16_notesField = value;
                this.RaisePropertyChanged("a16_notes");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=16)]
        public bool a17_isSubscribed {
            get {
                return this.a17_isSubscribedField;
            }
            set {
                this.a17_isSubscribedField = value;
                this.RaisePropertyChanged("a17_isSubscribed");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=17)]
        public float a18_height {
            get {
                return this.a18_heightField;
            }
            set {
                this.a18_heightField = value;
                this.RaisePropertyChanged("a18_height");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=18)]
        public float a19_inseam {
            get {
                return this.a19_inseamField;
            }
            set {
                this.a19_inseamField = value;
                this.RaisePropertyChanged("a19_inseam");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=19)]
        public float a20_shoulderWidth {
            get {
                return this.a20_shoulderWidthField;
            }
            set {
                this.a20_shoulderWidthField = value;
                this.RaisePropertyChanged("a20_shoulderWidth");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=20)]
        public float a21_torso {
            get {
                return this.a21_torsoField;
            }
            set {
                this.a21_torsoField = value;
                this.RaisePropertyChanged("a21_torso");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=21)]
        public float a22_armLength {
            get {
                return this.a22_armLengthField;
            }
            set {
                this.a22_armLengthField = value;
                this.RaisePropertyChanged("a22_armLength");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=22)]
        public bool a23_isHidden {
            get {
                return this.a23_isHiddenField;
            }
            set {
                this.a23_isHiddenField = value;
                this.RaisePropertyChanged("a23_isHidden");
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
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://request.messages.service.fitting.example/xsd")]
    public partial class ModelRequest : object, System.ComponentModel.INotifyPropertyChanged {
        
        private string a01_modelIdField;
        
        private string a02_modelHxField;
        
        private string a03_modelHyField;
        
        private string a04_modelSxField;
        
        private string a05_modelSyField;
        
        private string a06_spacerField;
        
        private string a07_seatPostHeightField;
        
        private string a08_isHiddenField;
        
        private string a09_frameIdField;
        
        private string a10_stemIdField;
        
        private string a11_seatPostIdField;
        
        private string a12_capturedFitIdField;
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=0)]
        public string a01_modelId {
            get {
                return this.a01_modelIdField;
            }
            set {
                this.a01_modelIdField = value;
                this.RaisePropertyChanged("a01_modelId");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=1)]
        public string a02_modelHx {
            get {
                return this.a02_modelHxField;
            }
            set {
                this.a02_modelHxField = value;
                this.RaisePropertyChanged("a02_modelHx");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=2)]
        public string a03_modelHy {
            get {
                return this.a03_modelHyField;
            }
            set {
                this.a03_modelHyField = value;
                this.RaisePropertyChanged("a03_modelHy");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=3)]
        public string a04_modelSx {
            get {
                return this.a04_modelSxField;
            }
            set {
                this.a04_modelSxField = value;
                this.RaisePropertyChanged("a04_modelSx");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=4)]
        public string a05_modelSy {
            get {
                return this.a05_modelSyField;
            }
            set {
                this.a05_modelSyField = value;
                this.RaisePropertyChanged("a05_modelSy");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=5)]
        public string a06_spacer {
            get {
                return this.a06_spacerField;
            }
            set {
                this.a06_spacerField = value;
                this.RaisePropertyChanged("a06_spacer");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=6)]
        public string a07_seatPostHeight {
            get {
                return this.a07_seatPostHeightField;
            }
            set {
                this.a07_seatPostHeightField = value;
                this.RaisePropertyChanged("a07_seatPostHeight");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=7)]
        public string a08_isHidden {
            get {
                return this.a08_isHiddenField;
            }
            set {
                this.a08_isHiddenField = value;
                this.RaisePropertyChanged("a08_isHidden");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=8)]
        public string a09_frameId {
            get {
                return this.a09_frameIdField;
            }
            set {
                this.a09_frameIdField = value;
                this.RaisePropertyChanged("a09_frameId");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=9)]
        public string a10_stemId {
            get {
                return this.a10_stemIdField;
            }
            set {
                this.a10_stemIdField = value;
                this.RaisePropertyChanged("a10_stemId");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=10)]
        public string a11_seatPostId {
            get {
                return this.a11_seatPostIdField;
            }
            set {
                this.a11_seatPostIdField = value;
                this.RaisePropertyChanged("a11_seatPostId");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=11)]
        public string a12_capturedFitId {
            get {
                return this.a12_capturedFitIdField;
            }
            set {
                this.a12_capturedFitIdField = value;
                this.RaisePropertyChanged("a12_capturedFitId");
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
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://response.messages.service.fitting.example/xsd")]
    public partial class ModelResponse : object, System.ComponentModel.INotifyPropertyChanged {
        
        private long a01_modelIdField;
        
        private int a02_modelHxField;
        
        private int a03_modelHyField;
        
        private int a04_modelSxField;
        
        private int a05_modelSyField;
        
        private int a06_spacerField;
        
        private int a07_seatPostHeightField;
        
        private bool a08_isHiddenField;
        
        private long a09_frameIdField;
        
        private long a10_stemIdField;
        
        private long a11_seatPostIdField;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public long a01_modelId {
            get {
                return this.a01_modelIdField;
            }
            set {
                this.a01_modelIdField = value;
                this.RaisePropertyChanged("a01_modelId");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public int a02_modelHx {
            get {
                return this.a02_modelHxField;
            }
            set {
                this.a02_modelHxField = value;
                this.RaisePropertyChanged("a02_modelHx");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public int a03_modelHy {
            get {
                return this.a03_modelHyField;
            }
            set {
                this.a03_modelHyField = value;
                this.RaisePropertyChanged("a03_modelHy");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public int a04_modelSx {
            get {
                return this.a04_modelSxField;
            }
            set {
                this.a04_modelSxField = value;
                this.RaisePropertyChanged("a04_modelSx");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=4)]
        public int a05_modelSy {
            get {
                return this.a05_modelSyField;
            }
            set {
                this.a05_modelSyField = value;
                this.RaisePropertyChanged("a05_modelSy");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=5)]
        public int a06_spacer {
            get {
                return this.a06_spacerField;
            }
            set {
                this.a06_spacerField = value;
                this.RaisePropertyChanged("a06_spacer");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=6)]
        public int a07_seatPostHeight {
            get {
                return this.a07_seatPostHeightField;
            }
            set {
                this.a07_seatPostHeightField = value;
                this.RaisePropertyChanged("a07_seatPostHeight");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=7)]
        public bool a08_isHidden {
            get {
                return this.a08_isHiddenField;
            }
            set {
                this.a08_isHiddenField = value;
                this.RaisePropertyChanged("a08_isHidden");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=8)]
        public long a09_frameId {
            get {
                return this.a09_frameIdField;
            }
            set {
                this.a09_frameIdField = value;
                this.RaisePropertyChanged("a09_frameId");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=9)]
        public long a10_stemId {
            get {
                return this.a10_stemIdField;
            }
            set {
                this.a10_stemIdField = value;
                this.RaisePropertyChanged("a10_stemId");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=10)]
        public long a11_seatPostId {
            get {
                return this.a11_seatPostIdField;
            }
            set {
                this.a11_seatPostIdField = value;
                this.RaisePropertyChanged("a11_seatPostId");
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
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://model.service.fitting.example/xsd")]
    public partial class Motor : object, System.ComponentModel.INotifyPropertyChanged {
        
        private int indexField;
        
        private int partTypeField;
        
        private int orientationField;
        
        private int offsetField;
        
        private int lengthField;
        
        private float angleField;
        
        private int lengthInFlankField;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public int index {
            get {
                return this.indexField;
            }
            set {
                this.indexField = value;
                this.RaisePropertyChanged("index");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public int partType {
            get {
                return this.partTypeField;
            }
            set {
                this.partTypeField = value;
                this.RaisePropertyChanged("partType");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public int orientation {
            get {
                return this.orientationField;
            }
            set {
                this.orientationField = value;
                this.RaisePropertyChanged("orientation");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public int offset {
            get {
                return this.offsetField;
            }
            set {
                this.offsetField = value;
                this.RaisePropertyChanged("offset");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=4)]
        public int length {
            get {
                return this.lengthField;
            }
            set {
                this.lengthField = value;
                this.RaisePropertyChanged("length");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=5)]
        public float angle {
            get {
                return this.angleField;
            }
            set {
                this.angleField = value;
                this.RaisePropertyChanged("angle");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=6)]
        public int lengthInFlank {
            get {
                return this.lengthInFlankField;
            }
            set {
                this.lengthInFlankField = value;
                this.RaisePropertyChanged("lengthInFlank");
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
