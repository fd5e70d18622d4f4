namespace ZalmeMex.Views.Helpers.Gus
{
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="ParametryWyszukiwania", Namespace="http://CIS/BIR/PUBL/2014/07/DataContract")]
    public class ParametryWyszukiwania : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
        
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string krsField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string krsyField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string nipField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string nipyField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string regonField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string regony14znField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string regony9znField;
        
        [System.ComponentModel.BrowsableAttribute(false)]
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            get {
                return this.extensionDataField;
            }
            set {
                this.extensionDataField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Krs {
            get {
                return this.krsField;
            }
            set {
                if ((object.ReferenceEquals(this.krsField, value) != true)) {
                    this.krsField = value;
                    this.RaisePropertyChanged("Krs");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Krsy {
            get {
                return this.krsyField;
            }
            set {
                if ((object.ReferenceEquals(this.krsyField, value) != true)) {
                    this.krsyField = value;
                    this.RaisePropertyChanged("Krsy");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Nip {
            get {
                return this.nipField;
            }
            set {
                if ((object.ReferenceEquals(this.nipField, value) != true)) {
                    this.nipField = value;
                    this.RaisePropertyChanged("Nip");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Nipy {
            get {
                return this.nipyField;
            }
            set {
                if ((object.ReferenceEquals(this.nipyField, value) != true)) {
                    this.nipyField = value;
                    this.RaisePropertyChanged("Nipy");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Regon {
            get {
                return this.regonField;
            }
            set {
                if ((object.ReferenceEquals(this.regonField, value) != true)) {
                    this.regonField = value;
                    this.RaisePropertyChanged("Regon");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Regony14zn {
            get {
                return this.regony14znField;
            }
            set {
                if ((object.ReferenceEquals(this.regony14znField, value) != true)) {
                    this.regony14znField = value;
                    this.RaisePropertyChanged("Regony14zn");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Regony9zn {
            get {
                return this.regony9znField;
            }
            set {
                if ((object.ReferenceEquals(this.regony9znField, value) != true)) {
                    this.regony9znField = value;
                    this.RaisePropertyChanged("Regony9zn");
                }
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
