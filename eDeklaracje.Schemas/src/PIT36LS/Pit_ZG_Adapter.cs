/*
 * Builds the PIT-ZG attachment for each PIT_ZG child, with header variant 6, the country code as
 * P_7 and the amounts from "30" and "31". The country code is required: GetCountryCode returns
 * null when nothing matches, and the exception thrown here propagates out of
 * Pit_36LS_Adapter.SerializeDocument.
 */
namespace eDeklaracje.Schemas.PIT36LS {
    using System;
    using Pity;
    using Pity.Base;

    using Pity.Base.Documents;

    /// <summary>
    /// Pit_ZG_Adapter
    /// </summary>
    public class Pit_ZG_Adapter : AdapterCore {
        /// <summary>
        /// GetZalacznik_PIT_ZG
        /// </summary>
        public static Zalacznik_PIT_ZG GetZalacznik_PIT_ZG(Document doc) {
            var zg = new Zalacznik_PIT_ZG {
                Naglowek = new TNaglowek_PIT_ZG()
            };
            zg.Naglowek.KodFormularza = new TNaglowek_PIT_ZGKodFormularza();
            zg.Naglowek.WariantFormularza = 6;
            zg.PozycjeSzczegolowe = new Zalacznik_PIT_ZGPozycjeSzczegolowe();
            var kod = GetCountryCode(doc, "6");
            if (kod == null) throw new Exception("Błąd pobierania kodu kraju z PIT-ZG");
            zg.PozycjeSzczegolowe.P_7 = kod.Value;
            zg.PozycjeSzczegolowe.P_30 = doc.ToDecimal("30");
            zg.PozycjeSzczegolowe.P_31 = doc.ToDecimal("31");
            return zg;
        }

        /// <summary>
        /// GetCountryCode
        /// </summary>
        public static TKodKraju? GetCountryCode(Document doc, string name) {
            // If field name is absent, nr stays empty, no enum name can equal it, and the method
            // returns null.
            var nr = "";
            var ppaField = (PageCountryField) doc.GetField(name);
            if (ppaField != null)
                nr = ppaField.GetCodeNumber(Context);
            foreach (TKodKraju v in Enum.GetValues(typeof(TKodKraju))) {
                // The comparison is exact and case-sensitive, unlike KodKraju in Pit_BR_Adapter,
                // which ignores case and defaults to PL instead of returning null.
                if (v.ToString() == nr)
                    return v;
            }

            return null;
        }
    }
}
