namespace MelroVel.Common.ServiceReference {
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.18408")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://response.messages.service.bikefit.example/xsd")]
    public partial class SaddleResponse : object, System.ComponentModel.INotifyPropertyChanged {
        
        private long a01_saddleIdField;
        
        private bool a01_saddleIdFieldSpecified;
        
        private string a02_nameField;
        
        private float a03_thicknessField;
        
        private bool a03_thicknessFieldSpecified;
        
        private float a04_clampToNoseField;
        
        private bool a04_clampToNoseFieldSpecified;
        
        private string a05_imagePathField;

        private bool a06_isCustomField;
        
        private bool a06_isCustomFieldSpecified;

        private bool a07_isDisplayedField;
        
        private bool a07_isDisplayedFieldSpecified;

        private bool a08_isHiddenField;
        
        private bool a08_isHiddenFieldSpecified;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public long a01_saddleId {
            get {
                return this.a01_saddleIdField;
            }
            set {
                this.a01_saddleIdField = value;
                this.RaisePropertyChanged("a01_saddleId");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool a01_saddleIdSpecified {
            get {
                return this.a01_saddleIdFieldSpecified;
            }
            set {
                this.a01_saddleIdFieldSpecified = value;
                this.RaisePropertyChanged("a01_saddleIdSpecified");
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
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public float a03_thickness {
            get {
                return this.a03_thicknessField;
            }
            set {
                this.a03_thicknessField = value;
                this.RaisePropertyChanged("a03_thickness");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool a03_thicknessSpecified {
            get {
                return this.a03_thicknessFieldSpecified;
            }
            set {
                this.a03_thicknessFieldSpecified = value;
                this.RaisePropertyChanged("a03_thicknessSpecified");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public float a04_clampToNose {
            get {
                return this.a04_clampToNoseField;
            }
            set {
                this.a04_clampToNoseField = value;
                this.RaisePropertyChanged("a04_clampToNose");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool a04_clampToNoseSpecified {
            get {
                return this.a04_clampToNoseFieldSpecified;
            }
            set {
                this.a04_clampToNoseFieldSpecified = value;
                this.RaisePropertyChanged("a04_clampToNoseSpecified");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=4)]
        public string a05_imagePath {
            get {
                return this.a05_imagePathField;
            }
            set {
                this.a05_imagePathField = value;
                this.RaisePropertyChanged("a05_imagePath");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=5)]
        public bool a06_isCustom {
            get {
                return this.a06_isCustomField;
            }
            set {
                this.a06_isCustomField = value;
                this.RaisePropertyChanged("a06_isCustom");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool a06_isCustomSpecified {
            get {
                return this.a06_isCustomFieldSpecified;
            }
            set {
                this.a06_isCustomFieldSpecified = value;
                this.RaisePropertyChanged("a06_isCustomSpecified");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=6)]
        public bool a07_isDisplayed {
            get {
                return this.a07_isDisplayedField;
            }
            set {
                this.a07_isDisplayedField = value;
                this.RaisePropertyChanged("a07_isDisplayed");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool a07_isDisplayedSpecified {
            get {
                return this.a07_isDisplayedFieldSpecified;
            }
            set {
                this.a07_isDisplayedFieldSpecified = value;
                this.RaisePropertyChanged("a07_isDisplayedSpecified");
            }
        }
        
        /// <remarks/>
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
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool a08_isHiddenSpecified {
            get {
                return this.a08_isHiddenFieldSpecified;
            }
            set {
                this.a08_isHiddenFieldSpecified = value;
                this.RaisePropertyChanged("a08_isHiddenSpecified");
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
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://request.messages.service.bikefit.example/xsd")]
    public partial class HandlebarRequest : object, System.ComponentModel.INotifyPropertyChanged {
        
        private string a01_handlebarIdField;
        
        private string a02_nameField;
        
        private string a03_typeField;
        
        private string a04_courseWidthField;
        
        private string a05_aeroPadReachField;
        
        private string a06_aeroPadStackField;
        
        private string a07_aeroExtensionField;
        
        private string a08_aeroMountTypeField;
        
        private string a09_mountainAngleField;
        
        private string a10_titleDescriptionField;
        
        private string a11_descriptionField;
        
        private string a12_imagePathField;
        
        private string a13_detailImagePathField;
        
        private string a14_isCustomField;
        
        private string a15_isDisplayedField;
        
        private string a16_isHiddenField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=0)]
        public string a01_handlebarId {
            get {
                return this.a01_handlebarIdField;
            }
            set {
                this.a01_handlebarIdField = value;
                this.RaisePropertyChanged("a01_handlebarId");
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
        public string a03_type {
            get {
                return this.a03_typeField;
            }
            set {
                this.a03_typeField = value;
                this.RaisePropertyChanged("a03_type");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=3)]
        public string a04_courseWidth {
            get {
                return this.a04_courseWidthField;
            }
            set {
                this.a04_courseWidthField = value;
                this.RaisePropertyChanged("a04_courseWidth");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=4)]
        public string a05_aeroPadReach {
            get {
                return this.a05_aeroPadReachField;
            }
            set {
                this.a05_aeroPadReachField = value;
                this.RaisePropertyChanged("a05_aeroPadReach");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=5)]
        public string a06_aeroPadStack {
            get {
                return this.a06_aeroPadStackField;
            }
            set {
                this.a06_aeroPadStackField = value;
                this.RaisePropertyChanged("a06_aeroPadStack");
            }
        }
        
        /// <remarks/>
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
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=7)]
        public string a08_aeroMountType {
            get {
                return this.a08_aeroMountTypeField;
            }
            set {
                this.a08_aeroMountTypeField = value;
                this.RaisePropertyChanged("a08_aeroMountType");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=8)]
        public string a09_mountainAngle {
            get {
                return this.a09_mountainAngleField;
            }
            set {
                this.a09_mountainAngleField = value;
                this.RaisePropertyChanged("a09_mountainAngle");
            }
        }
        
        /// <remarks/>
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
        
        /// <remarks/>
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
        
        /// <remarks/>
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
        
        /// <remarks/>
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
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=13)]
        public string a14_isCustom {
            get {
                return this.a14_isCustomField;
            }
            set {
                this.a14_isCustomField = value;
                this.RaisePropertyChanged("a14_isCustom");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=14)]
        public string a15_isDisplayed {
            get {
                return this.a15_isDisplayedField;
            }
            set {
                this.a15_isDisplayedField = value;
                this.RaisePropertyChanged("a15_isDisplayed");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=15)]
        public string a16_isHidden {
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
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://request.messages.service.bikefit.example/xsd")]
    public partial class CapturedFitRequest : object, System.ComponentModel.INotifyPropertyChanged {
        
        private string a01_capturedFitIdField;
        
        private string a02_nameField;
        
        private string a03_sxField;
        
        private string a04_syField;
        
        private string a05_hxField;
        
        private string a06_hyField;
        
        private string a07_isFinalizedField;
        
        private string a08_isSelectedField;
        
        private string a09_crankLengthField;
        
        private string a10_bracketPositionField;
        
        private string a11_notesField;
        
        private string a12_imagePathField;
        
        private string a13_isHiddenField;
        
        private string a14_fitIdField;
        
        private string a15_saddleIdField;
        
        private string a16_handlebarIdField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=0)]
        public string a01_capturedFitId {
            get {
                return this.a01_capturedFitIdField;
            }
            set {
                this.a01_capturedFitIdField = value;
                this.RaisePropertyChanged("a01_capturedFitId");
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
        public string a03_sx {
            get {
                return this.a03_sxField;
            }
            set {
                this.a03_sxField = value;
                this.RaisePropertyChanged("a03_sx");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=3)]
        public string a04_sy {
            get {
                return this.a04_syField;
            }
            set {
                this.a04_syField = value;
                this.RaisePropertyChanged("a04_sy");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=4)]
        public string a05_hx {
            get {
                return this.a05_hxField;
            }
            set {
                this.a05_hxField = value;
                this.RaisePropertyChanged("a05_hx");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=5)]
        public string a06_hy {
            get {
                return this.a06_hyField;
            }
            set {
                this.a06_hyField = value;
                this.RaisePropertyChanged("a06_hy");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=6)]
        public string a07_isFinalized {
            get {
                return this.a07_isFinalizedField;
            }
            set {
                this.a07_isFinalizedField = value;
                this.RaisePropertyChanged("a07_isFinalized");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=7)]
        public string a08_isSelected {
            get {
                return this.a08_isSelectedField;
            }
            set {
                this.a08_isSelectedField = value;
                this.RaisePropertyChanged("a08_isSelected");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=8)]
        public string a09_crankLength {
            get {
                return this.a09_crankLengthField;
            }
            set {
                this.a09_crankLengthField = value;
                this.RaisePropertyChanged("a09_crankLength");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=9)]
        public string a10_bracketPosition {
            get {
                return this.a10_bracketPositionField;
            }
            set {
                this.a10_bracketPositionField = value;
                this.RaisePropertyChanged("a10_bracketPosition");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=10)]
        public string a11_notes {
            get {
                return this.a11_notesField;
            }
            set {
                this.a11_notesField = value;
                this.RaisePropertyChanged("a11_notes");
            }
        }
        
        /// <remarks/>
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
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=12)]
        public string a13_isHidden {
            get {
                return this.a13_isHiddenField;
            }
            set {
                this.a13_isHiddenField = value;
                this.RaisePropertyChanged("a13_isHidden");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=13)]
        public string a14_fitId {
            get {
                return this.a14_fitIdField;
            }
            set {
                this.a14_fitIdField = value;
                this.RaisePropertyChanged("a14_fitId");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=14)]
        public string a15_saddleId {
            get {
                return this.a15_saddleIdField;
            }
            set {
                this.a15_saddleIdField = value;
                this.RaisePropertyChanged("a15_saddleId");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=15)]
        public string a16_handlebarId {
            get {
                return this.a16_handlebarIdField;
            }
            set {
                this.a16_handlebarIdField = value;
                this.RaisePropertyChanged("a16_handlebarId");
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
