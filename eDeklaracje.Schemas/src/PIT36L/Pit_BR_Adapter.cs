/*
 * Builds the PIT-BR attachment from a single child document; Pit_36L_Adapter calls
 * GetZalacznik_PIT_BR with the first PIT-BR child only. The method fills the header, then the
 * numbered positions in order. Checkbox pairs such as 9.1/9.2 become coded answers, plain runs of
 * numbers go through SetFieldValue, and rows prefixed F1 to F3 form the P_F list. KodKraju maps a
 * country field onto TKodKrajuWydania and is used for each P_F row.
 */
using System;
using System.Collections.Generic;
using Pit.Types;
using Pity;
using Pity.Base.Documents;

namespace eDeklaracje.Schemas.PIT36L
{
    public class Pit_BR_Adapter : AdapterCore
    {
        public static Zalacznik_PIT_BR GetZalacznik_PIT_BR(Document doc)
        {
            Zalacznik_PIT_BR document = new Zalacznik_PIT_BR { Naglowek = new TNaglowek_PIT_BR() };

            document.Naglowek.KodFormularza = new TNaglowek_PIT_BRKodFormularza();
            // The variant number is fixed here and is not read from the document.
            document.Naglowek.WariantFormularza = 4;

            document.PozycjeSzczegolowe = new Zalacznik_PIT_BRPozycjeSzczegolowe();

            //P_9 - P_12
            if(doc.ToBool("9.1")) 
            {
                // With 9.1 ticked, P_9 = 1, and dates 10 and 11 are read and marked specified.
                // With only 9.2 ticked, P_9 = 2 and no dates are read. With neither ticked, P_9
                // keeps its default.
                document.PozycjeSzczegolowe.P_9 = 1;

                document.PozycjeSzczegolowe.P_10 = doc.ToDateTime("10");
                document.PozycjeSzczegolowe.P_10Specified = true;

                document.PozycjeSzczegolowe.P_11 = doc.ToDateTime("11");
                document.PozycjeSzczegolowe.P_11Specified = true;

                // If both 12.1 and 12.2 are ticked, 12.2 is applied last, so P_12 ends as 2.
                if(doc.ToBool("12.1")) 
                {
                    document.PozycjeSzczegolowe.P_12 = 1;
                    document.PozycjeSzczegolowe.P_12Specified = true;
                }
                if(doc.ToBool("12.2")) 
                {
                    document.PozycjeSzczegolowe.P_12 = 2;
                    document.PozycjeSzczegolowe.P_12Specified = true;
                }
            }
            else if(doc.ToBool("9.2")) 
            {
                document.PozycjeSzczegolowe.P_9 = 2;
            }

            for (int i = 13; i<=51; i++)
            {
                // Fields 13 to 51 go through the shared SetFieldValue helper one number at a time.
                SetFieldValue(doc, document.PozycjeSzczegolowe, i, true);
            }

            // P_52 - P_53
            var field_value = doc.ToString("52");
            // P_52 and P_53 are kept only when they have text.
            if (!String.IsNullOrEmpty(field_value))
                document.PozycjeSzczegolowe.P_52 = field_value;
            field_value = doc.ToString("53");
            if (!String.IsNullOrEmpty(field_value))
                document.PozycjeSzczegolowe.P_53 = field_value;

            // P_54 - P_58
            if (doc.ToBool("54.1"))
            {
                // The else-if gives 54.1 priority over 54.2. Fields 55 to 58 go to the helper
                // whether or not 54 was answered.
                document.PozycjeSzczegolowe.P_54 = 1;
                document.PozycjeSzczegolowe.P_54Specified = true;
            }
            else if (doc.ToBool("54.2"))
            {
                document.PozycjeSzczegolowe.P_54 = 2;
                document.PozycjeSzczegolowe.P_54Specified = true;
            }
            for (int i = 55; i <= 58; i++)
            {
                SetFieldValue(doc, document.PozycjeSzczegolowe, i, true);
            }

            // P_59 P_60
            if (doc.ToBool("59.1"))
            {
                document.PozycjeSzczegolowe.P_59 = 1;
            }
            else if (doc.ToBool("59.2"))
            {
                document.PozycjeSzczegolowe.P_59 = 2;
            }
            // P_59Specified follows from the code, so with neither 59.1 nor 59.2 ticked the value
            // stays 0 and is not marked. P_60 below follows the same rule.
            document.PozycjeSzczegolowe.P_59Specified = document.PozycjeSzczegolowe.P_59 > 0;

            if (doc.ToBool("60.1"))
            {
                document.PozycjeSzczegolowe.P_60 = 1;
            }
            else if (doc.ToBool("60.2"))
            {
                document.PozycjeSzczegolowe.P_60 = 2;
            }
            document.PozycjeSzczegolowe.P_60Specified = document.PozycjeSzczegolowe.P_60 > 0;


            // P_61
            if (doc.ToBool("61"))
            {
                document.PozycjeSzczegolowe.P_61 = 1;
                document.PozycjeSzczegolowe.P_61Specified = true;

                // The P_F rows are read only when 61 is ticked, with up to three rows from F1 to
                // F3. A row is kept only when F{i}.63 has text. Each row reads 63 to 72 from the F{i}
                // prefix.
                List<Zalacznik_PIT_BRPozycjeSzczegoloweP_F> fList = new List<Zalacznik_PIT_BRPozycjeSzczegoloweP_F>();

                for (int i = 1; i <= 3; i++) 
                {
                    string p_F63 = doc.ToString($"F{i}.63");
                    if(!String.IsNullOrEmpty(p_F63)) 
                    {
                        // P_F64A comes from KodKraju on field F{i}.64, so a missing or unmatched
                        // country becomes PL. Fields 65 to 72 are read as text without any
                        // emptiness check.
                        Zalacznik_PIT_BRPozycjeSzczegoloweP_F f = new Zalacznik_PIT_BRPozycjeSzczegoloweP_F {
                            P_F63 = p_F63,
                            P_F64A = KodKraju($"F{i}.64", doc),
                            P_F65 = doc.ToString($"F{i}.65"),
                            P_F66 = doc.ToString($"F{i}.66"),
                            P_F67 = doc.ToString($"F{i}.67"),
                            P_F68 = doc.ToString($"F{i}.68"),
                            P_F69 = doc.ToString($"F{i}.69"),
                            P_F70 = doc.ToString($"F{i}.70"),
                            P_F71 = doc.ToString($"F{i}.71"),
                            P_F72 = doc.ToString($"F{i}.72")
                        };
                        fList.Add(f);
                    }
                }
                // P_F stays unset when no row has text in 63, and also whenever 61 is not ticked.
                if (fList.Count > 0)
                    document.PozycjeSzczegolowe.P_F = fList.ToArray();

            }

            // P_62
            if (doc.ToBool("62"))
            {
                document.PozycjeSzczegolowe.P_62 = 1;
                document.PozycjeSzczegolowe.P_62Specified = true;
            }

            return document;
        }

        /// <summary>
        /// Casts the numbered field to PageCountryField and returns PL when it is null. Otherwise
        /// it compares each TKodKrajuWydania member name with the field's code in upper case, so a
        /// code "pl" matches PL. It falls back to PL when nothing matches.
        /// </summary>
        public static TKodKrajuWydania KodKraju(string field_nr, Document doc)
        {
            PageCountryField field = (PageCountryField)doc.GetField(field_nr);
            if (field == null)
                return TKodKrajuWydania.PL;

            string countryCode = field.GetCodeNumber(Context);

            foreach (var item in Enum.GetValues(typeof(TKodKrajuWydania)))
            {
                if (item.ToString().ToUpper() == countryCode.ToUpper())
                    return (TKodKrajuWydania)item;
            }
            return TKodKrajuWydania.PL;
        }

    }
}
