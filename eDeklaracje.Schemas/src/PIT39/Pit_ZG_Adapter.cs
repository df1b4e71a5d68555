/*
 * Builds one PIT_ZG attachment from a child Document. The header gets form variant 7, P_7 gets the
 * name of the TKodKraju member matching field "6", and P_36 and P_37 copy the decimal fields 36
 * and 37.
 */
namespace eDeklaracje.Schemas.PIT39
{
    using System;
    using Pity.Base.Documents;
    using Pity;

    public class Pit_ZG_Adapter : AdapterCore
    {
        public static Zalacznik_PIT_ZG GetZalacznik_PIT_ZG(Document doc)
        {
            var z = new Zalacznik_PIT_ZG {Naglowek = new TNaglowek_PIT_ZG(), PozycjeSzczegolowe = new Zalacznik_PIT_ZGPozycjeSzczegolowe() };
            z.Naglowek.KodFormularza = new TNaglowek_PIT_ZGKodFormularza();
            z.Naglowek.WariantFormularza = 7;

            var kraj = GetCountryCode(doc, "6");
            // An unmatched or missing country field throws here, which also stops serialization of
            // the parent declaration that called this method.
            if (kraj == null)
            {
                throw new Exception("Błąd pobierania kodu kraju z PIT-ZG");
            }
            z.PozycjeSzczegolowe.P_7 = kraj.Value.ToString();

            z.PozycjeSzczegolowe.P_36 = doc.ToDecimal("36");
            z.PozycjeSzczegolowe.P_37 = doc.ToDecimal("37");
            return z;
        }

        /// <summary>
        /// Compares the field's code with each member name and returns the first match; a null
        /// field gives an empty code and therefore null.
        /// </summary>
        public static TKodKraju? GetCountryCode(Document doc, string name)
        {
            var code = "";
            var field1  = (PageCountryField)doc.GetField(name);
            if (field1 != null)
            {
                code = field1.GetCodeNumber(Context);
            }
            var vals = Enum.GetValues(typeof(TKodKraju));
            foreach (TKodKraju val in vals)
            {
                if (val.ToString() == code)
                {
                    return val;
                }
            }
            return null;
        }
    }
}
