namespace eDeklaracje.Schemas.PIT28
{
    using System.Xml.Serialization;

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2019/12/19/eD/PITD/")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class Zalacznik_PIT_DPodmiot1 : TIdentyfikatorOsobyFizycznej1 {
        
        private string rolaField;
        
        /// <remarks/>
        public Zalacznik_PIT_DPodmiot1() {
            this.rolaField = "Podatnik";
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string rola {
            get {
                return this.rolaField;
            }
            set {
                this.rolaField = value;
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2019/12/19/eD/PITD/")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class Zalacznik_PIT_DPodmiot2 : TIdentyfikatorOsobyFizycznej1 {
        
        private string rolaField;
        
        /// <remarks/>
        public Zalacznik_PIT_DPodmiot2() {
            this.rolaField = "Małżonek";
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string rola {
            get {
                return this.rolaField;
            }
            set {
                this.rolaField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2019/12/19/eD/PITD/")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class Zalacznik_PIT_DPozycjeSzczegolowe {
        
        /// <remarks/>
        public decimal P_10 {
            get;
            set;
        }
        
        /// <remarks/>
        public decimal P_11 {
            get;
            set;
        }
        
        /// <remarks/>
        public decimal P_12 {
            get;
            set;
        }
        
        /// <remarks/>
        public decimal P_13 {
            get;
            set;
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool P_13Specified {
            get;
            set;
        }
        
        /// <remarks/>
        public decimal P_14 {
            get;
            set;
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool P_14Specified {
            get;
            set;
        }
        
        /// <remarks/>
        public decimal P_15 {
            get;
            set;
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool P_15Specified {
            get;
            set;
        }
        
        /// <remarks/>
        public decimal P_16 {
            get;
            set;
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool P_16Specified {
            get;
            set;
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string P_17 {
            get;
            set;
        }
        
        /// <remarks/>
        public decimal P_18 {
            get;
            set;
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool P_18Specified {
            get;
            set;
        }
        
        /// <remarks/>
        public decimal P_19 {
            get;
            set;
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool P_19Specified {
            get;
            set;
        }
        
        /// <remarks/>
        public decimal P_20 {
            get;
            set;
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool P_20Specified {
            get;
            set;
        }
        
        /// <remarks/>
        public decimal P_21 {
            get;
            set;
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool P_21Specified {
            get;
            set;
        }
        
        /// <remarks/>
        public decimal P_22 {
            get;
            set;
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool P_22Specified {
            get;
            set;
        }
        
        /// <remarks/>
        public decimal P_23 {
            get;
            set;
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool P_23Specified {
            get;
            set;
        }
        
        /// <remarks/>
        public decimal P_24 {
            get;
            set;
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool P_24Specified {
            get;
            set;
        }
        
        /// <remarks/>
        public decimal P_25 {
            get;
            set;
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool P_25Specified {
            get;
            set;
        }
        
        /// <remarks/>
        public decimal P_26 {
            get;
            set;
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool P_26Specified {
            get;
            set;
        }
        
        /// <remarks/>
        public decimal P_27 {
            get;
            set;
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool P_27Specified {
            get;
            set;
        }
        
        /// <remarks/>
        public decimal P_28 {
            get;
            set;
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool P_28Specified {
            get;
            set;
        }
        
        /// <remarks/>
        public decimal P_29 {
            get;
            set;
        }
        
        /// <remarks/>
        public decimal P_30 {
            get;
            set;
        }
        
        /// <remarks/>
        public decimal P_31 {
            get;
            set;
        }
        
        /// <remarks/>
        public decimal P_32 {
            get;
            set;
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool P_32Specified {
            get;
            set;
        }
        
        /// <remarks/>
        public decimal P_33 {
            get;
            set;
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool P_33Specified {
            get;
            set;
        }
        
        /// <remarks/>
        public decimal P_34 {
            get;
            set;
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool P_34Specified {
            get;
            set;
        }
        
        /// <remarks/>
        public decimal P_35 {
            get;
            set;
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool P_35Specified {
            get;
            set;
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2018/11/30/eD/PIT2K/")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class Zalacznik_PIT2K {
        
        /// <remarks/>
        public TNaglowek_PIT2K Naglowek {
            get;
            set;
        }
        
        /// <remarks/>
        public Zalacznik_PIT2KPodmiot1 Podmiot1 {
            get;
            set;
        }
        
        /// <remarks/>
        public Zalacznik_PIT2KPodmiot2 Podmiot2 {
            get;
            set;
        }
        
        /// <remarks/>
        public Zalacznik_PIT2KPozycjeSzczegolowe PozycjeSzczegolowe {
            get;
            set;
        }
        
        /// <remarks/>
        public Zalacznik_PIT2KPouczenie Pouczenie {
            get;
            set;
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2018/11/30/eD/PIT2K/")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class Zalacznik_PIT2KPodmiot1 : TIdentyfikatorOsobyFizycznej1 {
        
        private string rolaField;
        
        /// <remarks/>
        public Zalacznik_PIT2KPodmiot1() {
            this.rolaField = "Podatnik";
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string rola {
            get {
                return this.rolaField;
            }
            set {
                this.rolaField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2018/11/30/eD/PIT2K/")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class Zalacznik_PIT2KPodmiot2 : TIdentyfikatorOsobyFizycznej1 {
        
        private string rolaField;
        
        /// <remarks/>
        public Zalacznik_PIT2KPodmiot2() {
            this.rolaField = "Małżonek";
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string rola {
            get {
                return this.rolaField;
            }
            set {
                this.rolaField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2018/11/30/eD/PIT2K/")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class Zalacznik_PIT2KPozycjeSzczegolowe {
        
        /// <remarks/>
        public sbyte P_9 {
            get;
            set;
        }
        
        /// <remarks/>
        public decimal P_10 {
            get;
            set;
        }
        
        /// <remarks/>
        public decimal P_11 {
            get;
            set;
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="gYear")]
        public string P_12 {
            get;
            set;
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="gYear")]
        public string P_13 {
            get;
            set;
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="gYear")]
        public string P_14 {
            get;
            set;
        }
        
        /// <remarks/>
        public decimal P_15 {
            get;
            set;
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2020/01/03/eD/PIT28B/")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class Zalacznik_PIT28_B {
        
        /// <remarks/>
        public TNaglowek_PIT28_B Naglowek {
            get;
            set;
        }

        /// <remarks/>
        public Zalacznik_PIT28_BPozycjeSzczegolowe PozycjeSzczegolowe {
            get;
            set;
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2020/01/03/eD/PIT28B/")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class Zalacznik_PIT28_BPozycjeSzczegolowe {
        
        private Zalacznik_PIT28_BPozycjeSzczegoloweP_C[] p_CField;
        
        /// <remarks/>
        public sbyte P_6 {
            get;
            set;
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("P_C")]
        public Zalacznik_PIT28_BPozycjeSzczegoloweP_C[] P_C {
            get {
                return this.p_CField;
            }
            set {
                this.p_CField = value;
            }
        }
        
        /// <remarks/>
        public decimal P_36 {
            get;
            set;
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool P_36Specified {
            get;
            set;
        }
        
        /// <remarks/>
        public decimal P_37 {
            get;
            set;
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool P_37Specified {
            get;
            set;
        }
        
        /// <remarks/>
        public decimal P_38 {
            get;
            set;
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool P_38Specified {
            get;
            set;
        }
        
        /// <remarks/>
        public decimal P_39 {
            get;
            set;
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool P_39Specified {
            get;
            set;
        }
        
        /// <remarks/>
        public decimal P_40 {
            get;
            set;
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool P_40Specified {
            get;
            set;
        }
        
        /// <remarks/>
        public decimal P_41 {
            get;
            set;
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool P_41Specified {
            get;
            set;
        }
        
        /// <remarks/>
        public decimal P_42 {
            get;
            set;
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool P_42Specified {
            get;
            set;
        }
        
        /// <remarks/>
        public decimal P_43 {
            get;
            set;
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool P_43Specified {
            get;
            set;
        }
        
        /// <remarks/>
        public decimal P_44 {
            get;
            set;
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool P_44Specified {
            get;
            set;
        }
        
        /// <remarks/>
        public decimal P_45 {
            get;
            set;
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool P_45Specified {
            get;
            set;
        }
        
        /// <remarks/>
        public decimal P_46 {
            get;
            set;
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool P_46Specified {
            get;
            set;
        }
        
        /// <remarks/>
        public decimal P_47 {
            get;
            set;
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool P_47Specified {
            get;
            set;
        }
        
        /// <remarks/>
        public string P_48 {
            get;
            set;
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2020/01/03/eD/PIT28B/")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class Zalacznik_PIT28_BPozycjeSzczegoloweP_C {
        
        private string typField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string P_C7 {
            get;
            set;
        }
        
        /// <remarks/>
        public string P_C8 {
            get;
            set;
        }
        
        /// <remarks/>
        public decimal P_C9 {
            get;
            set;
        }
        
        /// <remarks/>
        public decimal P_C10 {
            get;
            set;
        }
        
        /// <remarks/>
        public decimal P_C11 {
            get;
            set;
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool P_C11Specified {
            get;
            set;
        }
        
        /// <remarks/>
        public decimal P_C12 {
            get;
            set;
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool P_C12Specified {
            get;
            set;
        }
        
        /// <remarks/>
        public decimal P_C13 {
            get;
            set;
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool P_C13Specified {
            get;
            set;
        }
        
        /// <remarks/>
        public decimal P_C14 {
            get;
            set;
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool P_C14Specified {
            get;
            set;
        }
        
        /// <remarks/>
        public decimal P_C15 {
            get;
            set;
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool P_C15Specified {
            get;
            set;
        }
        
        /// <remarks/>
        public decimal P_C16 {
            get;
            set;
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool P_C16Specified {
            get;
            set;
        }
        
        /// <remarks/>
        public decimal P_C17 {
            get;
            set;
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool P_C17Specified {
            get;
            set;
        }
        
        /// <remarks/>
        public decimal P_C18 {
            get;
            set;
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool P_C18Specified {
            get;
            set;
        }
        
        /// <remarks/>
        public decimal P_C19 {
            get;
            set;
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool P_C19Specified {
            get;
            set;
        }
        
        /// <remarks/>
        public decimal P_C20 {
            get;
            set;
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool P_C20Specified {
            get;
            set;
        }
        
        /// <remarks/>
        public decimal P_C21 {
            get;
            set;
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool P_C21Specified {
            get;
            set;
        }
        
        /// <remarks/>
        public decimal P_C22 {
            get;
            set;
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool P_C22Specified {
            get;
            set;
        }
        
        /// <remarks/>
        public decimal P_C23 {
            get;
            set;
        }
        
        /// <remarks/>
        public decimal P_C24 {
            get;
            set;
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool P_C24Specified {
            get;
            set;
        }
        
        /// <remarks/>
        public decimal P_C25 {
            get;
            set;
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool P_C25Specified {
            get;
            set;
        }
        
        /// <remarks/>
        public decimal P_C26 {
            get;
            set;
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool P_C26Specified {
            get;
            set;
        }
        
        /// <remarks/>
        public decimal P_C27 {
            get;
            set;
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool P_C27Specified {
            get;
            set;
        }
        
        /// <remarks/>
        public decimal P_C28 {
            get;
            set;
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool P_C28Specified {
            get;
            set;
        }
        
        /// <remarks/>
        public decimal P_C29 {
            get;
            set;
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool P_C29Specified {
            get;
            set;
        }
        
        /// <remarks/>
        public decimal P_C30 {
            get;
            set;
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool P_C30Specified {
            get;
            set;
        }
        
        /// <remarks/>
        public decimal P_C31 {
            get;
            set;
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool P_C31Specified {
            get;
            set;
        }
        
        /// <remarks/>
        public decimal P_C32 {
            get;
            set;
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool P_C32Specified {
            get;
            set;
        }
        
        /// <remarks/>
        public decimal P_C33 {
            get;
            set;
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool P_C33Specified {
            get;
            set;
        }
        
        /// <remarks/>
        public decimal P_C34 {
            get;
            set;
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool P_C34Specified {
            get;
            set;
        }
        
        /// <remarks/>
        public decimal P_C35 {
            get;
            set;
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool P_C35Specified {
            get;
            set;
        }
        
        /// <remarks/>
        public Zalacznik_PIT28_BPozycjeSzczegoloweP_C() {
            this.typField = "G";
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string typ {
            get {
                return this.typField;
            }
            set {
                this.typField = value;
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2018/11/30/eD/SPRMT/")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class Zalacznik_SPR_MT {
        
        /// <remarks/>
        public TNaglowek_SPR_MT Naglowek {
            get;
            set;
        }
        
        /// <remarks/>
        public Zalacznik_SPR_MTPodmiot1 Podmiot1 {
            get;
            set;
        }
        
        /// <remarks/>
        public Zalacznik_SPR_MTPozycjeSzczegolowe PozycjeSzczegolowe {
            get;
            set;
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2018/11/30/eD/SPRMT/")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class Zalacznik_SPR_MTPodmiot1 : TPodmiotDowolnyBezAdresu2 {
        
        private string rolaField;
        
        /// <remarks/>
        public Zalacznik_SPR_MTPodmiot1() {
            this.rolaField = "Podatnik";
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string rola {
            get {
                return this.rolaField;
            }
            set {
                this.rolaField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2018/11/30/eD/SPRMT/")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class Zalacznik_SPR_MTPozycjeSzczegolowe {
        
        private object[] itemsField;
        private ItemsChoiceType1[] itemsElementNameField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="date")]
        public System.DateTime P_7 {
            get;
            set;
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string P_8 {
            get;
            set;
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="date")]
        public System.DateTime P_9 {
            get;
            set;
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="date")]
        public System.DateTime P_10 {
            get;
            set;
        }
        
        /// <remarks/>
        public sbyte P_11 {
            get;
            set;
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string P_12 {
            get;
            set;
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string P_13 {
            get;
            set;
        }
        
        /// <remarks/>
        public TKodKraju P_17A {
            get;
            set;
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string P_18 {
            get;
            set;
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string P_19 {
            get;
            set;
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string P_20 {
            get;
            set;
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string P_21 {
            get;
            set;
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string P_22 {
            get;
            set;
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string P_23 {
            get;
            set;
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string P_24 {
            get;
            set;
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string P_25 {
            get;
            set;
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string P_26 {
            get;
            set;
        }
        
        /// <remarks/>
        public string P_27 {
            get;
            set;
        }
        
        /// <remarks/>
        public string P_28 {
            get;
            set;
        }
        
        /// <remarks/>
        public string P_29 {
            get;
            set;
        }
        
        /// <remarks/>
        public string P_30 {
            get;
            set;
        }
        
        /// <remarks/>
        public string P_31 {
            get;
            set;
        }
        
        /// <remarks/>
        public string P_32 {
            get;
            set;
        }
        
        /// <remarks/>
        public string P_33 {
            get;
            set;
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="date")]
        public System.DateTime P_34 {
            get;
            set;
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("P_14", typeof(string))]
        [System.Xml.Serialization.XmlElementAttribute("P_15", typeof(string), DataType="token")]
        [System.Xml.Serialization.XmlElementAttribute("P_16", typeof(TKodKraju))]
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
        public ItemsChoiceType1[] ItemsElementName {
            get {
                return this.itemsElementNameField;
            }
            set {
                this.itemsElementNameField = value;
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2018/08/24/eD/ORDZU/")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class Zalacznik_ORDZU {
        
        /// <remarks/>
        public TNaglowek_ORDZU Naglowek {
            get;
            set;
        }
        
        /// <remarks/>
        public Zalacznik_ORDZUPozycjeSzczegolowe PozycjeSzczegolowe {
            get;
            set;
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2018/08/24/eD/ORDZU/")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class Zalacznik_ORDZUPozycjeSzczegolowe {
        
        /// <remarks/>
        public Zalacznik_ORDZUPozycjeSzczegoloweP_13 P_13 {
            get;
            set;
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2018/08/24/eD/ORDZU/")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class Zalacznik_ORDZUPozycjeSzczegoloweP_13 {
        
        /// <remarks/>
        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value {
            get;
            set;
        }
    }
    }
