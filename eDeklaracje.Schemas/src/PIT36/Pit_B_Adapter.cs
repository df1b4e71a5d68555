/*
 * Builds a Zalacznik_PIT_B object from a list of Documents. The header, the subject and the single
 * positions come from the document flagged MasterAttachment, while part C rows are gathered from
 * every document in the list. Amounts C.*.18 to C.*.21 and the pairs 24/25, 27/28 and 32/33 go
 * into XmlSerializer choice members, where an element-name enum says which element each value
 * becomes. The optional positions 29 and 34 are written only when they carry a value.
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
    public class Pit_B_Adapter : AdapterCore
    {

        /// <summary>
        /// The first document in list order with MasterAttachment set is the one read for all
        /// non-repeating positions, so list order decides which one is used when several are
        /// flagged.
        /// </summary>
        public static Zalacznik_PIT_B GetZalacznik_PIT_B(List<Document> doc)
        {
            //
            // Wyszukujemy główny dokument PIT-B i nad nim pracujemy
            //
            Document d = doc.FirstOrDefault(q => q.MasterAttachment);
            
            Zalacznik_PIT_B zalacznik = new Zalacznik_PIT_B()
            {
                Naglowek = new TNaglowek_PIT_B()
            };

            zalacznik.Naglowek.KodFormularza = new TNaglowek_PIT_BKodFormularza();
            zalacznik.Naglowek.WariantFormularza = 17;

            zalacznik.Podmiot1 = GetIdentyfikatorOsobyFizycznej1(d.Podatnik, d);

            zalacznik.PozycjeSzczegolowe = new Zalacznik_PIT_BPozycjeSzczegolowe
            {
                P_3 = d.ToByte ("3")
            };

            // Positions 7 through 10 go through SetFieldValue with the flag false, while the other
            // adapters here pass true.
            for (int i = 7; i <= 10; i++)
                SetFieldValue(d, zalacznik.PozycjeSzczegolowe, i,false);

            var C = new List<Zalacznik_PIT_BPozycjeSzczegoloweP_C>();

            // Every document in the list, the master included, can add up to two C rows. Three
            // documents with both rows filled give six P_C entries, ordered by document and then
            // by row.
            for (int j=0; j< doc.Count; j++)
            {
                for (int i = 1; i <= 2; i++)
                {
                    string p11 = doc[j].ToString(string.Format("C.{0}.11", i));

                    // A row counts only when its position 11 text is non-empty; its amounts in 12
                    // to 17 are then read even if they are blank.
                    if (!string.IsNullOrEmpty(p11))
                    {
                        var l = new Zalacznik_PIT_BPozycjeSzczegoloweP_C
                        {
                            P_C11 = p11,
                            P_C12 = doc[j].ToDecimal(string.Format("C.{0}.12", i)),
                            P_C13 = doc[j].ToString(string.Format("C.{0}.13", i)),
                            P_C14 = doc[j].ToDecimal(string.Format("C.{0}.14", i)),
                            P_C15 = doc[j].ToDecimal(string.Format("C.{0}.15", i)),
                            P_C16 = doc[j].ToDecimal(string.Format("C.{0}.16", i)),
                            P_C17 = doc[j].ToDecimal(string.Format("C.{0}.17", i))
                        };

                        // Only positive amounts among 18 to 21 are kept, so 18 = 0 and 19 = 200
                        // give one item, 200 named P_C19. Zero and negative values are left out
                        // entirely.
                        Dictionary<ItemsChoiceType1, decimal> lista = new Dictionary<ItemsChoiceType1, decimal>();

                        decimal p18 = doc[j].ToDecimal(string.Format("C.{0}.18", i));
                        if (p18 > new decimal(0))
                            lista.Add(ItemsChoiceType1.P_C18, p18);
                        p18 = doc[j].ToDecimal(string.Format("C.{0}.19", i));
                        if (p18 > new decimal(0))
                            lista.Add(ItemsChoiceType1.P_C19, p18);
                        p18 = doc[j].ToDecimal(string.Format("C.{0}.20", i));
                        if (p18 > new decimal(0))
                            lista.Add(ItemsChoiceType1.P_C20, p18);
                        p18 = doc[j].ToDecimal(string.Format("C.{0}.21", i));
                        if (p18 > new decimal(0))
                            lista.Add(ItemsChoiceType1.P_C21, p18);

                        // Items and ItemsElementName are parallel arrays of equal length. The name
                        // at each index tells the serializer which element the value at the same
                        // index is written as.
                        l.Items = new decimal[lista.Count];
                        l.ItemsElementName = new ItemsChoiceType1[lista.Count];
                        int index = 0;
                        foreach(var p in lista)
                        {
                            l.Items[index] = p.Value;
                            l.ItemsElementName[index] = p.Key;
                            index++;
                        }

                        C.Add(l);
                    }
                }
            }
            // P_C is always assigned, and it is an empty array when no document had a row with
            // position 11 filled.
            zalacznik.PozycjeSzczegolowe.P_C = C.ToArray();

            zalacznik.PozycjeSzczegolowe.P_22 = d.ToDecimal("22");
            zalacznik.PozycjeSzczegolowe.P_23 = d.ToDecimal("23");

            // Exactly one of 24 or 25 is written: 24 when it is above 0, otherwise 25 whatever its
            // value. For example, 24 = 0 and 25 = 150 give P_25 = 150. The 27/28 and 32/33 pairs
            // below follow the same rule.
            decimal P_24 = d.ToDecimal("24");
            if (P_24 > 0)
            {
                zalacznik.PozycjeSzczegolowe.Item1ElementName = Item1ChoiceType1.P_24;
                zalacznik.PozycjeSzczegolowe.Item1 = P_24;
            }
            else
            {
                zalacznik.PozycjeSzczegolowe.Item1ElementName = Item1ChoiceType1.P_25;
                zalacznik.PozycjeSzczegolowe.Item1 = d.ToDecimal("25");
            }

            decimal P_27 = d.ToDecimal("27");
            if (P_27 > 0)
            {
                zalacznik.PozycjeSzczegolowe.Item2ElementName = Item2ChoiceType1.P_27;
                zalacznik.PozycjeSzczegolowe.Item2 = P_27;
            }
            else
            {
                zalacznik.PozycjeSzczegolowe.Item2ElementName = Item2ChoiceType1.P_28;
                zalacznik.PozycjeSzczegolowe.Item2 = d.ToDecimal("28");
            }

            var P_29=d.ToDecimal("29");
            // P_29Specified stays unset unless 29 is positive, so a zero or negative amount leaves
            // the element out.
            if (P_29 > 0)
            {
                zalacznik.PozycjeSzczegolowe.P_29 = P_29;
                zalacznik.PozycjeSzczegolowe.P_29Specified = true;
            }

            zalacznik.PozycjeSzczegolowe.P_30 = d.ToDecimal("30");
            zalacznik.PozycjeSzczegolowe.P_31 = d.ToDecimal("31");

            decimal p_32 = d.ToDecimal("32");
            if (p_32 > 0)
            {
                zalacznik.PozycjeSzczegolowe.Item3ElementName = Item3ChoiceType1.P_32;
                zalacznik.PozycjeSzczegolowe.Item3 = p_32;
            }
            else
            {
                zalacznik.PozycjeSzczegolowe.Item3ElementName = Item3ChoiceType1.P_33;
                zalacznik.PozycjeSzczegolowe.Item3 = d.ToDecimal("33");
            }
            
            var P_34 = d.ToString("34");
            // Position 34 is copied only when its text is non-empty.
            if (!string.IsNullOrEmpty(P_34))
                zalacznik.PozycjeSzczegolowe.P_34 = d.ToString("34");

            return zalacznik;
        }

        /// <summary>
        /// Picks the "Podatnik" or "Malzonek" tag prefix from the flag and removes dashes from the
        /// NIP before storing it.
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
