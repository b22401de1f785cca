namespace MelroVel.Common.ServiceReference {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.18408")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://response.messages.service.experience.guru/xsd")]
    public partial class ConfigurationResponse : object, System.ComponentModel.INotifyPropertyChanged {
        
        private int a01_configurationIdField;
        
        private bool a01_configurationIdFieldSpecified;
        
        private System.Nullable<System.DateTime> a02_stockUpdateDateField;
        
        private bool a02_stockUpdateDateFieldSpecified;
        
        private int a03_seatThresholdField;
        
        private bool a03_seatThresholdFieldSpecified;
        
        private int a04_handleBarThresholdField;
        
        private bool a04_handleBarThresholdFieldSpecified;
        
        private string a05_lastVersionField;
        
        private string a06_ftpBasePathField;
        
        private string a07_installFilePathField;

        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public int a01_configurationId {
            get {
                return this.a01_configurationIdField;
            }
            set {
                this.a01_configurationIdField = value;
                this.RaisePropertyChanged("a01_configurationId");
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool a01_configurationIdSpecified {
            get {
                return this.a01_configurationIdFieldSpecified;
            }
            set {
                this.a01_configurationIdFieldSpecified = value;
                this.RaisePropertyChanged("a01_configurationIdSpecified");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=1)]
        public System.Nullable<System.DateTime> a02_stockUpdateDate {
            get {
                return this.a02_stockUpdateDateField;
            }
            set {
                this.a02_stockUpdateDateField = value;
                this.RaisePropertyChanged("a02_stockUpdateDate");
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool a02_stockUpdateDateSpecified {
            get {
                return this.a02_stockUpdateDateFieldSpecified;
            }
            set {
                this.a02_stockUpdateDateFieldSpecified = value;
                this.RaisePropertyChanged("a02_stockUpdateDateSpecified");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public int a03_seatThreshold {
            get {
                return this.a03_seatThresholdField;
            }
            set {
                this.a03_seatThresholdField = value;
                this.RaisePropertyChanged("a03_seatThreshold");
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool a03_seatThresholdSpecified {
            get {
                return this.a03_seatThresholdFieldSpecified;
            }
            set {
                this.a03_seatThresholdFieldSpecified = value;
                this.RaisePropertyChanged("a03_seatThresholdSpecified");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public int a04_handleBarThreshold {
            get {
                return this.a04_handleBarThresholdField;
            }
            set {
                this.a04_handleBarThresholdField = value;
                this.RaisePropertyChanged("a04_handleBarThreshold");
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool a04_handleBarThresholdSpecified {
            get {
                return this.a04_handleBarThresholdFieldSpecified;
            }
            set {
                this.a04_handleBarThresholdFieldSpecified = value;
                this.RaisePropertyChanged("a04_handleBarThresholdSpecified");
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
}
