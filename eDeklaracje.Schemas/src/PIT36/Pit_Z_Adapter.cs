/*
 * Builds a PIT-Z attachment from one Document, using header variant 8 and an identity built by
 * GetPodmiot. Positions 6 to 30 and 33 to 39 are copied with AdapterCore.SetFieldValue, and the
 * pair 31 and 32 is written only when 31 is filled.
 */
namespace eDeklaracje.Schemas.PIT36
{
    using Pity.Base.Documents;
    public class Pit_Z_Adapter : AdapterCore
    {
        public static Zalacznik_PIT_Z GetZalacznik_PIT_Z(Document doc)
        {
            Zalacznik_PIT_Z zalacznik_PIT_Z = new Zalacznik_PIT_Z();
            zalacznik_PIT_Z.Naglowek = new TNaglowek_PIT_Z();
            zalacznik_PIT_Z.Naglowek.KodFormularza = new TNaglowek_PIT_ZKodFormularza();
            zalacznik_PIT_Z.Naglowek.WariantFormularza = 8;
            zalacznik_PIT_Z.PozycjeSzczegolowe = new Zalacznik_PIT_ZPozycjeSzczegolowe();
            zalacznik_PIT_Z.Podmiot1 = GetPodmiot(doc);
            for (int i = 6; i <= 30; i++)
            {
                AdapterCore.SetFieldValue(doc, zalacznik_PIT_Z.PozycjeSzczegolowe, i, true);
            }
            string text = doc.ToString("31");
            // P_32 is set and marked specified only together with a non-empty P_31. An empty 31
            // leaves both out.
            if (!string.IsNullOrEmpty(text))
            {
                zalacznik_PIT_Z.PozycjeSzczegolowe.P_31 = text;
                zalacznik_PIT_Z.PozycjeSzczegolowe.P_32 = doc.ToDecimal("32");
                zalacznik_PIT_Z.PozycjeSzczegolowe.P_32Specified = true;
            }
            for (int i = 33; i <= 39; i++)
            {
                AdapterCore.SetFieldValue(doc, zalacznik_PIT_Z.PozycjeSzczegolowe, i, true);
            }
            return zalacznik_PIT_Z;
        }
        /// <summary>
        /// Unlike PIT-O and PIT-ZG, the identity here is always a NIP taken from field 1 with
        /// hyphens removed, with no PESEL branch.
        /// </summary>
        private static TIdentyfikatorOsobyFizycznej2 GetPodmiot(Document doc)
        {
            return new TIdentyfikatorOsobyFizycznej2
            {
                NIP = doc.ToString("1").Replace("-", ""),
                Nazwisko = doc.ToString("3"),
                ImiePierwsze = doc.ToString("4"),
                DataUrodzenia = doc.ToDateTime("5")
            };
        }
    }
}
