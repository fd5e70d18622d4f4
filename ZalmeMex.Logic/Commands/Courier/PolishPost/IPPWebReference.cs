namespace ZalmeMex.Logic.Commands.Courier.PolishPost
{
    using System.Diagnostics;
    using System.Xml.Serialization;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.0.2")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://e-nadawca.poczta-polska.pl")]
    public class addShipment {
        
        private przesylkaType[] przesylkiField;
        
        private int idBuforField;
        
        private bool idBuforFieldSpecified;
        
        [System.Xml.Serialization.XmlElementAttribute("przesylki", Order=0, Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public przesylkaType[] przesylki {
            get {
                return this.przesylkiField;
            }
            set {
                this.przesylkiField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1, Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int idBufor {
            get {
                return this.idBuforField;
            }
            set {
                this.idBuforField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool idBuforSpecified {
            get {
                return this.idBuforFieldSpecified;
            }
            set {
                this.idBuforFieldSpecified = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.0.2")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://e-nadawca.poczta-polska.pl")]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(przesylkaNieRejestrowanaType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(przesylkaNierejestrowanaKrajowaType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(listBiznesowyType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(reklamowaType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(listZwyklyFirmowyType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(listZwyklyType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(przesylkaZagranicznaType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(subUslugaKurierskaType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(subUslugaPaczkowaType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(subPrzesylkaPaletowaType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(subPrzesylkaBiznesowaPlusType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(subPrzesylkaBiznesowaType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(przesylkaRejestrowanaType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(listWartosciowyKrajowyType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(przesylkaEZwrotPaczkaPlusType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(przesylkaEZwrotPaczkaType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(przesylkaEZwrotPocztexType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(globalExpresType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(uslugaKurierskaType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(uslugaPaczkowaType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(przesylkaPaletowaType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(EMSType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(przesylkaFirmowaPoleconaType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(paczkaZagranicznaPremiumType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(paczkaZagranicznaType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(przesylkaBiznesowaPlusType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(przesylkaBiznesowaType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(przesylkaZadeklarowanaWartoscZagranicznaType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(przesylkaPoleconaZagranicznaType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(ePrzesylkaType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(przesylkaListowaZadeklarowanaWartoscType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(przesylkaHandlowaType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(przesylkaPoleconaKrajowaType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(przesylkaNaWarunkachSzczegolnychType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(przesylkaPobraniowaType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(paczkaPocztowaPLUSType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(paczkaPocztowaType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(pocztexKrajowyType))]
    public abstract class przesylkaType {
        
        private oplacaOdbiorcaType oplacaOdbiorcaField;
        
        private string guidField;
        
        private string pakietGuidField;
        
        private string opakowanieGuidField;
        
        private string opisField;
        
        private System.DateTime planowanaDataNadaniaField;
        
        private bool planowanaDataNadaniaFieldSpecified;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0, Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public oplacaOdbiorcaType oplacaOdbiorca {
            get {
                return this.oplacaOdbiorcaField;
            }
            set {
                this.oplacaOdbiorcaField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string guid {
            get {
                return this.guidField;
            }
            set {
                this.guidField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string pakietGuid {
            get {
                return this.pakietGuidField;
            }
            set {
                this.pakietGuidField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string opakowanieGuid {
            get {
                return this.opakowanieGuidField;
            }
            set {
                this.opakowanieGuidField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string opis {
            get {
                return this.opisField;
            }
            set {
                this.opisField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="date")]
        public System.DateTime planowanaDataNadania {
            get {
                return this.planowanaDataNadaniaField;
            }
            set {
                this.planowanaDataNadaniaField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool planowanaDataNadaniaSpecified {
            get {
                return this.planowanaDataNadaniaFieldSpecified;
            }
            set {
                this.planowanaDataNadaniaFieldSpecified = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.0.2")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://e-nadawca.poczta-polska.pl")]
    public class oplacaOdbiorcaType {
        
        private typOplacaOdbiorcaEnum typField;
        
        private bool typFieldSpecified;
        
        private oplacaOdbiorcaKartaType kartaField;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0, Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public typOplacaOdbiorcaEnum typ {
            get {
                return this.typField;
            }
            set {
                this.typField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool typSpecified {
            get {
                return this.typFieldSpecified;
            }
            set {
                this.typFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1, Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public oplacaOdbiorcaKartaType karta {
            get {
                return this.kartaField;
            }
            set {
                this.kartaField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.0.2")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://e-nadawca.poczta-polska.pl")]
    public class oplacaOdbiorcaKartaType {
        
        private int idKartaField;
        
        private int idAdresKorespondencyjnyField;
        
        private bool idAdresKorespondencyjnyFieldSpecified;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0, Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int idKarta {
            get {
                return this.idKartaField;
            }
            set {
                this.idKartaField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1, Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int idAdresKorespondencyjny {
            get {
                return this.idAdresKorespondencyjnyField;
            }
            set {
                this.idAdresKorespondencyjnyField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool idAdresKorespondencyjnySpecified {
            get {
                return this.idAdresKorespondencyjnyFieldSpecified;
            }
            set {
                this.idAdresKorespondencyjnyFieldSpecified = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCode("Microsoft.Tools.ServiceModel.Svcutil", "2.0.2")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://e-nadawca.poczta-polska.pl")]
    public class shopEZwrotyInfoType {
        
        private int idShopField;
        
        private bool idShopFieldSpecified;
        
        private string przyjaznaNazwaField;
        
        private bool availableOnWebsiteField;
        
        private bool availableOnWebsiteFieldSpecified;
        
        private string nipField;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public int idShop {
            get {
                return this.idShopField;
            }
            set {
                this.idShopField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool idShopSpecified {
            get {
                return this.idShopFieldSpecified;
            }
            set {
                this.idShopFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string przyjaznaNazwa {
            get {
                return this.przyjaznaNazwaField;
            }
            set {
                this.przyjaznaNazwaField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool availableOnWebsite {
            get {
                return this.availableOnWebsiteField;
            }
            set {
                this.availableOnWebsiteField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool availableOnWebsiteSpecified {
            get {
                return this.availableOnWebsiteFieldSpecified;
            }
            set {
                this.availableOnWebsiteFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string nip {
            get {
                return this.nipField;
            }
            set {
                this.nipField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.0.2")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://e-nadawca.poczta-polska.pl")]
    public class PrintResultType {
        
        private string guidField;
        
        private byte[] printField;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0, Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string guid {
            get {
                return this.guidField;
            }
            set {
                this.guidField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="base64Binary", Order=1, Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public byte[] print {
            get {
                return this.printField;
            }
            set {
                this.printField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.0.2")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://e-nadawca.poczta-polska.pl")]
    public class PrintType {
        
        private PrintKindEnum kindField;
        
        private PrintMethodEnum methodField;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0, Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public PrintKindEnum kind {
            get {
                return this.kindField;
            }
            set {
                this.kindField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1, Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public PrintMethodEnum method {
            get {
                return this.methodField;
            }
            set {
                this.methodField = value;
            }
        }
    }
}
