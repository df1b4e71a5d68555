namespace eDeklaracje.Schemas.PIT37
{
    using System.Xml.Serialization;

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://crd.gov.pl/wzor/2020/01/15/9019/")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://crd.gov.pl/wzor/2020/01/15/9019/", IsNullable=false)]
    public class Deklaracja {

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Namespace="http://e-deklaracje.mf.gov.pl/Repozytorium/Definicje/Podpis/")]
        public DaneAutoryzujace DaneAutoryzujace;

        /// <remarks/>
        public TNaglowek Naglowek { get; set; }

        /// <remarks/>
        public DeklaracjaPodmiot1 Podmiot1 { get; set; }

        /// <remarks/>
        public DeklaracjaPodmiot2 Podmiot2 { get; set; }

        /// <remarks/>
        public PozycjeSzczegolowe PozycjeSzczegolowe { get; set; }

        /// <remarks/>
        public decimal Pouczenia { get; set; }

        /// <remarks/>
        public decimal Oswiadczenie { get; set; }

        /// <remarks/>
        public DeklaracjaZalaczniki Zalaczniki { get; set; }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://crd.gov.pl/wzor/2020/01/15/9019/")]
    public class DeklaracjaPodmiot1 {

        /// <remarks/>
        public DeklaracjaPodmiot1() {
            this.rola = "Podatnik";
        }

        /// <remarks/>
        public TIdentyfikatorOsobyFizycznej1 OsobaFizyczna { get; set; }

        /// <remarks/>
        public TOsobaFizyczna3AdresZamieszkania AdresZamieszkania { get; set; }

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string rola { get; set; }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://crd.gov.pl/wzor/2020/01/15/9019/")]
    public class DeklaracjaPodmiot2 {

        /// <remarks/>
        public DeklaracjaPodmiot2() {
            this.rola = "Małżonek";
        }

        /// <remarks/>
        public TIdentyfikatorOsobyFizycznej1 OsobaFizyczna { get; set; }

        /// <remarks/>
        public TOsobaFizyczna1AdresZamieszkania AdresZamieszkania { get; set; }

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string rola { get; set; }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://crd.gov.pl/wzor/2020/01/15/9019/")]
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
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://crd.gov.pl/wzor/2020/01/15/9019/")]
    public class TNaglowekKodFormularza {

        /// <remarks/>
        public TNaglowekKodFormularza() {
            this.kodSystemowy = "PIT-37 (26)";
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
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://crd.gov.pl/wzor/2020/01/15/9019/")]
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
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://crd.gov.pl/wzor/2020/01/15/9019/")]
    public enum TKodFormularza {

        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("PIT-37")]
        PIT37,
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://crd.gov.pl/wzor/2020/01/15/9019/")]
    public class DeklaracjaZalaczniki {

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Namespace="http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2019/12/19/eD/PITD/")]
        public Zalacznik_PIT_D Zalacznik_PIT_D { get; set; }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("Zalacznik_PIT-2K", Namespace="http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2018/11/30/eD/PIT2K/")]
        public Zalacznik_PIT2K Zalacznik_PIT2K { get; set; }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Namespace="http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2019/12/19/eD/PITO3X/")]
        public Zalacznik_PIT_O Zalacznik_PIT_O { get; set; }
    }
}
