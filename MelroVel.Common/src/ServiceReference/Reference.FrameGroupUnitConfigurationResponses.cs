namespace MelroVel.Common.ServiceReference {
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.18408")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://response.messages.service.vendor.example/xsd")]
    public partial class FramePageResponse : object, System.ComponentModel.INotifyPropertyChanged {
        
        private FrameResponse[] a01_framesField;
        
        private bool a02_isLastField;
        
        private bool a02_isLastFieldSpecified;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("a01_frames", IsNullable=true, Order=0)]
        public FrameResponse[] a01_frames {
            get {
                return this.a01_framesField;
            }
            set {
                this.a01_framesField = value;
                this.RaisePropertyChanged("a01_frames");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public bool a02_isLast {
            get {
                return this.a02_isLastField;
            }
            set {
                this.a02_isLastField = value;
                this.RaisePropertyChanged("a02_isLast");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool a02_isLastSpecified {
            get {
                return this.a02_isLastFieldSpecified;
            }
            set {
                this.a02_isLastFieldSpecified = value;
                this.RaisePropertyChanged("a02_isLastSpecified");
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
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://response.messages.service.vendor.example/xsd")]
    public partial class FrameResponse : object, System.ComponentModel.INotifyPropertyChanged {
        
        private long a01_frameIdField;
        
        private bool a01_frameIdFieldSpecified;
        
        private int a02_typeField;
        
        private bool a02_typeFieldSpecified;
        
        private string a03_nameField;
        
        private string a04_sizeField;
        
        private bool a05_femaleFlagField;
        
        private bool a05_femaleFlagFieldSpecified;
        
        private float a06_htAngleField;
        
        private bool a06_htAngleFieldSpecified;
        
        private int a07_htXField;
        
        private bool a07_htXFieldSpecified;
        
        private int a08_htYField;
        
        private bool a08_htYFieldSpecified;
        
        private float a09_stAngleField;
        
        private bool a09_stAngleFieldSpecified;
        
        private int a10_stXField;
        
        private bool a10_stXFieldSpecified;
        
        private int a11_stYField;
        
        private bool a11_stYFieldSpecified;
        
        private int a12_modelYearField;
        
        private bool a12_modelYearFieldSpecified;
        
        private bool a13_publicFlagField;
        
        private bool a13_publicFlagFieldSpecified;
        
        private bool a14_hiddenFlagField;
        
        private bool a14_hiddenFlagFieldSpecified;
        
        private long a15_brandIdField;
        
        private bool a15_brandIdFieldSpecified;
        
        private string a16_imageUrlField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public long a01_frameId {
            get {
                return this.a01_frameIdField;
            }
            set {
                this.a01_frameIdField = value;
                this.RaisePropertyChanged("a01_frameId");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool a01_frameIdSpecified {
            get {
                return this.a01_frameIdFieldSpecified;
            }
            set {
                this.a01_frameIdFieldSpecified = value;
                this.RaisePropertyChanged("a01_frameIdSpecified");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public int a02_type {
            get {
                return this.a02_typeField;
            }
            set {
                this.a02_typeField = value;
                this.RaisePropertyChanged("a02_type");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool a02_typeSpecified {
            get {
                return this.a02_typeFieldSpecified;
            }
            set {
                this.a02_typeFieldSpecified = value;
                this.RaisePropertyChanged("a02_typeSpecified");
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
        [System.Xml.Serialization.XmlElementAttribute(Order=4)]
        public bool a05_femaleFlag {
            get {
                return this.a05_femaleFlagField;
            }
            set {
                this.a05_femaleFlagField = value;
                this.RaisePropertyChanged("a05_femaleFlag");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool a05_femaleFlagSpecified {
            get {
                return this.a05_femaleFlagFieldSpecified;
            }
            set {
                this.a05_femaleFlagFieldSpecified = value;
                this.RaisePropertyChanged("a05_femaleFlagSpecified");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=5)]
        public float a06_htAngle {
            get {
                return this.a06_htAngleField;
            }
            set {
                this.a06_htAngleField = value;
                this.RaisePropertyChanged("a06_htAngle");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool a06_htAngleSpecified {
            get {
                return this.a06_htAngleFieldSpecified;
            }
            set {
                this.a06_htAngleFieldSpecified = value;
                this.RaisePropertyChanged("a06_htAngleSpecified");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=6)]
        public int a07_htX {
            get {
                return this.a07_htXField;
            }
            set {
                this.a07_htXField = value;
                this.RaisePropertyChanged("a07_htX");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool a07_htXSpecified {
            get {
                return this.a07_htXFieldSpecified;
            }
            set {
                this.a07_htXFieldSpecified = value;
                this.RaisePropertyChanged("a07_htXSpecified");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=7)]
        public int a08_htY {
            get {
                return this.a08_htYField;
            }
            set {
                this.a08_htYField = value;
                this.RaisePropertyChanged("a08_htY");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool a08_htYSpecified {
            get {
                return this.a08_htYFieldSpecified;
            }
            set {
                this.a08_htYFieldSpecified = value;
                this.RaisePropertyChanged("a08_htYSpecified");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=8)]
        public float a09_stAngle {
            get {
                return this.a09_stAngleField;
            }
            set {
                this.a09_stAngleField = value;
                this.RaisePropertyChanged("a09_stAngle");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool a09_stAngleSpecified {
            get {
                return this.a09_stAngleFieldSpecified;
            }
            set {
                this.a09_stAngleFieldSpecified = value;
                this.RaisePropertyChanged("a09_stAngleSpecified");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=9)]
        public int a10_stX {
            get {
                return this.a10_stXField;
            }
            set {
                this.a10_stXField = value;
                this.RaisePropertyChanged("a10_stX");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool a10_stXSpecified {
            get {
                return this.a10_stXFieldSpecified;
            }
            set {
                this.a10_stXFieldSpecified = value;
                this.RaisePropertyChanged("a10_stXSpecified");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=10)]
        public int a11_stY {
            get {
                return this.a11_stYField;
            }
            set {
                this.a11_stYField = value;
                this.RaisePropertyChanged("a11_stY");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool a11_stYSpecified {
            get {
                return this.a11_stYFieldSpecified;
            }
            set {
                this.a11_stYFieldSpecified = value;
                this.RaisePropertyChanged("a11_stYSpecified");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=11)]
        public int a12_modelYear {
            get {
                return this.a12_modelYearField;
            }
            set {
                this.a12_modelYearField = value;
                this.RaisePropertyChanged("a12_modelYear");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool a12_modelYearSpecified {
            get {
                return this.a12_modelYearFieldSpecified;
            }
            set {
                this.a12_modelYearFieldSpecified = value;
                this.RaisePropertyChanged("a12_modelYearSpecified");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=12)]
        public bool a13_publicFlag {
            get {
                return this.a13_publicFlagField;
            }
            set {
                this.a13_publicFlagField = value;
                this.RaisePropertyChanged("a13_publicFlag");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool a13_publicFlagSpecified {
            get {
                return this.a13_publicFlagFieldSpecified;
            }
            set {
                this.a13_publicFlagFieldSpecified = value;
                this.RaisePropertyChanged("a13_publicFlagSpecified");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=13)]
        public bool a14_hiddenFlag {
            get {
                return this.a14_hiddenFlagField;
            }
            set {
                this.a14_hiddenFlagField = value;
                this.RaisePropertyChanged("a14_hiddenFlag");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool a14_hiddenFlagSpecified {
            get {
                return this.a14_hiddenFlagFieldSpecified;
            }
            set {
                this.a14_hiddenFlagFieldSpecified = value;
                this.RaisePropertyChanged("a14_hiddenFlagSpecified");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=14)]
        public long a15_brandId {
            get {
                return this.a15_brandIdField;
            }
            set {
                this.a15_brandIdField = value;
                this.RaisePropertyChanged("a15_brandId");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool a15_brandIdSpecified {
            get {
                return this.a15_brandIdFieldSpecified;
            }
            set {
                this.a15_brandIdFieldSpecified = value;
                this.RaisePropertyChanged("a15_brandIdSpecified");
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
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://response.messages.service.vendor.example/xsd")]
    public partial class GroupResponse : object, System.ComponentModel.INotifyPropertyChanged {
        
        private long a01_groupIdField;
        
        private bool a01_groupIdFieldSpecified;
        
        private string a02_nameField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public long a01_groupId {
            get {
                return this.a01_groupIdField;
            }
            set {
                this.a01_groupIdField = value;
                this.RaisePropertyChanged("a01_groupId");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool a01_groupIdSpecified {
            get {
                return this.a01_groupIdFieldSpecified;
            }
            set {
                this.a01_groupIdFieldSpecified = value;
                this.RaisePropertyChanged("a01_groupIdSpecified");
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
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://response.messages.service.vendor.example/xsd")]
    public partial class UnitConfigurationResponse : object, System.ComponentModel.INotifyPropertyChanged {
        
        private long a01_unitConfigurationIdField;
        
        private bool a01_unitConfigurationIdFieldSpecified;
        
        private string a02_serialNumberField;
        
        private int a03_versionField;
        
        private bool a03_versionFieldSpecified;
        
        private bool a04_isActiveField;
        
        private bool a04_isActiveFieldSpecified;
        
        private int a05_lowerBottomBracketOffsetField;
        
        private bool a05_lowerBottomBracketOffsetFieldSpecified;
        
        private int a06_higherBottomBracketOffsetField;
        
        private bool a06_higherBottomBracketOffsetFieldSpecified;
        
        private Motor[] a07_motorsField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public long a01_unitConfigurationId {
            get {
                return this.a01_unitConfigurationIdField;
            }
            set {
                this.a01_unitConfigurationIdField = value;
                this.RaisePropertyChanged("a01_unitConfigurationId");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool a01_unitConfigurationIdSpecified {
            get {
                return this.a01_unitConfigurationIdFieldSpecified;
            }
            set {
                this.a01_unitConfigurationIdFieldSpecified = value;
                this.RaisePropertyChanged("a01_unitConfigurationIdSpecified");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=1)]
        public string a02_serialNumber {
            get {
                return this.a02_serialNumberField;
            }
            set {
                this.a02_serialNumberField = value;
                this.RaisePropertyChanged("a02_serialNumber");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public int a03_version {
            get {
                return this.a03_versionField;
            }
            set {
                this.a03_versionField = value;
                this.RaisePropertyChanged("a03_version");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool a03_versionSpecified {
            get {
                return this.a03_versionFieldSpecified;
            }
            set {
                this.a03_versionFieldSpecified = value;
                this.RaisePropertyChanged("a03_versionSpecified");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public bool a04_isActive {
            get {
                return this.a04_isActiveField;
            }
            set {
                this.a04_isActiveField = value;
                this.RaisePropertyChanged("a04_isActive");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool a04_isActiveSpecified {
            get {
                return this.a04_isActiveFieldSpecified;
            }
            set {
                this.a04_isActiveFieldSpecified = value;
                this.RaisePropertyChanged("a04_isActiveSpecified");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=4)]
        public int a05_lowerBottomBracketOffset {
            get {
                return this.a05_lowerBottomBracketOffsetField;
            }
            set {
                this.a05_lowerBottomBracketOffsetField = value;
                this.RaisePropertyChanged("a05_lowerBottomBracketOffset");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool a05_lowerBottomBracketOffsetSpecified {
            get {
                return this.a05_lowerBottomBracketOffsetFieldSpecified;
            }
            set {
                this.a05_lowerBottomBracketOffsetFieldSpecified = value;
                this.RaisePropertyChanged("a05_lowerBottomBracketOffsetSpecified");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=5)]
        public int a06_higherBottomBracketOffset {
            get {
                return this.a06_higherBottomBracketOffsetField;
            }
            set {
                this.a06_higherBottomBracketOffsetField = value;
                this.RaisePropertyChanged("a06_higherBottomBracketOffset");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool a06_higherBottomBracketOffsetSpecified {
            get {
                return this.a06_higherBottomBracketOffsetFieldSpecified;
            }
            set {
                this.a06_higherBottomBracketOffsetFieldSpecified = value;
                this.RaisePropertyChanged("a06_higherBottomBracketOffsetSpecified");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("a07_motors", IsNullable=true, Order=6)]
        public Motor[] a07_motors {
            get {
                return this.a07_motorsField;
            }
            set {
                this.a07_motorsField = value;
                this.RaisePropertyChanged("a07_motors");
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
