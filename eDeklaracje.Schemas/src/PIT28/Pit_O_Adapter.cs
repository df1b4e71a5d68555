/*
 * Builds the PIT-O attachment from the list of PIT-O child documents. The first document supplies
 * the header, the taxpayer and, for a joint filing, the spouse, as well as the numbered detail
 * positions. Ranges go to SetFieldValue, and dependent pairs are set by hand. The P_D rows are
 * then collected from every document in the list, in list order.
 */
using Pit.Types;
using Pity;
using System.Collections.Generic;
using System.Linq;
using Pity.Base.Documents;

namespace eDeklaracje.Schemas.PIT28
{
    public class Pit_O_Adapter : PIT28.AdapterCore
    {
        public static Zalacznik_PIT_O GetZalacznik_PIT_O(List<Document> list)
        {
            // The list must hold at least one document, because the first one supplies all
            // personal data and numbered positions.
            var doc = list[0];

            // zmienne
            var tmp = "";
            decimal tmp2 = 0, ulga = 0, odliczenieP = 0, odliczenieM = 0;

            // inicjacja zmiennych

            var pitO = new Zalacznik_PIT_O
            {
                Naglowek = new TNaglowek_PIT_O()
            };

            pitO.Naglowek.WariantFormularza = 24;
            pitO.Naglowek.KodFormularza = new TNaglowek_PIT_OKodFormularza();

            pitO.Podmiot1 = new Zalacznik_PIT_OPodmiot1
            {
                DataUrodzenia = GetDate(doc.GetField("7").Value),
                ImiePierwsze = doc.GetField("6").Value.ToString(),
                Nazwisko = doc.GetField("5").Value.ToString(),
                Item = doc.GetField("1").Value.ToString().Replace("-", "")
            };

            // Field 1 is cast to PageNipPeselField to pick the NIP or PESEL element name for the
            // identifier set above.
            if (((PageNipPeselField)doc.GetField("1")).IsNip())
            {
                pitO.Podmiot1.ItemElementName = ItemChoiceType.NIP;
            }
            else
            {
                pitO.Podmiot1.ItemElementName = ItemChoiceType.PESEL;
            }

            // Podmiot 2
            if (doc.MasterDocument.IsRazem)
            {

                pitO.Podmiot2 = new Zalacznik_PIT_OPodmiot2
                {
                    DataUrodzenia = GetDate(doc.GetField("10").Value),
                    ImiePierwsze = doc.GetField("9").Value.ToString(),
                    Nazwisko = doc.GetField("8").Value.ToString(),
                    Item = doc.GetField("2").Value.ToString().Replace("-", "")
                };

                // The spouse is added only when the master document's IsRazem is true, and uses
                // fields 2 and 8 to 10.
                if (((PageNipPeselField) doc.GetField("2")).IsNip())
                {
                    pitO.Podmiot2.ItemElementName = ItemChoiceType.NIP;
                }
                else
                {
                    pitO.Podmiot2.ItemElementName = ItemChoiceType.PESEL;
                }
            }

            // pozycje szczegółowe
            pitO.PozycjeSzczegolowe = new Zalacznik_PIT_OPozycjeSzczegolowe();

            // od 11 do 30
            for (var i = 11; i <= 30; i++)
            {
                SetFieldValue(doc, pitO.PozycjeSzczegolowe, i);
            }

            tmp = doc.GetField("31").Value.ToString();

            // P_32 is read and marked specified only when P_31 is filled.
            if (!string.IsNullOrEmpty(tmp))
            {
                pitO.PozycjeSzczegolowe.P_31 = tmp;

                pitO.PozycjeSzczegolowe.P_32 = doc.ToDecimal("32");
                pitO.PozycjeSzczegolowe.P_32Specified = true;
            }
            
            // od 34 do 39 (w tym 37_b)
            for (var i = 34; i <= 39; i++)
            {
                SetFieldValue(doc, pitO.PozycjeSzczegolowe, i);
            }

            // zerowanie zmienych
            tmp2 = 0M;
            ulga = 0M;
            odliczenieP = 0M;
            odliczenieM = 0M;

            foreach (var d in list)
            {
                tmp2 += doc.ToDecimal("40");

                odliczenieP += ((PIT_O_Document)doc).SumOdliczenieDzieciPodatnik();
                odliczenieM += ((PIT_O_Document)doc).SumOdliczenieDzieciMalzonek();

                ulga += doc.ToDecimal("41");
                ulga += doc.ToDecimal("42");

            }

            for (var i = 43; i <= 44; i++)
            {
                SetFieldValue(doc, pitO.PozycjeSzczegolowe, i);
            }

            tmp = doc.GetField("45").Value.ToString();

            // P_46 follows the same rule as P_32: it is read only when P_45 has text.
            if (!string.IsNullOrEmpty(tmp))
            {
                pitO.PozycjeSzczegolowe.P_45 = tmp;
                pitO.PozycjeSzczegolowe.P_46 = doc.ToDecimal("46");
                pitO.PozycjeSzczegolowe.P_46Specified = true;
            }

            // P_48 is always marked specified, even when it is zero.
            pitO.PozycjeSzczegolowe.P_48 = doc.ToDecimal("48");
            pitO.PozycjeSzczegolowe.P_48Specified = true;

            // P_4 is fixed at 1 whatever the document holds.
            pitO.PozycjeSzczegolowe.P_4 = 1;
            pitO.PozycjeSzczegolowe.P_4Specified = true;

            // P_D - załącznik do Pit-O
            var Lp_P_D = new List<Zalacznik_PIT_OPozycjeSzczegoloweP_D>();
            // Each document is checked for up to five P_D slots, D1 to D5. A slot whose "D{i}.1"
            // field IsAllEntered gives one row, with P_D1 from that field, country PL and P_D4
            // from "D{i}.4". If the first document has D1 and D3 filled and the second has D2,
            // three rows result, in that order.
            foreach (var d in list)
            {
                for (int i = 1; i <= 5; i++)
                {
                    if (d.IsAllEntered($"D{i}.1"))
                    {
                        var d2 = new Zalacznik_PIT_OPozycjeSzczegoloweP_D
                        {
                            P_D1 = d.GetField($"D{i}.1").Value.ToString(),
                            P_D3 = TKodKraju.PL
                        };

                        d2.P_D4 = d.ToDecimal($"D{i}.4");
                        Lp_P_D.Add(d2);
                    }
                }

                // The array is rebuilt from the accumulated list after each document, so the final
                // value holds the rows of all documents. If no slot is entered anywhere, P_D stays
                // unset.
                if (Lp_P_D.Count > 0)
                    pitO.PozycjeSzczegolowe.P_D = Lp_P_D.ToArray();
            }

            return pitO;
        }
    }
}
