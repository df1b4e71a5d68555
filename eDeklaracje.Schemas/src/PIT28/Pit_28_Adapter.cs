/*
 * Turns a filled-in PIT-28 form Document into a Deklaracja object and serializes it with GetBuffer
 * to the byte array that SerializeDocument returns. SerializeDocument fills the header, the tax
 * office and the taxpayer's identity and address, then the detail positions in field-number order.
 * Number ranges are passed to SetFieldValue, and positions with special rules are set by hand.
 * Authorizing data is added only for unsigned output. When docCount is above 1, the PIT-D, PIT-2K,
 * PIT-O and PIT-28B child documents are handed to their adapters, which build the attachments. The
 * static helpers here resolve the tax office, the person's identity, the address and country
 * codes.
 */
using Pit.Types;
using Pity;
using Pity.Base.Documents;
using System;
using System.Collections.Generic;
using System.Linq;

namespace eDeklaracje.Schemas.PIT28
{
    public class Pit_28_Adapter : PIT28.AdapterCore
    {
        /// <summary>
        /// Builds the whole declaration in one pass and returns its serialized bytes. docCount
        /// above 1 turns on attachment processing. kwota is passed only to GetDaneAutoryzujace when
        /// sign is false. It throws when the tax office cannot be matched.
        /// </summary>
        public override byte[] SerializeDocument(Document doc, int docCount, decimal kwota, bool sign)
        {
            var d = new Deklaracja
            {
                Naglowek = new TNaglowek()
            };
            d.Naglowek.WariantFormularza = 22;
            d.Naglowek.KodFormularza = new TNaglowekKodFormularza();

            // CelZlozenia starts at 1 and is changed to 2 below only when the document is a
            // correction.
            d.Naglowek.CelZlozenia = new TNaglowekCelZlozenia() { Value = 1 };
            d.PozycjeSzczegolowe = new PozycjeSzczegolowe();

            // jeżeli korekta
            if (doc.IsKorekta())
            {
                d.Naglowek.CelZlozenia.Value = 2;
                    
                // Box 6.1 wins when both boxes are ticked. With neither ticked, P_6A stays 0 and
                // the check below leaves its Specified flag unset.
                if (doc.ToBool("6.1"))
                    d.PozycjeSzczegolowe.P_6A = 1;
                else if (doc.ToBool("6.2"))
                    d.PozycjeSzczegolowe.P_6A = 2;

                if (d.PozycjeSzczegolowe.P_6A > 0)
                    d.PozycjeSzczegolowe.P_6ASpecified = true;
            }

            // "US"
            var us = GetUsCode(doc, "5"); // US
            // Without a matching tax office no declaration is produced. The exception message
            // tells the user to pick the office again.
            if (us.HasValue)
                d.Naglowek.KodUrzedu = us.Value;
            else
                throw new Exception("Błąd pobierania urzędu skarbowego.\nWybierz jeszcze raz urząd skarbowy i spróbuj ponownie.");


            // The year is copied as text from field 4.
            d.Naglowek.Rok = doc.ToString("4");
            // The taxpayer role reads the NIP/PESEL type from field 1 and all other personal data
            // from the "Podatnik." tags.
            d.Podmiot1 = new DeklaracjaPodmiot1
            {
                OsobaFizyczna = GetIdentyfikatorOsobyFizycznej1("Podatnik", doc),
                AdresZamieszkania = GetOsobaFizyczna1AdresZamieszkania("Podatnik", doc)
            };

            // pozycje szczególowe
            for (int i = 19; i <= 118; i++)
                SetFieldValue(doc, d.PozycjeSzczegolowe, i);

            // P_UDZ is fixed at 100 whatever the document holds.
            d.PozycjeSzczegolowe.P_UDZ = 100;
            d.PozycjeSzczegolowe.P_UDZSpecified = true;

            // 119
            var tmp = doc.ToString("119");
            // P_120 is read only when P_119 is filled, so the pair is written together or not at
            // all.
            if (!string.IsNullOrEmpty(tmp))
            {
                d.PozycjeSzczegolowe.P_119 = tmp;
                d.PozycjeSzczegolowe.P_120 = doc.ToString("120"); // PESEL małżonka
            }

            // The first ticked box among 121.1, 121.2 and 121.3 decides P_121. If none is ticked,
            // P_121 keeps its default.
            if (doc.ToBool("121.1")) // M = męzczyzna
                d.PozycjeSzczegolowe.P_121 = 1;
            else if (doc.ToBool("121.2")) // mM = mężczyzna w małżeństwie
                d.PozycjeSzczegolowe.P_121 = 2;
            else if (doc.ToBool("121.3")) // K = kobieta
                d.PozycjeSzczegolowe.P_121 = 3;

            // Position 122 is set separately because it comes after the hand-built 119 to 121 and
            // before the 123/124 choice.
            SetFieldValue(doc, d.PozycjeSzczegolowe, 122);

            // 123, 124
            var p123 = doc.ToDecimal("123");
            // Both values are read first and then used only in the branch below.
            var p124 = doc.ToDecimal("124");

            // wybór osobista / małżeńska
            if (doc.ToBool("121.1") == false)
            {
                // When box 121.1 is not ticked, exactly one of P_123 or P_124 becomes the choice
                // item. P_124 is used when it is above zero, otherwise P_123 is used even when it
                // is zero. For example, with 123 = 500 and 124 = 0 the item is P_123 "500". When
                // 121.1 is ticked, neither is written.
                if (p124 > 0)
                {
                    d.PozycjeSzczegolowe.ItemElementName = ItemChoiceType1.P_124;
                    d.PozycjeSzczegolowe.Item = p124.ToString();
                }
                else
                {
                    d.PozycjeSzczegolowe.ItemElementName = ItemChoiceType1.P_123;
                    d.PozycjeSzczegolowe.Item = p123.ToString();
                }
            }

            // od 125 do 137
            for (int i = 125; i <= 137; i++)
                SetFieldValue(doc, d.PozycjeSzczegolowe, i);

            // 138
            tmp = doc.ToString("138");
            // Positions 139 to 142 are read only when 138 is filled. P_139 is then always marked
            // specified, even when it is zero.
            if (!string.IsNullOrEmpty(tmp))
            {
                d.PozycjeSzczegolowe.P_138 = tmp;
                d.PozycjeSzczegolowe.P_139 = doc.ToDecimal("139");
                d.PozycjeSzczegolowe.P_139Specified = true;

                tmp = doc.ToString("140");
                if (!string.IsNullOrEmpty(tmp))
                    d.PozycjeSzczegolowe.P_140 = tmp;

                // okazano legitymację
                if (doc.ToBool("141"))
                {
                    d.PozycjeSzczegolowe.P_141 = 1;
                    d.PozycjeSzczegolowe.P_141Specified = true;
                }

                // podpis
                tmp = doc.ToString("142");
                if (!string.IsNullOrEmpty(tmp))
                    d.PozycjeSzczegolowe.P_142 = tmp;
            }

            // 143
            sbyte tmpb = Convert.ToSByte(doc.GetField("143").Value);
            // Any positive value in field 143 is written as 1.
            if (tmpb > 0)
            {
                tmpb = 1;
                d.PozycjeSzczegolowe.P_143 = 1;
                d.PozycjeSzczegolowe.P_143Specified = true;
            }

            // These two lists run in parallel: choiceList[k] names the element whose value is
            // objList[k]. Entries must be added in pairs and in the order they are to appear.
            var choiceList = new List<ItemsChoiceType>();
            var objList = new List<object>();

            // Positions 144 and 145 enter the choice arrays only when they are above zero, and
            // they are stored as byte values.
            tmpb = doc.ToByte("144");
            if (tmpb > 0)
            {
                choiceList.Add(ItemsChoiceType.P_144);
                objList.Add(tmpb);
            }
            tmpb = doc.ToByte("145");
            if (tmpb > 0)
            {
                choiceList.Add(ItemsChoiceType.P_145);
                objList.Add(tmpb);
            }

            // 147
            if (doc.ToBool("147.1")) // podmiot zobowiązany
            {
                // Each ticked 147 box adds its own entry, so ticking both gives two P_147 items,
                // valued 1 and 2.
                choiceList.Add(ItemsChoiceType.P_147);
                objList.Add(1);
            }
            if (doc.ToBool("147.2")) // podmiot zobowiązany
            {
                choiceList.Add(ItemsChoiceType.P_147);
                objList.Add(2);
            }

            // 148 (wymagane po wybraniu pola 84)
            if (doc.ToBool("148.1")) // może być zaznaczony tylko jeden 148
            {
                choiceList.Add(ItemsChoiceType.P_148);
                objList.Add(1);
            }
            if (doc.ToBool("148.2")) // może być zaznaczony tylko jeden 148
            {
                choiceList.Add(ItemsChoiceType.P_148);
                objList.Add(2);
            }
            if (doc.ToBool("148.3")) // może być zaznaczony tylko jeden 148
            {
                choiceList.Add(ItemsChoiceType.P_148);
                objList.Add(3);
            }

            // 149
            tmp = doc.ToString("149");
            if (!string.IsNullOrEmpty(tmp))
            {
                choiceList.Add(ItemsChoiceType.P_149);
                objList.Add(tmp);
            }

            // The choice arrays are assigned only when at least one item was collected. Otherwise
            // both stay unset.
            if (objList.Count > 0)
            {
                d.PozycjeSzczegolowe.ItemsElementName = choiceList.ToArray();
                d.PozycjeSzczegolowe.Items = objList.ToArray();
            }

            // 146 wymagane tylko przed 2010
            tmpb = doc.ToByte("146");
            // P_146 is written only when it is above zero.
            if (tmpb > 0)
                d.PozycjeSzczegolowe.P_146 = tmpb;

            // 151
            if (doc.ToBool("151"))
            {
                // Each ticked checkbox from here on becomes the value 1 with its Specified flag
                // set. An unticked box leaves the position unset.
                d.PozycjeSzczegolowe.P_151 = 1;
                d.PozycjeSzczegolowe.P_151Specified = true;
            }

            // 152_1
            if (doc.ToBool("152.1"))
            {
                d.PozycjeSzczegolowe.P_152_1 = 1;
                d.PozycjeSzczegolowe.P_152_1Specified = true;
            }

            // 152_2
            if (doc.ToBool("152.2"))
            {
                d.PozycjeSzczegolowe.P_152_2 = 1;
                d.PozycjeSzczegolowe.P_152_2Specified = true;
            }

            // 153 Liczba Załączników
            tmp = ((Pity.Field)doc.GetField("153")).Value.ToString();
            // The field value is turned into text directly, so whatever Value.ToString gives
            // decides whether P_153 is written.
            if (!string.IsNullOrEmpty(tmp))
                d.PozycjeSzczegolowe.P_153 = tmp;

            // 154 Kod Kraju
            tmp = ((Pity.Field)doc.GetField("154")).Value.ToString();
            // A foreign country code is sent only for a non-empty name other than "POLSKA". The
            // comparison is case-insensitive through ToUpper. The code itself is read from field
            // 154.
            if ((!string.IsNullOrEmpty(tmp)) && (tmp.ToUpper() != "POLSKA"))
            {
                d.PozycjeSzczegolowe.P_154A = GetKodKraju(doc, "154");
                d.PozycjeSzczegolowe.P_154ASpecified = true;
            }

            // 155_1
            tmp = ((Pity.Field)doc.GetField("155.1")).Value.ToString();
            if (!string.IsNullOrEmpty(tmp))
            {
                d.PozycjeSzczegolowe.P_155_1 = tmp;
            }

            // 155_2
            tmp = ((Pity.Field)doc.GetField("155.2")).Value.ToString();
            if (!string.IsNullOrEmpty(tmp))
            {
                d.PozycjeSzczegolowe.P_155_2 = tmp;
            }
            
            // Pouczenia is always 1. The authorizing data built from kwota is attached only when
            // sign is false.
            d.Pouczenia = 1;

            // tylko dane autoryzujace
            if (!sign)
                d.DaneAutoryzujace = GetDaneAutoryzujace(doc, kwota);

            // **************************************** załączniki

            if (docCount > 1)
            {
                // Attachments are built only when docCount is above 1. PIT-D and PIT-2K use just
                // the first child document of their type, while PIT-O receives the whole list.
                d.Zalaczniki = new DeklaracjaZalaczniki();

                List<Document> docList;

                // Zal.Pit-D
                docList = doc.GetChildDocuments(DocType.Pit_D);
                if (docList.Count > 0)
                {
                    d.Zalaczniki.Zalacznik_PIT_D = Pit_D_Adapter.GetZalacznik_PIT_D(docList[0]);
                }

                // Zal.Pit-2K
                docList = doc.GetChildDocuments(DocType.Pit2K);
                if (docList.Count > 0)
                {
                    d.Zalaczniki.Zalacznik_PIT2K = Pit_2K_Adapter.GetZalacznik_PIT_2K(docList[0]);
                }

                // Zal.Pit-O (w tym P_D) lista dzieci, ulga dzieciom
                docList = doc.GetChildDocuments(DocType.Pit_O);
                if (docList.Count > 0)
                {
                    d.Zalaczniki.Zalacznik_PIT_O = Pit_O_Adapter.GetZalacznik_PIT_O(docList);
                }

                // Zal.Pit-28B
                docList = doc.GetChildDocuments(DocType.Pit28B);
                // Every PIT-28B child is converted, but only the first result is placed in
                // Zalacznik_PIT28_B.
                var docList2 = new List<Zalacznik_PIT28_B>();
                foreach (var item in docList)
                {
                    var z = Pit_28b_Adapter.GetZalacznik_PIT28_B(item);
                    docList2.Add(z);
                }
                if (docList2.Count > 0)
                    d.Zalaczniki.Zalacznik_PIT28_B = docList2[0];
            }
            
            // The declaration type is passed along with the object so that GetBuffer knows which
            // type it serializes.
            return GetBuffer(d, typeof(Deklaracja));
        }

        /// <summary>
        /// Compares doc.USKod with each TKodUS member after converting that member with
        /// ConvertToString. It returns the first match in enum order, or null when none matches.
        /// </summary>
        public static TKodUS? GetUsCode(Document doc, string name)
        {
            var res = doc.USKod;
            foreach (TKodUS code in Enum.GetValues(typeof(TKodUS)))
            {
                if (ConvertToString(code) == res)
                    return code;
            }
            return null;
        }

        /// <summary>
        /// The role "Malzonek" takes the NIP/PESEL type from field 2, and any other role takes it
        /// from field 1. The number itself comes from the role's ".Nip" tag with dashes removed, so
        /// "12-34" becomes "1234". ImiePierwsze is read from the ".Surname" tag and Nazwisko from
        /// the ".Name" tag.
        /// </summary>
        public static TIdentyfikatorOsobyFizycznej1 GetIdentyfikatorOsobyFizycznej1(string rola, Document doc)
        {
            var NipOrPesel = true;
            if (rola.Equals("Malzonek"))
                NipOrPesel = false;

            var res = new TIdentyfikatorOsobyFizycznej1();
            Pity.PageNipPeselField np = null;

            if (NipOrPesel)
            {
                np = (PageNipPeselField)doc.GetField("1");
            }
            else
            {
                np = (PageNipPeselField)doc.GetField("2");
            }

            if (np.IsNip())
            {
                res.ItemElementName = ItemChoiceType.NIP;
            }
            else
            {
                res.ItemElementName = ItemChoiceType.PESEL;
            }
            // NIP-y mogą mieć "-", trza je usunąć
           res.Item = doc.GetTagField(rola + ".Nip").Value.ToString().Replace("-","");
            res.ImiePierwsze = doc.GetTagField(rola + ".Surname").Value.ToString();
            res.Nazwisko = doc.GetTagField(rola + ".Name").Value.ToString();
            res.DataUrodzenia = GetDate(doc.ToStringTag(rola + ".BirdthDate"));
            return res;
        }

        /// <summary>
        /// Builds a Polish address only when the role's country tag yields the code "PL", and a
        /// foreign address otherwise. In both forms, apartment number and street are set only when
        /// they are non-empty.
        /// </summary>
        public static TOsobaFizyczna3AdresZamieszkania GetOsobaFizyczna1AdresZamieszkania(string rola, Document doc)
        {
            var res = new TOsobaFizyczna3AdresZamieszkania();

            var tmp = ((PageCountryField)doc.GetTagField(rola + ".Country")).GetCodeNumber(Context);

            string tmp2;

            if (!string.IsNullOrEmpty(tmp) && (tmp == "PL"))
            {
                var adresPolski = new TAdresPolski1
                {
                    Miejscowosc = doc.ToStringTag(rola + ".City"),
                    Gmina = doc.ToStringTag(rola + ".Gmina"),
                    KodPocztowy = doc.ToStringTag(rola + ".PostCode"),
                    NrDomu = doc.ToStringTag(rola + ".NrDomu"),
                    Powiat = doc.ToStringTag(rola + ".Powiat"),
                    Wojewodztwo = doc.ToStringTag(rola + ".Wojewodztwo")                   
                };

                tmp2 = doc.GetTagField(rola + ".NrLokalu").Value.ToString();
                if (!string.IsNullOrEmpty(tmp2))
                    adresPolski.NrLokalu = tmp2;

                tmp2 = doc.GetTagField(rola + ".Street").Value.ToString();
                if (!string.IsNullOrEmpty(tmp2))
                    adresPolski.Ulica = tmp2;

                res.Item = adresPolski;

            }
            else
            {
                // The foreign country code is read from field 10, not from a role tag, so the same
                // field is used whatever the role.
                var adresZagraniczny = new TAdresZagraniczny
                {
                    Miejscowosc = doc.ToStringTag(rola + ".City"),
                    KodPocztowy = doc.ToStringTag(rola + ".PostCode"),
                    NrDomu = doc.ToStringTag(rola + ".NrDomu"),
                    KodKraju = GetKodKraju(doc, "10")
                };

                tmp2 = doc.ToStringTag(rola + ".NrLokalu");
                if (!string.IsNullOrEmpty(tmp2))
                    adresZagraniczny.NrLokalu = tmp2;

                tmp2 = doc.ToStringTag(rola + ".Street");
                if (!string.IsNullOrEmpty(tmp2))
                    adresZagraniczny.Ulica = tmp2;

                res.Item = adresZagraniczny;
            }

            return res;
        }


        /// <summary>
        /// Looks for a TKodKraju member whose name equals the country field's code, so a code "DE"
        /// gives TKodKraju.DE if such a member exists. When the field is missing or no member name
        /// matches, PL is returned.
        /// </summary>
        private static TKodKraju GetKodKraju(Document doc, string name)
        {
            string Code = "";
            var country = (PageCountryField)doc.GetField(name);

            if (country != null)
                Code = country.GetCodeNumber(Context);

            // TKodKraju
            foreach (TKodKraju kk in Enum.GetValues(typeof(TKodKraju)))
            {
                if (kk.ToString() == Code)
                    return kk;
            }
            return TKodKraju.PL;
        }
    }
}
