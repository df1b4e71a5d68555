/*
 * Builds the PIT-DS attachment from a single child document, which Pit_36L_Adapter passes as the
 * first PIT-DS child. Section B is read as rows prefixed B1 to B3, and section C as rows C1 and
 * C2. Each row is kept only when its first text field is filled. Both sections translate a
 * division number through GetNrDzialu and throw when it matches no TNrDzialu member. Totals 25 and
 * 26 follow, and 27/28 share one choice slot.
 */
using System;
using System.Collections.Generic;
using Pit.Types;
using Pity.Base.Documents;

namespace eDeklaracje.Schemas.PIT36L
{
    public class Pit_DS_Adapter: AdapterCore
    {
        public static Zalacznik_PIT_DS GetZalacznik_PIT_DS(Document doc)
        {
            Zalacznik_PIT_DS document = new Zalacznik_PIT_DS { Naglowek = new TNaglowek_PIT_DS() };
            document.Naglowek.KodFormularza = new TNaglowek_PIT_DSKodFormularza();
            // The variant number is fixed here and is not read from the document.
            document.Naglowek.WariantFormularza = 4;

            document.PozycjeSzczegolowe = new PozycjeSzczegolowe1();
            //P_B
            List<PozycjeSzczegoloweP_B> bList = new List<PozycjeSzczegoloweP_B>();

            for (int i = 1; i <= 3; i++)
            {
                // A row object is created on every pass but is added only when B{i}.7 has text, so
                // an empty prefix is skipped and later prefixes are still read.
                PozycjeSzczegoloweP_B b = new PozycjeSzczegoloweP_B();
                var p_B7 = doc.ToString($"B{i}.7");

                if (!String.IsNullOrEmpty(p_B7))
                {
                    b.P_B7 = p_B7;
                    b.P_B8 = doc.ToString($"B{i}.8");

                    // An unmatched division number throws rather than skipping the row.
                    // SerializeDocument calls this method without a catch, so the whole
                    // declaration fails.
                    var DeductionCodeType = GetNrDzialu(doc, $"B{i}.9");
                    if (DeductionCodeType != null)
                        b.P_B9 = DeductionCodeType.Value;
                    else
                    {
                        throw new Exception("Błąd pobierania numeru działu PIT-DS");
                    }

                    b.P_B10 = doc.ToString($"B{i}.10");

                    // Amounts 11 and 12 are optional and count only when positive, while 13 is
                    // always set, even when it is zero.
                    decimal val11 = doc.ToDecimal($"B{i}.11");
                    if (val11 > 0) { 
                        b.P_B11 = val11;
                        b.P_B11Specified = true;
                    }

                    decimal val12 = doc.ToDecimal($"B{i}.12");
                    if (val12 > 0)
                    {
                        b.P_B12 = val12;
                        b.P_B12Specified = true;
                    }
                    b.P_B13 = doc.ToDecimal($"B{i}.13");
                    bList.Add(b);
                }
            }
            if (bList.Count > 0)
                document.PozycjeSzczegolowe.P_B = bList.ToArray();

            //P_C
            List<PozycjeSzczegoloweP_C> cList = new List<PozycjeSzczegoloweP_C>();
            // The bound i < 3 means only the C1 and C2 prefixes are read.
            for (int i = 1; i < 3; i++)
            {
                PozycjeSzczegoloweP_C c = new PozycjeSzczegoloweP_C();
                var addrToString = doc.ToString($"C{i}.14");
                if (!String.IsNullOrEmpty(addrToString))
                {
                    c.P_C14 = addrToString;
                    c.P_C15 = doc.ToString($"C{i}.15");

                    var DeductionCodeType = GetNrDzialu(doc, $"C{i}.16");
                    if (DeductionCodeType != null)
                        c.P_C16 = DeductionCodeType.Value;
                    else
                    {
                        throw new Exception("Błąd pobierania działu sekcja C PIT-DS");
                    }

                    c.P_C17 = doc.ToString($"C{i}.17");
                    // Amounts 18, 23 and 24 are always set. Amounts 19 to 22 are marked specified
                    // only when positive.
                    c.P_C18 = doc.ToDecimal($"C{i}.18");

                    decimal decFieldVal = doc.ToDecimal($"C{i}.19");
                    if (decFieldVal > 0)
                    {
                        c.P_C19 = decFieldVal;
                        c.P_C19Specified = true;
                    }

                    decFieldVal = doc.ToDecimal($"C{i}.20");
                    if (decFieldVal > 0)
                    {
                        c.P_C20 = decFieldVal;
                        c.P_C20Specified = true;
                    }

                    decFieldVal = doc.ToDecimal($"C{i}.21");
                    if (decFieldVal > 0)
                    {
                        c.P_C21 = decFieldVal;
                        c.P_C21Specified = true;
                    }

                    decFieldVal = doc.ToDecimal($"C{i}.22");
                    if (decFieldVal > 0)
                    {
                        c.P_C22 = decFieldVal;
                        c.P_C22Specified = true;
                    }

                    c.P_C23 = doc.ToDecimal($"C{i}.23");
                    c.P_C24 = doc.ToDecimal($"C{i}.24");

                    cList.Add(c);
                }
            }
            if (cList.Count > 0)
                document.PozycjeSzczegolowe.P_C = cList.ToArray();

            // Totals 25 and 26 are set unconditionally.
            document.PozycjeSzczegolowe.P_25 = doc.ToDecimal("25");
            document.PozycjeSzczegolowe.P_26 = doc.ToDecimal("26");

            // A positive 27 is sent as P_27; otherwise 28 is sent as P_28 even when it is zero.
            decimal ItemFieldList = doc.ToDecimal("27");
            if (ItemFieldList > 0)
            {
                document.PozycjeSzczegolowe.ItemElementName = ItemChoiceType3.P_27;
                document.PozycjeSzczegolowe.Item = ItemFieldList;
            }
            else
            {
                document.PozycjeSzczegolowe.ItemElementName = ItemChoiceType3.P_28;
                document.PozycjeSzczegolowe.Item = doc.ToDecimal("28");
            }

            return document;
        }

        /// <summary>
        /// Compares the field's text with the ConvertToString form of each TNrDzialu member by
        /// exact string equality. It returns the first match, or null so that callers can raise
        /// their own error.
        /// </summary>
        public static TNrDzialu? GetNrDzialu(Document doc, string field_name)
        {
            var enumItemTo = doc.ToString(field_name);

            foreach (TNrDzialu item in Enum.GetValues(typeof(TNrDzialu)))
            {
                if (ConvertToString(item) == enumItemTo)
                    return (TNrDzialu)item;
            }
            return null;
        }
    }
}
