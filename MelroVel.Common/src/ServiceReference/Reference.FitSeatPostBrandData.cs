namespace MelroVel.Common.ServiceReference {
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.18408")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://response.messages.service.experience.guru/xsd")]
    public partial class FitResponse : object, System.ComponentModel.INotifyPropertyChanged {
        
        private long a01_fitIdField;
        
        private bool a01_fitIdFieldSpecified;
        
        private int a02_numberField;
        
        private bool a02_numberFieldSpecified;
        
        private System.Nullable<System.DateTime> a03_creationDateField;
        
        private bool a03_creationDateFieldSpecified;
        
        private string a04_titleField;
        
        private string a05_operatorNameField;
        
        private int a06_flexibilityField;
        
        private bool a06_flexibilityFieldSpecified;
        
        private int a07_fitTypeField;
        
        private bool a07_fitTypeFieldSpecified;
        
        private int a08_fitModeField;
        
        private bool a08_fitModeFieldSpecified;
        
        private float a09_crankLengthField;
        
        private bool a09_crankLengthFieldSpecified;
        
        private int a10_bracketPositionField;
        
        private bool a10_bracketPositionFieldSpecified;
        
        private bool a11_isHiddenField;
        
        private bool a11_isHiddenFieldSpecified;
        
        private long a12_clientIdField;
        
        private bool a12_clientIdFieldSpecified;
        
        private long a13_saddleIdField;
        
        private bool a13_saddleIdFieldSpecified;
        
        private long a14_handlebarIdField;
        
        private bool a14_handlebarIdFieldSpecified;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public long a01_fitId {
            get {
                return this.a01_fitIdField;
            }
            set {
                this.a01_fitIdField = value;
                this.RaisePropertyChanged("a01_fitId");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool a01_fitIdSpecified {
            get {
                return this.a01_fitIdFieldSpecified;
            }
            set {
                this.a01_fitIdFieldSpecified = value;
                this.RaisePropertyChanged("a01_fitIdSpecified");
            }
        }
        
        /// <remarks/>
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
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool a02_numberSpecified {
            get {
                return this.a02_numberFieldSpecified;
            }
            set {
                this.a02_numberFieldSpecified = value;
                this.RaisePropertyChanged("a02_numberSpecified");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=2)]
        public System.Nullable<System.DateTime> a03_creationDate {
            get {
                return this.a03_creationDateField;
            }
            set {
                this.a03_creationDateField = value;
                this.RaisePropertyChanged("a03_creationDate");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool a03_creationDateSpecified {
            get {
                return this.a03_creationDateFieldSpecified;
            }
            set {
                this.a03_creationDateFieldSpecified = value;
                this.RaisePropertyChanged("a03_creationDateSpecified");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=3)]
        public string a04_title {
            get {
                return this.a04_titleField;
            }
            set {
                this.a04_titleField = value;
                this.RaisePropertyChanged("a04_title");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=4)]
        public string a05_operatorName {
            get {
                return this.a05_operatorNameField;
            }
            set {
                this.a05_operatorNameField = value;
                this.RaisePropertyChanged("a05_operatorName");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=5)]
        public int a06_flexibility {
            get {
                return this.a06_flexibilityField;
            }
            set {
                this.a06_flexibilityField = value;
                this.RaisePropertyChanged("a06_flexibility");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool a06_flexibilitySpecified {
            get {
                return this.a06_flexibilityFieldSpecified;
            }
            set {
                this.a06_flexibilityFieldSpecified = value;
                this.RaisePropertyChanged("a06_flexibilitySpecified");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=6)]
        public int a07_fitType {
            get {
                return this.a07_fitTypeField;
            }
            set {
                this.a07_fitTypeField = value;
                this.RaisePropertyChanged("a07_fitType");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool a07_fitTypeSpecified {
            get {
                return this.a07_fitTypeFieldSpecified;
            }
            set {
                this.a07_fitTypeFieldSpecified = value;
                this.RaisePropertyChanged("a07_fitTypeSpecified");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=7)]
        public int a08_fitMode {
            get {
                return this.a08_fitModeField;
            }
            set {
                this.a08_fitModeField = value;
                this.RaisePropertyChanged("a08_fitMode");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool a08_fitModeSpecified {
            get {
                return this.a08_fitModeFieldSpecified;
            }
            set {
                this.a08_fitModeFieldSpecified = value;
                this.RaisePropertyChanged("a08_fitModeSpecified");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=8)]
        public float a09_crankLength {
            get {
                return this.a09_crankLengthField;
            }
            set {
                this.a09_crankLengthField = value;
                this.RaisePropertyChanged("a09_crankLength");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool a09_crankLengthSpecified {
            get {
                return this.a09_crankLengthFieldSpecified;
            }
            set {
                this.a09_crankLengthFieldSpecified = value;
                this.RaisePropertyChanged("a09_crankLengthSpecified");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=9)]
        public int a10_bracketPosition {
            get {
                return this.a10_bracketPositionField;
            }
            set {
                this.a10_bracketPositionField = value;
                this.RaisePropertyChanged("a10_bracketPosition");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool a10_bracketPositionSpecified {
            get {
                return this.a10_bracketPositionFieldSpecified;
            }
            set {
                this.a10_bracketPositionFieldSpecified = value;
                this.RaisePropertyChanged("a10_bracketPositionSpecified");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=10)]
        public bool a11_isHidden {
            get {
                return this.a11_isHiddenField;
            }
            set {
                this.a11_isHiddenField = value;
                this.RaisePropertyChanged("a11_isHidden");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool a11_isHiddenSpecified {
            get {
                return this.a11_isHiddenFieldSpecified;
            }
            set {
                this.a11_isHiddenFieldSpecified = value;
                this.RaisePropertyChanged("a11_isHiddenSpecified");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=11)]
        public long a12_clientId {
            get {
                return this.a12_clientIdField;
            }
            set {
                this.a12_clientIdField = value;
                this.RaisePropertyChanged("a12_clientId");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool a12_clientIdSpecified {
            get {
                return this.a12_clientIdFieldSpecified;
            }
            set {
                this.a12_clientIdFieldSpecified = value;
                this.RaisePropertyChanged("a12_clientIdSpecified");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=12)]
        public long a13_saddleId {
            get {
                return this.a13_saddleIdField;
            }
            set {
                this.a13_saddleIdField = value;
                this.RaisePropertyChanged("a13_saddleId");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool a13_saddleIdSpecified {
            get {
                return this.a13_saddleIdFieldSpecified;
            }
            set {
                this.a13_saddleIdFieldSpecified = value;
                this.RaisePropertyChanged("a13_saddleIdSpecified");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=13)]
        public long a14_handlebarId {
            get {
                return this.a14_handlebarIdField;
            }
            set {
                this.a14_handlebarIdField = value;
                this.RaisePropertyChanged("a14_handlebarId");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool a14_handlebarIdSpecified {
            get {
                return this.a14_handlebarIdFieldSpecified;
            }
            set {
                this.a14_handlebarIdFieldSpecified = value;
                this.RaisePropertyChanged("a14_handlebarIdSpecified");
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
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://request.messages.service.experience.guru/xsd")]
    public partial class FitRequest : object, System.ComponentModel.INotifyPropertyChanged {
        
        private string a01_fitIdField;
        
        private string a02_numberField;
        
        private string a03_creationDateField;
        
        private string a04_titleField;
        
        private string a05_operatorNameField;
        
        private string a06_flexibilityField;
        
        private string a07_fitTypeField;
        
        private string a08_fitModeField;
        
        private string a09_crankLengthField;
        
        private string a10_bracketPositionField;
        
        private string a11_IsHiddenField;
        
        private string a12_clientIdField;
        
        private string a13_saddleIdField;
        
        private string a14_handlebarIdField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=0)]
        public string a01_fitId {
            get {
                return this.a01_fitIdField;
            }
            set {
                this.a01_fitIdField = value;
                this.RaisePropertyChanged("a01_fitId");
            }
        }
        
        /// <remarks/>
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
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=2)]
        public string a03_creationDate {
            get {
                return this.a03_creationDateField;
            }
            set {
                this.a03_creationDateField = value;
                this.RaisePropertyChanged("a03_creationDate");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=3)]
        public string a04_title {
            get {
                return this.a04_titleField;
            }
            set {
                this.a04_titleField = value;
                this.RaisePropertyChanged("a04_title");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=4)]
        public string a05_operatorName {
            get {
                return this.a05_operatorNameField;
            }
            set {
                this.a05_operatorNameField = value;
                this.RaisePropertyChanged("a05_operatorName");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=5)]
        public string a06_flexibility {
            get {
                return this.a06_flexibilityField;
            }
            set {
                this.a06_flexibilityField = value;
                this.RaisePropertyChanged("a06_flexibility");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=6)]
        public string a07_fitType {
            get {
                return this.a07_fitTypeField;
            }
            set {
                this.a07_fitTypeField = value;
                this.RaisePropertyChanged("a07_fitType");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=7)]
        public string a08_fitMode {
            get {
                return this.a08_fitModeField;
            }
            set {
                this.a08_fitModeField = value;
                this.RaisePropertyChanged("a08_fitMode");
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
        public string a11_IsHidden {
            get {
                return this.a11_IsHiddenField;
            }
            set {
                this.a11_IsHiddenField = value;
                this.RaisePropertyChanged("a11_IsHidden");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=11)]
        public string a12_clientId {
            get {
                return this.a12_clientIdField;
            }
            set {
                this.a12_clientIdField = value;
                this.RaisePropertyChanged("a12_clientId");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=12)]
        public string a13_saddleId {
            get {
                return this.a13_saddleIdField;
            }
            set {
                this.a13_saddleIdField = value;
                this.RaisePropertyChanged("a13_saddleId");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=13)]
        public string a14_handlebarId {
            get {
                return this.a14_handlebarIdField;
            }
            set {
                this.a14_handlebarIdField = value;
                this.RaisePropertyChanged("a14_handlebarId");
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
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://request.messages.service.experience.guru/xsd")]
    public partial class SeatPostRequest : object, System.ComponentModel.INotifyPropertyChanged {
        
        private string a01_seatPostIdField;
        
        private string a02_nameField;
        
        private string a03_xField;
        
        private string a04_yField;
        
        private string a05_maxField;
        
        private string a06_minField;
        
        private string a07_isUsedByBikeFinderField;
        
        private string a08_isUsedByOptimizationField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=0)]
        public string a01_seatPostId {
            get {
                return this.a01_seatPostIdField;
            }
            set {
                this.a01_seatPostIdField = value;
                this.RaisePropertyChanged("a01_seatPostId");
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
        public string a03_x {
            get {
                return this.a03_xField;
            }
            set {
                this.a03_xField = value;
                this.RaisePropertyChanged("a03_x");
            }
        }
        
        /// <remarks/>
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
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=4)]
        public string a05_max {
            get {
                return this.a05_maxField;
            }
            set {
                this.a05_maxField = value;
                this.RaisePropertyChanged("a05_max");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=5)]
        public string a06_min {
            get {
                return this.a06_minField;
            }
            set {
                this.a06_minField = value;
                this.RaisePropertyChanged("a06_min");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=6)]
        public string a07_isUsedByBikeFinder {
            get {
                return this.a07_isUsedByBikeFinderField;
            }
            set {
                this.a07_isUsedByBikeFinderField = value;
                this.RaisePropertyChanged("a07_isUsedByBikeFinder");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=7)]
        public string a08_isUsedByOptimization {
            get {
                return this.a08_isUsedByOptimizationField;
            }
            set {
                this.a08_isUsedByOptimizationField = value;
                this.RaisePropertyChanged("a08_isUsedByOptimization");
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
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://request.messages.service.experience.guru/xsd")]
    public partial class BrandRequest : object, System.ComponentModel.INotifyPropertyChanged {
        
        private string a01_brandIdField;
        
        private string a02_nameField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=0)]
        public string a01_brandId {
            get {
                return this.a01_brandIdField;
            }
            set {
                this.a01_brandIdField = value;
                this.RaisePropertyChanged("a01_brandId");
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
}
