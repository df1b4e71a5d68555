#pragma warning disable 1591

namespace eDeklaracje.Schemas.PIT36 {
    using System.Xml.Serialization;
	
	/// <remarks/>
	[System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
	[System.SerializableAttribute()]
	[System.ComponentModel.DesignerCategoryAttribute("code")]
	[System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2018/11/30/eD/SSER/")]
	public class Zalacznik_SSERZalaczniki {
		
		private Zalacznik_SSE_A[] zalacznik_SSE_AField;
		
		private Zalacznik_SSER_A[] zalacznik_SSER_AField;
		
		/// <remarks/>
		[System.Xml.Serialization.XmlElementAttribute("Zalacznik_SSE_A", Namespace="http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2018/11/30/eD/SSEA/")]
		public Zalacznik_SSE_A[] Zalacznik_SSE_A {
			get {
				return this.zalacznik_SSE_AField;
			}
			set {
				this.zalacznik_SSE_AField = value;
			}
		}
		
		/// <remarks/>
		[System.Xml.Serialization.XmlElementAttribute("Zalacznik_SSE-R_A", Namespace="http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2018/11/30/eD/SSERA/")]
		public Zalacznik_SSER_A[] Zalacznik_SSER_A {
			get {
				return this.zalacznik_SSER_AField;
			}
			set {
				this.zalacznik_SSER_AField = value;
			}
		}
	}
	
	/// <remarks/>
	[System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
	[System.SerializableAttribute()]
	[System.ComponentModel.DesignerCategoryAttribute("code")]
	[System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2018/11/30/eD/SSEA/")]
	public class Zalacznik_SSE_A {
		
		private TNaglowek_SSE_A naglowekField;
		
		private Zalacznik_SSE_APozycjeSzczegolowe pozycjeSzczegoloweField;
		
		/// <remarks/>
		public TNaglowek_SSE_A Naglowek {
			get {
				return this.naglowekField;
			}
			set {
				this.naglowekField = value;
			}
		}
		
		/// <remarks/>
		public Zalacznik_SSE_APozycjeSzczegolowe PozycjeSzczegolowe {
			get {
				return this.pozycjeSzczegoloweField;
			}
			set {
				this.pozycjeSzczegoloweField = value;
			}
		}
	}
	
	/// <remarks/>
	[System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
	[System.SerializableAttribute()]
	[System.ComponentModel.DesignerCategoryAttribute("code")]
	[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2018/11/30/eD/SSEA/")]
	public class TNaglowek_SSE_A {
		
		private TNaglowek_SSE_AKodFormularza kodFormularzaField;
		
		private sbyte wariantFormularzaField;
		
		/// <remarks/>
		public TNaglowek_SSE_AKodFormularza KodFormularza {
			get {
				return this.kodFormularzaField;
			}
			set {
				this.kodFormularzaField = value;
			}
		}
		
		/// <remarks/>
		public sbyte WariantFormularza {
			get {
				return this.wariantFormularzaField;
			}
			set {
				this.wariantFormularzaField = value;
			}
		}
	}
	
	/// <remarks/>
	[System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
	[System.SerializableAttribute()]
	[System.ComponentModel.DesignerCategoryAttribute("code")]
	[System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2018/11/30/eD/SSEA/")]
	public class TNaglowek_SSE_AKodFormularza {
		
		private string kodSystemowyField;
		
		private string wersjaSchemyField;
		
		private TKodFormularza_EA valueField;

        public TNaglowek_SSE_AKodFormularza()
        {
            this.kodSystemowyField = "SSE/A (2)";
            this.wersjaSchemyField = "3-0E";
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
		public string kodSystemowy {
			get {
				return this.kodSystemowyField;
			}
			set {
				this.kodSystemowyField = value;
			}
		}
		
		/// <remarks/>
		[System.Xml.Serialization.XmlAttributeAttribute()]
		public string wersjaSchemy {
			get {
				return this.wersjaSchemyField;
			}
			set {
				this.wersjaSchemyField = value;
			}
		}
		
		/// <remarks/>
		[System.Xml.Serialization.XmlTextAttribute()]
		public TKodFormularza_EA Value {
			get {
				return this.valueField;
			}
			set {
				this.valueField = value;
			}
		}
	}
	
	/// <remarks/>
	[System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
	[System.SerializableAttribute()]
	[System.ComponentModel.DesignerCategoryAttribute("code")]
	[System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2018/11/30/eD/SSEA/")]
	public class Zalacznik_SSE_APozycjeSzczegolowe {
		
		private string p_4Field;
		
		private string p_6Field;
		
		private decimal p_7Field;
		
		private string p_8Field;
		
		private sbyte p_9Field;
		
		private string p_10Field;
		
		private string p_11Field;
		
		private decimal p_12Field;
		
		private string p_13Field;
		
		private sbyte p_14Field;
		
		private string p_15Field;
		
		private string p_16Field;
		
		private decimal p_17Field;
		
		private string p_18Field;
		
		private sbyte p_19Field;
		
		private string p_20Field;
		
		private string p_21Field;
		
		private decimal p_22Field;
		
		private string p_23Field;
		
		private sbyte p_24Field;
		
		private string p_25Field;
		
		private string p_26Field;
		
		private decimal p_27Field;
		
		private string p_28Field;
		
		private sbyte p_29Field;
		
		private string p_30Field;
		
		private string p_31Field;
		
		private decimal p_32Field;
		
		private string p_33Field;
		
		private sbyte p_34Field;
		
		private string p_35Field;
		
		private string p_36Field;
		
		private decimal p_37Field;
		
		private string p_38Field;
		
		private sbyte p_39Field;
		
		private string p_40Field;
		
		/// <remarks/>
		[System.Xml.Serialization.XmlElementAttribute(DataType="nonNegativeInteger")]
		public string P_4 {
			get {
				return this.p_4Field;
			}
			set {
				this.p_4Field = value;
			}
		}
		
		/// <remarks/>
		public string P_6 {
			get {
				return this.p_6Field;
			}
			set {
				this.p_6Field = value;
			}
		}
		
		/// <remarks/>
		public decimal P_7 {
			get {
				return this.p_7Field;
			}
			set {
				this.p_7Field = value;
			}
		}
		
		/// <remarks/>
		[System.Xml.Serialization.XmlElementAttribute(DataType="token")]
		public string P_8 {
			get {
				return this.p_8Field;
			}
			set {
				this.p_8Field = value;
			}
		}
		
		/// <remarks/>
		public sbyte P_9 {
			get {
				return this.p_9Field;
			}
			set {
				this.p_9Field = value;
			}
		}
		
		/// <remarks/>
		[System.Xml.Serialization.XmlElementAttribute(DataType="token")]
		public string P_10 {
			get {
				return this.p_10Field;
			}
			set {
				this.p_10Field = value;
			}
		}
		
		/// <remarks/>
		public string P_11 {
			get {
				return this.p_11Field;
			}
			set {
				this.p_11Field = value;
			}
		}
		
		/// <remarks/>
		public decimal P_12 {
			get {
				return this.p_12Field;
			}
			set {
				this.p_12Field = value;
			}
		}
		
		/// <remarks/>
		[System.Xml.Serialization.XmlElementAttribute(DataType="token")]
		public string P_13 {
			get {
				return this.p_13Field;
			}
			set {
				this.p_13Field = value;
			}
		}
		
		/// <remarks/>
		public sbyte P_14 {
			get {
				return this.p_14Field;
			}
			set {
				this.p_14Field = value;
			}
		}
		
		/// <remarks/>
		[System.Xml.Serialization.XmlElementAttribute(DataType="token")]
		public string P_15 {
			get {
				return this.p_15Field;
			}
			set {
				this.p_15Field = value;
			}
		}
		
		/// <remarks/>
		public string P_16 {
			get {
				return this.p_16Field;
			}
			set {
				this.p_16Field = value;
			}
		}
		
		/// <remarks/>
		public decimal P_17 {
			get {
				return this.p_17Field;
			}
			set {
				this.p_17Field = value;
			}
		}
		
		/// <remarks/>
		[System.Xml.Serialization.XmlElementAttribute(DataType="token")]
		public string P_18 {
			get {
				return this.p_18Field;
			}
			set {
				this.p_18Field = value;
			}
		}
		
		/// <remarks/>
		public sbyte P_19 {
			get {
				return this.p_19Field;
			}
			set {
				this.p_19Field = value;
			}
		}
		
		/// <remarks/>
		[System.Xml.Serialization.XmlElementAttribute(DataType="token")]
		public string P_20 {
			get {
				return this.p_20Field;
			}
			set {
				this.p_20Field = value;
			}
		}
		
		/// <remarks/>
		public string P_21 {
			get {
				return this.p_21Field;
			}
			set {
				this.p_21Field = value;
			}
		}
		
		/// <remarks/>
		public decimal P_22 {
			get {
				return this.p_22Field;
			}
			set {
				this.p_22Field = value;
			}
		}
		
		/// <remarks/>
		[System.Xml.Serialization.XmlElementAttribute(DataType="token")]
		public string P_23 {
			get {
				return this.p_23Field;
			}
			set {
				this.p_23Field = value;
			}
		}
		
		/// <remarks/>
		public sbyte P_24 {
			get {
				return this.p_24Field;
			}
			set {
				this.p_24Field = value;
			}
		}
		
		/// <remarks/>
		[System.Xml.Serialization.XmlElementAttribute(DataType="token")]
		public string P_25 {
			get {
				return this.p_25Field;
			}
			set {
				this.p_25Field = value;
			}
		}
		
		/// <remarks/>
		public string P_26 {
			get {
				return this.p_26Field;
			}
			set {
				this.p_26Field = value;
			}
		}
		
		/// <remarks/>
		public decimal P_27 {
			get {
				return this.p_27Field;
			}
			set {
				this.p_27Field = value;
			}
		}
		
		/// <remarks/>
		[System.Xml.Serialization.XmlElementAttribute(DataType="token")]
		public string P_28 {
			get {
				return this.p_28Field;
			}
			set {
				this.p_28Field = value;
			}
		}
		
		/// <remarks/>
		public sbyte P_29 {
			get {
				return this.p_29Field;
			}
			set {
				this.p_29Field = value;
			}
		}
		
		/// <remarks/>
		[System.Xml.Serialization.XmlElementAttribute(DataType="token")]
		public string P_30 {
			get {
				return this.p_30Field;
			}
			set {
				this.p_30Field = value;
			}
		}
		
		/// <remarks/>
		public string P_31 {
			get {
				return this.p_31Field;
			}
			set {
				this.p_31Field = value;
			}
		}
		
		/// <remarks/>
		public decimal P_32 {
			get {
				return this.p_32Field;
			}
			set {
				this.p_32Field = value;
			}
		}
		
		/// <remarks/>
		[System.Xml.Serialization.XmlElementAttribute(DataType="token")]
		public string P_33 {
			get {
				return this.p_33Field;
			}
			set {
				this.p_33Field = value;
			}
		}
		
		/// <remarks/>
		public sbyte P_34 {
			get {
				return this.p_34Field;
			}
			set {
				this.p_34Field = value;
			}
		}
		
		/// <remarks/>
		[System.Xml.Serialization.XmlElementAttribute(DataType="token")]
		public string P_35 {
			get {
				return this.p_35Field;
			}
			set {
				this.p_35Field = value;
			}
		}
		
		/// <remarks/>
		public string P_36 {
			get {
				return this.p_36Field;
			}
			set {
				this.p_36Field = value;
			}
		}
		
		/// <remarks/>
		public decimal P_37 {
			get {
				return this.p_37Field;
			}
			set {
				this.p_37Field = value;
			}
		}
		
		/// <remarks/>
		[System.Xml.Serialization.XmlElementAttribute(DataType="token")]
		public string P_38 {
			get {
				return this.p_38Field;
			}
			set {
				this.p_38Field = value;
			}
		}
		
		/// <remarks/>
		public sbyte P_39 {
			get {
				return this.p_39Field;
			}
			set {
				this.p_39Field = value;
			}
		}
		
		/// <remarks/>
		[System.Xml.Serialization.XmlElementAttribute(DataType="token")]
		public string P_40 {
			get {
				return this.p_40Field;
			}
			set {
				this.p_40Field = value;
			}
		}
	}
}

#pragma warning restore 1591
