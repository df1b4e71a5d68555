namespace eDeklaracje.Schemas.PIT36S
{
    using System.Xml.Serialization;

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2018/11/30/eD/PITB36S/")]
    public class Zalacznik_PIT_B {

        /// <remarks/>
        public TNaglowek_PIT_B Naglowek { get; set; }

        /// <remarks/>
        public TIdentyfikatorOsobyFizycznej2 Podmiot1 { get; set; }

        /// <remarks/>
        public Zalacznik_PIT_BPozycjeSzczegolowe PozycjeSzczegolowe { get; set; }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2018/11/30/eD/PITB36S/")]
    public class TNaglowek_PIT_B {

        /// <remarks/>
        public TNaglowek_PIT_BKodFormularza KodFormularza { get; set; }

        /// <remarks/>
        public sbyte WariantFormularza { get; set; }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2018/11/30/eD/PITB36S/")]
    public class TNaglowek_PIT_BKodFormularza {

        /// <remarks/>
        public TNaglowek_PIT_BKodFormularza() {
            this.kodSystemowy = "PIT/B (15)";
            this.kodPodatku = "PIT";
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
        public string wersjaSchemy { get; set; }

        /// <remarks/>
        [System.Xml.Serialization.XmlTextAttribute()]
        public TKodFormularza_PIT_B Value { get; set; }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2018/11/30/eD/PITB36S/")]
    public enum TKodFormularza_PIT_B {

        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("PIT/B")]
        PITB,
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2018/11/30/eD/PITZ36S/")]
    public class Zalacznik_PIT_Z {

        /// <remarks/>
        public TNaglowek_PIT_Z Naglowek { get; set; }

        /// <remarks/>
        public TIdentyfikatorOsobyFizycznej2 Podmiot1 { get; set; }

        /// <remarks/>
        public Zalacznik_PIT_ZPozycjeSzczegolowe PozycjeSzczegolowe { get; set; }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2018/11/30/eD/PITZ36S/")]
    public class Zalacznik_PIT_ZPozycjeSzczegolowe {

        /// <remarks/>
        public decimal P_6 { get; set; }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool P_6Specified { get; set; }

        /// <remarks/>
        public decimal P_7 { get; set; }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool P_7Specified { get; set; }

        /// <remarks/>
        public decimal P_8 { get; set; }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool P_8Specified { get; set; }

        /// <remarks/>
        public decimal P_9 { get; set; }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool P_9Specified { get; set; }

        /// <remarks/>
        public decimal P_10 { get; set; }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool P_10Specified { get; set; }

        /// <remarks/>
        public decimal P_11 { get; set; }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool P_11Specified { get; set; }

        /// <remarks/>
        public decimal P_12 { get; set; }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool P_12Specified { get; set; }

        /// <remarks/>
        public decimal P_13 { get; set; }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool P_13Specified { get; set; }

        /// <remarks/>
        public decimal P_14 { get; set; }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool P_14Specified { get; set; }

        /// <remarks/>
        public decimal P_15 { get; set; }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool P_15Specified { get; set; }

        /// <remarks/>
        public decimal P_16 { get; set; }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool P_16Specified { get; set; }

        /// <remarks/>
        public decimal P_17 { get; set; }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool P_17Specified { get; set; }

        /// <remarks/>
        public decimal P_18 { get; set; }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool P_18Specified { get; set; }

        /// <remarks/>
        public decimal P_19 { get; set; }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool P_19Specified { get; set; }

        /// <remarks/>
        public decimal P_20 { get; set; }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool P_20Specified { get; set; }

        /// <remarks/>
        public decimal P_21 { get; set; }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool P_21Specified { get; set; }

        /// <remarks/>
        public decimal P_22 { get; set; }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool P_22Specified { get; set; }

        /// <remarks/>
        public decimal P_23 { get; set; }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool P_23Specified { get; set; }

        /// <remarks/>
        public decimal P_24 { get; set; }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool P_24Specified { get; set; }

        /// <remarks/>
        public decimal P_25 { get; set; }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool P_25Specified { get; set; }

        /// <remarks/>
        public decimal P_26 { get; set; }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool P_26Specified { get; set; }

        /// <remarks/>
        public string P_27 { get; set; }

        /// <remarks/>
        public decimal P_28 { get; set; }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool P_28Specified { get; set; }

        /// <remarks/>
        public decimal P_29 { get; set; }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool P_29Specified { get; set; }

        /// <remarks/>
        public decimal P_30 { get; set; }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool P_30Specified { get; set; }

        /// <remarks/>
        public decimal P_31 { get; set; }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool P_31Specified { get; set; }

        /// <remarks/>
        public decimal P_32 { get; set; }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool P_32Specified { get; set; }

        /// <remarks/>
        public decimal P_33 { get; set; }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool P_33Specified { get; set; }

        /// <remarks/>
        public decimal P_34 { get; set; }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool P_34Specified { get; set; }

        /// <remarks/>
        public decimal P_35 { get; set; }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool P_35Specified { get; set; }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2018/11/30/eD/PITZ36S/")]
    public class TNaglowek_PIT_Z {

        /// <remarks/>
        public TNaglowek_PIT_ZKodFormularza KodFormularza { get; set; }

        /// <remarks/>
        public sbyte WariantFormularza { get; set; }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2018/11/30/eD/PITZ36S/")]
    public class TNaglowek_PIT_ZKodFormularza {

        /// <remarks/>
        public TNaglowek_PIT_ZKodFormularza() {
            this.kodSystemowy = "PIT/Z (7)";
            this.kodPodatku = "PIT";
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
        public string wersjaSchemy { get; set; }

        /// <remarks/>
        [System.Xml.Serialization.XmlTextAttribute()]
        public TKodFormularza_PIT_Z Value { get; set; }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2018/11/30/eD/PITZ36S/")]
    public enum TKodFormularza_PIT_Z {

        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("PIT/Z")]
        PITZ,
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2018/11/30/eD/PITZG36S/")]
    public class Zalacznik_PIT_ZG {

        /// <remarks/>
        public TNaglowek_PIT_ZG Naglowek { get; set; }

        /// <remarks/>
        public Zalacznik_PIT_ZGPozycjeSzczegolowe PozycjeSzczegolowe { get; set; }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2018/11/30/eD/PITZG36S/")]
    public class TNaglowek_PIT_ZG {

        /// <remarks/>
        public TNaglowek_PIT_ZGKodFormularza KodFormularza { get; set; }

        /// <remarks/>
        public sbyte WariantFormularza { get; set; }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2018/11/30/eD/PITZG36S/")]
    public class TNaglowek_PIT_ZGKodFormularza {

        /// <remarks/>
        public TNaglowek_PIT_ZGKodFormularza() {
            this.kodSystemowy = "PIT/ZG (6)";
            this.kodPodatku = "PIT";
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
        public string wersjaSchemy { get; set; }

        /// <remarks/>
        [System.Xml.Serialization.XmlTextAttribute()]
        public TKodFormularza_PIT_ZG Value { get; set; }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2018/11/30/eD/PITZG36S/")]
    public enum TKodFormularza_PIT_ZG {

        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("PIT/ZG")]
        PITZG,
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2018/11/30/eD/PITBR36S/")]
    public class Zalacznik_PIT_BRPozycjeSzczegolowe {

        /// <remarks/>
        public sbyte P_9 { get; set; }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="date")]
        public System.DateTime P_10 { get; set; }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool P_10Specified { get; set; }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="date")]
        public System.DateTime P_11 { get; set; }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool P_11Specified { get; set; }

        /// <remarks/>
        public sbyte P_12 { get; set; }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool P_12Specified { get; set; }

        /// <remarks/>
        public decimal P_13 { get; set; }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool P_13Specified { get; set; }

        /// <remarks/>
        public decimal P_14 { get; set; }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool P_14Specified { get; set; }

        /// <remarks/>
        public decimal P_15 { get; set; }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool P_15Specified { get; set; }

        /// <remarks/>
        public decimal P_16 { get; set; }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool P_16Specified { get; set; }

        /// <remarks/>
        public decimal P_17 { get; set; }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool P_17Specified { get; set; }

        /// <remarks/>
        public decimal P_18 { get; set; }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool P_18Specified { get; set; }

        /// <remarks/>
        public decimal P_19 { get; set; }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool P_19Specified { get; set; }

        /// <remarks/>
        public decimal P_20 { get; set; }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool P_20Specified { get; set; }

        /// <remarks/>
        public decimal P_21 { get; set; }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool P_21Specified { get; set; }

        /// <remarks/>
        public decimal P_22 { get; set; }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool P_22Specified { get; set; }

        /// <remarks/>
        public decimal P_23 { get; set; }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool P_23Specified { get; set; }

        /// <remarks/>
        public decimal P_24 { get; set; }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool P_24Specified { get; set; }

        /// <remarks/>
        public decimal P_25 { get; set; }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool P_25Specified { get; set; }

        /// <remarks/>
        public decimal P_26 { get; set; }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool P_26Specified { get; set; }

        /// <remarks/>
        public decimal P_27 { get; set; }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool P_27Specified { get; set; }

        /// <remarks/>
        public decimal P_28 { get; set; }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool P_28Specified { get; set; }

        /// <remarks/>
        public decimal P_29 { get; set; }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool P_29Specified { get; set; }

        /// <remarks/>
        public decimal P_30 { get; set; }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool P_30Specified { get; set; }

        /// <remarks/>
        public decimal P_31 { get; set; }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool P_31Specified { get; set; }

        /// <remarks/>
        public decimal P_32 { get; set; }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool P_32Specified { get; set; }

        /// <remarks/>
        public decimal P_33 { get; set; }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool P_33Specified { get; set; }

        /// <remarks/>
        public decimal P_34 { get; set; }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool P_34Specified { get; set; }

        /// <remarks/>
        public decimal P_35 { get; set; }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool P_35Specified { get; set; }

        /// <remarks/>
        public decimal P_36 { get; set; }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool P_36Specified { get; set; }

        /// <remarks/>
        public decimal P_37 { get; set; }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool P_37Specified { get; set; }

        /// <remarks/>
        public decimal P_38 { get; set; }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool P_38Specified { get; set; }

        /// <remarks/>
        public decimal P_39 { get; set; }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool P_39Specified { get; set; }

        /// <remarks/>
        public decimal P_40 { get; set; }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool P_40Specified { get; set; }

        /// <remarks/>
        public decimal P_41 { get; set; }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool P_41Specified { get; set; }

        /// <remarks/>
        public decimal P_42 { get; set; }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool P_42Specified { get; set; }

        /// <remarks/>
        public decimal P_43 { get; set; }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool P_43Specified { get; set; }

        /// <remarks/>
        public decimal P_44 { get; set; }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool P_44Specified { get; set; }

        /// <remarks/>
        public decimal P_45 { get; set; }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool P_45Specified { get; set; }

        /// <remarks/>
        public decimal P_46 { get; set; }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool P_46Specified { get; set; }

        /// <remarks/>
        public decimal P_47 { get; set; }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool P_47Specified { get; set; }

        /// <remarks/>
        public decimal P_48 { get; set; }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool P_48Specified { get; set; }

        /// <remarks/>
        public decimal P_49 { get; set; }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool P_49Specified { get; set; }

        /// <remarks/>
        public decimal P_50 { get; set; }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool P_50Specified { get; set; }

        /// <remarks/>
        public decimal P_51 { get; set; }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool P_51Specified { get; set; }

        /// <remarks/>
        public string P_52 { get; set; }

        /// <remarks/>
        public string P_53 { get; set; }

        /// <remarks/>
        public sbyte P_54 { get; set; }

        /// <remarks/>
        public decimal P_55 { get; set; }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool P_55Specified { get; set; }

        /// <remarks/>
        public decimal P_56 { get; set; }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool P_56Specified { get; set; }

        /// <remarks/>
        public decimal P_57 { get; set; }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool P_57Specified { get; set; }

        /// <remarks/>
        public decimal P_58 { get; set; }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool P_58Specified { get; set; }

        /// <remarks/>
        public sbyte P_59 { get; set; }

        /// <remarks/>
        public sbyte P_60 { get; set; }

        /// <remarks/>
        public sbyte P_61 { get; set; }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool P_61Specified { get; set; }

        /// <remarks/>
        public sbyte P_62 { get; set; }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool P_62Specified { get; set; }

        /// <remarks/>
        public Zalacznik_PIT_BRPozycjeSzczegoloweP_F[] P_F { get; set; }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2018/11/30/eD/PITO3X/")]
    public class Zalacznik_PIT_OPodmiot2 : TIdentyfikatorOsobyFizycznej1 {

        /// <remarks/>
        public Zalacznik_PIT_OPodmiot2() {
            this.rola = "Małżonek";
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string rola { get; set; }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2018/11/30/eD/PITO3X/")]
    public class Zalacznik_PIT_OPozycjeSzczegolowe {

        /// <remarks/>
        public Zalacznik_PIT_OPozycjeSzczegoloweP_D[] P_D { get; set; }

        /// <remarks/>
        public sbyte P_4 { get; set; }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool P_4Specified { get; set; }

        /// <remarks/>
        public Zalacznik_PIT_OPozycjeSzczegoloweP_E[] P_E { get; set; }

        /// <remarks/>
        public decimal P_11 { get; set; }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool P_11Specified { get; set; }

        /// <remarks/>
        public decimal P_12 { get; set; }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool P_12Specified { get; set; }

        /// <remarks/>
        public decimal P_13 { get; set; }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool P_13Specified { get; set; }

        /// <remarks/>
        public decimal P_14 { get; set; }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool P_14Specified { get; set; }

        /// <remarks/>
        public decimal P_15 { get; set; }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool P_15Specified { get; set; }

        /// <remarks/>
        public decimal P_16 { get; set; }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool P_16Specified { get; set; }

        /// <remarks/>
        public decimal P_17 { get; set; }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool P_17Specified { get; set; }

        /// <remarks/>
        public decimal P_18 { get; set; }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool P_18Specified { get; set; }

        /// <remarks/>
        public decimal P_19 { get; set; }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool P_19Specified { get; set; }

        /// <remarks/>
        public decimal P_20 { get; set; }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool P_20Specified { get; set; }

        /// <remarks/>
        public decimal P_21 { get; set; }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool P_21Specified { get; set; }

        /// <remarks/>
        public decimal P_22 { get; set; }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool P_22Specified { get; set; }

        /// <remarks/>
        public decimal P_23 { get; set; }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool P_23Specified { get; set; }

        /// <remarks/>
        public decimal P_24 { get; set; }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool P_24Specified { get; set; }

        /// <remarks/>
        public decimal P_25 { get; set; }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool P_25Specified { get; set; }

        /// <remarks/>
        public decimal P_26 { get; set; }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool P_26Specified { get; set; }

        /// <remarks/>
        public decimal P_27 { get; set; }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool P_27Specified { get; set; }

        /// <remarks/>
        public decimal P_28 { get; set; }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool P_28Specified { get; set; }

        /// <remarks/>
        public string P_29 { get; set; }

        /// <remarks/>
        public decimal P_30 { get; set; }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool P_30Specified { get; set; }

        /// <remarks/>
        public decimal P_31 { get; set; }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool P_31Specified { get; set; }

        /// <remarks/>
        public decimal P_32 { get; set; }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool P_32Specified { get; set; }

        /// <remarks/>
        public decimal P_33 { get; set; }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool P_33Specified { get; set; }

        /// <remarks/>
        public decimal P_34 { get; set; }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool P_34Specified { get; set; }

        /// <remarks/>
        public decimal P_35 { get; set; }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool P_35Specified { get; set; }

        /// <remarks/>
        public decimal P_36 { get; set; }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool P_36Specified { get; set; }

        /// <remarks/>
        public decimal P_37 { get; set; }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool P_37Specified { get; set; }

        /// <remarks/>
        public string P_38 { get; set; }

        /// <remarks/>
        public decimal P_38A { get; set; }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool P_38ASpecified { get; set; }

        /// <remarks/>
        public decimal P_38B { get; set; }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool P_38BSpecified { get; set; }

        /// <remarks/>
        public decimal P_39 { get; set; }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool P_39Specified { get; set; }

        /// <remarks/>
        public decimal P_40 { get; set; }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool P_40Specified { get; set; }

        /// <remarks/>
        public decimal P_41 { get; set; }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool P_41Specified { get; set; }

        /// <remarks/>
        public decimal P_42 { get; set; }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool P_42Specified { get; set; }

        /// <remarks/>
        public string P_43 { get; set; }

        /// <remarks/>
        public decimal P_44 { get; set; }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool P_44Specified { get; set; }

        /// <remarks/>
        public decimal P_45 { get; set; }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool P_45Specified { get; set; }

        /// <remarks/>
        public decimal P_46 { get; set; }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool P_46Specified { get; set; }

        /// <remarks/>
        public decimal P_47 { get; set; }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool P_47Specified { get; set; }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2018/11/30/eD/PITO3X/")]
    public class Zalacznik_PIT_OPozycjeSzczegoloweP_D {

        /// <remarks/>
        public string P_D1 { get; set; }

        /// <remarks/>
        public TKodKraju P_D3 { get; set; }

        /// <remarks/>
        public decimal P_D4 { get; set; }

        /// <remarks/>
        public decimal P_D5 { get; set; }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool P_D5Specified { get; set; }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2018/11/30/eD/PITO3X/")]
    public class Zalacznik_PIT_OPozycjeSzczegoloweP_E {

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("P_E1", typeof(string))]
        [System.Xml.Serialization.XmlElementAttribute("P_E2", typeof(string), DataType="token")]
        [System.Xml.Serialization.XmlElementAttribute("P_E3", typeof(string), DataType="token")]
        [System.Xml.Serialization.XmlElementAttribute("P_E4", typeof(System.DateTime), DataType="date")]
        [System.Xml.Serialization.XmlChoiceIdentifierAttribute("ItemsElementName")]
        public object[] Items { get; set; }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("ItemsElementName")]
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public ItemsChoiceType1[] ItemsElementName { get; set; }

        /// <remarks/>
        public sbyte P_E5 { get; set; }

        /// <remarks/>
        public sbyte P_E6 { get; set; }

        /// <remarks/>
        public decimal P_E7 { get; set; }

        /// <remarks/>
        public decimal P_E8 { get; set; }

        /// <remarks/>
        public sbyte P_E9 { get; set; }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2018/11/30/eD/PITBR36S/")]
    public class Zalacznik_PIT_BRPozycjeSzczegoloweP_F {

        /// <remarks/>
        public string P_F63 { get; set; }

        /// <remarks/>
        public TKodKraju P_F64A { get; set; }

        /// <remarks/>
        public string P_F65 { get; set; }

        /// <remarks/>
        public string P_F66 { get; set; }

        /// <remarks/>
        public string P_F67 { get; set; }

        /// <remarks/>
        public string P_F68 { get; set; }

        /// <remarks/>
        public string P_F69 { get; set; }

        /// <remarks/>
        public string P_F70 { get; set; }

        /// <remarks/>
        public string P_F71 { get; set; }

        /// <remarks/>
        public string P_F72 { get; set; }

        /// <remarks/>
        public string P_F73 { get; set; }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2018/11/30/eD/PITO3X/")]
    public enum TKodFormularza_PIT_O {

        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("PIT/O")]
        PITO,
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2018/11/30/eD/PITBR36S/")]
    public enum TKodFormularza_PIT_BR {

        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("PIT/BR")]
        PITBR,
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2018/11/30/eD/PITMIT36S/")]
    public enum TKodFormularza_PIT_MIT {

        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("PIT/MIT")]
        PITMIT,
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2018/08/24/eD/ORDZU/")]
    public enum TKodFormularza_ZU {

        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("ORD-ZU")]
        ORDZU,
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2018/11/30/eD/SSEA/")]
    public enum TKodFormularza_EA {

        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("SSE/A")]
        SSEA,
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2018/11/30/eD/SSERA/")]
    public enum TKodFormularza_RA {

        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("SSER/A")]
        SSERA,
    }
}
