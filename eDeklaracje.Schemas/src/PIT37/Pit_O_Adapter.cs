
/*
 * Builds the PIT/O attachment from a list of PIT/O child documents. The header, the persons and
 * most numbered positions come from the first document only. The deduction totals 40 to 42 and the
 * child rows D and E are gathered across every document in the list. Each list element must be a
 * PIT_O_Document for the cast in the totals loop to succeed.
 */
using Pity.Base.Documents;
using Pity;

using System;
using System.Collections.Generic;

namespace eDeklaracje.Schemas.PIT37
{
    public class Pit_O_Adapter : AdapterCore
     {
        /// <summary>
        /// The list must not be empty, because its first element is read straight away.
        /// </summary>
        public static Zalacznik_PIT_O GetZalacznik_PIT_O(List<Document> list)
        {
            Document doc = list[0];

            Zalacznik_PIT_O result = new Zalacznik_PIT_O()
            {
                Naglowek = new TNaglowek_PIT_O()
            };

            result.Naglowek.WariantFormularza = 24;
            result.Naglowek.KodFormularza = new TNaglowek_PIT_OKodFormularza();

            result.Podmiot1 = new Zalacznik_PIT_OPodmiot1()
            {
                DataUrodzenia = Pit_O_Adapter.GetDate(doc.GetField("7").Value),
                ImiePierwsze = doc.GetField("6").Value.ToString(),
                Nazwisko = doc.GetField("5").Value.ToString(),
                Item = doc.GetField("1").Value.ToString().Replace("-", "")
            };

            if (((PageNipPeselField)doc.GetField("1")).IsNip())
            {
                result.Podmiot1.ItemElementName = ItemChoiceType1.NIP;
            }
            else
            {
                result.Podmiot1.ItemElementName = ItemChoiceType1.PESEL;
            }

            if (doc.MasterDocument.IsRazem)
            {
                result.Podmiot2 = new Zalacznik_PIT_OPodmiot2()
                {
                    DataUrodzenia = Pit_O_Adapter.GetDate(doc.GetField("10").Value),
                    ImiePierwsze = doc.GetField("9").Value.ToString(),
                    Nazwisko = doc.GetField("8").Value.ToString(),
                    Item = doc.GetField("2").Value.ToString().Replace("-", "")
                };

                if (((PageNipPeselField)doc.GetField("2")).IsNip())
                {
                    result.Podmiot2.ItemElementName = ItemChoiceType1.NIP;
                }
                else
                {
                    result.Podmiot2.ItemElementName = ItemChoiceType1.PESEL;
                }
            }

            result.PozycjeSzczegolowe = new Zalacznik_PIT_OPozycjeSzczegolowe();
            // Positions 11 to 30, and later 34 to 39, 43 to 44 and 48 to 49, are copied from the
            // first document through SetFieldValue.
            for (int i = 11; i <= 30; i++)
            {
                Pit_O_Adapter.SetFieldValue(doc, result.PozycjeSzczegolowe, i, true);
            }

            // A non-empty position 31 gates 32 and 33, which are then always marked as specified,
            // even at zero.
            string dres = doc.GetField("31").Value.ToString();
            if (!string.IsNullOrEmpty(dres))
            {
                result.PozycjeSzczegolowe.P_31 = dres;
                result.PozycjeSzczegolowe.P_32 = doc.ToDecimal("32");
                result.PozycjeSzczegolowe.P_32Specified = true;

                result.PozycjeSzczegolowe.P_33 = doc.ToDecimal("33");
                result.PozycjeSzczegolowe.P_33Specified = true;
            }

            for (int i = 34; i <= 39; i++)
            {
                Pit_O_Adapter.SetFieldValue(doc, result.PozycjeSzczegolowe, i, true);
            }


            #region GetOdliczenie
            // These are running totals over all documents; dresult is reused further down for the
            // D rows.
            decimal dresult = 0.00m;
            decimal dresult1 = 0.00m;
            decimal dresult2 = 0.00m;
            decimal dresult3 = 0.00m;
            decimal dresult4 = 0.00m;

            foreach (Document temp in list)
            {
                dresult += temp.ToDecimal("40");

                PIT_O_Document p_doc = (PIT_O_Document)temp;
                
                dresult1 += p_doc.SumOdliczenieDzieciPodatnik();
                dresult2 += p_doc.SumOdliczenieDzieciMalzonek();
                dresult3 += temp.ToDecimal("41");
                dresult4 += temp.ToDecimal("42");
            }

            // The summed position 40 gates 40A to 42. The children's deductions 40A and 40B are
            // each capped at 2700.00. For example, taxpayer sums of 1500 and 1800 from two
            // documents make 3300, which is written as 2700.00.
            if (dresult > 0.00m)
            {
                result.PozycjeSzczegolowe.P_40 = dresult.ToString();
                result.PozycjeSzczegolowe.P_40Specified = true;

                if (dresult1 <= 2700.00m)
                {
                    result.PozycjeSzczegolowe.P_40A = dresult1;
                }
                else
                {
                    result.PozycjeSzczegolowe.P_40A = 2700.00m;
                }
                result.PozycjeSzczegolowe.P_40ASpecified = true;

                if (dresult2 <= 2700.00m)
                {
                    result.PozycjeSzczegolowe.P_40B = dresult2;
                }
                else
                {
                    result.PozycjeSzczegolowe.P_40B = 2700.00m;
                }
                result.PozycjeSzczegolowe.P_40BSpecified = true;

                result.PozycjeSzczegolowe.P_41 = dresult3;
                result.PozycjeSzczegolowe.P_41Specified = true;

                result.PozycjeSzczegolowe.P_42 = dresult4;
                result.PozycjeSzczegolowe.P_42Specified = true;
            }
            #endregion



            for (int i = 43; i <= 44; i++)
            {
                Pit_O_Adapter.SetFieldValue(doc, result.PozycjeSzczegolowe, i, true);
            }


            #region GetUlga
            // A non-empty position 45 gates 46 and 47 in the same way that 31 gates 32 and 33.
            string res = doc.GetField("45").Value.ToString();

            if (!string.IsNullOrEmpty(res))
            {
                result.PozycjeSzczegolowe.P_45 = res;
                result.PozycjeSzczegolowe.P_46 = doc.ToDecimal("46");
                result.PozycjeSzczegolowe.P_46Specified = true;

                result.PozycjeSzczegolowe.P_47 = doc.ToDecimal("47");
                result.PozycjeSzczegolowe.P_47Specified = true;
            }
            #endregion

            for (int i = 48; i <= 49; i++)
            {
                Pit_O_Adapter.SetFieldValue(doc, result.PozycjeSzczegolowe, i, true);
            }

            // P_4 is always written as 1.
            result.PozycjeSzczegolowe.P_4 = 1;
            result.PozycjeSzczegolowe.P_4Specified = true;


            // Both lists keep growing across all the documents. After each document the arrays are
            // rebuilt from them, so the final arrays hold the rows of every document in list
            // order.
            List<Zalacznik_PIT_OPozycjeSzczegoloweP_D> listP_D = new List<Zalacznik_PIT_OPozycjeSzczegoloweP_D>();
            List<Zalacznik_PIT_OPozycjeSzczegoloweP_E> listP_E = new List<Zalacznik_PIT_OPozycjeSzczegoloweP_E>();

            foreach (Document temp in list)
            {
                // A D row is included only when IsAllEntered reports field D{i}.1 as filled in.
                // Its country P_D3 is fixed to PL, and P_D5 is set only when D{i}.11 is positive.
                for (int i = 1; i <= 5; i++)
                {
                    if (temp.IsAllEntered("D" + i.ToString() + ".1"))
                    {
                        Zalacznik_PIT_OPozycjeSzczegoloweP_D pd = new Zalacznik_PIT_OPozycjeSzczegoloweP_D()
                        {
                            P_D1 = temp.GetField("D" + i.ToString() + ".1").Value.ToString(),
                            P_D3 = TKodKrajuWydania.PL
                        };

                        pd.P_D4 = temp.ToDecimal("D" + i.ToString() + ".4");

                        dresult = temp.ToDecimal("D" + i.ToString() + ".11");

                        if (dresult > 0.00m)
                        {
                            pd.P_D5 = dresult;
                            pd.P_D5Specified = true;
                        }
                        listP_D.Add(pd);
                    }
                }

                if (listP_D.Count > 0)
                {
                    result.PozycjeSzczegolowe.P_D = listP_D.ToArray();
                }

                // An E row is included when E{i}.1 is filled in, or when E{i}.2 and E{i}.3 are
                // both filled in and E{i}.4 gives a date other than DateTime.MinValue.
                for (int i = 1; i <= 6; i++)
                {
                    string param1 = "E" + i.ToString() + ".1";
                    string p1 = temp.GetField(param1).Value.ToString();
                    param1 = "E" + i.ToString() + ".2";
                    string p2 = temp.GetField(param1).Value.ToString();
                    param1 = "E" + i.ToString() + ".3";
                    string p3 = temp.GetField(param1).Value.ToString();
                    param1 = "E" + i.ToString() + ".4";
                    DateTime p4 = Pit_O_Adapter.GetDate(temp.GetField(param1).Value);

                    if (!(string.IsNullOrEmpty(p1)) || (!(string.IsNullOrEmpty(p2)) && !(string.IsNullOrEmpty(p3))
                        && p4 != DateTime.MinValue))
                    {
                        Zalacznik_PIT_OPozycjeSzczegoloweP_E pe = new Zalacznik_PIT_OPozycjeSzczegoloweP_E();

                        List<ItemsChoiceType1> li = new List<ItemsChoiceType1>();
                        List<object> o = new List<object>();

                        // A filled-in E{i}.1 alone identifies the child. Otherwise the three items
                        // E2, E3 and E4 are written in that order, keeping the two arrays aligned.
                        if (!string.IsNullOrEmpty(p1))
                        {
                            li.Add(ItemsChoiceType1.P_E1);
                            o.Add(p1);
                        }
                        else
                        {
                            li.Add(ItemsChoiceType1.P_E2);
                            o.Add(p2);

                            li.Add(ItemsChoiceType1.P_E3);
                            o.Add(p3);

                            if (p4 == DateTime.MinValue)
                            {
                                throw new Exception("Błąd konwersji daty urodzenia dziecka nr [" + i.ToString() + "]");
                            }
                            li.Add(ItemsChoiceType1.P_E4);
                            o.Add(p4);
                        }
                        pe.Items = o.ToArray();
                        pe.ItemsElementName = li.ToArray();

                        // E5 and E6 are read as bytes and E7 and E8 as decimals. P_E9 is always
                        // set to 1.
                        pe.P_E5 = temp.ToByte("E" + i.ToString() + ".5");
                        pe.P_E6 = temp.ToByte("E" + i.ToString() + ".6");
                        pe.P_E7 = temp.ToDecimal("E" + i.ToString() + ".7");
                        pe.P_E8 = temp.ToDecimal("E" + i.ToString() + ".8");

                        pe.P_E9 = 1;
                        listP_E.Add(pe);
                    }
                }

                if (listP_E.Count > 0)
                {
                    result.PozycjeSzczegolowe.P_E = listP_E.ToArray();
                }
            }

            return result;
        }
    }
}
