namespace eDeklaracje.Schemas.PIT28S {
    using System.Xml.Serialization;


    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.3056.0")]
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace= "http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2018/12/17/eD/PIT28B/")]
    public partial class Zalacznik_PIT28_BPozycjeSzczegolowe {
        
        private string p_6Field;
        
        private string p_7Field;
        
        private string p_8Field;
        
        private decimal p_9Field;
        
        private decimal p_10Field;
        
        private decimal p_11Field;

        private bool p_11FieldSpecified;

        private decimal p_12Field;

        private bool p_12FieldSpecified;

        private decimal p_13Field;

        private bool p_13FieldSpecified;

        private decimal p_14Field;

        private bool p_14FieldSpecified;

        private decimal p_15Field;

        private bool p_15FieldSpecified;

        private decimal p_16Field;

        private bool p_16FieldSpecified;

        private decimal p_17Field;

        private bool p_17FieldSpecified;

        private decimal p_18Field;

        private bool p_18FieldSpecified;

        private decimal p_19Field;

        private bool p_19FieldSpecified;

        private decimal p_20Field;

        private bool p_20FieldSpecified;

        private decimal p_21Field;

        private bool p_21FieldSpecified;

        private decimal p_22Field;

        private bool p_22FieldSpecified;

        private decimal p_23Field;

        private decimal p_24Field;

        private bool p_24FieldSpecified;

        private decimal p_25Field;

        private bool p_25FieldSpecified;

        private decimal p_26Field;

        private bool p_26FieldSpecified;

        private decimal p_27Field;

        private bool p_27FieldSpecified;

        private decimal p_28Field;

        private bool p_28FieldSpecified;

        private decimal p_29Field;

        private bool p_29FieldSpecified;

        private decimal p_30Field;

        private bool p_30FieldSpecified;

        private decimal p_31Field;

        private bool p_31FieldSpecified;

        private decimal p_32Field;

        private bool p_32FieldSpecified;

        private decimal p_33Field;

        private bool p_33FieldSpecified;

        private decimal p_34Field;

        private bool p_34FieldSpecified;

        private decimal p_35Field;

        private bool p_35FieldSpecified;

        private string p_36Field;
        
        private string p_37Field;
        
        private decimal p_38Field;

        private bool p_38FieldSpecified;

        private decimal p_39Field;

        private bool p_39FieldSpecified;

        private decimal p_40Field;

        private bool p_40FieldSpecified;

        private decimal p_41Field;

        private bool p_41FieldSpecified;

        private decimal p_42Field;

        private bool p_42FieldSpecified;

        private decimal p_43Field;

        private bool p_43FieldSpecified;

        private decimal p_44Field;

        private bool p_44FieldSpecified;

        private decimal p_45Field;

        private bool p_45FieldSpecified;

        private decimal p_46Field;

        private bool p_46FieldSpecified;

        private decimal p_47Field;

        private bool p_47FieldSpecified;

        private decimal p_48Field;

        private bool p_48FieldSpecified;

        private decimal p_49Field;

        private bool p_49FieldSpecified;

        private decimal p_50Field;

        private bool p_50FieldSpecified;

        private decimal p_51Field;

        private bool p_51FieldSpecified;

        private decimal p_52Field;

        private bool p_52FieldSpecified;

        private decimal p_53Field;

        private bool p_53FieldSpecified;

        private decimal p_54Field;

        private bool p_54FieldSpecified;

        private decimal p_55Field;

        private bool p_55FieldSpecified;

        private decimal p_56Field;

        private bool p_56FieldSpecified;

        private decimal p_57Field;

        private bool p_57FieldSpecified;

        private decimal p_58Field;

        private bool p_58FieldSpecified;

        private decimal p_59Field;

        private bool p_59FieldSpecified;

        private decimal p_60Field;

        private bool p_60FieldSpecified;

        private decimal p_61Field;

        private bool p_61FieldSpecified;

        private decimal p_62Field;

        private bool p_62FieldSpecified;

        private decimal p_63Field;

        private bool p_63FieldSpecified;

        private decimal p_64Field;

        private bool p_64FieldSpecified;

        private decimal p_65Field;

        private bool p_65FieldSpecified;

        private decimal p_66Field;

        private bool p_66FieldSpecified;

        private decimal p_67Field;

        private bool p_67FieldSpecified;

        private decimal p_68Field;

        private bool p_68FieldSpecified;

        private decimal p_69Field;

        private bool p_69FieldSpecified;

        private decimal p_70Field;

        private bool p_70FieldSpecified;

        private decimal p_71Field;

        private bool p_71FieldSpecified;

        private decimal p_72Field;

        private bool p_72FieldSpecified;

        private decimal p_73Field;

        private bool p_73FieldSpecified;

        private decimal p_74Field;

        private bool p_74FieldSpecified;

        private decimal p_75Field;

        private bool p_75FieldSpecified;

        private decimal p_76Field;

        private bool p_76FieldSpecified;


        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="nonNegativeInteger")]
        public string P_6 {
            get => this.p_6Field;

            set => this.p_6Field = value;
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string P_7 {
            get => this.p_7Field;

            set => this.p_7Field = value;
        }
        
        /// <remarks/>
        public string P_8 {
            get => this.p_8Field;

            set => this.p_8Field = value;
        }
        
        /// <remarks/>
        public decimal P_9 {
            get => this.p_9Field;

            set => this.p_9Field = value;
        }
        
        /// <remarks/>
        public decimal P_10 {
            get => this.p_10Field;

            set => this.p_10Field = value;
        }
        
        /// <remarks/>
        public decimal P_11 {
            get => this.p_11Field;

            set => this.p_11Field = value;
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool P_11Specified {
            get => this.p_11FieldSpecified;

            set => this.p_11FieldSpecified = value;
        }

        /// <remarks/>
        public decimal P_12 {
            get => this.p_12Field;

            set => this.p_12Field = value;
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool P_12Specified {
            get => this.p_12FieldSpecified;

            set => this.p_12FieldSpecified = value;
        }

        /// <remarks/>
        public decimal P_13 {
            get => this.p_13Field;

            set => this.p_13Field = value;
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool P_13Specified {
            get => this.p_13FieldSpecified;

            set => this.p_13FieldSpecified = value;
        }

        /// <remarks/>
        public decimal P_14 {
            get => this.p_14Field;

            set => this.p_14Field = value;
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool P_14Specified {
            get => this.p_14FieldSpecified;

            set => this.p_14FieldSpecified = value;
        }

        /// <remarks/>
        public decimal P_15 {
            get => this.p_15Field;

            set => this.p_15Field = value;
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool P_15Specified {
            get => this.p_15FieldSpecified;

            set => this.p_15FieldSpecified = value;
        }

        /// <remarks/>
        public decimal P_16 {
            get => this.p_16Field;

            set => this.p_16Field = value;
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool P_16Specified {
            get => this.p_16FieldSpecified;

            set => this.p_16FieldSpecified = value;
        }

        /// <remarks/>
        public decimal P_17 {
            get => this.p_17Field;

            set => this.p_17Field = value;
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool P_17Specified {
            get => this.p_17FieldSpecified;

            set => this.p_17FieldSpecified = value;
        }

        /// <remarks/>
        public decimal P_18 {
            get => this.p_18Field;

            set => this.p_18Field = value;
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool P_18Specified {
            get => this.p_18FieldSpecified;

            set => this.p_18FieldSpecified = value;
        }

        /// <remarks/>
        public decimal P_19 {
            get => this.p_19Field;

            set => this.p_19Field = value;
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool P_19Specified {
            get => this.p_19FieldSpecified;

            set => this.p_19FieldSpecified = value;
        }

        /// <remarks/>
        public decimal P_20 {
            get => this.p_20Field;

            set => this.p_20Field = value;
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool P_20Specified {
            get => this.p_20FieldSpecified;

            set => this.p_20FieldSpecified = value;
        }

        /// <remarks/>
        public decimal P_21 {
            get => this.p_21Field;

            set => this.p_21Field = value;
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool P_21Specified {
            get => this.p_21FieldSpecified;

            set => this.p_21FieldSpecified = value;
        }

        /// <remarks/>
        public decimal P_22 {
            get => this.p_22Field;

            set => this.p_22Field = value;
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool P_22Specified {
            get => this.p_22FieldSpecified;

            set => this.p_22FieldSpecified = value;
        }

        /// <remarks/>
        public decimal P_23 {
            get => this.p_23Field;

            set => this.p_23Field = value;
        }

        /// <remarks/>
        public decimal P_24 {
            get => this.p_24Field;

            set => this.p_24Field = value;
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool P_24Specified {
            get => this.p_24FieldSpecified;

            set => this.p_24FieldSpecified = value;
        }

        /// <remarks/>
        public decimal P_25 {
            get => this.p_25Field;

            set => this.p_25Field = value;
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool P_25Specified {
            get => this.p_25FieldSpecified;

            set => this.p_25FieldSpecified = value;
        }

        /// <remarks/>
        public decimal P_26 {
            get => this.p_26Field;

            set => this.p_26Field = value;
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool P_26Specified {
            get => this.p_26FieldSpecified;

            set => this.p_26FieldSpecified = value;
        }

        /// <remarks/>
        public decimal P_27 {
            get => this.p_27Field;

            set => this.p_27Field = value;
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool P_27Specified {
            get => this.p_27FieldSpecified;

            set => this.p_27FieldSpecified = value;
        }

        /// <remarks/>
        public decimal P_28 {
            get => this.p_28Field;

            set => this.p_28Field = value;
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool P_28Specified {
            get => this.p_28FieldSpecified;

            set => this.p_28FieldSpecified = value;
        }

        /// <remarks/>
        public decimal P_29 {
            get => this.p_29Field;

            set => this.p_29Field = value;
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool P_29Specified {
            get => this.p_29FieldSpecified;

            set => this.p_29FieldSpecified = value;
        }

        /// <remarks/>
        public decimal P_30 {
            get => this.p_30Field;

            set => this.p_30Field = value;
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool P_30Specified {
            get => this.p_30FieldSpecified;

            set => this.p_30FieldSpecified = value;
        }

        /// <remarks/>
        public decimal P_31 {
            get => this.p_31Field;

            set => this.p_31Field = value;
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool P_31Specified {
            get => this.p_31FieldSpecified;

            set => this.p_31FieldSpecified = value;
        }

        /// <remarks/>
        public decimal P_32 {
            get => this.p_32Field;

            set => this.p_32Field = value;
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool P_32Specified {
            get => this.p_32FieldSpecified;

            set => this.p_32FieldSpecified = value;
        }

        /// <remarks/>
        public decimal P_33 {
            get => this.p_33Field;

            set => this.p_33Field = value;
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool P_33Specified {
            get => this.p_33FieldSpecified;

            set => this.p_33FieldSpecified = value;
        }

        /// <remarks/>
        public decimal P_34 {
            get => this.p_34Field;

            set => this.p_34Field = value;
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool P_34Specified {
            get => this.p_34FieldSpecified;

            set => this.p_34FieldSpecified = value;
        }

        /// <remarks/>
        public decimal P_35 {
            get => this.p_35Field;

            set => this.p_35Field = value;
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool P_35Specified {
            get => this.p_35FieldSpecified;

            set => this.p_35FieldSpecified = value;
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string P_36 {
            get => this.p_36Field;

            set => this.p_36Field = value;
        }
        
        /// <remarks/>
        public string P_37 {
            get => this.p_37Field;

            set => this.p_37Field = value;
        }
        
        /// <remarks/>
        public decimal P_38 {
            get => this.p_38Field;

            set => this.p_38Field = value;
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool P_38Specified {
            get => this.p_38FieldSpecified;

            set => this.p_38FieldSpecified = value;
        }

        /// <remarks/>
        public decimal P_39 {
            get => this.p_39Field;

            set => this.p_39Field = value;
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool P_39Specified {
            get => this.p_39FieldSpecified;

            set => this.p_39FieldSpecified = value;
        }

        /// <remarks/>
        public decimal P_40 {
            get => this.p_40Field;

            set => this.p_40Field = value;
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool P_40Specified {
            get => this.p_40FieldSpecified;

            set => this.p_40FieldSpecified = value;
        }

        /// <remarks/>
        public decimal P_41 {
            get => this.p_41Field;

            set => this.p_41Field = value;
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool P_41Specified {
            get => this.p_41FieldSpecified;

            set => this.p_41FieldSpecified = value;
        }

        /// <remarks/>
        public decimal P_42 {
            get => this.p_42Field;

            set => this.p_42Field = value;
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool P_42Specified {
            get => this.p_42FieldSpecified;

            set => this.p_42FieldSpecified = value;
        }

        /// <remarks/>
        public decimal P_43 {
            get => this.p_43Field;

            set => this.p_43Field = value;
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool P_43Specified {
            get => this.p_43FieldSpecified;

            set => this.p_43FieldSpecified = value;
        }

        /// <remarks/>
        public decimal P_44 {
            get => this.p_44Field;

            set => this.p_44Field = value;
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool P_44Specified {
            get => this.p_44FieldSpecified;

            set => this.p_44FieldSpecified = value;
        }

        /// <remarks/>
        public decimal P_45 {
            get => this.p_45Field;

            set => this.p_45Field = value;
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool P_45Specified {
            get => this.p_45FieldSpecified;

            set => this.p_45FieldSpecified = value;
        }

        /// <remarks/>
        public decimal P_46 {
            get => this.p_46Field;

            set => this.p_46Field = value;
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool P_46Specified {
            get => this.p_46FieldSpecified;

            set => this.p_46FieldSpecified = value;
        }

        /// <remarks/>
        public decimal P_47 {
            get => this.p_47Field;

            set => this.p_47Field = value;
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool P_47Specified {
            get => this.p_47FieldSpecified;

            set => this.p_47FieldSpecified = value;
        }

        /// <remarks/>
        public decimal P_48 {
            get => this.p_48Field;

            set => this.p_48Field = value;
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool P_48Specified {
            get => this.p_48FieldSpecified;

            set => this.p_48FieldSpecified = value;
        }

        /// <remarks/>
        public decimal P_49 {
            get => this.p_49Field;

            set => this.p_49Field = value;
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool P_49Specified {
            get => this.p_49FieldSpecified;

            set => this.p_49FieldSpecified = value;
        }

        /// <remarks/>
        public decimal P_50 {
            get => this.p_50Field;

            set => this.p_50Field = value;
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool P_50Specified {
            get => this.p_50FieldSpecified;

            set => this.p_50FieldSpecified = value;
        }

        /// <remarks/>
        public decimal P_51 {
            get => this.p_51Field;

            set => this.p_51Field = value;
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool P_51Specified {
            get => this.p_51FieldSpecified;

            set => this.p_51FieldSpecified = value;
        }

        /// <remarks/>
        public decimal P_52 {
            get => this.p_52Field;

            set => this.p_52Field = value;
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool P_52Specified {
            get => this.p_52FieldSpecified;

            set => this.p_52FieldSpecified = value;
        }

        /// <remarks/>
        public decimal P_53 {
            get => this.p_53Field;

            set => this.p_53Field = value;
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool P_53Specified {
            get => this.p_53FieldSpecified;

            set => this.p_53FieldSpecified = value;
        }

        /// <remarks/>
        public decimal P_54 {
            get => this.p_54Field;

            set => this.p_54Field = value;
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool P_54Specified {
            get => this.p_54FieldSpecified;

            set => this.p_54FieldSpecified = value;
        }

        /// <remarks/>
        public decimal P_55 {
            get => this.p_55Field;

            set => this.p_55Field = value;
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool P_55Specified {
            get => this.p_55FieldSpecified;

            set => this.p_55FieldSpecified = value;
        }

        /// <remarks/>
        public decimal P_56 {
            get => this.p_56Field;

            set => this.p_56Field = value;
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool P_56Specified {
            get => this.p_56FieldSpecified;

            set => this.p_56FieldSpecified = value;
        }

        /// <remarks/>
        public decimal P_57 {
            get => this.p_57Field;

            set => this.p_57Field = value;
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool P_57Specified {
            get => this.p_57FieldSpecified;

            set => this.p_57FieldSpecified = value;
        }

        /// <remarks/>
        public decimal P_58 {
            get => this.p_58Field;

            set => this.p_58Field = value;
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool P_58Specified {
            get => this.p_58FieldSpecified;

            set => this.p_58FieldSpecified = value;
        }

        /// <remarks/>
        public decimal P_59 {
            get => this.p_59Field;

            set => this.p_59Field = value;
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool P_59Specified {
            get => this.p_59FieldSpecified;

            set => this.p_59FieldSpecified = value;
        }

        /// <remarks/>
        public decimal P_60 {
            get => this.p_60Field;

            set => this.p_60Field = value;
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool P_60Specified {
            get => this.p_60FieldSpecified;

            set => this.p_60FieldSpecified = value;
        }

        /// <remarks/>
        public decimal P_61 {
            get => this.p_61Field;

            set => this.p_61Field = value;
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool P_61Specified {
            get => this.p_61FieldSpecified;

            set => this.p_61FieldSpecified = value;
        }

        /// <remarks/>
        public decimal P_62 {
            get => this.p_62Field;

            set => this.p_62Field = value;
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool P_62Specified {
            get => this.p_62FieldSpecified;

            set => this.p_62FieldSpecified = value;
        }

        /// <remarks/>
        public decimal P_63 {
            get => this.p_63Field;

            set => this.p_63Field = value;
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool P_63Specified {
            get => this.p_63FieldSpecified;

            set => this.p_63FieldSpecified = value;
        }

        /// <remarks/>
        public decimal P_64 {
            get => this.p_64Field;

            set => this.p_64Field = value;
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool P_64Specified {
            get => this.p_64FieldSpecified;

            set => this.p_64FieldSpecified = value;
        }

        /// <remarks/>
        public decimal P_65 {
            get => this.p_65Field;

            set => this.p_65Field = value;
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool P_65Specified {
            get => this.p_65FieldSpecified;

            set => this.p_65FieldSpecified = value;
        }

        /// <remarks/>
        public decimal P_66 {
            get => this.p_66Field;

            set => this.p_66Field = value;
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool P_66Specified {
            get => this.p_66FieldSpecified;

            set => this.p_66FieldSpecified = value;
        }

        /// <remarks/>
        public decimal P_67 {
            get => this.p_67Field;

            set => this.p_67Field = value;
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool P_67Specified {
            get => this.p_67FieldSpecified;

            set => this.p_67FieldSpecified = value;
        }

        /// <remarks/>
        public decimal P_68 {
            get => this.p_68Field;

            set => this.p_68Field = value;
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool P_68Specified {
            get => this.p_68FieldSpecified;

            set => this.p_68FieldSpecified = value;
        }

        /// <remarks/>
        public decimal P_69 {
            get => this.p_69Field;

            set => this.p_69Field = value;
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool P_69Specified {
            get => this.p_69FieldSpecified;

            set => this.p_69FieldSpecified = value;
        }

        /// <remarks/>
        public decimal P_70 {
            get => this.p_70Field;

            set => this.p_70Field = value;
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool P_70Specified {
            get => this.p_70FieldSpecified;

            set => this.p_70FieldSpecified = value;
        }

        /// <remarks/>
        public decimal P_71 {
            get => this.p_71Field;

            set => this.p_71Field = value;
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool P_71Specified {
            get => this.p_71FieldSpecified;

            set => this.p_71FieldSpecified = value;
        }

        /// <remarks/>
        public decimal P_72 {
            get => this.p_72Field;

            set => this.p_72Field = value;
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool P_72Specified {
            get => this.p_72FieldSpecified;

            set => this.p_72FieldSpecified = value;
        }

        /// <remarks/>
        public decimal P_73 {
            get => this.p_73Field;

            set => this.p_73Field = value;
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool P_73Specified {
            get => this.p_73FieldSpecified;

            set => this.p_73FieldSpecified = value;
        }

        /// <remarks/>
        public decimal P_74 {
            get => this.p_74Field;

            set => this.p_74Field = value;
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool P_74Specified {
            get => this.p_74FieldSpecified;

            set => this.p_74FieldSpecified = value;
        }

        /// <remarks/>
        public decimal P_75 {
            get => this.p_75Field;

            set => this.p_75Field = value;
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool P_75Specified {
            get => this.p_75FieldSpecified;

            set => this.p_75FieldSpecified = value;
        }

        /// <remarks/>
        public decimal P_76 {
            get => this.p_76Field;

            set => this.p_76Field = value;
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool P_76Specified {
            get => this.p_76FieldSpecified;

            set => this.p_76FieldSpecified = value;
        }
    }
}
