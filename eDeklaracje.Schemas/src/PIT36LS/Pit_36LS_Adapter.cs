#pragma warning disable CS1591

namespace eDeklaracje.Schemas.PIT36LS {
    using System.Xml.Serialization;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.3056.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://crd.gov.pl/wzor/2018/12/10/6352/")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://crd.gov.pl/wzor/2018/12/10/6352/", IsNullable=false)]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class Deklaracja {
        
        private TNaglowek naglowekField;
        
        private DeklaracjaPodmiot1 podmiot1Field;
        
        private PozycjeSzczegolowe pozycjeSzczegoloweField;
        
        private decimal pouczeniaField;
        
        private DeklaracjaZalaczniki zalacznikiField;
        
        [System.Xml.Serialization.XmlElementAttribute(Namespace="http://e-deklaracje.mf.gov.pl/Repozytorium/Definicje/Podpis/")]
        public DaneAutoryzujace DaneAutoryzujace;
        
        public TNaglowek Naglowek {
            get {
                return this.naglowekField;
            }
            set {
                this.naglowekField = value;
            }
        }
        
        public DeklaracjaPodmiot1 Podmiot1 {
            get {
                return this.podmiot1Field;
            }
            set {
                this.podmiot1Field = value;
            }
        }
        
        public PozycjeSzczegolowe PozycjeSzczegolowe {
            get {
                return this.pozycjeSzczegoloweField;
            }
            set {
                this.pozycjeSzczegoloweField = value;
            }
        }
        
        public decimal Pouczenia {
            get {
                return this.pouczeniaField;
            }
            set {
                this.pouczeniaField = value;
            }
        }
        
        public DeklaracjaZalaczniki Zalaczniki {
            get {
                return this.zalacznikiField;
            }
            set {
                this.zalacznikiField = value;
            }
        }
    }
}

namespace eDeklaracje.Schemas.PIT36LS {
    using System;
    using System.Collections.Generic;
    using System.Xml.Serialization;
    using Pit.Types;
    using Pity;
    using Pity.Base;
    using Pity.Base.Documents;

    using DocType = Pit.Types.DocType;

    /// <summary>
    /// Pit_36LS_Adapter
    /// </summary>
    public class Pit_36LS_Adapter : AdapterCore {
        /// <summary>
        /// SerializeDocument
        /// </summary>
        public override byte[] SerializeDocument(Document doc, int docCount, decimal kwota, bool sign) {
            var dek = new Deklaracja {
                Naglowek = new TNaglowek()
            };
            dek.Naglowek.CelZlozenia = new TNaglowekCelZlozenia {Value = 1};
            if (doc.IsKorekta()) dek.Naglowek.CelZlozenia.Value = 2;
            dek.Naglowek.KodFormularza = new TNaglowekKodFormularza();
            dek.Naglowek.WariantFormularza = 15;
            TKodUS? USCode = GetUsCode(doc);
            if (USCode != null)
                dek.Naglowek.KodUrzedu = USCode.Value;
            else
                throw new Exception("Błąd pobierania urzędu skarbowego.\nWybierz jeszcze raz urząd skarbowy i spróbuj ponownie.");
            dek.Naglowek.Rok = ((Field) doc.GetField("4")).Value.ToString();
            
            dek.Podmiot1 = new DeklaracjaPodmiot1{OsobaFizyczna = GetIdentyfikatorOsobyFizycznej2("Podatnik", doc)};

            dek.PozycjeSzczegolowe = new PozycjeSzczegolowe();

            if (doc.ToBool("10")) {
                dek.PozycjeSzczegolowe.P_10 = 1;
                dek.PozycjeSzczegolowe.P_10Specified = true;
            }

            if (doc.ToBool("11b")) {
                dek.PozycjeSzczegolowe.P_11B = 1;
                dek.PozycjeSzczegolowe.P_11BSpecified = true;
                
                var tmp = doc.ToString("12.2");
                if (!string.IsNullOrEmpty(tmp))
                    dek.PozycjeSzczegolowe.P_12_2 = tmp;
            }

            for (var i = 13; i <= 22; i++) {
                SetFieldValue(doc, dek.PozycjeSzczegolowe, i, true);
            }

            if (doc.ToDecimal("23") > 0) {
                dek.PozycjeSzczegolowe.P_23 = doc.ToDecimal("23");
                dek.PozycjeSzczegolowe.P_23Specified = true;
            }

            
            var p25 = doc.ToDecimal("25");
            if (p25 > 0) {
                dek.PozycjeSzczegolowe.P_24 = doc.ToString("24");
                dek.PozycjeSzczegolowe.P_25 = p25;
                dek.PozycjeSzczegolowe.P_25Specified = true;
            }
            
            for (var i = 26; i <= 53; i++) {
                SetFieldValue(doc, dek.PozycjeSzczegolowe, i, true);
            }

            var gielda = doc.ToDecimal("54");
            var zagranica = doc.ToDecimal("55");
            if (gielda > 0) {
                dek.PozycjeSzczegolowe.ItemElementName = ItemChoiceType.P_54;
                dek.PozycjeSzczegolowe.Item = gielda;
            }
            if (zagranica > 0) {
                dek.PozycjeSzczegolowe.ItemElementName = ItemChoiceType.P_55;
                dek.PozycjeSzczegolowe.Item = zagranica;
            }

            for (var i = 56; i <= 113; i++) {
                SetFieldValue(doc, dek.PozycjeSzczegolowe, i, true);
            }

            var p114 = doc.ToDecimal("114");
            var p115 = doc.ToDecimal("115");
            dek.PozycjeSzczegolowe.Item1ElementName = Item1ChoiceType.P_114;
            dek.PozycjeSzczegolowe.Item1 = p114;
            if (p115 > 0) {
                dek.PozycjeSzczegolowe.Item1ElementName = Item1ChoiceType.P_115;
                dek.PozycjeSzczegolowe.Item1 = p115;
            }

            for (var i = 116; i <= 139; i++) {
                SetFieldValue(doc, dek.PozycjeSzczegolowe, i, true);
            }

            var result = doc.ToDecimal("140");
            if (result > 0) {
                dek.PozycjeSzczegolowe.P_140 = result;
                dek.PozycjeSzczegolowe.P_140Specified = true;
            }

            var pouczenie = doc.ToString("141");
            if (!string.IsNullOrEmpty(pouczenie)) {
                dek.PozycjeSzczegolowe.P_141 = pouczenie;
                dek.PozycjeSzczegolowe.P_142 = doc.ToDecimal("142");
                dek.PozycjeSzczegolowe.P_142Specified = true;
                pouczenie = doc.ToString("143");
                if (!string.IsNullOrEmpty(pouczenie))
                    dek.PozycjeSzczegolowe.P_143 = pouczenie;
                if (doc.ToBool("144")) {
                    dek.PozycjeSzczegolowe.P_144 = 1;
                    dek.PozycjeSzczegolowe.P_144Specified = true;
                }
                pouczenie = doc.ToString("145");
                if (!string.IsNullOrEmpty(pouczenie))
                    dek.PozycjeSzczegolowe.P_145 = pouczenie;
            }

            dek.PozycjeSzczegolowe.P_146 = doc.ToString("146");

            var p147 = doc.ToByte("147");
            if (p147 > 0) {
                dek.PozycjeSzczegolowe.P_147 = p147;
                dek.PozycjeSzczegolowe.P_147Specified = true;
            }

            var p148 = doc.ToByte("148");
            if (p148 > 0) dek.PozycjeSzczegolowe.P_148 = p148.ToString();

            var p149 = doc.ToByte("149");
            if (p149 > 0) {
                dek.PozycjeSzczegolowe.P_149 = p149;
                dek.PozycjeSzczegolowe.P_149Specified = true;
            }

            dek.Pouczenia = 1;

            if (!sign) dek.DaneAutoryzujace = GetDaneAutoryzujace(doc, kwota);

            if (docCount <= 1) return GetBuffer(dek, typeof(Deklaracja));
            {
                dek.Zalaczniki = new DeklaracjaZalaczniki();

                var childDocs = doc.GetChildDocuments(DocType.PIT_ZG);
                var lZg = new List<Zalacznik_PIT_ZG>();
                foreach (var pitZg in childDocs) {
                    var tmp = Pit_ZG_Adapter.GetZalacznik_PIT_ZG(pitZg);
                    lZg.Add(tmp);
                }

                if (lZg.Count > 0) dek.Zalaczniki.Zalacznik_PIT_ZG = lZg.ToArray();

                childDocs = doc.GetChildDocuments(DocType.PIT_B);
                var lB = new List<Zalacznik_PIT_B>();
                foreach (var pitB in childDocs) {
                    var tmp = Pit_B_Adapter.GetZalacznik_PIT_B(pitB);
                    lB.Add(tmp);
                }

                if (lB.Count > 0) dek.Zalaczniki.Zalacznik_PIT_B = lB.ToArray();

                childDocs = doc.GetChildDocuments(DocType.PIT_Z);
                foreach (var pitZ in childDocs) {
                    var tmp = Pit_Z_Adapter.GetZalacznik_PIT_Z(childDocs[0]);
                    dek.Zalaczniki.Zalacznik_PIT_Z = tmp;
                }

                childDocs = doc.GetChildDocuments(DocType.PIT_BR);

                if (childDocs.Count > 0) {
                    var tmp = Pit_BR_Adapter.GetZalacznik_PIT_BR(childDocs[0]);
                    dek.Zalaczniki.Zalacznik_PIT_BR = tmp;
                }
            }
            return GetBuffer(dek, typeof(Deklaracja));
        }

        

        /// <summary>
        /// GetUsCode
        /// </summary>
        public static TKodUS? GetUsCode(Document doc) {
            var strCode = doc.USKod;
            foreach (TKodUS value in Enum.GetValues(typeof(TKodUS))) {
                if (ConvertToString(value) != strCode) continue;
                return value;
            }

            return null;
        }

        /// <summary>
        /// GetIdentyfikatorOsobyFizycznej2
        /// </summary>
        public static TIdentyfikatorOsobyFizycznej2 GetIdentyfikatorOsobyFizycznej2(string rola, Document doc) => new TIdentyfikatorOsobyFizycznej2 {
            NIP = doc.ToStringTag(rola + ".Nip").Replace("-", ""),
            ImiePierwsze = doc.ToStringTag(rola + ".Surname"),
            Nazwisko = doc.ToStringTag(rola + ".Name"),
            DataUrodzenia = doc.ToDateTimeTag(rola + ".BirdthDate")
        };
    }
}
