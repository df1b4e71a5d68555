/*
 * Builds a Zalacznik_PIT_BR object from a single Document by reading its numbered fields and
 * turning checkbox pairs such as "9.1"/"9.2" into the codes 1 or 2. Ranges 13–51 and 55–58 are
 * copied by the inherited SetFieldValue. The other positions are set one by one, so each matching
 * Specified flag is set only on the branch that writes its value. Podmiot1 comes from
 * GetIdentyfikatorOsobyFizycznej1, and the country code in each repeated F row comes from
 * KodKraju.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Pity;
using Pity.Base;
using Pity.Base.Documents;
using eDeklaracje.Schemas.PIT36;

namespace eDeklaracje.Schemas.PIT36
{
    public class Pit_BR_Adapter : AdapterCore
    {

        /// <summary>
        /// Fills the header with the form code object and the constant variant 4, then the subject,
        /// then the detailed positions in ascending field order.
        /// </summary>
        public static Zalacznik_PIT_BR GetZalacznik_PIT_BR(Document doc)
        {
            Zalacznik_PIT_BR zalacznik = new Zalacznik_PIT_BR()
            {
                Naglowek = new TNaglowek_PIT_BR()
            };

            zalacznik.Naglowek.KodFormularza = new TNaglowek_PIT_BRKodFormularza();
            zalacznik.Naglowek.WariantFormularza = 4;

            // doc.Podatnik decides whether the subject is read from the "Podatnik" or the
            // "Malzonek" tag fields.
            zalacznik.Podmiot1 = GetIdentyfikatorOsobyFizycznej1(doc.Podatnik, doc);

            zalacznik.PozycjeSzczegolowe = new Zalacznik_PIT_BRPozycjeSzczegolowe();


            // 9.1 is tested first, so P_9 is 1 when both boxes are ticked. Dates 10 and 11 and the
            // choice in 12 are written only under 9.1, and P_9 is not touched when neither box is
            // ticked.
            if (doc.ToBool("9.1"))
            {
                zalacznik.PozycjeSzczegolowe.P_9 = 1;
                zalacznik.PozycjeSzczegolowe.P_10 = doc.ToDateTime("10");
                zalacznik.PozycjeSzczegolowe.P_10Specified = true;
                zalacznik.PozycjeSzczegolowe.P_11 = doc.ToDateTime("11");
                zalacznik.PozycjeSzczegolowe.P_11Specified = true;
                if (doc.ToBool("12.1"))
                {
                    zalacznik.PozycjeSzczegolowe.P_12 = 1;
                    zalacznik.PozycjeSzczegolowe.P_12Specified = true;
                }
                // This test follows 12.1 without an else, so when both 12.1 and 12.2 are ticked
                // the later value 2 wins.
                if (doc.ToBool("12.2"))
                {
                    zalacznik.PozycjeSzczegolowe.P_12 = 2;
                    zalacznik.PozycjeSzczegolowe.P_12Specified = true;
                }
            }
            else if (doc.ToBool("9.2"))
            {
                zalacznik.PozycjeSzczegolowe.P_9 = 2;
            }

            // Positions 13 through 51, 39 fields in all, go through the shared SetFieldValue
            // helper with the flag true.
            for (int i = 13; i <= 51; i++)
                SetFieldValue(doc, zalacznik.PozycjeSzczegolowe, i, true);

            string val = doc.ToString("52");
            // Empty text leaves P_52 unassigned rather than writing an empty string, and P_53
            // below follows the same rule.
            if (!string.IsNullOrEmpty(val))
                zalacznik.PozycjeSzczegolowe.P_52 = val;

            val = doc.ToString("53");
            if (!string.IsNullOrEmpty(val))
                zalacznik.PozycjeSzczegolowe.P_53 = val;

            // Unlike 12, this pair uses else if, so 54.1 takes priority when both boxes are
            // ticked.
            if (doc.ToBool("54.1"))
            {
                zalacznik.PozycjeSzczegolowe.P_54 = 1;
                zalacznik.PozycjeSzczegolowe.P_54Specified = true;
            }
            else if (doc.ToBool("54.2"))
            {
                zalacznik.PozycjeSzczegolowe.P_54 = 2;
                zalacznik.PozycjeSzczegolowe.P_54Specified = true;
            }

            for (int i = 55; i <= 58; i++)
                SetFieldValue(doc, zalacznik.PozycjeSzczegolowe, i, true);

            if (doc.ToBool("59.1"))
                zalacznik.PozycjeSzczegolowe.P_59 = 1;
            else if (doc.ToBool("59.2"))
                zalacznik.PozycjeSzczegolowe.P_59 = 2;

            // Specified follows the value: it is true only when P_59 ended up above 0, so ticking
            // 59.2 gives 2 and true.
            zalacznik.PozycjeSzczegolowe.P_59Specified = zalacznik.PozycjeSzczegolowe.P_59 > 0;

            if (doc.ToBool("60.1"))
                zalacznik.PozycjeSzczegolowe.P_60 = 1;
            else if (doc.ToBool("60.2"))
                zalacznik.PozycjeSzczegolowe.P_60 = 2;

            zalacznik.PozycjeSzczegolowe.P_60Specified = zalacznik.PozycjeSzczegolowe.P_60 > 0;

            // Rows F1 to F3 are read only when box 61 is ticked. A row is kept only if its
            // position 63 is non-empty, so filling rows 1 and 3 gives a two-element P_F, and no
            // filled rows leave P_F unassigned.
            if (doc.ToBool("61"))
            {
                zalacznik.PozycjeSzczegolowe.P_61 = 1;
                zalacznik.PozycjeSzczegolowe.P_61Specified = true;

                var list = new List<Zalacznik_PIT_BRPozycjeSzczegoloweP_F>();

                for (int i = 1; i <= 3; i++)
                {
                    // Row i reads its name, country and amounts from the F page, e.g. F2.63 goes with
                    // F2.65 to F2.72.
                    var P_F63 = doc.ToString(string.Format("F{0}.63", i));
                    if (!string.IsNullOrEmpty(P_F63))
                    {
                        // The country in column 64 goes through KodKraju, so a missing field
                        // becomes TKodKraju.PL; the other columns are copied as text.
                        Zalacznik_PIT_BRPozycjeSzczegoloweP_F one = new Zalacznik_PIT_BRPozycjeSzczegoloweP_F()
                        {
                            P_F63 = P_F63,
                            P_F64A = KodKraju(string.Format("F{0}.64", i), doc),
                            P_F65 = doc.ToString(string.Format("F{0}.65", i)),
                            P_F66 = doc.ToString(string.Format("F{0}.66", i)),
                            P_F67 = doc.ToString(string.Format("F{0}.67", i)),
                            P_F68 = doc.ToString(string.Format("F{0}.68", i)),
                            P_F69 = doc.ToString(string.Format("F{0}.69", i)),
                            P_F70 = doc.ToString(string.Format("F{0}.70", i)),
                            P_F71 = doc.ToString(string.Format("F{0}.71", i)),
                            P_F72 = doc.ToString(string.Format("F{0}.72", i))
                        };
                        list.Add(one);
                    }
                }
                if (list.Count > 0)
                    zalacznik.PozycjeSzczegolowe.P_F = list.ToArray();
            }

            if (doc.ToBool("62"))
            {
                zalacznik.PozycjeSzczegolowe.P_62 = 1;
                zalacznik.PozycjeSzczegolowe.P_62Specified= true;
            }
            return zalacznik;
        }

        /// <summary>
        /// Reads the field by number, casts it to PageCountryField and matches its code against the
        /// TKodKraju enum names, ignoring case. A missing field and an unmatched code both give
        /// TKodKraju.PL.
        /// </summary>
        public static TKodKraju KodKraju(string field_nr, Document doc)
        {
            PageCountryField f = (PageCountryField)doc.GetField(field_nr);
            if (f == null) { return TKodKraju.PL; }

            string szukany = f.GetCodeNumber(Context);
            foreach (var e in Enum.GetValues(typeof(TKodKraju)))
                if (e.ToString().ToUpper() == szukany.ToUpper())
                    return (TKodKraju)e;

            return TKodKraju.PL;
        }

        /// <summary>
        /// When podatnik is true the tags are read under "Podatnik", otherwise under "Malzonek".
        /// Dashes are stripped from the NIP value, so "123-456-78-90" becomes "1234567890".
        /// </summary>
        public static TIdentyfikatorOsobyFizycznej2 GetIdentyfikatorOsobyFizycznej1(bool podatnik, Document doc)
        {
            string source = "Podatnik";
            if (!podatnik) source = "Malzonek";

            return new TIdentyfikatorOsobyFizycznej2
            {
                NIP = doc.GetTagField(source + ".Nip").Value.ToString().Replace("-", ""),
                ImiePierwsze = doc.GetTagField(source + ".Surname").Value.ToString(),
                Nazwisko = doc.GetTagField(source + ".Name").Value.ToString(),
                DataUrodzenia = doc.ToDateTimeTag(source + ".BirdthDate")
            };
        }
    }
}
