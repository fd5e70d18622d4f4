namespace ZalmeMex.Views.Helpers.Gus.PKD {
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.33440")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    [System.Runtime.Serialization.DataContractAttribute()]
    public class rootDane {
        
        private string praw_pkdKodField;
        
        private string praw_pkdNazwaField;
        
        private string praw_pkdPrzewazajaceField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string praw_pkdKod {
            get {
                return this.praw_pkdKodField;
            }
            set {
                this.praw_pkdKodField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string praw_pkdNazwa {
            get {
                return this.praw_pkdNazwaField;
            }
            set {
                this.praw_pkdNazwaField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string praw_pkdPrzewazajace {
            get {
                return this.praw_pkdPrzewazajaceField;
            }
            set {
                this.praw_pkdPrzewazajaceField = value;
            }
        }
    }
}
