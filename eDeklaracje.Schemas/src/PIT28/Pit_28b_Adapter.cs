using Pity.Base.Documents;
using System.Collections.Generic;
using System.Reflection;

namespace eDeklaracje.Schemas.PIT28
{
    /// <summary>
    /// Builds the PIT-28/B attachment: the two company blocks C.1 and C.2 of the form and the
    /// totals 36 to 48.
    /// </summary>
    public class Pit_28b_Adapter : PIT28.AdapterCore
    {
        private static readonly string[] Sekcje = { "C.1.", "C.2." };

        public static Zalacznik_PIT28_B GetZalacznik_PIT28_B(Document doc)
        {
            var zalacznik = new Zalacznik_PIT28_B
            {
                Naglowek = new TNaglowek_PIT28_B
                {
                    KodFormularza = new TNaglowek_PIT28_BKodFormularza(),
                    WariantFormularza = 16
                },
                PozycjeSzczegolowe = new Zalacznik_PIT28_BPozycjeSzczegolowe()
            };
            zalacznik.PozycjeSzczegolowe.P_6 = doc.ToByte("6");

            // A company block is sent only when its name is filled in.
            var sekcje = new List<Zalacznik_PIT28_BPozycjeSzczegoloweP_C>();
            foreach (string prefix in Sekcje)
            {
                string nazwa = doc.ToString(prefix + "7");
                if (string.IsNullOrEmpty(nazwa))
                    continue;

                var c = new Zalacznik_PIT28_BPozycjeSzczegoloweP_C
                {
                    P_C7 = nazwa,
                    P_C8 = doc.ToString(prefix + "8").Replace("-", ""),
                    P_C9 = doc.ToDecimal(prefix + "9"),
                    P_C10 = doc.ToDecimal(prefix + "10")
                };
                for (int i = 11; i <= 35; i++)
                    SetKwota(doc, c, prefix, i);
                sekcje.Add(c);
            }
            if (sekcje.Count > 0)
                zalacznik.PozycjeSzczegolowe.P_C = sekcje.ToArray();

            for (int i = 36; i <= 48; i++)
                SetFieldValue(doc, zalacznik.PozycjeSzczegolowe, i, true);

            return zalacznik;
        }

        /// <summary>
        /// Copies the amount of field prefix+position into P_Cposition of the company block; a
        /// zero amount is left out where the schema allows it.
        /// </summary>
        private static void SetKwota(Document doc, Zalacznik_PIT28_BPozycjeSzczegoloweP_C c, string prefix, int position)
        {
            PropertyInfo property = c.GetType().GetProperty("P_C" + position);
            if (property == null)
                return;
            decimal value = doc.ToDecimal(prefix + position);
            property.SetValue(c, value, null);
            PropertyInfo specified = c.GetType().GetProperty("P_C" + position + "Specified");
            if (specified != null)
                specified.SetValue(c, value != 0m, null);
        }
    }
}
