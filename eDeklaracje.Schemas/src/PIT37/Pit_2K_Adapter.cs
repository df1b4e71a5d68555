/*
 * Reads one Document and builds a new Zalacznik_PIT2K from it. It fills the header first, then the
 * taxpayer, then the spouse when the master document is joint, and finally the detailed positions.
 * The static method keeps no state between calls.
 */
using Pity.Base.Documents;
using Pity;

namespace eDeklaracje.Schemas.PIT37
{
    public class Pit_2K_Adapter : AdapterCore
    {
        public static Zalacznik_PIT2K GetZalacznik_PIT_2K(Document doc)
        {
            Zalacznik_PIT2K loo = new Zalacznik_PIT2K();
            loo.Naglowek = new TNaglowek_PIT2K();
            loo.Naglowek.WariantFormularza = 8;
            loo.Naglowek.KodFormularza = new TNaglowek_PIT2KKodFormularza();

            loo.Podmiot1 = new Zalacznik_PIT2KPodmiot1()
            {
                DataUrodzenia = GetDate(doc.ToString("5")),
                ImiePierwsze = doc.ToString("4"),
                Nazwisko = doc.ToString("3")
            };
            // A tag field of any other type makes this cast throw. ItemElementName then picks
            // whether Item is written as the NIP or the PESEL element.
            PageNipPeselField p1 = (PageNipPeselField)doc.GetTagField("Podatnik.Nip");
            if (p1.IsNip()){
                loo.Podmiot1.ItemElementName = ItemChoiceType1.NIP;
            } else {
                loo.Podmiot1.ItemElementName = ItemChoiceType1.PESEL;
            }
            // Hyphens are removed, so "123-456-78-90" becomes "1234567890".
            loo.Podmiot1.Item = p1.Value.ToString().Replace("-", "");

            // Podmiot2 stays null unless MasterDocument.IsRazem is true.
            if (doc.MasterDocument.IsRazem)
            {
                loo.Podmiot2 = new Zalacznik_PIT2KPodmiot2()
                {
                    DataUrodzenia = GetDate(doc.ToString("8")),
                    ImiePierwsze = doc.ToString("7"),
                    Nazwisko = doc.ToString("6")
                };
                PageNipPeselField p2 = (PageNipPeselField)doc.GetTagField("Malzonek.Nip");
                if (p2.IsNip())
                {
                    loo.Podmiot2.ItemElementName = ItemChoiceType1.NIP;
                }
                else
                {
                    loo.Podmiot2.ItemElementName = ItemChoiceType1.PESEL;
                }
                loo.Podmiot2.Item = p2.Value.ToString().Replace("-", "");
            }

            loo.PozycjeSzczegolowe = new Zalacznik_PIT2KPozycjeSzczegolowe();
            // Boxes 9.1 to 9.4 are tested in order and the first checked one wins: with 9.2 and
            // 9.3 both checked, P_9 is 2. With none checked, P_9 keeps its default.
            if (doc.ToBool("9.1"))
                loo.PozycjeSzczegolowe.P_9 = 1;
            else if (doc.ToBool("9.2"))
                loo.PozycjeSzczegolowe.P_9 = 2;
            else if (doc.ToBool("9.3"))
                loo.PozycjeSzczegolowe.P_9 = 3;
            else if (doc.ToBool("9.4"))
                loo.PozycjeSzczegolowe.P_9 = 4;

            loo.PozycjeSzczegolowe.P_10 = doc.ToDecimal("10");
            loo.PozycjeSzczegolowe.P_11 = doc.ToDecimal("11");
            string value;
            value = doc.ToString("12");
            // P_12 and P_13 are set only for non-empty text and stay null otherwise, while P_14
            // takes whatever ToString returns.
            if (!string.IsNullOrEmpty(value))
                loo.PozycjeSzczegolowe.P_12 = value;
            value = doc.ToString("13");
            if (!string.IsNullOrEmpty(value))
                loo.PozycjeSzczegolowe.P_13 = value;
            value = doc.ToString("14");
            loo.PozycjeSzczegolowe.P_14 = value;
            loo.PozycjeSzczegolowe.P_15 = doc.ToDecimal("15");
            return loo;
        }
    }
}
