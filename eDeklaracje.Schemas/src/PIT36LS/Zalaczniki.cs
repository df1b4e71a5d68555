namespace eDeklaracje.Schemas.PIT36LS
{
    using System.Xml.Serialization;

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://crd.gov.pl/wzor/2018/12/10/6352/")]
    public class PozycjeSzczegolowe {

        /// <remarks/>
        public sbyte P_10 { get; set; }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool P_10Specified { get; set; }

        /// <remarks/>
        public sbyte P_11B { get; set; }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool P_11BSpecified { get; set; }

        /// <remarks/>
        public string P_12_2 { get; set; }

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
        public string P_24 { get; set; }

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
        [System.Xml.Serialization.XmlElementAttribute("P_54", typeof(decimal))]
        [System.Xml.Serialization.XmlElementAttribute("P_55", typeof(decimal))]
        [System.Xml.Serialization.XmlChoiceIdentifierAttribute("ItemElementName")]
        public decimal Item { get; set; }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public ItemChoiceType ItemElementName { get; set; }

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
        [System.Xml.Serialization.XmlElementAttribute("P_114", typeof(decimal))]
        [System.Xml.Serialization.XmlElementAttribute("P_115", typeof(decimal))]
        [System.Xml.Serialization.XmlChoiceIdentifierAttribute("Item1ElementName")]
        public decimal Item1 { get; set; }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public Item1ChoiceType Item1ElementName { get; set; }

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
        public string P_141 { get; set; }

        /// <remarks/>
        public decimal P_142 { get; set; }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool P_142Specified { get; set; }

        /// <remarks/>
        public string P_143 { get; set; }

        /// <remarks/>
        public sbyte P_144 { get; set; }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool P_144Specified { get; set; }

        /// <remarks/>
        public string P_145 { get; set; }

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
        public decimal P_149 { get; set; }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool P_149Specified { get; set; }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://crd.gov.pl/wzor/2018/12/10/6352/")]
    public enum TKodFormularza {

        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("PIT-36LS")]
        PIT36LS,
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2018/11/30/eD/PITB36LS/")]
    public enum TKodFormularza_PIT_B {

        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("PIT/B")]
        PITB,
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2018/11/30/eD/PITBR36LS/")]
    public enum TKodFormularza_PIT_BR {

        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("PIT/BR")]
        PITBR,
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2018/11/30/eD/PITBR36LS/")]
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
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2018/11/30/eD/PITBR36LS/")]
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
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2018/11/30/eD/PITZ36LS/")]
    public class Zalacznik_PIT_Z {

        /// <remarks/>
        public TNaglowek_PIT_Z Naglowek { get; set; }

        /// <remarks/>
        public Zalacznik_PIT_ZPozycjeSzczegolowe PozycjeSzczegolowe { get; set; }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2018/11/30/eD/PITZ36LS/")]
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
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2018/11/30/eD/PITZ36LS/")]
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
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2018/11/30/eD/PITZ36LS/")]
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
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2018/11/30/eD/PITZ36LS/")]
    public enum TKodFormularza_PIT_Z {

        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("PIT/Z")]
        PITZ,
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2018/11/30/eD/PITZG36LS/")]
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
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2018/11/30/eD/PITZG36LS/")]
    public class Zalacznik_PIT_ZGPozycjeSzczegolowe {

        /// <remarks/>
        public TKodKraju P_7 { get; set; }

        /// <remarks/>
        public decimal P_30 { get; set; }

        /// <remarks/>
        public decimal P_31 { get; set; }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2018/11/30/eD/PITZG36LS/")]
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
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2018/11/30/eD/PITZG36LS/")]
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
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2018/11/30/eD/PITZG36LS/")]
    public enum TKodFormularza_PIT_ZG {

        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("PIT/ZG")]
        PITZG,
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2018/11/30/eD/PITMIT36LS/")]
    public class Zalacznik_PIT_MIT {
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2018/11/30/eD/SPRMT/")]
    public class Zalacznik_SPR_MT {
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2018/08/24/eD/ORDZU/")]
    public class Zalacznik_ORDZU {
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(IncludeInSchema=false)]
    public enum Item1ChoiceType {

        /// <remarks/>
        P_114,

        /// <remarks/>
        P_115,
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(IncludeInSchema=false)]
    public enum ItemChoiceType {

        /// <remarks/>
        P_54,

        /// <remarks/>
        P_55,
    }
}
