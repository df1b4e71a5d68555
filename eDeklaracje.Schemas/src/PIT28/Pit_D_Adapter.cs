/*
 * Builds the PIT-D attachment from the first PIT-D child document of a PIT-28 form. Podmiot1 comes
 * from fields 1 and 4 to 6. Podmiot2 comes from fields 2 and 7 to 9 and is added only when the
 * master document is a joint filing. Positions 10 to 16 and 27 to 35 are passed by number to
 * SetFieldValue. The block from 17 to 26 is filled by hand and only when field 17 has text.
 */
using Pit.Types;
using Pity;
using System;
using System.Linq;
using Pity.Base.Documents;

namespace eDeklaracje.Schemas.PIT28
{
    public class Pit_D_Adapter : PIT28.AdapterCore
    {
        public static Zalacznik_PIT_D GetZalacznik_PIT_D(Document doc)
        {
            var res = new Zalacznik_PIT_D
            {
                Naglowek = new TNaglowek_PIT_D()
            };
            res.Naglowek.KodFormularza = new TNaglowek_PIT_DKodFormularza();
            res.Naglowek.WariantFormularza = 28;

            // zmienne
            var tmp_s = "";
            var tmp_d = (decimal) 0;

            // podmiot#1
            var p = new Zalacznik_PIT_DPodmiot1();
            p.ImiePierwsze = doc.GetField("5").Value.ToString();
            p.Nazwisko = doc.GetField("4").Value.ToString();
            p.DataUrodzenia = GetDate(doc.ToString("6"));

            var np = doc.GetField("1");
            // The field is cast to PageNipPeselField so that IsNip can choose between the NIP and
            // PESEL element names. The value written below is the same field with its dashes
            // removed.
            if (((PageNipPeselField)np).IsNip())
            {
                p.ItemElementName = ItemChoiceType.NIP; // nip
            }
            else
            {
                p.ItemElementName = ItemChoiceType.PESEL; // pesel
            }
            p.Item = doc.GetField("1").Value.ToString().Replace("-", "");

            res.Podmiot1 = p;

            // podmiot#2 - jeżeli jest wypełniony
            if (doc.MasterDocument.IsRazem)
            {
                // Zal.Pit-D
                var p2 = new Zalacznik_PIT_DPodmiot2();
                p2.ImiePierwsze = doc.GetField("8").Value.ToString();
                p2.Nazwisko = doc.GetField("7").Value.ToString();
                // The spouse's birth date is passed to GetDate as the raw field value, not as a
                // string.
                p2.DataUrodzenia = GetDate(doc.GetField("9").Value);

                var np2 = doc.GetField("2");
                if (((PageNipPeselField)np2).IsNip())
                {
                    p2.ItemElementName = ItemChoiceType.NIP; // nip
                }
                else
                {
                    p2.ItemElementName = ItemChoiceType.PESEL; // pesel
                }
                p2.Item = doc.GetField("2").Value.ToString().Replace("-", "");

                res.Podmiot2 = p2;
            }

            // --------------------------------
            res.PozycjeSzczegolowe = new Zalacznik_PIT_DPozycjeSzczegolowe();

            // from 10 to 16
            for (int i = 10; i <= 16; i++)
            {
                SetFieldValue(doc, res.PozycjeSzczegolowe, i);
            }

            // P_17
            tmp_s = doc.ToString("17");

            // Positions 18 to 26 are read only when 17 is filled. P_18 and P_20 are written only
            // when above zero, while P_21 to P_26 are always marked specified, even when zero. For
            // example, with 17 = "x", 18 = 0 and 20 = 150, P_18 is left out, P_20 is 150 and P_19
            // is read.
            if (!String.IsNullOrEmpty(tmp_s))
            {
                res.PozycjeSzczegolowe.P_17 = tmp_s;

                tmp_d = doc.ToDecimal("18");
                if (tmp_d > 0)
                {
                    res.PozycjeSzczegolowe.P_18 = tmp_d;
                    res.PozycjeSzczegolowe.P_18Specified = true;
                }

                tmp_d = doc.ToDecimal("20");
                if (tmp_d > 0)
                {
                    res.PozycjeSzczegolowe.P_20 = tmp_d;
                    res.PozycjeSzczegolowe.P_20Specified = true;

                    // dodaj jak jest p20 == jest P19
                    res.PozycjeSzczegolowe.P_19 = doc.ToDecimal("19");
                    res.PozycjeSzczegolowe.P_19Specified = true;
                }

                res.PozycjeSzczegolowe.P_21 = doc.ToDecimal("21");
                res.PozycjeSzczegolowe.P_21Specified = true;

                res.PozycjeSzczegolowe.P_22 = doc.ToDecimal("22");
                res.PozycjeSzczegolowe.P_22Specified = true;

                res.PozycjeSzczegolowe.P_23 = doc.ToDecimal("23");
                res.PozycjeSzczegolowe.P_23Specified = true;

                res.PozycjeSzczegolowe.P_24 = doc.ToDecimal("24");
                res.PozycjeSzczegolowe.P_24Specified = true;

                res.PozycjeSzczegolowe.P_25 = doc.ToDecimal("25");
                res.PozycjeSzczegolowe.P_25Specified = true;

                res.PozycjeSzczegolowe.P_26 = doc.ToDecimal("26");
                res.PozycjeSzczegolowe.P_26Specified = true;
            }

            // from 27 to 35
            for (int i = 27; i <= 35; i++)
            {
                // Positions 27 to 35 are handled last, after the hand-built block, whatever field
                // 17 holds.
                SetFieldValue(doc, res.PozycjeSzczegolowe, i);
            }

            return res;
        }
    }
}
