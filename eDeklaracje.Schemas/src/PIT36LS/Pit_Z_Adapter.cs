/*
 * Builds the PIT-Z attachment for Pit_36LS_Adapter, with header variant 7. Positions 6–26 and
 * 29–35 are passed one by one to SetFieldValue with the flag true. The pair 27/28 is handled by
 * hand, so that P_28 is emitted only when text is present in "27".
 */
namespace eDeklaracje.Schemas.PIT36LS {
    using Pity;
    using Pity.Base;

    using Pity.Base.Documents;
    /// <summary>
    /// Pit_Z_Adapter
    /// </summary>
    public class Pit_Z_Adapter : AdapterCore {
        /// <summary>
        /// GetZalacznik_PIT_Z
        /// </summary>
        public static Zalacznik_PIT_Z GetZalacznik_PIT_Z(Document doc) {
            var z = new Zalacznik_PIT_Z();
            z.Naglowek = new TNaglowek_PIT_Z();
            z.Naglowek.KodFormularza = new TNaglowek_PIT_ZKodFormularza();
            z.Naglowek.WariantFormularza = 7;
            z.PozycjeSzczegolowe = new Zalacznik_PIT_ZPozycjeSzczegolowe();

            for (var i = 6; i <= 26; i++) SetFieldValue(doc, z.PozycjeSzczegolowe, i, true);

            var p27 = doc.ToString("27");
            // When "27" is empty, P_28Specified stays false and XmlSerializer omits P_28 even if
            // field "28" holds a number.
            if (!string.IsNullOrEmpty(p27)) {
                z.PozycjeSzczegolowe.P_27 = p27;
                z.PozycjeSzczegolowe.P_28 = doc.ToDecimal("28");
                z.PozycjeSzczegolowe.P_28Specified = true;
            }

            for (var i = 29; i <= 35; i++) SetFieldValue(doc, z.PozycjeSzczegolowe, i, true);

            return z;
        }

    }
}
