/*
 * Builds a PIT-36 Deklaracja object from a filled-in Document and returns it as bytes through the
 * AdapterCore GetBuffer call. SerializeDocument works through the form in order: the header and
 * correction purpose, then taxpayer and optional spouse identity and address, then the numbered
 * PozycjeSzczegolowe positions, then the child attachments built by the other adapters when more
 * than one document is involved. The static helpers read tagged fields from the same Document.
 * GetUsCode resolves the tax office code, the identity and address helpers fill Podmiot1 and
 * Podmiot2, and the two country lookups map a country field's code to a TKodKraju value. The class
 * declares no fields of its own, and country codes are read through the shared
 * AdapterCore.Context.
 */
using Pity.Base.Documents;
using System;
using System.Collections.Generic;
using System.Linq;
using Pity;
using Pit.Types;

namespace eDeklaracje.Schemas.PIT36
{
    /// <summary>
    /// Adapter for the PIT-36 form. Apart from the SerializeDocument override, its methods are
    /// static and all of them except GetKodKraju are public, so they can be called without an
    /// instance.
    /// </summary>
    public class Pit_36_Adapter : AdapterCore
    {
        /// <summary>
        /// Fills a new Deklaracja step by step and returns the bytes from GetBuffer. docCount only
        /// gates the attachments section: with a value of 1 or less, no Zalaczniki object is
        /// created. kwota is used only inside DaneAutoryzujace, and when sign is true that block is
        /// skipped entirely. The method throws when the tax office code cannot be resolved, before
        /// any person data is read.
        /// </summary>
        public override byte[] SerializeDocument(Document doc, int docCount, decimal kwota, bool sign)
        {
            Deklaracja decl = new Deklaracja
            {
                Naglowek = new TNaglowek(),
            };

            // The purpose starts as 1 and becomes 2 when IsKorekta reports a correction.
            decl.Naglowek.CelZlozenia = new TNaglowekCelZlozenia { Value = 1 };
            if (doc.IsKorekta())
            {
                decl.Naglowek.CelZlozenia.Value = 2;
            }

            decl.PozycjeSzczegolowe = new PozycjeSzczegolowe();
            // P_6 is the document's SposobRozliczenia cast to sbyte, so the value must fit in the
            // range -128..127.
            decl.PozycjeSzczegolowe.P_6 = (sbyte)doc.SposobRozliczenia;

            // P_11 is set only for corrections. Option 11.1 wins over 11.2 if both are ticked.
            // With neither ticked, P_11 stays 0 and P_11Specified is derived as false.
            if (doc.IsKorekta())
            {
                if (doc.ToBool("11.1"))
                {
                    decl.PozycjeSzczegolowe.P_11 = 1;
                }
                else if (doc.ToBool("11.2"))
                {
                    decl.PozycjeSzczegolowe.P_11 = 2;
                }
                decl.PozycjeSzczegolowe.P_11Specified = decl.PozycjeSzczegolowe.P_11 > 0;
            }

            decl.Naglowek.KodFormularza = new TNaglowekKodFormularza();
            // The form variant is fixed at 27, and Rok is read as a string from the "Tax.Year"
            // tag.
            decl.Naglowek.WariantFormularza = 27;
            decl.Naglowek.Rok = doc.ToStringTag("Tax.Year");
            // GetUsCode returns null when doc.USKod matches no TKodUS value, and the exception
            // message then asks the user to choose the tax office again.
            TKodUS? kodUrzedu = GetUsCode(doc);
            if (kodUrzedu.HasValue)
            {
                decl.Naglowek.KodUrzedu = kodUrzedu.Value;
            }
            else
            {
                throw new Exception("Błąd pobierania urzędu skarbowego.\nWybierz jeszcze raz urząd skarbowy i spróbuj ponownie.");
            }

            // DaneAutoryzujace is built from doc and kwota only when sign is false.
            if (!sign)
            {
                decl.DaneAutoryzujace = GetDaneAutoryzujace(doc, kwota);
            }

            // Taxpayer identity and address come from fields whose tags start with the "Podatnik"
            // prefix.
            decl.Podmiot1 = new DeklaracjaPodmiot1
            {
                OsobaFizyczna = GetIdentyfikatorOsobyFizycznej1("Podatnik", doc),
                AdresZamieszkania = GetOsobaFizyczna1AdresZamieszkania("Podatnik", doc),
            };


            // Checkboxes 7 and 8 are written as 1 with their Specified flag only when ticked;
            // otherwise both keep their default values.
            if (doc.ToBool("7"))
            {
                decl.PozycjeSzczegolowe.P_7 = 1;
                decl.PozycjeSzczegolowe.P_7Specified = true;
            }

            if (doc.ToBool("8"))
            {
                decl.PozycjeSzczegolowe.P_8 = 1;
                decl.PozycjeSzczegolowe.P_8Specified = true;
            }

            // The spouse block exists only for joint filing (IsRazem). It uses the "Malzonek"
            // prefix and the second address helper, whose result type is the one
            // DeklaracjaPodmiot2 takes.
            if (doc.IsRazem)
            {
                decl.Podmiot2 = new DeklaracjaPodmiot2
                {
                    OsobaFizyczna = GetIdentyfikatorOsobyFizycznej1("Malzonek", doc),
                    AdresZamieszkania = GetOsobaFizyczna1AdresZamieszkania2("Malzonek", doc),
                };
            }

            // For positions 36 through 47 the value is always set to 1, and the Specified flag
            // carries the checkbox state. An unticked box therefore still holds 1 but is flagged
            // as not specified. P_40 is the exception: its value comes from ToByte("40") instead
            // of being fixed at 1.
            decl.PozycjeSzczegolowe.P_36Specified = doc.ToBool("36");
            decl.PozycjeSzczegolowe.P_36 = 1;
            decl.PozycjeSzczegolowe.P_37Specified = doc.ToBool("37");
            decl.PozycjeSzczegolowe.P_37 = 1;
            decl.PozycjeSzczegolowe.P_38Specified = doc.ToBool("38");
            decl.PozycjeSzczegolowe.P_38 = 1;
            decl.PozycjeSzczegolowe.P_39Specified = doc.ToBool("39");
            decl.PozycjeSzczegolowe.P_39 = 1;
            decl.PozycjeSzczegolowe.P_40Specified = doc.ToBool("40");
            decl.PozycjeSzczegolowe.P_40 = doc.ToByte("40");
            decl.PozycjeSzczegolowe.P_41Specified = doc.ToBool("41");
            decl.PozycjeSzczegolowe.P_41 = 1;
            decl.PozycjeSzczegolowe.P_42Specified = doc.ToBool("42");
            decl.PozycjeSzczegolowe.P_42 = 1;
            decl.PozycjeSzczegolowe.P_43Specified = doc.ToBool("43");
            decl.PozycjeSzczegolowe.P_43 = 1;
            decl.PozycjeSzczegolowe.P_44Specified = doc.ToBool("44");
            decl.PozycjeSzczegolowe.P_44 = 1;
            decl.PozycjeSzczegolowe.P_45Specified = doc.ToBool("45");
            decl.PozycjeSzczegolowe.P_45 = 1;
            decl.PozycjeSzczegolowe.P_46Specified = doc.ToBool("46");
            decl.PozycjeSzczegolowe.P_46 = 1;
            decl.PozycjeSzczegolowe.P_47Specified = doc.ToBool("47");
            decl.PozycjeSzczegolowe.P_47 = 1;

            // Positions 48 and 50 share one choice element, and 48 takes precedence when both are
            // ticked. If neither is ticked, Item keeps its default, so ItemSpecified, derived from
            // Item > 0, ends false. The same pattern repeats for 49/51 in Item1, 54/56 in Item2
            // and 55/57 in Item3.
            if (doc.ToBool("48"))
            {
                decl.PozycjeSzczegolowe.ItemElementName = ItemChoiceType.P_48;
                decl.PozycjeSzczegolowe.Item = 1;
            }
            else if (doc.ToBool("50"))
            {
                decl.PozycjeSzczegolowe.ItemElementName = ItemChoiceType.P_50;
                decl.PozycjeSzczegolowe.Item = 1;
            }
            decl.PozycjeSzczegolowe.ItemSpecified = decl.PozycjeSzczegolowe.Item > 0;

            if (doc.ToBool("49"))
            {
                decl.PozycjeSzczegolowe.Item1ElementName = Item1ChoiceType.P_49;
                decl.PozycjeSzczegolowe.Item1 = 1;
            }
            else if (doc.ToBool("51"))
            {
                decl.PozycjeSzczegolowe.Item1ElementName = Item1ChoiceType.P_51;
                decl.PozycjeSzczegolowe.Item1 = 1;
            }
            decl.PozycjeSzczegolowe.Item1Specified = decl.PozycjeSzczegolowe.Item1 > 0;

            // Positions 52 and 53 follow the fixed-value-plus-Specified pattern used for 36
            // through 47.
            decl.PozycjeSzczegolowe.P_52Specified = doc.ToBool("52");
            decl.PozycjeSzczegolowe.P_52 = 1;
            decl.PozycjeSzczegolowe.P_53Specified = doc.ToBool("53");
            decl.PozycjeSzczegolowe.P_53 = 1;

            if (doc.ToBool("54"))
            {
                decl.PozycjeSzczegolowe.Item2ElementName = Item2ChoiceType.P_54;
                decl.PozycjeSzczegolowe.Item2 = 1;
            }
            else if (doc.ToBool("56"))
            {
                decl.PozycjeSzczegolowe.Item2ElementName = Item2ChoiceType.P_56;
                decl.PozycjeSzczegolowe.Item2 = 1;
            }
            decl.PozycjeSzczegolowe.Item2Specified = decl.PozycjeSzczegolowe.Item2 > 0;

            if (doc.ToBool("55"))
            {
                decl.PozycjeSzczegolowe.Item3ElementName = Item3ChoiceType.P_55;
                decl.PozycjeSzczegolowe.Item3 = 1;
            }
            else if (doc.ToBool("57"))
            {
                decl.PozycjeSzczegolowe.Item3ElementName = Item3ChoiceType.P_57;
                decl.PozycjeSzczegolowe.Item3 = 1;
            }
            decl.PozycjeSzczegolowe.Item3Specified = decl.PozycjeSzczegolowe.Item3 > 0;

            // The text fields 58_1 and 58_2 are assigned only when non-empty; otherwise they are
            // left unset.
            if (!String.IsNullOrEmpty(doc.ToString("58_1")))
            {
                decl.PozycjeSzczegolowe.P_58_1 = doc.ToString("58_1");
            }

            if (!String.IsNullOrEmpty(doc.ToString("58_2")))
            {
                decl.PozycjeSzczegolowe.P_58_2 = doc.ToString("58_2");
            }

            // Each number in the range is passed to AdapterCore's SetFieldValue together with the
            // PozycjeSzczegolowe object and the flag true. The mapping from a number to a property
            // happens there, not here.
            for (int i = 59; i <= 184; i++)
            {
                SetFieldValue(doc, decl.PozycjeSzczegolowe, i, true);
            }

            // Positions 186 and 187 are written only when positive, and each also copies the text
            // of field 185 into its own property, P_185_1 or P_185_2. For example, 186 = 0 and 187
            // = 120.50 set only P_185_2, P_187 and P_187Specified.
            decimal v = doc.ToDecimal("186");
            decimal v2 = doc.ToDecimal("187");
            if (v > 0)
            {
                decl.PozycjeSzczegolowe.P_185_1 = doc.ToString("185");
                decl.PozycjeSzczegolowe.P_186 = v;
                decl.PozycjeSzczegolowe.P_186Specified = true;
            }

            if (v2 > 0)
            {
                decl.PozycjeSzczegolowe.P_185_2 = doc.ToString("185");
                decl.PozycjeSzczegolowe.P_187 = v2;
                decl.PozycjeSzczegolowe.P_187Specified = true;
            }

            for (int i = 165; i <= 239; i++)
            {
                SetFieldValue(doc, decl.PozycjeSzczegolowe, i, true);
            }

            // Item4 is always assigned: it takes 240 by default and switches to 241 when 241 is
            // positive. With 240 = 300 and 241 = 50, the element is P_241 with the value 50.
            decl.PozycjeSzczegolowe.Item4ElementName = Item4ChoiceType.P_240;
            decl.PozycjeSzczegolowe.Item4 = doc.ToDecimal("240");
            if (doc.ToDecimal("241") > 0)
            {
                decl.PozycjeSzczegolowe.Item4ElementName = Item4ChoiceType.P_241;
                decl.PozycjeSzczegolowe.Item4 = doc.ToDecimal("241");
            }

            // Positions 242 through 362 go through SetFieldValue, while 363 to 366 need choice
            // handling and are set by hand below.
            for (int i = 242; i <= 362; i++)
            {
                SetFieldValue(doc, decl.PozycjeSzczegolowe, i, true);
            }

            // Item5 holds 363 when that value is positive, otherwise 365 with whatever ToDecimal
            // returns, zero included, so Item5 is always assigned. P_364 and P_366 are independent
            // of this choice and are written only when positive.
            v = doc.ToDecimal("363");
            if (v > 0)
            {
                decl.PozycjeSzczegolowe.Item5ElementName = Item5ChoiceType.P_363;
                decl.PozycjeSzczegolowe.Item5 = v;
            }
            else
            {
                decl.PozycjeSzczegolowe.Item5ElementName = Item5ChoiceType.P_365;
                decl.PozycjeSzczegolowe.Item5 = doc.ToDecimal("365");
            }

            v = doc.ToDecimal("364");
            if (v > 0)
            {
                decl.PozycjeSzczegolowe.P_364 = v;
                decl.PozycjeSzczegolowe.P_364Specified = true;
            }

            v = doc.ToDecimal("366");
            if (v > 0)
            {
                decl.PozycjeSzczegolowe.P_366 = v;
                decl.PozycjeSzczegolowe.P_366Specified = true;
            }

            // Positions 367 through 438 go through SetFieldValue, and 439 is written afterwards
            // only when positive.
            for (int i = 367; i <= 438; i++)
            {
                SetFieldValue(doc, decl.PozycjeSzczegolowe, i, true);
            }

            v = doc.ToDecimal("439");
            if (v > 0)
            {
                decl.PozycjeSzczegolowe.P_439 = v;
                decl.PozycjeSzczegolowe.P_439Specified = true;
            }

            // The 440 group depends on 440 being non-empty. Every space is removed from 440, so
            // "12 3456" becomes "123456". 441 is then always flagged as specified, even when it
            // reads as zero. Positions 442, 443 and 444 are considered only inside this group.
            string s = doc.ToString("440");
            if (!string.IsNullOrEmpty(s))
            {
                decl.PozycjeSzczegolowe.P_440 = s.Replace(" ", "");
                decl.PozycjeSzczegolowe.P_441 = doc.ToDecimal("441");
                decl.PozycjeSzczegolowe.P_441Specified = true;

                s = doc.ToString("442");
                if (!string.IsNullOrEmpty(s))
                {
                    decl.PozycjeSzczegolowe.P_442 = s;
                }

                if (doc.ToBool("443"))
                {
                    decl.PozycjeSzczegolowe.P_443 = 1;
                    decl.PozycjeSzczegolowe.P_443Specified = true;
                }

                s = doc.ToString("444");
                if (!string.IsNullOrEmpty(s))
                {
                    decl.PozycjeSzczegolowe.P_444 = s;
                }
            }

            // For positions 445 to 448, a result of zero or less leaves the property at its
            // default. P_445 gets no Specified flag here, while 446 to 448 do.
            sbyte bv = doc.ToByte("445");
            if (bv > 0)
            {
                decl.PozycjeSzczegolowe.P_445 = bv;
            }
            bv = doc.ToByte("446");
            if (bv > 0)
            {
                decl.PozycjeSzczegolowe.P_446 = bv;
                decl.PozycjeSzczegolowe.P_446Specified = true;
            }
            bv = doc.ToByte("447");
            if (bv > 0)
            {
                decl.PozycjeSzczegolowe.P_447 = bv;
                decl.PozycjeSzczegolowe.P_447Specified = true;
            }
            bv = doc.ToByte("448");
            if (bv > 0)
            {
                decl.PozycjeSzczegolowe.P_448 = bv;
                decl.PozycjeSzczegolowe.P_448Specified = true;
            }

            // Positions 451, 452, 461 and 462 end up in one pair of parallel arrays:
            // ItemsElementName names each entry and Items holds its value. Each key is added at
            // most once, so Dictionary.Add never meets a duplicate. 461 records option 1 or 2, and
            // 462 records option 1, 2 or 3, with the lowest ticked option winning.
            var itemsList = new Dictionary<ItemsChoiceType, sbyte>();
            bv = doc.ToByte("451");
            if (bv > 0)
            {
                itemsList.Add(ItemsChoiceType.P_451, bv);
            }
            bv = doc.ToByte("452");
            if (bv > 0)
            {
                itemsList.Add(ItemsChoiceType.P_452, bv);
            }

            if (doc.ToBool("461.1"))
            {
                itemsList.Add(ItemsChoiceType.P_461, 1);
            }
            else if (doc.ToBool("461.2"))
            {
                itemsList.Add(ItemsChoiceType.P_461, 2);
            }

            if (doc.ToBool("462.1"))
            {
                itemsList.Add(ItemsChoiceType.P_462, 1);
            }
            else if (doc.ToBool("462.2"))
            {
                itemsList.Add(ItemsChoiceType.P_462, 2);
            }
            else if (doc.ToBool("462.3"))
            {
                itemsList.Add(ItemsChoiceType.P_462, 3);
            }


            // The array length is the dictionary count, plus one when 463 has text, and 463 is
            // appended last as a string. For example, 451 = 2, 461.2 ticked, 462 unticked and a
            // non-empty 463 give three entries: P_451 = 2, P_461 = 2, then P_463 with its text.
            int number = itemsList.Count;
            string kodNfz463 = doc.ToString("463");
            if (!string.IsNullOrEmpty(kodNfz463))
            {
                number++;
            }

            decl.PozycjeSzczegolowe.ItemsElementName = new ItemsChoiceType[number];
            decl.PozycjeSzczegolowe.Items = new object[number];
            // After the loop, n equals itemsList.Count, which is exactly the index of the slot
            // reserved for 463.
            int n = 0;
            foreach (var item in itemsList)
            {
                decl.PozycjeSzczegolowe.ItemsElementName[n] = item.Key;
                decl.PozycjeSzczegolowe.Items[n] = item.Value;
                n++;
            }
            if (!string.IsNullOrEmpty(kodNfz463))
            {
                decl.PozycjeSzczegolowe.ItemsElementName[n] = ItemsChoiceType.P_463;
                decl.PozycjeSzczegolowe.Items[n] = kodNfz463;
            }

            // Positions 453, 454 and 456 follow the positive-only pattern with Specified flags.
            // 455 is stored as the text of the byte, so 3 becomes "3".
            bv = doc.ToByte("453");
            if (bv > 0)
            {
                decl.PozycjeSzczegolowe.P_453 = bv;
                decl.PozycjeSzczegolowe.P_453Specified = true;
            }
            bv = doc.ToByte("454");
            if (bv > 0)
            {
                decl.PozycjeSzczegolowe.P_454 = bv;
                decl.PozycjeSzczegolowe.P_454Specified = true;
            }

            bv = doc.ToByte("455");
            if (bv > 0)
            {
                decl.PozycjeSzczegolowe.P_455 = bv.ToString();
            }

            bv = doc.ToByte("456");
            if (bv > 0)
            {
                decl.PozycjeSzczegolowe.P_456 = bv;
                decl.PozycjeSzczegolowe.P_456Specified = true;
            }

            // 464.1 and 464.2 are independent checkboxes, and both can be written together.
            if (doc.ToBool("464.1"))
            {
                decl.PozycjeSzczegolowe.P_464_1 = 1;
                decl.PozycjeSzczegolowe.P_464_1Specified = true;
            }

            if (doc.ToBool("464.2"))
            {
                decl.PozycjeSzczegolowe.P_464_2 = 1;
                decl.PozycjeSzczegolowe.P_464_2Specified = true;
            }

            // Fields 465, 466, 467.1 and 467.2 are read from the field's raw Value through its
            // ToString rather than through the Document's ToString helper, and each is used only
            // when non-empty.
            string page = ((Field)doc.GetField("465")).Value.ToString();
            if (!String.IsNullOrEmpty(page))
            {
                decl.PozycjeSzczegolowe.P_465 = page;
            }

            page = ((Field)doc.GetField("466")).Value.ToString();
            // A country code is written only when 466 is neither empty nor "POLSKA" in any letter
            // case. The code itself comes from the account country field, found by its tag.
            if (!String.IsNullOrEmpty(page) && page.ToUpper() != "POLSKA")
            {
                decl.PozycjeSzczegolowe.P_466A = GetKodKraju(doc, TagField.pit_country.ToString()).ToString();
            }

            page = ((Field)doc.GetField("467.1")).Value.ToString();
            if (!String.IsNullOrEmpty(page))
            {
                decl.PozycjeSzczegolowe.P_467_1 = page;
            }

            page = ((Field)doc.GetField("467.2")).Value.ToString();
            if (!String.IsNullOrEmpty(page))
            {
                decl.PozycjeSzczegolowe.P_467_2 = page;
            }

            // 468.1 and 468.2 are independent and can both be written.
            if (doc.ToBool("468.1"))
            {
                decl.PozycjeSzczegolowe.P_468_1 = 1;
                decl.PozycjeSzczegolowe.P_468_1Specified = true;
            }
            if (doc.ToBool("468.2"))
            {
                decl.PozycjeSzczegolowe.P_468_2 = 1;
                decl.PozycjeSzczegolowe.P_468_2Specified = true;
            }

            // Pouczenia and Oswiadczenie are set to 1 whatever the document contains.
            decl.Pouczenia = 1;
            decl.Oswiadczenie = 1;

            #region DOCUMENTS

            // Attachments are gathered only when docCount is greater than 1. Each kind is assigned
            // only when at least one converted child exists, so kinds with no children stay
            // unassigned inside Zalaczniki.
            if (docCount > 1)
            {
                decl.Zalaczniki = new DeklaracjaZalaczniki();
                // PIT/B children are split by their Podatnik flag into at most two attachments,
                // the taxpayer's group first and the remaining children second. Each group goes to
                // Pit_B_Adapter as one list.
                List<Document> docs = doc.GetChildDocuments(DocType.PIT_B);
                List<Zalacznik_PIT_B> zB = new List<Zalacznik_PIT_B>();
                var docPits = docs.Where(q => q.Podatnik).ToList();
                if (docPits.Count > 0)
                {
                    var z = Pit_B_Adapter.GetZalacznik_PIT_B(docPits);
                    zB.Add(z);
                }
                var docPitsM = docs.Where(q => !q.Podatnik).ToList();
                if (docPitsM.Count > 0)
                {
                    var z = Pit_B_Adapter.GetZalacznik_PIT_B(docPitsM);
                    zB.Add(z);
                }
                if (zB.Count > 0)
                {
                    decl.Zalaczniki.Zalacznik_PIT_B = zB.ToArray();
                }

                // PIT/ZG, PIT/Z, PIT/M, PIT/IP, PIT/BR and PIT/DS each produce one attachment per
                // child document, in the order GetChildDocuments returns them.
                docs = doc.GetChildDocuments(DocType.PitZG);
                List<Zalacznik_PIT_ZG> zg = new List<Zalacznik_PIT_ZG>();
                foreach (var docZG in docs)
                {
                    var z = Pit_ZG_Adapter.GetZalacznik_PIT_ZG(docZG);
                    zg.Add(z);
                }
                if (zg.Count > 0)
                {
                    decl.Zalaczniki.Zalacznik_PIT_ZG = zg.ToArray();
                }

                docs = doc.GetChildDocuments(DocType.PIT_Z);
                List<Zalacznik_PIT_Z> z8ar = new List<Zalacznik_PIT_Z>();
                foreach (var doc8ar in docs)
                {
                    var z = Pit_Z_Adapter.GetZalacznik_PIT_Z(doc8ar);
                    z8ar.Add(z);
                }
                if (z8ar.Count > 0)
                {
                    decl.Zalaczniki.Zalacznik_PIT_Z = z8ar.ToArray();
                }

                docs = doc.GetChildDocuments(DocType.PIT_M);
                List<Zalacznik_PIT_M> zm = new List<Zalacznik_PIT_M>();
                foreach (var doc12 in docs)
                {
                    var z = Pit_M_Adapter.GetZalacznik_PIT_M(doc12);
                    zm.Add(z);
                }
                if (zm.Count > 0)
                {
                    decl.Zalaczniki.Zalacznik_PIT_M = zm.ToArray();
                }

                docs = doc.GetChildDocuments(DocType.PIT_D);
                if (docs.Count > 0)
                {
                    // Only the first PIT/D child is used, because Zalacznik_PIT_D holds a single
                    // attachment; any further PIT/D children are not written. The same applies to
                    // PIT/2K below.
                    var z = Pit_D_Adapter.GetZalacznik_PIT_D(docs[0]);
                    decl.Zalaczniki.Zalacznik_PIT_D = z;
                }

                docs = doc.GetChildDocuments(DocType.PIT_2K);
                if (docs.Count > 0)
                {
                    var z = Pit_2K_Adapter.GetZalacznik_PIT_2K(docs[0]);
                    decl.Zalaczniki.Zalacznik_PIT2K = z;
                }

                docs = doc.GetChildDocuments(DocType.PitIP);
                List<Zalacznik_PIT_IP> zip = new List<Zalacznik_PIT_IP>();
                for (int i = 0; i < docs.Count; i++)
                {
                    zip.Add(PIT_IP_Adapter.GetZalacznik_PIT_IP(docs[i])); ;
                }
                if (zip.Count > 0)
                {
                    decl.Zalaczniki.Zalacznik_PIT_IP = zip.ToArray();
                }

                // PIT/O works differently: the whole child list goes to a single call, which
                // yields one Zalacznik_PIT_O.
                docs = doc.GetChildDocuments(DocType.PitO);
                if (docs.Count > 0)
                {
                    decl.Zalaczniki.Zalacznik_PIT_O = Pit_O_Adapter.GetZalacznik_PIT_O(docs);
                }

                docs = doc.GetChildDocuments(DocType.PitBR);
                List<Zalacznik_PIT_BR> zbr = new List<Zalacznik_PIT_BR>();
                foreach (var docBR in docs)
                {
                    var z = Pit_BR_Adapter.GetZalacznik_PIT_BR(docBR);
                    zbr.Add(z);
                }
                if (zbr.Count > 0)
                {
                    decl.Zalaczniki.Zalacznik_PIT_BR = zbr.ToArray();
                }

                docs = doc.GetChildDocuments(DocType.PitDS);
                List<Zalacznik_PIT_DS> zds = new List<Zalacznik_PIT_DS>();
                foreach (var docDS in docs)
                {
                    var z = Pit_DS_Adapter.GetZalacznik_PIT_DS(docDS);
                    zds.Add(z);
                }
                if (zds.Count > 0)
                {
                    decl.Zalaczniki.Zalacznik_PIT_DS = zds.ToArray();
                }
            }
            #endregion

            // GetBuffer from AdapterCore receives the finished object and its type, and the byte
            // array it returns is this method's result.
            return GetBuffer(decl, typeof(Deklaracja));
        }

        /// <summary>
        /// Pobiera kod urzędu skarbowego.
        /// </summary>
        /// <param name="doc"></param>
        /// <returns></returns>
        public static TKodUS? GetUsCode(Document doc)
        {
            // Returns the first TKodUS value whose ConvertToString text equals doc.USKod under
            // ordinal, case-sensitive string equality. No match gives null, and SerializeDocument
            // turns that into an exception.
            string kod = doc.USKod;
            foreach (var item in Enum.GetValues(typeof(TKodUS)))
            {
                if (ConvertToString((Enum)item) == kod)
                {
                    return (TKodUS)item;
                }
            }
            return null;
        }

        /// <summary>
        /// Pobiera dane z dokumentu do elementu <see cref="TIdentyfikatorOsobyFizycznej1"/>.
        /// </summary>
        /// <param name="rola"></param>
        /// <param name="doc"></param>
        /// <returns></returns>
        public static TIdentyfikatorOsobyFizycznej1 GetIdentyfikatorOsobyFizycznej1(string rola, Document doc)
        {
            // Only the exact string "Malzonek" selects the spouse's field. Any other role is
            // treated as the taxpayer when choosing the field, while the tag prefixes below still
            // use rola exactly as given.
            bool isPodatnik = true;
            if (rola.Equals("Malzonek"))
                isPodatnik = false;

            TIdentyfikatorOsobyFizycznej1 osoba = new TIdentyfikatorOsobyFizycznej1();

            PageNipPeselField page = null;
            if (isPodatnik)
            {
                // The field found here must be a PageNipPeselField, or the cast throws
                // InvalidCastException. Its IsNip result decides whether the identifier is
                // labelled NIP or PESEL.
                page = (PageNipPeselField)doc.GetField("1");
            }
            else
            {
                page = (PageNipPeselField)doc.GetField("2");
            }
            if (page.IsNip())
            {
                osoba.ItemElementName = ItemChoiceType1.NIP;
            }
            else
            {
                osoba.ItemElementName = ItemChoiceType1.PESEL;
            }
            // The identifier is read from the rola + ".Nip" tag whichever kind was chosen, with
            // hyphens removed, so "123-456-78-90" becomes "1234567890". The name parts and the
            // birth date come from tags built the same way, spelled as shown.
            osoba.Item = ((Field)doc.GetTagField(rola + ".Nip")).Value.ToString().Replace("-", "");
            osoba.ImiePierwsze = ((Field)doc.GetTagField(rola + ".Surname")).Value.ToString();
            osoba.Nazwisko = ((Field)doc.GetTagField(rola + ".Name")).Value.ToString();
            osoba.DataUrodzenia = doc.ToDateTimeTag(rola + ".BirdthDate");

            return osoba;
        }

        /// <summary>
        /// Pobiera adres osoby fizycznej z dokumentu.
        /// </summary>
        /// <param name="rola"></param>
        /// <returns></returns>
        public static TOsobaFizyczna3AdresZamieszkania GetOsobaFizyczna1AdresZamieszkania(string rola, Document doc)
        {
            TOsobaFizyczna3AdresZamieszkania ret = new TOsobaFizyczna3AdresZamieszkania();
            // The country field's code decides the address shape. Exactly "PL" gives a
            // TAdresPolski1 with Gmina, Powiat, Wojewodztwo and KodKraju set to PL; any other code
            // gives a TAdresZagraniczny.
            PageCountryField pageCountry = (PageCountryField)doc.GetTagField(rola + ".Country");
            string kraj = pageCountry.GetCodeNumber(AdapterCore.Context);

            if (!String.IsNullOrEmpty(kraj) && kraj == "PL")
            {
                var tAdres = new TAdresPolski1()
                {
                    Miejscowosc = doc.ToStringTag(rola + ".City"),
                    Gmina = doc.ToStringTag(rola + ".Gmina"),
                    KodPocztowy = doc.ToStringTag(rola + ".PostCode"),
                    NrDomu = doc.ToStringTag(rola + ".NrDomu"),
                    Powiat = doc.ToStringTag(rola + ".Powiat"),
                    Wojewodztwo = doc.ToStringTag(rola + ".Wojewodztwo"),
                    KodKraju = TKodKraju.PL,
                };
                // NrLokalu and Ulica are optional, and empty values leave these properties unset
                // rather than set to empty text.
                string nrLokalu = ((Field)doc.GetTagField(rola + ".NrLokalu")).Value.ToString();
                if (!string.IsNullOrEmpty(nrLokalu))
                {
                    tAdres.NrLokalu = nrLokalu;
                }
                string ulica = ((Field)doc.GetTagField(rola + ".Street")).Value.ToString();
                if (!string.IsNullOrEmpty(ulica))
                {
                    tAdres.Ulica = ulica;
                }
                ret.Item = tAdres;

            }
            else
            {
                // Reading .Value from GetCountryCode throws InvalidOperationException when the
                // code matches no TKodKraju name, which stops serialization for an unknown foreign
                // country.
                var tAdres = new TAdresZagraniczny()
                {
                    Miejscowosc = doc.ToStringTag(rola + ".City"),
                    KodPocztowy = doc.ToStringTag(rola + ".PostCode"),
                    NrDomu = doc.ToStringTag(rola + ".NrDomu"),
                    KodKraju = GetCountryCode(doc, pageCountry).Value,
                };
                string nrLokalu = ((Field)doc.GetTagField(rola + ".NrLokalu")).Value.ToString();
                if (!string.IsNullOrEmpty(nrLokalu))
                {
                    tAdres.NrLokalu = nrLokalu;
                }
                string ulica = ((Field)doc.GetTagField(rola + ".Street")).Value.ToString();
                if (!string.IsNullOrEmpty(ulica))
                {
                    tAdres.Ulica = ulica;
                }
                ret.Item = tAdres;
            }

            return ret;
        }

        /// <summary>
        /// Pobiera adres osoby fizycznej z dokumentu.
        /// </summary>
        /// <param name="rola"></param>
        /// <returns></returns>
        public static TOsobaFizyczna1AdresZamieszkania GetOsobaFizyczna1AdresZamieszkania2(string rola, Document doc)
        {
            // Uses the same logic as GetOsobaFizyczna1AdresZamieszkania, and only the result type
            // differs: TOsobaFizyczna1AdresZamieszkania is the type DeklaracjaPodmiot2 takes.
            TOsobaFizyczna1AdresZamieszkania ret = new TOsobaFizyczna1AdresZamieszkania();
            PageCountryField pageCountry = (PageCountryField)doc.GetTagField(rola + ".Country");
            string kraj = pageCountry.GetCodeNumber(AdapterCore.Context);

            if (!String.IsNullOrEmpty(kraj) && kraj == "PL")
            {
                var tAdres = new TAdresPolski1()
                {
                    Miejscowosc = doc.ToStringTag(rola + ".City"),
                    Gmina = doc.ToStringTag(rola + ".Gmina"),
                    KodPocztowy = doc.ToStringTag(rola + ".PostCode"),
                    NrDomu = doc.ToStringTag(rola + ".NrDomu"),
                    Wojewodztwo = doc.ToStringTag(rola + ".Wojewodztwo"),
                    Powiat = doc.ToStringTag(rola + ".Powiat"),
                    KodKraju = TKodKraju.PL,
                };
                string nrLokalu = ((Field)doc.GetTagField(rola + ".NrLokalu")).Value.ToString();
                if (!string.IsNullOrEmpty(nrLokalu))
                {
                    tAdres.NrLokalu = nrLokalu;
                }
                string ulica = ((Field)doc.GetTagField(rola + ".Street")).Value.ToString();
                if (!string.IsNullOrEmpty(ulica))
                {
                    tAdres.Ulica = ulica;
                }
                ret.Item = tAdres;
            }
            else
            {
                var tAdres = new TAdresZagraniczny()
                {
                    Miejscowosc = doc.ToStringTag(rola + ".City"),
                    KodPocztowy = doc.ToStringTag(rola + ".PostCode"),
                    NrDomu = doc.ToStringTag(rola + ".NrDomu"),
                    KodKraju = GetCountryCode(doc, pageCountry).Value,
                };
                string nrLokalu = ((Field)doc.GetTagField(rola + ".NrLokalu")).Value.ToString();
                if (!string.IsNullOrEmpty(nrLokalu))
                {
                    tAdres.NrLokalu = nrLokalu;
                }
                string ulica = ((Field)doc.GetTagField(rola + ".Street")).Value.ToString();
                if (!string.IsNullOrEmpty(ulica))
                {
                    tAdres.Ulica = ulica;
                }

                ret.Item = tAdres;
            }

            return ret;
        }

        /// <summary>
        /// Pobiera kod kraju z pola kraju.
        /// </summary>
        /// <param name="doc"></param>
        /// <param name="f"></param>
        /// <returns></returns>
        public static TKodKraju? GetCountryCode(Document doc, PageCountryField f)
        {
            string s = "";
            // A null field skips the lookup of the code. The code is then matched against each
            // TKodKraju member name, and no match returns null.
            if (f != null)
            {
                s = f.GetCodeNumber(AdapterCore.Context);
            }
            foreach (var item in Enum.GetValues(typeof(TKodKraju)))
            {
                // The comparison is exact and case-sensitive against the enum member names as
                // ToString gives them.
                if (item.ToString() == s)
                {
                    return (TKodKraju)item;
                }
            }
            return null;
        }

        /// <summary>
        /// Pobiera kod kraju z pola kraju.
        /// </summary>
        /// <param name="doc"></param>
        /// <param name="name"></param>
        /// <returns></returns>
        private static TKodKraju GetKodKraju(Document doc, string name)
        {
            string s = "";
            // The field is found by its tag name and must be a PageCountryField.
            PageCountryField f = (PageCountryField)doc.GetTagField(name);
            if (f != null)
            {
                s = f.GetCodeNumber(AdapterCore.Context);
            }
            foreach (var item in Enum.GetValues(typeof(TKodKraju)))
            {
                if (item.ToString() == s)
                {
                    return (TKodKraju)item;
                }
            }
            // Unlike GetCountryCode, a code that matches no TKodKraju name falls back to PL
            // instead of null, so P_466A always receives a value.
            return TKodKraju.PL;
        }
    }
}
