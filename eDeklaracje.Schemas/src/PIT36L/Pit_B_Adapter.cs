/*
 * Builds a single PIT-B attachment out of all PIT-B child documents of a declaration. The child
 * flagged MasterAttachment supplies the header-level fields and totals. Every child in the list,
 * the master included, can add up to two C-section rows, so several pages merge into one P_C
 * array. Amounts that the schema offers as a choice of two elements (24/25, 27/28, 32/33) take the
 * first when it is positive and the second otherwise.
 */
using Pity.Base.Documents;
using System;
using System.Collections.Generic;
using System.Linq;
using Pit.Types;

namespace eDeklaracje.Schemas.PIT36L
{
    public class Pit_B_Adapter : AdapterCore
    {
        /// <summary>
        /// Expects one child with MasterAttachment set; the first such child becomes main_doc, and
        /// P_3 is read from its field 3.
        /// </summary>
        public static Zalacznik_PIT_B GetZalacznik_PIT_B(List<Document> doc)
        {
            Document main_doc = doc.FirstOrDefault(q => q.MasterAttachment == true);
            Zalacznik_PIT_B _pit_b = new Zalacznik_PIT_B { Naglowek = new TNaglowek_PIT_B(), 
                PozycjeSzczegolowe = new Zalacznik_PIT_BPozycjeSzczegolowe { P_3 = main_doc.ToByte("3") }};

            _pit_b.Naglowek.KodFormularza = new TNaglowek_PIT_BKodFormularza();
            // The variant number is fixed here and is not read from the document.
            _pit_b.Naglowek.WariantFormularza = 17;            

            for (int i = 7; i <= 10; i++)
            {
                // Fields 7 to 10 come from the master child only and go through SetFieldValue with
                // its last argument false.
                SetFieldValue(main_doc, _pit_b.PozycjeSzczegolowe, i, false);
            }

            // P_C (11-21)
            List<Zalacznik_PIT_BPozycjeSzczegoloweP_C> lista = new List<Zalacznik_PIT_BPozycjeSzczegoloweP_C>();

            // For each child, rows C.1 and C.2 are checked, and a row is kept only when its name
            // field 11 has text. Example: three children with both rows filled give six P_C
            // entries, ordered by child and then by row.
            for (int i = 0; i < doc.Count; i++)
            {
                for (int j = 1; j <= 2; j++)
                {
                    string nazwa_podmiotu = doc[i].ToString($"C.{j}.11");
                    if (!string.IsNullOrEmpty(nazwa_podmiotu))
                    {
                        Zalacznik_PIT_BPozycjeSzczegoloweP_C r = new Zalacznik_PIT_BPozycjeSzczegoloweP_C() {
                            P_C11 = nazwa_podmiotu,
                            P_C12 = doc[i].ToDecimal($"C.{j}.12"),
                            P_C13 = doc[i].ToString($"C.{j}.13"),
                            P_C14 = doc[i].ToDecimal($"C.{j}.14"),
                            P_C15 = doc[i].ToDecimal($"C.{j}.15"),
                            P_C16 = doc[i].ToDecimal($"C.{j}.16"),
                            P_C17 = doc[i].ToDecimal($"C.{j}.17")
                        };
                        // Only positive amounts among 18 to 21 are included. Items and
                        // ItemsElementName are filled at the same index k, so each amount stays
                        // paired with its element name. Example: 18 = 100 and 20 = 50 give two
                        // entries, and 19 and 21 are absent.
                        var field_list = new Dictionary<ItemsChoiceType, decimal>();
                        decimal val18 = doc[i].ToDecimal($"C.{j}.18");
                        if (val18 > 0)
                            field_list.Add(ItemsChoiceType.P_C18, val18);
                        decimal val19 = doc[i].ToDecimal($"C.{j}.19");
                        if (val19 > 0)
                            field_list.Add(ItemsChoiceType.P_C19, val19);
                        decimal val20 = doc[i].ToDecimal($"C.{j}.20");
                        if (val20 > 0)
                            field_list.Add(ItemsChoiceType.P_C20, val20);
                        decimal val21 = doc[i].ToDecimal($"C.{j}.21");
                        if (val21 > 0)
                            field_list.Add(ItemsChoiceType.P_C21, val21);
                        r.Items = new decimal[field_list.Count];
                        r.ItemsElementName = new ItemsChoiceType[field_list.Count];
                        int k = 0;
                        foreach (var item in field_list)
                        {
                            r.Items[k] = item.Value;
                            r.ItemsElementName[k] = item.Key;
                            k++;
                        }
                        lista.Add(r);
                    }
                }
            }
            // P_C is always assigned, and becomes an empty array when no child has a named row.
            _pit_b.PozycjeSzczegolowe.P_C = lista.ToArray();


            _pit_b.PozycjeSzczegolowe.P_22 = main_doc.ToDecimal("22");
            _pit_b.PozycjeSzczegolowe.P_23 = main_doc.ToDecimal("23");

            // A positive 24 is sent as P_24; otherwise 25 is sent as P_25 even when it is zero.
            // The pairs 27/28 and 32/33 below follow the same rule.
            decimal item1 = main_doc.ToDecimal("24");
            if (item1 > 0)
            {
                _pit_b.PozycjeSzczegolowe.Item1ElementName = Item1ChoiceType1.P_24;
                _pit_b.PozycjeSzczegolowe.Item1 = item1;
            }
            else
            {
                _pit_b.PozycjeSzczegolowe.Item1ElementName = Item1ChoiceType1.P_25;
                _pit_b.PozycjeSzczegolowe.Item1 = main_doc.ToDecimal("25");
            }

            item1 = main_doc.ToDecimal("27");
            if (item1 > 0)
            {
                _pit_b.PozycjeSzczegolowe.Item2ElementName = Item2ChoiceType1.P_27;
                _pit_b.PozycjeSzczegolowe.Item2 = item1;
            }
            else
            {
                _pit_b.PozycjeSzczegolowe.Item2ElementName = Item2ChoiceType1.P_28;
                _pit_b.PozycjeSzczegolowe.Item2 = main_doc.ToDecimal("28");
            }
            // P_29 is optional and is marked specified only for a positive amount.
            item1 = main_doc.ToDecimal("29");
            if (item1 > 0) 
            { 
                _pit_b.PozycjeSzczegolowe.P_29 = item1;
                _pit_b.PozycjeSzczegolowe.P_29Specified = true;
            }

            _pit_b.PozycjeSzczegolowe.P_30 = main_doc.ToDecimal("30");
            _pit_b.PozycjeSzczegolowe.P_31 = main_doc.ToDecimal("31");

            item1 = main_doc.ToDecimal("32");
            if (item1 > 0)
            {
                _pit_b.PozycjeSzczegolowe.Item3ElementName = Item3ChoiceType1.P_32;
                _pit_b.PozycjeSzczegolowe.Item3 = item1;
            }
            else
            {
                _pit_b.PozycjeSzczegolowe.Item3ElementName = Item3ChoiceType1.P_33;
                _pit_b.PozycjeSzczegolowe.Item3 = main_doc.ToDecimal("33");
            }
            // P_34 is kept only when field 34 has text.
            if (!String.IsNullOrEmpty(main_doc.ToString("34")))
                _pit_b.PozycjeSzczegolowe.P_34 = main_doc.ToString("34");

            return _pit_b;
        }
    }
}
