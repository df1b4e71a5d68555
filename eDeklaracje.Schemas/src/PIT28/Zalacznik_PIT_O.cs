namespace eDeklaracje.Schemas.PIT28
{
    using System.Xml.Serialization;

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2020/01/03/eD/PITO28/")]
    public class Zalacznik_PIT_O {
        
        /// <remarks/>
        public TNaglowek_PIT_O Naglowek {
            get;
            set;
        }
        
        /// <remarks/>
        public Zalacznik_PIT_OPodmiot1 Podmiot1 {
            get;
            set;
        }
        
        /// <remarks/>
        public Zalacznik_PIT_OPodmiot2 Podmiot2 {
            get;
            set;
        }
        
        /// <remarks/>
        public Zalacznik_PIT_OPozycjeSzczegolowe PozycjeSzczegolowe {
            get;
            set;
        }
    }
}
