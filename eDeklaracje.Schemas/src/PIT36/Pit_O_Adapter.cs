/*
 * Builds a PIT-O attachment object from a list of Document pages. The header, the taxpayer's
 * identity and most numbered positions come from the first document only. Positions 40 to 42 are
 * totals over all documents, with 40A and 40B capped at 2700. The D and E rows are gathered from
 * every document. Ranges of numbered positions are copied with AdapterCore.SetFieldValue. The
 * paired positions 31 to 33 and 45 to 47 are written only when their leading text field is filled.
 */
namespace eDeklaracje.Schemas.PIT36
{
    using System;
    using System.Collections.Generic;
    using Pity;
    using Pity.Base.Documents;
    public class Pit_O_Adapter : AdapterCore
    {
        public static Zalacznik_PIT_O GetZalacznik_PIT_O(List<Document> list)
        {
            // The list must hold at least one document, since indexing an empty list throws
            // ArgumentOutOfRangeException. The first document supplies every single-valued field
            // that follows.
            Document doc = list[0];
            Zalacznik_PIT_O zalacznik_PIT_O = new Zalacznik_PIT_O();
            zalacznik_PIT_O.Naglowek = new TNaglowek_PIT_O
            {
                WariantFormularza = 24,
                KodFormularza = new TNaglowek_PIT_OKodFormularza()
            };
            zalacznik_PIT_O.Podmiot1 = new Zalacznik_PIT_OPodmiot1
            {
                DataUrodzenia = AdapterCore.GetDate(doc.GetField("7").Value),
                ImiePierwsze = doc.GetField("6").Value.ToString(),
                Nazwisko = doc.GetField("5").Value.ToString(),
                Item = doc.GetField("1").Value.ToString().Replace("-", "")
            };
            // The cast assumes field 1 is a PageNipPeselField. ItemElementName records whether
            // Item holds a NIP or a PESEL, so it must agree with the value set above.
            if (((PageNipPeselField)doc.GetField("1")).IsNip())
            {
                zalacznik_PIT_O.Podmiot1.ItemElementName = ItemChoiceType1.NIP;
            }
            else
            {
                zalacznik_PIT_O.Podmiot1.ItemElementName = ItemChoiceType1.PESEL;
            }
            zalacznik_PIT_O.PozycjeSzczegolowe = new Zalacznik_PIT_OPozycjeSzczegolowe();
            // Positions 11 to 30 are copied one by one from the first document into the matching
            // members of PozycjeSzczegolowe.
            for (int i = 11; i <= 30; i++)
            {
                AdapterCore.SetFieldValue(doc, zalacznik_PIT_O.PozycjeSzczegolowe, i, true);
            }
            string text = doc.GetField("31").Value.ToString();
            // Position 31 is text, and 32 and 33 are set and marked specified only together with
            // it. An empty 31 leaves all three out.
            if (!string.IsNullOrEmpty(text))
            {
                zalacznik_PIT_O.PozycjeSzczegolowe.P_31 = text;
                zalacznik_PIT_O.PozycjeSzczegolowe.P_32 = doc.ToDecimal("32");
                zalacznik_PIT_O.PozycjeSzczegolowe.P_32Specified = true;
                zalacznik_PIT_O.PozycjeSzczegolowe.P_33 = doc.ToDecimal("33");
                zalacznik_PIT_O.PozycjeSzczegolowe.P_33Specified = true;
            }
            for (int i = 34; i <= 39; i++)
            {
                AdapterCore.SetFieldValue(doc, zalacznik_PIT_O.PozycjeSzczegolowe, i, true);
            }
            // These hold running totals over all documents: field 40, the taxpayer's child
            // deduction, the spouse's child deduction, field 41 and field 42.
            decimal num = 0m;
            decimal num2 = 0m;
            decimal num3 = 0m;
            decimal num4 = 0m;
            decimal num5 = 0m;
            foreach (Document item in list)
            {
                num += item.ToDecimal("40");
                num2 += ((PIT_O_Document)item).SumOdliczenieDzieciPodatnik();
                num3 += ((PIT_O_Document)item).SumOdliczenieDzieciMalzonek();
                num4 += item.ToDecimal("41");
                num5 += item.ToDecimal("42");
            }
            // If the field-40 total is zero or negative, none of P_40 to P_42 is specified, even
            // when the 41 or 42 totals are nonzero. For example, 40 totalling 0 and 41 totalling
            // 500 leaves P_41 out.
            if (num > 0m)
            {
                zalacznik_PIT_O.PozycjeSzczegolowe.P_40 = num.ToString();
                zalacznik_PIT_O.PozycjeSzczegolowe.P_40Specified = true;
                // Each deduction total is capped on its own. Taxpayer amounts of 1500 and 1800 on
                // two pages sum to 3300 and are written as 2700.
                if (num2 <= 2700m)
                {
                    zalacznik_PIT_O.PozycjeSzczegolowe.P_40A = num2;
                }
                else
                {
                    zalacznik_PIT_O.PozycjeSzczegolowe.P_40A = 2700m;
                }
                zalacznik_PIT_O.PozycjeSzczegolowe.P_40ASpecified = true;
                if (num3 <= 2700m)
                {
                    zalacznik_PIT_O.PozycjeSzczegolowe.P_40B = num3;
                }
                else
                {
                    zalacznik_PIT_O.PozycjeSzczegolowe.P_40B = 2700m;
                }
                zalacznik_PIT_O.PozycjeSzczegolowe.P_40BSpecified = true;
                zalacznik_PIT_O.PozycjeSzczegolowe.P_41 = num4;
                zalacznik_PIT_O.PozycjeSzczegolowe.P_41Specified = true;
                zalacznik_PIT_O.PozycjeSzczegolowe.P_42 = num5;
                zalacznik_PIT_O.PozycjeSzczegolowe.P_42Specified = true;
            }
            for (int i = 43; i <= 44; i++)
            {
                AdapterCore.SetFieldValue(doc, zalacznik_PIT_O.PozycjeSzczegolowe, i, true);
            }
            text = doc.GetField("45").Value.ToString();
            if (!string.IsNullOrEmpty(text))
            {
                zalacznik_PIT_O.PozycjeSzczegolowe.P_45 = text;
                zalacznik_PIT_O.PozycjeSzczegolowe.P_46 = doc.ToDecimal("46");
                zalacznik_PIT_O.PozycjeSzczegolowe.P_46Specified = true;
                zalacznik_PIT_O.PozycjeSzczegolowe.P_47 = doc.ToDecimal("47");
                zalacznik_PIT_O.PozycjeSzczegolowe.P_47Specified = true;
            }
            for (int i = 48; i <= 49; i++)
            {
                AdapterCore.SetFieldValue(doc, zalacznik_PIT_O.PozycjeSzczegolowe, i, true);
            }
            // P_4 is always written as 1, whatever the documents contain.
            zalacznik_PIT_O.PozycjeSzczegolowe.P_4 = 1;
            zalacznik_PIT_O.PozycjeSzczegolowe.P_4Specified = true;
            // These lists collect D and E rows across all documents. P_D and P_E are reassigned
            // after each document, so the final arrays hold the rows of every page.
            List<Zalacznik_PIT_OPozycjeSzczegoloweP_D> list2 = new List<Zalacznik_PIT_OPozycjeSzczegoloweP_D>();
            List<Zalacznik_PIT_OPozycjeSzczegoloweP_E> list3 = new List<Zalacznik_PIT_OPozycjeSzczegoloweP_E>();
            foreach (Document item2 in list)
            {
                for (int i = 1; i <= 5; i++)
                {
                    // Each document can contribute up to five D rows. A row is added only when
                    // IsAllEntered reports the D{i}.1 field as entered.
                    if (item2.IsAllEntered($"D{i}.1"))
                    {
                        Zalacznik_PIT_OPozycjeSzczegoloweP_D zalacznik_PIT_OPozycjeSzczegoloweP_D = new Zalacznik_PIT_OPozycjeSzczegoloweP_D();
                        zalacznik_PIT_OPozycjeSzczegoloweP_D.P_D1 = item2.GetField($"D{i}.1").Value.ToString();
                        // The country of every D row is fixed to PL.
                        zalacznik_PIT_OPozycjeSzczegoloweP_D.P_D3 = TKodKraju.PL;
                        zalacznik_PIT_OPozycjeSzczegoloweP_D.P_D4 = item2.ToDecimal($"D{i}.4");
                        // Reusing num5 here leaves P_42 unchanged, because P_42 already holds its
                        // own copy of the decimal value. P_D5 is specified only for a positive
                        // amount.
                        num5 = item2.ToDecimal($"D{i}.11");
                        if (num5 > 0m)
                        {
                            zalacznik_PIT_OPozycjeSzczegoloweP_D.P_D5 = num5;
                            zalacznik_PIT_OPozycjeSzczegoloweP_D.P_D5Specified = true;
                        }
                        list2.Add(zalacznik_PIT_OPozycjeSzczegoloweP_D);
                    }
                }
                if (list2.Count > 0)
                {
                    zalacznik_PIT_O.PozycjeSzczegolowe.P_D = list2.ToArray();
                }
                // Each document can contribute up to six E rows, read from fields E{i}.1 to
                // E{i}.8.
                for (int i = 1; i <= 6; i++)
                {
                    string fieldName = $"E{i}.1";
                    string text2 = item2.GetField(fieldName).Value.ToString();
                    fieldName = $"E{i}.2";
                    string text3 = item2.GetField(fieldName).Value.ToString();
                    fieldName = $"E{i}.3";
                    string text4 = item2.GetField(fieldName).Value.ToString();
                    fieldName = $"E{i}.4";
                    DateTime date = AdapterCore.GetDate(item2.GetField(fieldName).Value);
                    // A row is kept when E{i}.1 is filled, or when E{i}.2, E{i}.3 and a parsed
                    // date are all present. For example, an empty E1.1 with filled E1.2 and E1.3
                    // but a date of MinValue skips row 1.
                    if (!(string.IsNullOrEmpty(text2) && (string.IsNullOrEmpty(text3) || string.IsNullOrEmpty(text4) || date == DateTime.MinValue)))
                    {
                        Zalacznik_PIT_OPozycjeSzczegoloweP_E zalacznik_PIT_OPozycjeSzczegoloweP_E = new Zalacznik_PIT_OPozycjeSzczegoloweP_E();
                        List<ItemsChoiceType3> list4 = new List<ItemsChoiceType3>();
                        List<object> list5 = new List<object>();
                        // Items and ItemsElementName are parallel arrays, where entry k of one
                        // names the element for entry k of the other. A row gets either a single
                        // P_E1 entry or the three entries P_E2, P_E3 and P_E4.
                        if (!string.IsNullOrEmpty(text2))
                        {
                            list4.Add(ItemsChoiceType3.P_E1);
                            list5.Add(text2);
                        }
                        else
                        {
                            list4.Add(ItemsChoiceType3.P_E2);
                            list5.Add(text3);
                            list4.Add(ItemsChoiceType3.P_E3);
                            list5.Add(text4);
                            if (date == DateTime.MinValue)
                            {
                                throw new Exception("Błąd konwersji daty urodzenia dziecka nr [" + i.ToString() + "]");
                            }
                            list4.Add(ItemsChoiceType3.P_E4);
                            list5.Add(date);
                        }
                        zalacznik_PIT_OPozycjeSzczegoloweP_E.Items = list5.ToArray();
                        zalacznik_PIT_OPozycjeSzczegoloweP_E.ItemsElementName = list4.ToArray();
                        // E{i}.5 and E{i}.6 are converted to bytes, while E{i}.7 and E{i}.8 become
                        // decimals.
                        zalacznik_PIT_OPozycjeSzczegoloweP_E.P_E5 = item2.ToByte($"E{i}.5");
                        zalacznik_PIT_OPozycjeSzczegoloweP_E.P_E6 = item2.ToByte($"E{i}.6");
                        zalacznik_PIT_OPozycjeSzczegoloweP_E.P_E7 = item2.ToDecimal($"E{i}.7");
                        zalacznik_PIT_OPozycjeSzczegoloweP_E.P_E8 = item2.ToDecimal($"E{i}.8");
                        // P_E9 is set to 1 for every row.
                        zalacznik_PIT_OPozycjeSzczegoloweP_E.P_E9 = 1;
                        list3.Add(zalacznik_PIT_OPozycjeSzczegoloweP_E);
                    }
                }
                if (list3.Count > 0)
                {
                    zalacznik_PIT_O.PozycjeSzczegolowe.P_E = list3.ToArray();
                }
            }
            return zalacznik_PIT_O;
        }
    }
}
