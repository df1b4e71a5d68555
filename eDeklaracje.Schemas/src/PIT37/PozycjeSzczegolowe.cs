namespace eDeklaracje.Schemas.PIT37 {
    using System.Xml.Serialization;

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://crd.gov.pl/wzor/2020/01/15/9019/")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://crd.gov.pl/wzor/2020/01/15/9019/", IsNullable=false)]
    public partial class PozycjeSzczegolowe {
        
        private sbyte p_6Field;
        
        private sbyte p_7Field;
        
        private bool p_7FieldSpecified;
        
        private sbyte p_8Field;
        
        private bool p_8FieldSpecified;
        
        private sbyte p_11Field;
        
        private bool p_11FieldSpecified;
        
        private decimal p_36Field;

        private bool p_36FieldSpecified;

        private decimal p_37Field;

        private bool p_37FieldSpecified;

        private decimal p_38Field;

        private bool p_38FieldSpecified;

        private decimal p_39Field;

        private bool p_39FieldSpecified;

        private decimal p_40Field;

        private decimal p_41Field;

        private bool p_41FieldSpecified;

        private decimal p_42Field;

        private decimal p_43Field;

        private bool p_43FieldSpecified;
        
        private string p_44Field;
        
        private decimal p_45Field;

        private bool p_45FieldSpecified;

        private decimal p_46Field;

        private bool p_46FieldSpecified;

        private decimal p_47Field;

        private decimal p_48Field;
        
        private string p_49Field;
        
        private decimal p_50Field;
        
        private decimal p_51Field;

        private bool p_51FieldSpecified;

        private decimal p_52Field;

        private decimal p_53Field;

        private bool p_53FieldSpecified;
        
        private string p_54Field;
        
        private decimal p_55Field;

        private bool p_55FieldSpecified;

        private decimal p_56Field;

        private bool p_56FieldSpecified;

        private decimal p_57Field;

        private decimal p_58Field;

        private bool p_58FieldSpecified;

        private decimal p_59Field;

        private decimal p_60Field;

        private bool p_60FieldSpecified;
        
        private string p_61Field;
        
        private decimal p_62Field;

        private bool p_62FieldSpecified;

        private decimal p_63Field;

        private bool p_63FieldSpecified;

        private decimal p_64Field;

        private decimal p_65Field;

        private bool p_65FieldSpecified;

        private decimal p_66Field;

        private decimal p_67Field;

        private bool p_67FieldSpecified;
        
        private string p_68Field;
        
        private decimal p_69Field;
        
        private decimal p_70Field;

        private bool p_70FieldSpecified;

        private decimal p_71Field;
        
        private string p_72Field;
        
        private decimal p_73Field;
        
        private decimal p_74Field;

        private bool p_74FieldSpecified;

        private decimal p_75Field;
        
        private decimal p_76Field;

        private bool p_76FieldSpecified;
        
        private string p_77Field;
        
        private decimal p_78Field;

        private bool p_78FieldSpecified;

        private decimal p_79Field;

        private bool p_79FieldSpecified;

        private decimal p_80Field;

        private decimal p_81Field;
        
        private string p_82Field;
        
        private decimal p_83Field;
        
        private decimal p_84Field;

        private bool p_84FieldSpecified;

        private decimal p_85Field;

        private decimal p_86Field;

        private bool p_86FieldSpecified;
        
        private string p_87Field;
        
        private decimal p_88Field;

        private bool p_88FieldSpecified;

        private decimal p_89Field;

        private bool p_89FieldSpecified;

        private decimal p_90Field;

        private decimal p_91Field;

        private bool p_91FieldSpecified;

        private decimal p_92Field;

        private decimal p_93Field;

        private bool p_93FieldSpecified;
        
        private string p_94Field;
        
        private decimal p_95Field;

        private bool p_95FieldSpecified;

        private decimal p_96Field;

        private bool p_96FieldSpecified;

        private decimal p_97Field;

        private decimal p_98Field;

        private bool p_98FieldSpecified;

        private decimal p_99Field;

        private decimal p_100Field;

        private bool p_100FieldSpecified;
        
        private string p_101Field;
        
        private decimal p_102Field;
        
        private decimal p_103Field;

        private bool p_103FieldSpecified;

        private decimal p_104Field;
        
        private string p_105Field;
        
        private decimal p_106Field;

        private bool p_106FieldSpecified;

        private decimal p_107Field;

        private bool p_107FieldSpecified;

        private decimal p_108Field;

        private bool p_108FieldSpecified;

        private decimal p_109Field;

        private bool p_109FieldSpecified;

        private decimal p_110Field;

        private bool p_110FieldSpecified;

        private decimal p_111Field;
        
        private decimal p_112Field;

        private bool p_112FieldSpecified;
        
        private string p_113Field;
        
        private decimal p_114Field;
        
        private decimal p_115Field;

        private bool p_115FieldSpecified;

        private decimal p_116Field;

        private bool p_116FieldSpecified;

        private decimal p_117Field;

        private bool p_117FieldSpecified;

        private decimal p_118Field;

        private bool p_118FieldSpecified;

        private decimal p_119Field;

        private bool p_119FieldSpecified;

        private decimal p_120Field;

        private bool p_120FieldSpecified;

        private decimal p_121Field;

        private bool p_121FieldSpecified;
        
        private string p_122Field;
        
        private string itemField;
        
        private ItemChoiceType itemElementNameField;
        
        private decimal p_125Field;

        private bool p_125FieldSpecified;

        private decimal p_127Field;

        private bool p_127FieldSpecified;

        private decimal p_126Field;

        private bool p_126FieldSpecified;

        private decimal p_128Field;

        private bool p_128FieldSpecified;

        private decimal p_129Field;
        
        private decimal p_130Field;
        
        private decimal p_131Field;

        private bool p_131FieldSpecified;
        
        private string p_132Field;
        
        private decimal p_133Field;

        private bool p_133FieldSpecified;
        
        private string p_134Field;
        
        private sbyte p_135Field;

        private bool p_135FieldSpecified;
        
        private string p_136Field;
        
        private sbyte p_137Field;

        private bool p_137FieldSpecified;
        
        private string p_138Field;
        
        private object[] itemsField;
        
        private ItemsChoiceType[] itemsElementNameField;
        
        private sbyte p_144_1Field;

        private bool p_144_1FieldSpecified;

        private sbyte p_144_2Field;

        private bool p_144_2FieldSpecified;
        
        private string p_145Field;
        
        private TKodKrajuWydania p_146AField;

        private bool p_146AFieldSpecified;
        
        private string p_147_2Field;
        
        private string p_147_1Field;
        
        private sbyte p_148_1Field;

        private bool p_148_1FieldSpecified;

        private sbyte p_148_2Field;

        private bool p_148_2FieldSpecified;

        /// <remarks/>
        public sbyte P_6 {
            get {
                return this.p_6Field;
            }
            set {
                this.p_6Field = value;
            }
        }
        
        /// <remarks/>
        public sbyte P_7 {
            get {
                return this.p_7Field;
            }
            set {
                this.p_7Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool P_7Specified {
            get {
                return this.p_7FieldSpecified;
            }
            set {
                this.p_7FieldSpecified = value;
            }
        }
        
        /// <remarks/>
        public sbyte P_8 {
            get {
                return this.p_8Field;
            }
            set {
                this.p_8Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool P_8Specified {
            get {
                return this.p_8FieldSpecified;
            }
            set {
                this.p_8FieldSpecified = value;
            }
        }
        
        /// <remarks/>
        public sbyte P_11
        {
            get
            {
                return this.p_11Field;
            }
            set
            {
                this.p_11Field = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool P_11Specified
        {
            get
            {
                return this.p_11FieldSpecified;
            }
            set
            {
                this.p_11FieldSpecified = value;
            }
        }

        /// <remarks/>
        public decimal P_36
        {
            get
            {
                return this.p_36Field;
            }
            set
            {
                this.p_36Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool P_36Specified
        {
            get
            {
                return this.p_36FieldSpecified;
            }
            set
            {
                this.p_36FieldSpecified = value;
            }
        }
        
        /// <remarks/>
        public decimal P_37
        {
            get
            {
                return this.p_37Field;
            }
            set
            {
                this.p_37Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool P_37Specified
        {
            get
            {
                return this.p_37FieldSpecified;
            }
            set
            {
                this.p_37FieldSpecified = value;
            }
        }
        
        /// <remarks/>
        public decimal P_38
        {
            get
            {
                return this.p_38Field;
            }
            set
            {
                this.p_38Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool P_38Specified
        {
            get
            {
                return this.p_38FieldSpecified;
            }
            set
            {
                this.p_38FieldSpecified = value;
            }
        }
        
        /// <remarks/>
        public decimal P_39
        {
            get
            {
                return this.p_39Field;
            }
            set
            {
                this.p_39Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool P_39Specified
        {
            get
            {
                return this.p_39FieldSpecified;
            }
            set
            {
                this.p_39FieldSpecified = value;
            }
        }
        
        /// <remarks/>
        public decimal P_40
        {
            get
            {
                return this.p_40Field;
            }
            set
            {
                this.p_40Field = value;
            }
        }
        
        /// <remarks/>
        public decimal P_41
        {
            get
            {
                return this.p_41Field;
            }
            set
            {
                this.p_41Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool P_41Specified
        {
            get
            {
                return this.p_41FieldSpecified;
            }
            set
            {
                this.p_41FieldSpecified = value;
            }
        }
        
        /// <remarks/>
        public decimal P_42
        {
            get
            {
                return this.p_42Field;
            }
            set
            {
                this.p_42Field = value;
            }
        }
        
        /// <remarks/>
        public decimal P_43
        {
            get
            {
                return this.p_43Field;
            }
            set
            {
                this.p_43Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool P_43Specified
        {
            get
            {
                return this.p_43FieldSpecified;
            }
            set
            {
                this.p_43FieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
        public string P_44
        {
            get
            {
                return this.p_44Field;
            }
            set
            {
                this.p_44Field = value;
            }
        }
        
        /// <remarks/>
        public decimal P_45
        {
            get
            {
                return this.p_45Field;
            }
            set
            {
                this.p_45Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool P_45Specified
        {
            get
            {
                return this.p_45FieldSpecified;
            }
            set
            {
                this.p_45FieldSpecified = value;
            }
        }
        
        /// <remarks/>
        public decimal P_46
        {
            get
            {
                return this.p_46Field;
            }
            set
            {
                this.p_46Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool P_46Specified
        {
            get
            {
                return this.p_46FieldSpecified;
            }
            set
            {
                this.p_46FieldSpecified = value;
            }
        }
        
        /// <remarks/>
        public decimal P_47
        {
            get
            {
                return this.p_47Field;
            }
            set
            {
                this.p_47Field = value;
            }
        }
        
        /// <remarks/>
        public decimal P_48
        {
            get
            {
                return this.p_48Field;
            }
            set
            {
                this.p_48Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
        public string P_49
        {
            get
            {
                return this.p_49Field;
            }
            set
            {
                this.p_49Field = value;
            }
        }
        
        /// <remarks/>
        public decimal P_50
        {
            get
            {
                return this.p_50Field;
            }
            set
            {
                this.p_50Field = value;
            }
        }
        
        /// <remarks/>
        public decimal P_51
        {
            get
            {
                return this.p_51Field;
            }
            set
            {
                this.p_51Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool P_51Specified
        {
            get
            {
                return this.p_51FieldSpecified;
            }
            set
            {
                this.p_51FieldSpecified = value;
            }
        }
        
        /// <remarks/>
        public decimal P_52
        {
            get
            {
                return this.p_52Field;
            }
            set
            {
                this.p_52Field = value;
            }
        }
        
        /// <remarks/>
        public decimal P_53
        {
            get
            {
                return this.p_53Field;
            }
            set
            {
                this.p_53Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool P_53Specified
        {
            get
            {
                return this.p_53FieldSpecified;
            }
            set
            {
                this.p_53FieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
        public string P_54
        {
            get
            {
                return this.p_54Field;
            }
            set
            {
                this.p_54Field = value;
            }
        }
        
        /// <remarks/>
        public decimal P_55
        {
            get
            {
                return this.p_55Field;
            }
            set
            {
                this.p_55Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool P_55Specified
        {
            get
            {
                return this.p_55FieldSpecified;
            }
            set
            {
                this.p_55FieldSpecified = value;
            }
        }
        
        /// <remarks/>
        public decimal P_56
        {
            get
            {
                return this.p_56Field;
            }
            set
            {
                this.p_56Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool P_56Specified
        {
            get
            {
                return this.p_56FieldSpecified;
            }
            set
            {
                this.p_56FieldSpecified = value;
            }
        }
        
        /// <remarks/>
        public decimal P_57
        {
            get
            {
                return this.p_57Field;
            }
            set
            {
                this.p_57Field = value;
            }
        }
        
        /// <remarks/>
        public decimal P_58
        {
            get
            {
                return this.p_58Field;
            }
            set
            {
                this.p_58Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool P_58Specified
        {
            get
            {
                return this.p_58FieldSpecified;
            }
            set
            {
                this.p_58FieldSpecified = value;
            }
        }
        
        /// <remarks/>
        public decimal P_59
        {
            get
            {
                return this.p_59Field;
            }
            set
            {
                this.p_59Field = value;
            }
        }
        
        /// <remarks/>
        public decimal P_60
        {
            get
            {
                return this.p_60Field;
            }
            set
            {
                this.p_60Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool P_60Specified
        {
            get
            {
                return this.p_60FieldSpecified;
            }
            set
            {
                this.p_60FieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
        public string P_61
        {
            get
            {
                return this.p_61Field;
            }
            set
            {
                this.p_61Field = value;
            }
        }
        
        /// <remarks/>
        public decimal P_62
        {
            get
            {
                return this.p_62Field;
            }
            set
            {
                this.p_62Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool P_62Specified
        {
            get
            {
                return this.p_62FieldSpecified;
            }
            set
            {
                this.p_62FieldSpecified = value;
            }
        }
        
        /// <remarks/>
        public decimal P_63
        {
            get
            {
                return this.p_63Field;
            }
            set
            {
                this.p_63Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool P_63Specified
        {
            get
            {
                return this.p_63FieldSpecified;
            }
            set
            {
                this.p_63FieldSpecified = value;
            }
        }
        
        /// <remarks/>
        public decimal P_64
        {
            get
            {
                return this.p_64Field;
            }
            set
            {
                this.p_64Field = value;
            }
        }
        
        /// <remarks/>
        public decimal P_65
        {
            get
            {
                return this.p_65Field;
            }
            set
            {
                this.p_65Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool P_65Specified
        {
            get
            {
                return this.p_65FieldSpecified;
            }
            set
            {
                this.p_65FieldSpecified = value;
            }
        }
        
        /// <remarks/>
        public decimal P_66
        {
            get
            {
                return this.p_66Field;
            }
            set
            {
                this.p_66Field = value;
            }
        }
        
        /// <remarks/>
        public decimal P_67
        {
            get
            {
                return this.p_67Field;
            }
            set
            {
                this.p_67Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool P_67Specified
        {
            get
            {
                return this.p_67FieldSpecified;
            }
            set
            {
                this.p_67FieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
        public string P_68
        {
            get
            {
                return this.p_68Field;
            }
            set
            {
                this.p_68Field = value;
            }
        }
        
        /// <remarks/>
        public decimal P_69
        {
            get
            {
                return this.p_69Field;
            }
            set
            {
                this.p_69Field = value;
            }
        }
        
        /// <remarks/>
        public decimal P_70
        {
            get
            {
                return this.p_70Field;
            }
            set
            {
                this.p_70Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool P_70Specified
        {
            get
            {
                return this.p_70FieldSpecified;
            }
            set
            {
                this.p_70FieldSpecified = value;
            }
        }
        
        /// <remarks/>
        public decimal P_71
        {
            get
            {
                return this.p_71Field;
            }
            set
            {
                this.p_71Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
        public string P_72
        {
            get
            {
                return this.p_72Field;
            }
            set
            {
                this.p_72Field = value;
            }
        }
        /// <remarks/>
        public decimal P_73
        {
            get
            {
                return this.p_73Field;
            }
            set
            {
                this.p_73Field = value;
            }
        }
        
        /// <remarks/>
        public decimal P_74
        {
            get
            {
                return this.p_74Field;
            }
            set
            {
                this.p_74Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool P_74Specified
        {
            get
            {
                return this.p_74FieldSpecified;
            }
            set
            {
                this.p_74FieldSpecified = value;
            }
        }
        
        /// <remarks/>
        public decimal P_75
        {
            get
            {
                return this.p_75Field;
            }
            set
            {
                this.p_75Field = value;
            }
        }
        
        /// <remarks/>
        public decimal P_76
        {
            get
            {
                return this.p_76Field;
            }
            set
            {
                this.p_76Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool P_76Specified
        {
            get
            {
                return this.p_76FieldSpecified;
            }
            set
            {
                this.p_76FieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
        public string P_77
        {
            get
            {
                return this.p_77Field;
            }
            set
            {
                this.p_77Field = value;
            }
        }
        /// <remarks/>
        public decimal P_78
        {
            get
            {
                return this.p_78Field;
            }
            set
            {
                this.p_78Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool P_78Specified
        {
            get
            {
                return this.p_78FieldSpecified;
            }
            set
            {
                this.p_78FieldSpecified = value;
            }
        }
        
        /// <remarks/>
        public decimal P_79
        {
            get
            {
                return this.p_79Field;
            }
            set
            {
                this.p_79Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool P_79Specified
        {
            get
            {
                return this.p_79FieldSpecified;
            }
            set
            {
                this.p_79FieldSpecified = value;
            }
        }
        
        /// <remarks/>
        public decimal P_80
        {
            get
            {
                return this.p_80Field;
            }
            set
            {
                this.p_80Field = value;
            }
        }
        
        /// <remarks/>
        public decimal P_81
        {
            get
            {
                return this.p_81Field;
            }
            set
            {
                this.p_81Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
        public string P_82
        {
            get
            {
                return this.p_82Field;
            }
            set
            {
                this.p_82Field = value;
            }
        }
        
        /// <remarks/>
        public decimal P_83
        {
            get
            {
                return this.p_83Field;
            }
            set
            {
                this.p_83Field = value;
            }
        }
        
        /// <remarks/>
        public decimal P_84
        {
            get
            {
                return this.p_84Field;
            }
            set
            {
                this.p_84Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool P_84Specified
        {
            get
            {
                return this.p_84FieldSpecified;
            }
            set
            {
                this.p_84FieldSpecified = value;
            }
        }
        
        /// <remarks/>
        public decimal P_85
        {
            get
            {
                return this.p_85Field;
            }
            set
            {
                this.p_85Field = value;
            }
        }
        
        /// <remarks/>
        public decimal P_86
        {
            get
            {
                return this.p_86Field;
            }
            set
            {
                this.p_86Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool P_86Specified
        {
            get
            {
                return this.p_86FieldSpecified;
            }
            set
            {
                this.p_86FieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
        public string P_87
        {
            get
            {
                return this.p_87Field;
            }
            set
            {
                this.p_87Field = value;
            }
        }
        
        /// <remarks/>
        public decimal P_88
        {
            get
            {
                return this.p_88Field;
            }
            set
            {
                this.p_88Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool P_88Specified
        {
            get
            {
                return this.p_88FieldSpecified;
            }
            set
            {
                this.p_88FieldSpecified = value;
            }
        }
        
        /// <remarks/>
        public decimal P_89
        {
            get
            {
                return this.p_89Field;
            }
            set
            {
                this.p_89Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool P_89Specified
        {
            get
            {
                return this.p_89FieldSpecified;
            }
            set
            {
                this.p_89FieldSpecified = value;
            }
        }
        
        /// <remarks/>
        public decimal P_90
        {
            get
            {
                return this.p_90Field;
            }
            set
            {
                this.p_90Field = value;
            }
        }
        
        /// <remarks/>
        public decimal P_91
        {
            get
            {
                return this.p_91Field;
            }
            set
            {
                this.p_91Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool P_91Specified
        {
            get
            {
                return this.p_91FieldSpecified;
            }
            set
            {
                this.p_91FieldSpecified = value;
            }
        }
        
        /// <remarks/>
        public decimal P_92
        {
            get
            {
                return this.p_92Field;
            }
            set
            {
                this.p_92Field = value;
            }
        }
        
        /// <remarks/>
        public decimal P_93
        {
            get
            {
                return this.p_93Field;
            }
            set
            {
                this.p_93Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool P_93Specified
        {
            get
            {
                return this.p_93FieldSpecified;
            }
            set
            {
                this.p_93FieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
        public string P_94
        {
            get
            {
                return this.p_94Field;
            }
            set
            {
                this.p_94Field = value;
            }
        }
        
        /// <remarks/>
        public decimal P_95
        {
            get
            {
                return this.p_95Field;
            }
            set
            {
                this.p_95Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool P_95Specified
        {
            get
            {
                return this.p_95FieldSpecified;
            }
            set
            {
                this.p_95FieldSpecified = value;
            }
        }
        
        /// <remarks/>
        public decimal P_96
        {
            get
            {
                return this.p_96Field;
            }
            set
            {
                this.p_96Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool P_96Specified
        {
            get
            {
                return this.p_96FieldSpecified;
            }
            set
            {
                this.p_96FieldSpecified = value;
            }
        }
        
        /// <remarks/>
        public decimal P_97
        {
            get
            {
                return this.p_97Field;
            }
            set
            {
                this.p_97Field = value;
            }
        }
        
        /// <remarks/>
        public decimal P_98
        {
            get
            {
                return this.p_98Field;
            }
            set
            {
                this.p_98Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool P_98Specified
        {
            get
            {
                return this.p_98FieldSpecified;
            }
            set
            {
                this.p_98FieldSpecified = value;
            }
        }
        
        /// <remarks/>
        public decimal P_99
        {
            get
            {
                return this.p_99Field;
            }
            set
            {
                this.p_99Field = value;
            }
        }
        
        /// <remarks/>
        public decimal P_100
        {
            get
            {
                return this.p_100Field;
            }
            set
            {
                this.p_100Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool P_100Specified
        {
            get
            {
                return this.p_100FieldSpecified;
            }
            set
            {
                this.p_100FieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
        public string P_101
        {
            get
            {
                return this.p_101Field;
            }
            set
            {
                this.p_101Field = value;
            }
        }
        
        /// <remarks/>
        public decimal P_102
        {
            get
            {
                return this.p_102Field;
            }
            set
            {
                this.p_102Field = value;
            }
        }
        
        /// <remarks/>
        public decimal P_103
        {
            get
            {
                return this.p_103Field;
            }
            set
            {
                this.p_103Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool P_103Specified
        {
            get
            {
                return this.p_103FieldSpecified;
            }
            set
            {
                this.p_103FieldSpecified = value;
            }
        }
        
        /// <remarks/>
        public decimal P_104
        {
            get
            {
                return this.p_104Field;
            }
            set
            {
                this.p_104Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
        public string P_105
        {
            get
            {
                return this.p_105Field;
            }
            set
            {
                this.p_105Field = value;
            }
        }
        
        /// <remarks/>
        public decimal P_106
        {
            get
            {
                return this.p_106Field;
            }
            set
            {
                this.p_106Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool P_106Specified
        {
            get
            {
                return this.p_106FieldSpecified;
            }
            set
            {
                this.p_106FieldSpecified = value;
            }
        }
        
        /// <remarks/>
        public decimal P_107
        {
            get
            {
                return this.p_107Field;
            }
            set
            {
                this.p_107Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool P_107Specified
        {
            get
            {
                return this.p_107FieldSpecified;
            }
            set
            {
                this.p_107FieldSpecified = value;
            }
        }
        
        /// <remarks/>
        public decimal P_108
        {
            get
            {
                return this.p_108Field;
            }
            set
            {
                this.p_108Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool P_108Specified
        {
            get
            {
                return this.p_108FieldSpecified;
            }
            set
            {
                this.p_108FieldSpecified = value;
            }
        }
        
        /// <remarks/>
        public decimal P_109
        {
            get
            {
                return this.p_109Field;
            }
            set
            {
                this.p_109Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool P_109Specified
        {
            get
            {
                return this.p_109FieldSpecified;
            }
            set
            {
                this.p_109FieldSpecified = value;
            }
        }
        
        /// <remarks/>
        public decimal P_110
        {
            get
            {
                return this.p_110Field;
            }
            set
            {
                this.p_110Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool P_110Specified
        {
            get
            {
                return this.p_110FieldSpecified;
            }
            set
            {
                this.p_110FieldSpecified = value;
            }
        }
        
        /// <remarks/>
        public decimal P_111
        {
            get
            {
                return this.p_111Field;
            }
            set
            {
                this.p_111Field = value;
            }
        }
        
        /// <remarks/>
        public decimal P_112
        {
            get
            {
                return this.p_112Field;
            }
            set
            {
                this.p_112Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool P_112Specified
        {
            get
            {
                return this.p_112FieldSpecified;
            }
            set
            {
                this.p_112FieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
        public string P_113
        {
            get
            {
                return this.p_113Field;
            }
            set
            {
                this.p_113Field = value;
            }
        }
        
        /// <remarks/>
        public decimal P_114
        {
            get
            {
                return this.p_114Field;
            }
            set
            {
                this.p_114Field = value;
            }
        }
        
        /// <remarks/>
        public decimal P_115
        {
            get
            {
                return this.p_115Field;
            }
            set
            {
                this.p_115Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool P_115Specified
        {
            get
            {
                return this.p_115FieldSpecified;
            }
            set
            {
                this.p_115FieldSpecified = value;
            }
        }
        
        /// <remarks/>
        public decimal P_116
        {
            get
            {
                return this.p_116Field;
            }
            set
            {
                this.p_116Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool P_116Specified
        {
            get
            {
                return this.p_116FieldSpecified;
            }
            set
            {
                this.p_116FieldSpecified = value;
            }
        }
        
        /// <remarks/>
        public decimal P_117
        {
            get
            {
                return this.p_117Field;
            }
            set
            {
                this.p_117Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool P_117Specified
        {
            get
            {
                return this.p_117FieldSpecified;
            }
            set
            {
                this.p_117FieldSpecified = value;
            }
        }
        
        /// <remarks/>
        public decimal P_118
        {
            get
            {
                return this.p_118Field;
            }
            set
            {
                this.p_118Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool P_118Specified
        {
            get
            {
                return this.p_118FieldSpecified;
            }
            set
            {
                this.p_118FieldSpecified = value;
            }
        }
        
        /// <remarks/>
        public decimal P_119
        {
            get
            {
                return this.p_119Field;
            }
            set
            {
                this.p_119Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool P_119Specified
        {
            get
            {
                return this.p_119FieldSpecified;
            }
            set
            {
                this.p_119FieldSpecified = value;
            }
        }
        
        /// <remarks/>
        public decimal P_120
        {
            get
            {
                return this.p_120Field;
            }
            set
            {
                this.p_120Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool P_120Specified
        {
            get
            {
                return this.p_120FieldSpecified;
            }
            set
            {
                this.p_120FieldSpecified = value;
            }
        }
        
        /// <remarks/>
        public decimal P_121
        {
            get
            {
                return this.p_121Field;
            }
            set
            {
                this.p_121Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool P_121Specified
        {
            get
            {
                return this.p_121FieldSpecified;
            }
            set
            {
                this.p_121FieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
        public string P_122
        {
            get
            {
                return this.p_122Field;
            }
            set
            {
                this.p_122Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("P_123", typeof(string), DataType="integer")]
        [System.Xml.Serialization.XmlElementAttribute("P_124", typeof(string), DataType="integer")]
        [System.Xml.Serialization.XmlChoiceIdentifierAttribute("ItemElementName")]
        public string Item {
            get {
                return this.itemField;
            }
            set {
                this.itemField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public ItemChoiceType ItemElementName {
            get {
                return this.itemElementNameField;
            }
            set {
                this.itemElementNameField = value;
            }
        }
        
        /// <remarks/>
        public decimal P_125
        {
            get
            {
                return this.p_125Field;
            }
            set
            {
                this.p_125Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool P_125Specified
        {
            get
            {
                return this.p_125FieldSpecified;
            }
            set
            {
                this.p_125FieldSpecified = value;
            }
        }
        
        /// <remarks/>
        public decimal P_127
        {
            get
            {
                return this.p_127Field;
            }
            set
            {
                this.p_127Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool P_127Specified
        {
            get
            {
                return this.p_127FieldSpecified;
            }
            set
            {
                this.p_127FieldSpecified = value;
            }
        }
        
        /// <remarks/>
        public decimal P_126
        {
            get
            {
                return this.p_126Field;
            }
            set
            {
                this.p_126Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool P_126Specified
        {
            get
            {
                return this.p_126FieldSpecified;
            }
            set
            {
                this.p_126FieldSpecified = value;
            }
        }
        
        /// <remarks/>
        public decimal P_128
        {
            get
            {
                return this.p_128Field;
            }
            set
            {
                this.p_128Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool P_128Specified
        {
            get
            {
                return this.p_128FieldSpecified;
            }
            set
            {
                this.p_128FieldSpecified = value;
            }
        }
        
        /// <remarks/>
        public decimal P_129
        {
            get
            {
                return this.p_129Field;
            }
            set
            {
                this.p_129Field = value;
            }
        }
        
        /// <remarks/>
        public decimal P_130
        {
            get
            {
                return this.p_130Field;
            }
            set
            {
                this.p_130Field = value;
            }
        }
        
        /// <remarks/>
        public decimal P_131
        {
            get
            {
                return this.p_131Field;
            }
            set
            {
                this.p_131Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool P_131Specified
        {
            get
            {
                return this.p_131FieldSpecified;
            }
            set
            {
                this.p_131FieldSpecified = value;
            }
        }
        
        /// <remarks/>
        public string P_132
        {
            get
            {
                return this.p_132Field;
            }
            set
            {
                this.p_132Field = value;
            }
        }
        
        /// <remarks/>
        public decimal P_133
        {
            get
            {
                return this.p_133Field;
            }
            set
            {
                this.p_133Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool P_133Specified
        {
            get
            {
                return this.p_133FieldSpecified;
            }
            set
            {
                this.p_133FieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string P_134
        {
            get
            {
                return this.p_134Field;
            }
            set
            {
                this.p_134Field = value;
            }
        }
        
        /// <remarks/>
        public sbyte P_135
        {
            get
            {
                return this.p_135Field;
            }
            set
            {
                this.p_135Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool P_135Specified
        {
            get
            {
                return this.p_135FieldSpecified;
            }
            set
            {
                this.p_135FieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string P_136
        {
            get
            {
                return this.p_136Field;
            }
            set
            {
                this.p_136Field = value;
            }
        }
        
        /// <remarks/>
        public sbyte P_137
        {
            get
            {
                return this.p_137Field;
            }
            set
            {
                this.p_137Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool P_137Specified
        {
            get
            {
                return this.p_137FieldSpecified;
            }
            set
            {
                this.p_137FieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="nonNegativeInteger")]
        public string P_138
        {
            get
            {
                return this.p_138Field;
            }
            set
            {
                this.p_138Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("P_139", typeof(sbyte))]
        [System.Xml.Serialization.XmlElementAttribute("P_140", typeof(sbyte))]
        [System.Xml.Serialization.XmlElementAttribute("P_141", typeof(sbyte))]
        [System.Xml.Serialization.XmlElementAttribute("P_142", typeof(sbyte))]
        [System.Xml.Serialization.XmlElementAttribute("P_143", typeof(string), DataType="token")]
        [System.Xml.Serialization.XmlChoiceIdentifierAttribute("ItemsElementName")]
        public object[] Items {
            get {
                return this.itemsField;
            }
            set {
                this.itemsField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("ItemsElementName")]
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public ItemsChoiceType[] ItemsElementName {
            get {
                return this.itemsElementNameField;
            }
            set {
                this.itemsElementNameField = value;
            }
        }
        
        /// <remarks/>
        public sbyte P_144_1
        {
            get
            {
                return this.p_144_1Field;
            }
            set
            {
                this.p_144_1Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool P_144_1Specified
        {
            get
            {
                return this.p_144_1FieldSpecified;
            }
            set
            {
                this.p_144_1FieldSpecified = value;
            }
        }
        
        /// <remarks/>
        public sbyte P_144_2
        {
            get
            {
                return this.p_144_2Field;
            }
            set
            {
                this.p_144_2Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool P_144_2Specified
        {
            get
            {
                return this.p_144_2FieldSpecified;
            }
            set
            {
                this.p_144_2FieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string P_145
        {
            get
            {
                return this.p_145Field;
            }
            set
            {
                this.p_145Field = value;
            }
        }
        
        /// <remarks/>
        public TKodKrajuWydania P_146A
        {
            get
            {
                return this.p_146AField;
            }
            set
            {
                this.p_146AField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool P_146ASpecified
        {
            get
            {
                return this.p_146AFieldSpecified;
            }
            set
            {
                this.p_146AFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        public string P_147_2
        {
            get
            {
                return this.p_147_2Field;
            }
            set
            {
                this.p_147_2Field = value;
            }
        }
        
        /// <remarks/>
        public string P_147_1
        {
            get
            {
                return this.p_147_1Field;
            }
            set
            {
                this.p_147_1Field = value;
            }
        }
        
        /// <remarks/>
        public sbyte P_148_1
        {
            get
            {
                return this.p_148_1Field;
            }
            set
            {
                this.p_148_1Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool P_148_1Specified
        {
            get
            {
                return this.p_148_1FieldSpecified;
            }
            set
            {
                this.p_148_1FieldSpecified = value;
            }
        }
        
        /// <remarks/>
        public sbyte P_148_2
        {
            get
            {
                return this.p_148_2Field;
            }
            set
            {
                this.p_148_2Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool P_148_2Specified
        {
            get
            {
                return this.p_148_2FieldSpecified;
            }
            set
            {
                this.p_148_2FieldSpecified = value;
            }
        }
    }
}
