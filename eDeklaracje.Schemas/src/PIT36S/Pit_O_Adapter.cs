/*
 * Builds the PIT/O attachment object from one or more filled-in form documents. The first document
 * in the list supplies the header, the taxpayer, the spouse (for a joint master document) and the
 * single-valued positions. The child-deduction positions 38–40 are summed over every document in
 * the list, and the donation and child tables gather rows from all of them. Numbered positions
 * mostly go through SetFieldValue, while a text position pulls in its dependent amounts only when
 * it is filled.
 */
using Pity.Base.Documents;
using System;
using System.Collections.Generic;

namespace eDeklaracje.Schemas.PIT36S
{
    /// <summary>
    /// Static-only adapter; GetDate and SetFieldValue come from AdapterCore.
    /// </summary>
    public class Pit_O_Adapter : AdapterCore
    {
        /// <summary>
        /// Upper limit applied separately to the summed taxpayer amount (P_38A) and the summed
        /// spouse amount (P_38B); totals at or under it pass through unchanged.
        /// </summary>
        private const decimal MaxChildDeduction = 2700m;

        /// <summary>
        /// The list must hold at least one document, and every entry must be a PIT_O_Document
        /// because each is cast to it; an empty list fails at list[0] with
        /// ArgumentOutOfRangeException.
        /// </summary>
        public static Zalacznik_PIT_O GetZalacznik_PIT_O(List<Document> list)
        {
            // Only the first document supplies header data, personal data and single-valued
            // positions; the other documents contribute only to the sums and tables below.
            Document doc = list[0];
            Zalacznik_PIT_O xml = new Zalacznik_PIT_O();
            xml.Naglowek = new TNaglowek_PIT_O();
            xml.Naglowek.WariantFormularza = 23;
            xml.Naglowek.KodFormularza = new TNaglowek_PIT_OKodFormularza();

            xml.Podmiot1 = new Zalacznik_PIT_OPodmiot1();
            xml.Podmiot1.DataUrodzenia = GetDate(((Pity.Field)doc.GetField("7")).Value);
            xml.Podmiot1.ImiePierwsze = ((Pity.Field)doc.GetField("6")).Value.ToString();
            xml.Podmiot1.Nazwisko = ((Pity.Field)doc.GetField("5")).Value.ToString();
            xml.Podmiot1.Item = ((Pity.Field)doc.GetField("1")).Value.ToString();
            // Field 1 holds either identifier, and its own IsNip check decides which XML element
            // name the value is written under.
            if (((Pity.PageNipPeselField)doc.GetField("1")).IsNip())
            {
                xml.Podmiot1.ItemElementName = ItemChoiceType2.NIP;
            }
            else
            {
                xml.Podmiot1.ItemElementName = ItemChoiceType2.PESEL;
            }

            // The spouse block is created only for a joint master document; otherwise Podmiot2
            // stays null and fields 2 and 8–10 are never read.
            if (doc.MasterDocument.IsRazem)
            {
                xml.Podmiot2 = new Zalacznik_PIT_OPodmiot2();
                xml.Podmiot2.DataUrodzenia = GetDate(((Pity.Field)doc.GetField("10")).Value);
                xml.Podmiot2.ImiePierwsze = ((Pity.Field)doc.GetField("9")).Value.ToString();
                xml.Podmiot2.Nazwisko = ((Pity.Field)doc.GetField("8")).Value.ToString();
                xml.Podmiot2.Item = ((Pity.Field)doc.GetField("2")).Value.ToString();
                if (((Pity.PageNipPeselField)doc.GetField("2")).IsNip())
                {
                    xml.Podmiot2.ItemElementName = ItemChoiceType2.NIP;
                }
                else
                {
                    xml.Podmiot2.ItemElementName = ItemChoiceType2.PESEL;
                }
            }

            xml.PozycjeSzczegolowe = new Zalacznik_PIT_OPozycjeSzczegolowe();
            // Positions 11–28 go one by one to SetFieldValue; 29 is left out here because its text
            // gates 30 and 31.
            for (int i = 11; i <= 28; i++)
            {
                SetFieldValue(doc, xml.PozycjeSzczegolowe, i, true);
            }
            var value = ((Pity.Field)doc.GetField("29")).Value.ToString();
            // P_30 and P_31 are written only alongside a non-empty P_29; when 29 is empty all
            // three stay unset, even if 30 and 31 hold amounts.
            if (!string.IsNullOrEmpty(value))
            {
                xml.PozycjeSzczegolowe.P_29 = value;
                xml.PozycjeSzczegolowe.P_30 = doc.ToDecimal("30");
                xml.PozycjeSzczegolowe.P_30Specified = true;
                xml.PozycjeSzczegolowe.P_31 = doc.ToDecimal("31");
                xml.PozycjeSzczegolowe.P_31Specified = true;
            }
            for (int i = 32; i <= 37; i++)
            {
                SetFieldValue(doc, xml.PozycjeSzczegolowe, i, true);
            }

            decimal childDeduction = 0m;
            decimal taxpayerDeduction = 0m;
            decimal spouseDeduction = 0m;
            decimal field39 = 0m;
            decimal field40 = 0m;
            // The sums run over every document, including the first, so the child deductions from
            // all pages add up to one total.
            foreach (Document item in list)
            {
                childDeduction += item.ToDecimal("38");
                taxpayerDeduction += ((PIT_O_Document)item).SumOdliczenieDzieciPodatnik();
                spouseDeduction += ((PIT_O_Document)item).SumOdliczenieDzieciMalzonek();
                field39 += item.ToDecimal("39");
                field40 += item.ToDecimal("40");
            }
            // With a zero or negative total in 38, none of P_38–P_40 are set, even if 39 or 40
            // hold amounts.
            if (childDeduction > 0m)
            {
                // P_38 receives the decimal total in its default string form.
                xml.PozycjeSzczegolowe.P_38 = childDeduction.ToString();
                // Example: taxpayer sums of 1800 and 1500 give 3300, which is over the cap, so
                // P_38A becomes 2700; a total of 2000 is written unchanged.
                if (taxpayerDeduction <= MaxChildDeduction)
                {
                    xml.PozycjeSzczegolowe.P_38A = taxpayerDeduction;
                }
                else
                {
                    xml.PozycjeSzczegolowe.P_38A = MaxChildDeduction;
                }
                xml.PozycjeSzczegolowe.P_38ASpecified = true;
                if (spouseDeduction <= MaxChildDeduction)
                {
                    xml.PozycjeSzczegolowe.P_38B = spouseDeduction;
                }
                else
                {
                    xml.PozycjeSzczegolowe.P_38B = MaxChildDeduction;
                }
                xml.PozycjeSzczegolowe.P_38BSpecified = true;
                xml.PozycjeSzczegolowe.P_39 = field39;
                xml.PozycjeSzczegolowe.P_39Specified = true;
                xml.PozycjeSzczegolowe.P_40 = field40;
                xml.PozycjeSzczegolowe.P_40Specified = true;
            }

            // Positions 41 and 42 are copied directly; 43 is text that gates 44 and 45 in the same
            // way 29 gates 30 and 31.
            for (int i = 41; i <= 42; i++)
            {
                SetFieldValue(doc, xml.PozycjeSzczegolowe, i, true);
            }
            value = ((Pity.Field)doc.GetField("43")).Value.ToString();
            if (!string.IsNullOrEmpty(value))
            {
                xml.PozycjeSzczegolowe.P_43 = value;
                xml.PozycjeSzczegolowe.P_44 = doc.ToDecimal("44");
                xml.PozycjeSzczegolowe.P_44Specified = true;
                xml.PozycjeSzczegolowe.P_45 = doc.ToDecimal("45");
                xml.PozycjeSzczegolowe.P_45Specified = true;
            }
            for (int i = 46; i <= 47; i++)
            {
                SetFieldValue(doc, xml.PozycjeSzczegolowe, i, true);
            }
            // P_4 is set to 1 on every call, whatever the documents contain.
            xml.PozycjeSzczegolowe.P_4 = 1;
            xml.PozycjeSzczegolowe.P_4Specified = true;

            // Both lists live outside the per-document loop, so rows accumulate across documents;
            // the arrays are reassigned after each document and end up holding rows from all of
            // them.
            var donations = new List<Zalacznik_PIT_OPozycjeSzczegoloweP_D>();
            var children = new List<Zalacznik_PIT_OPozycjeSzczegoloweP_E>();
            foreach (Document item in list)
            {
                for (int i = 1; i <= 5; i++)
                {
                    // A donation slot counts only when its D{i}.1 field is reported as entered;
                    // slots 1–5 are checked on each document.
                    if (item.IsAllEntered(new string[] { string.Format("D{0}.1", i) }))
                    {
                        var donation = new Zalacznik_PIT_OPozycjeSzczegoloweP_D();
                        donation.P_D1 = ((Pity.Field)item.GetField(string.Format("D{0}.1", i))).Value.ToString();
                        // The country is fixed to PL for every donation row.
                        donation.P_D3 = TKodKraju.PL;
                        donation.P_D4 = item.ToDecimal(string.Format("D{0}.4", i));
                        decimal amount = item.ToDecimal(string.Format("D{0}.11", i));
                        // P_D5 is written only for a positive amount; zero leaves P_D5Specified
                        // false.
                        if (amount > 0m)
                        {
                            donation.P_D5 = amount;
                            donation.P_D5Specified = true;
                        }
                        donations.Add(donation);
                    }
                }
                if (donations.Count > 0)
                {
                    xml.PozycjeSzczegolowe.P_D = donations.ToArray();
                }

                for (int i = 1; i <= 6; i++)
                {
                    string fieldName = string.Format("E{0}.1", i);
                    string pesel = ((Pity.Field)item.GetField(fieldName)).Value.ToString();
                    fieldName = string.Format("E{0}.2", i);
                    string firstName = ((Pity.Field)item.GetField(fieldName)).Value.ToString();
                    fieldName = string.Format("E{0}.3", i);
                    string lastName = ((Pity.Field)item.GetField(fieldName)).Value.ToString();
                    fieldName = string.Format("E{0}.4", i);
                    DateTime birthDate = GetDate(((Pity.Field)item.GetField(fieldName)).Value);
                    // && binds tighter than ||, so a child is kept when a PESEL is present, or
                    // when first name, last name and a birth date other than DateTime.MinValue are
                    // all present.
                    if (!string.IsNullOrEmpty(pesel) || !string.IsNullOrEmpty(firstName) && !string.IsNullOrEmpty(lastName) && birthDate != DateTime.MinValue)
                    {
                        var child = new Zalacznik_PIT_OPozycjeSzczegoloweP_E();
                        var names = new List<ItemsChoiceType1>();
                        var values = new List<object>();
                        // With a PESEL, only P_E1 goes into the choice arrays; otherwise first
                        // name, last name and birth date go in as P_E2–P_E4.
                        if (!string.IsNullOrEmpty(pesel))
                        {
                            names.Add(ItemsChoiceType1.P_E1);
                            values.Add(pesel);
                        }
                        else
                        {
                            names.Add(ItemsChoiceType1.P_E2);
                            values.Add(firstName);
                            names.Add(ItemsChoiceType1.P_E3);
                            values.Add(lastName);
                            if (birthDate == DateTime.MinValue)
                            {
                                throw new Exception("Błąd konwersji daty urodzenia dziecka nr [" + i.ToString() + "]");
                            }
                            names.Add(ItemsChoiceType1.P_E4);
                            values.Add(birthDate);
                        }
                        // Items and ItemsElementName must match in length and order, because each
                        // element name labels the value at the same index.
                        child.Items = values.ToArray();
                        child.ItemsElementName = names.ToArray();
                        child.P_E5 = item.ToByte(string.Format("E{0}.5", i));
                        child.P_E6 = item.ToByte(string.Format("E{0}.6", i));
                        child.P_E7 = item.ToDecimal(string.Format("E{0}.7", i));
                        child.P_E8 = item.ToDecimal(string.Format("E{0}.8", i));
                        // P_E9 is set to 1 for every child row.
                        child.P_E9 = 1;
                        children.Add(child);
                    }
                }
                if (children.Count > 0)
                {
                    xml.PozycjeSzczegolowe.P_E = children.ToArray();
                }
            }
            return xml;
        }
    }
}
