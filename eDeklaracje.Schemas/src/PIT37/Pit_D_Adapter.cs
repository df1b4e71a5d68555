
/*
 * Builds the PIT/D attachment from one child document and reads its fields by their position
 * numbers. The header variant is fixed at 28. The taxpayer comes from fields 1, 4, 5 and 6, and a
 * spouse from fields 2, 7, 8 and 9 only when the master document is a joint filing. Positions 10
 * to 16 and 27 to 35 are copied through SetFieldValue, while a non-empty position 17 gates
 * positions 18 to 26.
 */
using Pity.Base.Documents;

using System;
using Pity;



namespace eDeklaracje.Schemas.PIT37
{
    public class Pit_D_Adapter : AdapterCore
    {
        public static Zalacznik_PIT_D GetZalacznik_PIT_D(Document doc)
        {
            Zalacznik_PIT_D result = new Zalacznik_PIT_D()
            {
                Naglowek = new TNaglowek_PIT_D()
                {
                    KodFormularza = new TNaglowek_PIT_DKodFormularza(),
                    WariantFormularza = 28
                },
                PozycjeSzczegolowe = new Zalacznik_PIT_DPozycjeSzczegolowe()
            };

            // Field 5 holds the first name and field 4 the surname. The date is passed to GetDate
            // as text here, whereas the spouse's date is passed as the raw field value.
            Zalacznik_PIT_DPodmiot1 p1 = new Zalacznik_PIT_DPodmiot1
            {
                ImiePierwsze = doc.GetField("5").Value.ToString(),
                Nazwisko = doc.GetField("4").Value.ToString(),
                DataUrodzenia = Pit_D_Adapter.GetDate(doc.ToString("6"))
            };

            if (((PageNipPeselField)doc.GetField("1")).IsNip())
            {
                p1.ItemElementName = ItemChoiceType1.NIP;
            }
            else
            {
                p1.ItemElementName = ItemChoiceType1.PESEL;
            }
            p1.Item = doc.GetField("1").Value.ToString().Replace("-", "");
            result.Podmiot1 = p1;

            // This reads the master document's joint-filing flag, so MasterDocument must be set on
            // the child.
            if (doc.MasterDocument.IsRazem)
            {
                Zalacznik_PIT_DPodmiot2 p2 = new Zalacznik_PIT_DPodmiot2
                {
                    ImiePierwsze = doc.GetField("8").Value.ToString(),
                    Nazwisko = doc.GetField("7").Value.ToString(),
                    DataUrodzenia = Pit_D_Adapter.GetDate(doc.GetField("9").Value)
                };

                if (((PageNipPeselField)doc.GetField("2")).IsNip())
                {
                    p2.ItemElementName = ItemChoiceType1.NIP;
                }
                else
                {
                    p2.ItemElementName = ItemChoiceType1.PESEL;
                }
                p2.Item = doc.GetField("2").Value.ToString().Replace("-", "");
                result.Podmiot2 = p2;
            }

            // This replaces the detail instance created in the initializer; nothing had been
            // written to the old one yet.
            result.PozycjeSzczegolowe = new Zalacznik_PIT_DPozycjeSzczegolowe();
            for (int i = 10; i <= 16; i++)
            {
                Pit_D_Adapter.SetFieldValue(doc, result.PozycjeSzczegolowe, i, true);
            }

            // Once 17 is present, 18 is emitted only when positive, 19 only when 20 is positive,
            // and 21 to 26 always, even at zero.
            string res = doc.ToString("17");
            if (!string.IsNullOrEmpty(res))
            {
                result.PozycjeSzczegolowe.P_17 = res;

                decimal result2 = doc.ToDecimal("18");

                if (result2 > 0.00m)
                {
                    result.PozycjeSzczegolowe.P_18 = result2;
                    result.PozycjeSzczegolowe.P_18Specified = true;
                }

                result2 = doc.ToDecimal("20");

                if (result2 > 0.00m)
                {
                    result.PozycjeSzczegolowe.P_20 = result2;
                    result.PozycjeSzczegolowe.P_20Specified = true;

                    result.PozycjeSzczegolowe.P_19 = doc.ToDecimal("19");
                    result.PozycjeSzczegolowe.P_19Specified = true;
                }

                result.PozycjeSzczegolowe.P_21 = doc.ToDecimal("21");
                result.PozycjeSzczegolowe.P_21Specified = true;

                result.PozycjeSzczegolowe.P_22 = doc.ToDecimal("22");
                result.PozycjeSzczegolowe.P_22Specified = true;

                result.PozycjeSzczegolowe.P_23 = doc.ToDecimal("23");
                result.PozycjeSzczegolowe.P_23Specified = true;

                result.PozycjeSzczegolowe.P_24 = doc.ToDecimal("24");
                result.PozycjeSzczegolowe.P_24Specified = true;

                result.PozycjeSzczegolowe.P_25 = doc.ToDecimal("25");
                result.PozycjeSzczegolowe.P_25Specified = true;

                result.PozycjeSzczegolowe.P_26 = doc.ToDecimal("26");
                result.PozycjeSzczegolowe.P_26Specified = true;
            }

            for (int i = 27; i <= 35; i++)
            {
                Pit_D_Adapter.SetFieldValue(doc, result.PozycjeSzczegolowe, i, true);
            }

            return result;
        }
    }
}
