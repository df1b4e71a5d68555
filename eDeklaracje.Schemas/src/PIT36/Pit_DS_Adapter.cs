/*
 * Converts one PIT/DS form document into a Zalacznik_PIT_DS object with a fixed header, one
 * person's identity, up to three part B rows, part C rows, totals 25 and 26, and a choice between
 * items 27 and 28. Row fields are found by keys built from part letter, row number and item
 * number, such as "B2.9". GetNrDzialu turns section-number text into TNrDzialu for both parts. If
 * a filled row's section text matches no enum value, an exception ends the build and no annex is
 * returned. Optional amounts carry Specified flags, and P_B and P_C stay null when no row
 * qualifies.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Pity;
using Pity.Base;
using Pity.Base.Documents;
using eDeklaracje.Schemas.PIT36;

namespace eDeklaracje.Schemas.PIT36
{
    /// <summary>
    /// Builds the PIT/DS annex from one form document.
    /// </summary>
    public class Pit_DS_Adapter : AdapterCore
    {

        public static Zalacznik_PIT_DS GetZalacznik_PIT_DS(Document doc)
        {
            Zalacznik_PIT_DS zalacznik = new Zalacznik_PIT_DS()
            {
                Naglowek = new TNaglowek_PIT_DS()
            };

            zalacznik.Naglowek.KodFormularza = new TNaglowek_PIT_DSKodFormularza();
            zalacznik.Naglowek.WariantFormularza = 4;

            // doc.Podatnik picks the tag prefix: true reads the "Podatnik" fields, false reads the
            // "Malzonek" fields.
            zalacznik.Podmiot1 = GetIdentyfikatorOsobyFizycznej1(doc.Podatnik, doc);

            zalacznik.PozycjeSzczegolowe = new PozycjeSzczegolowe1();

            //
            // Dane parte B
            //
            var bpl = new List<PozycjeSzczegoloweP_B>();
            // Part B has up to three rows; a row is sent only when its item 7 has text.
            for (int i = 1; i <= 3; i++)
            {
                // A new row object is made on each pass but added only when item 7 has text, so
                // rows are packed. For example, a blank B1 with a filled B2 gives a one-element
                // array holding B2's data.
                var p = new PozycjeSzczegoloweP_B();
                string p7 = doc.ToString(string.Format("B{0}.7", i));
                if (!string.IsNullOrEmpty(p7))
                {
                    p.P_B7 = p7;
                    p.P_B8 = doc.ToString(string.Format("B{0}.8", i));
                    // The section number must match one of the enum's text values exactly; any
                    // other value aborts the whole annex with an exception.
                    var p9 = GetNrDzialu(doc, string.Format("B{0}.9", i));
                    // A null here means no enum value matched the text, and that includes an empty
                    // item 9 on a row whose item 7 is filled.
                    if (p9 != null)
                        p.P_B9 =(TNrDzialu) p9;
                    else
                        throw new Exception("Błąd pobierania numeru działu PIT-DS");
                    p.P_B10 = doc.ToString(string.Format("B{0}.10", i));
                    var p11 = doc.ToDecimal(string.Format("B{0}.11", i));
                    // Amounts 11 and 12 are optional and sent only when positive; 13 is always
                    // sent, also as zero.
                    if (p11 > 0)
                    {
                        p.P_B11 = p11;
                        p.P_B11Specified = true;
                    }
                    var p12 = doc.ToDecimal(string.Format("B{0}.12", i));
                    if (p12 > 0)
                    {
                        p.P_B12 = p12;
                        p.P_B12Specified = true;
                    }
                    p.P_B13 = doc.ToDecimal(string.Format("B{0}.13", i));

                    bpl.Add(p);
                }
            }
            // When no row has text in item 7, P_B stays null instead of becoming an empty array.
            if (bpl.Count > 0)
                zalacznik.PozycjeSzczegolowe.P_B = bpl.ToArray();

            //
            // Dane parte C
            //
            var cp1 = new List<PozycjeSzczegoloweP_C>();
            // Part C is read only for rows 1 and 2 because the loop stops before 3.
            for (int i = 1; i < 3; i++)
            {
                PozycjeSzczegoloweP_C p = new PozycjeSzczegoloweP_C();
                string p14 = doc.ToString(string.Format("C{0}.14", i));
                if (!string.IsNullOrEmpty(p14))
                {
                    p.P_C14 = p14;
                    p.P_C15 = doc.ToString(string.Format("C{0}.15", i));
                    var p16 = GetNrDzialu(doc, string.Format("C{0}.16", i));
                    if (p16 != null)
                        p.P_C16 = (TNrDzialu)p16;
                    else
                        throw new Exception("Błąd pobierania działu sekcja C PIT-DS"); 
                    p.P_C17 = doc.ToString(string.Format("C{0}.17", i));
                    p.P_C18 = doc.ToDecimal(string.Format("C{0}.18", i));
                    // Amounts 19 to 22 reuse one variable and each is sent only when positive; 18,
                    // 23 and 24 are always sent.
                    decimal p19 = doc.ToDecimal(string.Format("C{0}.19", i));
                    if (p19 > 0)
                    {
                        p.P_C19 = p19;
                        p.P_C19Specified = true;
                    }
                    // The same variable is overwritten before each check, so no earlier amount
                    // carries over. For example, C1.19 = 0 and C1.20 = 150 leave P_C19Specified
                    // false and set P_C20 to 150 with its flag true.
                    p19 = doc.ToDecimal(string.Format("C{0}.20", i));
                    if (p19 > 0)
                    {
                        p.P_C20 = p19;
                        p.P_C20Specified = true;
                    }
                    p19 = doc.ToDecimal(string.Format("C{0}.21", i));
                    if (p19 > 0)
                    {
                        p.P_C21 = p19;
                        p.P_C21Specified = true;
                    }
                    p19 = doc.ToDecimal(string.Format("C{0}.22", i));
                    if (p19 > 0)
                    {
                        p.P_C22 = p19;
                        p.P_C22Specified = true;
                    }
                    p.P_C23 = doc.ToDecimal(string.Format("C{0}.23", i));
                    p.P_C24 = doc.ToDecimal(string.Format("C{0}.24", i));

                    cp1.Add(p);
                }
            }
            if (cp1.Count > 0)
                zalacznik.PozycjeSzczegolowe.P_C = cp1.ToArray();

            zalacznik.PozycjeSzczegolowe.P_25 = doc.ToDecimal("25");
            zalacznik.PozycjeSzczegolowe.P_26 = doc.ToDecimal("26");

            // A positive 27 is sent, otherwise 28, even when it is zero.
            decimal P_27 = doc.ToDecimal("27");
            // With 27 = 12, field 28 is never read. With 27 = 0 or a negative value and 28 = 40,
            // the choice is P_28 with Item 40.
            if (P_27 > 0)
            {
                // ItemElementName tells which element Item is written as, so the two must always
                // be set together.
                zalacznik.PozycjeSzczegolowe.ItemElementName = ItemChoiceType4.P_27;
                zalacznik.PozycjeSzczegolowe.Item = P_27;
            }
            else
            {
                zalacznik.PozycjeSzczegolowe.ItemElementName = ItemChoiceType4.P_28;
                zalacznik.PozycjeSzczegolowe.Item = doc.ToDecimal("28");
            }
            return zalacznik;
        }

        /// <summary>
        /// Returns null when the field text matches no enum value, including an empty field.
        /// </summary>
        public static TNrDzialu? GetNrDzialu(Document doc, string field_name)
        {
            // Each enum value goes through ConvertToString and is compared with == to the raw
            // field text. The match is therefore case-sensitive, the text is not trimmed, and the
            // first equal value is returned.
            string szukany = doc.ToString(field_name);
            foreach (var e in Enum.GetValues(typeof(TNrDzialu)))
                if (ConvertToString((Enum)e) == szukany)
                    return (TNrDzialu)e;
            return null;
        }

        /// <summary>
        /// Reads the NIP, names and birth date from four tagged fields under the chosen prefix.
        /// Dashes are removed from the NIP, so "12-34" goes out as "1234".
        /// </summary>
        public static TIdentyfikatorOsobyFizycznej2 GetIdentyfikatorOsobyFizycznej1(bool podatnik, Document doc)
        {
            string source = "Podatnik";
            if (!podatnik) source = "Malzonek";

            return new TIdentyfikatorOsobyFizycznej2
            {
                NIP = doc.GetTagField(source + ".Nip").Value.ToString().Replace("-", ""),
                ImiePierwsze = doc.GetTagField(source + ".Surname").Value.ToString(),
                Nazwisko = doc.GetTagField(source + ".Name").Value.ToString(),
                DataUrodzenia = doc.ToDateTimeTag(source + ".BirdthDate")
            };
        }
    }
}
