namespace eDeklaracje.Schemas.PIT36S
{
    using System.Xml.Serialization;

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://crd.gov.pl/wzor/2018/12/12/6397/")]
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
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://crd.gov.pl/wzor/2018/12/12/6397/")]
    public class TNaglowekKodFormularza {

        /// <remarks/>
        public TNaglowekKodFormularza() {
            this.kodSystemowy = "PIT-36 (25)";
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
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://crd.gov.pl/wzor/2018/12/12/6397/")]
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
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://crd.gov.pl/wzor/2018/12/12/6397/")]
    public enum TKodFormularza {

        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("PIT-36")]
        PIT36,
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://crd.gov.pl/wzor/2018/12/12/6397/")]
    public class DeklaracjaPodmiot1 {

        /// <remarks/>
        public DeklaracjaPodmiot1() {
            this.rola = "Podatnik";
        }

        /// <remarks/>
        public TIdentyfikatorOsobyFizycznej2 OsobaFizyczna { get; set; }

        /// <remarks/>
        public TOsobaFizyczna2AdresZamieszkania AdresZamieszkania { get; set; }

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string rola { get; set; }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://crd.gov.pl/wzor/2018/12/12/6397/")]
    public class PozycjeSzczegolowe {

        /// <remarks/>
        public sbyte P_6 { get; set; }

        /// <remarks/>
        public sbyte P_38 { get; set; }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool P_38Specified { get; set; }

        /// <remarks/>
        public sbyte P_41B { get; set; }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool P_41BSpecified { get; set; }

        /// <remarks/>
        public string P_42_3 { get; set; }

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
        public decimal P_58 { get; set; }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool P_58Specified { get; set; }

        /// <remarks/>
        public decimal P_59 { get; set; }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool P_59Specified { get; set; }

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
        public decimal P_119 { get; set; }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool P_119Specified { get; set; }

        /// <remarks/>
        public decimal P_120 { get; set; }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool P_120Specified { get; set; }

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
        public decimal P_146 { get; set; }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool P_146Specified { get; set; }

        /// <remarks/>
        public decimal P_147 { get; set; }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool P_147Specified { get; set; }

        /// <remarks/>
        public decimal P_148 { get; set; }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool P_148Specified { get; set; }

        /// <remarks/>
        public decimal P_149 { get; set; }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool P_149Specified { get; set; }

        /// <remarks/>
        public decimal P_150 { get; set; }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool P_150Specified { get; set; }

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
        public decimal P_153 { get; set; }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool P_153Specified { get; set; }

        /// <remarks/>
        public decimal P_154 { get; set; }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool P_154Specified { get; set; }

        /// <remarks/>
        public decimal P_155 { get; set; }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool P_155Specified { get; set; }

        /// <remarks/>
        public decimal P_156 { get; set; }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool P_156Specified { get; set; }

        /// <remarks/>
        public decimal P_157 { get; set; }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool P_157Specified { get; set; }

        /// <remarks/>
        public decimal P_158 { get; set; }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool P_158Specified { get; set; }

        /// <remarks/>
        public decimal P_159 { get; set; }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool P_159Specified { get; set; }

        /// <remarks/>
        public decimal P_160 { get; set; }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool P_160Specified { get; set; }

        /// <remarks/>
        public string P_161 { get; set; }

        /// <remarks/>
        public decimal P_162 { get; set; }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool P_162Specified { get; set; }

        /// <remarks/>
        public decimal P_164 { get; set; }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool P_164Specified { get; set; }

        /// <remarks/>
        public decimal P_165 { get; set; }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool P_165Specified { get; set; }

        /// <remarks/>
        public decimal P_166 { get; set; }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool P_166Specified { get; set; }

        /// <remarks/>
        public decimal P_167 { get; set; }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool P_167Specified { get; set; }

        /// <remarks/>
        public decimal P_168 { get; set; }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool P_168Specified { get; set; }

        /// <remarks/>
        public decimal P_169 { get; set; }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool P_169Specified { get; set; }

        /// <remarks/>
        public decimal P_170 { get; set; }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool P_170Specified { get; set; }

        /// <remarks/>
        public decimal P_171 { get; set; }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool P_171Specified { get; set; }

        /// <remarks/>
        public decimal P_172 { get; set; }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool P_172Specified { get; set; }

        /// <remarks/>
        public decimal P_173 { get; set; }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool P_173Specified { get; set; }

        /// <remarks/>
        public decimal P_174 { get; set; }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool P_174Specified { get; set; }

        /// <remarks/>
        public decimal P_175 { get; set; }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool P_175Specified { get; set; }

        /// <remarks/>
        public decimal P_176 { get; set; }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool P_176Specified { get; set; }

        /// <remarks/>
        public decimal P_177 { get; set; }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool P_177Specified { get; set; }

        /// <remarks/>
        public decimal P_178 { get; set; }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool P_178Specified { get; set; }

        /// <remarks/>
        public decimal P_179 { get; set; }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool P_179Specified { get; set; }

        /// <remarks/>
        public decimal P_180 { get; set; }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool P_180Specified { get; set; }

        /// <remarks/>
        public decimal P_181 { get; set; }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool P_181Specified { get; set; }

        /// <remarks/>
        public decimal P_182 { get; set; }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool P_182Specified { get; set; }

        /// <remarks/>
        public decimal P_183 { get; set; }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool P_183Specified { get; set; }

        /// <remarks/>
        public decimal P_184 { get; set; }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool P_184Specified { get; set; }

        /// <remarks/>
        public decimal P_185 { get; set; }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool P_185Specified { get; set; }

        /// <remarks/>
        public decimal P_186 { get; set; }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool P_186Specified { get; set; }

        /// <remarks/>
        public decimal P_187 { get; set; }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool P_187Specified { get; set; }

        /// <remarks/>
        public decimal P_188 { get; set; }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool P_188Specified { get; set; }

        /// <remarks/>
        public decimal P_189 { get; set; }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool P_189Specified { get; set; }

        /// <remarks/>
        public decimal P_190 { get; set; }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool P_190Specified { get; set; }

        /// <remarks/>
        public decimal P_191 { get; set; }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool P_191Specified { get; set; }

        /// <remarks/>
        public decimal P_192 { get; set; }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool P_192Specified { get; set; }

        /// <remarks/>
        public decimal P_193 { get; set; }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool P_193Specified { get; set; }

        /// <remarks/>
        public decimal P_194 { get; set; }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool P_194Specified { get; set; }

        /// <remarks/>
        public decimal P_195 { get; set; }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool P_195Specified { get; set; }

        /// <remarks/>
        public decimal P_196 { get; set; }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool P_196Specified { get; set; }

        /// <remarks/>
        public decimal P_197 { get; set; }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool P_197Specified { get; set; }

        /// <remarks/>
        public decimal P_198 { get; set; }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool P_198Specified { get; set; }

        /// <remarks/>
        public decimal P_199 { get; set; }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool P_199Specified { get; set; }

        /// <remarks/>
        public decimal P_200 { get; set; }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool P_200Specified { get; set; }

        /// <remarks/>
        public decimal P_201 { get; set; }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool P_201Specified { get; set; }

        /// <remarks/>
        public decimal P_202 { get; set; }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool P_202Specified { get; set; }

        /// <remarks/>
        public decimal P_203 { get; set; }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool P_203Specified { get; set; }

        /// <remarks/>
        public decimal P_204 { get; set; }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool P_204Specified { get; set; }

        /// <remarks/>
        public decimal P_205 { get; set; }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool P_205Specified { get; set; }

        /// <remarks/>
        public decimal P_206 { get; set; }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool P_206Specified { get; set; }

        /// <remarks/>
        public decimal P_207 { get; set; }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool P_207Specified { get; set; }

        /// <remarks/>
        public decimal P_208 { get; set; }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool P_208Specified { get; set; }

        /// <remarks/>
        public decimal P_209 { get; set; }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool P_209Specified { get; set; }

        /// <remarks/>
        public decimal P_210 { get; set; }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool P_210Specified { get; set; }

        /// <remarks/>
        public decimal P_211 { get; set; }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool P_211Specified { get; set; }

        /// <remarks/>
        public decimal P_212 { get; set; }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool P_212Specified { get; set; }

        /// <remarks/>
        public decimal P_213 { get; set; }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool P_213Specified { get; set; }

        /// <remarks/>
        public decimal P_214 { get; set; }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool P_214Specified { get; set; }

        /// <remarks/>
        public decimal P_215 { get; set; }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool P_215Specified { get; set; }

        /// <remarks/>
        public decimal P_216 { get; set; }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool P_216Specified { get; set; }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("P_217", typeof(decimal))]
        [System.Xml.Serialization.XmlElementAttribute("P_218", typeof(decimal))]
        [System.Xml.Serialization.XmlChoiceIdentifierAttribute("ItemElementName")]
        public decimal Item { get; set; }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public ItemChoiceType ItemElementName { get; set; }

        /// <remarks/>
        public decimal P_219 { get; set; }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool P_219Specified { get; set; }

        /// <remarks/>
        public decimal P_220 { get; set; }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool P_220Specified { get; set; }

        /// <remarks/>
        public decimal P_221 { get; set; }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool P_221Specified { get; set; }

        /// <remarks/>
        public decimal P_222 { get; set; }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool P_222Specified { get; set; }

        /// <remarks/>
        public decimal P_223 { get; set; }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool P_223Specified { get; set; }

        /// <remarks/>
        public decimal P_224 { get; set; }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool P_224Specified { get; set; }

        /// <remarks/>
        public decimal P_225 { get; set; }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool P_225Specified { get; set; }

        /// <remarks/>
        public decimal P_226 { get; set; }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool P_226Specified { get; set; }

        /// <remarks/>
        public decimal P_227 { get; set; }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool P_227Specified { get; set; }

        /// <remarks/>
        public decimal P_228 { get; set; }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool P_228Specified { get; set; }

        /// <remarks/>
        public decimal P_229 { get; set; }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool P_229Specified { get; set; }

        /// <remarks/>
        public decimal P_230 { get; set; }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool P_230Specified { get; set; }

        /// <remarks/>
        public decimal P_231 { get; set; }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool P_231Specified { get; set; }

        /// <remarks/>
        public decimal P_232 { get; set; }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool P_232Specified { get; set; }

        /// <remarks/>
        public decimal P_233 { get; set; }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool P_233Specified { get; set; }

        /// <remarks/>
        public decimal P_234 { get; set; }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool P_234Specified { get; set; }

        /// <remarks/>
        public decimal P_235 { get; set; }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool P_235Specified { get; set; }

        /// <remarks/>
        public decimal P_236 { get; set; }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool P_236Specified { get; set; }

        /// <remarks/>
        public decimal P_237 { get; set; }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool P_237Specified { get; set; }

        /// <remarks/>
        public decimal P_238 { get; set; }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool P_238Specified { get; set; }

        /// <remarks/>
        public decimal P_239 { get; set; }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool P_239Specified { get; set; }

        /// <remarks/>
        public decimal P_240 { get; set; }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool P_240Specified { get; set; }

        /// <remarks/>
        public decimal P_241 { get; set; }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool P_241Specified { get; set; }

        /// <remarks/>
        public decimal P_242 { get; set; }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool P_242Specified { get; set; }

        /// <remarks/>
        public decimal P_243 { get; set; }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool P_243Specified { get; set; }

        /// <remarks/>
        public decimal P_244 { get; set; }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool P_244Specified { get; set; }

        /// <remarks/>
        public decimal P_245 { get; set; }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool P_245Specified { get; set; }

        /// <remarks/>
        public decimal P_246 { get; set; }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool P_246Specified { get; set; }

        /// <remarks/>
        public decimal P_247 { get; set; }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool P_247Specified { get; set; }

        /// <remarks/>
        public decimal P_248 { get; set; }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool P_248Specified { get; set; }

        /// <remarks/>
        public decimal P_249 { get; set; }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool P_249Specified { get; set; }

        /// <remarks/>
        public decimal P_250 { get; set; }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool P_250Specified { get; set; }

        /// <remarks/>
        public decimal P_251 { get; set; }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool P_251Specified { get; set; }

        /// <remarks/>
        public decimal P_252 { get; set; }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool P_252Specified { get; set; }

        /// <remarks/>
        public decimal P_253 { get; set; }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool P_253Specified { get; set; }

        /// <remarks/>
        public decimal P_254 { get; set; }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool P_254Specified { get; set; }

        /// <remarks/>
        public decimal P_255 { get; set; }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool P_255Specified { get; set; }

        /// <remarks/>
        public decimal P_256 { get; set; }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool P_256Specified { get; set; }

        /// <remarks/>
        public decimal P_257 { get; set; }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool P_257Specified { get; set; }

        /// <remarks/>
        public decimal P_258 { get; set; }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool P_258Specified { get; set; }

        /// <remarks/>
        public decimal P_259 { get; set; }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool P_259Specified { get; set; }

        /// <remarks/>
        public decimal P_260 { get; set; }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool P_260Specified { get; set; }

        /// <remarks/>
        public decimal P_261 { get; set; }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool P_261Specified { get; set; }

        /// <remarks/>
        public decimal P_262 { get; set; }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool P_262Specified { get; set; }

        /// <remarks/>
        public decimal P_263 { get; set; }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool P_263Specified { get; set; }

        /// <remarks/>
        public decimal P_264 { get; set; }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool P_264Specified { get; set; }

        /// <remarks/>
        public decimal P_265 { get; set; }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool P_265Specified { get; set; }

        /// <remarks/>
        public decimal P_266 { get; set; }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool P_266Specified { get; set; }

        /// <remarks/>
        public decimal P_267 { get; set; }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool P_267Specified { get; set; }

        /// <remarks/>
        public decimal P_268 { get; set; }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool P_268Specified { get; set; }

        /// <remarks/>
        public decimal P_269 { get; set; }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool P_269Specified { get; set; }

        /// <remarks/>
        public decimal P_270 { get; set; }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool P_270Specified { get; set; }

        /// <remarks/>
        public decimal P_271 { get; set; }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool P_271Specified { get; set; }

        /// <remarks/>
        public decimal P_272 { get; set; }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool P_272Specified { get; set; }

        /// <remarks/>
        public decimal P_273 { get; set; }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool P_273Specified { get; set; }

        /// <remarks/>
        public decimal P_274 { get; set; }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool P_274Specified { get; set; }

        /// <remarks/>
        public decimal P_275 { get; set; }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool P_275Specified { get; set; }

        /// <remarks/>
        public decimal P_276 { get; set; }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool P_276Specified { get; set; }

        /// <remarks/>
        public decimal P_277 { get; set; }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool P_277Specified { get; set; }

        /// <remarks/>
        public decimal P_278 { get; set; }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool P_278Specified { get; set; }

        /// <remarks/>
        public decimal P_279 { get; set; }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool P_279Specified { get; set; }

        /// <remarks/>
        public decimal P_280 { get; set; }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool P_280Specified { get; set; }

        /// <remarks/>
        public decimal P_281 { get; set; }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool P_281Specified { get; set; }

        /// <remarks/>
        public decimal P_282 { get; set; }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool P_282Specified { get; set; }

        /// <remarks/>
        public decimal P_283 { get; set; }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool P_283Specified { get; set; }

        /// <remarks/>
        public decimal P_284 { get; set; }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool P_284Specified { get; set; }

        /// <remarks/>
        public decimal P_285 { get; set; }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool P_285Specified { get; set; }

        /// <remarks/>
        public decimal P_286 { get; set; }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool P_286Specified { get; set; }

        /// <remarks/>
        public decimal P_287 { get; set; }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool P_287Specified { get; set; }

        /// <remarks/>
        public decimal P_288 { get; set; }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool P_288Specified { get; set; }

        /// <remarks/>
        public decimal P_289 { get; set; }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool P_289Specified { get; set; }

        /// <remarks/>
        public decimal P_290 { get; set; }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool P_290Specified { get; set; }

        /// <remarks/>
        public decimal P_291 { get; set; }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool P_291Specified { get; set; }

        /// <remarks/>
        public decimal P_292 { get; set; }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool P_292Specified { get; set; }

        /// <remarks/>
        public decimal P_293 { get; set; }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool P_293Specified { get; set; }

        /// <remarks/>
        public decimal P_294 { get; set; }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool P_294Specified { get; set; }

        /// <remarks/>
        public decimal P_295 { get; set; }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool P_295Specified { get; set; }

        /// <remarks/>
        public decimal P_296 { get; set; }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool P_296Specified { get; set; }

        /// <remarks/>
        public decimal P_297 { get; set; }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool P_297Specified { get; set; }

        /// <remarks/>
        public decimal P_298 { get; set; }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool P_298Specified { get; set; }

        /// <remarks/>
        public decimal P_299 { get; set; }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool P_299Specified { get; set; }

        /// <remarks/>
        public decimal P_300 { get; set; }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool P_300Specified { get; set; }

        /// <remarks/>
        public decimal P_301 { get; set; }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool P_301Specified { get; set; }

        /// <remarks/>
        public decimal P_302 { get; set; }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool P_302Specified { get; set; }

        /// <remarks/>
        public decimal P_303 { get; set; }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool P_303Specified { get; set; }

        /// <remarks/>
        public decimal P_304 { get; set; }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool P_304Specified { get; set; }

        /// <remarks/>
        public decimal P_305 { get; set; }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool P_305Specified { get; set; }

        /// <remarks/>
        public decimal P_306 { get; set; }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool P_306Specified { get; set; }

        /// <remarks/>
        public decimal P_307 { get; set; }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool P_307Specified { get; set; }

        /// <remarks/>
        public decimal P_308 { get; set; }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool P_308Specified { get; set; }

        /// <remarks/>
        public decimal P_309 { get; set; }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool P_309Specified { get; set; }

        /// <remarks/>
        public decimal P_310 { get; set; }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool P_310Specified { get; set; }

        /// <remarks/>
        public decimal P_311 { get; set; }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool P_311Specified { get; set; }

        /// <remarks/>
        public decimal P_312 { get; set; }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool P_312Specified { get; set; }

        /// <remarks/>
        public decimal P_313 { get; set; }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool P_313Specified { get; set; }

        /// <remarks/>
        public decimal P_314 { get; set; }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool P_314Specified { get; set; }

        /// <remarks/>
        public decimal P_315 { get; set; }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool P_315Specified { get; set; }

        /// <remarks/>
        public decimal P_316 { get; set; }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool P_316Specified { get; set; }

        /// <remarks/>
        public decimal P_317 { get; set; }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool P_317Specified { get; set; }

        /// <remarks/>
        public decimal P_318 { get; set; }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool P_318Specified { get; set; }

        /// <remarks/>
        public decimal P_319 { get; set; }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool P_319Specified { get; set; }

        /// <remarks/>
        public decimal P_320 { get; set; }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool P_320Specified { get; set; }

        /// <remarks/>
        public decimal P_321 { get; set; }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool P_321Specified { get; set; }

        /// <remarks/>
        public decimal P_322 { get; set; }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool P_322Specified { get; set; }

        /// <remarks/>
        public decimal P_323 { get; set; }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool P_323Specified { get; set; }

        /// <remarks/>
        public decimal P_324 { get; set; }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool P_324Specified { get; set; }

        /// <remarks/>
        public decimal P_325 { get; set; }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool P_325Specified { get; set; }

        /// <remarks/>
        public decimal P_326 { get; set; }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool P_326Specified { get; set; }

        /// <remarks/>
        public decimal P_327 { get; set; }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool P_327Specified { get; set; }

        /// <remarks/>
        public decimal P_328 { get; set; }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool P_328Specified { get; set; }

        /// <remarks/>
        public decimal P_329 { get; set; }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool P_329Specified { get; set; }

        /// <remarks/>
        public decimal P_330 { get; set; }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool P_330Specified { get; set; }

        /// <remarks/>
        public decimal P_331 { get; set; }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool P_331Specified { get; set; }

        /// <remarks/>
        public decimal P_332 { get; set; }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool P_332Specified { get; set; }

        /// <remarks/>
        public decimal P_333 { get; set; }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool P_333Specified { get; set; }

        /// <remarks/>
        public decimal P_334 { get; set; }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool P_334Specified { get; set; }

        /// <remarks/>
        public decimal P_335 { get; set; }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool P_335Specified { get; set; }

        /// <remarks/>
        public decimal P_336 { get; set; }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool P_336Specified { get; set; }

        /// <remarks/>
        public decimal P_337 { get; set; }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool P_337Specified { get; set; }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("P_338", typeof(decimal))]
        [System.Xml.Serialization.XmlElementAttribute("P_340", typeof(decimal))]
        [System.Xml.Serialization.XmlChoiceIdentifierAttribute("Item1ElementName")]
        public decimal Item1 { get; set; }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public Item1ChoiceType Item1ElementName { get; set; }

        /// <remarks/>
        public decimal P_339 { get; set; }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool P_339Specified { get; set; }

        /// <remarks/>
        public decimal P_341 { get; set; }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool P_341Specified { get; set; }

        /// <remarks/>
        public decimal P_342 { get; set; }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool P_342Specified { get; set; }

        /// <remarks/>
        public decimal P_343 { get; set; }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool P_343Specified { get; set; }

        /// <remarks/>
        public decimal P_344 { get; set; }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool P_344Specified { get; set; }

        /// <remarks/>
        public decimal P_345 { get; set; }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool P_345Specified { get; set; }

        /// <remarks/>
        public decimal P_346 { get; set; }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool P_346Specified { get; set; }

        /// <remarks/>
        public decimal P_347 { get; set; }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool P_347Specified { get; set; }

        /// <remarks/>
        public decimal P_348 { get; set; }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool P_348Specified { get; set; }

        /// <remarks/>
        public decimal P_349 { get; set; }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool P_349Specified { get; set; }

        /// <remarks/>
        public decimal P_350 { get; set; }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool P_350Specified { get; set; }

        /// <remarks/>
        public decimal P_351 { get; set; }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool P_351Specified { get; set; }

        /// <remarks/>
        public decimal P_352 { get; set; }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool P_352Specified { get; set; }

        /// <remarks/>
        public decimal P_353 { get; set; }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool P_353Specified { get; set; }

        /// <remarks/>
        public decimal P_354 { get; set; }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool P_354Specified { get; set; }

        /// <remarks/>
        public decimal P_355 { get; set; }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool P_355Specified { get; set; }

        /// <remarks/>
        public decimal P_356 { get; set; }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool P_356Specified { get; set; }

        /// <remarks/>
        public decimal P_357 { get; set; }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool P_357Specified { get; set; }

        /// <remarks/>
        public decimal P_358 { get; set; }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool P_358Specified { get; set; }

        /// <remarks/>
        public decimal P_359 { get; set; }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool P_359Specified { get; set; }

        /// <remarks/>
        public decimal P_360 { get; set; }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool P_360Specified { get; set; }

        /// <remarks/>
        public decimal P_361 { get; set; }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool P_361Specified { get; set; }

        /// <remarks/>
        public decimal P_362 { get; set; }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool P_362Specified { get; set; }

        /// <remarks/>
        public decimal P_363 { get; set; }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool P_363Specified { get; set; }

        /// <remarks/>
        public decimal P_364 { get; set; }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool P_364Specified { get; set; }

        /// <remarks/>
        public decimal P_365 { get; set; }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool P_365Specified { get; set; }

        /// <remarks/>
        public decimal P_366 { get; set; }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool P_366Specified { get; set; }

        /// <remarks/>
        public decimal P_367 { get; set; }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool P_367Specified { get; set; }

        /// <remarks/>
        public decimal P_368 { get; set; }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool P_368Specified { get; set; }

        /// <remarks/>
        public decimal P_369 { get; set; }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool P_369Specified { get; set; }

        /// <remarks/>
        public decimal P_370 { get; set; }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool P_370Specified { get; set; }

        /// <remarks/>
        public decimal P_371 { get; set; }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool P_371Specified { get; set; }

        /// <remarks/>
        public decimal P_372 { get; set; }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool P_372Specified { get; set; }

        /// <remarks/>
        public decimal P_373 { get; set; }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool P_373Specified { get; set; }

        /// <remarks/>
        public decimal P_374 { get; set; }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool P_374Specified { get; set; }

        /// <remarks/>
        public decimal P_375 { get; set; }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool P_375Specified { get; set; }

        /// <remarks/>
        public decimal P_376 { get; set; }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool P_376Specified { get; set; }

        /// <remarks/>
        public decimal P_377 { get; set; }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool P_377Specified { get; set; }

        /// <remarks/>
        public decimal P_378 { get; set; }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool P_378Specified { get; set; }

        /// <remarks/>
        public decimal P_379 { get; set; }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool P_379Specified { get; set; }

        /// <remarks/>
        public decimal P_380 { get; set; }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool P_380Specified { get; set; }

        /// <remarks/>
        public decimal P_381 { get; set; }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool P_381Specified { get; set; }

        /// <remarks/>
        public decimal P_382 { get; set; }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool P_382Specified { get; set; }

        /// <remarks/>
        public decimal P_383 { get; set; }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool P_383Specified { get; set; }

        /// <remarks/>
        public decimal P_384 { get; set; }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool P_384Specified { get; set; }

        /// <remarks/>
        public decimal P_385 { get; set; }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool P_385Specified { get; set; }

        /// <remarks/>
        public decimal P_386 { get; set; }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool P_386Specified { get; set; }

        /// <remarks/>
        public decimal P_387 { get; set; }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool P_387Specified { get; set; }

        /// <remarks/>
        public decimal P_388 { get; set; }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool P_388Specified { get; set; }

        /// <remarks/>
        public decimal P_389 { get; set; }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool P_389Specified { get; set; }

        /// <remarks/>
        public decimal P_390 { get; set; }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool P_390Specified { get; set; }

        /// <remarks/>
        public decimal P_391 { get; set; }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool P_391Specified { get; set; }

        /// <remarks/>
        public decimal P_392 { get; set; }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool P_392Specified { get; set; }

        /// <remarks/>
        public decimal P_393 { get; set; }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool P_393Specified { get; set; }

        /// <remarks/>
        public decimal P_394 { get; set; }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool P_394Specified { get; set; }

        /// <remarks/>
        public decimal P_395 { get; set; }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool P_395Specified { get; set; }

        /// <remarks/>
        public decimal P_396 { get; set; }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool P_396Specified { get; set; }

        /// <remarks/>
        public decimal P_397 { get; set; }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool P_397Specified { get; set; }

        /// <remarks/>
        public decimal P_398 { get; set; }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool P_398Specified { get; set; }

        /// <remarks/>
        public decimal P_399 { get; set; }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool P_399Specified { get; set; }

        /// <remarks/>
        public decimal P_400 { get; set; }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool P_400Specified { get; set; }

        /// <remarks/>
        public decimal P_401 { get; set; }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool P_401Specified { get; set; }

        /// <remarks/>
        public decimal P_402 { get; set; }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool P_402Specified { get; set; }

        /// <remarks/>
        public decimal P_403 { get; set; }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool P_403Specified { get; set; }

        /// <remarks/>
        public decimal P_404 { get; set; }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool P_404Specified { get; set; }

        /// <remarks/>
        public decimal P_405 { get; set; }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool P_405Specified { get; set; }

        /// <remarks/>
        public decimal P_406 { get; set; }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool P_406Specified { get; set; }

        /// <remarks/>
        public decimal P_407 { get; set; }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool P_407Specified { get; set; }

        /// <remarks/>
        public decimal P_408 { get; set; }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool P_408Specified { get; set; }

        /// <remarks/>
        public decimal P_409 { get; set; }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool P_409Specified { get; set; }

        /// <remarks/>
        public decimal P_410 { get; set; }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool P_410Specified { get; set; }

        /// <remarks/>
        public decimal P_411 { get; set; }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool P_411Specified { get; set; }

        /// <remarks/>
        public decimal P_412 { get; set; }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool P_412Specified { get; set; }

        /// <remarks/>
        public decimal P_413 { get; set; }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool P_413Specified { get; set; }

        /// <remarks/>
        public decimal P_414 { get; set; }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool P_414Specified { get; set; }

        /// <remarks/>
        public string P_415 { get; set; }

        /// <remarks/>
        public decimal P_416 { get; set; }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool P_416Specified { get; set; }

        /// <remarks/>
        public string P_417 { get; set; }

        /// <remarks/>
        public sbyte P_418 { get; set; }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool P_418Specified { get; set; }

        /// <remarks/>
        public string P_419 { get; set; }

        /// <remarks/>
        public string P_420 { get; set; }

        /// <remarks/>
        public decimal P_421 { get; set; }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool P_421Specified { get; set; }

        /// <remarks/>
        public decimal P_423 { get; set; }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool P_423Specified { get; set; }

        /// <remarks/>
        public decimal P_424 { get; set; }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool P_424Specified { get; set; }

        /// <remarks/>
        public decimal P_428 { get; set; }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool P_428Specified { get; set; }

        /// <remarks/>
        public string P_429 { get; set; }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://crd.gov.pl/wzor/2018/12/12/6397/")]
    public class DeklaracjaZalaczniki {

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Namespace="http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2018/11/30/eD/PITB36S/")]
        public Zalacznik_PIT_B[] Zalacznik_PIT_B { get; set; }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Namespace="http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2018/11/30/eD/PITO3X/")]
        public Zalacznik_PIT_O Zalacznik_PIT_O { get; set; }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Namespace="http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2018/11/30/eD/PITZ36S/")]
        public Zalacznik_PIT_Z Zalacznik_PIT_Z { get; set; }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Namespace="http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2018/11/30/eD/PITBR36S/")]
        public Zalacznik_PIT_BR Zalacznik_PIT_BR { get; set; }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Namespace="http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2018/11/30/eD/PITZG36S/")]
        public Zalacznik_PIT_ZG[] Zalacznik_PIT_ZG { get; set; }
    }
}
