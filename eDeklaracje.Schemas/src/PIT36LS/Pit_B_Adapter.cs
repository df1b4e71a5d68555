/*
 * Builds the PIT-B attachment object for each PIT_B child of a PIT-36LS document, with header
 * variant 16. P_3 is copied from field "3". Then five blocks of positions are copied through
 * SetFieldValue with the flag false, and each block is copied only if IsAllEntered holds for its
 * leading positions. The closing sums are always set, and two checkbox pairs become the codes 1 or
 * 2.
 */
namespace eDeklaracje.Schemas.PIT36LS {
    using Pity;
    using Pity.Base;
    using Pity.Base.Documents;

    /// <summary>
    /// Pit_B_Adapter
    /// </summary>
    public class Pit_B_Adapter : AdapterCore {
        /// <summary>
        /// GetZalacznik_PIT_B
        /// </summary>
        public static Zalacznik_PIT_B GetZalacznik_PIT_B(Document doc) {
            var zalacznik = new Zalacznik_PIT_B {
                Naglowek = new TNaglowek_PIT_B()
            };
            zalacznik.Naglowek.KodFormularza = new TNaglowek_PIT_BKodFormularza();
            zalacznik.Naglowek.WariantFormularza = 16;

            // Casts to Field and calls Value.ToString(), so a field "3" that is missing or has a
            // null Value throws here.
            zalacznik.PozycjeSzczegolowe = new Zalacznik_PIT_BPozycjeSzczegolowe {
                P_3 = ((Field) doc.GetField("3")).Value.ToString()
            };
            // The gate checks only the first positions of a block but copies the whole block. For
            // example, the block 19–29 is written only when 19 through 23 are all entered, and
            // then all eleven positions are set.
            if (doc.IsAllEntered(7, 9)) {
                for (var i = 7; i <= 12; i++) SetFieldValue(doc, zalacznik.PozycjeSzczegolowe, i, false);
            }

            if (doc.IsAllEntered(13, 15)) {
                for (var i = 13; i <= 18; i++) SetFieldValue(doc, zalacznik.PozycjeSzczegolowe, i, false);
            }

            if (doc.IsAllEntered(19, 23)) {
                for (var i = 19; i <= 29; i++) SetFieldValue(doc, zalacznik.PozycjeSzczegolowe, i, false);
            }

            if (doc.IsAllEntered(30, 34)) {
                for (var i = 30; i <= 40; i++) SetFieldValue(doc, zalacznik.PozycjeSzczegolowe, i, false);
            }

            if (doc.IsAllEntered(41, 45)) {
                for (var i = 41; i <= 51; i++) SetFieldValue(doc, zalacznik.PozycjeSzczegolowe, i, false);
            }

            // These four are assigned unconditionally, so they take whatever ToDecimal returns
            // even for empty fields.
            zalacznik.PozycjeSzczegolowe.P_52 = doc.ToDecimal("52");
            zalacznik.PozycjeSzczegolowe.P_53 = doc.ToDecimal("53");
            zalacznik.PozycjeSzczegolowe.P_54 = doc.ToDecimal("54");
            zalacznik.PozycjeSzczegolowe.P_55 = doc.ToDecimal("55");

            // The ".1" checkbox outranks ".2" when both are true. If neither is true, the position
            // keeps its default.
            if (doc.ToBool("56.1")) {
                zalacznik.PozycjeSzczegolowe.P_56 = 1;
            }
            else if (doc.ToBool("56.2")) {
                zalacznik.PozycjeSzczegolowe.P_56 = 2;
            }

            if (doc.ToBool("57.1")) {
                zalacznik.PozycjeSzczegolowe.P_57 = 1;
            }
            else if (doc.ToBool("57.2")) {
                zalacznik.PozycjeSzczegolowe.P_57 = 2;
            }

            return zalacznik;
        }
    }
}
