/*
 * Builds the PIT-2K attachment from one child document. Pit_28_Adapter passes the first such child
 * it finds. Podmiot1 comes from fields 3 to 5 and the "Podatnik.Nip" tag. Podmiot2 is added only
 * when the master document is a joint filing and comes from fields 6 to 8 and the "Malzonek.Nip"
 * tag. Then the detail positions 9 to 15 are filled.
 */
using Pity.Base.Documents;

namespace eDeklaracje.Schemas.PIT28
{
    public class Pit_2K_Adapter : PIT28.AdapterCore
    {
        public static Zalacznik_PIT2K GetZalacznik_PIT_2K(Document doc)
        {
            var pit2K = new Zalacznik_PIT2K
            {
                Naglowek = new TNaglowek_PIT2K()
            };

            pit2K.Naglowek.WariantFormularza = 8;
            pit2K.Naglowek.KodFormularza = new TNaglowek_PIT2KKodFormularza();

            pit2K.Podmiot1 = new Zalacznik_PIT2KPodmiot1
            {
                DataUrodzenia = GetDate(doc.ToString("5")),
                ImiePierwsze = doc.ToString("4"),
                Nazwisko = doc.ToString("3")
            };

            // The tag field is cast to PageNipPeselField because IsNip decides whether the
            // identifier is written as NIP or as PESEL.
            var np = (Pity.PageNipPeselField) doc.GetTagField("Podatnik.Nip");

            if (np.IsNip())
            {
                pit2K.Podmiot1.ItemElementName = ItemChoiceType.NIP;
            }
            else
            {
                pit2K.Podmiot1.ItemElementName = ItemChoiceType.PESEL;
            }

            // The value is sent with "-" removed, as on the main form.
            pit2K.Podmiot1.Item = np.Value.ToString().Replace("-", "");

            // Podmiot2
            if (doc.MasterDocument.IsRazem)
            {
                // The spouse block exists only when the master document's IsRazem is true.
                // Otherwise Podmiot2 stays unset.
                pit2K.Podmiot2 = new Zalacznik_PIT2KPodmiot2
                {
                    DataUrodzenia = GetDate(doc.ToString("8")),
                    ImiePierwsze = doc.ToString("7"),
                    Nazwisko = doc.ToString("6")
                };

                var np2 = (Pity.PageNipPeselField)doc.GetTagField("Malzonek.Nip");

                if (np2.IsNip())
                {
                    pit2K.Podmiot2.ItemElementName = ItemChoiceType.NIP;
                }
                else
                {
                    pit2K.Podmiot2.ItemElementName = ItemChoiceType.PESEL;
                }

                pit2K.Podmiot2.Item = np2.Value.ToString().Replace("-", "");
            }

            // Pozycje szczegółowe
            pit2K.PozycjeSzczegolowe = new Zalacznik_PIT2KPozycjeSzczegolowe();

            // The first ticked box from 9.1 to 9.4 decides P_9. If none is ticked, P_9 keeps its
            // default.
            if (doc.ToBool("9.1"))
                pit2K.PozycjeSzczegolowe.P_9 = 1;
            else if (doc.ToBool("9.2"))
                pit2K.PozycjeSzczegolowe.P_9 = 2;
            else if (doc.ToBool("9.3"))
                pit2K.PozycjeSzczegolowe.P_9 = 3;
            else if (doc.ToBool("9.4"))
                pit2K.PozycjeSzczegolowe.P_9 = 4;

            pit2K.PozycjeSzczegolowe.P_10 = doc.ToDecimal("10");
            pit2K.PozycjeSzczegolowe.P_11 = doc.ToDecimal("11");

            var tmp = doc.ToString("12");
            // P_12 and P_13 are written only when non-empty, while P_14 is copied as read, even
            // when it is empty.
            if (!string.IsNullOrEmpty(tmp))
                pit2K.PozycjeSzczegolowe.P_12 = tmp;

            tmp = doc.ToString("13");
            if (!string.IsNullOrEmpty(tmp))
                pit2K.PozycjeSzczegolowe.P_13 = tmp;

            tmp = doc.ToString("14");
            pit2K.PozycjeSzczegolowe.P_14 = tmp;
            // P_10, P_11 and P_15 are set from ToDecimal with no check on their value.
            pit2K.PozycjeSzczegolowe.P_15 = doc.ToDecimal("15");

            return pit2K;
        }
    }
}
