/*
 * Builds a PIT-ZG attachment from a single Document, using header variant 7 and identity fields 1
 * and 3 to 5. The country code in field 6 is resolved by GetCountryCode and is required. Positions
 * 8 to 29 are copied with AdapterCore.SetFieldValue.
 */
namespace eDeklaracje.Schemas.PIT36
{
    using System;
    using Pity;
    using Pity.Base.Documents;
    public class Pit_ZG_Adapter : AdapterCore
    {
        public static Zalacznik_PIT_ZG GetZalacznik_PIT_ZG(Document doc)
        {
            Zalacznik_PIT_ZG zalacznik_PIT_ZG = new Zalacznik_PIT_ZG();
            zalacznik_PIT_ZG.Naglowek = new TNaglowek_PIT_ZG();
            zalacznik_PIT_ZG.Naglowek.KodFormularza = new TNaglowek_PIT_ZGKodFormularza();
            zalacznik_PIT_ZG.Naglowek.WariantFormularza = 7;
            zalacznik_PIT_ZG.Podmiot1 = new TIdentyfikatorOsobyFizycznej1
            {
                Nazwisko = doc.ToString("3"),
                ImiePierwsze = doc.ToString("4"),
                DataUrodzenia = doc.ToDateTime("5")
            };
            // Field 1 must be a PageNipPeselField. It decides both the element name (NIP or PESEL)
            // and the value, with hyphens stripped.
            PageNipPeselField pageNipPeselField = (PageNipPeselField)doc.GetField("1");
            if (pageNipPeselField.IsNip())
            {
                zalacznik_PIT_ZG.Podmiot1.ItemElementName = ItemChoiceType1.NIP;
            }
            else
            {
                zalacznik_PIT_ZG.Podmiot1.ItemElementName = ItemChoiceType1.PESEL;
            }
            zalacznik_PIT_ZG.Podmiot1.Item = pageNipPeselField.Value.ToString().Replace("-", "");
            zalacznik_PIT_ZG.PozycjeSzczegolowe = new Zalacznik_PIT_ZGPozycjeSzczegolowe();
            TKodKraju? countryCode = GetCountryCode(doc, "6");
            // A missing country field or a code with no matching TKodKraju member both arrive here
            // as null and stop the conversion with an exception.
            if (!countryCode.HasValue)
            {
                throw new Exception("Błąd pobierania kodu kraju z PIT-ZG");
            }
            zalacznik_PIT_ZG.PozycjeSzczegolowe.P_7 = countryCode.Value.ToString();
            for (int i = 8; i <= 29; i++)
            {
                AdapterCore.SetFieldValue(doc, zalacznik_PIT_ZG.PozycjeSzczegolowe, i, true);
            }
            return zalacznik_PIT_ZG;
        }
        /// <summary>
        /// Reads the code from the PageCountryField under the shared AdapterCore.Context and
        /// compares it with the name of each TKodKraju member. A code such as PL returns that
        /// member, while no match, including the empty text left by a null field, returns null.
        /// </summary>
        public static TKodKraju? GetCountryCode(Document doc, string name)
        {
            string text = "";
            // Casting null yields null, so a missing field skips the lookup. A field of another
            // type would throw InvalidCastException.
            if (((PageCountryField)doc.GetField(name)) != null)
            {
                text = ((PageCountryField)doc.GetField(name)).GetCodeNumber(AdapterCore.Context);
            }
            foreach (Enum value in Enum.GetValues(typeof(TKodKraju)))
            {
                if (value.ToString() == text)
                {
                    return (TKodKraju)value;
                }
            }
            return default(TKodKraju?);
        }
    }
}
