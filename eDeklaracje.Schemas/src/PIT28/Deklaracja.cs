namespace eDeklaracje.Schemas.PIT28
{
    using System.Xml.Serialization;

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://crd.gov.pl/wzor/2020/01/09/8995/")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://crd.gov.pl/wzor/2020/01/09/8995/", IsNullable=false)]
    public class Deklaracja {

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Namespace="http://e-deklaracje.mf.gov.pl/Repozytorium/Definicje/Podpis/")]
        public DaneAutoryzujace DaneAutoryzujace;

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
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://crd.gov.pl/wzor/2020/01/09/8995/")]
    public class TNaglowek {

        /// <remarks/>
        public TNaglowekKodFormularza KodFormularza { get; set; }

        /// <remarks/>
        public sbyte WariantFormularza { get; set; }

        /// <remarks/>
        public TNaglowekCelZlozenia CelZlozenia { get; set; }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="gYear")]
        public string Rok { get; set; }

        /// <remarks/>
        public TKodUS KodUrzedu { get; set; }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://crd.gov.pl/wzor/2020/01/09/8995/")]
    public class TNaglowekKodFormularza {

        /// <remarks/>
        public TNaglowekKodFormularza() {
            this.kodSystemowy = "PIT-28 (22)";
            this.kodPodatku = "PPL";
            this.rodzajZobowiazania = "Z";
            this.wersjaSchemy = "1-0E";
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string kodSystemowy { get; set; }

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string kodPodatku { get; set; }

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string rodzajZobowiazania { get; set; }

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string wersjaSchemy { get; set; }

        /// <remarks/>
        [System.Xml.Serialization.XmlTextAttribute()]
        public TKodFormularza Value { get; set; }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://crd.gov.pl/wzor/2020/01/09/8995/")]
    public class TNaglowekCelZlozenia {

        /// <remarks/>
        public TNaglowekCelZlozenia() {
            this.poz = "P_7";
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string poz { get; set; }

        /// <remarks/>
        [System.Xml.Serialization.XmlTextAttribute()]
        public sbyte Value { get; set; }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://crd.gov.pl/wzor/2020/01/09/8995/")]
    public enum TKodFormularza {

        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("PIT-28")]
        PIT28,
    }
}
