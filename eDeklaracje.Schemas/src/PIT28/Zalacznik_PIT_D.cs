namespace eDeklaracje.Schemas.PIT28
{
    using System.Xml.Serialization;

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2019/12/19/eD/PITD/")]
    public class Zalacznik_PIT_D {
        
        /// <remarks/>
        public TNaglowek_PIT_D Naglowek {
            get;
            set;
        }
        
        /// <remarks/>
        public Zalacznik_PIT_DPodmiot1 Podmiot1 {
            get;
            set;
        }
        
        /// <remarks/>
        public Zalacznik_PIT_DPodmiot2 Podmiot2 {
            get;
            set;
        }
        
        /// <remarks/>
        public Zalacznik_PIT_DPozycjeSzczegolowe PozycjeSzczegolowe {
            get;
            set;
        }
    }
}
