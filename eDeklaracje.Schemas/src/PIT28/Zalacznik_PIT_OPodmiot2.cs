namespace eDeklaracje.Schemas.PIT28
{
    using System.Xml.Serialization;

    

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2020/01/03/eD/PITO28/")]
    public class Zalacznik_PIT_OPodmiot2 : TIdentyfikatorOsobyFizycznej1 {
        
        private string rolaField;
        
        public Zalacznik_PIT_OPodmiot2() {
            this.rolaField = "Małżonek";
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string rola {
            get {
                return this.rolaField;
            }
            set {
                this.rolaField = value;
            }
        }
    }
}
