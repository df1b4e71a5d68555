/*
 * Builds the PIT/ZG attachment from one document: a header, a country code looked up from field 6
 * into P_7, and positions 8–29 passed through SetFieldValue. GetCountryCode turns the field's code
 * text into a TKodKraju member, and when no member matches, the build stops with an exception.
 */
using Pity.Base.Documents;
using System;

namespace eDeklaracje.Schemas.PIT36S
{
    public class Pit_ZG_Adapter : AdapterCore
    {
        public static Zalacznik_PIT_ZG GetZalacznik_PIT_ZG(Document doc)
        {
            Zalacznik_PIT_ZG xml = new Zalacznik_PIT_ZG();
            xml.Naglowek = new TNaglowek_PIT_ZG();
            xml.Naglowek.KodFormularza = new TNaglowek_PIT_ZGKodFormularza();
            xml.Naglowek.WariantFormularza = 6;
            xml.PozycjeSzczegolowe = new Zalacznik_PIT_ZGPozycjeSzczegolowe();
            TKodKraju? country = GetCountryCode(doc, "6");
            if (!country.HasValue)
            {
                throw new Exception("Błąd pobierania kodu kraju z PIT-ZG");
            }
            xml.PozycjeSzczegolowe.P_7 = country.Value;
            for (int i = 8; i <= 29; i++)
            {
                SetFieldValue(doc, xml.PozycjeSzczegolowe, i, true);
            }
            return xml;
        }

        /// <summary>
        /// Returns null when the field is absent, since the code then stays empty and no enum name
        /// can be empty, or when the code matches no TKodKraju member name; matching is an exact,
        /// case-sensitive linear scan over the enum values.
        /// </summary>
        public static TKodKraju? GetCountryCode(Document doc, string name)
        {
            string code = "";
            var field = (Pity.PageCountryField)doc.GetField(name);
            if (field != null)
            {
                code = field.GetCodeNumber(Context);
            }
            foreach (var item in Enum.GetValues(typeof(TKodKraju)))
            {
                if (item.ToString() == code)
                {
                    return (TKodKraju)item;
                }
            }
            return null;
        }
    }
}
