/*
 * Builds a Zalacznik_PIT_M object from one Document. The header uses the constant variant 7,
 * Podmiot1 comes from fields 1 and 3 to 5, and positions 6 through 53 are copied by the inherited
 * SetFieldValue.
 */
using Pity;
using Pity.Base;
using Pity.Base.Documents;
using eDeklaracje.Schemas.PIT36;

namespace eDeklaracje.Schemas.PIT36
{
    public class Pit_M_Adapter : AdapterCore
    {

        public static Zalacznik_PIT_M GetZalacznik_PIT_M(Document doc)
        {
            Zalacznik_PIT_M zalacznik = new Zalacznik_PIT_M()
            {
                Naglowek = new TNaglowek_PIT_M()
            };

            zalacznik.Naglowek.KodFormularza = new TNaglowek_PIT_MKodFormularza();
            zalacznik.Naglowek.WariantFormularza = 7;

            zalacznik.Podmiot1 = new Zalacznik_PIT_MPodmiot1();
            var p1 =(PageNipPeselField)doc.GetField("1");
            // Field 1 is cast to PageNipPeselField. IsNip decides whether its dash-free value is
            // labelled NIP or PESEL.
            if (p1.IsNip())
                zalacznik.Podmiot1.ItemElementName = ItemChoiceType1.NIP;
            else
                zalacznik.Podmiot1.ItemElementName = ItemChoiceType1.PESEL;
            zalacznik.Podmiot1.Item = p1.Value.ToString().Replace("-", "");
            zalacznik.Podmiot1.Nazwisko = doc.ToString("3");
            zalacznik.Podmiot1.ImiePierwsze = doc.ToString("4");
            zalacznik.Podmiot1.DataUrodzenia = doc.ToDateTime("5");

            zalacznik.PozycjeSzczegolowe = new Zalacznik_PIT_MPozycjeSzczegolowe();
            for (int i = 6; i <= 53; i++)
                SetFieldValue(doc, zalacznik.PozycjeSzczegolowe, i, true);

            return zalacznik;
        }

    }
}
