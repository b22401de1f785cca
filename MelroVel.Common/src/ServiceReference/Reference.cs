namespace MelroVel.Common.ServiceReference {
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://response.messages.service.fitting.example/xsd")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.18408")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class SeatPostResponse : object, System.ComponentModel.INotifyPropertyChanged {
        
        private long a01_seatPostIdField;

        private bool a01_seatPostIdFieldSpecified;

        private string a02_nameField;

        private int a03_xField;

        private bool a03_xFieldSpecified;

        private int a04_yField;

        private bool a04_yFieldSpecified;

        private int a05_maxField;

        private bool a05_maxFieldSpecified;

        private int a06_minField;

        private bool a06_minFieldSpecified;

        private bool a07_isUsedByBikeFinderField;

        private bool a07_isUsedByBikeFinderFieldSpecified;

        private bool a08_isUsedByOptimizationField;

        private bool a08_isUsedByOptimizationFieldSpecified;

        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public long a01_seatPostId {
            get {
                return this.a01_seatPostIdField;
            }
            set {
                this.a01_seatPostIdField = value;
                this.RaisePropertyChanged("a01_seatPostId");
            }
        }
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool a01_seatPostIdSpecified {
            get {
                return this.a01_seatPostIdFieldSpecified;
            }
            set {
                this.a01_seatPostIdFieldSpecified = value;
                this.RaisePropertyChanged("a01_seatPostIdSpecified");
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
        public int a05_max {
            get {
                return this.a05_maxField;
            }
            set {
                this.a05_maxField = value;
                this.RaisePropertyChanged("a05_max");
            }
        }
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool a05_maxSpecified {
            get {
                return this.a05_maxFieldSpecified;
            }
            set {
                this.a05_maxFieldSpecified = value;
                this.RaisePropertyChanged("a05_maxSpecified");
            }
        }
        [System.Xml.Serialization.XmlElementAttribute(Order=5)]
        public int a06_min {
            get {
                return this.a06_minField;
            }
            set {
                this.a06_minField = value;
                this.RaisePropertyChanged("a06_min");
            }
        }
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool a06_minSpecified {
            get {
                return this.a06_minFieldSpecified;
            }
            set {
                this.a06_minFieldSpecified = value;
                this.RaisePropertyChanged("a06_minSpecified");
            }
        }
        [System.Xml.Serialization.XmlElementAttribute(Order=6)]
        public bool a07_isUsedByBikeFinder {
            get {
                return this.a07_isUsedByBikeFinderField;
            }
            set {
                this.a07_isUsedByBikeFinderField = value;
                this.RaisePropertyChanged("a07_isUsedByBikeFinder");
            }
        }
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool a07_isUsedByBikeFinderSpecified {
            get {
                return this.a07_isUsedByBikeFinderFieldSpecified;
            }
            set {
                this.a07_isUsedByBikeFinderFieldSpecified = value;
                this.RaisePropertyChanged("a07_isUsedByBikeFinderSpecified");
            }
        }
        [System.Xml.Serialization.XmlElementAttribute(Order=7)]
        public bool a08_isUsedByOptimization {
            get {
                return this.a08_isUsedByOptimizationField;
            }
            set {
                this.a08_isUsedByOptimizationField = value;
                this.RaisePropertyChanged("a08_isUsedByOptimization");
            }
        }
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool a08_isUsedByOptimizationSpecified {
            get {
                return this.a08_isUsedByOptimizationFieldSpecified;
            }
            set {
                this.a08_isUsedByOptimizationFieldSpecified = value;
                this.RaisePropertyChanged("a08_isUsedByOptimizationSpecified");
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

    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://service.fitting.example")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.18408")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class MelroVelServicesDataBaseException : object, System.ComponentModel.INotifyPropertyChanged {
        
        private DataBaseException dataBaseExceptionField;

        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=0)]
        public DataBaseException DataBaseException {
            get {
                return this.dataBaseExceptionField;
            }
            set {
                this.dataBaseExceptionField = value;
                this.RaisePropertyChanged("DataBaseException");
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

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://exception.fitting.example/xsd")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.18408")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class DataBaseException : object, System.ComponentModel.INotifyPropertyChanged {
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://request.messages.service.fitting.example/xsd")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.18408")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class UnitConfigurationRequest : object, System.ComponentModel.INotifyPropertyChanged {
        
        private string a01_unitConfigurationIdField;

        private string a02_serialNumberField;

        private string a03_versionField;

        private string a04_isActiveField;

        private string a05_lowerBottomBracketOffsetField;

        private string a06_higherBottomBracketOffsetField;

        private string[] a07_indexesField;

        private string[] a08_partTypesField;

        private string[] a09_orientationsField;

        private string[] a10_offsetsField;

        private string[] a11_lengthsField;

        private string[] a12_lengthsInFlankField;

        private string[] a13_anglesField;

        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=0)]
        public string a01_unitConfigurationId {
            get {
                return this.a01_unitConfigurationIdField;
            }
            set {
                this.a01_unitConfigurationIdField = value;
                this.RaisePropertyChanged("a01_unitConfigurationId");
            }
        }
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
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=2)]
        public string a03_version {
            get {
                return this.a03_versionField;
            }
            set {
                this.a03_versionField = value;
                this.RaisePropertyChanged("a03_version");
            }
        }
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=3)]
        public string a04_isActive {
            get {
                return this.a04_isActiveField;
            }
            set {
                this.a04_isActiveField = value;
                this.RaisePropertyChanged("a04_isActive");
            }
        }
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=4)]
        public string a05_lowerBottomBracketOffset {
            get {
                return this.a05_lowerBottomBracketOffsetField;
            }
            set {
                this.a05_lowerBottomBracketOffsetField = value;
                this.RaisePropertyChanged("a05_lowerBottomBracketOffset");
            }
        }
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=5)]
        public string a06_higherBottomBracketOffset {
            get {
                return this.a06_higherBottomBracketOffsetField;
            }
            set {
                this.a06_higherBottomBracketOffsetField = value;
                this.RaisePropertyChanged("a06_higherBottomBracketOffset");
            }
        }
        [System.Xml.Serialization.XmlElementAttribute("a07_indexes", IsNullable=true, Order=6)]
        public string[] a07_indexes {
            get {
                return this.a07_indexesField;
            }
            set {
                this.a07_indexesField = value;
                this.RaisePropertyChanged("a07_indexes");
            }
        }
        [System.Xml.Serialization.XmlElementAttribute("a08_partTypes", IsNullable=true, Order=7)]
        public string[] a08_partTypes {
            get {
                return this.a08_partTypesField;
            }
            set {
                this.a08_partTypesField = value;
                this.RaisePropertyChanged("a08_partTypes");
            }
        }
        [System.Xml.Serialization.XmlElementAttribute("a09_orientations", IsNullable=true, Order=8)]
        public string[] a09_orientations {
            get {
                return this.a09_orientationsField;
            }
            set {
                this.a09_orientationsField = value;
                this.RaisePropertyChanged("a09_orientations");
            }
        }
        [System.Xml.Serialization.XmlElementAttribute("a10_offsets", IsNullable=true, Order=9)]
        public string[] a10_offsets {
            get {
                return this.a10_offsetsField;
            }
            set {
                this.a10_offsetsField = value;
                this.RaisePropertyChanged("a10_offsets");
            }
        }
        [System.Xml.Serialization.XmlElementAttribute("a11_lengths", IsNullable=true, Order=10)]
        public string[] a11_lengths {
            get {
                return this.a11_lengthsField;
            }
            set {
                this.a11_lengthsField = value;
                this.RaisePropertyChanged("a11_lengths");
            }
        }
        [System.Xml.Serialization.XmlElementAttribute("a12_lengthsInFlank", IsNullable=true, Order=11)]
        public string[] a12_lengthsInFlank {
            get {
                return this.a12_lengthsInFlankField;
            }
            set {
                this.a12_lengthsInFlankField = value;
                this.RaisePropertyChanged("a12_lengthsInFlank");
            }
        }
        [System.Xml.Serialization.XmlElementAttribute("a13_angles", IsNullable=true, Order=12)]
        public string[] a13_angles {
            get {
                return this.a13_anglesField;
            }
            set {
                this.a13_anglesField = value;
                this.RaisePropertyChanged("a13_angles");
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

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://response.messages.service.fitting.example/xsd")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.18408")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class EmptyResponse : object, System.ComponentModel.INotifyPropertyChanged {
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://request.messages.service.fitting.example/xsd")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.18408")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class SaddleRequest : object, System.ComponentModel.INotifyPropertyChanged {
        
        private string a01_saddleIdField;

        private string a02_nameField;

        private string a03_thicknessField;

        private string a04_clampToNoseField;

        private string a05_imagePathField;

        private string a06_isCustomField;

        private string a07_isDisplayedField;

        private string a08_isHiddenField;

        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=0)]
        public string a01_saddleId {
            get {
                return this.a01_saddleIdField;
            }
            set {
                this.a01_saddleIdField = value;
                this.RaisePropertyChanged("a01_saddleId");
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
        public string a03_thickness {
            get {
                return this.a03_thicknessField;
            }
            set {
                this.a03_thicknessField = value;
                this.RaisePropertyChanged("a03_thickness");
            }
        }
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=3)]
        public string a04_clampToNose {
            get {
                return this.a04_clampToNoseField;
            }
            set {
                this.a04_clampToNoseField = value;
                this.RaisePropertyChanged("a04_clampToNose");
            }
        }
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
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=5)]
        public string a06_isCustom {
            get {
                return this.a06_isCustomField;
            }
            set {
                this.a06_isCustomField = value;
                this.RaisePropertyChanged("a06_isCustom");
            }
        }
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=6)]
        public string a07_isDisplayed {
            get {
                return this.a07_isDisplayedField;
            }
            set {
                this.a07_isDisplayedField = value;
                this.RaisePropertyChanged("a07_isDisplayed");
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

        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
}
