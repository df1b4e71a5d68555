namespace eDeklaracje.Schemas.PIT28S
{
    using System.Xml.Serialization;
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.3056.0")]
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://crd.gov.pl/wzor/2018/12/19/6465/")]
    public class DeklaracjaZalaczniki {
        
        private Zalacznik_PIT_O zalacznik_PIT_OField;
        
        private Zalacznik_PIT28_A zalacznik_PIT28_AField;
        
        private Zalacznik_PIT28_B[] zalacznik_PIT28_BField;
        
        private Zalacznik_SPR_MT zalacznik_SPR_MTField;
        
        private Zalacznik_ORDZU zalacznik_ORDZUField;
        
        [System.Xml.Serialization.XmlElementAttribute(Namespace="http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2018/12/17/eD/PITO28/")]
        public Zalacznik_PIT_O Zalacznik_PIT_O {
            get {
                return this.zalacznik_PIT_OField;
            }
            set {
                this.zalacznik_PIT_OField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("Zalacznik_PIT-28_A", Namespace="http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2018/12/17/eD/PIT28A/")]
        public Zalacznik_PIT28_A Zalacznik_PIT28_A {
            get {
                return this.zalacznik_PIT28_AField;
            }
            set {
                this.zalacznik_PIT28_AField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("Zalacznik_PIT-28_B", Namespace="http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2018/12/17/eD/PIT28B/")]
        public Zalacznik_PIT28_B[] Zalacznik_PIT28_B {
            get {
                return this.zalacznik_PIT28_BField;
            }
            set {
                this.zalacznik_PIT28_BField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Namespace="http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2018/11/30/eD/SPRMT/")]
        public Zalacznik_SPR_MT Zalacznik_SPR_MT {
            get {
                return this.zalacznik_SPR_MTField;
            }
            set {
                this.zalacznik_SPR_MTField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("Zalacznik_ORD-ZU", Namespace="http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2018/08/24/eD/ORDZU/")]
        public Zalacznik_ORDZU Zalacznik_ORDZU {
            get {
                return this.zalacznik_ORDZUField;
            }
            set {
                this.zalacznik_ORDZUField = value;
            }
        }
    }
}
