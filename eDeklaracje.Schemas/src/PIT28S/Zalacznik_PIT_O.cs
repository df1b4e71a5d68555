namespace eDeklaracje.Schemas.PIT28S
{
    using System.Xml.Serialization;
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.3056.0")]
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2018/12/17/eD/PITO28/")]
    public class Zalacznik_PIT_O {
        
        private TNaglowek_PIT_O naglowekField;
        
        private Zalacznik_PIT_OPodmiot1 podmiot1Field;
        
        private Zalacznik_PIT_OPodmiot2 podmiot2Field;
        
        private Zalacznik_PIT_OPozycjeSzczegolowe pozycjeSzczegoloweField;
        
        public TNaglowek_PIT_O Naglowek {
            get {
                return this.naglowekField;
            }
            set {
                this.naglowekField = value;
            }
        }
        
        public Zalacznik_PIT_OPodmiot1 Podmiot1 {
            get {
                return this.podmiot1Field;
            }
            set {
                this.podmiot1Field = value;
            }
        }
        
        public Zalacznik_PIT_OPodmiot2 Podmiot2 {
            get {
                return this.podmiot2Field;
            }
            set {
                this.podmiot2Field = value;
            }
        }
        
        public Zalacznik_PIT_OPozycjeSzczegolowe PozycjeSzczegolowe {
            get {
                return this.pozycjeSzczegoloweField;
            }
            set {
                this.pozycjeSzczegoloweField = value;
            }
        }
    }
}
