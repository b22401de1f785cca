namespace MelroVel.Common.ServiceReference {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.18408")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://response.messages.service.experience.guru/xsd")]
    public class StemResponse : object, System.ComponentModel.INotifyPropertyChanged {
        
        private long a01_stemIdField;
        
        private bool a01_stemIdFieldSpecified;
        
        private string a02_nameField;
        
        private int a03_xField;
        
        private bool a03_xFieldSpecified;
        
        private int a04_yField;
        
        private bool a04_yFieldSpecified;

        private float a05_lengthField;

        private bool a05_lengthFieldSpecified;

        private float a06_angleField;

        private bool a06_angleFieldSpecified;

        private int a07_maxField;

        private bool a07_maxFieldSpecified;
        
        private int a08_minField;
        
        private bool a08_minFieldSpecified;

        private bool a09_isUsedByBikeFinderField;

        private bool a09_isUsedByBikeFinderFieldSpecified;

        private bool a10_isUsedByOptimizationField;

        private bool a10_isUsedByOptimizationFieldSpecified;

        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public long a01_stemId {
            get {
                return this.a01_stemIdField;
            }
            set {
                this.a01_stemIdField = value;
                this.RaisePropertyChanged("a01_stemId");
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool a01_stemIdSpecified {
            get {
                return this.a01_stemIdFieldSpecified;
            }
            set {
                this.a01_stemIdFieldSpecified = value;
                this.RaisePropertyChanged("a01_stemIdSpecified");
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
        public int a03_x {
            get {
                return this.a03_xField;
            }
            set {
                this.a03_xField = value;
                this.RaisePropertyChanged("a03_x");
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool a03_xSpecified {
            get {
                return this.a03_xFieldSpecified;
            }
            set {
                this.a03_xFieldSpecified = value;
                this.RaisePropertyChanged("a03_xSpecified");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public int a04_y {
            get {
                return this.a04_yField;
            }
            set {
                this.a04_yField = value;
                this.RaisePropertyChanged("a04_y");
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool a04_ySpecified {
            get {
                return this.a04_yFieldSpecified;
            }
            set {
                this.a04_yFieldSpecified = value;
                this.RaisePropertyChanged("a04_ySpecified");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=4)]
        public float a05_length {
            get {
                return this.a05_lengthField;
            }
            set {
                this.a05_lengthField = value;
                this.RaisePropertyChanged("a05_length");
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool a05_lengthSpecified {
            get {
                return this.a05_lengthFieldSpecified;
            }
            set {
                this.a05_lengthFieldSpecified = value;
                this.RaisePropertyChanged("a05_lengthSpecified");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=5)]
        public float a06_angle {
            get {
                return this.a06_angleField;
            }
            set {
                this.a06_angleField = value;
                this.RaisePropertyChanged("a06_angle");
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool a06_angleSpecified {
            get {
                return this.a06_angleFieldSpecified;
            }
            set {
                this.a06_angleFieldSpecified = value;
                this.RaisePropertyChanged("a06_angleSpecified");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=6)]
        public int a07_max {
            get {
                return this.a07_maxField;
            }
            set {
                this.a07_maxField = value;
                this.RaisePropertyChanged("a07_max");
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool a07_maxSpecified {
            get {
                return this.a07_maxFieldSpecified;
            }
            set {
                this.a07_maxFieldSpecified = value;
                this.RaisePropertyChanged("a07_maxSpecified");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=7)]
        public int a08_min {
            get {
                return this.a08_minField;
            }
            set {
                this.a08_minField = value;
                this.RaisePropertyChanged("a08_min");
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool a08_minSpecified {
            get {
                return this.a08_minFieldSpecified;
            }
            set {
                this.a08_minFieldSpecified = value;
                this.RaisePropertyChanged("a08_minSpecified");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=8)]
        public bool a09_isUsedByBikeFinder {
            get {
                return this.a09_isUsedByBikeFinderField;
            }
            set {
                this.a09_isUsedByBikeFinderField = value;
                this.RaisePropertyChanged("a09_isUsedByBikeFinder");
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool a09_isUsedByBikeFinderSpecified {
            get {
                return this.a09_isUsedByBikeFinderFieldSpecified;
            }
            set {
                this.a09_isUsedByBikeFinderFieldSpecified = value;
                this.RaisePropertyChanged("a09_isUsedByBikeFinderSpecified");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=9)]
        public bool a10_isUsedByOptimization {
            get {
                return this.a10_isUsedByOptimizationField;
            }
            set {
                this.a10_isUsedByOptimizationField = value;
                this.RaisePropertyChanged("a10_isUsedByOptimization");
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool a10_isUsedByOptimizationSpecified {
            get {
                return this.a10_isUsedByOptimizationFieldSpecified;
            }
            set {
                this.a10_isUsedByOptimizationFieldSpecified = value;
                this.RaisePropertyChanged("a10_isUsedByOptimizationSpecified");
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

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.18408")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://response.messages.service.experience.guru/xsd")]
    public class AdministrativeDataResponse : object, System.ComponentModel.INotifyPropertyChanged {
        
        private long a01_storeIdField;
        
        private bool a01_storeIdFieldSpecified;
        
        private string a02_SapBillingIdField;
        
        private string a03_SapShippingIdField;
        
        private System.Nullable<System.DateTime> a04_activationDateField;
        
        private bool a04_activationDateFieldSpecified;

        private int a05_contractTypeField;

        private bool a05_contractTypeFieldSpecified;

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
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool a01_storeIdSpecified {
            get {
                return this.a01_storeIdFieldSpecified;
            }
            set {
                this.a01_storeIdFieldSpecified = value;
                this.RaisePropertyChanged("a01_storeIdSpecified");
            }
        }
        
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
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=3)]
        public System.Nullable<System.DateTime> a04_activationDate {
            get {
                return this.a04_activationDateField;
            }
            set {
                this.a04_activationDateField = value;
                this.RaisePropertyChanged("a04_activationDate");
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool a04_activationDateSpecified {
            get {
                return this.a04_activationDateFieldSpecified;
            }
            set {
                this.a04_activationDateFieldSpecified = value;
                this.RaisePropertyChanged("a04_activationDateSpecified");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order=4)]
        public int a05_contractType {
            get {
                return this.a05_contractTypeField;
            }
            set {
                this.a05_contractTypeField = value;
                this.RaisePropertyChanged("a05_contractType");
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool a05_contractTypeSpecified {
            get {
                return this.a05_contractTypeFieldSpecified;
            }
            set {
                this.a05_contractTypeFieldSpecified = value;
                this.RaisePropertyChanged("a05_contractTypeSpecified");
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

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.18408")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://response.messages.service.experience.guru/xsd")]
    public class CapturedFitResponse : object, System.ComponentModel.INotifyPropertyChanged {
        
        private long a01_capturedFitIdField;
        
        private bool a01_capturedFitIdFieldSpecified;
        
        private string a02_nameField;
        
        private int a03_sxField;
        
        private bool a03_sxFieldSpecified;

        private int a04_syField;

        private bool a04_syFieldSpecified;

        private int a05_hxField;

        private bool a05_hxFieldSpecified;
        
        private int a06_hyField;
        
        private bool a06_hyFieldSpecified;
        
        private bool a07_isFinalizedField;
        
        private bool a07_isFinalizedFieldSpecified;
        
        private bool a08_isSelectedField;
        
        private bool a08_isSelectedFieldSpecified;
        
        private float a09_crankLengthField;
        
        private bool a09_crankLengthFieldSpecified;
        
        private int a10_bracketPositionField;
        
        private bool a10_bracketPositionFieldSpecified;
        
        private string a11_notesField;
        
        private string a12_imagePathField;
        
        private bool a13_isHiddenField;
        
        private bool a13_isHiddenFieldSpecified;
        
        private long a14_fitIdField;
        
        private bool a14_fitIdFieldSpecified;
        
        private long a15_saddleIdField;
        
        private bool a15_saddleIdFieldSpecified;

        private long a16_handlebarIdField;

        private bool a16_handlebarIdFieldSpecified;

        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public long a01_capturedFitId {
            get {
                return this.a01_capturedFitIdField;
            }
            set {
                this.a01_capturedFitIdField = value;
                this.RaisePropertyChanged("a01_capturedFitId");
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool a01_capturedFitIdSpecified {
            get {
                return this.a01_capturedFitIdFieldSpecified;
            }
            set {
                this.a01_capturedFitIdFieldSpecified = value;
                this.RaisePropertyChanged("a01_capturedFitIdSpecified");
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
        public int a03_sx {
            get {
                return this.a03_sxField;
            }
            set {
                this.a03_sxField = value;
                this.RaisePropertyChanged("a03_sx");
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool a03_sxSpecified {
            get {
                return this.a03_sxFieldSpecified;
            }
            set {
                this.a03_sxFieldSpecified = value;
                this.RaisePropertyChanged("a03_sxSpecified");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public int a04_sy {
            get {
                return this.a04_syField;
            }
            set {
                this.a04_syField = value;
                this.RaisePropertyChanged("a04_sy");
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool a04_sySpecified {
            get {
                return this.a04_syFieldSpecified;
            }
            set {
                this.a04_syFieldSpecified = value;
                this.RaisePropertyChanged("a04_sySpecified");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=4)]
        public int a05_hx {
            get {
                return this.a05_hxField;
            }
            set {
                this.a05_hxField = value;
                this.RaisePropertyChanged("a05_hx");
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool a05_hxSpecified {
            get {
                return this.a05_hxFieldSpecified;
            }
            set {
                this.a05_hxFieldSpecified = value;
                this.RaisePropertyChanged("a05_hxSpecified");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=5)]
        public int a06_hy {
            get {
                return this.a06_hyField;
            }
            set {
                this.a06_hyField = value;
                this.RaisePropertyChanged("a06_hy");
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool a06_hySpecified {
            get {
                return this.a06_hyFieldSpecified;
            }
            set {
                this.a06_hyFieldSpecified = value;
                this.RaisePropertyChanged("a06_hySpecified");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=6)]
        public bool a07_isFinalized {
            get {
                return this.a07_isFinalizedField;
            }
            set {
                this.a07_isFinalizedField = value;
                this.RaisePropertyChanged("a07_isFinalized");
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool a07_isFinalizedSpecified {
            get {
                return this.a07_isFinalizedFieldSpecified;
            }
            set {
                this.a07_isFinalizedFieldSpecified = value;
                this.RaisePropertyChanged("a07_isFinalizedSpecified");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=7)]
        public bool a08_isSelected {
            get {
                return this.a08_isSelectedField;
            }
            set {
                this.a08_isSelectedField = value;
                this.RaisePropertyChanged("a08_isSelected");
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool a08_isSelectedSpecified {
            get {
                return this.a08_isSelectedFieldSpecified;
            }
            set {
                this.a08_isSelectedFieldSpecified = value;
                this.RaisePropertyChanged("a08_isSelectedSpecified");
            }
        }
        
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
        
        [System.Xml.Serialization.XmlElementAttribute(Order=12)]
        public bool a13_isHidden {
            get {
                return this.a13_isHiddenField;
            }
            set {
                this.a13_isHiddenField = value;
                this.RaisePropertyChanged("a13_isHidden");
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool a13_isHiddenSpecified {
            get {
                return this.a13_isHiddenFieldSpecified;
            }
            set {
                this.a13_isHiddenFieldSpecified = value;
                this.RaisePropertyChanged("a13_isHiddenSpecified");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=13)]
        public long a14_fitId {
            get {
                return this.a14_fitIdField;
            }
            set {
                this.a14_fitIdField = value;
                this.RaisePropertyChanged("a14_fitId");
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool a14_fitIdSpecified {
            get {
                return this.a14_fitIdFieldSpecified;
            }
            set {
                this.a14_fitIdFieldSpecified = value;
                this.RaisePropertyChanged("a14_fitIdSpecified");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=14)]
        public long a15_saddleId {
            get {
                return this.a15_saddleIdField;
            }
            set {
                this.a15_saddleIdField = value;
                this.RaisePropertyChanged("a15_saddleId");
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool a15_saddleIdSpecified {
            get {
                return this.a15_saddleIdFieldSpecified;
            }
            set {
                this.a15_saddleIdFieldSpecified = value;
                this.RaisePropertyChanged("a15_saddleIdSpecified");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=15)]
        public long a16_handlebarId {
            get {
                return this.a16_handlebarIdField;
            }
            set {
                this.a16_handlebarIdField = value;
                this.RaisePropertyChanged("a16_handlebarId");
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool a16_handlebarIdSpecified {
            get {
                return this.a16_handlebarIdFieldSpecified;
            }
            set {
                this.a16_handlebarIdFieldSpecified = value;
                this.RaisePropertyChanged("a16_handlebarIdSpecified");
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
