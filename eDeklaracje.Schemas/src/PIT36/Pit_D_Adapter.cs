/*
 * Builds a Zalacznik_PIT_D object from one Document, reading the subject data straight from
 * numbered fields rather than tag fields. Podmiot1 always comes from fields 1 and 4 to 6. Podmiot2
 * comes from fields 2 and 7 to 9, but only when the master document is marked IsRazem. The
 * detailed positions combine SetFieldValue ranges with a block from 18 to 26 that depends on
 * position 17.
 */
using System;
using Pity;
using Pity.Base;
using Pity.Base.Documents;
using eDeklaracje.Schemas.PIT36;

namespace eDeklaracje.Schemas.PIT36
{
    public class Pit_D_Adapter : AdapterCore
    {

        public static Zalacznik_PIT_D GetZalacznik_PIT_D(Document doc)
        {
            Zalacznik_PIT_D zalacznik = new Zalacznik_PIT_D()
            {
                Naglowek = new TNaglowek_PIT_D()
                {
                    KodFormularza=new TNaglowek_PIT_DKodFormularza(),
                    WariantFormularza=28
                },
                PozycjeSzczegolowe = new Zalacznik_PIT_DPozycjeSzczegolowe()
            };

            var p1 = new Zalacznik_PIT_DPodmiot1
            {
                ImiePierwsze = doc.GetField("5").Value.ToString(),
                Nazwisko = doc.GetField("4").Value.ToString(),
                DataUrodzenia = GetDate( doc.ToString("6"))
            };
            // Field 1 holds either a NIP or a PESEL. IsNip chooses which choice element name is
            // written, and the value itself is stored with its dashes removed.
            if (((PageNipPeselField)doc.GetField("1")).IsNip())
                p1.ItemElementName = ItemChoiceType1.NIP;
            else
                p1.ItemElementName = ItemChoiceType1.PESEL;
            p1.Item = doc.GetField("1").Value.ToString().Replace("-", "");
            zalacznik.Podmiot1 = p1;

            // Without IsRazem on doc.MasterDocument, Podmiot2 stays unassigned and fields 2, 7, 8
            // and 9 are never read.
            if (doc.MasterDocument.IsRazem)
            {
                var p2 = new Zalacznik_PIT_DPodmiot2
                {
                    ImiePierwsze = doc.GetField("8").Value.ToString(),
                    Nazwisko = doc.GetField("7").Value.ToString(),
                    DataUrodzenia = GetDate(doc.GetField("9").Value)
                };
                if (((PageNipPeselField)doc.GetField("2")).IsNip())
                    p2.ItemElementName = ItemChoiceType1.NIP;
                else
                    p2.ItemElementName = ItemChoiceType1.PESEL;
                p2.Item = doc.GetField("2").Value.ToString().Replace("-", "");
                zalacznik.Podmiot2 = p2;
            }


            zalacznik.PozycjeSzczegolowe = new Zalacznik_PIT_DPozycjeSzczegolowe();
            for (int i = 10; i <= 16; i++)
                SetFieldValue(doc, zalacznik.PozycjeSzczegolowe, i, true);

            string p17 =doc.ToString("17");
            // Positions 18 to 26 are written only when 17 is non-empty; when 17 is empty they are
            // not read at all.
            if(!string.IsNullOrEmpty(p17))
            {
                zalacznik.PozycjeSzczegolowe.P_17 = p17;
                decimal p18 = doc.ToDecimal("18");
                // P_18 is included only when it is positive.
                if(p18>0)
                {
                    zalacznik.PozycjeSzczegolowe.P_18 = p18;
                    zalacznik.PozycjeSzczegolowe.P_18Specified = true;
                }
                p18= doc.ToDecimal("20");
                // P_19 depends on P_20: both are written only when 20 is above 0. So 20 = 0 with
                // 19 = 50 writes neither, while 20 = 10 with 19 = 0 writes both.
                if (p18 > 0)
                {
                    zalacznik.PozycjeSzczegolowe.P_20 = p18;
                    zalacznik.PozycjeSzczegolowe.P_20Specified = true;
                    zalacznik.PozycjeSzczegolowe.P_19 = doc.ToDecimal("19");
                    zalacznik.PozycjeSzczegolowe.P_19Specified = true;
                }
                // Positions 21 to 26 are always marked Specified inside this block, so their zero
                // amounts are still written.
                zalacznik.PozycjeSzczegolowe.P_21 = doc.ToDecimal("21");
                zalacznik.PozycjeSzczegolowe.P_21Specified = true; 
                zalacznik.PozycjeSzczegolowe.P_22 = doc.ToDecimal("22");
                zalacznik.PozycjeSzczegolowe.P_22Specified = true;
                zalacznik.PozycjeSzczegolowe.P_23 = doc.ToDecimal("23");
                zalacznik.PozycjeSzczegolowe.P_23Specified = true;
                zalacznik.PozycjeSzczegolowe.P_24 = doc.ToDecimal("24");
                zalacznik.PozycjeSzczegolowe.P_24Specified = true;
                zalacznik.PozycjeSzczegolowe.P_25 = doc.ToDecimal("25");
                zalacznik.PozycjeSzczegolowe.P_25Specified = true;
                zalacznik.PozycjeSzczegolowe.P_26 = doc.ToDecimal("26");
                zalacznik.PozycjeSzczegolowe.P_26Specified = true;
            }

            // Positions 27 to 35 are copied whether or not 17 was filled.
            for (int i = 27; i <= 35; i++)
                SetFieldValue(doc, zalacznik.PozycjeSzczegolowe, i, true);

            return zalacznik;
        }
    }
}
