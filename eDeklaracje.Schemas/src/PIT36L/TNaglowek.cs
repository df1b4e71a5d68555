namespace eDeklaracje.Schemas.PIT36L
{
    using System.Xml.Serialization;

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://crd.gov.pl/wzor/2020/01/15/9021/")]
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
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://crd.gov.pl/wzor/2020/01/15/9021/")]
    public class TNaglowekKodFormularza {

        /// <remarks/>
        public TNaglowekKodFormularza() {
            this.kodSystemowy = "PIT-36L (16)";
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
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://crd.gov.pl/wzor/2020/01/15/9021/")]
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
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://crd.gov.pl/wzor/2020/01/15/9021/")]
    public enum TKodFormularza {

        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("PIT-36L")]
        PIT36L,
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://crd.gov.pl/wzor/2020/01/15/9021/")]
    public class DeklaracjaPodmiot1 {

        /// <remarks/>
        public DeklaracjaPodmiot1() {
            this.rola = "Podatnik";
        }

        /// <remarks/>
        public TIdentyfikatorOsobyFizycznej2 OsobaFizyczna { get; set; }

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string rola { get; set; }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://crd.gov.pl/wzor/2020/01/15/9021/")]
    public class PozycjeSzczegolowe {

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ItemSpecified { get; set; }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool Item1Specified { get; set; }

        /// <remarks/>
        public sbyte P_11 { get; set; }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool P_11Specified { get; set; }

        /// <remarks/>
        public sbyte P_12 { get; set; }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool P_12Specified { get; set; }

        /// <remarks/>
        public string P_12A { get; set; }

        /// <remarks/>
        public sbyte P_13 { get; set; }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool P_13Specified { get; set; }

        /// <remarks/>
        public sbyte P_14 { get; set; }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool P_14Specified { get; set; }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("P_15", typeof(sbyte))]
        [System.Xml.Serialization.XmlElementAttribute("P_16", typeof(sbyte))]
        [System.Xml.Serialization.XmlChoiceIdentifierAttribute("ItemElementName")]
        public sbyte Item { get; set; }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public ItemChoiceType ItemElementName { get; set; }

        /// <remarks/>
        public sbyte P_17 { get; set; }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool P_17Specified { get; set; }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("P_18", typeof(sbyte))]
        [System.Xml.Serialization.XmlElementAttribute("P_19", typeof(sbyte))]
        [System.Xml.Serialization.XmlChoiceIdentifierAttribute("Item1ElementName")]
        public sbyte Item1 { get; set; }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public Item1ChoiceType Item1ElementName { get; set; }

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
        public string P_31 { get; set; }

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
        public decimal P_52 { get; set; }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool P_52Specified { get; set; }

        /// <remarks/>
        public decimal P_53 { get; set; }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool P_53Specified { get; set; }

        /// <remarks/>
        public decimal P_54 { get; set; }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool P_54Specified { get; set; }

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
        [System.Xml.Serialization.XmlElementAttribute("P_58", typeof(string))]
        [System.Xml.Serialization.XmlElementAttribute("P_59", typeof(string))]
        [System.Xml.Serialization.XmlChoiceIdentifierAttribute("Item2ElementName")]
        public string Item2 { get; set; }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public Item2ChoiceType Item2ElementName { get; set; }

        /// <remarks/>
        public decimal P_60 { get; set; }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool P_60Specified { get; set; }

        /// <remarks/>
        public decimal P_61 { get; set; }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool P_61Specified { get; set; }

        /// <remarks/>
        public decimal P_62 { get; set; }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool P_62Specified { get; set; }

        /// <remarks/>
        public decimal P_63 { get; set; }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool P_63Specified { get; set; }

        /// <remarks/>
        public decimal P_64 { get; set; }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool P_64Specified { get; set; }

        /// <remarks/>
        public decimal P_65 { get; set; }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool P_65Specified { get; set; }

        /// <remarks/>
        public decimal P_66 { get; set; }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool P_66Specified { get; set; }

        /// <remarks/>
        public decimal P_67 { get; set; }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool P_67Specified { get; set; }

        /// <remarks/>
        public decimal P_68 { get; set; }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool P_68Specified { get; set; }

        /// <remarks/>
        public decimal P_69 { get; set; }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool P_69Specified { get; set; }

        /// <remarks/>
        public decimal P_70 { get; set; }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool P_70Specified { get; set; }

        /// <remarks/>
        public decimal P_71 { get; set; }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool P_71Specified { get; set; }

        /// <remarks/>
        public decimal P_72 { get; set; }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool P_72Specified { get; set; }

        /// <remarks/>
        public decimal P_73 { get; set; }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool P_73Specified { get; set; }

        /// <remarks/>
        public decimal P_74 { get; set; }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool P_74Specified { get; set; }

        /// <remarks/>
        public decimal P_75 { get; set; }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool P_75Specified { get; set; }

        /// <remarks/>
        public decimal P_76 { get; set; }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool P_76Specified { get; set; }

        /// <remarks/>
        public decimal P_77 { get; set; }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool P_77Specified { get; set; }

        /// <remarks/>
        public decimal P_78 { get; set; }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool P_78Specified { get; set; }

        /// <remarks/>
        public decimal P_79 { get; set; }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool P_79Specified { get; set; }

        /// <remarks/>
        public decimal P_80 { get; set; }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool P_80Specified { get; set; }

        /// <remarks/>
        public decimal P_81 { get; set; }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool P_81Specified { get; set; }

        /// <remarks/>
        public decimal P_82 { get; set; }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool P_82Specified { get; set; }

        /// <remarks/>
        public decimal P_83 { get; set; }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool P_83Specified { get; set; }

        /// <remarks/>
        public decimal P_84 { get; set; }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool P_84Specified { get; set; }

        /// <remarks/>
        public decimal P_85 { get; set; }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool P_85Specified { get; set; }

        /// <remarks/>
        public decimal P_86 { get; set; }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool P_86Specified { get; set; }

        /// <remarks/>
        public decimal P_87 { get; set; }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool P_87Specified { get; set; }

        /// <remarks/>
        public decimal P_88 { get; set; }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool P_88Specified { get; set; }

        /// <remarks/>
        public decimal P_89 { get; set; }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool P_89Specified { get; set; }

        /// <remarks/>
        public decimal P_90 { get; set; }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool P_90Specified { get; set; }

        /// <remarks/>
        public decimal P_91 { get; set; }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool P_91Specified { get; set; }

        /// <remarks/>
        public decimal P_92 { get; set; }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool P_92Specified { get; set; }

        /// <remarks/>
        public decimal P_93 { get; set; }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool P_93Specified { get; set; }

        /// <remarks/>
        public decimal P_94 { get; set; }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool P_94Specified { get; set; }

        /// <remarks/>
        public decimal P_95 { get; set; }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool P_95Specified { get; set; }

        /// <remarks/>
        public decimal P_96 { get; set; }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool P_96Specified { get; set; }

        /// <remarks/>
        public decimal P_97 { get; set; }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool P_97Specified { get; set; }

        /// <remarks/>
        public decimal P_98 { get; set; }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool P_98Specified { get; set; }

        /// <remarks/>
        public decimal P_99 { get; set; }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool P_99Specified { get; set; }

        /// <remarks/>
        public decimal P_100 { get; set; }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool P_100Specified { get; set; }

        /// <remarks/>
        public decimal P_101 { get; set; }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool P_101Specified { get; set; }

        /// <remarks/>
        public decimal P_102 { get; set; }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool P_102Specified { get; set; }

        /// <remarks/>
        public decimal P_103 { get; set; }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool P_103Specified { get; set; }

        /// <remarks/>
        public decimal P_104 { get; set; }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool P_104Specified { get; set; }

        /// <remarks/>
        public decimal P_105 { get; set; }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool P_105Specified { get; set; }

        /// <remarks/>
        public decimal P_106 { get; set; }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool P_106Specified { get; set; }

        /// <remarks/>
        public decimal P_107 { get; set; }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool P_107Specified { get; set; }

        /// <remarks/>
        public decimal P_108 { get; set; }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool P_108Specified { get; set; }

        /// <remarks/>
        public decimal P_109 { get; set; }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool P_109Specified { get; set; }

        /// <remarks/>
        public decimal P_110 { get; set; }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool P_110Specified { get; set; }

        /// <remarks/>
        public decimal P_111 { get; set; }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool P_111Specified { get; set; }

        /// <remarks/>
        public decimal P_112 { get; set; }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool P_112Specified { get; set; }

        /// <remarks/>
        public decimal P_113 { get; set; }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool P_113Specified { get; set; }

        /// <remarks/>
        public decimal P_114 { get; set; }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool P_114Specified { get; set; }

        /// <remarks/>
        public decimal P_115 { get; set; }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool P_115Specified { get; set; }

        /// <remarks/>
        public decimal P_116 { get; set; }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool P_116Specified { get; set; }

        /// <remarks/>
        public decimal P_117 { get; set; }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool P_117Specified { get; set; }

        /// <remarks/>
        public decimal P_118 { get; set; }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool P_118Specified { get; set; }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("P_119", typeof(decimal))]
        [System.Xml.Serialization.XmlElementAttribute("P_120", typeof(decimal))]
        [System.Xml.Serialization.XmlChoiceIdentifierAttribute("Item3ElementName")]
        public decimal Item3 { get; set; }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public Item3ChoiceType Item3ElementName { get; set; }

        /// <remarks/>
        public decimal P_121 { get; set; }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool P_121Specified { get; set; }

        /// <remarks/>
        public decimal P_122 { get; set; }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool P_122Specified { get; set; }

        /// <remarks/>
        public decimal P_123 { get; set; }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool P_123Specified { get; set; }

        /// <remarks/>
        public decimal P_124 { get; set; }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool P_124Specified { get; set; }

        /// <remarks/>
        public decimal P_125 { get; set; }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool P_125Specified { get; set; }

        /// <remarks/>
        public decimal P_126 { get; set; }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool P_126Specified { get; set; }

        /// <remarks/>
        public decimal P_127 { get; set; }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool P_127Specified { get; set; }

        /// <remarks/>
        public decimal P_128 { get; set; }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool P_128Specified { get; set; }

        /// <remarks/>
        public decimal P_129 { get; set; }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool P_129Specified { get; set; }

        /// <remarks/>
        public decimal P_130 { get; set; }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool P_130Specified { get; set; }

        /// <remarks/>
        public decimal P_131 { get; set; }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool P_131Specified { get; set; }

        /// <remarks/>
        public decimal P_132 { get; set; }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool P_132Specified { get; set; }

        /// <remarks/>
        public decimal P_133 { get; set; }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool P_133Specified { get; set; }

        /// <remarks/>
        public decimal P_134 { get; set; }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool P_134Specified { get; set; }

        /// <remarks/>
        public decimal P_135 { get; set; }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool P_135Specified { get; set; }

        /// <remarks/>
        public decimal P_136 { get; set; }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool P_136Specified { get; set; }

        /// <remarks/>
        public decimal P_137 { get; set; }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool P_137Specified { get; set; }

        /// <remarks/>
        public decimal P_138 { get; set; }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool P_138Specified { get; set; }

        /// <remarks/>
        public decimal P_139 { get; set; }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool P_139Specified { get; set; }

        /// <remarks/>
        public decimal P_140 { get; set; }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool P_140Specified { get; set; }

        /// <remarks/>
        public decimal P_141 { get; set; }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool P_141Specified { get; set; }

        /// <remarks/>
        public decimal P_142 { get; set; }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool P_142Specified { get; set; }

        /// <remarks/>
        public decimal P_143 { get; set; }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool P_143Specified { get; set; }

        /// <remarks/>
        public decimal P_144 { get; set; }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool P_144Specified { get; set; }

        /// <remarks/>
        public decimal P_145 { get; set; }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool P_145Specified { get; set; }

        /// <remarks/>
        public string P_146 { get; set; }

        /// <remarks/>
        public decimal P_147 { get; set; }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool P_147Specified { get; set; }

        /// <remarks/>
        public string P_148 { get; set; }

        /// <remarks/>
        public sbyte P_149 { get; set; }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool P_149Specified { get; set; }

        /// <remarks/>
        public string P_150 { get; set; }

        /// <remarks/>
        public decimal P_151 { get; set; }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool P_151Specified { get; set; }

        /// <remarks/>
        public decimal P_152 { get; set; }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool P_152Specified { get; set; }

        /// <remarks/>
        public string P_153 { get; set; }

        /// <remarks/>
        public decimal P_154 { get; set; }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool P_154Specified { get; set; }

        /// <remarks/>
        public sbyte P_155 { get; set; }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool P_155Specified { get; set; }

        /// <remarks/>
        public sbyte P_156 { get; set; }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool P_156Specified { get; set; }

        /// <remarks/>
        public sbyte P_157 { get; set; }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool P_157Specified { get; set; }

        /// <remarks/>
        public sbyte P_158 { get; set; }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool P_158Specified { get; set; }

        /// <remarks/>
        public string P_162 { get; set; }

        /// <remarks/>
        public TKodKrajuWydania P_163A { get; set; }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool P_163ASpecified { get; set; }

        /// <remarks/>
        public string P_164_1 { get; set; }

        /// <remarks/>
        public string P_164_2 { get; set; }

        /// <remarks/>
        public sbyte P_165 { get; set; }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool P_165Specified { get; set; }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2020/01/14/eD/PITDS36L/")]
    public class PozycjeSzczegolowe1 {

        /// <remarks/>
        public PozycjeSzczegoloweP_B[] P_B { get; set; }

        /// <remarks/>
        public PozycjeSzczegoloweP_C[] P_C { get; set; }

        /// <remarks/>
        public decimal P_25 { get; set; }

        /// <remarks/>
        public decimal P_26 { get; set; }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("P_27", typeof(decimal))]
        [System.Xml.Serialization.XmlElementAttribute("P_28", typeof(decimal))]
        [System.Xml.Serialization.XmlChoiceIdentifierAttribute("ItemElementName")]
        public decimal Item { get; set; }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public ItemChoiceType3 ItemElementName { get; set; }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2020/01/14/eD/PITDS36L/")]
    public class PozycjeSzczegoloweP_B {

        /// <remarks/>
        public string P_B7 { get; set; }

        /// <remarks/>
        public string P_B8 { get; set; }

        /// <remarks/>
        public TNrDzialu P_B9 { get; set; }

        /// <remarks/>
        public string P_B10 { get; set; }

        /// <remarks/>
        public decimal P_B11 { get; set; }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool P_B11Specified { get; set; }

        /// <remarks/>
        public decimal P_B12 { get; set; }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool P_B12Specified { get; set; }

        /// <remarks/>
        public decimal P_B13 { get; set; }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2020/01/14/eD/PITDS36L/")]
    public class PozycjeSzczegoloweP_C {

        /// <remarks/>
        public string P_C14 { get; set; }

        /// <remarks/>
        public string P_C15 { get; set; }

        /// <remarks/>
        public TNrDzialu P_C16 { get; set; }

        /// <remarks/>
        public string P_C17 { get; set; }

        /// <remarks/>
        public decimal P_C18 { get; set; }

        /// <remarks/>
        public decimal P_C19 { get; set; }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool P_C19Specified { get; set; }

        /// <remarks/>
        public decimal P_C20 { get; set; }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool P_C20Specified { get; set; }

        /// <remarks/>
        public decimal P_C21 { get; set; }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool P_C21Specified { get; set; }

        /// <remarks/>
        public decimal P_C22 { get; set; }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool P_C22Specified { get; set; }

        /// <remarks/>
        public decimal P_C23 { get; set; }

        /// <remarks/>
        public decimal P_C24 { get; set; }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://crd.gov.pl/wzor/2020/01/15/9021/")]
    public class DeklaracjaZalaczniki {

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Namespace="http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2020/01/14/eD/PITB36L/")]
        public Zalacznik_PIT_B Zalacznik_PIT_B { get; set; }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Namespace="http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2019/12/19/eD/PITO3X/")]
        public PIT36.Zalacznik_PIT_O Zalacznik_PIT_O { get; set; }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Namespace="http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2020/01/14/eD/PITZ36/")]
        public PIT36.Zalacznik_PIT_Z Zalacznik_PIT_Z { get; set; }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Namespace="http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2020/01/14/eD/PITBR36L/")]
        public Zalacznik_PIT_BR Zalacznik_PIT_BR { get; set; }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Namespace="http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2020/01/14/eD/PITDS36L/")]
        public Zalacznik_PIT_DS Zalacznik_PIT_DS { get; set; }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Namespace="http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2020/01/14/eD/PITIP36/")]
        public PIT36.Zalacznik_PIT_IP Zalacznik_PIT_IP { get; set; }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Namespace="http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2020/01/14/eD/PITZG36/")]
        public PIT36.Zalacznik_PIT_ZG[] Zalacznik_PIT_ZG { get; set; }
    }
}
