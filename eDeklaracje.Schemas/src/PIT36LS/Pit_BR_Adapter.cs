/*
 * Builds the PIT-BR attachment object from a child Document and hands it back to
 * Pit_36LS_Adapter.SerializeDocument, which uses only the first PIT_BR child. The header gets form
 * variant 3. Positions are filled in three ways: numeric ranges go one by one through
 * SetFieldValue, choice positions map a pair of boolean fields to the code 1 or 2, and up to three
 * F rows become an array. KodKraju turns a country field into a TKodKraju by comparing enum names
 * without regard to case and falls back to PL.
 */
namespace eDeklaracje.Schemas.PIT36LS {
    using Pit.Types;
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using Pity;
    using Pity.Base;

    using Pity.Base.Documents;
    /// <summary>
    /// Pit_BR_Adapter
    /// </summary>
    public class Pit_BR_Adapter : AdapterCore {
        /// <summary>
        /// GetZalacznik_PIT_BR
        /// </summary>
        public static Zalacznik_PIT_BR GetZalacznik_PIT_BR(Document doc) {
            var zalacznik = new Zalacznik_PIT_BR {
                Naglowek = new TNaglowek_PIT_BR()
            };
            zalacznik.Naglowek.KodFormularza = new TNaglowek_PIT_BRKodFormularza();
            zalacznik.Naglowek.WariantFormularza = 3;
            zalacznik.PozycjeSzczegolowe = new Zalacznik_PIT_BRPozycjeSzczegolowe();

            // "9.1" is tested first, so if both "9.1" and "9.2" are true, P_9 becomes 1. The dates
            // and P_12 are read only in the "9.1" branch, and their Specified flags are what make
            // XmlSerializer write these value-type elements.
            if (doc.ToBool("9.1")) {
                zalacznik.PozycjeSzczegolowe.P_9 = 1;
                zalacznik.PozycjeSzczegolowe.P_10 = doc.ToDateTime("10");
                zalacznik.PozycjeSzczegolowe.P_10Specified = true;
                zalacznik.PozycjeSzczegolowe.P_11 = doc.ToDateTime("11");
                zalacznik.PozycjeSzczegolowe.P_11Specified = true;
                if (doc.ToBool("12.1")) {
                    zalacznik.PozycjeSzczegolowe.P_12 = 1;
                    zalacznik.PozycjeSzczegolowe.P_12Specified = true;
                }

                // This is not an else branch, so if both "12.1" and "12.2" are true, the later
                // assignment wins and P_12 ends up as 2.
                if (doc.ToBool("12.2")) {
                    zalacznik.PozycjeSzczegolowe.P_12 = 2;
                    zalacznik.PozycjeSzczegolowe.P_12Specified = true;
                }
            }
            else if (doc.ToBool("9.2")) {
                zalacznik.PozycjeSzczegolowe.P_9 = 2;
            }

            // Each position number from 13 to 51 is passed to SetFieldValue with the flag true,
            // the same call pattern the PIT-Z and PIT-36LS mappings use.
            for (var i = 13; i <= 51; i++) {
                SetFieldValue(doc, zalacznik.PozycjeSzczegolowe, i, true);
            }

            // These are assigned whether or not the fields hold text.
            zalacznik.PozycjeSzczegolowe.P_52 = doc.ToString("52");
            zalacznik.PozycjeSzczegolowe.P_53 = doc.ToString("53");

            // The first true checkbox wins, so "54.1" outranks "54.2". If neither is true, P_54
            // keeps its default.
            if (doc.ToBool("54.1")) {
                zalacznik.PozycjeSzczegolowe.P_54 = 1;
            }
            else if (doc.ToBool("54.2")) {
                zalacznik.PozycjeSzczegolowe.P_54 = 2;
            }

            for (var i = 55; i <= 58; i++) {
                SetFieldValue(doc, zalacznik.PozycjeSzczegolowe, i, true);
            }

            if (doc.ToBool("59.1")) {
                zalacznik.PozycjeSzczegolowe.P_59 = 1;
            }
            else if (doc.ToBool("59.2")) {
                zalacznik.PozycjeSzczegolowe.P_59 = 2;
            }

            if (doc.ToBool("60.1")) {
                zalacznik.PozycjeSzczegolowe.P_60 = 1;
            }
            else if (doc.ToBool("60.2")) {
                zalacznik.PozycjeSzczegolowe.P_60 = 2;
            }

            // The F rows are built only when "61" is set. A row counts only if its "63" field is
            // non-empty. For example, if F1 and F3 are filled and F2 is empty, the result has two
            // entries with no gap.
            if (doc.ToBool("61")) {
                zalacznik.PozycjeSzczegolowe.P_61 = 1;
                zalacznik.PozycjeSzczegolowe.P_61Specified = true;

                var list = new List<Zalacznik_PIT_BRPozycjeSzczegoloweP_F>();
                for (var i = 1; i <= 3; i++) {
                    var f63 = doc.ToString($"F{i}.63");
                    if (!string.IsNullOrEmpty(f63)) {
                        var pF = new Zalacznik_PIT_BRPozycjeSzczegoloweP_F {
                            P_F63 = f63,
                            P_F64A = KodKraju($"F{i}.64", doc),
                            P_F65 = doc.ToString($"F{i}.65"),
                            P_F66 = doc.ToString($"F{i}.66"),
                            P_F67 = doc.ToString($"F{i}.67"),
                            P_F68 = doc.ToString($"F{i}.68"),
                            P_F69 = doc.ToString($"F{i}.69"),
                            P_F70 = doc.ToString($"F{i}.70"),
                            P_F71 = doc.ToString($"F{i}.71"),
                            P_F72 = doc.ToString($"F{i}.72"),
                            P_F73 = doc.ToString($"F{i}.73")
                        };
                        list.Add(pF);
                    }
                }

                // If no row qualifies, P_F stays null rather than becoming an empty array.
                if (list.Count > 0) zalacznik.PozycjeSzczegolowe.P_F = list.ToArray();
            }

            if (doc.ToBool("62")) {
                zalacznik.PozycjeSzczegolowe.P_62 = 1;
                zalacznik.PozycjeSzczegolowe.P_62Specified = true;
            }

            return zalacznik;
        }

        /// <summary>
        /// KodKraju
        /// </summary>
        public static TKodKraju KodKraju(string field_nr, Document doc) {
            // This cast throws InvalidCastException if the field exists but is not a
            // PageCountryField. A field that does not exist yields PL.
            var ppaField = (PageCountryField) doc.GetField(field_nr);
            if (ppaField == null) return TKodKraju.PL;
            var nr = ppaField.GetCodeNumber(Context);
            foreach (var v in Enum.GetValues(typeof(TKodKraju))) {
                // Both sides are upper-cased, so a code such as "de" matches the enum member DE.
                if (v.ToString().ToUpper() == nr.ToUpper()) return (TKodKraju) v;
            }

            return TKodKraju.PL;
        }
    }
}
