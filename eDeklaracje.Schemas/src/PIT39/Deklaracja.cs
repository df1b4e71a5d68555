namespace eDeklaracje.Schemas.PIT39 {
    using System.Xml.Serialization;

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://crd.gov.pl/wzor/2019/12/23/8986/")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://crd.gov.pl/wzor/2019/12/23/8986/", IsNullable=false)]
    public class Deklaracja {
        
        /// <remarks/>
        public TNaglowek Naglowek { get; set; }
        
        /// <remarks/>
        public DeklaracjaPodmiot1 Podmiot1 { get; set; }
        
        /// <remarks/>
        public PozycjeSzczegolowe PozycjeSzczegolowe { get; set; }
        
        /// <remarks/>
        public decimal Pouczenia { get; set; }

        /// <remarks/>
        public DeklaracjaZalaczniki Zalaczniki { get; set; }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Namespace="http://e-deklaracje.mf.gov.pl/Repozytorium/Definicje/Podpis/")]
        public DaneAutoryzujace DaneAutoryzujace;
    }
}
