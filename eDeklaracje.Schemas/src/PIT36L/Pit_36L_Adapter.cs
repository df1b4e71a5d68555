/*
 * Turns a filled PIT-36L form, held as a Document, into a Deklaracja object and returns it as
 * bytes through GetBuffer. SerializeDocument builds the header first, then the taxpayer block,
 * then the numbered positions in form order. Many values, with their Specified flags, are set only
 * when the source field is ticked, positive or non-empty. When docCount is above one, it also
 * collects the child documents and builds each attachment through the static GetZalacznik methods
 * of the ZG, PIT-B, PIT-Z, PIT-BR, PIT-DS, PIT-IP and PIT-O adapters. GetUsCode,
 * GetIdentyfikatorOsobyFizycznej2 and GetKodKraju map document values onto the schema's enums and
 * person type.
 */
using Pit.Types;
using Pity;
using Pity.Base;
using Pity.Base.Documents;
using System;
using System.Collections.Generic;
using PIT_IP_Adapter = eDeklaracje.Schemas.PIT36.PIT_IP_Adapter;
using Pit_O_Adapter = eDeklaracje.Schemas.PIT36.Pit_O_Adapter;
using Pit_ZG_Adapter = eDeklaracje.Schemas.PIT36.Pit_ZG_Adapter;
using Pit_Z_Adapter = eDeklaracje.Schemas.PIT36.Pit_Z_Adapter;
using Zalacznik_PIT_IP = eDeklaracje.Schemas.PIT36.Zalacznik_PIT_IP;
using Zalacznik_PIT_O = eDeklaracje.Schemas.PIT36.Zalacznik_PIT_O;
using Zalacznik_PIT_Z = eDeklaracje.Schemas.PIT36.Zalacznik_PIT_Z;
using Zalacznik_PIT_ZG = eDeklaracje.Schemas.PIT36.Zalacznik_PIT_ZG;

namespace eDeklaracje.Schemas.PIT36L
{
    public class Pit_36L_Adapter : AdapterCore
    {
        /// <summary>
        /// Builds the declaration in place and serializes it at the end. docCount only decides
        /// whether attachments are collected (above one). kwota is passed on to the authorisation
        /// data, which is added only when sign is false. Throws when the document's tax office code
        /// matches no TKodUS member.
        /// </summary>
        public override byte[] SerializeDocument(Document doc, int docCount, decimal kwota, bool sign)
        {
            // CelZlozenia starts at 1 and is switched to 2 below only when IsKorekta reports a
            // correction.
            Deklaracja document = new Deklaracja { Naglowek = new TNaglowek() };
            document.Naglowek.CelZlozenia = new TNaglowekCelZlozenia { Value = 1 };
            document.PozycjeSzczegolowe = new PozycjeSzczegolowe();

            if (doc.IsKorekta())
            {
                document.Naglowek.CelZlozenia.Value = 2;
                // For a correction, ticking 7.1 gives P_11 = 1 and ticking 7.2 gives 2, and 7.1
                // wins when both are ticked. With neither ticked, P_11 stays 0 and P_11Specified
                // is false. Field 11 further down can still set P_11 to 1 afterwards.
                if (doc.ToBool("7.1"))
                {
                    document.PozycjeSzczegolowe.P_11 = 1;
                }
                else if (doc.ToBool("7.2"))
                {
                    document.PozycjeSzczegolowe.P_11 = 2;
                }
                document.PozycjeSzczegolowe.P_11Specified = document.PozycjeSzczegolowe.P_11 > 0;
            }
            
            document.Naglowek.KodFormularza = new TNaglowekKodFormularza();
            // The variant number is fixed here and is not read from the document.
            document.Naglowek.WariantFormularza = 16;

            // GetUsCode returns null when doc.USKod matches no office code. Without KodUrzedu the
            // declaration cannot be built, so the method stops with an error asking the user to
            // choose the tax office again.
            var usCode = GetUsCode(doc);
            if (usCode != null)
                document.Naglowek.KodUrzedu = usCode.Value;
            else
            {
                throw new Exception("Błąd pobierania urzędu skarbowego.\nWybierz jeszcze raz urząd skarbowy i spróbuj ponownie.");
            }

            // The tax year is the text form of field 4's value.
            document.Naglowek.Rok = doc.GetField("4").Value.ToString();

            // The taxpayer is read from tags under the "Podatnik" role prefix.
            document.Podmiot1 = new DeklaracjaPodmiot1 { OsobaFizyczna = GetIdentyfikatorOsobyFizycznej2("Podatnik", doc) };

            // pole 11
            if (doc.ToBool("11"))
            {
                document.PozycjeSzczegolowe.P_11 = 1;
                document.PozycjeSzczegolowe.P_11Specified = true;
            }

            // pole 12
            if (doc.ToBool("12"))
            {
                // P_12A is only filled when 12 is ticked and 12a has text; a ticked 12 with empty
                // 12a still sends P_12.
                document.PozycjeSzczegolowe.P_12 = 1;
                document.PozycjeSzczegolowe.P_12Specified = true;
                var value = doc.ToString("12a");
                if (!String.IsNullOrEmpty(value))
                    document.PozycjeSzczegolowe.P_12A = value;
            }

            // pole 13
            if (doc.ToBool("13"))
            {
                document.PozycjeSzczegolowe.P_13 = 1;
                document.PozycjeSzczegolowe.P_13Specified = true;
            }

            // pole 14
            if (doc.ToBool("14"))
            {
                document.PozycjeSzczegolowe.P_14 = 1;
                document.PozycjeSzczegolowe.P_14Specified = true;
            }

            // P_15 and P_16 share one choice slot. Ticking 15 stores P_15, ticking 16 stores P_16,
            // and when both are ticked 16 is written last and wins. ItemSpecified is true only
            // when one of them has set Item to 1.
            if (doc.ToBool("15"))
            {
                document.PozycjeSzczegolowe.ItemElementName = ItemChoiceType.P_15;
                document.PozycjeSzczegolowe.Item = 1;
            }

            if (doc.ToBool("16"))
            {
                document.PozycjeSzczegolowe.ItemElementName = ItemChoiceType.P_16;
                document.PozycjeSzczegolowe.Item = 1;
            }
            document.PozycjeSzczegolowe.ItemSpecified = document.PozycjeSzczegolowe.Item > 0;

            if (doc.ToBool("17"))
            {
                document.PozycjeSzczegolowe.P_17 = 1;
                document.PozycjeSzczegolowe.P_17Specified = true;
            }

            // P_18 and P_19 share the Item1 slot in the same way: 19 overrides 18 when both are
            // ticked, and Item1Specified stays false when neither is ticked.
            if (doc.ToBool("18"))
            {
                document.PozycjeSzczegolowe.Item1ElementName = Item1ChoiceType.P_18;
                document.PozycjeSzczegolowe.Item1 = 1;
            }

            if (doc.ToBool("19"))
            {
                document.PozycjeSzczegolowe.Item1ElementName = Item1ChoiceType.P_19;
                document.PozycjeSzczegolowe.Item1 = 1;
            }
            document.PozycjeSzczegolowe.Item1Specified = document.PozycjeSzczegolowe.Item1 > 0;

            //P_20 - P_29
            for (int i = 20; i <= 29; i++)
            {
                // Fields 20 to 29 are handed one number at a time to the shared SetFieldValue
                // helper. The same helper covers 33–57, 60–119 and 121–144 below, and the numbers
                // between those runs are handled by hand.
                SetFieldValue(doc, document.PozycjeSzczegolowe, i, true);
            }

            // P_30
            if (doc.ToDecimal("30") > 0)
            {
                document.PozycjeSzczegolowe.P_30 = doc.ToDecimal("30");
                document.PozycjeSzczegolowe.P_30Specified = true;
            }

            // P_31 - P_32
            decimal f32 = doc.ToDecimal("32");
            // P_31 is read only when amount 32 is positive, so text in 31 with no amount is left
            // out.
            if (f32 > 0)
            {
                document.PozycjeSzczegolowe.P_31 = doc.ToString("31");
                document.PozycjeSzczegolowe.P_32 = f32;
                document.PozycjeSzczegolowe.P_32Specified = true;
            }

            for (int i = 33; i <= 57; i++)
            {
                SetFieldValue(doc, document.PozycjeSzczegolowe, i, true);
            }

            // P_58 i P_59
            decimal f58 = doc.ToDecimal("58");
            decimal f59 = doc.ToDecimal("59");
            // P_58 and P_59 share Item2, which is stored as text. A positive 58 picks P_58.
            // Otherwise P_59 is written even when 59 is zero, so Item2 is always filled. Example:
            // 58 = 0 and 59 = 120 gives P_59 carrying 59's value as text.
            if (f58 > 0)
            {
                document.PozycjeSzczegolowe.Item2ElementName = Item2ChoiceType.P_58;
                document.PozycjeSzczegolowe.Item2 = f58.ToString();
            }
            else
            {
                document.PozycjeSzczegolowe.Item2ElementName = Item2ChoiceType.P_59;
                document.PozycjeSzczegolowe.Item2 = f59.ToString();
            }

            for (int i = 60; i <= 119; i++)
            {
                SetFieldValue(doc, document.PozycjeSzczegolowe, i, true);
            }

            // P_119 P_120
            f58 = doc.ToDecimal("119");
            f59 = doc.ToDecimal("120");
            // Item3 defaults to P_119 with 119's value and is replaced by P_120 only when 120 is
            // positive. Example: 119 = 300 and 120 = 0 keeps P_119 = 300; 120 = 40 switches the
            // slot to P_120 = 40.
            document.PozycjeSzczegolowe.Item3ElementName = Item3ChoiceType.P_119;
            document.PozycjeSzczegolowe.Item3 = f58;
            if (f59 > 0)
            {
                document.PozycjeSzczegolowe.Item3ElementName = Item3ChoiceType.P_120;
                document.PozycjeSzczegolowe.Item3 = f59;
            }

            for (int i = 121; i <= 144; i++)
            {
                SetFieldValue(doc, document.PozycjeSzczegolowe, i, true);
            }

            // P_145
            decimal f145 = doc.ToDecimal("145");
            // P_145 is sent only for a positive amount.
            if (f145 > 0)
            {
                document.PozycjeSzczegolowe.P_145 = f145;
                document.PozycjeSzczegolowe.P_145Specified = true;
            }

            // P_146 - P_150
            string field_value = doc.ToString("146");
            // Field 146 gates the whole 146–150 group. Once 146 has text, P_147 is marked
            // specified even when 147 is zero, while 148 to 150 are added only when filled or
            // ticked.
            if (!String.IsNullOrEmpty(field_value))
            {
                document.PozycjeSzczegolowe.P_146 = field_value;
                document.PozycjeSzczegolowe.P_147 = doc.ToDecimal("147");
                document.PozycjeSzczegolowe.P_147Specified = true;
                // P_148 - P_150 opcjonalne
                field_value = doc.ToString("148");
                if (!String.IsNullOrEmpty(field_value))
                    document.PozycjeSzczegolowe.P_148 = field_value;
                if (doc.ToBool("149"))
                {
                    document.PozycjeSzczegolowe.P_149 = 1;
                    document.PozycjeSzczegolowe.P_149Specified = true;
                }
                field_value = doc.ToString("150");
                if (!String.IsNullOrEmpty(field_value))
                    document.PozycjeSzczegolowe.P_150 = field_value;
            }

            SByte field_value_8bit;
            // P_151 - P_158
            field_value_8bit = doc.ToByte("151");
            if (field_value_8bit > 0)
            {
                document.PozycjeSzczegolowe.P_151 = field_value_8bit;
                document.PozycjeSzczegolowe.P_151Specified = true;
            }

            field_value_8bit = doc.ToByte("152");
            if (field_value_8bit > 0)
            {
                document.PozycjeSzczegolowe.P_152 = field_value_8bit;
                document.PozycjeSzczegolowe.P_152Specified = true;
            }

            field_value_8bit = doc.ToByte("153");
            if (field_value_8bit > 0)
                document.PozycjeSzczegolowe.P_153 = field_value_8bit.ToString();

            field_value_8bit = doc.ToByte("154");
            if (field_value_8bit > 0)
            {
                document.PozycjeSzczegolowe.P_154 = field_value_8bit;
                document.PozycjeSzczegolowe.P_154Specified = true;
            }

            field_value_8bit = doc.ToByte("155");
            if (field_value_8bit > 0)
            {
                document.PozycjeSzczegolowe.P_155 = 1;
                document.PozycjeSzczegolowe.P_155Specified = true;
            }

            field_value_8bit = doc.ToByte("156");
            if (field_value_8bit > 0)
            {
                document.PozycjeSzczegolowe.P_156 = 1;
                document.PozycjeSzczegolowe.P_156Specified = true;
            }

            field_value_8bit = doc.ToByte("157");
            if (field_value_8bit > 0)
            {
                document.PozycjeSzczegolowe.P_157 = 1;
                document.PozycjeSzczegolowe.P_157Specified = true;
            }

            field_value_8bit = doc.ToByte("158");
            if (field_value_8bit > 0)
            {
                document.PozycjeSzczegolowe.P_158 = 1;
                document.PozycjeSzczegolowe.P_158Specified = true;
            }

            // P_162
            field_value = doc.GetField("162").Value.ToString();
            if (!String.IsNullOrEmpty(field_value))
                document.PozycjeSzczegolowe.P_162 = field_value;

            // P_163 Kod Kraju
            field_value = doc.GetField("163").Value.ToString();
            if (!String.IsNullOrEmpty(field_value))
            { 
                // The country in 163 is compared in upper case, so "Polska" and "POLSKA" both skip
                // P_163A. Any other non-empty name adds a code, which GetKodKraju reads from the
                // pit_country tag field rather than from 163 itself.
                if (field_value.ToUpper() != "POLSKA")
                { 
                    document.PozycjeSzczegolowe.P_163A = GetKodKraju(doc, TagField.pit_country.ToString());
                    document.PozycjeSzczegolowe.P_163ASpecified = true;
                }
            }

            // P_164 - P_165
            field_value = doc.GetField("164.1").Value.ToString();
            // The two parts of 164 are kept independently, each only when it has text.
            if (!String.IsNullOrEmpty(field_value))
            { 
                document.PozycjeSzczegolowe.P_164_1 = field_value;
            }

            field_value = doc.GetField("164.2").Value.ToString();
            if (!String.IsNullOrEmpty(field_value))
            { 
                document.PozycjeSzczegolowe.P_164_2 = field_value;
            }

            field_value_8bit = doc.ToByte("165");
            if (field_value_8bit > 0)
            {
                document.PozycjeSzczegolowe.P_165 = 1;
                document.PozycjeSzczegolowe.P_165Specified = true;
            }

            // Pouczenia is always set to 1.
            document.Pouczenia = 1;
            if (!sign)
            {
                // The authorisation data built from the document and kwota is attached only when
                // sign is false.
                document.DaneAutoryzujace = GetDaneAutoryzujace(doc, kwota);
            }
            // The attachment block runs only when docCount is above one. Zalaczniki is created
            // there even if no child matches, and each attachment type with no child stays unset.
            if (docCount>1)
            {
                document.Zalaczniki = new DeklaracjaZalaczniki();
                List<Document> attachments = doc.GetChildDocuments(DocType.ZG);
                List<Zalacznik_PIT_ZG> zg_zalaczniki = new List<Zalacznik_PIT_ZG>();
                foreach (var attachment in attachments)
                {
                    // Each ZG child becomes its own entry in the ZG array, in the order
                    // GetChildDocuments returns them.
                    Zalacznik_PIT_ZG zg = Pit_ZG_Adapter.GetZalacznik_PIT_ZG(attachment);
                    zg_zalaczniki.Add(zg);
                }
                if (zg_zalaczniki.Count > 0)
                    document.Zalaczniki.Zalacznik_PIT_ZG = zg_zalaczniki.ToArray();

                attachments = doc.GetChildDocuments(DocType.Pit_B);
                
                // PIT-B receives every Pit_B child at once.
                if (attachments.Count > 0)
                {
                    Zalacznik_PIT_B pit_b = Pit_B_Adapter.GetZalacznik_PIT_B(attachments);
                    document.Zalaczniki.Zalacznik_PIT_B = pit_b;
                }
                
                attachments = doc.GetChildDocuments(DocType.Pit_Z);
                foreach (var attachment in attachments)
                {
                    Zalacznik_PIT_Z pit_z = Pit_Z_Adapter.GetZalacznik_PIT_Z(attachments[0]);
                    document.Zalaczniki.Zalacznik_PIT_Z = pit_z;
                }
                attachments = doc.GetChildDocuments(DocType.Pit_BR);
                if (attachments.Count > 0)
                {
                    // For PIT-BR, PIT-DS and PIT-IP only the first child of each type is
                    // converted. PIT-O, like PIT-B, receives the whole list.
                    Zalacznik_PIT_BR br = Pit_BR_Adapter.GetZalacznik_PIT_BR(attachments[0]);
                    document.Zalaczniki.Zalacznik_PIT_BR = br;
                }
                attachments = doc.GetChildDocuments(DocType.PitDS);
                if (attachments.Count > 0)
                {
                    Zalacznik_PIT_DS pit_ds = Pit_DS_Adapter.GetZalacznik_PIT_DS(attachments[0]);
                    document.Zalaczniki.Zalacznik_PIT_DS = pit_ds;
                }
                attachments = doc.GetChildDocuments(DocType.PitIP);
                if (attachments.Count > 0)
                {
                    Zalacznik_PIT_IP pit_ip = PIT_IP_Adapter.GetZalacznik_PIT_IP(attachments[0]);
                    document.Zalaczniki.Zalacznik_PIT_IP = pit_ip;
                }
                attachments = doc.GetChildDocuments(DocType.Pit_O);
                if (attachments.Count > 0)
                {
                    Zalacznik_PIT_O pit_o = Pit_O_Adapter.GetZalacznik_PIT_O(attachments);
                    document.Zalaczniki.Zalacznik_PIT_O = pit_o;
                }
            }

            // GetBuffer receives the root type explicitly, together with the filled object.
            return GetBuffer(document, typeof(Deklaracja));
        }

        /// <summary>
        /// Scans every TKodUS member and compares its ConvertToString form with doc.USKod by exact,
        /// case-sensitive string equality. It returns the first match, or null when none matches,
        /// and SerializeDocument turns that null into an exception.
        /// </summary>
        public static TKodUS? GetUsCode(Document doc)
        {
            string usCode = doc.USKod;
                        
            foreach (TKodUS item in Enum.GetValues(typeof(TKodUS)))
            {
                if (ConvertToString(item) == usCode)
                    return item;
            }
            return null;
        }

        /// <summary>
        /// Builds the person identifier from tags named after the role, such as "Podatnik.Nip".
        /// Hyphens are removed from the NIP, so "123-456-78-90" becomes "1234567890".
        /// </summary>
        public static TIdentyfikatorOsobyFizycznej2 GetIdentyfikatorOsobyFizycznej2(string rola, Document doc)
        {
            return new TIdentyfikatorOsobyFizycznej2 {
                NIP = doc.ToStringTag($"{rola}.Nip").Replace("-", ""),
                ImiePierwsze = doc.ToStringTag($"{rola}.Surname"),
                Nazwisko = doc.ToStringTag($"{rola}.Name"),
                DataUrodzenia = doc.ToDateTimeTag($"{rola}.BirdthDate")
                };
        }
        
        /// <summary>
        /// Reads the country field by tag and casts it to PageCountryField, then compares each
        /// TKodKrajuWydania member name with the code number the field reports. It falls back to PL
        /// when no name matches, which includes the case where the tag field is missing and the
        /// code stays empty.
        /// </summary>
        private static TKodKrajuWydania GetKodKraju(Document doc, string name)
        {
            string countryNumber = "";
            PageCountryField _countryField = (PageCountryField)doc.GetTagField(name);
            if (_countryField != null)
            {
                countryNumber = _countryField.GetCodeNumber(Context);
            }

            foreach (var item in Enum.GetValues(typeof(TKodKrajuWydania)))
            {
                if (item.ToString() == countryNumber)
                    return (TKodKrajuWydania)item;
            }
            return TKodKrajuWydania.PL;
        }
    }
}
